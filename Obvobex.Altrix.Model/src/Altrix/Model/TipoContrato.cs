/*
 * Five contract kinds numbered 0 to 4; NoInformado is 0 and so the default.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoContrato{
        NoInformado=0,
        Practicas=1,
        Indefinido=2,
        Temporal=3,
        ExcedenciaVoluntaria=4
    }
}
