/*
 * Decides whether two configuration objects hold the same values, and supplies the disposal, site,
 * key, state and tracking-key members this partial class exposes. ValueEquals runs through a long
 * list of properties and lets a single flag collect every mismatch. Dispose detaches the object
 * from its parent collection and then raises Disposed. EntityId creates a key object lazily and
 * binds it back to this instance. EntityState reads and writes the shared entityData holder.
 * EntityTrackingKey builds a "Configuracion|id" string once and caches it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a Configuracion.
	/// </summary>
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion, IEntityId<ConfiguracionKey>
	{
		/// <summary>
		/// Compares by value, not by reference. Two nulls count as equal, and exactly one null
		/// makes the result false. Otherwise the method checks each listed property in turn and
		/// returns true only if none of them differed.
		/// </summary>
		public static bool ValueEquals(ConfiguracionBase Object1, ConfiguracionBase Object2) 
		{
			// The two null checks must come first, because every later line reads members of both
			// arguments.
			if (Object1 == null && Object2 == null) 
				return true; 
			else if (Object1 == null ^ Object2 == null)
				return false;
			
			// The flag only ever goes from true to false. There is no early return, so every
			// comparison below still runs after the first mismatch. A later comparison cannot turn
			// the result back to true.
			bool equal = true;	
			// Equals is called on Object1's value directly, so this member must not be null on
			// Object1. A value type always meets that.
			if (!Object1.IdConfiguracion.Equals(Object2.IdConfiguracion)) equal = false;
			// Pattern for nullable members: if both have values they are compared, exactly one
			// value means unequal, and two nulls leave the flag alone. Example: 430 vs 430 keeps
			// equal, 430 vs null sets it false, null vs null keeps it. C#'s lifted != on Nullable
			// gives the same outcome on its own.
			if ((Object1.CuentaCompras.HasValue && Object2.CuentaCompras.HasValue))
			{
				if (Object1.CuentaCompras != Object2.CuentaCompras) equal = false;
			}
			else if ((Object1.CuentaCompras.HasValue ^ Object2.CuentaCompras.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaVentas.HasValue && Object2.CuentaVentas.HasValue))
			{
				if (Object1.CuentaVentas != Object2.CuentaVentas) equal = false;
			}
			else if ((Object1.CuentaVentas.HasValue ^ Object2.CuentaVentas.HasValue))
			{
				equal = false;
			}
			// Each nullable block is self-contained. A new nullable member can be added by copying
			// one block and changing only the name.
			if ((Object1.CuentaIVASoportado.HasValue && Object2.CuentaIVASoportado.HasValue))
			{
				if (Object1.CuentaIVASoportado != Object2.CuentaIVASoportado) equal = false;
			}
			else if ((Object1.CuentaIVASoportado.HasValue ^ Object2.CuentaIVASoportado.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaIVARepercutido.HasValue && Object2.CuentaIVARepercutido.HasValue))
			{
				if (Object1.CuentaIVARepercutido != Object2.CuentaIVARepercutido) equal = false;
			}
			else if ((Object1.CuentaIVARepercutido.HasValue ^ Object2.CuentaIVARepercutido.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaClientes.HasValue && Object2.CuentaClientes.HasValue))
			{
				if (Object1.CuentaClientes != Object2.CuentaClientes) equal = false;
			}
			else if ((Object1.CuentaClientes.HasValue ^ Object2.CuentaClientes.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaProveedores.HasValue && Object2.CuentaProveedores.HasValue))
			{
				if (Object1.CuentaProveedores != Object2.CuentaProveedores) equal = false;
			}
			else if ((Object1.CuentaProveedores.HasValue ^ Object2.CuentaProveedores.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaAbonoClientes.HasValue && Object2.CuentaAbonoClientes.HasValue))
			{
				if (Object1.CuentaAbonoClientes != Object2.CuentaAbonoClientes) equal = false;
			}
			else if ((Object1.CuentaAbonoClientes.HasValue ^ Object2.CuentaAbonoClientes.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaAbonoCompras.HasValue && Object2.CuentaAbonoCompras.HasValue))
			{
				if (Object1.CuentaAbonoCompras != Object2.CuentaAbonoCompras) equal = false;
			}
			else if ((Object1.CuentaAbonoCompras.HasValue ^ Object2.CuentaAbonoCompras.HasValue))
			{
				equal = false;
			}
			// Same pattern for members that can hold null references. The final comparison uses
			// whatever != operator the member's type defines. For string that is an ordinal,
			// case-sensitive content comparison, so "ES" and "es" differ here.
			if ((Object1.IdTipoIVAPortesVenta != null && Object2.IdTipoIVAPortesVenta != null))
			{
				if (Object1.IdTipoIVAPortesVenta != Object2.IdTipoIVAPortesVenta) equal = false;
			}
			else if ((Object1.IdTipoIVAPortesVenta == null ^ Object2.IdTipoIVAPortesVenta == null))
			{
				equal = false;
			}
			if ((Object1.IdTipoIVAPortesCompra != null && Object2.IdTipoIVAPortesCompra != null))
			{
				if (Object1.IdTipoIVAPortesCompra != Object2.IdTipoIVAPortesCompra) equal = false;
			}
			else if ((Object1.IdTipoIVAPortesCompra == null ^ Object2.IdTipoIVAPortesCompra == null))
			{
				equal = false;
			}
			// Paths are compared as plain text, so two spellings of the same location, such as a
			// trailing separator, count as different.
			if ((Object1.RutaContabilidad != null && Object2.RutaContabilidad != null))
			{
				if (Object1.RutaContabilidad != Object2.RutaContabilidad) equal = false;
			}
			else if ((Object1.RutaContabilidad == null ^ Object2.RutaContabilidad == null))
			{
				equal = false;
			}
			if ((Object1.OrdenanteRecibo != null && Object2.OrdenanteRecibo != null))
			{
				if (Object1.OrdenanteRecibo != Object2.OrdenanteRecibo) equal = false;
			}
			else if ((Object1.OrdenanteRecibo == null ^ Object2.OrdenanteRecibo == null))
			{
				equal = false;
			}
			if ((Object1.ExpedicionRecibo != null && Object2.ExpedicionRecibo != null))
			{
				if (Object1.ExpedicionRecibo != Object2.ExpedicionRecibo) equal = false;
			}
			else if ((Object1.ExpedicionRecibo == null ^ Object2.ExpedicionRecibo == null))
			{
				equal = false;
			}
			// These members are compared through Equals with no null branch. As on the identifier
			// line, Object1's value must not be null.
			if (!Object1.ValoracionStock.Equals(Object2.ValoracionStock)) equal = false;
			if (!Object1.AvisoStockNegativo.Equals(Object2.AvisoStockNegativo)) equal = false;
			if (!Object1.PermitirStockNegativo.Equals(Object2.PermitirStockNegativo)) equal = false;
			if (!Object1.CopiasAlbaran.Equals(Object2.CopiasAlbaran)) equal = false;
			if (!Object1.CopiasFactura.Equals(Object2.CopiasFactura)) equal = false;
			// A long text compared with the string operator must match character for character,
			// including whitespace and line endings.
			if ((Object1.TextoIntroductorioOferta != null && Object2.TextoIntroductorioOferta != null))
			{
				if (Object1.TextoIntroductorioOferta != Object2.TextoIntroductorioOferta) equal = false;
			}
			else if ((Object1.TextoIntroductorioOferta == null ^ Object2.TextoIntroductorioOferta == null))
			{
				equal = false;
			}
			if ((Object1.TextoCierreOfertas != null && Object2.TextoCierreOfertas != null))
			{
				if (Object1.TextoCierreOfertas != Object2.TextoCierreOfertas) equal = false;
			}
			else if ((Object1.TextoCierreOfertas == null ^ Object2.TextoCierreOfertas == null))
			{
				equal = false;
			}
			if ((Object1.TextoIntroductorioContrato != null && Object2.TextoIntroductorioContrato != null))
			{
				if (Object1.TextoIntroductorioContrato != Object2.TextoIntroductorioContrato) equal = false;
			}
			else if ((Object1.TextoIntroductorioContrato == null ^ Object2.TextoIntroductorioContrato == null))
			{
				equal = false;
			}
			if ((Object1.TextoCierreContrato != null && Object2.TextoCierreContrato != null))
			{
				if (Object1.TextoCierreContrato != Object2.TextoCierreContrato) equal = false;
			}
			else if ((Object1.TextoCierreContrato == null ^ Object2.TextoCierreContrato == null))
			{
				equal = false;
			}
			// IdSysObject takes part in the comparison, so two configurations with identical
			// settings but different IdSysObject values are not equal.
			if (!Object1.IdSysObject.Equals(Object2.IdSysObject)) equal = false;
			if ((Object1.IdTipoAlmacenDAP.HasValue && Object2.IdTipoAlmacenDAP.HasValue))
			{
				if (Object1.IdTipoAlmacenDAP != Object2.IdTipoAlmacenDAP) equal = false;
			}
			else if ((Object1.IdTipoAlmacenDAP.HasValue ^ Object2.IdTipoAlmacenDAP.HasValue))
			{
				equal = false;
			}
			if ((Object1.RutaIntercambioContabilidad != null && Object2.RutaIntercambioContabilidad != null))
			{
				if (Object1.RutaIntercambioContabilidad != Object2.RutaIntercambioContabilidad) equal = false;
			}
			else if ((Object1.RutaIntercambioContabilidad == null ^ Object2.RutaIntercambioContabilidad == null))
			{
				equal = false;
			}
			if (!Object1.TipoContabilidad.Equals(Object2.TipoContabilidad)) equal = false;
			if ((Object1.IdArticuloTransporte != null && Object2.IdArticuloTransporte != null))
			{
				if (Object1.IdArticuloTransporte != Object2.IdArticuloTransporte) equal = false;
			}
			else if ((Object1.IdArticuloTransporte == null ^ Object2.IdArticuloTransporte == null))
			{
				equal = false;
			}
			if ((Object1.IdArticuloComision != null && Object2.IdArticuloComision != null))
			{
				if (Object1.IdArticuloComision != Object2.IdArticuloComision) equal = false;
			}
			else if ((Object1.IdArticuloComision == null ^ Object2.IdArticuloComision == null))
			{
				equal = false;
			}
			if ((Object1.SMTPServer != null && Object2.SMTPServer != null))
			{
				if (Object1.SMTPServer != Object2.SMTPServer) equal = false;
			}
			else if ((Object1.SMTPServer == null ^ Object2.SMTPServer == null))
			{
				equal = false;
			}
			if ((Object1.DefaultEMailFrom != null && Object2.DefaultEMailFrom != null))
			{
				if (Object1.DefaultEMailFrom != Object2.DefaultEMailFrom) equal = false;
			}
			else if ((Object1.DefaultEMailFrom == null ^ Object2.DefaultEMailFrom == null))
			{
				equal = false;
			}
			if ((Object1.UsuarioSMTP != null && Object2.UsuarioSMTP != null))
			{
				if (Object1.UsuarioSMTP != Object2.UsuarioSMTP) equal = false;
			}
			else if ((Object1.UsuarioSMTP == null ^ Object2.UsuarioSMTP == null))
			{
				equal = false;
			}
			// The password takes part like any other text member, so two configurations that
			// differ only in it compare unequal.
			if ((Object1.PasswordSMTP != null && Object2.PasswordSMTP != null))
			{
				if (Object1.PasswordSMTP != Object2.PasswordSMTP) equal = false;
			}
			else if ((Object1.PasswordSMTP == null ^ Object2.PasswordSMTP == null))
			{
				equal = false;
			}
			// Equals on numeric values compares them exactly. Two costs that differ only in a tiny
			// fraction still count as different.
			if (!Object1.CosteFijoArticulo.Equals(Object2.CosteFijoArticulo)) equal = false;
			if (!Object1.PorcentajeGastosSeguros.Equals(Object2.PorcentajeGastosSeguros)) equal = false;
			if ((Object1.SharePointSite != null && Object2.SharePointSite != null))
			{
				if (Object1.SharePointSite != Object2.SharePointSite) equal = false;
			}
			else if ((Object1.SharePointSite == null ^ Object2.SharePointSite == null))
			{
				equal = false;
			}
			if ((Object1.SharePointDocLibrary != null && Object2.SharePointDocLibrary != null))
			{
				if (Object1.SharePointDocLibrary != Object2.SharePointDocLibrary) equal = false;
			}
			else if ((Object1.SharePointDocLibrary == null ^ Object2.SharePointDocLibrary == null))
			{
				equal = false;
			}
			if ((Object1.URLEstadisticasAEAT != null && Object2.URLEstadisticasAEAT != null))
			{
				if (Object1.URLEstadisticasAEAT != Object2.URLEstadisticasAEAT) equal = false;
			}
			else if ((Object1.URLEstadisticasAEAT == null ^ Object2.URLEstadisticasAEAT == null))
			{
				equal = false;
			}
			if (!Object1.PorcentajeGastosSegurosCompra.Equals(Object2.PorcentajeGastosSegurosCompra)) equal = false;
			if ((Object1.IdIdiomaDefecto != null && Object2.IdIdiomaDefecto != null))
			{
				if (Object1.IdIdiomaDefecto != Object2.IdIdiomaDefecto) equal = false;
			}
			else if ((Object1.IdIdiomaDefecto == null ^ Object2.IdIdiomaDefecto == null))
			{
				equal = false;
			}
			if ((Object1.IdIdiomaEsES != null && Object2.IdIdiomaEsES != null))
			{
				if (Object1.IdIdiomaEsES != Object2.IdIdiomaEsES) equal = false;
			}
			else if ((Object1.IdIdiomaEsES == null ^ Object2.IdIdiomaEsES == null))
			{
				equal = false;
			}
			if ((Object1.IdIdiomaCaES != null && Object2.IdIdiomaCaES != null))
			{
				if (Object1.IdIdiomaCaES != Object2.IdIdiomaCaES) equal = false;
			}
			else if ((Object1.IdIdiomaCaES == null ^ Object2.IdIdiomaCaES == null))
			{
				equal = false;
			}
			if ((Object1.IdIdiomaEnUS != null && Object2.IdIdiomaEnUS != null))
			{
				if (Object1.IdIdiomaEnUS != Object2.IdIdiomaEnUS) equal = false;
			}
			else if ((Object1.IdIdiomaEnUS == null ^ Object2.IdIdiomaEnUS == null))
			{
				equal = false;
			}
			if (!Object1.PorcentajeGastosAranceles.Equals(Object2.PorcentajeGastosAranceles)) equal = false;
			if ((Object1.SharedDocuments != null && Object2.SharedDocuments != null))
			{
				if (Object1.SharedDocuments != Object2.SharedDocuments) equal = false;
			}
			else if ((Object1.SharedDocuments == null ^ Object2.SharedDocuments == null))
			{
				equal = false;
			}
			if ((Object1.IdArticuloOperacion != null && Object2.IdArticuloOperacion != null))
			{
				if (Object1.IdArticuloOperacion != Object2.IdArticuloOperacion) equal = false;
			}
			else if ((Object1.IdArticuloOperacion == null ^ Object2.IdArticuloOperacion == null))
			{
				equal = false;
			}
			if ((Object1.IdSerieRecepcion != null && Object2.IdSerieRecepcion != null))
			{
				if (Object1.IdSerieRecepcion != Object2.IdSerieRecepcion) equal = false;
			}
			else if ((Object1.IdSerieRecepcion == null ^ Object2.IdSerieRecepcion == null))
			{
				equal = false;
			}
			if (!Object1.PermiteArticuloDest.Equals(Object2.PermiteArticuloDest)) equal = false;
			if (!Object1.PermiteArticuloDestCompra.Equals(Object2.PermiteArticuloDestCompra)) equal = false;
			if ((Object1.IdMoneda != null && Object2.IdMoneda != null))
			{
				if (Object1.IdMoneda != Object2.IdMoneda) equal = false;
			}
			else if ((Object1.IdMoneda == null ^ Object2.IdMoneda == null))
			{
				equal = false;
			}
			if ((Object1.IdCalendario.HasValue && Object2.IdCalendario.HasValue))
			{
				if (Object1.IdCalendario != Object2.IdCalendario) equal = false;
			}
			else if ((Object1.IdCalendario.HasValue ^ Object2.IdCalendario.HasValue))
			{
				equal = false;
			}
			if ((Object1.IdArticuloFacturaEstimada != null && Object2.IdArticuloFacturaEstimada != null))
			{
				if (Object1.IdArticuloFacturaEstimada != Object2.IdArticuloFacturaEstimada) equal = false;
			}
			else if ((Object1.IdArticuloFacturaEstimada == null ^ Object2.IdArticuloFacturaEstimada == null))
			{
				equal = false;
			}
			// UsarSSL is compared through Equals like the other flags, so a change in this setting
			// alone makes the objects unequal.
			if (!Object1.UsarSSL.Equals(Object2.UsarSSL)) equal = false;
			if ((Object1.IdSysAlmacenDefecto.HasValue && Object2.IdSysAlmacenDefecto.HasValue))
			{
				if (Object1.IdSysAlmacenDefecto != Object2.IdSysAlmacenDefecto) equal = false;
			}
			else if ((Object1.IdSysAlmacenDefecto.HasValue ^ Object2.IdSysAlmacenDefecto.HasValue))
			{
				equal = false;
			}
			if ((Object1.IdSysAlmacenImportacion.HasValue && Object2.IdSysAlmacenImportacion.HasValue))
			{
				if (Object1.IdSysAlmacenImportacion != Object2.IdSysAlmacenImportacion) equal = false;
			}
			else if ((Object1.IdSysAlmacenImportacion.HasValue ^ Object2.IdSysAlmacenImportacion.HasValue))
			{
				equal = false;
			}
			if ((Object1.IdSysAlmacenTransito.HasValue && Object2.IdSysAlmacenTransito.HasValue))
			{
				if (Object1.IdSysAlmacenTransito != Object2.IdSysAlmacenTransito) equal = false;
			}
			else if ((Object1.IdSysAlmacenTransito.HasValue ^ Object2.IdSysAlmacenTransito.HasValue))
			{
				equal = false;
			}
			if ((Object1.IdOperacionAtencionTelefonica.HasValue && Object2.IdOperacionAtencionTelefonica.HasValue))
			{
				if (Object1.IdOperacionAtencionTelefonica != Object2.IdOperacionAtencionTelefonica) equal = false;
			}
			else if ((Object1.IdOperacionAtencionTelefonica.HasValue ^ Object2.IdOperacionAtencionTelefonica.HasValue))
			{
				equal = false;
			}
			if ((Object1.IdFamiliaGastos != null && Object2.IdFamiliaGastos != null))
			{
				if (Object1.IdFamiliaGastos != Object2.IdFamiliaGastos) equal = false;
			}
			else if ((Object1.IdFamiliaGastos == null ^ Object2.IdFamiliaGastos == null))
			{
				equal = false;
			}
			// These series identifiers use the bare != operator with no explicit null branches.
			// For string or Nullable members that operator already treats two nulls as equal and
			// one null as unequal.
			if (Object1.IdSerieFacturacion != Object2.IdSerieFacturacion) equal = false;
			if (Object1.IdSerieFacturacionCompra != Object2.IdSerieFacturacionCompra) equal = false;
			if (Object1.IdSeriePedidos != Object2.IdSeriePedidos) equal = false;
			if (Object1.IdSeriePedidosCompra != Object2.IdSeriePedidosCompra) equal = false;
			if (Object1.IdSerieAlbaranes != Object2.IdSerieAlbaranes) equal = false;
			if (Object1.IdSerieAlbaranCompra != Object2.IdSerieAlbaranCompra) equal = false;
			if ((Object1.PorcentajeRetencion.HasValue && Object2.PorcentajeRetencion.HasValue))
			{
				if (Object1.PorcentajeRetencion != Object2.PorcentajeRetencion) equal = false;
			}
			else if ((Object1.PorcentajeRetencion.HasValue ^ Object2.PorcentajeRetencion.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaRetencionVentas.HasValue && Object2.CuentaRetencionVentas.HasValue))
			{
				if (Object1.CuentaRetencionVentas != Object2.CuentaRetencionVentas) equal = false;
			}
			else if ((Object1.CuentaRetencionVentas.HasValue ^ Object2.CuentaRetencionVentas.HasValue))
			{
				equal = false;
			}
			if ((Object1.CuentaRetencionCompras.HasValue && Object2.CuentaRetencionCompras.HasValue))
			{
				if (Object1.CuentaRetencionCompras != Object2.CuentaRetencionCompras) equal = false;
			}
			else if ((Object1.CuentaRetencionCompras.HasValue ^ Object2.CuentaRetencionCompras.HasValue))
			{
				equal = false;
			}
			// Both document-management and port settings must match exactly. The port is compared
			// through Equals, like the other non-null members.
			if (!Object1.TipoGestionDocumental.Equals(Object2.TipoGestionDocumental)) equal = false;
			if (!Object1.SMTPPort.Equals(Object2.SMTPPort)) equal = false;
			if ((Object1.IdFamiliaEnvase != null && Object2.IdFamiliaEnvase != null))
			{
				if (Object1.IdFamiliaEnvase != Object2.IdFamiliaEnvase) equal = false;
			}
			else if ((Object1.IdFamiliaEnvase == null ^ Object2.IdFamiliaEnvase == null))
			{
				equal = false;
			}
			if (!Object1.ModoFacturacionEstimada.Equals(Object2.ModoFacturacionEstimada)) equal = false;
			if (!Object1.ModoFacturacionCompraEstimada.Equals(Object2.ModoFacturacionCompraEstimada)) equal = false;
			if ((Object1.EmpresaEnlaceContable != null && Object2.EmpresaEnlaceContable != null))
			{
				if (Object1.EmpresaEnlaceContable != Object2.EmpresaEnlaceContable) equal = false;
			}
			else if ((Object1.EmpresaEnlaceContable == null ^ Object2.EmpresaEnlaceContable == null))
			{
				equal = false;
			}
			if (!Object1.PrecioCosteDesdeStock.Equals(Object2.PrecioCosteDesdeStock)) equal = false;
			if ((Object1.DominioAD != null && Object2.DominioAD != null))
			{
				if (Object1.DominioAD != Object2.DominioAD) equal = false;
			}
			else if ((Object1.DominioAD == null ^ Object2.DominioAD == null))
			{
				equal = false;
			}
			// Log level and the ERP formula lock are nullable, so an unset value never equals a
			// set one, whatever that set value is.
			if ((Object1.NivelLogs.HasValue && Object2.NivelLogs.HasValue))
			{
				if (Object1.NivelLogs != Object2.NivelLogs) equal = false;
			}
			else if ((Object1.NivelLogs.HasValue ^ Object2.NivelLogs.HasValue))
			{
				equal = false;
			}
			if ((Object1.BloqueaFormulaERP.HasValue && Object2.BloqueaFormulaERP.HasValue))
			{
				if (Object1.BloqueaFormulaERP != Object2.BloqueaFormulaERP) equal = false;
			}
			else if ((Object1.BloqueaFormulaERP.HasValue ^ Object2.BloqueaFormulaERP.HasValue))
			{
				equal = false;
			}
			// This is true only if no comparison above cleared the flag. Members not listed in
			// this method never affect the result.
			return equal;
		}
		
		#region IServiceProvide

        /// <summary>
        /// Browsable(false) hides the site from property grids. XmlIgnore and SoapIgnore keep it
        /// out of XML and SOAP serialization, because the host site is runtime context and not
        /// configuration data.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        [SoapIgnore()] 
        public ISite Site { get { return _site; } set { _site = value; } }

        /// <summary>
        /// The field: target puts NonSerialized on the event's hidden delegate field. Binary
        /// serialization then skips the subscriber list instead of trying to serialize the
        /// handlers' owners.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// parentCollection is cleared before Disposed is raised, so any handler already sees the
        /// entity detached from its collection. SuppressFinalize tells the runtime not to run a
        /// finalizer for this object once disposal has happened.
        /// </summary>
        public virtual void Dispose()
        {
            this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Follows the dispose pattern: the event is raised only on an explicit Dispose (disposing
        /// true), not on a finalizer path. Subclasses that override this should call the base
        /// method so that Disposed still fires.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Copying the delegate to a local means a handler that unsubscribes between the
                // null test and the call cannot cause a null invocation.
                EventHandler handler = Disposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        #endregion

		#region IEntityId<ConfiguracionKey> Implementation 

		/// <summary>
		/// Clave de negocio de la entidad.
		/// </summary>
		/// <remarks>Se implementa aquí la propiedad, solo es una declaración. Se puede modificar la clave heredando de la clase base.</remarks>
		[XmlIgnore()]
		public virtual ConfiguracionKey EntityId
		{
			// The key is created on first read from this entity. Later reads return the same
			// instance until the setter replaces it.
			get 
			{
				if (_entityId == null)
				{
					_entityId = new ConfiguracionKey(this);
				}
				return _entityId;
			}
			set 
			{
				// An assigned key is pointed back at this entity so that key and entity stay
				// paired. Assigning null clears the cache, and the next read then builds a fresh
				// key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

        #region EntityState Implementation


        [Browsable(false)] 
        [XmlIgnore()]
        public override EntityState EntityState
        {
            // The state is held in entityData and not in a field of this class, so code that
            // shares that holder sees the same value.
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
        }

        #endregion

        #region EntityTrackingKey Implementation

        [XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
                // Built only on first read: if IdConfiguracion prints as 7, the key is
                // "Configuracion|7". The result is cached, so changing IdConfiguracion afterwards
                // does not change the key unless it is set again.
                if (this.entityTrackingKey == null) this.entityTrackingKey = new System.Text.StringBuilder("Configuracion").Append("|").Append(this.IdConfiguracion.ToString()).ToString();
                return this.entityTrackingKey;
            }
            // A null assignment is ignored, so the cached key cannot be cleared through this
            // property. Once a value exists, it stays until another non-null value replaces it.
            set { if (value != null) this.entityTrackingKey = value; }
        }
        #endregion
    }
}
