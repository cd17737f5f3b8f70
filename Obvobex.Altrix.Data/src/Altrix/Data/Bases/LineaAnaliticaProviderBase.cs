using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="LineaAnaliticaProvider"/>
	///</summary>
	public class LineaAnaliticaProviderBase : LineaAnaliticaProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to the core base; this class adds no behavior.
		/// </summary>
		public LineaAnaliticaProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
