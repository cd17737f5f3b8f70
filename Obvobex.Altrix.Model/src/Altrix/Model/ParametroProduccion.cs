#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>ParametroProduccion</b> Entity.
	/// It inherits from ParametroProduccionBase class.
	/// <seealso cref="ParametroProduccionBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroProduccion : ParametroProduccionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroProduccion"/> class.
		/// </summary>
		public ParametroProduccion() : base()
		{
		}
		#endregion
	}
}
