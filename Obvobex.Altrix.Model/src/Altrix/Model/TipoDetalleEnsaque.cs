/*
 * Three detail kinds numbered 0 to 2; Producido, 0, is the default.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoDetalleEnsaque
    {
        Producido = 0,
        Error = 1,
        Restos = 2,        
    };
}
