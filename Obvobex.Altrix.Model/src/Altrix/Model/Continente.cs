using System;

namespace Obvobex.Altrix.Model
{
	#region Continente

	/// <summary>
	/// 	The entity class for a continent, built on <see cref="Obvobex.Zennolin.Model.ContinenteBase"/>.
	/// </summary>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteBase"/>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteKey"/>
	[CLSCompliant(true)]
	[Serializable]
	public class Continente : ContinenteBase
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="Continente"/> class.
		/// </summary>
		public Continente()
		{
		}
	} // End Class
	#endregion Continente
}//End Namespace
