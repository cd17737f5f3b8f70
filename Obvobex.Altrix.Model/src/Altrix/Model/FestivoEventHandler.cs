#region Using directives


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The event handler for all methods from the Festivo Data Source that return a value.
	/// </summary>
	/// <remarks>
	/// Because the EventArgs objects hold parameters for in- and outputs, each one must be unique.
	/// </remarks>
	[System.CLSCompliant(true)]
	public delegate void FestivoEventHandler(object sender, FestivoEventArgs e);
	
} //end namespace
