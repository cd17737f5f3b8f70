using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the Lote table
	/// </summary>	
	[Serializable]
	public enum LoteColumn
	{
		[EnumTextValue("IdSysLote")]
        [ColumnEnum("IdSysLote",typeof(Int64), DbType.Int64, true, true, false)]
		IdSysLote = 1,
		[EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo",typeof(String), DbType.String, false, false, false, 20)]
		IdArticulo = 2,
		[EnumTextValue("IdLote")]
        [ColumnEnum("IdLote",typeof(String), DbType.String, false, false, false, 30)]
		IdLote = 3,
		[EnumTextValue("FechaAlta")]
        [ColumnEnum("FechaAlta",typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaAlta = 4,
		[EnumTextValue("PackMedicado")]
        [ColumnEnum("PackMedicado",typeof(String), DbType.String, false, false, true, 20)]
		PackMedicado = 5,
		[EnumTextValue("Medicado")]
        [ColumnEnum("Medicado",typeof(Boolean), DbType.Boolean, false, false, false)]
		Medicado = 6,
		[EnumTextValue("EstadoLote")]
        [ColumnEnum("EstadoLote",typeof(Int32), DbType.Int32, false, false, false)]
		EstadoLote = 7,
		[EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysFormula = 8
	}
	
	
	#region LoteEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LoteRow"/> events raised for LoteTable
	/// </summary>
	public delegate void LoteEventHandler(object sender, LoteEventArgs e);
	#endregion
} // end of root namespace
