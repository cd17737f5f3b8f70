#region Using directives

using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.SqlTypes;



using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represent a InteroperableDocType table object.
	/// </summary>
	[Serializable(),
	XmlRootAttribute("InteroperableDocType", Namespace="Obvobex.Altrix.Model", IsNullable=true)]
	public partial class InteroperableDocType
	{
	} // End Class
} // End namespace
