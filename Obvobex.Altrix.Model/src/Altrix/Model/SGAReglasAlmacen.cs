using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Representa la entidad <see cref="SGAReglasAlmacen"/>.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SGAReglasAlmacen : SGAReglasAlmacenBase
	{
		/// <summary>
		/// <see cref="SGAReglasAlmacen"/> Constructor.
		/// </summary>
		public SGAReglasAlmacen() : base()
		{
		}
	}
}
