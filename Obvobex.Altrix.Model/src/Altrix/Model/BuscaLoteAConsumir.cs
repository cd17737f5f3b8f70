namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Lista y gestiona los posibles valores en la búsqueda de lotes de consumo.
    /// </summary>
    public enum BuscaLoteAConsumir {
        /// <summary>
        /// Implicit value 0, so it is the default; reordering changes the underlying numbers.
        /// </summary>
        TodosAlmacenes,
        SoloAlmacenConsumo,
    }
} // namespace
