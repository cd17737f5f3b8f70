/*
 * Delegate signature for Plan event handlers: sender plus PlanEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PlanEventHandler(object sender, PlanEventArgs e);

    #endregion
}
