namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Determina el origen de un movimiento.
    /// </summary>
    public enum OrigenMovimiento
    {
        /// <summary>
        /// The numbers are explicit, so reordering keeps them stable. Value 19 is not used:
        /// Trilateral is 18 and SGAInventario is 20.
        /// </summary>
        AlbaranCliente=0,
        AlbaranProveedor=1,
        Manual=2,
        Produccion=3,
        TraspasoStock=4,
        Inventario=5,
        DUA=6,
        OrdenTransporte=7,
        ParteOTM=8,
        Incidencia=9,
        Repuesto=10,
        SGAPedidoEntrada=11,
        SGAPedidoSalida=12,
        SGAOrdenMovimiento=13,
        SGARegularizacionUnidades=14,
        SGAControlCalidad=15,
        SGATraspasoInterno=16,
        SGAOrdenTransporte=17,
        Trilateral=18,
        /// <summary>
        /// This member jumps from 18 to 20. A new member must not take 19 without checking that
        /// nothing already relies on that gap.
        /// </summary>
        SGAInventario=20,
        SGADevolucion=21,
        SGAAltaBajaManual=22,
        SGAOrdenReetiquetado=23,
        // Loading of a customer delivery note (its movements are read back with origin 0).
        CargaDescarga=AlbaranCliente
    }
}
