/*
 * Subclasses ParteOTMProviderBaseCore without adding members, only forwarding the connection
 * string unchanged to the base constructor.
 */
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	public class ParteOTMProviderBase : ParteOTMProviderBaseCore
	{
		public ParteOTMProviderBase(string connectionString) : base(connectionString)
		{ }
	}
}
