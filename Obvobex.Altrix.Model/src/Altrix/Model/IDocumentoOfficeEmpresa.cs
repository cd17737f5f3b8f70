namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Assigns an office document to a company, optionally narrowed to an item or family.
    /// </summary>
    public interface IDocumentoOfficeEmpresa
    {
        long IdSysOfficeDocEmpresa { get; set; }

        long OriginalIdSysOfficeDocEmpresa { get; set; }

        long IdSysEmpresa { get; set; }

        string IdOfficeDoc { get; set; }

        /// <summary>
        /// Item and family codes narrow the assignment; null in both applies it to the whole
        /// company.
        /// </summary>
        string IdArticulo { get; set; }

        string IdFamilia { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
