using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// LineaGrupoPais is a sample of subclassing <see cref="LineaGrupoPaisBase"/>
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaGrupoPais : LineaGrupoPaisBase
	{
		/// <summary>
		/// Parameterless constructor needed by serializers and binding to create empty rows.
		/// </summary>
		public LineaGrupoPais()
		{
		}
	}
}
