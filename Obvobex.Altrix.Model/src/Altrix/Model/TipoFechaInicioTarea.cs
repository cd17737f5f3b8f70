/*
 * Three start-date choices numbered 0 to 2; two identifiers begin with the accented letter Ú.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoFechaInicioTarea
    {
        FechaInicioTarea = 0,
        ÚltimaOTM = 1,
        ÚltimoParteOTM = 2        
    };
}
