using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// The parent implementation of <see cref="ValoresPosicionBase"/>.
	/// </summary> 
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ValoresPosicion : ValoresPosicionBase
	{
		/// <summary>
		/// Create a ValoresPosicion object.
		/// </summary>
		public ValoresPosicion()
		{
		}
	}
}
