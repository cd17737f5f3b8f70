using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaEstimacion.
	///</summary>
	public delegate void LineaEstimacionEventHandler(Object sender, LineaEstimacionEventArgs e);
}
