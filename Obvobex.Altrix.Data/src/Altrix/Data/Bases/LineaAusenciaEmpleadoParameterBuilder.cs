#region Using Directives

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System;
using System.Data.SqlClient;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region LineaAusenciaEmpleadoParameterBuilder
	
	/// <summary>
	/// Specialized Filter Builder that generates parameterized filter expression for LineaAusenciaEmpleado.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAusenciaEmpleadoParameterBuilder : ParameterizedSqlFilterBuilder<LineaAusenciaEmpleadoColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaAusenciaEmpleadoParameterBuilder class.
		/// </summary>
		public LineaAusenciaEmpleadoParameterBuilder () : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaAusenciaEmpleadoParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public LineaAusenciaEmpleadoParameterBuilder (bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the LineaAusenciaEmpleadoParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public LineaAusenciaEmpleadoParameterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
}
