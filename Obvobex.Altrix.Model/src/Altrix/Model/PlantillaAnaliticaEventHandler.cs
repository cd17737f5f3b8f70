/*
 * Delegate signature for PlantillaAnalitica event handlers: sender plus
 * PlantillaAnaliticaEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PlantillaAnaliticaEventHandler(object sender, PlantillaAnaliticaEventArgs e);

    #endregion
}
