/*
 * Two members starting at 1, so the default value 0 is not a named member.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoMedicion
    {
        Moneda = 1,
        Peso = 2,
    }
}
