#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>DefinicionPresupuesto</b> Entity.
	/// It inherits from DefinicionPresupuestoBase class.
	/// <seealso cref="DefinicionPresupuestoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DefinicionPresupuesto : DefinicionPresupuestoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DefinicionPresupuesto"/> class.
		/// </summary>
		public DefinicionPresupuesto() : base()
		{
		}
		#endregion
	}
}
