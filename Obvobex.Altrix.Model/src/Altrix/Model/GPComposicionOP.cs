using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a <c>GPComposicionOP</c> table.
	/// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.CLSCompliant(true)]
	public partial class GPComposicionOP : GPComposicionOPBase
	{
	};
}
