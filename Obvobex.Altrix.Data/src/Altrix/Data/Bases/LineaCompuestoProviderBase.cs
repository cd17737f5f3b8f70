using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;




namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class implements the functionalities defined in the ILineaCompuestoProvider interface. Those include
	///  a) insert records 
	///  b) update records
	///  c) paging
	/// </summary>
	public class LineaCompuestoProviderBase : LineaCompuestoProviderBaseCore
	{
		/// <summary>
		///	Initializes a new instance of the <see cref="LineaCompuestoProviderBase"/> class.
		/// </summary>
		public LineaCompuestoProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
	
} // end namepsace
