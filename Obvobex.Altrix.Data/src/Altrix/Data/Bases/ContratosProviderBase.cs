/*
 * Declares a provider class that adds no members and passes its connection string straight to
 * ContratosProviderBaseCore.
 */
#region Using directives

using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	public class ContratosProviderBase : ContratosProviderBaseCore
	{
		public ContratosProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
