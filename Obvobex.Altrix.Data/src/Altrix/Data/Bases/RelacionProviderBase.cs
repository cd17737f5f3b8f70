using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Represents the Relacion provider base that can be extended with custom methods.
	/// </summary>
	public class RelacionProviderBase : RelacionProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RelacionProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public RelacionProviderBase(string connectionString) : base(connectionString) { }
	}
} // end namespace
