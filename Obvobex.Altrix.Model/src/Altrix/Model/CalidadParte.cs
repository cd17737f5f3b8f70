namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Indica la calidad del parte diario
    /// </summary>
    public enum CalidadParte {
        /// <summary>
        /// Values are implicit, Buena 0 to Mala 2; reordering changes the numbers.
        /// </summary>
        Buena,
        Regular,
        Mala
    }
} // namespace
