using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the HistoricoFormula object.
	/// </summary>
	[Serializable]
	public enum HistoricoFormulaColumn
	{
		/// <summary>
		/// IdHistoricoFormula : 
		/// </summary>
		[EnumTextValue("IdHistoricoFormula")]
		[ColumnEnum("IdHistoricoFormula", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdHistoricoFormula = 1,
		/// <summary>
		/// IdSysFormula : 
		/// </summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysFormula = 2,
		/// <summary>
		/// IdFormula : 
		/// </summary>
		[EnumTextValue("IdFormula")]
		[ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFormula = 3,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		/// <summary>
		/// DescripcionFormula : 
		/// </summary>
		[EnumTextValue("DescripcionFormula")]
		[ColumnEnum("DescripcionFormula", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionFormula = 5,
		/// <summary>
		/// FechaAlta : 
		/// </summary>
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAlta = 6,
		/// <summary>
		/// Bloqueado : 
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 7,
		/// <summary>
		/// Observaciones : 
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 1500)]
		Observaciones = 8,
		/// <summary>
		/// Unidades : 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 9,
		/// <summary>
		/// IdUnidadBase : 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 10,
		/// <summary>
		/// TiempoPreparacion : 
		/// </summary>
		[EnumTextValue("TiempoPreparacion")]
		[ColumnEnum("TiempoPreparacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		TiempoPreparacion = 11,
		/// <summary>
		/// TiempoOperacion : 
		/// </summary>
		[EnumTextValue("TiempoOperacion")]
		[ColumnEnum("TiempoOperacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		TiempoOperacion = 12,
		/// <summary>
		/// IdCheckList : 
		/// </summary>
		[EnumTextValue("IdCheckList")]
		[ColumnEnum("IdCheckList", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdCheckList = 13,
		/// <summary>
		/// Version : 
		/// </summary>
		[EnumTextValue("Version")]
		[ColumnEnum("Version", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Version = 14,
		/// <summary>
		/// IdSysArticulo : 
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysArticulo = 15,
		/// <summary>
		/// PorDefecto : 
		/// </summary>
		[EnumTextValue("PorDefecto")]
		[ColumnEnum("PorDefecto", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		PorDefecto = 16,
		/// <summary>
		/// OrdenPreferencia : 
		/// </summary>
		[EnumTextValue("OrdenPreferencia")]
		[ColumnEnum("OrdenPreferencia", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		OrdenPreferencia = 17,
		/// <summary>
		/// CategoriaFormula : 
		/// </summary>
		[EnumTextValue("CategoriaFormula")]
		[ColumnEnum("CategoriaFormula", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		CategoriaFormula = 18,
		/// <summary>
		/// IdDepartamento : 
		/// </summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 19,
		/// <summary>
		/// IdFamilia : 
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 20,
		/// <summary>
		/// FechaInicio : 
		/// </summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaInicio = 21,
		/// <summary>
		/// FechaFin : 
		/// </summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 22,
		/// <summary>
		/// UnidadesPorcentaje : 
		/// </summary>
		[EnumTextValue("UnidadesPorcentaje")]
		[ColumnEnum("UnidadesPorcentaje", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesPorcentaje = 23,
	}
	
	#region HistoricoFormulaEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="HistoricoFormula.HistoricoFormulaChanged"/> event.
	/// </summary>
	public delegate void HistoricoFormulaEventHandler(object sender, HistoricoFormulaEventArgs e);

	#endregion
}
