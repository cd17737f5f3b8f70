/*
 * Groups settable data-access settings for one scope, namely the connection string key or dynamic
 * string, the provider and the transaction manager. HasTransaction is read-only.
 */
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    public interface IConnectionScope
    {
        string ConnectionStringKey { get; set; }

        SqlNetTiersProvider DataProvider { get; set; }

        string DynamicConnectionString { get; set; }

        bool HasTransaction { get; }

        TransactionManager TransactionManager { get; set; }
    }
}
