using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Business object for an expense type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoGasto : TipoGastoBase
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoGasto"/> class.
		/// </summary>
		public TipoGasto()
		{
		}
	}
}
