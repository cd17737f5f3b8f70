/*
 * Subclasses CheckListProviderBaseCore without adding members, only forwarding the connection
 * string to the base constructor.
 */
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	public class CheckListProviderBase : CheckListProviderBaseCore
	{
		#region Constructors

		public CheckListProviderBase(string connectionString):base(connectionString){}
		#endregion
	} // End Class
} // End Namespace
