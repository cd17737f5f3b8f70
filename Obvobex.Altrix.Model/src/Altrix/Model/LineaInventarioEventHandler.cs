using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaInventario.
	///</summary>
	public delegate void LineaInventarioEventHandler(Object sender, LineaInventarioEventArgs e);
}
