/*
 * Concrete provider that hands its connection string unchanged to StockProviderBaseCore.
 */
namespace Obvobex.Altrix.Data.Bases {
    public class StockProviderBase : StockProviderBaseCore {
        public StockProviderBase(string connectionString) : 
                base(connectionString) {
        }
    }
}
