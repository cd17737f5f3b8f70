using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// An object representation of the 'FormatoTextoParametro' table.
	/// </summary>
	public partial class FormatoTextoParametro : FormatoTextoParametroBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoParametro"/> class.
		/// </summary>
		public FormatoTextoParametro() : base() {}
		#endregion

	}
}
