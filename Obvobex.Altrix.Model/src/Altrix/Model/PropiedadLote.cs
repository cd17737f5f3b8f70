#region using directives

using System;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Strongly Typed PropiedadLote class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PropiedadLote : PropiedadLoteBase
	{
	}
}
