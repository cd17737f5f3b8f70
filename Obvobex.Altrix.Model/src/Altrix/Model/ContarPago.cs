/*
 * Three-valued enum whose members take the default values 0, 1 and 2.
 */
namespace Obvobex.Altrix.Model
{
    public enum ContarPago
    {
        /// <summary>
        /// Reordering these members changes their numeric values, since none is set explicitly.
        /// </summary>
        FechaFactura, FechaBL, FechaFindeMes
    }
}
