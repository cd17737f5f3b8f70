/*
 * Concrete HistoricoLineaFormula entity, adding only a parameterless constructor to
 * HistoricoLineaFormulaBase.
 */
#region HistoricoLineaFormula

namespace Obvobex.Altrix.Model
{
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class HistoricoLineaFormula : HistoricoLineaFormulaBase
	{	
		#region Constructors

		public HistoricoLineaFormula() : base()
		{
		}

		#endregion    
	}
}
#endregion HistoricoLineaFormula
