using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a 'TipoFormacion' business entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TipoFormacion : TipoFormacionBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFormacion"/> class.
		/// </summary>
        public TipoFormacion() : base() { }		
		#endregion
	}
}
