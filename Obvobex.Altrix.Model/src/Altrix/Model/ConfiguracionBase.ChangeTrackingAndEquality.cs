/*
 * Provides change detection, a rebuild of the original state, and value equality for the
 * configuration entity. HasDataChanged compares the live fields in entityData with the snapshot
 * kept in _originalData. GetOriginalEntity rebuilds a new Configuracion from that snapshot through
 * CreateConfiguracion, or falls back to Clone when no snapshot exists. Both Equals overloads
 * screen their argument and then hand the content comparison to ValueEquals. GetHashCode folds
 * every property into one value with XOR. Any field added to the entity has to be added to
 * HasDataChanged, the CreateConfiguracion call and GetHashCode together, or those three members
 * will disagree.
 */
using System;





namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase base que implementa las propiedades y operaciones para la entidad Configuracion. En el código debería usar la
	/// clase Configuracion que es la que debe ser instanciada
	/// </summary>
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion, IEntityId<Obvobex.Altrix.Model.ConfiguracionKey>
	{

		/// <summary>
		/// Determina si el objeto a cambiado sus datos.
		/// </summary>
		public bool HasDataChanged()
		{
			// Every field is checked with no early exit. The result is true when at least one
			// field differs from the values kept in _originalData, and before the first
			// AcceptChanges the entity counts as changed.
			bool changed = false;
			// This null check must come first because every later line dereferences _originalData.
			// Without a snapshot there is nothing to compare against, so the method returns true
			// at once and reads no field.
			if (this._originalData == null)
				return true;
			
			// Plain fields use the != operator of their own type, and |= keeps a true from any
			// earlier field. Because every field is ORed in, the order of the checks never changes
			// the result.
			changed |= this.entityData.IdConfiguracion != this._originalData.IdConfiguracion;
			
			{ long? actual = this.entityData.CuentaCompras;
				// The braces give each nullable block its own scope, so every block can declare
				// locals named actual and original without clashing with the others.
				long? original = this._originalData.CuentaCompras;
				// This expansion treats two nullable values as equal only when both HasValue flags
				// match and the underlying values match. For example, actual null and original 0
				// give GetValueOrDefault 0 == 0, but HasValue false != true, so the field counts
				// as changed. Both null gives 0 == 0 and false == false, so it does not.
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaVentas;
				long? original = this._originalData.CuentaVentas;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaIVASoportado;
				long? original = this._originalData.CuentaIVASoportado;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaIVARepercutido;
				long? original = this._originalData.CuentaIVARepercutido;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaClientes;
				long? original = this._originalData.CuentaClientes;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaProveedores;
				long? original = this._originalData.CuentaProveedores;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaAbonoClientes;
				long? original = this._originalData.CuentaAbonoClientes;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaAbonoCompras;
				long? original = this._originalData.CuentaAbonoCompras;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			changed |= this.entityData.IdTipoIVAPortesVenta != this._originalData.IdTipoIVAPortesVenta;
			changed |= this.entityData.IdTipoIVAPortesCompra != this._originalData.IdTipoIVAPortesCompra;
			changed |= this.entityData.RutaContabilidad != this._originalData.RutaContabilidad;
			changed |= this.entityData.OrdenanteRecibo != this._originalData.OrdenanteRecibo;
			changed |= this.entityData.ExpedicionRecibo != this._originalData.ExpedicionRecibo;
			changed |= this.entityData.ValoracionStock != this._originalData.ValoracionStock;
			changed |= this.entityData.AvisoStockNegativo != this._originalData.AvisoStockNegativo;
			changed |= this.entityData.PermitirStockNegativo != this._originalData.PermitirStockNegativo;
			changed |= this.entityData.CopiasAlbaran != this._originalData.CopiasAlbaran;
			changed |= this.entityData.CopiasFactura != this._originalData.CopiasFactura;
			changed |= this.entityData.TextoIntroductorioOferta != this._originalData.TextoIntroductorioOferta;
			changed |= this.entityData.TextoCierreOfertas != this._originalData.TextoCierreOfertas;
			changed |= this.entityData.TextoIntroductorioContrato != this._originalData.TextoIntroductorioContrato;
			changed |= this.entityData.TextoCierreContrato != this._originalData.TextoCierreContrato;
			changed |= this.entityData.IdSysObject != this._originalData.IdSysObject;
			
			{ int? actual = this.entityData.IdTipoAlmacenDAP;
				int? original = this._originalData.IdTipoAlmacenDAP;
				// The same nullable rule applies to int?. A change from 7 to null compares
				// GetValueOrDefault 7 against 0, which differs, so the field is flagged even
				// before HasValue is checked.
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			changed |= this.entityData.RutaIntercambioContabilidad != this._originalData.RutaIntercambioContabilidad;
			changed |= this.entityData.TipoContabilidad != this._originalData.TipoContabilidad;
			changed |= this.entityData.IdArticuloTransporte != this._originalData.IdArticuloTransporte;
			changed |= this.entityData.IdArticuloComision != this._originalData.IdArticuloComision;
			changed |= this.entityData.SMTPServer != this._originalData.SMTPServer;
			changed |= this.entityData.DefaultEMailFrom != this._originalData.DefaultEMailFrom;
			changed |= this.entityData.UsuarioSMTP != this._originalData.UsuarioSMTP;
			changed |= this.entityData.PasswordSMTP != this._originalData.PasswordSMTP;
			changed |= this.entityData.CosteFijoArticulo != this._originalData.CosteFijoArticulo;
			changed |= this.entityData.PorcentajeGastosSeguros != this._originalData.PorcentajeGastosSeguros;
			changed |= this.entityData.SharePointSite != this._originalData.SharePointSite;
			changed |= this.entityData.SharePointDocLibrary != this._originalData.SharePointDocLibrary;
			changed |= this.entityData.URLEstadisticasAEAT != this._originalData.URLEstadisticasAEAT;
			changed |= this.entityData.PorcentajeGastosSegurosCompra != this._originalData.PorcentajeGastosSegurosCompra;
			changed |= this.entityData.IdIdiomaDefecto != this._originalData.IdIdiomaDefecto;
			changed |= this.entityData.IdIdiomaEsES != this._originalData.IdIdiomaEsES;
			changed |= this.entityData.IdIdiomaCaES != this._originalData.IdIdiomaCaES;
			changed |= this.entityData.IdIdiomaEnUS != this._originalData.IdIdiomaEnUS;
			changed |= this.entityData.PorcentajeGastosAranceles != this._originalData.PorcentajeGastosAranceles;
			changed |= this.entityData.SharedDocuments != this._originalData.SharedDocuments;
			changed |= this.entityData.IdArticuloOperacion != this._originalData.IdArticuloOperacion;
			changed |= this.entityData.IdSerieRecepcion != this._originalData.IdSerieRecepcion;
			changed |= this.entityData.PermiteArticuloDest != this._originalData.PermiteArticuloDest;
			changed |= this.entityData.PermiteArticuloDestCompra != this._originalData.PermiteArticuloDestCompra;
			changed |= this.entityData.IdMoneda != this._originalData.IdMoneda;
			
			{ long? actual = this.entityData.IdCalendario;
				long? original = this._originalData.IdCalendario;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			changed |= this.entityData.IdArticuloFacturaEstimada != this._originalData.IdArticuloFacturaEstimada;
			changed |= this.entityData.UsarSSL != this._originalData.UsarSSL;
			
			{ int? actual = this.entityData.IdSysAlmacenDefecto;
				int? original = this._originalData.IdSysAlmacenDefecto;
				// A change of IdSysAlmacenDefecto from 3 to null is caught by the value half of
				// the test, because 3 differs from the default 0. A change from null to 0 is
				// caught only by the HasValue half.
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ int? actual = this.entityData.IdSysAlmacenImportacion;
				int? original = this._originalData.IdSysAlmacenImportacion;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ int? actual = this.entityData.IdSysAlmacenTransito;
				int? original = this._originalData.IdSysAlmacenTransito;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ int? actual = this.entityData.IdOperacionAtencionTelefonica;
				int? original = this._originalData.IdOperacionAtencionTelefonica;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			changed |= this.entityData.IdFamiliaGastos != this._originalData.IdFamiliaGastos;
			changed |= this.entityData.IdSerieFacturacion != this._originalData.IdSerieFacturacion;
			changed |= this.entityData.IdSerieFacturacionCompra != this._originalData.IdSerieFacturacionCompra;
			changed |= this.entityData.IdSeriePedidos != this._originalData.IdSeriePedidos;
			changed |= this.entityData.IdSeriePedidosCompra != this._originalData.IdSeriePedidosCompra;
			changed |= this.entityData.IdSerieAlbaranes != this._originalData.IdSerieAlbaranes;
			changed |= this.entityData.IdSerieAlbaranCompra != this._originalData.IdSerieAlbaranCompra;
			
			{ decimal? actual = this.entityData.PorcentajeRetencion;
				decimal? original = this._originalData.PorcentajeRetencion;
				// Decimal == compares numeric value rather than scale. An original of 1.0m and a
				// current 1.00m therefore compare as unchanged, while null against 0m still counts
				// as changed because of HasValue.
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaRetencionVentas;
				long? original = this._originalData.CuentaRetencionVentas;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ long? actual = this.entityData.CuentaRetencionCompras;
				long? original = this._originalData.CuentaRetencionCompras;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			changed |= this.entityData.TipoGestionDocumental != this._originalData.TipoGestionDocumental;
			changed |= this.entityData.SMTPPort != this._originalData.SMTPPort;
			changed |= this.entityData.IdFamiliaEnvase != this._originalData.IdFamiliaEnvase;
			changed |= this.entityData.ModoFacturacionEstimada != this._originalData.ModoFacturacionEstimada;
			changed |= this.entityData.ModoFacturacionCompraEstimada != this._originalData.ModoFacturacionCompraEstimada;
			changed |= this.entityData.EmpresaEnlaceContable != this._originalData.EmpresaEnlaceContable;
			changed |= this.entityData.PrecioCosteDesdeStock != this._originalData.PrecioCosteDesdeStock;
			changed |= this.entityData.DominioAD != this._originalData.DominioAD;
			
			{ int? actual = this.entityData.NivelLogs;
				int? original = this._originalData.NivelLogs;
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			{ bool? actual = this.entityData.BloqueaFormulaERP;
				bool? original = this._originalData.BloqueaFormulaERP;
				// For bool?, GetValueOrDefault turns null into false. A null against false passes
				// the value test but fails the HasValue test, so moving a flag from null to false
				// is reported as a change.
				changed |= !(actual.GetValueOrDefault() == original.GetValueOrDefault() && actual.HasValue == original.HasValue); }
   				
				
			// The flag holds the OR of every per-field comparison made above. It is true if even
			// one field differs.
			return changed;
		}
		/// <summary>
		/// Devuelve la Entidad tal y como estaba antes de cambiar cualquiera de sus datos.
		/// Devuelve un objeto completamente nuevo con sus datos originales.
		/// </summary>
		public Obvobex.Altrix.Model.Configuracion GetOriginalEntity()
		{
			// With a snapshot present, the method builds a brand-new Configuracion through the
			// factory instead of reusing this instance. The arguments are positional and must
			// follow CreateConfiguracion's parameter order exactly, so two neighbouring fields of
			// the same type passed in swapped order would compile but rebuild the wrong values.
			if( _originalData != null )
        		return Obvobex.Altrix.Model.Configuracion.CreateConfiguracion(_originalData.IdConfiguracion, _originalData.CuentaCompras, _originalData.CuentaVentas, _originalData.CuentaIVASoportado, _originalData.CuentaIVARepercutido, _originalData.CuentaClientes, _originalData.CuentaProveedores, _originalData.CuentaAbonoClientes, _originalData.CuentaAbonoCompras, _originalData.IdTipoIVAPortesVenta, _originalData.IdTipoIVAPortesCompra, _originalData.RutaContabilidad, _originalData.OrdenanteRecibo, _originalData.ExpedicionRecibo, _originalData.ValoracionStock, _originalData.AvisoStockNegativo, _originalData.PermitirStockNegativo, _originalData.CopiasAlbaran, _originalData.CopiasFactura, _originalData.TextoIntroductorioOferta, _originalData.TextoCierreOfertas, _originalData.TextoIntroductorioContrato, _originalData.TextoCierreContrato, _originalData.IdSysObject, _originalData.IdTipoAlmacenDAP, _originalData.RutaIntercambioContabilidad, _originalData.TipoContabilidad, _originalData.IdArticuloTransporte, _originalData.IdArticuloComision, _originalData.SMTPServer, _originalData.DefaultEMailFrom, _originalData.UsuarioSMTP, _originalData.PasswordSMTP, _originalData.CosteFijoArticulo, _originalData.PorcentajeGastosSeguros, _originalData.SharePointSite, _originalData.SharePointDocLibrary, _originalData.URLEstadisticasAEAT, _originalData.PorcentajeGastosSegurosCompra, _originalData.IdIdiomaDefecto, _originalData.IdIdiomaEsES, _originalData.IdIdiomaCaES, _originalData.IdIdiomaEnUS, _originalData.PorcentajeGastosAranceles, _originalData.SharedDocuments, _originalData.IdArticuloOperacion, _originalData.IdSerieRecepcion, _originalData.PermiteArticuloDest, _originalData.PermiteArticuloDestCompra, _originalData.IdMoneda, _originalData.IdCalendario, _originalData.IdArticuloFacturaEstimada, _originalData.UsarSSL, _originalData.IdSysAlmacenDefecto, _originalData.IdSysAlmacenImportacion, _originalData.IdSysAlmacenTransito, _originalData.IdOperacionAtencionTelefonica, _originalData.IdFamiliaGastos, _originalData.IdSerieFacturacion, _originalData.IdSerieFacturacionCompra, _originalData.IdSeriePedidos, _originalData.IdSeriePedidosCompra, _originalData.IdSerieAlbaranes, _originalData.IdSerieAlbaranCompra, _originalData.PorcentajeRetencion, _originalData.CuentaRetencionVentas, _originalData.CuentaRetencionCompras, _originalData.TipoGestionDocumental, _originalData.SMTPPort, _originalData.IdFamiliaEnvase, _originalData.ModoFacturacionEstimada, _originalData.ModoFacturacionCompraEstimada, _originalData.EmpresaEnlaceContable, _originalData.PrecioCosteDesdeStock, _originalData.DominioAD, _originalData.NivelLogs, _originalData.BloqueaFormulaERP);
			
			// Without a snapshot, the current state stands in as the original and a clone of this
			// instance is returned. The explicit cast throws InvalidCastException if Clone returns
			// anything that is not a Configuracion.
			return (Obvobex.Altrix.Model.Configuracion)Clone();
		}


		/// <summary>
		/// Compara dos objetos por el valor de sus propiedades para determinar si son iguales.
		/// </summary>
		/// <param name="Object1">Objeto a comparar</param>
		/// <returns>true si tienen el mismo valor todas sus propiedades</returns>
		public override bool Equals(object Object1)
		{
        	// Primero comparamos referencias
			if (Object1 != null &&
				Object1 != System.DBNull.Value &&
				Object1 is Obvobex.Altrix.Model.ConfiguracionBase)
				// Y luego el contenido
                return ValueEquals(this, (Obvobex.Altrix.Model.ConfiguracionBase)Object1);

			// Reached for null, for DBNull.Value, or for any object that does not derive from
			// ConfiguracionBase. The "is" test accepts subclasses such as Configuracion, so a
			// derived instance can still reach ValueEquals.
			return false;
		}

		/// <summary>
		/// Calcula el código unico de este tipo de objetos.
		/// </summary>
		/// <returns>Código Hash</returns>
		public override int GetHashCode()
		{
			// Each nullable or reference property is first turned into a string, or string.Empty
			// when it has no value, and that string's hash is XORed in. Two fields with the same
			// string cancel each other: CuentaCompras and CuentaVentas both 5 contribute
			// "5".GetHashCode() twice, which XORs to 0, the same as both being null. The result
			// depends on mutable properties, so an instance used as a dictionary key must not be
			// edited while it is stored.
			int result = 
				this.IdConfiguracion.GetHashCode() ^
 				(CuentaCompras.HasValue ? CuentaCompras.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaVentas.HasValue ? CuentaVentas.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaIVASoportado.HasValue ? CuentaIVASoportado.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaIVARepercutido.HasValue ? CuentaIVARepercutido.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaClientes.HasValue ? CuentaClientes.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaProveedores.HasValue ? CuentaProveedores.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaAbonoClientes.HasValue ? CuentaAbonoClientes.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaAbonoCompras.HasValue ? CuentaAbonoCompras.ToString() : string.Empty).GetHashCode() ^ 
 				(IdTipoIVAPortesVenta == null ? string.Empty : IdTipoIVAPortesVenta.ToString()).GetHashCode() ^ 
 				(IdTipoIVAPortesCompra == null ? string.Empty : IdTipoIVAPortesCompra.ToString()).GetHashCode() ^ 
 				(RutaContabilidad == null ? string.Empty : RutaContabilidad.ToString()).GetHashCode() ^ 
 				(OrdenanteRecibo == null ? string.Empty : OrdenanteRecibo.ToString()).GetHashCode() ^ 
 				(ExpedicionRecibo == null ? string.Empty : ExpedicionRecibo.ToString()).GetHashCode() ^ 
				this.ValoracionStock.GetHashCode() ^
 				this.AvisoStockNegativo.GetHashCode() ^
 				this.PermitirStockNegativo.GetHashCode() ^
				this.CopiasAlbaran.GetHashCode() ^
				this.CopiasFactura.GetHashCode() ^
 				(TextoIntroductorioOferta == null ? string.Empty : TextoIntroductorioOferta.ToString()).GetHashCode() ^ 
 				(TextoCierreOfertas == null ? string.Empty : TextoCierreOfertas.ToString()).GetHashCode() ^ 
 				(TextoIntroductorioContrato == null ? string.Empty : TextoIntroductorioContrato.ToString()).GetHashCode() ^ 
 				(TextoCierreContrato == null ? string.Empty : TextoCierreContrato.ToString()).GetHashCode() ^ 
				this.IdSysObject.GetHashCode() ^
 				(IdTipoAlmacenDAP.HasValue ? IdTipoAlmacenDAP.ToString() : string.Empty).GetHashCode() ^ 
 				(RutaIntercambioContabilidad == null ? string.Empty : RutaIntercambioContabilidad.ToString()).GetHashCode() ^ 
				this.TipoContabilidad.GetHashCode() ^
 				(IdArticuloTransporte == null ? string.Empty : IdArticuloTransporte.ToString()).GetHashCode() ^ 
 				(IdArticuloComision == null ? string.Empty : IdArticuloComision.ToString()).GetHashCode() ^ 
 				(SMTPServer == null ? string.Empty : SMTPServer.ToString()).GetHashCode() ^ 
 				(DefaultEMailFrom == null ? string.Empty : DefaultEMailFrom.ToString()).GetHashCode() ^ 
 				(UsuarioSMTP == null ? string.Empty : UsuarioSMTP.ToString()).GetHashCode() ^ 
 				(PasswordSMTP == null ? string.Empty : PasswordSMTP.ToString()).GetHashCode() ^ 
				this.CosteFijoArticulo.GetHashCode() ^
				this.PorcentajeGastosSeguros.GetHashCode() ^
 				(SharePointSite == null ? string.Empty : SharePointSite.ToString()).GetHashCode() ^ 
 				(SharePointDocLibrary == null ? string.Empty : SharePointDocLibrary.ToString()).GetHashCode() ^ 
 				(URLEstadisticasAEAT == null ? string.Empty : URLEstadisticasAEAT.ToString()).GetHashCode() ^ 
				this.PorcentajeGastosSegurosCompra.GetHashCode() ^
 				(IdIdiomaDefecto == null ? string.Empty : IdIdiomaDefecto.ToString()).GetHashCode() ^ 
 				(IdIdiomaEsES == null ? string.Empty : IdIdiomaEsES.ToString()).GetHashCode() ^ 
 				(IdIdiomaCaES == null ? string.Empty : IdIdiomaCaES.ToString()).GetHashCode() ^ 
 				(IdIdiomaEnUS == null ? string.Empty : IdIdiomaEnUS.ToString()).GetHashCode() ^ 
				this.PorcentajeGastosAranceles.GetHashCode() ^
 				(SharedDocuments == null ? string.Empty : SharedDocuments.ToString()).GetHashCode() ^ 
 				(IdArticuloOperacion == null ? string.Empty : IdArticuloOperacion.ToString()).GetHashCode() ^ 
 				(IdSerieRecepcion == null ? string.Empty : IdSerieRecepcion.ToString()).GetHashCode() ^ 
 				this.PermiteArticuloDest.GetHashCode() ^
 				this.PermiteArticuloDestCompra.GetHashCode() ^
 				(IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode() ^ 
 				(IdCalendario.HasValue ? IdCalendario.ToString() : string.Empty).GetHashCode() ^ 
 				(IdArticuloFacturaEstimada == null ? string.Empty : IdArticuloFacturaEstimada.ToString()).GetHashCode() ^ 
 				this.UsarSSL.GetHashCode() ^
 				(IdSysAlmacenDefecto.HasValue ? IdSysAlmacenDefecto.ToString() : string.Empty).GetHashCode() ^ 
 				(IdSysAlmacenImportacion.HasValue ? IdSysAlmacenImportacion.ToString() : string.Empty).GetHashCode() ^ 
 				(IdSysAlmacenTransito.HasValue ? IdSysAlmacenTransito.ToString() : string.Empty).GetHashCode() ^ 
 				(IdOperacionAtencionTelefonica.HasValue ? IdOperacionAtencionTelefonica.ToString() : string.Empty).GetHashCode() ^ 
 				(IdFamiliaGastos == null ? string.Empty : IdFamiliaGastos.ToString()).GetHashCode() ^ 
 				(IdSerieFacturacion == null ? string.Empty : IdSerieFacturacion.ToString()).GetHashCode() ^ 
 				(IdSerieFacturacionCompra == null ? string.Empty : IdSerieFacturacionCompra.ToString()).GetHashCode() ^ 
 				(IdSeriePedidos == null ? string.Empty : IdSeriePedidos.ToString()).GetHashCode() ^ 
 				(IdSeriePedidosCompra == null ? string.Empty : IdSeriePedidosCompra.ToString()).GetHashCode() ^ 
 				(IdSerieAlbaranes == null ? string.Empty : IdSerieAlbaranes.ToString()).GetHashCode() ^ 
 				(IdSerieAlbaranCompra == null ? string.Empty : IdSerieAlbaranCompra.ToString()).GetHashCode() ^ 
 				(PorcentajeRetencion.HasValue ? PorcentajeRetencion.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaRetencionVentas.HasValue ? CuentaRetencionVentas.ToString() : string.Empty).GetHashCode() ^ 
 				(CuentaRetencionCompras.HasValue ? CuentaRetencionCompras.ToString() : string.Empty).GetHashCode() ^ 
				this.TipoGestionDocumental.GetHashCode() ^
				this.SMTPPort.GetHashCode() ^
 				(IdFamiliaEnvase == null ? string.Empty : IdFamiliaEnvase.ToString()).GetHashCode() ^ 
				this.ModoFacturacionEstimada.GetHashCode() ^
				this.ModoFacturacionCompraEstimada.GetHashCode() ^
 				(EmpresaEnlaceContable == null ? string.Empty : EmpresaEnlaceContable.ToString()).GetHashCode() ^ 
 				this.PrecioCosteDesdeStock.GetHashCode() ^
 				(DominioAD == null ? string.Empty : DominioAD.ToString()).GetHashCode() ^ 
 				(NivelLogs.HasValue ? NivelLogs.ToString() : string.Empty).GetHashCode() ^ 
 				(BloqueaFormulaERP.HasValue ? BloqueaFormulaERP.ToString() : string.Empty).GetHashCode() 
 				;
			// The value combines every property, including both SMTP credential fields, so editing
			// any setting yields a different hash.
			return result;
		}

		/// <summary>
		/// Compara dos objetos por el valor de sus propiedades para determinar si son iguales.
		/// </summary>
		/// <param name="toObject">Objeto a comparar</param>
		/// <returns>true si tienen el mismo valor todas sus propiedades</returns>
		public virtual bool Equals(ConfiguracionBase toObject)
		{
			// A null argument returns false here instead of reaching ValueEquals, matching what
			// Equals(object) does for null.
			if (toObject == null)
				return false;
			
    		// The comparison passes this as the first argument to ValueEquals, the same helper
    		// Equals(object) uses. Both overloads therefore agree whenever the argument is a
    		// non-null ConfiguracionBase.
    		return ValueEquals(this, toObject);
		}


	} // ConfiguracionBase

} // Obvobex.Altrix.Model
