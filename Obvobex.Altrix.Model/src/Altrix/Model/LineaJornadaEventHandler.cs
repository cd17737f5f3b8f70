using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaJornada.
	///</summary>
	public delegate void LineaJornadaEventHandler(Object sender, LineaJornadaEventArgs e);
}
