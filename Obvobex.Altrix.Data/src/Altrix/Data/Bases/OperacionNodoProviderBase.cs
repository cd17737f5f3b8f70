#region Using Directives
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the concrete inherited class for any <see cref="OperacionNodoProviderBaseCore"/> class.
	///</summary>
	public class OperacionNodoProviderBase : OperacionNodoProviderBaseCore
	{
		/// <summary>
		/// Creates a new <see cref="OperacionNodoProviderBase"/> instance.
		/// </summary>
		public OperacionNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
