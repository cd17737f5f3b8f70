using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// Cláusulas where parametrizadas en SQL
	/// </summary>	
	[CLSCompliant(true)]	
	public class ParametroLineaOperacionFormulaParameterBuilder : ParameterizedSqlFilterBuilder<ParametroLineaOperacionFormulaColumn>
	{
	
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaParameterBuilder"/> instance.
		///</summary>
		public ParametroLineaOperacionFormulaParameterBuilder() : base() { }

		///<summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaParameterBuilder"/> instance.
		///</summary>
		public ParametroLineaOperacionFormulaParameterBuilder(bool ignoreCase) : base(ignoreCase){ }

		///<summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaParameterBuilder"/> instance.
		///</summary>
		public ParametroLineaOperacionFormulaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
		
	}
}
