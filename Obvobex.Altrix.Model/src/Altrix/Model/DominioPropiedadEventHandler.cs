#region Using directives


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The event handler for all methods from the DominioPropiedad Data Source that return a value.
	/// </summary>
	/// <remarks>
	/// Because the EventArgs objects hold parameters for in- and outputs, each one must be unique.
	/// </remarks>
	[System.CLSCompliant(true)]
	public delegate void DominioPropiedadEventHandler(object sender, DominioPropiedadEventArgs e);
	
} //end namespace
