/*
 * Delegate signature for PlantillaHTML event handlers: sender plus PlantillaHTMLEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PlantillaHTMLEventHandler(object sender, PlantillaHTMLEventArgs e);

    #endregion
}
