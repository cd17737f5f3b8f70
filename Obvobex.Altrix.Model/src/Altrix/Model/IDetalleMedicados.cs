using System;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Active ingredient line of a medicated item.
    /// </summary>
    public interface IDetalleMedicados
    {
        long IdLineaMedicado { get; set; }

        long OriginalIdLineaMedicado { get; set; }

        long IdSysArticulo { get; set; }

        int IdPrincipioActivo { get; set; }

        /// <summary>
        /// Concentration of the ingredient within the medicated item.
        /// </summary>
        decimal ConcentracionEnMedicado { get; set; }

        /// <summary>
        /// Optional second item reference, null when the line has none.
        /// </summary>
        Nullable<long> IdGPArticulo { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
