/*
 * Tracks edits to an article entity by comparing each current field in entityData with the same
 * field in the snapshot held in _originalData. IsPropertyChanged answers for one column,
 * HasDataChanged answers for the whole entity, and GetOriginalEntity rebuilds an Articulos from
 * the snapshot so callers can see the earlier values. These three methods list the same fields in
 * the same order, and each handles a null snapshot before touching any field. Equals is overridden
 * so that only another ArticulosBase, including any subclass such as Articulos, can compare equal.
 * The field-by-field comparison itself is left to ValueEquals.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	#region ArticulosBase Base Class
	/// <summary>
	/// This class is the base class for any <see cref="ArticulosBase"/> class and implements the <see cref="Obvobex.Altrix.Model.IArticulos"></see> interface.
	/// This is an abstract class and is inherited by the <see cref="Obvobex.Altrix.Model.Articulos"></see> class.
	/// </summary>	
	public abstract partial class ArticulosBase : EntityBase, IArticulos
	{					
		#region Entity Method
		/// <summary>
		/// Determines whether specific property has changed or not.
		/// </summary>		
		/// <returns><c>True</c> if the specific property has changed otherwise <c>False</c>.</returns>
		public bool IsPropertyChanged(ArticulosColumn column)
		{
			// Reports whether one column differs between the current values and the snapshot kept
			// in _originalData. Before the first AcceptChanges _originalData is null and the entity
			// counts as changed. A column added to the entity needs a case here, a line in
			// HasDataChanged and an argument in GetOriginalEntity, or it will never be seen as
			// changed.
			if(this._originalData == null)
				return true;
			// The switch picks exactly one pair of fields to compare, so the cost is a single
			// comparison whatever the column. For example, PrecioVenta compares only
			// entityData.PrecioVenta with _originalData.PrecioVenta. A change to PrecioCoste alone
			// still returns false for PrecioVenta.
			switch(column)
			{
				// The key column is compared like any other field, so a changed IdArticulo is
				// reported under this column only. Other columns are not marked as changed because
				// the key moved.
				case ArticulosColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case ArticulosColumn.IdSysObject:
					return this.entityData.IdSysObject != this._originalData.IdSysObject;
				// Each case uses the != operator of its field's type. If a field is a string, that
				// operator compares contents rather than references, so equal text rebuilt
				// elsewhere counts as unchanged. A null against an empty string does count as
				// different.
				case ArticulosColumn.DescripcionArticulo:
					return this.entityData.DescripcionArticulo != this._originalData.DescripcionArticulo;
				case ArticulosColumn.IdFamilia:
					return this.entityData.IdFamilia != this._originalData.IdFamilia;
				case ArticulosColumn.TipoArticulo:
					return this.entityData.TipoArticulo != this._originalData.TipoArticulo;
				case ArticulosColumn.IdArancelario:
					return this.entityData.IdArancelario != this._originalData.IdArancelario;
				// IdArticulo2 is its own column, independent of IdArticulo; changing one never
				// makes the other report a change.
				case ArticulosColumn.IdArticulo2:
					return this.entityData.IdArticulo2 != this._originalData.IdArticulo2;
				case ArticulosColumn.DescripcionImpresion:
					return this.entityData.DescripcionImpresion != this._originalData.DescripcionImpresion;
				// Numeric comparisons are exact, with no tolerance. If a field is a nullable type,
				// the lifted != treats null against null as unchanged and null against any value
				// as changed. For example, a snapshot of null against a current value of 0 returns
				// true.
				case ArticulosColumn.MargenVentas:
					return this.entityData.MargenVentas != this._originalData.MargenVentas;
				case ArticulosColumn.PrecioCoste:
					return this.entityData.PrecioCoste != this._originalData.PrecioCoste;
				case ArticulosColumn.DtoVentas:
					return this.entityData.DtoVentas != this._originalData.DtoVentas;
				// Price-related columns such as PrecioCoste, DtoVentas, PrecioVenta and
				// MargenVentas are checked independently. No value is recomputed from the others
				// here, so each reports only a difference in its own stored field.
				case ArticulosColumn.PrecioVenta:
					return this.entityData.PrecioVenta != this._originalData.PrecioVenta;
				case ArticulosColumn.IdTipoIVA:
					return this.entityData.IdTipoIVA != this._originalData.IdTipoIVA;
				case ArticulosColumn.SituacionArticulo:
					return this.entityData.SituacionArticulo != this._originalData.SituacionArticulo;
				// PeriodoVida and IdUnidadPeriodoVida are separate cases, so asking about one
				// never reports a change in the other. A caller that treats them as a pair must
				// ask about both.
				case ArticulosColumn.PeriodoVida:
					return this.entityData.PeriodoVida != this._originalData.PeriodoVida;
				case ArticulosColumn.StockMinimo:
					return this.entityData.StockMinimo != this._originalData.StockMinimo;
				case ArticulosColumn.RespuestaACaducidad:
					return this.entityData.RespuestaACaducidad != this._originalData.RespuestaACaducidad;
				case ArticulosColumn.RespuestaARoturaStock:
					return this.entityData.RespuestaARoturaStock != this._originalData.RespuestaARoturaStock;
				case ArticulosColumn.TratamientoLote:
					return this.entityData.TratamientoLote != this._originalData.TratamientoLote;
				case ArticulosColumn.Fabricado:
					return this.entityData.Fabricado != this._originalData.Fabricado;
				case ArticulosColumn.PesoBruto:
					return this.entityData.PesoBruto != this._originalData.PesoBruto;
				case ArticulosColumn.PesoNeto:
					return this.entityData.PesoNeto != this._originalData.PesoNeto;
				case ArticulosColumn.Alto:
					return this.entityData.Alto != this._originalData.Alto;
				case ArticulosColumn.Ancho:
					return this.entityData.Ancho != this._originalData.Ancho;
				case ArticulosColumn.Largo:
					return this.entityData.Largo != this._originalData.Largo;
				case ArticulosColumn.IdDepartamento:
					return this.entityData.IdDepartamento != this._originalData.IdDepartamento;
				case ArticulosColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case ArticulosColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
				case ArticulosColumn.ControlStock:
					return this.entityData.ControlStock != this._originalData.ControlStock;
				case ArticulosColumn.CantidadReposicion:
					return this.entityData.CantidadReposicion != this._originalData.CantidadReposicion;
				case ArticulosColumn.IdMoneda:
					return this.entityData.IdMoneda != this._originalData.IdMoneda;
				case ArticulosColumn.IVAIncluido:
					return this.entityData.IVAIncluido != this._originalData.IVAIncluido;
				case ArticulosColumn.UnidadesPorBulto:
					return this.entityData.UnidadesPorBulto != this._originalData.UnidadesPorBulto;
				case ArticulosColumn.UnidadesPorPalet:
					return this.entityData.UnidadesPorPalet != this._originalData.UnidadesPorPalet;
				case ArticulosColumn.CuentaCompras:
					return this.entityData.CuentaCompras != this._originalData.CuentaCompras;
				case ArticulosColumn.CuentaVentas:
					return this.entityData.CuentaVentas != this._originalData.CuentaVentas;
				case ArticulosColumn.IdSubFamilia:
					return this.entityData.IdSubFamilia != this._originalData.IdSubFamilia;
				case ArticulosColumn.IdFabricante:
					return this.entityData.IdFabricante != this._originalData.IdFabricante;
				case ArticulosColumn.ObservacionesArticulo:
					return this.entityData.ObservacionesArticulo != this._originalData.ObservacionesArticulo;
				case ArticulosColumn.IdEnvase:
					return this.entityData.IdEnvase != this._originalData.IdEnvase;
				case ArticulosColumn.IdProveedor:
					return this.entityData.IdProveedor != this._originalData.IdProveedor;
				case ArticulosColumn.IdTarifa:
					return this.entityData.IdTarifa != this._originalData.IdTarifa;
				case ArticulosColumn.InspeccionCC:
					return this.entityData.InspeccionCC != this._originalData.InspeccionCC;
				case ArticulosColumn.TiempoInspeccion:
					return this.entityData.TiempoInspeccion != this._originalData.TiempoInspeccion;
				case ArticulosColumn.IdUnidadCC:
					return this.entityData.IdUnidadCC != this._originalData.IdUnidadCC;
				case ArticulosColumn.EnPalets:
					return this.entityData.EnPalets != this._originalData.EnPalets;
				case ArticulosColumn.IdSysFormula:
					return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				case ArticulosColumn.AplicaComision:
					return this.entityData.AplicaComision != this._originalData.AplicaComision;
				case ArticulosColumn.EsCompuesto:
					return this.entityData.EsCompuesto != this._originalData.EsCompuesto;
				case ArticulosColumn.CalculoPrecioCompuesto:
					return this.entityData.CalculoPrecioCompuesto != this._originalData.CalculoPrecioCompuesto;
				case ArticulosColumn.CalculoStockCompuesto:
					return this.entityData.CalculoStockCompuesto != this._originalData.CalculoStockCompuesto;
				case ArticulosColumn.IncluirComponentes:
					return this.entityData.IncluirComponentes != this._originalData.IncluirComponentes;
				case ArticulosColumn.TipoAsignacionLote:
					return this.entityData.TipoAsignacionLote != this._originalData.TipoAsignacionLote;
				case ArticulosColumn.IdSerieLoteRecepcion:
					return this.entityData.IdSerieLoteRecepcion != this._originalData.IdSerieLoteRecepcion;
				case ArticulosColumn.IdEnvasePalet:
					return this.entityData.IdEnvasePalet != this._originalData.IdEnvasePalet;
				case ArticulosColumn.IdFormula:
					return this.entityData.IdFormula != this._originalData.IdFormula;
				case ArticulosColumn.StockMaximo:
					return this.entityData.StockMaximo != this._originalData.StockMaximo;
				case ArticulosColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
				// The four EAN columns each have their own case. A value moved from EAN13Venta to
				// EAN13Interno shows up as a change in both columns, not as one change.
				case ArticulosColumn.EAN13Venta:
					return this.entityData.EAN13Venta != this._originalData.EAN13Venta;
				case ArticulosColumn.EAN13Interno:
					return this.entityData.EAN13Interno != this._originalData.EAN13Interno;
				case ArticulosColumn.EAN14Venta:
					return this.entityData.EAN14Venta != this._originalData.EAN14Venta;
				case ArticulosColumn.EAN14Interno:
					return this.entityData.EAN14Interno != this._originalData.EAN14Interno;
				case ArticulosColumn.PrecioMedio:
					return this.entityData.PrecioMedio != this._originalData.PrecioMedio;
				case ArticulosColumn.IdTipoControlCalidad:
					return this.entityData.IdTipoControlCalidad != this._originalData.IdTipoControlCalidad;
				case ArticulosColumn.Bloqueado:
					return this.entityData.Bloqueado != this._originalData.Bloqueado;
				case ArticulosColumn.VersionEspecificaciones:
					return this.entityData.VersionEspecificaciones != this._originalData.VersionEspecificaciones;
				case ArticulosColumn.VersionEspecificacionesUE:
					return this.entityData.VersionEspecificacionesUE != this._originalData.VersionEspecificacionesUE;
				case ArticulosColumn.IdOrigenTorta:
					return this.entityData.IdOrigenTorta != this._originalData.IdOrigenTorta;
				case ArticulosColumn.IdUnidadPeriodoVida:
					return this.entityData.IdUnidadPeriodoVida != this._originalData.IdUnidadPeriodoVida;
				// Caducidad and IdUnidadCaducidad are likewise independent columns and must be
				// queried separately.
				case ArticulosColumn.Caducidad:
					return this.entityData.Caducidad != this._originalData.Caducidad;
				case ArticulosColumn.IdUnidadCaducidad:
					return this.entityData.IdUnidadCaducidad != this._originalData.IdUnidadCaducidad;
				case ArticulosColumn.PesoPlasticoNoReciclado:
					return this.entityData.PesoPlasticoNoReciclado != this._originalData.PesoPlasticoNoReciclado;
				case ArticulosColumn.PesoPlasticoTotal:
					return this.entityData.PesoPlasticoTotal != this._originalData.PesoPlasticoTotal;
				// Any column value without a case, such as an integer cast to ArticulosColumn
				// outside the listed members, lands here and reports false. This is reached only
				// when a snapshot exists, because with a null snapshot the method has already
				// returned true for every column, even an unlisted one.
				default:
					return false;
			}
		}
		#endregion
		/// <summary>
		/// Determines whether any data in any field in the the entity has changed or not.
		/// </summary>
		/// <returns><c>True</c> if any field in the entity has changed, <c>False</c> otherwise.</returns>		
		public bool HasDataChanged()
		{
			// The flag starts false so the result is the OR of every field comparison below. An
			// entity whose fields all match the snapshot therefore returns false.
			bool hasDataChanged = false;
			// Returning true here keeps HasDataChanged consistent with IsPropertyChanged, which
			// also reports a change for every column in this state. A caller asking either
			// question gets the same answer.
			if(this._originalData == null)
				return true;
			
			// The compound |= always evaluates its right-hand comparison, so every field is
			// compared even after the flag is already true. For example, if only IdArticulo
			// differs, the flag turns true here. The remaining comparisons still run but can never
			// set it back to false.
			hasDataChanged |= this.entityData.IdArticulo != this._originalData.IdArticulo;
			hasDataChanged |= this.entityData.IdSysObject != this._originalData.IdSysObject;
			hasDataChanged |= this.entityData.DescripcionArticulo != this._originalData.DescripcionArticulo;
			hasDataChanged |= this.entityData.IdFamilia != this._originalData.IdFamilia;
			hasDataChanged |= this.entityData.TipoArticulo != this._originalData.TipoArticulo;
			hasDataChanged |= this.entityData.IdArancelario != this._originalData.IdArancelario;
			hasDataChanged |= this.entityData.IdArticulo2 != this._originalData.IdArticulo2;
			hasDataChanged |= this.entityData.DescripcionImpresion != this._originalData.DescripcionImpresion;
			hasDataChanged |= this.entityData.MargenVentas != this._originalData.MargenVentas;
			hasDataChanged |= this.entityData.PrecioCoste != this._originalData.PrecioCoste;
			hasDataChanged |= this.entityData.DtoVentas != this._originalData.DtoVentas;
			hasDataChanged |= this.entityData.PrecioVenta != this._originalData.PrecioVenta;
			hasDataChanged |= this.entityData.IdTipoIVA != this._originalData.IdTipoIVA;
			hasDataChanged |= this.entityData.SituacionArticulo != this._originalData.SituacionArticulo;
			hasDataChanged |= this.entityData.PeriodoVida != this._originalData.PeriodoVida;
			hasDataChanged |= this.entityData.StockMinimo != this._originalData.StockMinimo;
			hasDataChanged |= this.entityData.RespuestaACaducidad != this._originalData.RespuestaACaducidad;
			hasDataChanged |= this.entityData.RespuestaARoturaStock != this._originalData.RespuestaARoturaStock;
			hasDataChanged |= this.entityData.TratamientoLote != this._originalData.TratamientoLote;
			hasDataChanged |= this.entityData.Fabricado != this._originalData.Fabricado;
			// As in IsPropertyChanged, each line uses its field's own != operator. String fields
			// compare by content, and nullable fields treat null against a value as a difference.
			hasDataChanged |= this.entityData.PesoBruto != this._originalData.PesoBruto;
			hasDataChanged |= this.entityData.PesoNeto != this._originalData.PesoNeto;
			hasDataChanged |= this.entityData.Alto != this._originalData.Alto;
			hasDataChanged |= this.entityData.Ancho != this._originalData.Ancho;
			hasDataChanged |= this.entityData.Largo != this._originalData.Largo;
			hasDataChanged |= this.entityData.IdDepartamento != this._originalData.IdDepartamento;
			hasDataChanged |= this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			hasDataChanged |= this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
			hasDataChanged |= this.entityData.ControlStock != this._originalData.ControlStock;
			hasDataChanged |= this.entityData.CantidadReposicion != this._originalData.CantidadReposicion;
			hasDataChanged |= this.entityData.IdMoneda != this._originalData.IdMoneda;
			hasDataChanged |= this.entityData.IVAIncluido != this._originalData.IVAIncluido;
			hasDataChanged |= this.entityData.UnidadesPorBulto != this._originalData.UnidadesPorBulto;
			hasDataChanged |= this.entityData.UnidadesPorPalet != this._originalData.UnidadesPorPalet;
			hasDataChanged |= this.entityData.CuentaCompras != this._originalData.CuentaCompras;
			hasDataChanged |= this.entityData.CuentaVentas != this._originalData.CuentaVentas;
			hasDataChanged |= this.entityData.IdSubFamilia != this._originalData.IdSubFamilia;
			hasDataChanged |= this.entityData.IdFabricante != this._originalData.IdFabricante;
			hasDataChanged |= this.entityData.ObservacionesArticulo != this._originalData.ObservacionesArticulo;
			hasDataChanged |= this.entityData.IdEnvase != this._originalData.IdEnvase;
			hasDataChanged |= this.entityData.IdProveedor != this._originalData.IdProveedor;
			hasDataChanged |= this.entityData.IdTarifa != this._originalData.IdTarifa;
			hasDataChanged |= this.entityData.InspeccionCC != this._originalData.InspeccionCC;
			hasDataChanged |= this.entityData.TiempoInspeccion != this._originalData.TiempoInspeccion;
			hasDataChanged |= this.entityData.IdUnidadCC != this._originalData.IdUnidadCC;
			hasDataChanged |= this.entityData.EnPalets != this._originalData.EnPalets;
			hasDataChanged |= this.entityData.IdSysFormula != this._originalData.IdSysFormula;
			hasDataChanged |= this.entityData.AplicaComision != this._originalData.AplicaComision;
			hasDataChanged |= this.entityData.EsCompuesto != this._originalData.EsCompuesto;
			hasDataChanged |= this.entityData.CalculoPrecioCompuesto != this._originalData.CalculoPrecioCompuesto;
			hasDataChanged |= this.entityData.CalculoStockCompuesto != this._originalData.CalculoStockCompuesto;
			hasDataChanged |= this.entityData.IncluirComponentes != this._originalData.IncluirComponentes;
			hasDataChanged |= this.entityData.TipoAsignacionLote != this._originalData.TipoAsignacionLote;
			hasDataChanged |= this.entityData.IdSerieLoteRecepcion != this._originalData.IdSerieLoteRecepcion;
			hasDataChanged |= this.entityData.IdEnvasePalet != this._originalData.IdEnvasePalet;
			hasDataChanged |= this.entityData.IdFormula != this._originalData.IdFormula;
			hasDataChanged |= this.entityData.StockMaximo != this._originalData.StockMaximo;
			hasDataChanged |= this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
			hasDataChanged |= this.entityData.EAN13Venta != this._originalData.EAN13Venta;
			hasDataChanged |= this.entityData.EAN13Interno != this._originalData.EAN13Interno;
			hasDataChanged |= this.entityData.EAN14Venta != this._originalData.EAN14Venta;
			hasDataChanged |= this.entityData.EAN14Interno != this._originalData.EAN14Interno;
			hasDataChanged |= this.entityData.PrecioMedio != this._originalData.PrecioMedio;
			hasDataChanged |= this.entityData.IdTipoControlCalidad != this._originalData.IdTipoControlCalidad;
			hasDataChanged |= this.entityData.Bloqueado != this._originalData.Bloqueado;
			hasDataChanged |= this.entityData.VersionEspecificaciones != this._originalData.VersionEspecificaciones;
			hasDataChanged |= this.entityData.VersionEspecificacionesUE != this._originalData.VersionEspecificacionesUE;
			hasDataChanged |= this.entityData.IdOrigenTorta != this._originalData.IdOrigenTorta;
			hasDataChanged |= this.entityData.IdUnidadPeriodoVida != this._originalData.IdUnidadPeriodoVida;
			hasDataChanged |= this.entityData.Caducidad != this._originalData.Caducidad;
			hasDataChanged |= this.entityData.IdUnidadCaducidad != this._originalData.IdUnidadCaducidad;
			hasDataChanged |= this.entityData.PesoPlasticoNoReciclado != this._originalData.PesoPlasticoNoReciclado;
			// This list ends with the same field as the switch in IsPropertyChanged and follows
			// the same order. While both lists match, HasDataChanged is true exactly when
			// IsPropertyChanged is true for at least one listed column. A field present in one
			// list and missing from the other would make the two methods disagree.
			hasDataChanged |= this.entityData.PesoPlasticoTotal != this._originalData.PesoPlasticoTotal;
			
			// The result reflects only the listed fields. A change held anywhere else on the
			// entity does not affect it.
			return hasDataChanged;
		}
		#region Object override	
      
		/// <summary>
		/// Gets the changed entity's original data.		
		/// </summary>
		/// <returns>Original <see cref="Obvobex.Altrix.Model.Articulos"/> instance. If no original data is held, a clone of the current entity is returned.</returns>
		public Articulos GetOriginalEntity()
		{
			// When a snapshot exists, its values are passed to CreateArticulos in the same order
			// as the columns above, producing a new Articulos that holds the earlier values.
			// Arguments are matched by position, so two arguments of the same type placed in the
			// wrong order would still compile and silently swap their values. This order must
			// follow the factory's parameter order. Without a snapshot, the fallback clones this
			// entity, so the returned object carries the current values rather than earlier ones.
			// The cast throws InvalidCastException if Clone returns something that is not an
			// Articulos.
			if(this._originalData != null)
					return ArticulosBase.CreateArticulos(_originalData.IdArticulo, _originalData.IdSysObject, _originalData.DescripcionArticulo, _originalData.IdFamilia, _originalData.TipoArticulo, _originalData.IdArancelario, _originalData.IdArticulo2, _originalData.DescripcionImpresion, _originalData.MargenVentas, _originalData.PrecioCoste, _originalData.DtoVentas, _originalData.PrecioVenta, _originalData.IdTipoIVA, _originalData.SituacionArticulo, _originalData.PeriodoVida, _originalData.StockMinimo, _originalData.RespuestaACaducidad, _originalData.RespuestaARoturaStock, _originalData.TratamientoLote, _originalData.Fabricado, _originalData.PesoBruto, _originalData.PesoNeto, _originalData.Alto, _originalData.Ancho, _originalData.Largo, _originalData.IdDepartamento, _originalData.IdUnidadBase, _originalData.IdUnidadPrecio, _originalData.ControlStock, _originalData.CantidadReposicion, _originalData.IdMoneda, _originalData.IVAIncluido, _originalData.UnidadesPorBulto, _originalData.UnidadesPorPalet, _originalData.CuentaCompras, _originalData.CuentaVentas, _originalData.IdSubFamilia, _originalData.IdFabricante, _originalData.ObservacionesArticulo, _originalData.IdEnvase, _originalData.IdProveedor, _originalData.IdTarifa, _originalData.InspeccionCC, _originalData.TiempoInspeccion, _originalData.IdUnidadCC, _originalData.EnPalets, _originalData.IdSysFormula, _originalData.AplicaComision, _originalData.EsCompuesto, _originalData.CalculoPrecioCompuesto, _originalData.CalculoStockCompuesto, _originalData.IncluirComponentes, _originalData.TipoAsignacionLote, _originalData.IdSerieLoteRecepcion, _originalData.IdEnvasePalet, _originalData.IdFormula, _originalData.StockMaximo, _originalData.IdSysAlmacen, _originalData.EAN13Venta, _originalData.EAN13Interno, _originalData.EAN14Venta, _originalData.EAN14Interno, _originalData.PrecioMedio, _originalData.IdTipoControlCalidad, _originalData.Bloqueado, _originalData.VersionEspecificaciones, _originalData.VersionEspecificacionesUE, _originalData.IdOrigenTorta, _originalData.IdUnidadPeriodoVida, _originalData.Caducidad, _originalData.IdUnidadCaducidad, _originalData.PesoPlasticoNoReciclado, _originalData.PesoPlasticoTotal);
			else
				return (Articulos)this.Clone();
		}
		
		/// <summary>
		/// Compares this for equality with another <see cref="Obvobex.Altrix.Model.ArticulosBase"/>.
		/// </summary>
		/// <param name="Object1">Another <see cref="System.Object"/>.</param>
		/// <returns>True or False.</returns>		
		public override bool Equals(object Object1)
		{
			// Null, DBNull.Value and any object that is not an ArticulosBase all return false. As
			// a result, a database null held in an object variable never equals an entity. Only
			// after these checks is the argument cast and passed, with this entity, to
			// ValueEquals. That call therefore always receives a non-null ArticulosBase as its
			// second argument, and equality never depends on the runtime type beyond that check.
			if((Object1 != null) && (Object1 != DBNull.Value) && Object1 is ArticulosBase)
				return ValueEquals(this, (ArticulosBase)Object1);
			else
				return false;
		}
 
		#endregion
	}
	#endregion
}
