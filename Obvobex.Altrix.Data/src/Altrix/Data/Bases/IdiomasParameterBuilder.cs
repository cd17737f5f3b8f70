/*
 * Fixes ParameterizedSqlFilterBuilder to IdiomasColumn, mirroring IdiomasFilterBuilder's three
 * constructors and adding no logic.
 */
#region Using directives

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	[CLSCompliant(true)]
	public class IdiomasParameterBuilder : ParameterizedSqlFilterBuilder<IdiomasColumn>
	{
		#region Constructors

		/// <summary>
		/// The parameterless form leaves both flags at the base constructor's defaults.
		/// </summary>
		public IdiomasParameterBuilder() : base() { }
		public IdiomasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		public IdiomasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
