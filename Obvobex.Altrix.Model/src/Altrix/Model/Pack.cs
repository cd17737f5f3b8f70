/*
 * Concrete, serializable Pack type that adds only a parameterless constructor to PackBase.
 */
using System;

namespace Obvobex.Altrix.Model
{		
	#region Pack
	[Serializable]
    [System.CLSCompliant(true)]
	public class Pack : PackBase
	{		
		#region Constructors
		public Pack() : base () {}
		#endregion	
	}	
	#endregion Pack
}
