/*
 * Defines the debugging text, the column-change notifications and the cloning and state members of
 * the abstract CONFIGURACION entity. ToString lays out every column on its own line and masks the
 * SMTP password. The one-argument OnColumnChanging and OnColumnChanged overloads forward to the
 * two-argument ones with a null value, and those raise ColumnChanging or ColumnChanged unless
 * SuppressEntityEvents is set; a change also calls OnEntityChanged. The nested
 * ConfiguracionEntityData holds one row's values plus the related objects loaded for its foreign
 * keys, and Clone copies them. OriginalData exposes the data captured when the record was
 * retrieved.
 */
using System;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;


namespace Obvobex.Altrix.Model
{    
    #region Clase ConfiguracionBase
    /// <summary> 
    /// Clase base (clase abstracta, "mustinherit") para la entidad CONFIGURACION.
    /// </summary>
    public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion
    {    
    
        #region ToString
        
        /// <summary>
        /// Devuelve una representación de estado de la entidad para propósitos de depuración.
        /// </summary>
        /// <returns>Cadena con el contenido de la entidad.</returns>
        public override String ToString()
        {
            // Builds the text through 79 format slots. Slots {0} to {76} hold the column values in
            // declaration order, {77} is Environment.NewLine and {78} is GetType(), so the output
            // starts with the runtime type name and every column follows on its own line. For
            // example, IdConfiguracion 1 with CuentaCompras null gives the lines "-
            // IdConfiguracion: 1" and "- CuentaCompras: ". InvariantCulture only formats arguments
            // passed as they are, such as CosteFijoArticulo or UsarSSL. Arguments already turned
            // into strings by their own ToString are inserted unchanged. A new column needs its
            // slot added before {77}, with both shared slot numbers shifted up.
            return String.Format(CultureInfo.InvariantCulture, 
                "{78}" + 
                "{77}- IdConfiguracion: {0}" + 
                "{77}- CuentaCompras: {1}" + 
                "{77}- CuentaVentas: {2}" + 
                "{77}- CuentaIVASoportado: {3}" + 
                "{77}- CuentaIVARepercutido: {4}" + 
                "{77}- CuentaClientes: {5}" + 
                "{77}- CuentaProveedores: {6}" + 
                "{77}- CuentaAbonoClientes: {7}" + 
                "{77}- CuentaAbonoCompras: {8}" + 
                "{77}- IdTipoIVAPortesVenta: {9}" + 
                "{77}- IdTipoIVAPortesCompra: {10}" + 
                "{77}- RutaContabilidad: {11}" + 
                "{77}- OrdenanteRecibo: {12}" + 
                "{77}- ExpedicionRecibo: {13}" + 
                "{77}- ValoracionStock: {14}" + 
                "{77}- AvisoStockNegativo: {15}" + 
                "{77}- PermitirStockNegativo: {16}" + 
                "{77}- CopiasAlbaran: {17}" + 
                "{77}- CopiasFactura: {18}" + 
                "{77}- TextoIntroductorioOferta: {19}" + 
                "{77}- TextoCierreOfertas: {20}" + 
                "{77}- TextoIntroductorioContrato: {21}" + 
                "{77}- TextoCierreContrato: {22}" + 
                "{77}- IdSysObject: {23}" + 
                "{77}- IdTipoAlmacenDAP: {24}" + 
                "{77}- RutaIntercambioContabilidad: {25}" + 
                "{77}- TipoContabilidad: {26}" + 
                "{77}- IdArticuloTransporte: {27}" + 
                "{77}- IdArticuloComision: {28}" + 
                "{77}- SMTPServer: {29}" + 
                "{77}- DefaultEMailFrom: {30}" + 
                "{77}- UsuarioSMTP: {31}" + 
                "{77}- PasswordSMTP: {32}" + 
                "{77}- CosteFijoArticulo: {33}" + 
                "{77}- PorcentajeGastosSeguros: {34}" + 
                "{77}- SharePointSite: {35}" + 
                "{77}- SharePointDocLibrary: {36}" + 
                "{77}- URLEstadisticasAEAT: {37}" + 
                "{77}- PorcentajeGastosSegurosCompra: {38}" + 
                "{77}- IdIdiomaDefecto: {39}" + 
                "{77}- IdIdiomaEsES: {40}" + 
                "{77}- IdIdiomaCaES: {41}" + 
                "{77}- IdIdiomaEnUS: {42}" + 
                "{77}- PorcentajeGastosAranceles: {43}" + 
                "{77}- SharedDocuments: {44}" + 
                "{77}- IdArticuloOperacion: {45}" + 
                "{77}- IdSerieRecepcion: {46}" + 
                "{77}- PermiteArticuloDest: {47}" + 
                "{77}- PermiteArticuloDestCompra: {48}" + 
                "{77}- IdMoneda: {49}" + 
                "{77}- IdCalendario: {50}" + 
                "{77}- IdArticuloFacturaEstimada: {51}" + 
                "{77}- UsarSSL: {52}" + 
                "{77}- IdSysAlmacenDefecto: {53}" + 
                "{77}- IdSysAlmacenImportacion: {54}" + 
                "{77}- IdSysAlmacenTransito: {55}" + 
                "{77}- IdOperacionAtencionTelefonica: {56}" + 
                "{77}- IdFamiliaGastos: {57}" + 
                "{77}- IdSerieFacturacion: {58}" + 
                "{77}- IdSerieFacturacionCompra: {59}" + 
                "{77}- IdSeriePedidos: {60}" + 
                "{77}- IdSeriePedidosCompra: {61}" + 
                "{77}- IdSerieAlbaranes: {62}" + 
                "{77}- IdSerieAlbaranCompra: {63}" + 
                "{77}- PorcentajeRetencion: {64}" + 
                "{77}- CuentaRetencionVentas: {65}" + 
                "{77}- CuentaRetencionCompras: {66}" + 
                "{77}- TipoGestionDocumental: {67}" + 
                "{77}- SMTPPort: {68}" + 
                "{77}- IdFamiliaEnvase: {69}" + 
                "{77}- ModoFacturacionEstimada: {70}" + 
                "{77}- ModoFacturacionCompraEstimada: {71}" + 
                "{77}- EmpresaEnlaceContable: {72}" + 
                "{77}- PrecioCosteDesdeStock: {73}" + 
                "{77}- DominioAD: {74}" + 
                "{77}- NivelLogs: {75}" + 
                "{77}- BloqueaFormulaERP: {76}" + 
                "{77}" 
                , IdConfiguracion
                , (CuentaCompras == null) ? String.Empty : CuentaCompras.ToString()
                , (CuentaVentas == null) ? String.Empty : CuentaVentas.ToString()
                , (CuentaIVASoportado == null) ? String.Empty : CuentaIVASoportado.ToString()
                , (CuentaIVARepercutido == null) ? String.Empty : CuentaIVARepercutido.ToString()
                , (CuentaClientes == null) ? String.Empty : CuentaClientes.ToString()
                , (CuentaProveedores == null) ? String.Empty : CuentaProveedores.ToString()
                , (CuentaAbonoClientes == null) ? String.Empty : CuentaAbonoClientes.ToString()
                , (CuentaAbonoCompras == null) ? String.Empty : CuentaAbonoCompras.ToString()
                , (IdTipoIVAPortesVenta== null) ? String.Empty : IdTipoIVAPortesVenta.ToString()
                , (IdTipoIVAPortesCompra== null) ? String.Empty : IdTipoIVAPortesCompra.ToString()
                , (RutaContabilidad== null) ? String.Empty : RutaContabilidad.ToString()
                , (OrdenanteRecibo== null) ? String.Empty : OrdenanteRecibo.ToString()
                , (ExpedicionRecibo== null) ? String.Empty : ExpedicionRecibo.ToString()
                , ValoracionStock
                , AvisoStockNegativo
                , PermitirStockNegativo
                , CopiasAlbaran
                , CopiasFactura
                , (TextoIntroductorioOferta== null) ? String.Empty : TextoIntroductorioOferta.ToString()
                , (TextoCierreOfertas== null) ? String.Empty : TextoCierreOfertas.ToString()
                , (TextoIntroductorioContrato== null) ? String.Empty : TextoIntroductorioContrato.ToString()
                , (TextoCierreContrato== null) ? String.Empty : TextoCierreContrato.ToString()
                , IdSysObject
                , (IdTipoAlmacenDAP == null) ? String.Empty : IdTipoAlmacenDAP.ToString()
                , (RutaIntercambioContabilidad== null) ? String.Empty : RutaIntercambioContabilidad.ToString()
                , TipoContabilidad
                , (IdArticuloTransporte== null) ? String.Empty : IdArticuloTransporte.ToString()
                , (IdArticuloComision== null) ? String.Empty : IdArticuloComision.ToString()
                , (SMTPServer== null) ? String.Empty : SMTPServer.ToString()
                , (DefaultEMailFrom== null) ? String.Empty : DefaultEMailFrom.ToString()
                , (UsuarioSMTP== null) ? String.Empty : UsuarioSMTP.ToString()
                , (PasswordSMTP== null) ? String.Empty : "********"
                , CosteFijoArticulo
                , PorcentajeGastosSeguros
                , (SharePointSite== null) ? String.Empty : SharePointSite.ToString()
                , (SharePointDocLibrary== null) ? String.Empty : SharePointDocLibrary.ToString()
                , (URLEstadisticasAEAT== null) ? String.Empty : URLEstadisticasAEAT.ToString()
                , PorcentajeGastosSegurosCompra
                , (IdIdiomaDefecto== null) ? String.Empty : IdIdiomaDefecto.ToString()
                , (IdIdiomaEsES== null) ? String.Empty : IdIdiomaEsES.ToString()
                , (IdIdiomaCaES== null) ? String.Empty : IdIdiomaCaES.ToString()
                , (IdIdiomaEnUS== null) ? String.Empty : IdIdiomaEnUS.ToString()
                , PorcentajeGastosAranceles
                , (SharedDocuments== null) ? String.Empty : SharedDocuments.ToString()
                , (IdArticuloOperacion== null) ? String.Empty : IdArticuloOperacion.ToString()
                , (IdSerieRecepcion== null) ? String.Empty : IdSerieRecepcion.ToString()
                , PermiteArticuloDest
                , PermiteArticuloDestCompra
                , (IdMoneda== null) ? String.Empty : IdMoneda.ToString()
                , (IdCalendario == null) ? String.Empty : IdCalendario.ToString()
                , (IdArticuloFacturaEstimada== null) ? String.Empty : IdArticuloFacturaEstimada.ToString()
                , UsarSSL
                , (IdSysAlmacenDefecto == null) ? String.Empty : IdSysAlmacenDefecto.ToString()
                , (IdSysAlmacenImportacion == null) ? String.Empty : IdSysAlmacenImportacion.ToString()
                , (IdSysAlmacenTransito == null) ? String.Empty : IdSysAlmacenTransito.ToString()
                , (IdOperacionAtencionTelefonica == null) ? String.Empty : IdOperacionAtencionTelefonica.ToString()
                , (IdFamiliaGastos== null) ? String.Empty : IdFamiliaGastos.ToString()
                , IdSerieFacturacion
                , IdSerieFacturacionCompra
                , IdSeriePedidos
                , IdSeriePedidosCompra
                , IdSerieAlbaranes
                , IdSerieAlbaranCompra
                , (PorcentajeRetencion == null) ? String.Empty : PorcentajeRetencion.ToString()
                , (CuentaRetencionVentas == null) ? String.Empty : CuentaRetencionVentas.ToString()
                , (CuentaRetencionCompras == null) ? String.Empty : CuentaRetencionCompras.ToString()
                , TipoGestionDocumental
                , SMTPPort
                , (IdFamiliaEnvase== null) ? String.Empty : IdFamiliaEnvase.ToString()
                , ModoFacturacionEstimada
                , ModoFacturacionCompraEstimada
                , (EmpresaEnlaceContable== null) ? String.Empty : EmpresaEnlaceContable.ToString()
                , PrecioCosteDesdeStock
                , (DominioAD== null) ? String.Empty : DominioAD.ToString()
                , (NivelLogs == null) ? String.Empty : NivelLogs.ToString()
                , (BloqueaFormulaERP == null) ? String.Empty : BloqueaFormulaERP.ToString()
                , Environment.NewLine
                , GetType());
        }

        #endregion

        #region Events
		    
        /// <summary>
        /// Se produce antes de que cambie el valor de alguna columna de esta entidad.
        /// 
        /// En el código generado para una clase descendiente, se puede redefinir
        /// este método para añadirle funcionalidad.
        /// </summary>
        /// <param name="column">Columna a cambiar.</param>
        public virtual void OnColumnChanging(ConfiguracionColumn column)
        {
            // Passes null as the new value, so handlers reached through this overload see a null
            // value in ConfiguracionEventArgs. The call is virtual, so an override of the
            // two-argument overload also runs for calls made through this one.
            OnColumnChanging(column, null);
        }

        /// <summary>
        /// Se produce después de que cambie el valor de alguna columna de esta entidad.
        /// 
        /// En el código generado para una clase descendiente, se puede redefinir
        /// este método para añadirle funcionalidad.
        /// </summary>
        /// <param name="column">Columna cambiada.</param>
        public virtual void OnColumnChanged(ConfiguracionColumn column)
        {
            // Passes null as the value, just as the one-argument OnColumnChanging does. Because
            // the two-argument overload is virtual, overriding it is enough to catch change
            // notifications from both overloads.
            OnColumnChanged(column, null);
        }

        /// <summary>
        /// Se produce antes de que cambie el valor de alguna columna de esta entidad.
        /// 
        /// En el código generado para una clase descendiente, se puede redefinir
        /// este método para añadirle funcionalidad.
        /// </summary>
        /// <param name="column">Columna a cambiar.</param>
        /// <param name="value">Nuevo valor de la columna.</param>
        public virtual void OnColumnChanging(ConfiguracionColumn column, object value)
        {
            // When SuppressEntityEvents is true, nothing is raised. No ColumnChanging subscriber
            // is called and no event args object is built, which lets bulk loads set columns
            // without side effects.
            if (!SuppressEntityEvents)
            {
                // Copies the delegate into a local before the null test. If the last subscriber
                // unsubscribes on another thread between the test and the call, the local still
                // holds the old list and no null delegate is invoked.
                ConfiguracionEventHandler handler = ColumnChanging;
                // With no subscribers the event field is null and the method simply returns.
                if (handler != null)
                {
                    // Builds fresh args for every call, holding the column and the proposed value
                    // (null when called through the one-argument overload). The entity itself is
                    // passed as the sender.
                    handler(this, new ConfiguracionEventArgs(column, value));
                }
            }
        }

        /// <summary>
        /// Se produce después de que cambie el valor de alguna columna de esta entidad.
        /// 
        /// En el código generado para una clase descendiente, se puede redefinir
        /// este método para añadirle funcionalidad.
        /// </summary>
        /// <param name="column">Columna cambiada.</param>
        /// <param name="value">Nuevo valor de la columna.</param>
        public virtual void OnColumnChanged(ConfiguracionColumn column, object value)
        {
            // The same suppression flag governs both steps below. While it is set, ColumnChanged
            // handlers are skipped and OnEntityChanged is also skipped, so the entity-level change
            // notification is silenced too.
            if (!SuppressEntityEvents)
            {
                // The delegate is read once into a local, so the null test and the call act on the
                // same subscriber list.
                ConfiguracionEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    // Column-level subscribers run first, before the entity-level notification.
                    // Handlers of ColumnChanged therefore see the change before anything hooked to
                    // OnEntityChanged does.
                    handler(this, new ConfiguracionEventArgs(column, value));
                }

                // Runs only after a change and not before one, since OnColumnChanging has no such
                // call. It still runs when no ColumnChanged handler is attached, as long as events
                // are not suppressed.
                OnEntityChanged();
            }
        }

		#endregion

        #region Miembros de ICloneable
        
        #region class ConfiguracionEntityData
        /// <summary>
        /// Contiene los datos de una instancia "no inicializada" de Configuracion. <seealso cref="Configuracion"/>
        /// </summary>
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public partial class ConfiguracionEntityData : ICloneable, ICloneableEx
        {
            /// <summary>
            /// Valor del campo [IDCONFIGURACION].
            /// </summary> 
            public Int32 IdConfiguracion;
            /// <summary>
            /// Valor original del campo [IDCONFIGURACION].
            /// </summary> 
            public Int32 OriginalIdConfiguracion;
            
            /// <summary>
            /// Almacén Predeterminado (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Almacen IdSysAlmacenDefectoSource
            {
                // These Source properties only read and write their backing field. XmlIgnore keeps
                // XmlSerializer from writing the related object, and Browsable(false) hides it
                // from property grids.
                get { return _idSysAlmacenDefectoSource; }
                // Setting the related object does not change the IdSysAlmacenDefecto key column,
                // and changing the key does not clear this object. Keeping the two consistent is
                // up to the caller.
                set { _idSysAlmacenDefectoSource = value; }
            }
            
            /// <summary>
            /// Almacén de importación (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Almacen IdSysAlmacenImportacionSource
            {
                // Just like the other Source properties, a null here means no related Almacen is
                // attached. Clone copies it only when it is non-null.
                get { return _idSysAlmacenImportacionSource; }
                set { _idSysAlmacenImportacionSource = value; }
            }
            
            /// <summary>
            /// Almacén de tránsito (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Almacen IdSysAlmacenTransitoSource
            {
                get { return _idSysAlmacenTransitoSource; }
                set { _idSysAlmacenTransitoSource = value; }
            }
            
            /// <summary>
            /// Artículo usado en facturación estimada (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Articulos IdArticuloFacturaEstimadaSource
            {
                get { return _idArticuloFacturaEstimadaSource; }
                set { _idArticuloFacturaEstimadaSource = value; }
            }
            
            /// <summary>
            /// Calendario (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Calendario IdCalendarioSource
            {
                // Holds a loaded Calendario object and not its key. Its value is separate from the
                // IdCalendario column value copied in Clone.
                get { return _idCalendarioSource; }
                set { _idCalendarioSource = value; }
            }
            
            /// <summary>
            /// Familia usada en los gastos (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Familias IdFamiliaGastosSource
            {
                get { return _idFamiliaGastosSource; }
                set { _idFamiliaGastosSource = value; }
            }
            
            /// <summary>
            /// Familia usada en los envases (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Familias IdFamiliaEnvaseSource
            {
                get { return _idFamiliaEnvaseSource; }
                set { _idFamiliaEnvaseSource = value; }
            }
            
            /// <summary>
            /// Artículo comisión (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Articulos IdArticuloComisionSource
            {
                get { return _idArticuloComisionSource; }
                set { _idArticuloComisionSource = value; }
            }
            
            /// <summary>
            /// IdArticuloOperacion (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Articulos IdArticuloOperacionSource
            {
                get { return _idArticuloOperacionSource; }
                set { _idArticuloOperacionSource = value; }
            }
            
            /// <summary>
            /// Artículo para cargo de portes. (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Articulos IdArticuloTransporteSource
            {
                get { return _idArticuloTransporteSource; }
                set { _idArticuloTransporteSource = value; }
            }
            
            /// <summary>
            /// Predeterminado (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Idiomas IdIdiomaDefectoSource
            {
                // Four Idiomas properties sit next to each other: this one plus the EsES, CaES and
                // EnUS ones. Each is cloned on its own, so a clone never shares one Idiomas copy
                // between them, even when they held the same object.
                get { return _idIdiomaDefectoSource; }
                set { _idIdiomaDefectoSource = value; }
            }
            
            /// <summary>
            /// Castellano-España (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Idiomas IdIdiomaEsESSource
            {
                get { return _idIdiomaEsESSource; }
                set { _idIdiomaEsESSource = value; }
            }
            
            /// <summary>
            /// Catalán-España (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Idiomas IdIdiomaCaESSource
            {
                get { return _idIdiomaCaESSource; }
                set { _idIdiomaCaESSource = value; }
            }
            
            /// <summary>
            /// Inglés-EE.UU. (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Idiomas IdIdiomaEnUSSource
            {
                get { return _idIdiomaEnUSSource; }
                set { _idIdiomaEnUSSource = value; }
            }
            
            /// <summary>
            /// Moneda de la empresa. (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Monedas IdMonedaSource
            {
                // The related Monedas object is skipped by XML serialization because of XmlIgnore.
                // After an XML round trip only the IdMoneda key comes back, and this property is
                // null until it is set again.
                get { return _idMonedaSource; }
                set { _idMonedaSource = value; }
            }
            
            /// <summary>
            /// Operación usada en las líneas de operaciones telefónicas (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Operacion IdOperacionAtencionTelefonicaSource
            {
                get { return _idOperacionAtencionTelefonicaSource; }
                set { _idOperacionAtencionTelefonicaSource = value; }
            }
            
            /// <summary>
            /// Serie usada en los pedidos (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSerieRecepcionSource
            {
                // Returns the Series object kept for IdSerieRecepcion. Six more Series properties
                // follow, and each keeps a separate field.
                get { return _idSerieRecepcionSource; }
                set { _idSerieRecepcionSource = value; }
            }
            
            /// <summary>
            /// Serie usada en los albaranes de compra (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSerieAlbaranCompraSource
            {
                get { return _idSerieAlbaranCompraSource; }
                set { _idSerieAlbaranCompraSource = value; }
            }
            
            /// <summary>
            /// Serie usada en  los Albaranes de venta (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSerieAlbaranesSource
            {
                get { return _idSerieAlbaranesSource; }
                set { _idSerieAlbaranesSource = value; }
            }
            
            /// <summary>
            /// Serie usada en la facturación de ventas (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSerieFacturacionSource
            {
                get { return _idSerieFacturacionSource; }
                set { _idSerieFacturacionSource = value; }
            }
            
            /// <summary>
            /// Serie usada en la facturación de compras. (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSerieFacturacionCompraSource
            {
                get { return _idSerieFacturacionCompraSource; }
                set { _idSerieFacturacionCompraSource = value; }
            }
            
            /// <summary>
            /// Serie usada en  los pedidos de venta (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSeriePedidosSource
            {
                get { return _idSeriePedidosSource; }
                set { _idSeriePedidosSource = value; }
            }
            
            /// <summary>
            /// Serie usada en los pedidos de compra. (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual Series IdSeriePedidosCompraSource
            {
                get { return _idSeriePedidosCompraSource; }
                set { _idSeriePedidosCompraSource = value; }
            }
            
            /// <summary>
            /// Tipo de almacén del DAP seleccionado (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual TipoAlmacen IdTipoAlmacenDAPSource
            {
                // Holds a TipoAlmacen object apart from the IdTipoAlmacenDAP key column. ToString
                // prints the key and never this object.
                get { return _idTipoAlmacenDAPSource; }
                set { _idTipoAlmacenDAPSource = value; }
            }
            
            /// <summary>
            /// Tipo de IVA para las facturas (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual TipoIVA IdTipoIVAPortesVentaSource
            {
                // The sale and purchase freight tax types are kept in separate TipoIVA fields, so
                // setting one leaves the other unchanged.
                get { return _idTipoIVAPortesVentaSource; }
                set { _idTipoIVAPortesVentaSource = value; }
            }
            
            /// <summary>
            /// Tipo aplicable a los portes en caso de compra. (Modificar en tiempo de ejecución).
            /// </summary> 
            [XmlIgnore]
            [Browsable(false)]
            public virtual TipoIVA IdTipoIVAPortesCompraSource
            {
                // This is the last related-object property. Clone copies the Source properties in
                // the same order as they are declared here.
                get { return _idTipoIVAPortesCompraSource; }
                set { _idTipoIVAPortesCompraSource = value; }
            }
			
            /// <summary>
            /// Crea y devuelve una copia de esta instancia.
            /// </summary>
            public object Clone()
            {
                // Builds a new instance and fills it field by field instead of copying the object
                // in memory. A column added to the data class needs its own assignment below, or
                // the copy keeps that field's default value.
                ConfiguracionEntityData entityData = new ConfiguracionEntityData();
                
                // Copies both the current key and the original key, so a clone of a modified
                // record still knows the key it was loaded with.
                entityData.IdConfiguracion = IdConfiguracion;
                entityData.OriginalIdConfiguracion = OriginalIdConfiguracion;
                // The column fields are copied by plain assignment. Value types and strings give
                // independent values this way, while other reference types would end up shared
                // between the original and the copy.
                entityData.CuentaCompras = CuentaCompras;
                entityData.CuentaVentas = CuentaVentas;
                entityData.CuentaIVASoportado = CuentaIVASoportado;
                entityData.CuentaIVARepercutido = CuentaIVARepercutido;
                entityData.CuentaClientes = CuentaClientes;
                entityData.CuentaProveedores = CuentaProveedores;
                entityData.CuentaAbonoClientes = CuentaAbonoClientes;
                entityData.CuentaAbonoCompras = CuentaAbonoCompras;
                entityData.IdTipoIVAPortesVenta = IdTipoIVAPortesVenta;
                entityData.IdTipoIVAPortesCompra = IdTipoIVAPortesCompra;
                entityData.RutaContabilidad = RutaContabilidad;
                entityData.OrdenanteRecibo = OrdenanteRecibo;
                entityData.ExpedicionRecibo = ExpedicionRecibo;
                entityData.ValoracionStock = ValoracionStock;
                entityData.AvisoStockNegativo = AvisoStockNegativo;
                entityData.PermitirStockNegativo = PermitirStockNegativo;
                entityData.CopiasAlbaran = CopiasAlbaran;
                entityData.CopiasFactura = CopiasFactura;
                entityData.TextoIntroductorioOferta = TextoIntroductorioOferta;
                entityData.TextoCierreOfertas = TextoCierreOfertas;
                entityData.TextoIntroductorioContrato = TextoIntroductorioContrato;
                entityData.TextoCierreContrato = TextoCierreContrato;
                entityData.IdSysObject = IdSysObject;
                entityData.IdTipoAlmacenDAP = IdTipoAlmacenDAP;
                entityData.RutaIntercambioContabilidad = RutaIntercambioContabilidad;
                entityData.TipoContabilidad = TipoContabilidad;
                entityData.IdArticuloTransporte = IdArticuloTransporte;
                entityData.IdArticuloComision = IdArticuloComision;
                entityData.SMTPServer = SMTPServer;
                entityData.DefaultEMailFrom = DefaultEMailFrom;
                entityData.UsuarioSMTP = UsuarioSMTP;
                // The password is copied as it is. The masking with asterisks happens only in
                // ToString, not in the stored data.
                entityData.PasswordSMTP = PasswordSMTP;
                entityData.CosteFijoArticulo = CosteFijoArticulo;
                entityData.PorcentajeGastosSeguros = PorcentajeGastosSeguros;
                entityData.SharePointSite = SharePointSite;
                entityData.SharePointDocLibrary = SharePointDocLibrary;
                entityData.URLEstadisticasAEAT = URLEstadisticasAEAT;
                entityData.PorcentajeGastosSegurosCompra = PorcentajeGastosSegurosCompra;
                entityData.IdIdiomaDefecto = IdIdiomaDefecto;
                entityData.IdIdiomaEsES = IdIdiomaEsES;
                entityData.IdIdiomaCaES = IdIdiomaCaES;
                entityData.IdIdiomaEnUS = IdIdiomaEnUS;
                entityData.PorcentajeGastosAranceles = PorcentajeGastosAranceles;
                entityData.SharedDocuments = SharedDocuments;
                entityData.IdArticuloOperacion = IdArticuloOperacion;
                entityData.IdSerieRecepcion = IdSerieRecepcion;
                entityData.PermiteArticuloDest = PermiteArticuloDest;
                entityData.PermiteArticuloDestCompra = PermiteArticuloDestCompra;
                entityData.IdMoneda = IdMoneda;
                entityData.IdCalendario = IdCalendario;
                entityData.IdArticuloFacturaEstimada = IdArticuloFacturaEstimada;
                entityData.UsarSSL = UsarSSL;
                entityData.IdSysAlmacenDefecto = IdSysAlmacenDefecto;
                entityData.IdSysAlmacenImportacion = IdSysAlmacenImportacion;
                entityData.IdSysAlmacenTransito = IdSysAlmacenTransito;
                entityData.IdOperacionAtencionTelefonica = IdOperacionAtencionTelefonica;
                entityData.IdFamiliaGastos = IdFamiliaGastos;
                entityData.IdSerieFacturacion = IdSerieFacturacion;
                entityData.IdSerieFacturacionCompra = IdSerieFacturacionCompra;
                entityData.IdSeriePedidos = IdSeriePedidos;
                entityData.IdSeriePedidosCompra = IdSeriePedidosCompra;
                entityData.IdSerieAlbaranes = IdSerieAlbaranes;
                entityData.IdSerieAlbaranCompra = IdSerieAlbaranCompra;
                entityData.PorcentajeRetencion = PorcentajeRetencion;
                entityData.CuentaRetencionVentas = CuentaRetencionVentas;
                entityData.CuentaRetencionCompras = CuentaRetencionCompras;
                entityData.TipoGestionDocumental = TipoGestionDocumental;
                entityData.SMTPPort = SMTPPort;
                entityData.IdFamiliaEnvase = IdFamiliaEnvase;
                entityData.ModoFacturacionEstimada = ModoFacturacionEstimada;
                entityData.ModoFacturacionCompraEstimada = ModoFacturacionCompraEstimada;
                entityData.EmpresaEnlaceContable = EmpresaEnlaceContable;
                entityData.PrecioCosteDesdeStock = PrecioCosteDesdeStock;
                entityData.DominioAD = DominioAD;
                entityData.NivelLogs = NivelLogs;
                entityData.BloqueaFormulaERP = BloqueaFormulaERP;
                
                // Each related object is copied through MakeCopyOf, and only when it is present. A
                // null Source stays at its default in the new instance. The as cast yields null
                // when the returned object is not of the expected type, so no cast exception is
                // thrown here.
                if(IdSysAlmacenDefectoSource != null) entityData.IdSysAlmacenDefectoSource = MakeCopyOf(IdSysAlmacenDefectoSource) as Almacen;
                if(IdSysAlmacenImportacionSource != null) entityData.IdSysAlmacenImportacionSource = MakeCopyOf(IdSysAlmacenImportacionSource) as Almacen;
                if(IdSysAlmacenTransitoSource != null) entityData.IdSysAlmacenTransitoSource = MakeCopyOf(IdSysAlmacenTransitoSource) as Almacen;
                if(IdArticuloFacturaEstimadaSource != null) entityData.IdArticuloFacturaEstimadaSource = MakeCopyOf(IdArticuloFacturaEstimadaSource) as Articulos;
                if(IdCalendarioSource != null) entityData.IdCalendarioSource = MakeCopyOf(IdCalendarioSource) as Calendario;
                if(IdFamiliaGastosSource != null) entityData.IdFamiliaGastosSource = MakeCopyOf(IdFamiliaGastosSource) as Familias;
                if(IdFamiliaEnvaseSource != null) entityData.IdFamiliaEnvaseSource = MakeCopyOf(IdFamiliaEnvaseSource) as Familias;
                if(IdArticuloComisionSource != null) entityData.IdArticuloComisionSource = MakeCopyOf(IdArticuloComisionSource) as Articulos;
                if(IdArticuloOperacionSource != null) entityData.IdArticuloOperacionSource = MakeCopyOf(IdArticuloOperacionSource) as Articulos;
                if(IdArticuloTransporteSource != null) entityData.IdArticuloTransporteSource = MakeCopyOf(IdArticuloTransporteSource) as Articulos;
                if(IdIdiomaDefectoSource != null) entityData.IdIdiomaDefectoSource = MakeCopyOf(IdIdiomaDefectoSource) as Idiomas;
                if(IdIdiomaEsESSource != null) entityData.IdIdiomaEsESSource = MakeCopyOf(IdIdiomaEsESSource) as Idiomas;
                if(IdIdiomaCaESSource != null) entityData.IdIdiomaCaESSource = MakeCopyOf(IdIdiomaCaESSource) as Idiomas;
                if(IdIdiomaEnUSSource != null) entityData.IdIdiomaEnUSSource = MakeCopyOf(IdIdiomaEnUSSource) as Idiomas;
                if(IdMonedaSource != null) entityData.IdMonedaSource = MakeCopyOf(IdMonedaSource) as Monedas;
                if(IdOperacionAtencionTelefonicaSource != null) entityData.IdOperacionAtencionTelefonicaSource = MakeCopyOf(IdOperacionAtencionTelefonicaSource) as Operacion;
                if(IdSerieRecepcionSource != null) entityData.IdSerieRecepcionSource = MakeCopyOf(IdSerieRecepcionSource) as Series;
                if(IdSerieAlbaranCompraSource != null) entityData.IdSerieAlbaranCompraSource = MakeCopyOf(IdSerieAlbaranCompraSource) as Series;
                if(IdSerieAlbaranesSource != null) entityData.IdSerieAlbaranesSource = MakeCopyOf(IdSerieAlbaranesSource) as Series;
                if(IdSerieFacturacionSource != null) entityData.IdSerieFacturacionSource = MakeCopyOf(IdSerieFacturacionSource) as Series;
                if(IdSerieFacturacionCompraSource != null) entityData.IdSerieFacturacionCompraSource = MakeCopyOf(IdSerieFacturacionCompraSource) as Series;
                if(IdSeriePedidosSource != null) entityData.IdSeriePedidosSource = MakeCopyOf(IdSeriePedidosSource) as Series;
                if(IdSeriePedidosCompraSource != null) entityData.IdSeriePedidosCompraSource = MakeCopyOf(IdSeriePedidosCompraSource) as Series;
                if(IdTipoAlmacenDAPSource != null) entityData.IdTipoAlmacenDAPSource = MakeCopyOf(IdTipoAlmacenDAPSource) as TipoAlmacen;
                if(IdTipoIVAPortesVentaSource != null) entityData.IdTipoIVAPortesVentaSource = MakeCopyOf(IdTipoIVAPortesVentaSource) as TipoIVA;
                // After the last Source copy, all 26 related-object properties have been handled
                // in declaration order.
                if(IdTipoIVAPortesCompraSource != null) entityData.IdTipoIVAPortesCompraSource = MakeCopyOf(IdTipoIVAPortesCompraSource) as TipoIVA;

                // The record state is copied last, after all values, so the clone reports the same
                // state (for example, modified) as the source.
                entityData.EntityState = EntityState;
                // Returned as object to satisfy ICloneable, so callers must cast it back to
                // ConfiguracionEntityData.
                return entityData;
            }            
        }            
        #endregion   
        #endregion
		
        #region Miembros de IRecordState
		    
	    /// <summary>
	    /// Contiene los datos originales (al recuperar el registro) de Configuracion.
	    /// </summary>
        [Browsable(false)]
        public ConfiguracionEntityData OriginalData
        {
		    // Returns the stored reference itself, not a copy. Changes made through the returned
		    // object change the original data kept for this entity; callers that need an
		    // independent snapshot can use Clone.
		    get { return _originalData; }
		}        
		
        #endregion
		#region Miembros de IEntity
		
		/// <summary>
		/// Obtiene un valor que indica si la entidad es temporal o no.
		/// </summary>
		[Browsable(false)]
		public override Boolean IsInternal
        {
            // Always false for this entity type, so every instance is reported as a regular entity
            // and not a temporary one, whatever its data.
            get { return false; }
        }        
        #endregion
    }
    #endregion		
}
