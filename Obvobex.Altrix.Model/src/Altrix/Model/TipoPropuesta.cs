using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the TipoPropuesta Entity.<br/>
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TipoPropuesta : TipoPropuestaBase  
	{
		/// <summary>
		/// 	Initializes a new instance of the TipoPropuesta class.
		/// </summary>	
		public TipoPropuesta() : base()
		{
		}
	}
}
