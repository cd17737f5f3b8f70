/*
 * Four element kinds numbered 0 to 3; ListaDistribucion, 0, is the default.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoElementoDistribucion
    {
        ListaDistribucion = 0,
        Usuario = 1,
        Rol = 2,
        EMail = 3,        
    };
}
