/*
 * Binds the SqlFilterBuilder and ParameterizedSqlFilterBuilder bases to
 * FacturacionEntreCentrosColumn; neither class adds logic, and each only forwards its constructor
 * arguments to its base.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	[System.CLSCompliant(true)]
	public class FacturacionEntreCentrosFilterBuilder : SqlFilterBuilder<FacturacionEntreCentrosColumn>
	{
		//Default constructor
		public FacturacionEntreCentrosFilterBuilder() : base() { }
        public FacturacionEntreCentrosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Both flags go to the base unchanged; this class adds no checks of its own.
        /// </summary>
        public FacturacionEntreCentrosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	[System.CLSCompliant(true)]
	public class FacturacionEntreCentrosParameterBuilder : ParameterizedSqlFilterBuilder<FacturacionEntreCentrosColumn>
	{
		//Default constructor
		public FacturacionEntreCentrosParameterBuilder() : base() { }
        public FacturacionEntreCentrosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Mirrors the filter builder's constructors, so both builders can be created with the same
        /// arguments.
        /// </summary>
        public FacturacionEntreCentrosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
} // end namespace
