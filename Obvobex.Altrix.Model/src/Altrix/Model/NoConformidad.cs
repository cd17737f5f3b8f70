using System;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	A strongly-typed NoConformidad object.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class NoConformidad : NoConformidadBase 
	{
	}
}
