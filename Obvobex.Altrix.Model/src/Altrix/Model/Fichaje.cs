using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a Fichaje object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Fichaje : FichajeBase
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="Fichaje "/> class.
		/// </summary>
		public Fichaje()
		{
		}
	}
}
