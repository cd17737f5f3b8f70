/*
 * Delegate signature for PersonalizacionTabla event handlers: sender plus
 * PersonalizacionTablaEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PersonalizacionTablaEventHandler(object sender, PersonalizacionTablaEventArgs e);

    #endregion
}
