#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>GPParametro</b> Entity.
	/// It inherits from GPParametroBase class.
	/// <seealso cref="GPParametroBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPParametro : GPParametroBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPParametro"/> class.
		/// </summary>
		public GPParametro() : base()
		{
		}
		#endregion
	}
}
