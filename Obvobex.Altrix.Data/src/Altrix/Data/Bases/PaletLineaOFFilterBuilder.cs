/*
 * Defines two builders keyed by PaletLineaOFColumn, one over SqlFilterBuilder and one over
 * ParameterizedSqlFilterBuilder. Neither adds members: each has three constructors that pass the
 * ignoreCase and useAnd flags unchanged to its base.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PaletLineaOFFilterBuilder

	[CLSCompliant(true)]
	public class PaletLineaOFFilterBuilder : SqlFilterBuilder<PaletLineaOFColumn>
	{
		#region Constructors

		/// <summary>
		/// The parameterless form leaves both flags to whatever the base constructor chooses.
		/// </summary>
		public PaletLineaOFFilterBuilder() : base() 
		{
		}

		public PaletLineaOFFilterBuilder(bool ignoreCase) : base(ignoreCase) 
		{
		}

		public PaletLineaOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{
		}

		#endregion
	} // End of Class

	#endregion

	#region PaletLineaOFParameterBuilder

	[CLSCompliant(true)]
	public class PaletLineaOFParameterBuilder : ParameterizedSqlFilterBuilder<PaletLineaOFColumn>
	{
		#region Constructors

		public PaletLineaOFParameterBuilder() : base()
		{
		}

		public PaletLineaOFParameterBuilder(bool ignoreCase) : base(ignoreCase) 
		{
		}

		/// <summary>
		/// These constructors forward the flags exactly as the filter builder's do; only the base
		/// class differs.
		/// </summary>
		public PaletLineaOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{
		}

		#endregion
	} // End of Class

	#endregion
}
