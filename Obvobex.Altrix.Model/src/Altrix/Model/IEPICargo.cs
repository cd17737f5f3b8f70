namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Protective equipment required or suggested for a job role.
    /// </summary>
    public interface IEPICargo
    {
        long IdEPICargo { get; set; }

        long OriginalIdEPICargo { get; set; }

        string IdCargo { get; set; }

        int IdEPI { get; set; }

        bool EsObligatorio { get; set; }

        /// <summary>
        /// Renewal interval kept as free text, so it cannot be computed with directly.
        /// </summary>
        string FrecuenciaRenovacion { get; set; }

        string Observaciones { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
