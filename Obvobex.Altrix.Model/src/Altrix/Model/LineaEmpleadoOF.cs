using System;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model {
	/// <summary>
	///		This object represents the properties and methods of a LineaEmpleadoOF.
	/// </summary>
	/// <remarks>
	///		¡ NOTA: El código de este fichero se genera automáticamente. No debe cambiar nada en este fichero puesto que podría causar un comportamiento incorrecto y se perderían los cambios si el código se volviera a generar !
	/// </remarks>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineaEmpleadoOF : LineaEmpleadoOFBase {

		#region Constructors
		/// <summary>
		/// Adds no members of its own; all state and behaviour come from LineaEmpleadoOFBase, and
		/// this parameterless constructor only calls its base constructor.
		/// </summary>
		public LineaEmpleadoOF() : base() {}
		#endregion

	} // End of Class LineaEmpleadoOF

} // End of namespace Obvobex.Altrix.Model
