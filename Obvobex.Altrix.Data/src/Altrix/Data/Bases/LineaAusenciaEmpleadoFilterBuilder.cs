#region Using Directives

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaAusenciaEmpleadoFilterBuilder
	
	/// <summary>
	/// Specialized Filter Builder that generates flat filter expression for LineaAusenciaEmpleado.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAusenciaEmpleadoFilterBuilder : SqlFilterBuilder<LineaAusenciaEmpleadoColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaAusenciaEmpleadoFilterBuilder class.
		/// </summary>
		public LineaAusenciaEmpleadoFilterBuilder () : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaAusenciaEmpleadoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public LineaAusenciaEmpleadoFilterBuilder (bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the LineaAusenciaEmpleadoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public LineaAusenciaEmpleadoFilterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
}
