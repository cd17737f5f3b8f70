namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Conversion factor between two units, keyed by the pair of origin and destination units.
    /// </summary>
    public interface IConversionUnidades
    {
        string IdUnidadOrigen { get; set; }

        string OriginalIdUnidadOrigen { get; set; }

        string IdUnidadDestino { get; set; }

        string OriginalIdUnidadDestino { get; set; }

        /// <summary>
        /// Multiplier from origin to destination unit, for example a factor of 1000 gives 2 origin
        /// units equal to 2000 destination units.
        /// </summary>
        decimal FactorConversionUnidades { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
