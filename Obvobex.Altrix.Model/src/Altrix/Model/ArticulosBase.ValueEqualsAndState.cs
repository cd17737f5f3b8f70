/*
 * Compares two article entities field by field and supplies the plumbing the entity base expects:
 * a component site, a dispose path that raises an event, a lazily built primary key wrapper, and
 * entity state plus a cached tracking key. ValueEquals is static and reads only the data
 * properties, so the state, site, key wrapper and tracking key never affect its result. EntityId
 * and EntityTrackingKey both build their values on first read and then reuse them. Dispose
 * detaches the entity from its parent collection before subscribers of Disposed are notified.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model {
/// <summary>
/// Encapsulates access to a data row in a view or table.
/// </summary>
/// <PK>IdArticulo</PK>
public abstract partial class ArticulosBase : EntityBase ,  IArticulos , IEntityId<ArticulosKey> {

	#region ValueEquals

	/// <summary>
	/// Returns true when both arguments are null, or when both are non-null and every data property
	/// listed below matches. Properties that cannot be null are compared directly. Properties that
	/// can be null count as equal when both sides are null or both hold equal values. The result is
	/// kept in a flag rather than returned early, so every property is always read even after a
	/// mismatch.
	/// </summary>
	public static bool ValueEquals(ArticulosBase Object1, ArticulosBase Object2) {

		// Both null counts as equal, so the static method can be called without checking its
		// arguments first.
		if (Object1 == null && Object2 == null) {
			return true;
		} else if (Object1 == (object)null ^ Object2 == (object)null) {
			return false;
		} else {
			// Starts as true and can only be set to false below, so one mismatching property is
			// enough to make the final result false.
			bool	areEqual = true;
			// IdArticulo is the primary key named in the class documentation, and it is compared
			// like any other field; it does not decide the result on its own.
			if (Object1.IdArticulo != Object2.IdArticulo) areEqual = false;
			if (Object1.IdSysObject != Object2.IdSysObject) areEqual = false;
			// For properties that can be null, this branch compares the values only when both
			// sides are set. The else-if that follows catches the case where exactly one side is
			// null. Both null skips both branches and leaves the flag unchanged, so null equals
			// null.
			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null) {
				if (Object1.DescripcionArticulo != Object2.DescripcionArticulo) areEqual = false;
			}
			else if (Object1.DescripcionArticulo == null ^ Object2.DescripcionArticulo == null) {
				areEqual = false;
			}
			if (Object1.IdFamilia != null && Object2.IdFamilia != null) {
				if (Object1.IdFamilia != Object2.IdFamilia) areEqual = false;
			}
			else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null) {
				areEqual = false;
			}
			if (Object1.TipoArticulo != Object2.TipoArticulo) areEqual = false;
			if (Object1.IdArancelario != null && Object2.IdArancelario != null) {
				if (Object1.IdArancelario != Object2.IdArancelario) areEqual = false;
			}
			else if (Object1.IdArancelario == null ^ Object2.IdArancelario == null) {
				areEqual = false;
			}
			if (Object1.IdArticulo2 != null && Object2.IdArticulo2 != null) {
				if (Object1.IdArticulo2 != Object2.IdArticulo2) areEqual = false;
			}
			else if (Object1.IdArticulo2 == null ^ Object2.IdArticulo2 == null) {
				areEqual = false;
			}
			if (Object1.DescripcionImpresion != null && Object2.DescripcionImpresion != null) {
				if (Object1.DescripcionImpresion != Object2.DescripcionImpresion) areEqual = false;
			}
			else if (Object1.DescripcionImpresion == null ^ Object2.DescripcionImpresion == null) {
				areEqual = false;
			}
			// Price and margin values are compared with != directly, with no tolerance and no null
			// check, so any difference in the stored value makes the entities unequal.
			if (Object1.MargenVentas != Object2.MargenVentas) areEqual = false;
			if (Object1.PrecioCoste != Object2.PrecioCoste) areEqual = false;
			if (Object1.DtoVentas != Object2.DtoVentas) areEqual = false;
			if (Object1.PrecioVenta != Object2.PrecioVenta) areEqual = false;
			if (Object1.IdTipoIVA != null && Object2.IdTipoIVA != null) {
				if (Object1.IdTipoIVA != Object2.IdTipoIVA) areEqual = false;
			}
			else if (Object1.IdTipoIVA == null ^ Object2.IdTipoIVA == null) {
				areEqual = false;
			}
			if (Object1.SituacionArticulo != Object2.SituacionArticulo) areEqual = false;
			// This form folds the value comparison into the condition. When both sides are set and
			// equal, control falls into the else-if, and its XOR is false because neither side is
			// null, so the flag is untouched. The result matches the nested form used for the
			// other properties.
			if ((Object1.PeriodoVida != null) && (Object2.PeriodoVida != null) 
				&& Object1.PeriodoVida.Value != Object2.PeriodoVida.Value) {
				areEqual = false;
			}
			else if (Object1.PeriodoVida == null ^ Object2.PeriodoVida == null) {
				areEqual = false;
			}
			if ((Object1.StockMinimo != null) && (Object2.StockMinimo != null) 
				&& Object1.StockMinimo.Value != Object2.StockMinimo.Value) {
				areEqual = false;
			}
			else if (Object1.StockMinimo == null ^ Object2.StockMinimo == null) {
				areEqual = false;
			}
			if (Object1.RespuestaACaducidad != Object2.RespuestaACaducidad) areEqual = false;
			if (Object1.RespuestaARoturaStock != Object2.RespuestaARoturaStock) areEqual = false;
			if (Object1.TratamientoLote != Object2.TratamientoLote) areEqual = false;
			if (Object1.Fabricado != Object2.Fabricado) areEqual = false;
			// Worked example: two articles that match everywhere except PesoBruto, with 2.5 on one
			// and null on the other. The first condition fails because one side is null, the XOR
			// below is true, and the method returns false.
			if ((Object1.PesoBruto != null) && (Object2.PesoBruto != null) 
				&& Object1.PesoBruto.Value != Object2.PesoBruto.Value) {
				areEqual = false;
			}
			else if (Object1.PesoBruto == null ^ Object2.PesoBruto == null) {
				areEqual = false;
			}
			if ((Object1.PesoNeto != null) && (Object2.PesoNeto != null) 
				&& Object1.PesoNeto.Value != Object2.PesoNeto.Value) {
				areEqual = false;
			}
			else if (Object1.PesoNeto == null ^ Object2.PesoNeto == null) {
				areEqual = false;
			}
			if ((Object1.Alto != null) && (Object2.Alto != null) 
				&& Object1.Alto.Value != Object2.Alto.Value) {
				areEqual = false;
			}
			else if (Object1.Alto == null ^ Object2.Alto == null) {
				areEqual = false;
			}
			if ((Object1.Ancho != null) && (Object2.Ancho != null) 
				&& Object1.Ancho.Value != Object2.Ancho.Value) {
				areEqual = false;
			}
			else if (Object1.Ancho == null ^ Object2.Ancho == null) {
				areEqual = false;
			}
			if ((Object1.Largo != null) && (Object2.Largo != null) 
				&& Object1.Largo.Value != Object2.Largo.Value) {
				areEqual = false;
			}
			else if (Object1.Largo == null ^ Object2.Largo == null) {
				areEqual = false;
			}
			if (Object1.IdDepartamento != null && Object2.IdDepartamento != null) {
				if (Object1.IdDepartamento != Object2.IdDepartamento) areEqual = false;
			}
			else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null) {
				areEqual = false;
			}
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null) {
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) areEqual = false;
			}
			else if (Object1.IdUnidadBase == null ^ Object2.IdUnidadBase == null) {
				areEqual = false;
			}
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null) {
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) areEqual = false;
			}
			else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null) {
				areEqual = false;
			}
			// ControlStock, like the other flags on nearby lines, is compared without a null
			// check.
			if (Object1.ControlStock != Object2.ControlStock) areEqual = false;
			if ((Object1.CantidadReposicion != null) && (Object2.CantidadReposicion != null) 
				&& Object1.CantidadReposicion.Value != Object2.CantidadReposicion.Value) {
				areEqual = false;
			}
			else if (Object1.CantidadReposicion == null ^ Object2.CantidadReposicion == null) {
				areEqual = false;
			}
			if (Object1.IdMoneda != null && Object2.IdMoneda != null) {
				if (Object1.IdMoneda != Object2.IdMoneda) areEqual = false;
			}
			else if (Object1.IdMoneda == null ^ Object2.IdMoneda == null) {
				areEqual = false;
			}
			if (Object1.IVAIncluido != Object2.IVAIncluido) areEqual = false;
			if ((Object1.UnidadesPorBulto != null) && (Object2.UnidadesPorBulto != null) 
				&& Object1.UnidadesPorBulto.Value != Object2.UnidadesPorBulto.Value) {
				areEqual = false;
			}
			else if (Object1.UnidadesPorBulto == null ^ Object2.UnidadesPorBulto == null) {
				areEqual = false;
			}
			if ((Object1.UnidadesPorPalet != null) && (Object2.UnidadesPorPalet != null) 
				&& Object1.UnidadesPorPalet.Value != Object2.UnidadesPorPalet.Value) {
				areEqual = false;
			}
			else if (Object1.UnidadesPorPalet == null ^ Object2.UnidadesPorPalet == null) {
				areEqual = false;
			}
			if ((Object1.CuentaCompras != null) && (Object2.CuentaCompras != null) 
				&& Object1.CuentaCompras.Value != Object2.CuentaCompras.Value) {
				areEqual = false;
			}
			else if (Object1.CuentaCompras == null ^ Object2.CuentaCompras == null) {
				areEqual = false;
			}
			if ((Object1.CuentaVentas != null) && (Object2.CuentaVentas != null) 
				&& Object1.CuentaVentas.Value != Object2.CuentaVentas.Value) {
				areEqual = false;
			}
			else if (Object1.CuentaVentas == null ^ Object2.CuentaVentas == null) {
				areEqual = false;
			}
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null) {
				if (Object1.IdSubFamilia != Object2.IdSubFamilia) areEqual = false;
			}
			else if (Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null) {
				areEqual = false;
			}
			if (Object1.IdFabricante != null && Object2.IdFabricante != null) {
				if (Object1.IdFabricante != Object2.IdFabricante) areEqual = false;
			}
			else if (Object1.IdFabricante == null ^ Object2.IdFabricante == null) {
				areEqual = false;
			}
			if (Object1.ObservacionesArticulo != null && Object2.ObservacionesArticulo != null) {
				if (Object1.ObservacionesArticulo != Object2.ObservacionesArticulo) areEqual = false;
			}
			else if (Object1.ObservacionesArticulo == null ^ Object2.ObservacionesArticulo == null) {
				areEqual = false;
			}
			if (Object1.IdEnvase != null && Object2.IdEnvase != null) {
				if (Object1.IdEnvase != Object2.IdEnvase) areEqual = false;
			}
			else if (Object1.IdEnvase == null ^ Object2.IdEnvase == null) {
				areEqual = false;
			}
			if (Object1.IdProveedor != null && Object2.IdProveedor != null) {
				if (Object1.IdProveedor != Object2.IdProveedor) areEqual = false;
			}
			else if (Object1.IdProveedor == null ^ Object2.IdProveedor == null) {
				areEqual = false;
			}
			// IdTarifa is read through .Value, while several other Id properties are compared
			// directly. Both forms give the same result under the null rules above.
			if ((Object1.IdTarifa != null) && (Object2.IdTarifa != null) 
				&& Object1.IdTarifa.Value != Object2.IdTarifa.Value) {
				areEqual = false;
			}
			else if (Object1.IdTarifa == null ^ Object2.IdTarifa == null) {
				areEqual = false;
			}
			if ((Object1.InspeccionCC != null) && (Object2.InspeccionCC != null) 
				&& Object1.InspeccionCC.Value != Object2.InspeccionCC.Value) {
				areEqual = false;
			}
			else if (Object1.InspeccionCC == null ^ Object2.InspeccionCC == null) {
				areEqual = false;
			}
			if ((Object1.TiempoInspeccion != null) && (Object2.TiempoInspeccion != null) 
				&& Object1.TiempoInspeccion.Value != Object2.TiempoInspeccion.Value) {
				areEqual = false;
			}
			else if (Object1.TiempoInspeccion == null ^ Object2.TiempoInspeccion == null) {
				areEqual = false;
			}
			if (Object1.IdUnidadCC != null && Object2.IdUnidadCC != null) {
				if (Object1.IdUnidadCC != Object2.IdUnidadCC) areEqual = false;
			}
			else if (Object1.IdUnidadCC == null ^ Object2.IdUnidadCC == null) {
				areEqual = false;
			}
			if (Object1.EnPalets != Object2.EnPalets) areEqual = false;
			if ((Object1.IdSysFormula != null) && (Object2.IdSysFormula != null) 
				&& Object1.IdSysFormula.Value != Object2.IdSysFormula.Value) {
				areEqual = false;
			}
			else if (Object1.IdSysFormula == null ^ Object2.IdSysFormula == null) {
				areEqual = false;
			}
			if (Object1.AplicaComision != Object2.AplicaComision) areEqual = false;
			if (Object1.EsCompuesto != Object2.EsCompuesto) areEqual = false;
			if (Object1.CalculoPrecioCompuesto != Object2.CalculoPrecioCompuesto) areEqual = false;
			if (Object1.CalculoStockCompuesto != Object2.CalculoStockCompuesto) areEqual = false;
			if (Object1.IncluirComponentes != Object2.IncluirComponentes) areEqual = false;
			if (Object1.TipoAsignacionLote != Object2.TipoAsignacionLote) areEqual = false;
			if (Object1.IdSerieLoteRecepcion != null && Object2.IdSerieLoteRecepcion != null) {
				if (Object1.IdSerieLoteRecepcion != Object2.IdSerieLoteRecepcion) areEqual = false;
			}
			else if (Object1.IdSerieLoteRecepcion == null ^ Object2.IdSerieLoteRecepcion == null) {
				areEqual = false;
			}
			if (Object1.IdEnvasePalet != null && Object2.IdEnvasePalet != null) {
				if (Object1.IdEnvasePalet != Object2.IdEnvasePalet) areEqual = false;
			}
			else if (Object1.IdEnvasePalet == null ^ Object2.IdEnvasePalet == null) {
				areEqual = false;
			}
			if (Object1.IdFormula != null && Object2.IdFormula != null) {
				if (Object1.IdFormula != Object2.IdFormula) areEqual = false;
			}
			else if (Object1.IdFormula == null ^ Object2.IdFormula == null) {
				areEqual = false;
			}
			if ((Object1.StockMaximo != null) && (Object2.StockMaximo != null) 
				&& Object1.StockMaximo.Value != Object2.StockMaximo.Value) {
				areEqual = false;
			}
			else if (Object1.StockMaximo == null ^ Object2.StockMaximo == null) {
				areEqual = false;
			}
			if ((Object1.IdSysAlmacen != null) && (Object2.IdSysAlmacen != null) 
				&& Object1.IdSysAlmacen.Value != Object2.IdSysAlmacen.Value) {
				areEqual = false;
			}
			else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null) {
				areEqual = false;
			}
			// The barcode properties follow the same rule as the other nullable fields. A barcode
			// present on only one side makes the entities unequal, and both barcodes absent counts
			// as a match.
			if (Object1.EAN13Venta != null && Object2.EAN13Venta != null) {
				if (Object1.EAN13Venta != Object2.EAN13Venta) areEqual = false;
			}
			else if (Object1.EAN13Venta == null ^ Object2.EAN13Venta == null) {
				areEqual = false;
			}
			if (Object1.EAN13Interno != null && Object2.EAN13Interno != null) {
				if (Object1.EAN13Interno != Object2.EAN13Interno) areEqual = false;
			}
			else if (Object1.EAN13Interno == null ^ Object2.EAN13Interno == null) {
				areEqual = false;
			}
			if (Object1.EAN14Venta != null && Object2.EAN14Venta != null) {
				if (Object1.EAN14Venta != Object2.EAN14Venta) areEqual = false;
			}
			else if (Object1.EAN14Venta == null ^ Object2.EAN14Venta == null) {
				areEqual = false;
			}
			if (Object1.EAN14Interno != null && Object2.EAN14Interno != null) {
				if (Object1.EAN14Interno != Object2.EAN14Interno) areEqual = false;
			}
			else if (Object1.EAN14Interno == null ^ Object2.EAN14Interno == null) {
				areEqual = false;
			}
			if ((Object1.PrecioMedio != null) && (Object2.PrecioMedio != null) 
				&& Object1.PrecioMedio.Value != Object2.PrecioMedio.Value) {
				areEqual = false;
			}
			else if (Object1.PrecioMedio == null ^ Object2.PrecioMedio == null) {
				areEqual = false;
			}
			if ((Object1.IdTipoControlCalidad != null) && (Object2.IdTipoControlCalidad != null) 
				&& Object1.IdTipoControlCalidad.Value != Object2.IdTipoControlCalidad.Value) {
				areEqual = false;
			}
			else if (Object1.IdTipoControlCalidad == null ^ Object2.IdTipoControlCalidad == null) {
				areEqual = false;
			}
			if ((Object1.Bloqueado != null) && (Object2.Bloqueado != null) 
				&& Object1.Bloqueado.Value != Object2.Bloqueado.Value) {
				areEqual = false;
			}
			else if (Object1.Bloqueado == null ^ Object2.Bloqueado == null) {
				areEqual = false;
			}
			if ((Object1.VersionEspecificaciones != null) && (Object2.VersionEspecificaciones != null) 
				&& Object1.VersionEspecificaciones.Value != Object2.VersionEspecificaciones.Value) {
				areEqual = false;
			}
			else if (Object1.VersionEspecificaciones == null ^ Object2.VersionEspecificaciones == null) {
				areEqual = false;
			}
			if ((Object1.VersionEspecificacionesUE != null) && (Object2.VersionEspecificacionesUE != null) 
				&& Object1.VersionEspecificacionesUE.Value != Object2.VersionEspecificacionesUE.Value) {
				areEqual = false;
			}
			else if (Object1.VersionEspecificacionesUE == null ^ Object2.VersionEspecificacionesUE == null) {
				areEqual = false;
			}
			if (Object1.IdOrigenTorta != null && Object2.IdOrigenTorta != null) {
				if (Object1.IdOrigenTorta != Object2.IdOrigenTorta) areEqual = false;
			}
			else if (Object1.IdOrigenTorta == null ^ Object2.IdOrigenTorta == null) {
				areEqual = false;
			}
			if (Object1.IdUnidadPeriodoVida != null && Object2.IdUnidadPeriodoVida != null) {
				if (Object1.IdUnidadPeriodoVida != Object2.IdUnidadPeriodoVida) areEqual = false;
			}
			else if (Object1.IdUnidadPeriodoVida == null ^ Object2.IdUnidadPeriodoVida == null) {
				areEqual = false;
			}
			if ((Object1.Caducidad != null) && (Object2.Caducidad != null) 
				&& Object1.Caducidad.Value != Object2.Caducidad.Value) {
				areEqual = false;
			}
			else if (Object1.Caducidad == null ^ Object2.Caducidad == null) {
				areEqual = false;
			}
			if (Object1.IdUnidadCaducidad != null && Object2.IdUnidadCaducidad != null) {
				if (Object1.IdUnidadCaducidad != Object2.IdUnidadCaducidad) areEqual = false;
			}
			else if (Object1.IdUnidadCaducidad == null ^ Object2.IdUnidadCaducidad == null) {
				areEqual = false;
			}
			if ((Object1.PesoPlasticoNoReciclado != null) && (Object2.PesoPlasticoNoReciclado != null) 
				&& Object1.PesoPlasticoNoReciclado.Value != Object2.PesoPlasticoNoReciclado.Value) {
				areEqual = false;
			}
			else if (Object1.PesoPlasticoNoReciclado == null ^ Object2.PesoPlasticoNoReciclado == null) {
				areEqual = false;
			}
			if ((Object1.PesoPlasticoTotal != null) && (Object2.PesoPlasticoTotal != null) 
				&& Object1.PesoPlasticoTotal.Value != Object2.PesoPlasticoTotal.Value) {
				areEqual = false;
			}
			else if (Object1.PesoPlasticoTotal == null ^ Object2.PesoPlasticoTotal == null) {
				areEqual = false;
			}

			// Returned only after every property has been checked, so the cost of a call does not
			// depend on where the first difference is.
			return areEqual;
		}
	}

	#endregion


	#region IComponent

	// IComponent (ComponentModel)
	[XmlIgnore][SoapIgnore]
	[Browsable(false)]
	public System.ComponentModel.ISite Site {
		// Returns the site stored through the setter. Nothing else in this type assigns _site.
		get {
			return _site;
		}
		set {
			_site = value;
		}
	}
	/// <summary>
	/// The field: target puts NonSerialized on the compiler-generated delegate field, so subscribed
	/// handlers are not part of the object's binary serialized form.
	/// </summary>
	[field:NonSerialized]
	public event System.EventHandler Disposed;
	/// <summary>
	/// Detaches the entity from its owning collection first, then raises Disposed through
	/// Dispose(true), and finally removes the object from the finalization queue. Because
	/// parentCollection is cleared before the event fires, handlers already see the entity without
	/// a parent.
	/// </summary>
	public virtual void Dispose() {
		parentCollection = null;
		Dispose(true);
		// The entity has already been disposed by this point, so a finalizer run would have
		// nothing left to do.
		GC.SuppressFinalize(this);
	}
	/// <summary>
	/// The event is raised only when disposing is true. A call with false does nothing in this
	/// type, and overrides can add their own cleanup around a call to this base.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			// The null check skips the call when there are no subscribers. Invoking an empty
			// delegate field would throw NullReferenceException.
			if (Disposed != null) {
				Disposed(this, EventArgs.Empty);
			}
		}
	}
	#endregion



	#region IEntityId

	/// <summary>
	/// The entity primary key.
	/// </summary>
	[XmlIgnoreAttribute()]
	public virtual Obvobex.Altrix.Model.ArticulosKey EntityId {
		// Builds the key from the entity itself on first read and caches it, so later reads return
		// the same key object.
		get {
			if (_entityId == null) {
				_entityId = new Obvobex.Altrix.Model.ArticulosKey(this);
			}
			return _entityId;
		}
		// The setter points the incoming key back at this entity before storing it, so a key moved
		// over from another entity refers to its new owner. Assigning null clears the cache, and
		// the next read builds a fresh key from the current properties.
		set {
			if (value != null) value.Entity = this;
			_entityId = value;
		}
	}
	#endregion


	#region IEntity property changes/logs


	/// <summary>
	/// Hidden from property grids and XML serialization because it describes the row's persistence
	/// state, not its data.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public override EntityState EntityState {
		// State is kept in entityData rather than in a field of this type, so both accessors
		// forward to it.
		get { return entityData.EntityState; }
		set { entityData.EntityState = value; }
	}

	/// <summary>
	/// Identifies the entity for change tracking as the entity name and the primary key joined by a
	/// bar.
	/// </summary>
	[XmlIgnore()]
	public override string EntityTrackingKey {
		get { 
			// The key is built once and cached. For example, IdArticulo 42 yields "Articulos|42".
			// If IdArticulo changes after the first read, the cached string still holds the old
			// value until the setter assigns a new one.
			if (this.entityTrackingKey == null) this.entityTrackingKey = new System.Text.StringBuilder("Articulos").Append("|").Append((IdArticulo).ToString()).ToString();
			return this.entityTrackingKey; 
		}
		// Null is ignored, so the setter can replace the cached key but never clear it.
		set { if (value != null) this.entityTrackingKey = value; }
	}

	#endregion

	}
} //end of root namespace
