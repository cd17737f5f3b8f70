#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>TipoComision</b> Entity.
	/// It inherits from TipoComisionBase class.
	/// <seealso cref="TipoComisionBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoComision : TipoComisionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComision"/> class.
		/// </summary>
		public TipoComision() : base()
		{
		}
		#endregion
	}
}
