using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// Cláusulas de filtros de SQL
	/// </summary>	
	[CLSCompliant(true)]	
	public class ParametroLineaOperacionFormulaFilterBuilder : SqlFilterBuilder<ParametroLineaOperacionFormulaColumn>
	{
	
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaFilterBuilder"/> instance.
		///</summary>
		public ParametroLineaOperacionFormulaFilterBuilder() : base() { }

		///<summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaFilterBuilder"/> instance.
		///</summary>
		public ParametroLineaOperacionFormulaFilterBuilder(bool ignoreCase) : base(ignoreCase){ }

		///<summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormulaFilterBuilder"/> instance.
		///</summary>
		public ParametroLineaOperacionFormulaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
		
	}
}
