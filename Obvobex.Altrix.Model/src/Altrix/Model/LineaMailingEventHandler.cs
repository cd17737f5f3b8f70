using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaMailing.
	///</summary>
	public delegate void LineaMailingEventHandler(Object sender, LineaMailingEventArgs e);
}
