/*
 * Copies every line of a formula into history records tied to a caller-supplied history header id,
 * and exposes a shared instance that is created on first use. CrearHistoricoLineaFormulas loads
 * the formula's lines through the LineaFormulaService shared instance. It then creates one history
 * entity per line, copies a fixed list of named properties into it, stamps it with the header id
 * and saves it.
 */
using System;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Represents the service class for the <see cref="HistoricoLineaFormula"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoLineaFormulaService : Obvobex.Altrix.Services.HistoricoLineaFormulaServiceBase
	{
		private static HistoricoLineaFormulaService instance;
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoLineaFormulaService"/> class.
		/// </summary>
		public HistoricoLineaFormulaService()
		{
		}
		#endregion Constructors
		
		#region General Methods
		public void CrearHistoricoLineaFormulas(Formula formula, long idHistoricoFormula)
		{			
			// Lines are looked up by IdSysFormula; a formula with no lines saves nothing.
			TList<LineaFormula> listaLineas = LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
			foreach (LineaFormula linea in listaLineas)
			{
				HistoricoLineaFormula histLinea = AppService.Create<HistoricoLineaFormula>();
				// Only the listed properties are copied. They are named by strings, so renaming
				// one is not caught by the compiler.
				EntityUtil.CopyEntityValues(linea, histLinea, new string[] { "IdSysFormula", "IdArticulo", "IdLote", "Unidades", 
					"IdUnidadBase", "ObservacionesLinea", "TipoArticuloFormula", "IdSysFormulaArticulo", "Anotaciones", 
					"IdOperacion", "UnidadesAgrupacion", "UnidadesPorAgrupacion", "TipoConsumo", "IdFormula" , "IdFormulaArticulo",
					"IdSysAlmacen", "Orden", "IdFamilia", "IdSubFamilia", "ListaCategoriasArticulo" });
				histLinea.IdHistoricoFormula = idHistoricoFormula;
				// Each history line is saved with its own call.
				this.Save(histLinea);
			}
		}
		#endregion General Methods

		#region Static Instance Accessor
		
		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static HistoricoLineaFormulaService Instance
		{
			get
			{
				// Created on the first access, then the same object is returned afterwards.
				if (HistoricoLineaFormulaService.instance == null)
				{
					HistoricoLineaFormulaService.instance = new HistoricoLineaFormulaService();
				}
				
				return HistoricoLineaFormulaService.instance;
			}
		}
		#endregion Static Instance Accessor
	}
}
