using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the 'Entity' class which contains values
	/// of a single record of the 'Recursos' table and 
	/// can be used for databinding.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Recursos : RecursosBase
	{
		/// <summary>
		/// Creates a new <see cref="Recursos"/> object.
		/// </summary>
		public Recursos() : base()
		{
		}
	}
}
