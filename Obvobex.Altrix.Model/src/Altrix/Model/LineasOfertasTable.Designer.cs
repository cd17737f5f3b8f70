using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the LineasOfertas table
	/// </summary>	
	[Serializable]
	public enum LineasOfertasColumn
	{
		[EnumTextValue("IdOferta")]
        [ColumnEnum("IdOferta",typeof(String), DbType.String, false, false, false, 15)]
		IdOferta = 1,
		[EnumTextValue("EjercicioOferta")]
        [ColumnEnum("EjercicioOferta",typeof(Int32), DbType.Int32, false, false, false)]
		EjercicioOferta = 2,
		[EnumTextValue("IdLineaOferta")]
        [ColumnEnum("IdLineaOferta",typeof(Int64), DbType.Int64, true, false, false)]
		IdLineaOferta = 3,
		[EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo",typeof(String), DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		[EnumTextValue("DescripcionArticulo")]
        [ColumnEnum("DescripcionArticulo",typeof(String), DbType.String, false, false, true, 150)]
		DescripcionArticulo = 5,
		[EnumTextValue("Unidades")]
        [ColumnEnum("Unidades",typeof(Decimal), DbType.Decimal, false, false, false)]
		Unidades = 6,
		[EnumTextValue("PrecioVenta")]
        [ColumnEnum("PrecioVenta",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioVenta = 7,
		[EnumTextValue("BaseImponible")]
        [ColumnEnum("BaseImponible",typeof(Decimal), DbType.Currency, false, false, false)]
		BaseImponible = 8,
		[EnumTextValue("ImporteTotal")]
        [ColumnEnum("ImporteTotal",typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 9,
		[EnumTextValue("ImporteIVA")]
        [ColumnEnum("ImporteIVA",typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteIVA = 10,
		[EnumTextValue("IVAIncluido")]
        [ColumnEnum("IVAIncluido",typeof(Boolean), DbType.Boolean, false, false, false)]
		IVAIncluido = 11,
		[EnumTextValue("PrecioCompetencia")]
        [ColumnEnum("PrecioCompetencia",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioCompetencia = 12,
		[EnumTextValue("ObservacionesLinea")]
        [ColumnEnum("ObservacionesLinea",typeof(String), DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 13,
		[EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase",typeof(String), DbType.String, false, false, true, 10)]
		IdUnidadBase = 14,
		[EnumTextValue("IdTipoIVA")]
        [ColumnEnum("IdTipoIVA",typeof(String), DbType.String, false, false, true, 10)]
		IdTipoIVA = 15,
		[EnumTextValue("IdSysOferta")]
        [ColumnEnum("IdSysOferta",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysOferta = 16,
		[EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio",typeof(String), DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 17,
		[EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 18,
		[EnumTextValue("IdSysArticuloEmpresa")]
        [ColumnEnum("IdSysArticuloEmpresa",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 19,
		[EnumTextValue("IdEmpresaCompetencia")]
        [ColumnEnum("IdEmpresaCompetencia",typeof(Int64), DbType.Int64, false, false, true)]
		IdEmpresaCompetencia = 20,
		[EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa",typeof(Int64), DbType.Int64, false, false, true)]
		IdTarifa = 21
	}
	
	
	#region LineasOfertasEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LineasOfertasRow"/> events raised for LineasOfertasTable
	/// </summary>
	public delegate void LineasOfertasEventHandler(object sender, LineasOfertasEventArgs e);
	#endregion
} // end of root namespace
