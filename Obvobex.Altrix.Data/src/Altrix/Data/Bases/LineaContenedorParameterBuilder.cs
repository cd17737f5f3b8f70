/*
 * Builds parameterized SQL filters over LineaContenedorColumn columns; its constructors add no
 * logic and pass the ignoreCase and useAnd flags unchanged to ParameterizedSqlFilterBuilder.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	[System.CLSCompliant(true)]
	public class LineaContenedorParameterBuilder : ParameterizedSqlFilterBuilder<LineaContenedorColumn>
	{
		#region Constructors
		/// <summary>
		/// Leaves both flags to the base builder's parameterless constructor.
		/// </summary>
		public LineaContenedorParameterBuilder() : base()
		{}
		
		public LineaContenedorParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{}
		
		public LineaContenedorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{}
		#endregion
	}
}
