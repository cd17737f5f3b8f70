using System.Data.SqlClient;
using Obvobex.Runtime;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Discount kind stored by number; keep existing values.
    /// </summary>
    public enum TipoDescuento
    {
        Porcentaje = 0,
        Precio = 1,
    }
}
