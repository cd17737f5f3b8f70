using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>Models the business domain entity.</summary>
	/// <remarks>Inherit your business logic from this class 
	/// or use directly.</remarks>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineaPlantillaIncidencia : LineaPlantillaIncidenciaBase
	{
		/// <summary>
		/// Adds no members; all state and behaviour come from LineaPlantillaIncidenciaBase.
		/// </summary>
		public LineaPlantillaIncidencia()
		{
		}
	}
}
