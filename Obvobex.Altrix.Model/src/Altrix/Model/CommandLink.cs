using System;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the business entity <see cref="CommandLink"/> which 
	/// maps to the database table <c>CommandLink</c>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class CommandLink : CommandLinkBase
	{
	} // End Class
}
