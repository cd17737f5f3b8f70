using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Evalúa filtros para la Clase ParametroFormula.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroFormulaFilterBuilder : Obvobex.Altrix.Data.SqlFilterBuilder<Obvobex.Altrix.Model.ParametroFormulaColumn>
	{
		#region Contructors

		/// <summary>
		/// Each constructor passes its flags to SqlFilterBuilder unchanged; case handling and the
		/// AND or OR joining are decided there, not in this class.
		/// </summary>
		public ParametroFormulaFilterBuilder() : base(){}
		public ParametroFormulaFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		public ParametroFormulaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}

		#endregion 
	} //End of class
}
