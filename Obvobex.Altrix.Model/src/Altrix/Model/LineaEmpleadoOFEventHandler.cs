using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaEmpleadoOF.
	///</summary>
	public delegate void LineaEmpleadoOFEventHandler(Object sender, LineaEmpleadoOFEventArgs e);
}
