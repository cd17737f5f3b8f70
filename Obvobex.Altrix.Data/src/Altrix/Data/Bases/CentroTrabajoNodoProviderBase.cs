/*
 * Adds no behavior of its own; the constructor only passes the connection string on to
 * CentroTrabajoNodoProviderBaseCore.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    public class CentroTrabajoNodoProviderBase : CentroTrabajoNodoProviderBaseCore
	{
		public CentroTrabajoNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
