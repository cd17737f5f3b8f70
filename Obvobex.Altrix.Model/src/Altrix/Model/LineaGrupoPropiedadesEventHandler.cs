using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaGrupoPropiedades.
	///</summary>
	public delegate void LineaGrupoPropiedadesEventHandler(Object sender, LineaGrupoPropiedadesEventArgs e);
}
