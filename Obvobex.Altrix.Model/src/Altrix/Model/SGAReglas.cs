using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enterprise Library Concrete class for the SGA_Reglas Entity.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class SGAReglas : SGAReglasBase
	{
		#region Contructors

		/// <summary>
		/// All members come from SGAReglasBase; this class adds none of its own.
		/// </summary>
		public SGAReglas() { } 

		#endregion Contructors
	}
}
