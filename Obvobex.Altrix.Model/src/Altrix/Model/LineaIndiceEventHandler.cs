using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaIndice.
	///</summary>
	public delegate void LineaIndiceEventHandler(Object sender, LineaIndiceEventArgs e);
}
