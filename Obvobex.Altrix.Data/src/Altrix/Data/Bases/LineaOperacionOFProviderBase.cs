/*
 * Subclasses LineaOperacionOFProviderBaseCore without adding members; its only constructor passes
 * the connection string straight to the base.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    public class LineaOperacionOFProviderBase : LineaOperacionOFProviderBaseCore
    {
        public LineaOperacionOFProviderBase(string connectionString)
            : base(connectionString)
        {
        }
    }
}
