/*
 * Fixes SqlFilterBuilder to IdiomasColumn and adds no behaviour of its own beyond constructors.
 */
#region Using directives

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	[CLSCompliant(true)]
	public class IdiomasFilterBuilder : SqlFilterBuilder<IdiomasColumn>
	{
		#region Constructors

		public IdiomasFilterBuilder() : base() { }
		public IdiomasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Both flags go unchanged to the base constructor, which alone decides their effect.
		/// </summary>
		public IdiomasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
