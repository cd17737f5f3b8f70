using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a Preferencias.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class Preferencias : PreferenciasBase 
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public Preferencias() : base()
		{			
		}
		#endregion Constructors
	}
}
