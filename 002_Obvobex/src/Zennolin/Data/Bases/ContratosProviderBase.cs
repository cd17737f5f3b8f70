#region Using directives

using System.Data.SqlClient;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Data.Bases;

#endregion

namespace Obvobex.Zennolin.Data.Bases
{	
	public class ContratosProviderBase : ContratosProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to the base provider; adds no setup of its own.
		/// </summary>
		public ContratosProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
