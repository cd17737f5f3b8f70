using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="LineaTarifaProviderBaseCore"/> implementation.
	/// It provides foreign keys methods for the 'gic.LineaTarifa' table.
	/// </summary>	
	public class LineaTarifaProviderBase : LineaTarifaProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string to LineaTarifaProviderBaseCore; this class adds no
		/// state or behaviour of its own.
		/// </summary>
		public LineaTarifaProviderBase(string connectionString) : base(connectionString) {}
	} // end class LineaTarifaProviderBase
} // end namespace
