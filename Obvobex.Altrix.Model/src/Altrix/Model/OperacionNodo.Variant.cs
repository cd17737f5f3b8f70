using System;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	A strongly-typed OperacionNodo object.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class OperacionNodo : OperacionNodoBase 
	{
	}
}
