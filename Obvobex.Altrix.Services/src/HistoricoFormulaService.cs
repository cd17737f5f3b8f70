using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The methods that are to be defined in the service layer
	/// 	will go in this class.<br/> 
	/// 	This class is called from the APP layer and will be the 
	/// 	entry point in the service layer
	///		for the <c>HistoricoFormula</c> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoFormulaService : HistoricoFormulaServiceBase
	{
		#region Variables e Instancia
	    
		/// <summary>
		/// Shared instance, created on first access through Instance.
		/// </summary>
		static HistoricoFormulaService instance  = null;
		
		#endregion
		
		public HistoricoFormulaService() { }
		
		/// <summary>
		/// Writes a history snapshot of the recipe, then its lines. Any exception is passed on to
		/// the caller, so a failed snapshot is reported.
		/// </summary>
		public void CopyFormulaInHistoricoFormula(Formula formula)
		{
            try
			{
				
			    HistoricoFormula historico = AppService.Create<HistoricoFormula>();
				// Only the named properties are copied. The history record's own id and dates are
				// set separately.
				EntityUtil.CopyEntityValues(formula, historico, "IdSysFormula", "IdFormula", "IdArticulo", "DescripcionFormula", "Bloqueado", "Observaciones", "Unidades", "IdUnidadBase", "TiempoPreparacion", "TiempoOperacion", "IdCheckList", "Version", "IdSysArticulo", "PorDefecto", "OrdenPreferencia", "CategoriaFormula", "IdDepartamento", "IdFamilia", "UnidadesPorcentaje");
				// The snapshot's validity starts at the last modification, or at creation when the
				// recipe was never modified.
				if(formula.FechaModificacion.HasValue)
				{
					historico.FechaInicio = formula.FechaModificacion;
				}
				else
				{
					historico.FechaInicio = formula.FechaAlta;
				} 
				// The period ends now. For example, a recipe created on the 1st and modified on
				// the 10th gets a snapshot from the 10th up to the time of the call.
				historico.FechaFin = System.DateTime.Now;
				// Saved before the lines are copied, so IdHistoricoFormula holds the new record's
				// id when it is passed to the lines below.
				this.Save(historico);
				// If this step throws, the header saved above stays without its lines, because the
				// catch does not undo it.
				HistoricoLineaFormulaService.Instance.CrearHistoricoLineaFormulas(formula, historico.IdHistoricoFormula);
			}
			catch(Exception)
			{
				throw;
			}
		}
	
		/// <summary>
    	/// 	Method Creates Or Gets an instance of the <see cref="HistoricoFormulaService"/> service implementation class.
    	/// </summary>
    	/// <value>The instance of the <see cref="HistoricoFormulaService"/> class.</value>
        /// <returns>The <see cref="HistoricoFormulaService"/> implementation instance for the service layer.</returns>
		public static HistoricoFormulaService Instance
	    {
	        get
	        {
	            // Created lazily on first read, and reused by every later caller.
	            if (instance == null)
	            {
	                instance = new HistoricoFormulaService();
	            }
	            return instance;
	        }
	    }
	}
}
