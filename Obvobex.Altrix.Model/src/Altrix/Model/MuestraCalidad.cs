#region using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	///An object representation of the 'dbo.MuestraCalidad' table.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MuestraCalidad : MuestraCalidadBase
    {
        #region Constructors
        /// <summary>
        /// Adds nothing to MuestraCalidadBase; all behaviour comes from the base.
        /// </summary>
        public MuestraCalidad() : base() {}
        #endregion
    }
}
