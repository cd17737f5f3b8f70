/*
 * Declares the SGAEtiquetas entity class, adding only a constructor to its base class.
 */
namespace Obvobex.Altrix.Model {
	using System;
	/// <summary>
	/// T_SGAEtiquetas
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SGAEtiquetas : SGAEtiquetasBase {
		public SGAEtiquetas() {}
	}
}
