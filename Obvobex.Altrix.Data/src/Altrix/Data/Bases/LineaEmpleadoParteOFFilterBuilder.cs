/*
 * Two filter builders for LineaEmpleadoParteOFColumn add no members of their own. Each constructor
 * hands its arguments unchanged to a generic base, so all filter behaviour comes from
 * SqlFilterBuilder or ParameterizedSqlFilterBuilder, with this column enum as the type argument.
 */
#region Using directives



using System;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaEmpleadoParteOFFilterBuilder

	[CLSCompliant(true)]
	public class LineaEmpleadoParteOFFilterBuilder : SqlFilterBuilder<LineaEmpleadoParteOFColumn>
	{
		#region Constructors

		public LineaEmpleadoParteOFFilterBuilder() : base() { }
		
		public LineaEmpleadoParteOFFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// ignoreCase and useAnd reach the base in the order given, and the shorter overloads leave
		/// the remaining options to the base.
		/// </summary>
		public LineaEmpleadoParteOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{ }

		#endregion
	}
	
	#endregion
	
	#region LineaEmpleadoParteOFParameterBuilder
	
	[CLSCompliant(true)]
	public class LineaEmpleadoParteOFParameterBuilder : ParameterizedSqlFilterBuilder<LineaEmpleadoParteOFColumn>
	{
		#region Constructors
		
		public LineaEmpleadoParteOFParameterBuilder() : base() { }
		
		public LineaEmpleadoParteOFParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// It has the same three constructors as the plain builder but forwards them to
		/// ParameterizedSqlFilterBuilder instead.
		/// </summary>
		public LineaEmpleadoParteOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{ }
		
		#endregion
	}
	
	#endregion Parameters
}
