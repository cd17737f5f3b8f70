/*
 * Binds the generic SQL filter builder to HistoricoFormulaColumn and adds no members of its own,
 * so any filter it builds works only with that column type.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Construye un objeto <c>SqlFilter</c> para <see cref="HistoricoFormulaProviderBaseCore"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoFormulaFilterBuilder : SqlFilterBuilder<HistoricoFormulaColumn>
	{
		/// <summary>
		/// Each constructor passes its flags, unchanged, to the matching base constructor.
		/// </summary>
		public HistoricoFormulaFilterBuilder() : base() {}
		public HistoricoFormulaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		public HistoricoFormulaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
}
