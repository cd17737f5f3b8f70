using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an instance of the LineaEmpleadoParteOF entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaEmpleadoParteOF : LineaEmpleadoParteOFBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the LineaEmpleadoParteOF class.
		/// </summary>
		public LineaEmpleadoParteOF()
		{
		}
		
		#endregion Constructors

	}
}
