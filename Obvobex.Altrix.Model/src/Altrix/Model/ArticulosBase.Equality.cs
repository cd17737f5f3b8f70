/*
 * Gives the generated article entity a hash code and a typed equality check, both driven by the
 * entity's values. GetHashCode folds every listed property into one integer with XOR. Equals
 * rejects a null argument and otherwise passes both objects to ValueEquals, so that helper alone
 * decides equality.
 */
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Este c&oacute;digo fue generado autom&aacute;ticamente y no debe modificarse.
    /// </summary>
    public abstract partial class ArticulosBase : EntityBase, IArticulos
    {
        #region Funciones de ayuda
        /// <summary>
        /// Builds the hash from the properties' current values. If any of them changes after the
        /// object is placed in a hashed collection, its hash changes too, and later lookups for
        /// that object can miss.
        /// </summary>
        public override int GetHashCode()
        {
            // Starts at zero because zero leaves the first XOR unchanged. The result does not
            // depend on the order of the steps below, since XOR is commutative.
            int hash = 0;
            // A null IdArticulo is replaced by the empty string. Null and an empty value therefore
            // give the same contribution here.
            hash ^= ((IdArticulo == null) ? string.Empty : IdArticulo).GetHashCode();
            hash ^= IdSysObject.GetHashCode();
            // Text for these nullable properties comes from ToString, with the empty string used
            // when the value is null. Two properties holding the same text give the same hash and
            // cancel each other out. For example, if PesoBruto and PesoNeto are both null, both
            // XOR in the empty-string hash and the net change is zero. Swapping text between two
            // such properties also leaves the hash unchanged.
            hash ^= (DescripcionArticulo == null ? string.Empty : DescripcionArticulo.ToString()).GetHashCode();
            hash ^= (IdFamilia == null ? string.Empty : IdFamilia.ToString()).GetHashCode();
            // These properties are hashed directly with no null check. Their own GetHashCode is
            // used as is.
            hash ^= TipoArticulo.GetHashCode();
            hash ^= (IdArancelario == null ? string.Empty : IdArancelario.ToString()).GetHashCode();
            hash ^= (IdArticulo2 == null ? string.Empty : IdArticulo2.ToString()).GetHashCode();
            hash ^= (DescripcionImpresion == null ? string.Empty : DescripcionImpresion.ToString()).GetHashCode();
            hash ^= MargenVentas.GetHashCode();
            hash ^= PrecioCoste.GetHashCode();
            hash ^= DtoVentas.GetHashCode();
            hash ^= PrecioVenta.GetHashCode();
            hash ^= (IdTipoIVA == null ? string.Empty : IdTipoIVA.ToString()).GetHashCode();
            hash ^= SituacionArticulo.GetHashCode();
            hash ^= (PeriodoVida == null ? string.Empty : PeriodoVida.ToString()).GetHashCode();
            hash ^= (StockMinimo == null ? string.Empty : StockMinimo.ToString()).GetHashCode();
            hash ^= RespuestaACaducidad.GetHashCode();
            hash ^= RespuestaARoturaStock.GetHashCode();
            hash ^= TratamientoLote.GetHashCode();
            hash ^= Fabricado.GetHashCode();
            // Here a value is hashed through its string form, not through its own hash. Two values
            // that format to the same text therefore contribute the same bits.
            hash ^= (PesoBruto == null ? string.Empty : PesoBruto.ToString()).GetHashCode();
            hash ^= (PesoNeto == null ? string.Empty : PesoNeto.ToString()).GetHashCode();
            hash ^= (Alto == null ? string.Empty : Alto.ToString()).GetHashCode();
            hash ^= (Ancho == null ? string.Empty : Ancho.ToString()).GetHashCode();
            hash ^= (Largo == null ? string.Empty : Largo.ToString()).GetHashCode();
            hash ^= (IdDepartamento == null ? string.Empty : IdDepartamento.ToString()).GetHashCode();
            hash ^= (IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode();
            hash ^= (IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode();
            hash ^= ControlStock.GetHashCode();
            hash ^= (CantidadReposicion == null ? string.Empty : CantidadReposicion.ToString()).GetHashCode();
            hash ^= (IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode();
            hash ^= IVAIncluido.GetHashCode();
            hash ^= (UnidadesPorBulto == null ? string.Empty : UnidadesPorBulto.ToString()).GetHashCode();
            hash ^= (UnidadesPorPalet == null ? string.Empty : UnidadesPorPalet.ToString()).GetHashCode();
            hash ^= (CuentaCompras == null ? string.Empty : CuentaCompras.ToString()).GetHashCode();
            hash ^= (CuentaVentas == null ? string.Empty : CuentaVentas.ToString()).GetHashCode();
            hash ^= (IdSubFamilia == null ? string.Empty : IdSubFamilia.ToString()).GetHashCode();
            hash ^= (IdFabricante == null ? string.Empty : IdFabricante.ToString()).GetHashCode();
            hash ^= (ObservacionesArticulo == null ? string.Empty : ObservacionesArticulo.ToString()).GetHashCode();
            hash ^= (IdEnvase == null ? string.Empty : IdEnvase.ToString()).GetHashCode();
            hash ^= (IdProveedor == null ? string.Empty : IdProveedor.ToString()).GetHashCode();
            hash ^= (IdTarifa == null ? string.Empty : IdTarifa.ToString()).GetHashCode();
            hash ^= (InspeccionCC == null ? string.Empty : InspeccionCC.ToString()).GetHashCode();
            hash ^= (TiempoInspeccion == null ? string.Empty : TiempoInspeccion.ToString()).GetHashCode();
            hash ^= (IdUnidadCC == null ? string.Empty : IdUnidadCC.ToString()).GetHashCode();
            hash ^= EnPalets.GetHashCode();
            hash ^= (IdSysFormula == null ? string.Empty : IdSysFormula.ToString()).GetHashCode();
            hash ^= AplicaComision.GetHashCode();
            hash ^= EsCompuesto.GetHashCode();
            hash ^= CalculoPrecioCompuesto.GetHashCode();
            hash ^= CalculoStockCompuesto.GetHashCode();
            hash ^= IncluirComponentes.GetHashCode();
            hash ^= TipoAsignacionLote.GetHashCode();
            hash ^= (IdSerieLoteRecepcion == null ? string.Empty : IdSerieLoteRecepcion.ToString()).GetHashCode();
            hash ^= (IdEnvasePalet == null ? string.Empty : IdEnvasePalet.ToString()).GetHashCode();
            hash ^= (IdFormula == null ? string.Empty : IdFormula.ToString()).GetHashCode();
            hash ^= (StockMaximo == null ? string.Empty : StockMaximo.ToString()).GetHashCode();
            hash ^= (IdSysAlmacen == null ? string.Empty : IdSysAlmacen.ToString()).GetHashCode();
            // The four barcode properties follow the same null-to-empty rule. Because they sit
            // side by side in the XOR, an article with its sale and internal codes swapped hashes
            // the same as the original.
            hash ^= (EAN13Venta == null ? string.Empty : EAN13Venta.ToString()).GetHashCode();
            hash ^= (EAN13Interno == null ? string.Empty : EAN13Interno.ToString()).GetHashCode();
            hash ^= (EAN14Venta == null ? string.Empty : EAN14Venta.ToString()).GetHashCode();
            hash ^= (EAN14Interno == null ? string.Empty : EAN14Interno.ToString()).GetHashCode();
            hash ^= (PrecioMedio == null ? string.Empty : PrecioMedio.ToString()).GetHashCode();
            hash ^= (IdTipoControlCalidad == null ? string.Empty : IdTipoControlCalidad.ToString()).GetHashCode();
            hash ^= (Bloqueado == null ? string.Empty : Bloqueado.ToString()).GetHashCode();
            hash ^= (VersionEspecificaciones == null ? string.Empty : VersionEspecificaciones.ToString()).GetHashCode();
            hash ^= (VersionEspecificacionesUE == null ? string.Empty : VersionEspecificacionesUE.ToString()).GetHashCode();
            hash ^= (IdOrigenTorta == null ? string.Empty : IdOrigenTorta.ToString()).GetHashCode();
            hash ^= (IdUnidadPeriodoVida == null ? string.Empty : IdUnidadPeriodoVida.ToString()).GetHashCode();
            hash ^= (Caducidad == null ? string.Empty : Caducidad.ToString()).GetHashCode();
            hash ^= (IdUnidadCaducidad == null ? string.Empty : IdUnidadCaducidad.ToString()).GetHashCode();
            hash ^= (PesoPlasticoNoReciclado == null ? string.Empty : PesoPlasticoNoReciclado.ToString()).GetHashCode();
            hash ^= (PesoPlasticoTotal == null ? string.Empty : PesoPlasticoTotal.ToString()).GetHashCode();
            // The combined value may be negative or zero. No range is enforced.
            return hash;
        }
        /// <summary>
        /// This is a typed overload. Because it does not override Equals(object), a caller holding
        /// the object as object does not reach this method.
        /// </summary>
        public virtual bool Equals(ArticulosBase toObject)
        {
            // A null argument is never equal to this instance, so the method returns false before
            // the value comparison runs.
            if (toObject == null)
            {
                return false;
            }
            // Passes both non-null objects to ValueEquals, whose result is returned unchanged.
            return ValueEquals(this, toObject);
        }
        #endregion
    }
}
