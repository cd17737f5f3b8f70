/*
 * Declares an int-keyed record with a name, notes, a nullable Bloqueado flag, a nullable
 * CategoriaEpi, a Clone method and five navigation collections.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IEPI
    {
        int IdEPI { get; set; }

        int OriginalIdEPI { get; set; }

        string Nombre { get; set; }

        string Observaciones { get; set; }

        Nullable<bool> Bloqueado { get; set; }

        Nullable<int> CategoriaEpi { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<EPIPuestoTrabajo> EPIPuestoTrabajoCollection { get; set; }

        TList<ArticuloEPI> ArticuloEPICollection { get; set; }

        TList<LineaEPI> LineaEPICollection { get; set; }

        TList<EPICargo> EPICargoCollection { get; set; }

        /// <summary>
        /// This TList&lt;Articulos&gt; is separate from ArticuloEPICollection, which holds the
        /// ArticuloEPI rows, and each has its own setter.
        /// </summary>
        TList<Articulos> IdArticuloArticulosCollection_From_ArticuloEPI { get; set; }
    }
}
