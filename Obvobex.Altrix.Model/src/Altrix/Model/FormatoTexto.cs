using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// An object representation of the 'FormatoTexto' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class FormatoTexto : FormatoTextoBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTexto"/> class.
		/// </summary>
		public FormatoTexto() : base() {}
		#endregion

	}
}
