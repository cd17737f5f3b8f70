using System;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single instance of the Posiciones object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class Posiciones : PosicionesBase
	{
	
		/// <summary>
		/// Instantiates a new instance of the <see cref="Posiciones"/> class.
		/// </summary>
		public Posiciones()
		{
		}
	}
}
