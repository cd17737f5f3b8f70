/*
 * Seven modification kinds numbered 0 to 6, from Sumar to Preciofijo; Sumar, 0, is the default.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoModificacionTarifa
    {
        Sumar = 0,
        Restar = 1,
        Multiplicar = 2,
        Dividir = 3,
        Aumentarporcentaje = 4,
        Disminuirporcentaje = 5,
        Preciofijo = 6,        
    };
}
