namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Link between protective equipment and a workstation.
    /// </summary>
    public interface IEPIPuestoTrabajo
    {
        long IdEPIPuestoTrabajo { get; set; }

        long OriginalIdEPIPuestoTrabajo { get; set; }

        int IdEPI { get; set; }

        string IdPuestoTrabajo { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
