using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaEPI.
	///</summary>
	public delegate void LineaEPIEventHandler(Object sender, LineaEPIEventArgs e);
}
