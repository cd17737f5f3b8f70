/*
 * Declares the inTxn flag that marks an open edit transaction; BeginEdit, CancelEdit, EndEdit and
 * OnEntityChanged in the other partial part share it.
 */
using data = System.Data;

namespace Obvobex.Altrix.Model
{
	#region JobLineaTareaMantenimientoBase
	public abstract partial class JobLineaTareaMantenimientoBase
	{
		#region Variable Declarations
		private bool inTxn = false;
		#endregion Variable Declarations

		#region Extended Properties Code
		#endregion
		
		#region Data Properties


		#endregion Data Properties
	} // End partial class
	#endregion
}
