/*
 * Adds nothing to PagoProviderBaseCore; its constructor hands the connection string to the base
 * unchanged.
 */
namespace Obvobex.Altrix.Data.Bases
{
    public class PagoProviderBase : PagoProviderBaseCore
    {
        #region

        public PagoProviderBase(string connectionString)
            : base(connectionString)
        {
        }

        #endregion
    }
}
