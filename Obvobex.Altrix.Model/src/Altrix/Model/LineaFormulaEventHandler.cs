using System;

namespace Obvobex.Altrix.Model 
{
	///<summary>
	///Delegado para el manejo del evento del objeto LineaFormula.
	///</summary>
	public delegate void LineaFormulaEventHandler(Object sender, LineaFormulaEventArgs e);
}
