/*
 * Declares the settable fields of a project cost entry keyed by a long id, with units, unit price
 * and total held as separate values, plus a Clone method.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface ICosteProyecto
    {
        long IdCosteProyecto { get; set; }

        long OriginalIdCosteProyecto { get; set; }

        string IdProyecto { get; set; }

        string IdDocumento { get; set; }

        decimal Unidades { get; set; }

        string IdUnidadBase { get; set; }

        decimal PrecioCoste { get; set; }

        string IdUnidadPrecio { get; set; }

        string IdMoneda { get; set; }

        string Descripcion { get; set; }

        /// <summary>
        /// ImporteTotal is set on its own and is not computed here from Unidades and PrecioCoste,
        /// so 3 units at 2.50 need not show a total of 7.50.
        /// </summary>
        decimal ImporteTotal { get; set; }

        bool IdSysInternal { get; set; }

        string ObservacionesImputacion { get; set; }

        Nullable<int> IdTabla { get; set; }

        bool EsPrevisto { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
