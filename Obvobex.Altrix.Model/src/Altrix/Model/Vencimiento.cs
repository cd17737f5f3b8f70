using System;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Vencimiento
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public class Vencimiento : VencimientoBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="Vencimiento"></see> class
		/// </summary>
		public Vencimiento()
		{
		}
		#endregion Constructors
	}
}
