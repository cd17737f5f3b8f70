using System;
using System.Data.Common;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	
	///		Business Entity OrigenesReglasParametrosBase
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class OrigenesReglasParametros : OrigenesReglasParametrosBase
	{
		/// <summary>
		/// Initialize a new instance
		/// </summary>
	    public OrigenesReglasParametros() {}
	    
	}
}
