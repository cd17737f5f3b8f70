using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaHistoricoEmpleado.
	///</summary>
	public delegate void LineaHistoricoEmpleadoContratoEventHandler(Object sender, LineaHistoricoEmpleadoContratoEventArgs e);
}
