using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaNotificacionIncidencia.
	///</summary>
	public delegate void LineaNotificacionIncidenciaEventHandler(Object sender, LineaNotificacionIncidenciaEventArgs e);
}
