/*
 * Binds the generic parameterized SQL filter builder to the CuentasContablesArticulosColumn
 * columns. Its constructors add no logic and only forward their arguments to
 * ParameterizedSqlFilterBuilder.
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
	#region CuentasContablesArticulosParameterBuilder
    /// <summary>
    /// CLSCompliant requires public members to use CLS-compliant types, and the bool-only
    /// constructors keep to that.
    /// </summary>
    [CLSCompliant(true)]
	public class CuentasContablesArticulosParameterBuilder : ParameterizedSqlFilterBuilder<CuentasContablesArticulosColumn>
	{
		#region Constructors
		public CuentasContablesArticulosParameterBuilder() : base() { }

		public CuentasContablesArticulosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public CuentasContablesArticulosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}	
	#endregion
}
