using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaIncidencia.
	///</summary>
	public delegate void LineaIncidenciaEventHandler(Object sender, LineaIncidenciaEventArgs e);
}
