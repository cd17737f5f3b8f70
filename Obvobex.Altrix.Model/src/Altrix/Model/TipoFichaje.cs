/*
 * Entrada 0, the default, and Salida 1; TipoMovimiento numbers these same names the other way
 * round.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoFichaje
    {
        Entrada = 0,
        Salida = 1,
    };
}
