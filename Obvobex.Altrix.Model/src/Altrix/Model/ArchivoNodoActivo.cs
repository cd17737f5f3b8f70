#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>ArchivoNodoActivo</b> Entity.
	/// It inherits from ArchivoNodoActivoBase class.
	/// <seealso cref="ArchivoNodoActivoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ArchivoNodoActivo : ArchivoNodoActivoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivoNodoActivo"/> class.
		/// </summary>
		public ArchivoNodoActivo() : base()
		{
		}
		#endregion
	}
}
