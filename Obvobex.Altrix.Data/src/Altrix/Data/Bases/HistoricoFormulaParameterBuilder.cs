/*
 * Binds the parameterized filter builder base to HistoricoFormulaColumn and adds no members, so
 * all filtering behavior comes from the base class.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Construye un objeto <c>SqlFilter</c> para <see cref="HistoricoFormulaProviderBaseCore"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoFormulaParameterBuilder : ParameterizedSqlFilterBuilder<HistoricoFormulaColumn>
	{
		/// <summary>
		/// The three constructors mirror the base overloads and pass ignoreCase and useAnd through
		/// unchanged; the parameterless one keeps whatever defaults the base sets.
		/// </summary>
		public HistoricoFormulaParameterBuilder() : base() {}
		public HistoricoFormulaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		public HistoricoFormulaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
}
