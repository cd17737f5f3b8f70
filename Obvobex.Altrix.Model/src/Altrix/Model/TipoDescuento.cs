/*
 * Two kinds: Porcentaje 0, the default, and Precio 1.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoDescuento
    {
        Porcentaje = 0,
        Precio = 1,
    }
}
