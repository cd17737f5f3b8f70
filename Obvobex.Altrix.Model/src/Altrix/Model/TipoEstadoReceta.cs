/*
 * Five states numbered 0 to 4; a new value defaults to PendienteEnviar, 0.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoEstadoReceta
    {
        PendienteEnviar = 0,
        Enviada = 1,
        NoFirmada = 2,
        Firmada = 3,
        Error = 4,        
    };
}
