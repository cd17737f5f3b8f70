#region using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	///An object representation of the 'dbo.Municipios' table.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Municipios : MunicipiosBase
    {
        #region Constructors
        /// <summary>
        /// Adds nothing to the base; all state and behaviour live in MunicipiosBase.
        /// </summary>
        public Municipios() : base() {}
        #endregion
    }
}
