/*
 * Entrada is 1 and Salida 0, so the default value is Salida.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoMovimiento
    {
        Entrada = 1,
        Salida = 0,
    };
}
