using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a FacturacionEntreCentros.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class FacturacionEntreCentros : FacturacionEntreCentrosBase
	{
#region Constructors
		public FacturacionEntreCentros():base()
		{
        }
#endregion
	}
}
