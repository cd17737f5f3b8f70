using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaGrupoPais.
	///</summary>
	public delegate void LineaGrupoPaisEventHandler(Object sender, LineaGrupoPaisEventArgs e);
}
