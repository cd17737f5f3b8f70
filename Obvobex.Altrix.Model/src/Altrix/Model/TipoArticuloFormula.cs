using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Here Generado is -1, unlike TipoArticuloParte where it is 1.
    /// </summary>
    public enum TipoArticuloFormula
    {
        Consumo = 0,
        Generado = -1,
        // Names the services use: a product line of the formula is consumed, a generated one produced.
        Producto = Consumo,
        ProductoGenerado = Generado,
    };
}
