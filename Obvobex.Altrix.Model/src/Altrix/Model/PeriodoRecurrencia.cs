namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Tipo de periodo de recurrencia
    /// </summary>
    public enum PeriodoRecurrencia
    {
        /// <summary>
        /// Diario
        /// </summary>
        Diario = 0,
        /// <summary>
        /// Semanalmente
        /// </summary>
        Semanalmente = 1,
        /// <summary>
        /// Mensualmente
        /// </summary>
        Mensualmente = 2,
        /// <summary>
        /// Anualmente
        /// </summary>
        Anualmente = 3
    }
}
