using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Here Generado is 1, unlike TipoArticuloFormula where it is -1.
    /// </summary>
    public enum TipoArticuloParte
    {
        Consumo = 0,
        Generado = 1,
        // Received (consumed) article of a part.
        Recepcion = Consumo,
        // Model liquid of a production part; no data gives its number: picked one.
        LiquidoModelo = 2,
    };
}
