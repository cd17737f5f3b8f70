#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>GPPesadaSalida</b> Entity.
	/// It inherits from GPPesadaSalidaBase class.
	/// <seealso cref="GPPesadaSalidaBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPPesadaSalida : GPPesadaSalidaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaSalida"/> class.
		/// </summary>
		public GPPesadaSalida() : base()
		{
		}
		#endregion
	}
}
