using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaEmpleadoParteOF.
	///</summary>
	public delegate void LineaEmpleadoParteOFEventHandler(Object sender, LineaEmpleadoParteOFEventArgs e);
}
