using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Consumption source stored by number; keep existing values.
    /// </summary>
    public enum TipoConsumo
    {
        Stock = 0,
        Producir = 1,
        // A semi-finished article is produced, not taken from stock.
        Semiterminado = Producir,
    };
}
