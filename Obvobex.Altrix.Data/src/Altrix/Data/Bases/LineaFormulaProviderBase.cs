#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for LineaFormulaProvider that is SQL specific.
	/// This class is responsible for managing database connections.
	/// </summary>	
	public class LineaFormulaProviderBase : LineaFormulaProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the LineaFormulaProviderBase class.
		///</summary>
		public LineaFormulaProviderBase(string connectionString) : base(connectionString){}	
		
		#endregion
	}
}
