using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents a record in the 'PrincipiosActivos' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PrincipiosActivos : PrincipiosActivosBase
	{
        /// <summary>
        /// Adds nothing to the base class; it is the concrete type that the base methods create and
        /// return.
        /// </summary>
        public PrincipiosActivos()
			: base()
		{
		}
    }
}
