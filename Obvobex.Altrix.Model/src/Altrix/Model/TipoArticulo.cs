/*
 * Two kinds, Material 0 and Servicio 1; the default is Material.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoArticulo
    {
        Material = 0,
        Servicio = 1,
    };
}
