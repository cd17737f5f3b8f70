/*
 * Declares what a HistoricoLineaFormula object exposes: a long key with an Original counterpart, a
 * required IdHistoricoFormula, an optional IdLineaFormula, item, unit and quantity fields, integer
 * type codes and a Clone method, with no related lists.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IHistoricoLineaFormula objects.
    /// </summary>
	public interface IHistoricoLineaFormula
	
	{
		long IdHistoricoLineaFormula{get; set;}
		long OriginalIdHistoricoLineaFormula{get; set;}
		Nullable<long> IdLineaFormula{get; set;}
		long IdHistoricoFormula{get; set;}
		long IdSysFormula{get; set;}
		string IdArticulo{get; set;}
		string IdLote{get; set;}
		decimal Unidades{get; set;}
		string IdUnidadBase{get; set;}
		string ObservacionesLinea{get; set;}
		int TipoArticuloFormula{get; set;}
		Nullable<long> IdSysFormulaArticulo{get; set;}
		string Anotaciones{get; set;}
		Nullable<int> IdOperacion{get; set;}
		/// <summary>
		/// UnidadesAgrupacion and UnidadesPorAgrupacion are both plain decimals, and the interface
		/// sets no relation between them and Unidades.
		/// </summary>
		decimal UnidadesAgrupacion{get; set;}
		decimal UnidadesPorAgrupacion{get; set;}
		int TipoConsumo{get; set;}
		Nullable<long> IdLineaOperacionFormula{get; set;}
		string IdFormula{get; set;}
		string IdFormulaArticulo{get; set;}
		Nullable<int> IdSysAlmacen{get; set;}
		int Orden{get; set;}
		string IdFamilia{get; set;}
		string IdSubFamilia{get; set;}
		string ListaCategoriasArticulo{get; set;}
		object Clone();			
	}
}
