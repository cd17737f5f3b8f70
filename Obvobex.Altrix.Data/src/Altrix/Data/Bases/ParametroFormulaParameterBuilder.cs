using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Evalúa filtros con parámetros para la Clase ParametroFormula.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroFormulaParameterBuilder : Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParametroFormulaColumn>
	{
		#region Contructors

		/// <summary>
		/// Same overloads as the plain filter builder, but on ParameterizedSqlFilterBuilder, so
		/// values are expected to go as query parameters rather than literal text.
		/// </summary>
		public ParametroFormulaParameterBuilder() : base(){}
		public ParametroFormulaParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		public ParametroFormulaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}

		#endregion
	} //End of class
}
