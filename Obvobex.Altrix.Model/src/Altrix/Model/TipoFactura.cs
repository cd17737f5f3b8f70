/*
 * Two kinds, Emitida 0 (the default) and Recibida 1.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoFactura
    {
        Emitida = 0,
        Recibida = 1,
    }
}
