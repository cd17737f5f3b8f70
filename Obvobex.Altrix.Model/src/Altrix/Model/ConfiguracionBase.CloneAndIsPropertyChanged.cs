/*
 * Copies a Configuracion entity and tracks edits against a saved snapshot of its data. The
 * protected Copy(IDictionary) does the copying, and the public Copy(), Clone() and
 * Clone(IDictionary) all call it. It builds a new Configuracion and records it in a map from
 * source object to copy. It then copies every column, reuses or copies each related entity through
 * that shared map, and finally copies custom fields and EntityState. AcceptChanges saves a clone
 * of entityData into _originalData, CancelChanges restores entityData from it, and
 * IsPropertyChanged compares the two column by column.
 */
using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection.Emit;
using UTF8Encoding = System.Text.UTF8Encoding;
using ReflectionPermission = System.Security.Permissions.ReflectionPermission;
using ReflectionPermissionFlag  = System.Security.Permissions.ReflectionPermissionFlag;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a Configuracion.
	/// </summary>
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion, IEntityId<ConfiguracionKey>
	{
		#region Custom Code

		/// <summary>
		/// Create a copy of the entity.
		/// </summary>
		/// <param name="existingCopies">A collection of entities and their copies</param>
		protected virtual Configuracion Copy( IDictionary existingCopies )
		{
			// A null map means this is the top of a copy, so a fresh Hashtable starts the
			// object-to-copy table. Hashtable matches keys with each object's Equals and
			// GetHashCode, so objects that compare equal share one entry.
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			// Always creates the concrete Configuracion type, so a source of any class derived
			// from it is copied as a plain Configuracion.
			Configuracion copy = new Configuracion();
			// The copy is registered before any related entity is copied, so a relation that leads
			// back to this object finds this copy instead of starting another. If this object is
			// already a key, the existing entry is kept and this new copy is not recorded.
			if ( !existingCopies.Contains( this ) )
				existingCopies.Add( this, copy );
			// Entity events on the copy stay off while the setters below run, and are turned back
			// on at the end of the method.
			copy.SuppressEntityEvents = true;
			copy.IdConfiguracion = this.IdConfiguracion;
			// The original key is carried over along with the current one, so the copy still holds
			// the key the source was loaded with even after IdConfiguracion has been edited.
			copy.OriginalIdConfiguracion = this.OriginalIdConfiguracion;
			// Each column goes through its public setter. A new column needs a line here and a
			// case in IsPropertyChanged; without them the copy keeps Configuracion's default for
			// it and the check returns false.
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

			// Each relation follows the same pattern. If the source has no related object, the
			// condition fails and MakeCopyOf(null, map) returns null, so null stays null. If the
			// related object is already in the map, its earlier copy is reused, so a shared object
			// stays shared. Otherwise MakeCopyOf copies it, passing the map along. The `as` cast
			// gives null if the map holds an object of another type.
			if (this.IdSysAlmacenDefectoSource != null && existingCopies.Contains( this.IdSysAlmacenDefectoSource )) copy.IdSysAlmacenDefectoSource = existingCopies[ this.IdSysAlmacenDefectoSource ] as Model.Almacen;
			else copy.IdSysAlmacenDefectoSource = MakeCopyOf( this.IdSysAlmacenDefectoSource, existingCopies ) as Model.Almacen;
			if (this.IdSysAlmacenImportacionSource != null && existingCopies.Contains( this.IdSysAlmacenImportacionSource )) copy.IdSysAlmacenImportacionSource = existingCopies[ this.IdSysAlmacenImportacionSource ] as Model.Almacen;
			else copy.IdSysAlmacenImportacionSource = MakeCopyOf( this.IdSysAlmacenImportacionSource, existingCopies ) as Model.Almacen;
			if (this.IdSysAlmacenTransitoSource != null && existingCopies.Contains( this.IdSysAlmacenTransitoSource )) copy.IdSysAlmacenTransitoSource = existingCopies[ this.IdSysAlmacenTransitoSource ] as Model.Almacen;
			else copy.IdSysAlmacenTransitoSource = MakeCopyOf( this.IdSysAlmacenTransitoSource, existingCopies ) as Model.Almacen;
			// Four Articulos relations follow. Suppose the same Articulos object sits behind both
			// IdArticuloComisionSource and IdArticuloOperacionSource. The first is copied at its
			// line, and the second reuses that copy only if the Articulos clone registers itself
			// in the map the way this Copy does.
			if (this.IdArticuloFacturaEstimadaSource != null && existingCopies.Contains( this.IdArticuloFacturaEstimadaSource )) copy.IdArticuloFacturaEstimadaSource = existingCopies[ this.IdArticuloFacturaEstimadaSource ] as Model.Articulos;
			else copy.IdArticuloFacturaEstimadaSource = MakeCopyOf( this.IdArticuloFacturaEstimadaSource, existingCopies ) as Model.Articulos;
			// Calendario, Familias and the other single relations below take the same
			// reuse-or-copy path. The null check comes first in the condition, so a null source
			// never reaches the Contains call.
			if (this.IdCalendarioSource != null && existingCopies.Contains( this.IdCalendarioSource )) copy.IdCalendarioSource = existingCopies[ this.IdCalendarioSource ] as Model.Calendario;
			else copy.IdCalendarioSource = MakeCopyOf( this.IdCalendarioSource, existingCopies ) as Model.Calendario;
			if (this.IdFamiliaGastosSource != null && existingCopies.Contains( this.IdFamiliaGastosSource )) copy.IdFamiliaGastosSource = existingCopies[ this.IdFamiliaGastosSource ] as Model.Familias;
			else copy.IdFamiliaGastosSource = MakeCopyOf( this.IdFamiliaGastosSource, existingCopies ) as Model.Familias;
			if (this.IdFamiliaEnvaseSource != null && existingCopies.Contains( this.IdFamiliaEnvaseSource )) copy.IdFamiliaEnvaseSource = existingCopies[ this.IdFamiliaEnvaseSource ] as Model.Familias;
			else copy.IdFamiliaEnvaseSource = MakeCopyOf( this.IdFamiliaEnvaseSource, existingCopies ) as Model.Familias;
			if (this.IdArticuloComisionSource != null && existingCopies.Contains( this.IdArticuloComisionSource )) copy.IdArticuloComisionSource = existingCopies[ this.IdArticuloComisionSource ] as Model.Articulos;
			else copy.IdArticuloComisionSource = MakeCopyOf( this.IdArticuloComisionSource, existingCopies ) as Model.Articulos;
			if (this.IdArticuloOperacionSource != null && existingCopies.Contains( this.IdArticuloOperacionSource )) copy.IdArticuloOperacionSource = existingCopies[ this.IdArticuloOperacionSource ] as Model.Articulos;
			else copy.IdArticuloOperacionSource = MakeCopyOf( this.IdArticuloOperacionSource, existingCopies ) as Model.Articulos;
			if (this.IdArticuloTransporteSource != null && existingCopies.Contains( this.IdArticuloTransporteSource )) copy.IdArticuloTransporteSource = existingCopies[ this.IdArticuloTransporteSource ] as Model.Articulos;
			else copy.IdArticuloTransporteSource = MakeCopyOf( this.IdArticuloTransporteSource, existingCopies ) as Model.Articulos;
			// The four Idiomas relations can point to one language object. With the shared map
			// they end up with one copy instead of four.
			if (this.IdIdiomaDefectoSource != null && existingCopies.Contains( this.IdIdiomaDefectoSource )) copy.IdIdiomaDefectoSource = existingCopies[ this.IdIdiomaDefectoSource ] as Model.Idiomas;
			else copy.IdIdiomaDefectoSource = MakeCopyOf( this.IdIdiomaDefectoSource, existingCopies ) as Model.Idiomas;
			if (this.IdIdiomaEsESSource != null && existingCopies.Contains( this.IdIdiomaEsESSource )) copy.IdIdiomaEsESSource = existingCopies[ this.IdIdiomaEsESSource ] as Model.Idiomas;
			else copy.IdIdiomaEsESSource = MakeCopyOf( this.IdIdiomaEsESSource, existingCopies ) as Model.Idiomas;
			if (this.IdIdiomaCaESSource != null && existingCopies.Contains( this.IdIdiomaCaESSource )) copy.IdIdiomaCaESSource = existingCopies[ this.IdIdiomaCaESSource ] as Model.Idiomas;
			else copy.IdIdiomaCaESSource = MakeCopyOf( this.IdIdiomaCaESSource, existingCopies ) as Model.Idiomas;
			if (this.IdIdiomaEnUSSource != null && existingCopies.Contains( this.IdIdiomaEnUSSource )) copy.IdIdiomaEnUSSource = existingCopies[ this.IdIdiomaEnUSSource ] as Model.Idiomas;
			else copy.IdIdiomaEnUSSource = MakeCopyOf( this.IdIdiomaEnUSSource, existingCopies ) as Model.Idiomas;
			if (this.IdMonedaSource != null && existingCopies.Contains( this.IdMonedaSource )) copy.IdMonedaSource = existingCopies[ this.IdMonedaSource ] as Model.Monedas;
			else copy.IdMonedaSource = MakeCopyOf( this.IdMonedaSource, existingCopies ) as Model.Monedas;
			// The Operacion relation is copied the same way. Whether that object brings its own
			// relations along depends on which clone interface it implements.
			if (this.IdOperacionAtencionTelefonicaSource != null && existingCopies.Contains( this.IdOperacionAtencionTelefonicaSource )) copy.IdOperacionAtencionTelefonicaSource = existingCopies[ this.IdOperacionAtencionTelefonicaSource ] as Model.Operacion;
			else copy.IdOperacionAtencionTelefonicaSource = MakeCopyOf( this.IdOperacionAtencionTelefonicaSource, existingCopies ) as Model.Operacion;
			// Eight Series relations follow. As with the languages, a series used for more than
			// one document type is copied once when its clone records itself in the map.
			if (this.IdSerieRecepcionSource != null && existingCopies.Contains( this.IdSerieRecepcionSource )) copy.IdSerieRecepcionSource = existingCopies[ this.IdSerieRecepcionSource ] as Model.Series;
			else copy.IdSerieRecepcionSource = MakeCopyOf( this.IdSerieRecepcionSource, existingCopies ) as Model.Series;
			if (this.IdSerieAlbaranCompraSource != null && existingCopies.Contains( this.IdSerieAlbaranCompraSource )) copy.IdSerieAlbaranCompraSource = existingCopies[ this.IdSerieAlbaranCompraSource ] as Model.Series;
			else copy.IdSerieAlbaranCompraSource = MakeCopyOf( this.IdSerieAlbaranCompraSource, existingCopies ) as Model.Series;
			if (this.IdSerieAlbaranesSource != null && existingCopies.Contains( this.IdSerieAlbaranesSource )) copy.IdSerieAlbaranesSource = existingCopies[ this.IdSerieAlbaranesSource ] as Model.Series;
			else copy.IdSerieAlbaranesSource = MakeCopyOf( this.IdSerieAlbaranesSource, existingCopies ) as Model.Series;
			if (this.IdSerieFacturacionSource != null && existingCopies.Contains( this.IdSerieFacturacionSource )) copy.IdSerieFacturacionSource = existingCopies[ this.IdSerieFacturacionSource ] as Model.Series;
			else copy.IdSerieFacturacionSource = MakeCopyOf( this.IdSerieFacturacionSource, existingCopies ) as Model.Series;
			if (this.IdSerieFacturacionCompraSource != null && existingCopies.Contains( this.IdSerieFacturacionCompraSource )) copy.IdSerieFacturacionCompraSource = existingCopies[ this.IdSerieFacturacionCompraSource ] as Model.Series;
			else copy.IdSerieFacturacionCompraSource = MakeCopyOf( this.IdSerieFacturacionCompraSource, existingCopies ) as Model.Series;
			if (this.IdSeriePedidosSource != null && existingCopies.Contains( this.IdSeriePedidosSource )) copy.IdSeriePedidosSource = existingCopies[ this.IdSeriePedidosSource ] as Model.Series;
			else copy.IdSeriePedidosSource = MakeCopyOf( this.IdSeriePedidosSource, existingCopies ) as Model.Series;
			if (this.IdSeriePedidosCompraSource != null && existingCopies.Contains( this.IdSeriePedidosCompraSource )) copy.IdSeriePedidosCompraSource = existingCopies[ this.IdSeriePedidosCompraSource ] as Model.Series;
			else copy.IdSeriePedidosCompraSource = MakeCopyOf( this.IdSeriePedidosCompraSource, existingCopies ) as Model.Series;
			// Both TipoAlmacen and TipoIVA relations go through MakeCopyOf as well, which throws
			// NotSupportedException if the related object implements neither clone interface.
			if (this.IdTipoAlmacenDAPSource != null && existingCopies.Contains( this.IdTipoAlmacenDAPSource )) copy.IdTipoAlmacenDAPSource = existingCopies[ this.IdTipoAlmacenDAPSource ] as Model.TipoAlmacen;
			else copy.IdTipoAlmacenDAPSource = MakeCopyOf( this.IdTipoAlmacenDAPSource, existingCopies ) as Model.TipoAlmacen;
			if (this.IdTipoIVAPortesVentaSource != null && existingCopies.Contains( this.IdTipoIVAPortesVentaSource )) copy.IdTipoIVAPortesVentaSource = existingCopies[ this.IdTipoIVAPortesVentaSource ] as Model.TipoIVA;
			else copy.IdTipoIVAPortesVentaSource = MakeCopyOf( this.IdTipoIVAPortesVentaSource, existingCopies ) as Model.TipoIVA;
			if (this.IdTipoIVAPortesCompraSource != null && existingCopies.Contains( this.IdTipoIVAPortesCompraSource )) copy.IdTipoIVAPortesCompraSource = existingCopies[ this.IdTipoIVAPortesCompraSource ] as Model.TipoIVA;
			else copy.IdTipoIVAPortesCompraSource = MakeCopyOf( this.IdTipoIVAPortesCompraSource, existingCopies ) as Model.TipoIVA;

			// Custom fields are copied after the typed properties, by name through
			// SetPropertyValue. Each key is turned into a string first, and each value is passed
			// as it is.
			foreach ( DictionaryEntry item in CustomFields )
			{
				copy.SetPropertyValue( item.Key.ToString(), item.Value );
			}
			// EntityState is assigned after every property and relation, so nothing later in this
			// method overwrites it, and the copy reports the source's state.
			copy.EntityState = EntityState;
			// Events are turned back on only after the copy is complete, so nothing sees a
			// half-filled copy through those events.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Create a copy of the entity.
		/// </summary>
		/// <returns></returns>
		public virtual Configuracion Copy()
		{
			// Passing null makes Copy build a new Hashtable, so each call starts a separate copy
			// that shares no map with any other.
			return this.Copy( ( IDictionary )null );
		}

		#endregion
		#region ICloneable Members

		/// <summary>
		/// Create a copy of the entity.
		/// </summary>
		public object Clone()
		{
			// Returns the same result as Copy(), typed as object to fit ICloneable. A caller of
			// this overload cannot supply a map.
			return this.Copy( ( IDictionary )null );
		}

		#endregion

		#region IClonableEx Members

		/// <summary>
		/// Create a copy of the entity.
		/// </summary>
		/// <param name="existingCopies">A collection of entities and their copies</param>
		/// <returns></returns>
		public object Clone( IDictionary existingCopies )
		{
			// A parent entity copying its own graph can pass its map here, so this Configuracion
			// joins that copy and reuses objects that were already copied. MakeCopyOf reaches this
			// method through ICloneableEx.
			return this.Copy( existingCopies );
		}

		#endregion
		#region MakeCopyOf

		/// <summary>
		/// Returns a copy of the specified object, or null if the object is null.
		/// Throws if the object does not support ICloneable.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf( object x )
		{
			// A null input gives null, and the type checks are never reached.
			if ( x == null )
				return null;
			else if ( x is ICloneable )
			{
				// Plain ICloneable copying: whatever the object's own Clone returns is handed back
				// unchanged.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException( "Object Does Not Implement the ICloneable Interface." );
		}

		/// <summary>
		/// Returns a copy of the specified object, or null if the object is null.
		/// Objects supporting ICloneableEx are copied using the existing copies collection.
		/// Throws if the object supports neither ICloneableEx nor ICloneable.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			// Same null rule as the one-argument overload; the map is not touched.
			if ( x == null )
				return null;
			else if ( x is ICloneableEx )
			{
				// ICloneableEx is tested first so the shared map goes along, which keeps shared
				// objects and cycles pointing at one copy.
				return ((ICloneableEx)x).Clone( existingCopies );
			}
			else if ( x is ICloneable )
			{
				// The fallback drops the map, so objects reached through this one are not matched
				// against copies made elsewhere in the same graph.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException( "Object Does Not Implement the ICloneable or IClonableEx Interface." );
		}

		#endregion
		#region DeepCopy
		/// <summary>
		/// This method implements a "true" copy functionality by instantiating a new object graph.
		/// </summary>
		/// <returns></returns>
		public virtual Configuracion DeepCopy()
		{
			// Hands the whole job to EntityHelper.Clone and does not use the Copy path or any
			// existing-copies map. The `as` cast passes null if this object is not a
			// Configuracion.
			return EntityHelper.Clone<Configuracion>(this as Configuracion);
		}

		#endregion

		/// <summary>
		/// Cancels any changes made to the entities data by returing the object to
		/// it's original state or, in the case of a new object, resets the object
		/// to defaults.
		/// </summary>
		public override void CancelChanges()
		{
			// The IEditableObject cancel runs before entityData is replaced, so any edit it undoes
			// happens first, and the data is then reset from the snapshot.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// Clears entityData first, so both branches below assign a fresh value.
			entityData = null;
			if ( _originalData != null )
			{
				// Restores from a Clone of the snapshot instead of assigning _originalData itself,
				// so later edits are not made through the snapshot reference. If the clone is not
				// a ConfiguracionEntityData, the `as` cast leaves entityData null.
				entityData = _originalData.Clone() as ConfiguracionBase.ConfiguracionEntityData;
			}
			else
			{
				// With no snapshot, because AcceptChanges was never called, the data falls back to
				// a new ConfiguracionEntityData with its default values.
				entityData = new ConfiguracionEntityData();
			}
		}

		/// <summary>
		/// This method commits a copy of the entity's current data values to the original copy.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class finishes its part of accepting before the new snapshot is taken.
			base.AcceptChanges();
			// Because the field is cleared before the clone, a Clone call that throws leaves
			// _originalData null, and IsPropertyChanged then reports every column as changed.
			_originalData = null;
			// The snapshot is a Clone of the current data. From here IsPropertyChanged compares
			// later edits against these values, and CancelChanges returns to them.
			_originalData = ((ConfiguracionEntityData)entityData).Clone() as ConfiguracionBase.ConfiguracionEntityData;
		}

		/// <summary>
		/// Determines if the specified column value differs from its original value
		/// </summary>
		/// <param name="column">The column to query</param>
		/// <returns>True if changed, False otherwise</returns>
		public bool IsPropertyChanged(ConfiguracionColumn column)
		{
			// Before the first AcceptChanges there is no snapshot and the entity counts as
			// changed. A column with no case returns false.
			if (_originalData == null) return true;
			// Each case compares the current value with the snapshot using the field type's !=
			// operator. A column edited from value A to B and then back to A counts as unchanged,
			// because only the values are compared and not the history of edits.
			switch (column)
			{
				// A change here means the key column no longer matches the snapshot.
				// OriginalIdConfiguracion has no case of its own.
				case ConfiguracionColumn.IdConfiguracion:
					return entityData.IdConfiguracion != _originalData.IdConfiguracion;
				case ConfiguracionColumn.CuentaCompras:
					return entityData.CuentaCompras != _originalData.CuentaCompras;
				case ConfiguracionColumn.CuentaVentas:
					return entityData.CuentaVentas != _originalData.CuentaVentas;
				case ConfiguracionColumn.CuentaIVASoportado:
					return entityData.CuentaIVASoportado != _originalData.CuentaIVASoportado;
				case ConfiguracionColumn.CuentaIVARepercutido:
					return entityData.CuentaIVARepercutido != _originalData.CuentaIVARepercutido;
				case ConfiguracionColumn.CuentaClientes:
					return entityData.CuentaClientes != _originalData.CuentaClientes;
				case ConfiguracionColumn.CuentaProveedores:
					return entityData.CuentaProveedores != _originalData.CuentaProveedores;
				case ConfiguracionColumn.CuentaAbonoClientes:
					return entityData.CuentaAbonoClientes != _originalData.CuentaAbonoClientes;
				case ConfiguracionColumn.CuentaAbonoCompras:
					return entityData.CuentaAbonoCompras != _originalData.CuentaAbonoCompras;
				case ConfiguracionColumn.IdTipoIVAPortesVenta:
					return entityData.IdTipoIVAPortesVenta != _originalData.IdTipoIVAPortesVenta;
				case ConfiguracionColumn.IdTipoIVAPortesCompra:
					return entityData.IdTipoIVAPortesCompra != _originalData.IdTipoIVAPortesCompra;
				case ConfiguracionColumn.RutaContabilidad:
					return entityData.RutaContabilidad != _originalData.RutaContabilidad;
				case ConfiguracionColumn.OrdenanteRecibo:
					return entityData.OrdenanteRecibo != _originalData.OrdenanteRecibo;
				case ConfiguracionColumn.ExpedicionRecibo:
					return entityData.ExpedicionRecibo != _originalData.ExpedicionRecibo;
				case ConfiguracionColumn.ValoracionStock:
					return entityData.ValoracionStock != _originalData.ValoracionStock;
				case ConfiguracionColumn.AvisoStockNegativo:
					return entityData.AvisoStockNegativo != _originalData.AvisoStockNegativo;
				case ConfiguracionColumn.PermitirStockNegativo:
					return entityData.PermitirStockNegativo != _originalData.PermitirStockNegativo;
				case ConfiguracionColumn.CopiasAlbaran:
					return entityData.CopiasAlbaran != _originalData.CopiasAlbaran;
				case ConfiguracionColumn.CopiasFactura:
					return entityData.CopiasFactura != _originalData.CopiasFactura;
				case ConfiguracionColumn.TextoIntroductorioOferta:
					return entityData.TextoIntroductorioOferta != _originalData.TextoIntroductorioOferta;
				case ConfiguracionColumn.TextoCierreOfertas:
					return entityData.TextoCierreOfertas != _originalData.TextoCierreOfertas;
				case ConfiguracionColumn.TextoIntroductorioContrato:
					return entityData.TextoIntroductorioContrato != _originalData.TextoIntroductorioContrato;
				case ConfiguracionColumn.TextoCierreContrato:
					return entityData.TextoCierreContrato != _originalData.TextoCierreContrato;
				case ConfiguracionColumn.IdSysObject:
					return entityData.IdSysObject != _originalData.IdSysObject;
				case ConfiguracionColumn.IdTipoAlmacenDAP:
					return entityData.IdTipoAlmacenDAP != _originalData.IdTipoAlmacenDAP;
				case ConfiguracionColumn.RutaIntercambioContabilidad:
					return entityData.RutaIntercambioContabilidad != _originalData.RutaIntercambioContabilidad;
				case ConfiguracionColumn.TipoContabilidad:
					return entityData.TipoContabilidad != _originalData.TipoContabilidad;
				case ConfiguracionColumn.IdArticuloTransporte:
					return entityData.IdArticuloTransporte != _originalData.IdArticuloTransporte;
				case ConfiguracionColumn.IdArticuloComision:
					return entityData.IdArticuloComision != _originalData.IdArticuloComision;
				case ConfiguracionColumn.SMTPServer:
					return entityData.SMTPServer != _originalData.SMTPServer;
				case ConfiguracionColumn.DefaultEMailFrom:
					return entityData.DefaultEMailFrom != _originalData.DefaultEMailFrom;
				case ConfiguracionColumn.UsuarioSMTP:
					return entityData.UsuarioSMTP != _originalData.UsuarioSMTP;
				// Stored SMTP settings are compared like any other column, by comparing the
				// current value with the snapshot value.
				case ConfiguracionColumn.PasswordSMTP:
					return entityData.PasswordSMTP != _originalData.PasswordSMTP;
				case ConfiguracionColumn.CosteFijoArticulo:
					return entityData.CosteFijoArticulo != _originalData.CosteFijoArticulo;
				case ConfiguracionColumn.PorcentajeGastosSeguros:
					return entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros;
				case ConfiguracionColumn.SharePointSite:
					return entityData.SharePointSite != _originalData.SharePointSite;
				case ConfiguracionColumn.SharePointDocLibrary:
					return entityData.SharePointDocLibrary != _originalData.SharePointDocLibrary;
				case ConfiguracionColumn.URLEstadisticasAEAT:
					return entityData.URLEstadisticasAEAT != _originalData.URLEstadisticasAEAT;
				case ConfiguracionColumn.PorcentajeGastosSegurosCompra:
					return entityData.PorcentajeGastosSegurosCompra != _originalData.PorcentajeGastosSegurosCompra;
				case ConfiguracionColumn.IdIdiomaDefecto:
					return entityData.IdIdiomaDefecto != _originalData.IdIdiomaDefecto;
				case ConfiguracionColumn.IdIdiomaEsES:
					return entityData.IdIdiomaEsES != _originalData.IdIdiomaEsES;
				case ConfiguracionColumn.IdIdiomaCaES:
					return entityData.IdIdiomaCaES != _originalData.IdIdiomaCaES;
				case ConfiguracionColumn.IdIdiomaEnUS:
					return entityData.IdIdiomaEnUS != _originalData.IdIdiomaEnUS;
				case ConfiguracionColumn.PorcentajeGastosAranceles:
					return entityData.PorcentajeGastosAranceles != _originalData.PorcentajeGastosAranceles;
				case ConfiguracionColumn.SharedDocuments:
					return entityData.SharedDocuments != _originalData.SharedDocuments;
				case ConfiguracionColumn.IdArticuloOperacion:
					return entityData.IdArticuloOperacion != _originalData.IdArticuloOperacion;
				case ConfiguracionColumn.IdSerieRecepcion:
					return entityData.IdSerieRecepcion != _originalData.IdSerieRecepcion;
				case ConfiguracionColumn.PermiteArticuloDest:
					return entityData.PermiteArticuloDest != _originalData.PermiteArticuloDest;
				case ConfiguracionColumn.PermiteArticuloDestCompra:
					return entityData.PermiteArticuloDestCompra != _originalData.PermiteArticuloDestCompra;
				case ConfiguracionColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ConfiguracionColumn.IdCalendario:
					return entityData.IdCalendario != _originalData.IdCalendario;
				case ConfiguracionColumn.IdArticuloFacturaEstimada:
					return entityData.IdArticuloFacturaEstimada != _originalData.IdArticuloFacturaEstimada;
				case ConfiguracionColumn.UsarSSL:
					return entityData.UsarSSL != _originalData.UsarSSL;
				case ConfiguracionColumn.IdSysAlmacenDefecto:
					return entityData.IdSysAlmacenDefecto != _originalData.IdSysAlmacenDefecto;
				case ConfiguracionColumn.IdSysAlmacenImportacion:
					return entityData.IdSysAlmacenImportacion != _originalData.IdSysAlmacenImportacion;
				case ConfiguracionColumn.IdSysAlmacenTransito:
					return entityData.IdSysAlmacenTransito != _originalData.IdSysAlmacenTransito;
				case ConfiguracionColumn.IdOperacionAtencionTelefonica:
					return entityData.IdOperacionAtencionTelefonica != _originalData.IdOperacionAtencionTelefonica;
				case ConfiguracionColumn.IdFamiliaGastos:
					return entityData.IdFamiliaGastos != _originalData.IdFamiliaGastos;
				case ConfiguracionColumn.IdSerieFacturacion:
					return entityData.IdSerieFacturacion != _originalData.IdSerieFacturacion;
				case ConfiguracionColumn.IdSerieFacturacionCompra:
					return entityData.IdSerieFacturacionCompra != _originalData.IdSerieFacturacionCompra;
				case ConfiguracionColumn.IdSeriePedidos:
					return entityData.IdSeriePedidos != _originalData.IdSeriePedidos;
				case ConfiguracionColumn.IdSeriePedidosCompra:
					return entityData.IdSeriePedidosCompra != _originalData.IdSeriePedidosCompra;
				case ConfiguracionColumn.IdSerieAlbaranes:
					return entityData.IdSerieAlbaranes != _originalData.IdSerieAlbaranes;
				case ConfiguracionColumn.IdSerieAlbaranCompra:
					return entityData.IdSerieAlbaranCompra != _originalData.IdSerieAlbaranCompra;
				case ConfiguracionColumn.PorcentajeRetencion:
					return entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
				case ConfiguracionColumn.CuentaRetencionVentas:
					return entityData.CuentaRetencionVentas != _originalData.CuentaRetencionVentas;
				case ConfiguracionColumn.CuentaRetencionCompras:
					return entityData.CuentaRetencionCompras != _originalData.CuentaRetencionCompras;
				case ConfiguracionColumn.TipoGestionDocumental:
					return entityData.TipoGestionDocumental != _originalData.TipoGestionDocumental;
				case ConfiguracionColumn.SMTPPort:
					return entityData.SMTPPort != _originalData.SMTPPort;
				case ConfiguracionColumn.IdFamiliaEnvase:
					return entityData.IdFamiliaEnvase != _originalData.IdFamiliaEnvase;
				case ConfiguracionColumn.ModoFacturacionEstimada:
					return entityData.ModoFacturacionEstimada != _originalData.ModoFacturacionEstimada;
				case ConfiguracionColumn.ModoFacturacionCompraEstimada:
					return entityData.ModoFacturacionCompraEstimada != _originalData.ModoFacturacionCompraEstimada;
				case ConfiguracionColumn.EmpresaEnlaceContable:
					return entityData.EmpresaEnlaceContable != _originalData.EmpresaEnlaceContable;
				case ConfiguracionColumn.PrecioCosteDesdeStock:
					return entityData.PrecioCosteDesdeStock != _originalData.PrecioCosteDesdeStock;
				case ConfiguracionColumn.DominioAD:
					return entityData.DominioAD != _originalData.DominioAD;
				case ConfiguracionColumn.NivelLogs:
					return entityData.NivelLogs != _originalData.NivelLogs;
				// This is the last column case. Any ConfiguracionColumn value without a case,
				// including one added to the enum later, falls through to the default below.
				case ConfiguracionColumn.BloqueaFormulaERP:
					return entityData.BloqueaFormulaERP != _originalData.BloqueaFormulaERP;
				default:
					return false;
			}
		}
	}
}
