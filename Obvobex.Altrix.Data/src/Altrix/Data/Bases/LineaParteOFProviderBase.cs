using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// The base class for <see cref="LineaParteOFProvider"/>.
	/// </summary>
	public class LineaParteOFProviderBase : LineaParteOFProviderBaseCore
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOFProviderBase"/> class.
		/// </summary>
		public LineaParteOFProviderBase(string connectionString) : base(connectionString) { }
	}
}
