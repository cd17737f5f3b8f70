using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// 	Represents a row in the 'dbo.HistoricoFormula' table.
	/// </summary>
	/// <remarks>
	///		You can choose to implement a partial class if you do not wish your changes to be overwritten.
	/// </remarks>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class HistoricoFormula : HistoricoFormulaBase
	{
		#region Constructors
		///<summary>
		/// Default constructor
		///</summary>
		public HistoricoFormula() : base() {}
		#endregion
		
		#region Static Methods

		#endregion Static Methods

		#region Custom Methods

		#endregion
	} // End Class	
}
