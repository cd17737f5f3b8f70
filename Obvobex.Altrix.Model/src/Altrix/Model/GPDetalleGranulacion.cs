using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is a non-abstract class for the 'GPDetalleGranulacion' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPDetalleGranulacion : Obvobex.Altrix.Model.GPDetalleGranulacionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleGranulacion"/> class.
		/// </summary>
		public GPDetalleGranulacion() 
		{
		}
		#endregion Constructors

	} // End Class

} // End namespace
