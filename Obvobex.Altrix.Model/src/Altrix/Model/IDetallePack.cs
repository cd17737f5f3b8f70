using System;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// One component item of a pack with its quantity.
    /// </summary>
    public interface IDetallePack
    {
        long IdDetallePack { get; set; }

        long OriginalIdDetallePack { get; set; }

        int IdPack { get; set; }

        long IdSysArticulo { get; set; }

        /// <summary>
        /// Quantity of this item contained in one pack.
        /// </summary>
        decimal Unidades { get; set; }

        Nullable<long> IdGPArticulo { get; set; }

        Nullable<int> TipoTratamientoPack { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
