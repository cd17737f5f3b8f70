#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>TipoProceso</b> Entity.
	/// It inherits from TipoProcesoBase class.
	/// <seealso cref="TipoProcesoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoProceso : TipoProcesoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProceso"/> class.
		/// </summary>
		public TipoProceso() : base()
		{
		}
		#endregion
	}
}
