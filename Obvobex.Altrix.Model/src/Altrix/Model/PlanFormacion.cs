using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Holds no members of its own; all state and behaviour come from PlanFormacionBase.
	/// </summary>
	[Serializable][System.CLSCompliant(true)]
	public class PlanFormacion : PlanFormacionBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PlanFormacion"/> class.
		/// </summary>
		public PlanFormacion()
		{
		}
		#endregion
	} // End PlanFormacion
}
