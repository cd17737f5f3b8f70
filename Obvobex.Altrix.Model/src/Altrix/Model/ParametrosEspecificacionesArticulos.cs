using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'ParametrosEspecificacionesArticulos' table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ParametrosEspecificacionesArticulos : ParametrosEspecificacionesArticulosBase
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesArticulos"/> class.
		/// </summary>
		public ParametrosEspecificacionesArticulos()
		{
		}
		#endregion Constructors
	}
}
