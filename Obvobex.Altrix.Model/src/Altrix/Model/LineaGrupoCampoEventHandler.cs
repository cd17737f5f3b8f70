using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaGrupoCampo.
	///</summary>
	public delegate void LineaGrupoCampoEventHandler(Object sender, LineaGrupoCampoEventArgs e);
}
