/*
 * Seven accounting targets numbered 0 to 6 without gaps; the member numbered 0 is the default.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoContabilidad
    {
        Contaplus = 0,
        Jobocon = 1,
        LogicClass = 2,
        Daconex = 3,
        A3 = 4,
        GoldenSoft = 5,
        Altrix = 6,        
    };
}
