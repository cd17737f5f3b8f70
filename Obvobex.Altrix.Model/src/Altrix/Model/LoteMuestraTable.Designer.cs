using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the LoteMuestra table
	/// </summary>	
	[Serializable]
	public enum LoteMuestraColumn
	{
		[EnumTextValue("IdMuestra")]
        [ColumnEnum("IdMuestra",typeof(Int32), DbType.Int32, true, false, false)]
		IdMuestra = 1,
		[EnumTextValue("IdLote")]
        [ColumnEnum("IdLote",typeof(String), DbType.String, true, false, false, 30)]
		IdLote = 2,
		[EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo",typeof(String), DbType.String, false, false, true, 20)]
		IdArticulo = 3,
		[EnumTextValue("Unidades")]
        [ColumnEnum("Unidades",typeof(Decimal), DbType.Decimal, false, false, false)]
		Unidades = 4,
		[EnumTextValue("ObservacionesLote")]
        [ColumnEnum("ObservacionesLote",typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesLote = 5,
		[EnumTextValue("MuestraAprobada")]
        [ColumnEnum("MuestraAprobada",typeof(Int32), DbType.Int32, false, false, false)]
		MuestraAprobada = 6,
		[EnumTextValue("IdFabricante")]
        [ColumnEnum("IdFabricante",typeof(String), DbType.String, false, false, true, 20)]
		IdFabricante = 7,
		[EnumTextValue("Especificaciones")]
        [ColumnEnum("Especificaciones",typeof(Boolean), DbType.Boolean, false, false, false)]
		Especificaciones = 8
	}
	
	
	#region LoteMuestraEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LoteMuestraRow"/> events raised for LoteMuestraTable
	/// </summary>
	public delegate void LoteMuestraEventHandler(object sender, LoteMuestraEventArgs e);
	#endregion
} // end of root namespace
