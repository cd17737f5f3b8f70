using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the LoteLineaAlbaran table
	/// </summary>	
	[Serializable]
	public enum LoteLineaAlbaranColumn
	{
		[EnumTextValue("IdLineaAlbaran")]
        [ColumnEnum("IdLineaAlbaran",typeof(Int64), DbType.Int64, false, false, false)]
		IdLineaAlbaran = 1,
		[EnumTextValue("IdLote")]
        [ColumnEnum("IdLote",typeof(String), DbType.String, false, false, false, 30)]
		IdLote = 2,
		[EnumTextValue("Unidades")]
        [ColumnEnum("Unidades",typeof(Decimal), DbType.Decimal, false, false, false)]
		Unidades = 3,
		[EnumTextValue("Aviso")]
        [ColumnEnum("Aviso",typeof(Boolean), DbType.Boolean, false, false, false)]
		Aviso = 4,
		[EnumTextValue("ObservacionesLote")]
        [ColumnEnum("ObservacionesLote",typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesLote = 5,
		[EnumTextValue("IdDocCertificadoAnalisis")]
        [ColumnEnum("IdDocCertificadoAnalisis",typeof(String), DbType.String, false, false, true, 15)]
		IdDocCertificadoAnalisis = 6,
		[EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 7,
		[EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen",typeof(Int32), DbType.Int32, false, false, true)]
		IdSysAlmacen = 8,
		[EnumTextValue("Medicado")]
        [ColumnEnum("Medicado",typeof(Boolean), DbType.Boolean, false, false, false)]
		Medicado = 9,
		[EnumTextValue("IdLoteLineaAlbaran")]
        [ColumnEnum("IdLoteLineaAlbaran",typeof(Int64), DbType.Int64, true, true, false)]
		IdLoteLineaAlbaran = 10
	}
	
	
	#region LoteLineaAlbaranEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LoteLineaAlbaranRow"/> events raised for LoteLineaAlbaranTable
	/// </summary>
	public delegate void LoteLineaAlbaranEventHandler(object sender, LoteLineaAlbaranEventArgs e);
	#endregion
} // end of root namespace
