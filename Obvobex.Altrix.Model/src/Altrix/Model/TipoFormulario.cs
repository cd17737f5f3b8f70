/*
 * Nine form kinds numbered 0 to 8 without gaps; Blank is 0 and therefore the default value.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoFormulario
    {
        Blank=0,
        Card=1,
        Table=2,
        Both=3,
        Scheduler=4,
        Wizard=5,
        External=6,
        Query=7,
        Factory=8,
        
    };
}
