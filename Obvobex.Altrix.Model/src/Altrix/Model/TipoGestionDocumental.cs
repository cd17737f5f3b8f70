/*
 * Three options numbered 0 to 2; Ninguna, 0, is the default.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoGestionDocumental
    {
        Ninguna = 0,
        WSS30 = 1,
        CarpetaWindows=2		
    };
}
