using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is intended to the LineaOperacionFormulaProviderBaseCore class to encapsulate the features specific to the data store that you intend to use.
	/// </summary>
	public class LineaOperacionFormulaProviderBase : LineaOperacionFormulaProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>LineaOperacionFormulaProviderBase</c> class.
		/// </summary>
		public LineaOperacionFormulaProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion Constructors
	}
} // end namespace
