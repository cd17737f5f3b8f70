using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Adds nothing to its base; marked serializable so instances can be serialized like the base
	/// entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
    public class SGAOrdenReetiquetado : SGAOrdenReetiquetadoBase
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="SGAOrdenReetiquetado"/> instance.
		///</summary>
		public SGAOrdenReetiquetado():base(){}
        #endregion
    }
}
