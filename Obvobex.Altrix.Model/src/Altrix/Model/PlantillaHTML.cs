#region

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity class for PlantillaHTML, based on <see cref="PlantillaHTMLBase"/>.
	///	</summary>
	[Serializable()]							   
	[CLSCompliant(true)]
	public class PlantillaHTML : PlantillaHTMLBase
	{
	} // End Class
} // end namespace
