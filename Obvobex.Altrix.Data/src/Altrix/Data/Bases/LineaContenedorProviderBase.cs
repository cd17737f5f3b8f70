/*
 * Wraps LineaContenedorProviderBaseCore in a public class whose only constructor passes its
 * connection string to the base.
 */
namespace Obvobex.Altrix.Data.Bases
{
    public class LineaContenedorProviderBase : LineaContenedorProviderBaseCore
    {
        public LineaContenedorProviderBase(string connectionString)
            : base(connectionString)
        {
        }
    }
}
