using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the HistoricoLineaFormula object.
	/// </summary>
	[Serializable]
	public enum HistoricoLineaFormulaColumn
	{
		/// <summary>
		/// IdHistoricoLineaFormula : 
		/// </summary>
		[EnumTextValue("IdHistoricoLineaFormula")]
		[ColumnEnum("IdHistoricoLineaFormula", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdHistoricoLineaFormula = 1,
		/// <summary>
		/// IdLineaFormula : 
		/// </summary>
		[EnumTextValue("IdLineaFormula")]
		[ColumnEnum("IdLineaFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdLineaFormula = 2,
		/// <summary>
		/// IdHistoricoFormula : 
		/// </summary>
		[EnumTextValue("IdHistoricoFormula")]
		[ColumnEnum("IdHistoricoFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdHistoricoFormula = 3,
		/// <summary>
		/// IdSysFormula : 
		/// </summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysFormula = 4,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 5,
		/// <summary>
		/// IdLote : 
		/// </summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 6,
		/// <summary>
		/// Unidades : 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 7,
		/// <summary>
		/// IdUnidadBase : 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 8,
		/// <summary>
		/// ObservacionesLinea : 
		/// </summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 9,
		/// <summary>
		/// TipoArticuloFormula : 
		/// </summary>
		[EnumTextValue("TipoArticuloFormula")]
		[ColumnEnum("TipoArticuloFormula", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		TipoArticuloFormula = 10,
		/// <summary>
		/// IdSysFormulaArticulo : 
		/// </summary>
		[EnumTextValue("IdSysFormulaArticulo")]
		[ColumnEnum("IdSysFormulaArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysFormulaArticulo = 11,
		/// <summary>
		/// Anotaciones : 
		/// </summary>
		[EnumTextValue("Anotaciones")]
		[ColumnEnum("Anotaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		Anotaciones = 12,
		/// <summary>
		/// IdOperacion : 
		/// </summary>
		[EnumTextValue("IdOperacion")]
		[ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdOperacion = 13,
		/// <summary>
		/// UnidadesAgrupacion : 
		/// </summary>
		[EnumTextValue("UnidadesAgrupacion")]
		[ColumnEnum("UnidadesAgrupacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesAgrupacion = 14,
		/// <summary>
		/// UnidadesPorAgrupacion : 
		/// </summary>
		[EnumTextValue("UnidadesPorAgrupacion")]
		[ColumnEnum("UnidadesPorAgrupacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesPorAgrupacion = 15,
		/// <summary>
		/// TipoConsumo : 
		/// </summary>
		[EnumTextValue("TipoConsumo")]
		[ColumnEnum("TipoConsumo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		TipoConsumo = 16,
		/// <summary>
		/// IdLineaOperacionFormula : 
		/// </summary>
		[EnumTextValue("IdLineaOperacionFormula")]
		[ColumnEnum("IdLineaOperacionFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdLineaOperacionFormula = 17,
		/// <summary>
		/// IdFormula : 
		/// </summary>
		[EnumTextValue("IdFormula")]
		[ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFormula = 18,
		/// <summary>
		/// IdFormulaArticulo : 
		/// </summary>
		[EnumTextValue("IdFormulaArticulo")]
		[ColumnEnum("IdFormulaArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFormulaArticulo = 19,
		/// <summary>
		/// IdSysAlmacen : 
		/// </summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 20,
		/// <summary>
		/// Orden : 
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		Orden = 21,
		/// <summary>
		/// IdFamilia : 
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 22,
		/// <summary>
		/// IdSubFamilia : 
		/// </summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia = 23,
		/// <summary>
		/// ListaCategoriasArticulo : 
		/// </summary>
		[EnumTextValue("ListaCategoriasArticulo")]
		[ColumnEnum("ListaCategoriasArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ListaCategoriasArticulo = 24,
	}
	
	#region HistoricoLineaFormulaEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="HistoricoLineaFormula.HistoricoLineaFormulaChanged"/> event.
	/// </summary>
	public delegate void HistoricoLineaFormulaEventHandler(object sender, HistoricoLineaFormulaEventArgs e);

	#endregion
}
