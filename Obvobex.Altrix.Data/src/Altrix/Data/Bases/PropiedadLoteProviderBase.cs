using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PropiedadLoteProviderBaseCore"/> implementation.
	/// It exists so you can easily switch and plug in any .NET languages of your choice.
	/// </summary>
	public class PropiedadLoteProviderBase : PropiedadLoteProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadLoteProviderBase"/> class.
		/// </summary>
		public PropiedadLoteProviderBase(string connectionString) : base(connectionString) {}
	}
}
