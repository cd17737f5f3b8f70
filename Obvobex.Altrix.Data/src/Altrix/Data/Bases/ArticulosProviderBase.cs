/*
 * Declares ArticulosProviderBase, which adds no members and passes its connection string straight
 * to ArticulosProviderBaseCore.
 */
namespace Obvobex.Altrix.Data.Bases
{
    public class ArticulosProviderBase : ArticulosProviderBaseCore
    {
        public ArticulosProviderBase(string connectionString) : base(connectionString)
        {
        }
    }
}
