/*
 * Names five ClaseAbonoRectificativa values with the fixed integers 0, 1, 2, 4 and 5; 3 has no
 * name.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    public enum ClaseAbonoRectificativa
    {
        NoRectificativa = 0,
        Envases = 1,
        Acreedores = 2,
        General = 4,
        Simplificada = 5
    }
}
