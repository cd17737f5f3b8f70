using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// LineaGrupoCampo is a sample of subclassing <see cref="LineaGrupoCampoBase"/>
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaGrupoCampo : LineaGrupoCampoBase
	{
		/// <summary>
		/// Parameterless constructor, so serializers and binding can create empty instances.
		/// </summary>
		public LineaGrupoCampo()
		{
		}
	}
}
