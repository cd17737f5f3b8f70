/*
 * Declares what a HistoricoFormula object exposes: a long key with an Original counterpart, text
 * and numeric formula ids, quantities and times as decimals, optional dates and ordering values, a
 * Clone method and a list of HistoricoLineaFormula objects.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IHistoricoFormula objects.
    /// </summary>
	public interface IHistoricoFormula
	
	{
		long IdHistoricoFormula{get; set;}
		long OriginalIdHistoricoFormula{get; set;}
		/// <summary>
		/// IdSysFormula (long) and IdFormula (text) are separate members, and this interface does
		/// not tie one to the other.
		/// </summary>
		long IdSysFormula{get; set;}
		string IdFormula{get; set;}
		string IdArticulo{get; set;}
		string DescripcionFormula{get; set;}
		DateTime FechaAlta{get; set;}
		bool Bloqueado{get; set;}
		string Observaciones{get; set;}
		decimal Unidades{get; set;}
		string IdUnidadBase{get; set;}
		decimal TiempoPreparacion{get; set;}
		decimal TiempoOperacion{get; set;}
		Nullable<long> IdCheckList{get; set;}
		string Version{get; set;}
		long IdSysArticulo{get; set;}
		bool PorDefecto{get; set;}
		Nullable<int> OrdenPreferencia{get; set;}
		Nullable<int> CategoriaFormula{get; set;}
		string IdDepartamento{get; set;}
		string IdFamilia{get; set;}
		Nullable<DateTime> FechaInicio{get; set;}
		Nullable<DateTime> FechaFin{get; set;}
		Nullable<decimal> UnidadesPorcentaje{get; set;}
		object Clone();			
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection{get;set;}
	}
}
