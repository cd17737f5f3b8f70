/*
 * Delegate signature for PlantillaAnaliticaArticulo event handlers: sender plus
 * PlantillaAnaliticaArticuloEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PlantillaAnaliticaArticuloEventHandler(object sender, PlantillaAnaliticaArticuloEventArgs e);

    #endregion
}
