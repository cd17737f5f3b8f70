/*
 * Serializable entity adding nothing to SGAOrdenMovimientoBase beyond a public parameterless
 * constructor.
 */
using System; 
using System.Xml.Serialization; 

namespace Obvobex.Altrix.Model { 
#region SGAOrdenMovimiento
	[Serializable, System.CLSCompliant(true)]		
	public class SGAOrdenMovimiento : SGAOrdenMovimientoBase
	{
		public SGAOrdenMovimiento()
		{
		}

	}
#endregion
}
