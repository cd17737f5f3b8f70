using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents the 'ParametroReceta' table.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class ParametroReceta : ParametroRecetaBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroReceta"/> class.
		/// </summary>
		public ParametroReceta()
		{
		}
	}
}
