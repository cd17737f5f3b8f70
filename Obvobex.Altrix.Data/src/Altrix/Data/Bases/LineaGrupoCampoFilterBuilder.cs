/*
 * The plain and parameterized filter builders for LineaGrupoCampoColumn only forward their
 * constructor arguments to the generic bases. That ties those bases to this column enum without
 * adding any logic.
 */
#region Using directives



using System;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaGrupoCampoFilterBuilder

	[CLSCompliant(true)]
	public class LineaGrupoCampoFilterBuilder : SqlFilterBuilder<LineaGrupoCampoColumn>
	{
		#region Constructors

		public LineaGrupoCampoFilterBuilder() : base() { }
		
		public LineaGrupoCampoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Both flags are passed straight through, so any check or default for them lives in
		/// SqlFilterBuilder.
		/// </summary>
		public LineaGrupoCampoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{ }

		#endregion
	}
	
	#endregion
	
	#region LineaGrupoCampoParameterBuilder
	
	[CLSCompliant(true)]
	public class LineaGrupoCampoParameterBuilder : ParameterizedSqlFilterBuilder<LineaGrupoCampoColumn>
	{
		#region Constructors
		
		public LineaGrupoCampoParameterBuilder() : base() { }
		
		public LineaGrupoCampoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// It has the same constructor set as LineaGrupoCampoFilterBuilder, routed to the
		/// parameterized base.
		/// </summary>
		public LineaGrupoCampoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{ }
		
		#endregion
	}
	
	#endregion Parameters
}
