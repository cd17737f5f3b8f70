namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'Configuracion'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum ConfiguracionColumn
	{
		/// <summary>
		/// IdConfiguracion (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdConfiguracion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdConfiguracion", typeof(int), global::System.Data.DbType.Int32, true, false, false)]
		IdConfiguracion = 1,
		/// <summary>
		/// CuentaCompras (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaCompras")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaCompras", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaCompras = 2,
		/// <summary>
		/// CuentaVentas (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaVentas")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaVentas", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaVentas = 3,
		/// <summary>
		/// CuentaIVASoportado (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaIVASoportado")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaIVASoportado", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaIVASoportado = 4,
		/// <summary>
		/// CuentaIVARepercutido (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaIVARepercutido")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaIVARepercutido", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaIVARepercutido = 5,
		/// <summary>
		/// CuentaClientes (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaClientes")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaClientes", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaClientes = 6,
		/// <summary>
		/// CuentaProveedores (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaProveedores")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaProveedores", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaProveedores = 7,
		/// <summary>
		/// CuentaAbonoClientes (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaAbonoClientes")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaAbonoClientes", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaAbonoClientes = 8,
		/// <summary>
		/// CuentaAbonoCompras (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaAbonoCompras")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaAbonoCompras", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaAbonoCompras = 9,
		/// <summary>
		/// IdTipoIVAPortesVenta (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdTipoIVAPortesVenta")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdTipoIVAPortesVenta", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		IdTipoIVAPortesVenta = 10,
		/// <summary>
		/// IdTipoIVAPortesCompra (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdTipoIVAPortesCompra")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdTipoIVAPortesCompra", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		IdTipoIVAPortesCompra = 11,
		/// <summary>
		/// RutaContabilidad (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("RutaContabilidad")]
		[global::Obvobex.Altrix.Model.ColumnEnum("RutaContabilidad", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		RutaContabilidad = 12,
		/// <summary>
		/// OrdenanteRecibo (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("OrdenanteRecibo")]
		[global::Obvobex.Altrix.Model.ColumnEnum("OrdenanteRecibo", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		OrdenanteRecibo = 13,
		/// <summary>
		/// ExpedicionRecibo (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("ExpedicionRecibo")]
		[global::Obvobex.Altrix.Model.ColumnEnum("ExpedicionRecibo", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		ExpedicionRecibo = 14,
		/// <summary>
		/// ValoracionStock (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("ValoracionStock")]
		[global::Obvobex.Altrix.Model.ColumnEnum("ValoracionStock", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		ValoracionStock = 15,
		/// <summary>
		/// AvisoStockNegativo (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("AvisoStockNegativo")]
		[global::Obvobex.Altrix.Model.ColumnEnum("AvisoStockNegativo", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		AvisoStockNegativo = 16,
		/// <summary>
		/// PermitirStockNegativo (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PermitirStockNegativo")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PermitirStockNegativo", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		PermitirStockNegativo = 17,
		/// <summary>
		/// CopiasAlbaran (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CopiasAlbaran")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CopiasAlbaran", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		CopiasAlbaran = 18,
		/// <summary>
		/// CopiasFactura (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CopiasFactura")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CopiasFactura", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		CopiasFactura = 19,
		/// <summary>
		/// TextoIntroductorioOferta (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TextoIntroductorioOferta")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TextoIntroductorioOferta", typeof(string), global::System.Data.DbType.String, false, false, true, 255)]
		TextoIntroductorioOferta = 20,
		/// <summary>
		/// TextoCierreOfertas (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TextoCierreOfertas")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TextoCierreOfertas", typeof(string), global::System.Data.DbType.String, false, false, true, 255)]
		TextoCierreOfertas = 21,
		/// <summary>
		/// TextoIntroductorioContrato (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TextoIntroductorioContrato")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TextoIntroductorioContrato", typeof(string), global::System.Data.DbType.String, false, false, true, 255)]
		TextoIntroductorioContrato = 22,
		/// <summary>
		/// TextoCierreContrato (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TextoCierreContrato")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TextoCierreContrato", typeof(string), global::System.Data.DbType.String, false, false, true, 255)]
		TextoCierreContrato = 23,
		/// <summary>
		/// IdSysObject (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysObject")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysObject", typeof(long), global::System.Data.DbType.Int64, false, false, false)]
		IdSysObject = 24,
		/// <summary>
		/// IdTipoAlmacenDAP (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdTipoAlmacenDAP")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdTipoAlmacenDAP", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		IdTipoAlmacenDAP = 25,
		/// <summary>
		/// RutaIntercambioContabilidad (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("RutaIntercambioContabilidad")]
		[global::Obvobex.Altrix.Model.ColumnEnum("RutaIntercambioContabilidad", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		RutaIntercambioContabilidad = 26,
		/// <summary>
		/// TipoContabilidad (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TipoContabilidad")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TipoContabilidad", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		TipoContabilidad = 27,
		/// <summary>
		/// IdArticuloTransporte (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdArticuloTransporte")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdArticuloTransporte", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdArticuloTransporte = 28,
		/// <summary>
		/// IdArticuloComision (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdArticuloComision")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdArticuloComision", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdArticuloComision = 29,
		/// <summary>
		/// SMTPServer (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("SMTPServer")]
		[global::Obvobex.Altrix.Model.ColumnEnum("SMTPServer", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		SMTPServer = 30,
		/// <summary>
		/// DefaultEMailFrom (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("DefaultEMailFrom")]
		[global::Obvobex.Altrix.Model.ColumnEnum("DefaultEMailFrom", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		DefaultEMailFrom = 31,
		/// <summary>
		/// UsuarioSMTP (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("UsuarioSMTP")]
		[global::Obvobex.Altrix.Model.ColumnEnum("UsuarioSMTP", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		UsuarioSMTP = 32,
		/// <summary>
		/// PasswordSMTP (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PasswordSMTP")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PasswordSMTP", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		PasswordSMTP = 33,
		/// <summary>
		/// CosteFijoArticulo (decimal)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CosteFijoArticulo")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CosteFijoArticulo", typeof(decimal), global::System.Data.DbType.Currency, false, false, false)]
		CosteFijoArticulo = 34,
		/// <summary>
		/// PorcentajeGastosSeguros (decimal)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PorcentajeGastosSeguros")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PorcentajeGastosSeguros", typeof(decimal), global::System.Data.DbType.Decimal, false, false, false)]
		PorcentajeGastosSeguros = 35,
		/// <summary>
		/// SharePointSite (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("SharePointSite")]
		[global::Obvobex.Altrix.Model.ColumnEnum("SharePointSite", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		SharePointSite = 36,
		/// <summary>
		/// SharePointDocLibrary (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("SharePointDocLibrary")]
		[global::Obvobex.Altrix.Model.ColumnEnum("SharePointDocLibrary", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		SharePointDocLibrary = 37,
		/// <summary>
		/// URLEstadisticasAEAT (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("URLEstadisticasAEAT")]
		[global::Obvobex.Altrix.Model.ColumnEnum("URLEstadisticasAEAT", typeof(string), global::System.Data.DbType.String, false, false, true, 255)]
		URLEstadisticasAEAT = 38,
		/// <summary>
		/// PorcentajeGastosSegurosCompra (decimal)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PorcentajeGastosSegurosCompra")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PorcentajeGastosSegurosCompra", typeof(decimal), global::System.Data.DbType.Decimal, false, false, false)]
		PorcentajeGastosSegurosCompra = 39,
		/// <summary>
		/// IdIdiomaDefecto (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdIdiomaDefecto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdIdiomaDefecto", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdIdiomaDefecto = 40,
		/// <summary>
		/// IdIdiomaEsES (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdIdiomaEsES")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdIdiomaEsES", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdIdiomaEsES = 41,
		/// <summary>
		/// IdIdiomaCaES (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdIdiomaCaES")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdIdiomaCaES", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdIdiomaCaES = 42,
		/// <summary>
		/// IdIdiomaEnUS (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdIdiomaEnUS")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdIdiomaEnUS", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdIdiomaEnUS = 43,
		/// <summary>
		/// PorcentajeGastosAranceles (decimal)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PorcentajeGastosAranceles")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PorcentajeGastosAranceles", typeof(decimal), global::System.Data.DbType.Decimal, false, false, false)]
		PorcentajeGastosAranceles = 44,
		/// <summary>
		/// SharedDocuments (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("SharedDocuments")]
		[global::Obvobex.Altrix.Model.ColumnEnum("SharedDocuments", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		SharedDocuments = 45,
		/// <summary>
		/// IdArticuloOperacion (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdArticuloOperacion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdArticuloOperacion", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdArticuloOperacion = 46,
		/// <summary>
		/// IdSerieRecepcion (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSerieRecepcion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSerieRecepcion", typeof(string), global::System.Data.DbType.String, false, false, true, 25)]
		IdSerieRecepcion = 47,
		/// <summary>
		/// PermiteArticuloDest (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PermiteArticuloDest")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PermiteArticuloDest", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		PermiteArticuloDest = 48,
		/// <summary>
		/// PermiteArticuloDestCompra (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PermiteArticuloDestCompra")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PermiteArticuloDestCompra", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		PermiteArticuloDestCompra = 49,
		/// <summary>
		/// IdMoneda (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdMoneda")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdMoneda", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdMoneda = 50,
		/// <summary>
		/// IdCalendario (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdCalendario")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdCalendario", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		IdCalendario = 51,
		/// <summary>
		/// IdArticuloFacturaEstimada (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdArticuloFacturaEstimada")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdArticuloFacturaEstimada", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdArticuloFacturaEstimada = 52,
		/// <summary>
		/// UsarSSL (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("UsarSSL")]
		[global::Obvobex.Altrix.Model.ColumnEnum("UsarSSL", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		UsarSSL = 53,
		/// <summary>
		/// IdSysAlmacenDefecto (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysAlmacenDefecto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysAlmacenDefecto", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenDefecto = 54,
		/// <summary>
		/// IdSysAlmacenImportacion (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysAlmacenImportacion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysAlmacenImportacion", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenImportacion = 55,
		/// <summary>
		/// IdSysAlmacenTransito (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysAlmacenTransito")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysAlmacenTransito", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenTransito = 56,
		/// <summary>
		/// IdOperacionAtencionTelefonica (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdOperacionAtencionTelefonica")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdOperacionAtencionTelefonica", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		IdOperacionAtencionTelefonica = 57,
		/// <summary>
		/// IdFamiliaGastos (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdFamiliaGastos")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdFamiliaGastos", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdFamiliaGastos = 58,
		/// <summary>
		/// IdSerieFacturacion (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSerieFacturacion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSerieFacturacion", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		IdSerieFacturacion = 59,
		/// <summary>
		/// IdSerieFacturacionCompra (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSerieFacturacionCompra")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSerieFacturacionCompra", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		IdSerieFacturacionCompra = 60,
		/// <summary>
		/// IdSeriePedidos (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSeriePedidos")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSeriePedidos", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		IdSeriePedidos = 61,
		/// <summary>
		/// IdSeriePedidosCompra (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSeriePedidosCompra")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSeriePedidosCompra", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		IdSeriePedidosCompra = 62,
		/// <summary>
		/// IdSerieAlbaranes (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSerieAlbaranes")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSerieAlbaranes", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		IdSerieAlbaranes = 63,
		/// <summary>
		/// IdSerieAlbaranCompra (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSerieAlbaranCompra")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSerieAlbaranCompra", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		IdSerieAlbaranCompra = 64,
		/// <summary>
		/// PorcentajeRetencion (decimal)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PorcentajeRetencion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PorcentajeRetencion", typeof(decimal), global::System.Data.DbType.Decimal, false, false, true)]
		PorcentajeRetencion = 65,
		/// <summary>
		/// CuentaRetencionVentas (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaRetencionVentas")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaRetencionVentas", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaRetencionVentas = 66,
		/// <summary>
		/// CuentaRetencionCompras (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CuentaRetencionCompras")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CuentaRetencionCompras", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		CuentaRetencionCompras = 67,
		/// <summary>
		/// TipoGestionDocumental (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TipoGestionDocumental")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TipoGestionDocumental", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		TipoGestionDocumental = 68,
		/// <summary>
		/// SMTPPort (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("SMTPPort")]
		[global::Obvobex.Altrix.Model.ColumnEnum("SMTPPort", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		SMTPPort = 69,
		/// <summary>
		/// IdFamiliaEnvase (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdFamiliaEnvase")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdFamiliaEnvase", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdFamiliaEnvase = 70,
		/// <summary>
		/// ModoFacturacionEstimada (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("ModoFacturacionEstimada")]
		[global::Obvobex.Altrix.Model.ColumnEnum("ModoFacturacionEstimada", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		ModoFacturacionEstimada = 71,
		/// <summary>
		/// ModoFacturacionCompraEstimada (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("ModoFacturacionCompraEstimada")]
		[global::Obvobex.Altrix.Model.ColumnEnum("ModoFacturacionCompraEstimada", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		ModoFacturacionCompraEstimada = 72,
		/// <summary>
		/// EmpresaEnlaceContable (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("EmpresaEnlaceContable")]
		[global::Obvobex.Altrix.Model.ColumnEnum("EmpresaEnlaceContable", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		EmpresaEnlaceContable = 73,
		/// <summary>
		/// PrecioCosteDesdeStock (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("PrecioCosteDesdeStock")]
		[global::Obvobex.Altrix.Model.ColumnEnum("PrecioCosteDesdeStock", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		PrecioCosteDesdeStock = 74,
		/// <summary>
		/// DominioAD (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("DominioAD")]
		[global::Obvobex.Altrix.Model.ColumnEnum("DominioAD", typeof(string), global::System.Data.DbType.String, false, false, true, 50)]
		DominioAD = 75,
		/// <summary>
		/// NivelLogs (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("NivelLogs")]
		[global::Obvobex.Altrix.Model.ColumnEnum("NivelLogs", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		NivelLogs = 76,
		/// <summary>
		/// BloqueaFormulaERP (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("BloqueaFormulaERP")]
		[global::Obvobex.Altrix.Model.ColumnEnum("BloqueaFormulaERP", typeof(bool), global::System.Data.DbType.Boolean, false, false, true)]
		BloqueaFormulaERP = 77,
	}
}
