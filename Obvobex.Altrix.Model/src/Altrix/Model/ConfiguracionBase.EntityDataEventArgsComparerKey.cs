/*
 * Holds the field storage of a configuration entity and the helper types around it: a nested data
 * class with public fields and cached related-entity references, an event-args type that names a
 * column, a comparer keyed on one chosen column, and a key type. ConfiguracionEntityData.Clone
 * builds a deep copy and threads one IDictionary of already-made copies through every nested copy,
 * so an entity reached twice maps to a single copy. ConfiguracionComparer stores a column and
 * hands its name to EntityPropertyComparer on each Compare call. ConfiguracionKey stores an
 * integer id and, when bound to an entity, writes each id change through to that entity. Load and
 * ToDictionary move that id in and out of a dictionary under the name IdConfiguracion.
 */
namespace Obvobex.Altrix.Model {
	using System;
	using System.Data;
	using System.Collections;
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.ComponentModel;
	using System.Xml.Serialization;

	/// <summary/>
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion, IEntityId< ConfiguracionKey >, ICloneable, ICloneableEx

	{
		#region ConfiguracionEntityData class
		/// <summary/>
		public partial class ConfiguracionEntityData : ICloneable, ICloneableEx
		{
			/// <summary/>
			[ Browsable(false)]
			[ XmlIgnore()]
			public EntityState EntityState 
			{
				// Reads the private field directly; nothing else in this class changes it except
				// Clone, which copies it onto the new object.
				get { return currentEntityState; }
				// The setter has no checks, so callers can move the state in any direction,
				// including back to Added.
				set { currentEntityState = value; }
			}

			/// <summary>
			/// A freshly constructed data object counts as Added. Clone relies on this default
			/// being overwritten at its end, otherwise every copy would look new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

		            /// <summary>
		            /// Nullable numeric fields have no initializer, so they start as null, which is
		            /// distinct from an explicit 0.
		            /// </summary>
		            public System.Nullable<Int64> CuentaCompras;
		            public System.Nullable<Int64> CuentaVentas;
		            public System.Nullable<Int64> CuentaIVASoportado;
		            public System.Nullable<Int64> CuentaIVARepercutido;
		            public System.Nullable<Int64> CuentaClientes;
		            public System.Nullable<Int64> CuentaProveedores;
		            public System.Nullable<Int64> CuentaAbonoClientes;
		            public System.Nullable<Int64> CuentaAbonoCompras;
		            /// <summary>
		            /// Reference-type string fields start as null here. Clone copies them by
		            /// reference, which is enough because strings are immutable.
		            /// </summary>
		            public String IdTipoIVAPortesVenta = null;
		            public String IdTipoIVAPortesCompra = null;
		            public String RutaContabilidad = null;
		            public String OrdenanteRecibo = null;
		            public String ExpedicionRecibo = null;
		            /// <summary>
		            /// Plain int and bool fields cannot be null; an unset value and an explicit 0
		            /// or false look the same.
		            /// </summary>
		            public int ValoracionStock = 0;
		            public bool AvisoStockNegativo = false;
		            public bool PermitirStockNegativo = false;
		            public int CopiasAlbaran = 0;
		            public int CopiasFactura = 0;
		            public String TextoIntroductorioOferta = null;
		            public String TextoCierreOfertas = null;
		            public String TextoIntroductorioContrato = null;
		            public String TextoCierreContrato = null;
		            /// <summary>
		            /// Unlike most id fields, this one is a non-nullable Int64, so an unset value
		            /// reads as 0.
		            /// </summary>
		            public Int64 IdSysObject = 0;
		            public System.Nullable<int> IdTipoAlmacenDAP;
		            public String RutaIntercambioContabilidad = null;
		            public int TipoContabilidad = 0;
		            public String IdArticuloTransporte = null;
		            public String IdArticuloComision = null;
		            public String SMTPServer = null;
		            public String DefaultEMailFrom = null;
		            public String UsuarioSMTP = null;
		            public String PasswordSMTP = null;
		            /// <summary>
		            /// Decimal fields start at zero; the M suffix on the others makes the literal a
		            /// decimal, not a double.
		            /// </summary>
		            public Decimal CosteFijoArticulo = 0;
		            public Decimal PorcentajeGastosSeguros = 0.0M;
		            public String SharePointSite = null;
		            public String SharePointDocLibrary = null;
		            public String URLEstadisticasAEAT = null;
		            public Decimal PorcentajeGastosSegurosCompra = 0.0M;
		            public String IdIdiomaDefecto = null;
		            public String IdIdiomaEsES = null;
		            public String IdIdiomaCaES = null;
		            public String IdIdiomaEnUS = null;
		            public Decimal PorcentajeGastosAranceles = 0.0M;
		            public String SharedDocuments = null;
		            public String IdArticuloOperacion = null;
		            public String IdSerieRecepcion = null;
		            public bool PermiteArticuloDest = false;
		            public bool PermiteArticuloDestCompra = false;
		            public String IdMoneda = null;
		            public System.Nullable<Int64> IdCalendario;
		            public String IdArticuloFacturaEstimada = null;
		            public bool UsarSSL = false;
		            public System.Nullable<int> IdSysAlmacenDefecto;
		            public System.Nullable<int> IdSysAlmacenImportacion;
		            public System.Nullable<int> IdSysAlmacenTransito;
		            public System.Nullable<int> IdOperacionAtencionTelefonica;
		            public String IdFamiliaGastos = null;
		            /// <summary>
		            /// These six series ids start as string.Empty while the other string ids start
		            /// as null, so code that tests for null will treat them as set.
		            /// </summary>
		            public String IdSerieFacturacion = string.Empty;
		            public String IdSerieFacturacionCompra = string.Empty;
		            public String IdSeriePedidos = string.Empty;
		            public String IdSeriePedidosCompra = string.Empty;
		            public String IdSerieAlbaranes = string.Empty;
		            public String IdSerieAlbaranCompra = string.Empty;
		            public System.Nullable<Decimal> PorcentajeRetencion;
		            public System.Nullable<Int64> CuentaRetencionVentas;
		            public System.Nullable<Int64> CuentaRetencionCompras;
		            public int TipoGestionDocumental = 0;
		            public int SMTPPort = 0;
		            public String IdFamiliaEnvase = null;
		            public int ModoFacturacionEstimada = 0;
		            public int ModoFacturacionCompraEstimada = 0;
		            public String EmpresaEnlaceContable = null;
		            public bool PrecioCosteDesdeStock = false;
		            public String DominioAD = null;
		            /// <summary>
		            /// Nullable int and nullable bool let null stand apart from 0 and false.
		            /// </summary>
		            public System.Nullable<int> NivelLogs;
		            public System.Nullable<bool> BloqueaFormulaERP;

			/// <summary>
			/// Cached related objects, one per id-style field above. Nothing here keeps them in
			/// step with those ids; Clone copies them separately from the id values.
			/// </summary>
			private Almacen _idSysAlmacenDefectoSource = null;
			private Almacen _idSysAlmacenImportacionSource = null;
			private Almacen _idSysAlmacenTransitoSource = null;
			private Articulos _idArticuloFacturaEstimadaSource = null;
			private Calendario _idCalendarioSource = null;
			private Familias _idFamiliaGastosSource = null;
			private Familias _idFamiliaEnvaseSource = null;
			private Articulos _idArticuloComisionSource = null;
			private Articulos _idArticuloOperacionSource = null;
			private Articulos _idArticuloTransporteSource = null;
			private Idiomas _idIdiomaDefectoSource = null;
			private Idiomas _idIdiomaEsESSource = null;
			private Idiomas _idIdiomaCaESSource = null;
			private Idiomas _idIdiomaEnUSSource = null;
			private Monedas _idMonedaSource = null;
			private Operacion _idOperacionAtencionTelefonicaSource = null;
			private Series _idSerieRecepcionSource = null;
			private Series _idSerieAlbaranCompraSource = null;
			private Series _idSerieAlbaranesSource = null;
			private Series _idSerieFacturacionSource = null;
			private Series _idSerieFacturacionCompraSource = null;
			private Series _idSeriePedidosSource = null;
			private Series _idSeriePedidosCompraSource = null;
			private TipoAlmacen _idTipoAlmacenDAPSource = null;
			private TipoIVA _idTipoIVAPortesVentaSource = null;
			private TipoIVA _idTipoIVAPortesCompraSource = null;

			/// <summary>
			/// Create a deep copy of this object
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			  // Lets a top-level caller pass null; the new Hashtable then collects every entity
			  // copied during this clone so nested copies can reuse them.
			  if (null == existingCopies) existingCopies = new Hashtable();
			  // The new object gets its constructor defaults, including EntityState Added, until
			  // the assignments below replace them.
			  ConfiguracionEntityData copy = new ConfiguracionEntityData();
			  // The current key and the original key are both carried over, so the copy keeps
			  // track of any key change that has not been saved yet.
			  copy.IdConfiguracion = IdConfiguracion;
			  copy.OriginalIdConfiguracion = OriginalIdConfiguracion;
			    // Every field from here to the related objects is a value type, a nullable value
			    // type or a string, so a plain assignment already yields an independent value.
			    copy.CuentaCompras = this.CuentaCompras;
			    copy.CuentaVentas = this.CuentaVentas;
			    copy.CuentaIVASoportado = this.CuentaIVASoportado;
			    copy.CuentaIVARepercutido = this.CuentaIVARepercutido;
			    copy.CuentaClientes = this.CuentaClientes;
			    copy.CuentaProveedores = this.CuentaProveedores;
			    copy.CuentaAbonoClientes = this.CuentaAbonoClientes;
			    copy.CuentaAbonoCompras = this.CuentaAbonoCompras;
			    copy.IdTipoIVAPortesVenta = this.IdTipoIVAPortesVenta;
			    copy.IdTipoIVAPortesCompra = this.IdTipoIVAPortesCompra;
			    copy.RutaContabilidad = this.RutaContabilidad;
			    copy.OrdenanteRecibo = this.OrdenanteRecibo;
			    copy.ExpedicionRecibo = this.ExpedicionRecibo;
			    copy.ValoracionStock = this.ValoracionStock;
			    copy.AvisoStockNegativo = this.AvisoStockNegativo;
			    copy.PermitirStockNegativo = this.PermitirStockNegativo;
			    copy.CopiasAlbaran = this.CopiasAlbaran;
			    copy.CopiasFactura = this.CopiasFactura;
			    copy.TextoIntroductorioOferta = this.TextoIntroductorioOferta;
			    copy.TextoCierreOfertas = this.TextoCierreOfertas;
			    copy.TextoIntroductorioContrato = this.TextoIntroductorioContrato;
			    copy.TextoCierreContrato = this.TextoCierreContrato;
			    copy.IdSysObject = this.IdSysObject;
			    copy.IdTipoAlmacenDAP = this.IdTipoAlmacenDAP;
			    copy.RutaIntercambioContabilidad = this.RutaIntercambioContabilidad;
			    copy.TipoContabilidad = this.TipoContabilidad;
			    copy.IdArticuloTransporte = this.IdArticuloTransporte;
			    copy.IdArticuloComision = this.IdArticuloComision;
			    copy.SMTPServer = this.SMTPServer;
			    copy.DefaultEMailFrom = this.DefaultEMailFrom;
			    copy.UsuarioSMTP = this.UsuarioSMTP;
			    copy.PasswordSMTP = this.PasswordSMTP;
			    copy.CosteFijoArticulo = this.CosteFijoArticulo;
			    copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			    copy.SharePointSite = this.SharePointSite;
			    copy.SharePointDocLibrary = this.SharePointDocLibrary;
			    copy.URLEstadisticasAEAT = this.URLEstadisticasAEAT;
			    copy.PorcentajeGastosSegurosCompra = this.PorcentajeGastosSegurosCompra;
			    copy.IdIdiomaDefecto = this.IdIdiomaDefecto;
			    copy.IdIdiomaEsES = this.IdIdiomaEsES;
			    copy.IdIdiomaCaES = this.IdIdiomaCaES;
			    copy.IdIdiomaEnUS = this.IdIdiomaEnUS;
			    copy.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
			    copy.SharedDocuments = this.SharedDocuments;
			    copy.IdArticuloOperacion = this.IdArticuloOperacion;
			    copy.IdSerieRecepcion = this.IdSerieRecepcion;
			    copy.PermiteArticuloDest = this.PermiteArticuloDest;
			    copy.PermiteArticuloDestCompra = this.PermiteArticuloDestCompra;
			    copy.IdMoneda = this.IdMoneda;
			    copy.IdCalendario = this.IdCalendario;
			    copy.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
			    copy.UsarSSL = this.UsarSSL;
			    copy.IdSysAlmacenDefecto = this.IdSysAlmacenDefecto;
			    copy.IdSysAlmacenImportacion = this.IdSysAlmacenImportacion;
			    copy.IdSysAlmacenTransito = this.IdSysAlmacenTransito;
			    copy.IdOperacionAtencionTelefonica = this.IdOperacionAtencionTelefonica;
			    copy.IdFamiliaGastos = this.IdFamiliaGastos;
			    copy.IdSerieFacturacion = this.IdSerieFacturacion;
			    copy.IdSerieFacturacionCompra = this.IdSerieFacturacionCompra;
			    copy.IdSeriePedidos = this.IdSeriePedidos;
			    copy.IdSeriePedidosCompra = this.IdSeriePedidosCompra;
			    copy.IdSerieAlbaranes = this.IdSerieAlbaranes;
			    copy.IdSerieAlbaranCompra = this.IdSerieAlbaranCompra;
			    copy.PorcentajeRetencion = this.PorcentajeRetencion;
			    copy.CuentaRetencionVentas = this.CuentaRetencionVentas;
			    copy.CuentaRetencionCompras = this.CuentaRetencionCompras;
			    copy.TipoGestionDocumental = this.TipoGestionDocumental;
			    copy.SMTPPort = this.SMTPPort;
			    copy.IdFamiliaEnvase = this.IdFamiliaEnvase;
			    copy.ModoFacturacionEstimada = this.ModoFacturacionEstimada;
			    copy.ModoFacturacionCompraEstimada = this.ModoFacturacionCompraEstimada;
			    copy.EmpresaEnlaceContable = this.EmpresaEnlaceContable;
			    copy.PrecioCosteDesdeStock = this.PrecioCosteDesdeStock;
			    copy.DominioAD = this.DominioAD;
			    copy.NivelLogs = this.NivelLogs;
			    copy.BloqueaFormulaERP = this.BloqueaFormulaERP;
                // If the related object was already copied in this clone pass, the stored copy is
                // reused so shared or circular references end up pointing at one copy. Otherwise
                // MakeCopyOf is called with the same map. The null test keeps a null source out of
                // the lookup, so a null source goes to the else branch. The as cast yields null
                // rather than throwing if the stored object has another type.
                if (null != IdSysAlmacenDefectoSource && existingCopies.Contains(IdSysAlmacenDefectoSource))
			    	copy.IdSysAlmacenDefectoSource = existingCopies[IdSysAlmacenDefectoSource] as Almacen;
			    else
			    	copy.IdSysAlmacenDefectoSource = MakeCopyOf(IdSysAlmacenDefectoSource, existingCopies) as Almacen;
                // Same reuse-or-copy pattern, repeated for each cached related object. Each object
                // is checked against the one shared map, so two fields that point at the same
                // source object get the same copy.
                if (null != IdSysAlmacenImportacionSource && existingCopies.Contains(IdSysAlmacenImportacionSource))
			    	copy.IdSysAlmacenImportacionSource = existingCopies[IdSysAlmacenImportacionSource] as Almacen;
			    else
			    	copy.IdSysAlmacenImportacionSource = MakeCopyOf(IdSysAlmacenImportacionSource, existingCopies) as Almacen;
                if (null != IdSysAlmacenTransitoSource && existingCopies.Contains(IdSysAlmacenTransitoSource))
			    	copy.IdSysAlmacenTransitoSource = existingCopies[IdSysAlmacenTransitoSource] as Almacen;
			    else
			    	copy.IdSysAlmacenTransitoSource = MakeCopyOf(IdSysAlmacenTransitoSource, existingCopies) as Almacen;
                if (null != IdArticuloFacturaEstimadaSource && existingCopies.Contains(IdArticuloFacturaEstimadaSource))
			    	copy.IdArticuloFacturaEstimadaSource = existingCopies[IdArticuloFacturaEstimadaSource] as Articulos;
			    else
			    	copy.IdArticuloFacturaEstimadaSource = MakeCopyOf(IdArticuloFacturaEstimadaSource, existingCopies) as Articulos;
                // The reuse-or-copy pattern also applies to single references such as the
                // calendar, so a calendar already copied elsewhere in the graph is not copied a
                // second time.
                if (null != IdCalendarioSource && existingCopies.Contains(IdCalendarioSource))
			    	copy.IdCalendarioSource = existingCopies[IdCalendarioSource] as Calendario;
			    else
			    	copy.IdCalendarioSource = MakeCopyOf(IdCalendarioSource, existingCopies) as Calendario;
                if (null != IdFamiliaGastosSource && existingCopies.Contains(IdFamiliaGastosSource))
			    	copy.IdFamiliaGastosSource = existingCopies[IdFamiliaGastosSource] as Familias;
			    else
			    	copy.IdFamiliaGastosSource = MakeCopyOf(IdFamiliaGastosSource, existingCopies) as Familias;
                if (null != IdFamiliaEnvaseSource && existingCopies.Contains(IdFamiliaEnvaseSource))
			    	copy.IdFamiliaEnvaseSource = existingCopies[IdFamiliaEnvaseSource] as Familias;
			    else
			    	copy.IdFamiliaEnvaseSource = MakeCopyOf(IdFamiliaEnvaseSource, existingCopies) as Familias;
                if (null != IdArticuloComisionSource && existingCopies.Contains(IdArticuloComisionSource))
			    	copy.IdArticuloComisionSource = existingCopies[IdArticuloComisionSource] as Articulos;
			    else
			    	copy.IdArticuloComisionSource = MakeCopyOf(IdArticuloComisionSource, existingCopies) as Articulos;
                if (null != IdArticuloOperacionSource && existingCopies.Contains(IdArticuloOperacionSource))
			    	copy.IdArticuloOperacionSource = existingCopies[IdArticuloOperacionSource] as Articulos;
			    else
			    	copy.IdArticuloOperacionSource = MakeCopyOf(IdArticuloOperacionSource, existingCopies) as Articulos;
                if (null != IdArticuloTransporteSource && existingCopies.Contains(IdArticuloTransporteSource))
			    	copy.IdArticuloTransporteSource = existingCopies[IdArticuloTransporteSource] as Articulos;
			    else
			    	copy.IdArticuloTransporteSource = MakeCopyOf(IdArticuloTransporteSource, existingCopies) as Articulos;
                // The four language references are handled one by one. If the default language
                // and, say, the Spanish one are the same object, the first branch copies it and
                // the second finds it in the map.
                if (null != IdIdiomaDefectoSource && existingCopies.Contains(IdIdiomaDefectoSource))
			    	copy.IdIdiomaDefectoSource = existingCopies[IdIdiomaDefectoSource] as Idiomas;
			    else
			    	copy.IdIdiomaDefectoSource = MakeCopyOf(IdIdiomaDefectoSource, existingCopies) as Idiomas;
                if (null != IdIdiomaEsESSource && existingCopies.Contains(IdIdiomaEsESSource))
			    	copy.IdIdiomaEsESSource = existingCopies[IdIdiomaEsESSource] as Idiomas;
			    else
			    	copy.IdIdiomaEsESSource = MakeCopyOf(IdIdiomaEsESSource, existingCopies) as Idiomas;
                if (null != IdIdiomaCaESSource && existingCopies.Contains(IdIdiomaCaESSource))
			    	copy.IdIdiomaCaESSource = existingCopies[IdIdiomaCaESSource] as Idiomas;
			    else
			    	copy.IdIdiomaCaESSource = MakeCopyOf(IdIdiomaCaESSource, existingCopies) as Idiomas;
                if (null != IdIdiomaEnUSSource && existingCopies.Contains(IdIdiomaEnUSSource))
			    	copy.IdIdiomaEnUSSource = existingCopies[IdIdiomaEnUSSource] as Idiomas;
			    else
			    	copy.IdIdiomaEnUSSource = MakeCopyOf(IdIdiomaEnUSSource, existingCopies) as Idiomas;
                if (null != IdMonedaSource && existingCopies.Contains(IdMonedaSource))
			    	copy.IdMonedaSource = existingCopies[IdMonedaSource] as Monedas;
			    else
			    	copy.IdMonedaSource = MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
                if (null != IdOperacionAtencionTelefonicaSource && existingCopies.Contains(IdOperacionAtencionTelefonicaSource))
			    	copy.IdOperacionAtencionTelefonicaSource = existingCopies[IdOperacionAtencionTelefonicaSource] as Operacion;
			    else
			    	copy.IdOperacionAtencionTelefonicaSource = MakeCopyOf(IdOperacionAtencionTelefonicaSource, existingCopies) as Operacion;
                // Seven series references follow. They often refer to the same series, which is
                // where reusing copies through the map matters most.
                if (null != IdSerieRecepcionSource && existingCopies.Contains(IdSerieRecepcionSource))
			    	copy.IdSerieRecepcionSource = existingCopies[IdSerieRecepcionSource] as Series;
			    else
			    	copy.IdSerieRecepcionSource = MakeCopyOf(IdSerieRecepcionSource, existingCopies) as Series;
                if (null != IdSerieAlbaranCompraSource && existingCopies.Contains(IdSerieAlbaranCompraSource))
			    	copy.IdSerieAlbaranCompraSource = existingCopies[IdSerieAlbaranCompraSource] as Series;
			    else
			    	copy.IdSerieAlbaranCompraSource = MakeCopyOf(IdSerieAlbaranCompraSource, existingCopies) as Series;
                if (null != IdSerieAlbaranesSource && existingCopies.Contains(IdSerieAlbaranesSource))
			    	copy.IdSerieAlbaranesSource = existingCopies[IdSerieAlbaranesSource] as Series;
			    else
			    	copy.IdSerieAlbaranesSource = MakeCopyOf(IdSerieAlbaranesSource, existingCopies) as Series;
                if (null != IdSerieFacturacionSource && existingCopies.Contains(IdSerieFacturacionSource))
			    	copy.IdSerieFacturacionSource = existingCopies[IdSerieFacturacionSource] as Series;
			    else
			    	copy.IdSerieFacturacionSource = MakeCopyOf(IdSerieFacturacionSource, existingCopies) as Series;
                if (null != IdSerieFacturacionCompraSource && existingCopies.Contains(IdSerieFacturacionCompraSource))
			    	copy.IdSerieFacturacionCompraSource = existingCopies[IdSerieFacturacionCompraSource] as Series;
			    else
			    	copy.IdSerieFacturacionCompraSource = MakeCopyOf(IdSerieFacturacionCompraSource, existingCopies) as Series;
                if (null != IdSeriePedidosSource && existingCopies.Contains(IdSeriePedidosSource))
			    	copy.IdSeriePedidosSource = existingCopies[IdSeriePedidosSource] as Series;
			    else
			    	copy.IdSeriePedidosSource = MakeCopyOf(IdSeriePedidosSource, existingCopies) as Series;
                if (null != IdSeriePedidosCompraSource && existingCopies.Contains(IdSeriePedidosCompraSource))
			    	copy.IdSeriePedidosCompraSource = existingCopies[IdSeriePedidosCompraSource] as Series;
			    else
			    	copy.IdSeriePedidosCompraSource = MakeCopyOf(IdSeriePedidosCompraSource, existingCopies) as Series;
                if (null != IdTipoAlmacenDAPSource && existingCopies.Contains(IdTipoAlmacenDAPSource))
			    	copy.IdTipoAlmacenDAPSource = existingCopies[IdTipoAlmacenDAPSource] as TipoAlmacen;
			    else
			    	copy.IdTipoAlmacenDAPSource = MakeCopyOf(IdTipoAlmacenDAPSource, existingCopies) as TipoAlmacen;
                // The two tax-type references come last; their order has no effect because lookups
                // go through the shared map.
                if (null != IdTipoIVAPortesVentaSource && existingCopies.Contains(IdTipoIVAPortesVentaSource))
			    	copy.IdTipoIVAPortesVentaSource = existingCopies[IdTipoIVAPortesVentaSource] as TipoIVA;
			    else
			    	copy.IdTipoIVAPortesVentaSource = MakeCopyOf(IdTipoIVAPortesVentaSource, existingCopies) as TipoIVA;
                if (null != IdTipoIVAPortesCompraSource && existingCopies.Contains(IdTipoIVAPortesCompraSource))
			    	copy.IdTipoIVAPortesCompraSource = existingCopies[IdTipoIVAPortesCompraSource] as TipoIVA;
			    else
			    	copy.IdTipoIVAPortesCompraSource = MakeCopyOf(IdTipoIVAPortesCompraSource, existingCopies) as TipoIVA;

				// Copied after all fields so the copy ends in the source's state; without it a
				// copy of an Unchanged or Modified record would stay Added.
				copy.EntityState = EntityState;
				// Returned as object to match the clone signature, so callers must cast back to
				// ConfiguracionEntityData.
				return copy;
			}
		}
		#endregion

		#region CancelAddNew Event
		/// <summary> Occurs when changes to an object are canceled and the object has been added. </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}

    /// <summary/>
    public class ConfiguracionEventArgs : EventArgs {
	    /// <summary>
	    /// The column the event refers to; set by both constructors and read-only afterwards.
	    /// </summary>
	    private ConfiguracionColumn column;
	    /// <summary>
	    /// Optional payload that stays null when the one-argument constructor is used.
	    /// </summary>
	    private object		   	value;

	    /// <summary/>
	    public ConfiguracionEventArgs(ConfiguracionColumn column)
	    {
		    // Leaves value at null, so Value returns null for events built this way.
		    this.column = column;
	    }

	    /// <summary/>
	    public ConfiguracionEventArgs(ConfiguracionColumn column, object value)
	    {
		    // Both fields are fixed at construction; the type exposes no setters.
		    this.column = column;
		    // The value is stored as given, with no copy and no type check against the column.
		    this.value = value;
	    }

	    /// <summary/>
	    public ConfiguracionColumn Column
	    {
		    // Read-only view of the column chosen at construction.
		    get { return column; }
	    }

	    /// <summary/>
	    public object Value
	    {
		    // Returns null when no value was supplied.
		    get { return value; }
	    }

    }

    /// <summary/>
    public class ConfiguracionComparer : IComparer< Configuracion >
    {
	    /// <summary>
	    /// The default constructor leaves this at the enum's first (lowest) defined member, so an unconfigured
	    /// comparer still compares by that column.
	    /// </summary>
	    private ConfiguracionColumn whichComparison;

	    /// <summary/>
	    public ConfiguracionComparer()
	    {
		    // Enum.GetValues returns members ordered by their underlying values, so index 0 is the
		    // lowest one. GetValue(0) throws if the enum has no members.
		    this.whichComparison = (ConfiguracionColumn)Enum.GetValues(typeof(ConfiguracionColumn)).GetValue(0);
	    }

	    /// <summary/>
	    public ConfiguracionComparer(ConfiguracionColumn column)
	    {
		    // Any value is accepted, including one that is not a defined member of the enum.
		    this.whichComparison = column;
	    }

	    #region IComparer< Configuracion > Members

	    /// <summary/>
	    public bool Equals( Configuracion a, Configuracion b )
	    {
		    // Equality here means equal in the chosen column only, so two different entities that
		    // share that column's value count as equal. This class implements IComparer, so Equals
		    // and GetHashCode are ordinary methods, not interface members.
		    return this.Compare(a, b) == 0;
	    }

	    /// <summary/>
	    public int GetHashCode( Configuracion entity )
	    {
		    // Delegates to the entity's own hash and ignores the chosen column. A null entity
		    // throws NullReferenceException.
		    return entity.GetHashCode();
	    }

	    /// <summary/>
	    public int Compare( Configuracion a, Configuracion b )
	    {
		    // A new EntityPropertyComparer is built on every call from the enum member's name, so
		    // renaming a member changes which property name is passed. Because the field is read
		    // on each call, a change through WhichComparison applies to the very next comparison.
		    EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer( this.whichComparison.ToString() );
		    // The sign convention and null handling are those of EntityPropertyComparer.
		    return entityPropertyComparer.Compare(a, b);
	    }

	    /// <summary/>
	    public ConfiguracionColumn WhichComparison
	    {
		    // Returns the column that Compare and Equals currently use.
		    get
		    {
			    return this.whichComparison;
		    }

		    // Setting this during a sort changes the ordering partway through, because each
		    // Compare reads the field again.
		    set
		    {
			    // Any value is accepted without validation.
			    this.whichComparison = value;
		    }
	    }

	    #endregion

    }

	/// <summary/>
	[Serializable()]
    [CLSCompliant(true)]
	public class ConfiguracionKey : EntityKeyBase
	{
		/// <summary>
		/// Optional back-reference. While it is set, the IdConfiguracion setter writes each new id
		/// into this entity as well as into the key.
		/// </summary>
		private ConfiguracionBase _entity = null;

		/// <summary/>
		public ConfiguracionKey()
		{
		}

		/// <summary/>
		public ConfiguracionKey( ConfiguracionBase entity )
		{
			// Entity is assigned before the id so that the id assignment below goes through the
			// setter with the entity already bound. It writes the same id back into that entity,
			// which is harmless.
			Entity = entity;

			// A null entity leaves both the back-reference and the id at their defaults, null and
			// 0.
			if (entity != null)
			{
				// Copies the entity's id into the key. Example: an entity with IdConfiguracion 7
				// produces a key whose id is 7, and the setter writes 7 back to that same entity.
				IdConfiguracion = entity.IdConfiguracion;
			}
		}

		/// <summary/>
  		public ConfiguracionKey(int _idConfiguracion)
		{
			// No entity is bound here, so the setter only stores the number.
			this.IdConfiguracion = _idConfiguracion;
		}

		// Properties.
		/// <summary/>
		public ConfiguracionBase Entity
		{
			get { return _entity; }
			// Binding or replacing the entity does not sync ids in either direction; only later id
			// assignments reach it.
			set { _entity = value; }
		}

		/// <summary>
		/// Defaults to 0 until a constructor, the setter or Load assigns it.
		/// </summary>
		private int _idConfiguracion;
		/// <summary/>
		public int IdConfiguracion
		{
			get { return _idConfiguracion; }
			set {	
					// The bound entity is updated first and the key's own field second. If the
					// entity's setter throws, the key keeps its old id.
					if (Entity != null) Entity.IdConfiguracion = value;
					// Stored even when no entity is bound, so the key works on its own.
					_idConfiguracion = value; 
				}
		}


		/// <summary/>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged. A null entry becomes 0, and a Hashtable
			// returns null for a missing key. Any other entry is converted to int by
			// EntityUtil.ChangeType and assigned through the setter, so a bound entity receives it
			// too.
			if (values != null)
			{
			
				// members
				IdConfiguracion = (values["IdConfiguracion"]==null)?(int	)0:(int	)EntityUtil.ChangeType( values["IdConfiguracion"], typeof(int	) );
			}
		}

		/// <summary/>
		public override IDictionary ToDictionary()
		{
			// Always holds exactly one entry, whose name matches the one Load reads, so
			// ToDictionary followed by Load restores the same id.
			IDictionary values = new Hashtable();
			// The int is boxed into the Hashtable as a plain value, so later changes to the key do
			// not reach the dictionary.
			values.Add("IdConfiguracion", IdConfiguracion);
			return values;
		}
		
		/// <summary/>
		public override string ToString()
		{
			// Example: a key with id 42 gives "IdConfiguracion: 42" followed by
			// Environment.NewLine, so joined keys print one per line.
			return string.Format("IdConfiguracion: {0}{1}", IdConfiguracion, Environment.NewLine);
		}

	} // ConfiguracionKey

} // namespace Obvobex.Altrix.Model
