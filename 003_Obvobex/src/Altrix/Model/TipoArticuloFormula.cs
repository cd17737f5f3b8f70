using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Here Generado is -1, unlike TipoArticuloParte where it is 1.
    /// </summary>
    public enum TipoArticuloFormula
    {
        Consumo = 0,
        Generado = -1,
    };
}
