namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Cost breakdown for an item within one fiscal year; year and item form the key.
    /// </summary>
    public interface ICosteArticulo
    {
        int Ejercicio { get; set; }

        int OriginalEjercicio { get; set; }

        string IdArticulo { get; set; }

        string OriginalIdArticulo { get; set; }

        /// <summary>
        /// Raw material, production and indirect costs are kept apart, and any total is left to
        /// callers to compute.
        /// </summary>
        decimal CosteMateriaPrima { get; set; }

        decimal CosteProduccion { get; set; }

        decimal CostesIndirectos { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
