#region Using Directives

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Provides the base class for type safe, strongly typed implementations of Data Access Logic for the LineaIncidencia table.
	///</summary>
	public class LineaIncidenciaProviderBase : LineaIncidenciaProviderBaseCore
	{
		#region Public Members
		
		/// <summary>
		///  Initializes a new instance of the <see cref="LineaIncidenciaProviderBase"/> class with the specified <see cref="connectionString"/>.
		/// </summary>
		public LineaIncidenciaProviderBase(string connectionString) : base (connectionString) {}
		#endregion
	} // end class
}//End Namespace
