/*
 * Exposes SeriesProviderBaseCore through a constructor that only passes the connection string on.
 */
namespace Obvobex.Altrix.Data.Bases {
    public class SeriesProviderBase : SeriesProviderBaseCore {
        #region " CTORS "

        public SeriesProviderBase(string connectionString) : base(connectionString) {
        }

        #endregion
    }
}
