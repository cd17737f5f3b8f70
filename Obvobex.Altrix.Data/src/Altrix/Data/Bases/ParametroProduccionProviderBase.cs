/*
 * Adds nothing to ParametroProduccionProviderBaseCore; its one constructor hands the connection
 * string straight to that base.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	public class ParametroProduccionProviderBase : ParametroProduccionProviderBaseCore
	{
		public ParametroProduccionProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
