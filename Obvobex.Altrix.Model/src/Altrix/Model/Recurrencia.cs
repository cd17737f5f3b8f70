#region Using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Domain object for the <c>Recurrencia</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Recurrencia : RecurrenciaBase
	{
		/// <summary>
		/// Initializes a new instance of the Recurrencia class.
		/// </summary>
		public Recurrencia()
		{
		}
	}
}
