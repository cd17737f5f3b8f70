namespace Obvobex.Zennolin.Model {
	using System;
	using Obvobex.ORM;
	/// <summary>
	/// T_SGAEtiquetas
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SGAEtiquetas : SGAEtiquetasBase {
		/// <summary>
		/// Only an empty constructor; all members come from SGAEtiquetasBase.
		/// </summary>
		public SGAEtiquetas() {}
	}
}
