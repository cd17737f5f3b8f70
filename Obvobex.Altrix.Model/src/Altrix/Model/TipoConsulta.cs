/*
 * Two query kinds: Texto 0, the default, and StoredProcedure 1.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoConsulta
    {
        Texto = 0,
        StoredProcedure = 1,
    };
}
