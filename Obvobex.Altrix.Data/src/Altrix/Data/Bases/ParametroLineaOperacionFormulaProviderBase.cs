using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class derives from <see cref="ParametroLineaOperacionFormulaProviderBaseCore"/>.
	/// It exposes methods to interact with the underlying database and perform CRUD operations on <see cref="ParametroLineaOperacionFormula"/> objects.
	///</summary>
	public class ParametroLineaOperacionFormulaProviderBase : ParametroLineaOperacionFormulaProviderBaseCore
	{	
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionFormulaProviderBase"/> class.
		///</summary>
		public ParametroLineaOperacionFormulaProviderBase(string connectionString) : base (connectionString)
		{			
		}

		#endregion
	} // End Of Class
} // End Of namespace
