/*
 * Binds the generic SQL filter builder to the CuentasContablesArticulosColumn columns. Each
 * constructor only forwards its arguments to SqlFilterBuilder, so any filtering behaviour comes
 * from that base.
 */
#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region CuentasContablesArticulosFilterBuilder
    [CLSCompliant(true)]
	public class CuentasContablesArticulosFilterBuilder : SqlFilterBuilder<CuentasContablesArticulosColumn>
	{
		#region Constructors
		public CuentasContablesArticulosFilterBuilder() : base() { }

		public CuentasContablesArticulosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Both flags pass through unchanged, and the shorter constructors set no defaults here, so
		/// the base decides them.
		/// </summary>
		public CuentasContablesArticulosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}	
	#endregion
}
