namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Print copy setting per company and document type, keyed by the three Original fields.
    /// </summary>
    public interface ICopiasDocumento
    {
        string IdEmpresa { get; set; }

        string OriginalIdEmpresa { get; set; }

        string TipoDocumento { get; set; }

        string OriginalTipoDocumento { get; set; }

        /// <summary>
        /// Copy number, forming part of the composite key.
        /// </summary>
        int Copia { get; set; }

        int OriginalCopia { get; set; }

        bool MonedaEmpresa { get; set; }

        string IdIdioma { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
