/*
 * Delegate signature for PlanFormacion event handlers: sender plus PlanFormacionEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PlanFormacionEventHandler(object sender, PlanFormacionEventArgs e);

    #endregion
}
