using System;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the business entity <see cref="ComandoProgramado"/> which 
	/// maps to the database table <c>ComandoProgramado</c>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ComandoProgramado : ComandoProgramadoBase
	{
	} // End Class
}
