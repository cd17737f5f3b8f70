/*
 * Two modes, Manual 0 and Automatico 1, so the default is Manual.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoAsignacionLote
    {
        Manual = 0,
        Automatico = 1,
    };
}
