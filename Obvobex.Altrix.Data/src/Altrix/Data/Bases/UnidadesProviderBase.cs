using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="UnidadesProviderBaseCore"/> implementation.
	/// It exists so you can easily switch and plug in any .NET languages of your choice.
	/// </summary>
	public class UnidadesProviderBase : UnidadesProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadesProviderBase"/> class.
		/// </summary>
		public UnidadesProviderBase(string connectionString) : base(connectionString) {}
	}
}
