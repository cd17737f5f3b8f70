using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
/// <summary>
/// The base class for any <see cref="PackProviderBase"/> implementation.
/// </summary>
public class PackProviderBase : PackProviderBaseCore
{
	#region Constructors
	
	/// <summary>
	/// Adds no behaviour of its own and passes the connection string straight to the base provider.
	/// </summary>
	public PackProviderBase(string connectionString) : base(connectionString)
	{
	}
	
	#endregion
} // end class

} // end namespace
