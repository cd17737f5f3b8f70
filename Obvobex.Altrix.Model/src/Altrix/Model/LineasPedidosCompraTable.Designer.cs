using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the LineasPedidosCompra table
	/// </summary>	
	[Serializable]
	public enum LineasPedidosCompraColumn
	{
		[EnumTextValue("EjercicioPedido")]
        [ColumnEnum("EjercicioPedido",typeof(Int32), DbType.Int32, false, false, false)]
		EjercicioPedido = 1,
		[EnumTextValue("IdPedido")]
        [ColumnEnum("IdPedido",typeof(String), DbType.String, false, false, false, 15)]
		IdPedido = 2,
		[EnumTextValue("IdLineaPedido")]
        [ColumnEnum("IdLineaPedido",typeof(Int64), DbType.Int64, true, false, false)]
		IdLineaPedido = 3,
		[EnumTextValue("EjercicioContrato")]
        [ColumnEnum("EjercicioContrato",typeof(Int32), DbType.Int32, false, false, true)]
		EjercicioContrato = 4,
		[EnumTextValue("IdContrato")]
        [ColumnEnum("IdContrato",typeof(String), DbType.String, false, false, true, 15)]
		IdContrato = 5,
		[EnumTextValue("IdLineaContrato")]
        [ColumnEnum("IdLineaContrato",typeof(Int64), DbType.Int64, false, false, true)]
		IdLineaContrato = 6,
		[EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo",typeof(String), DbType.String, false, false, false, 20)]
		IdArticulo = 7,
		[EnumTextValue("DescripcionArticulo")]
        [ColumnEnum("DescripcionArticulo",typeof(String), DbType.String, false, false, true, 150)]
		DescripcionArticulo = 8,
		[EnumTextValue("Unidades")]
        [ColumnEnum("Unidades",typeof(Decimal), DbType.Decimal, false, false, false)]
		Unidades = 9,
		[EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 10,
		[EnumTextValue("BaseImponible")]
        [ColumnEnum("BaseImponible",typeof(Decimal), DbType.Currency, false, false, false)]
		BaseImponible = 11,
		[EnumTextValue("ImporteTotal")]
        [ColumnEnum("ImporteTotal",typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 12,
		[EnumTextValue("ImporteIVA")]
        [ColumnEnum("ImporteIVA",typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteIVA = 13,
		[EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase",typeof(String), DbType.String, false, false, true, 10)]
		IdUnidadBase = 14,
		[EnumTextValue("IVAIncluido")]
        [ColumnEnum("IVAIncluido",typeof(Boolean), DbType.Boolean, false, false, false)]
		IVAIncluido = 15,
		[EnumTextValue("IdTipoIVA")]
        [ColumnEnum("IdTipoIVA",typeof(String), DbType.String, false, false, true, 10)]
		IdTipoIVA = 16,
		[EnumTextValue("EstadoLineaPedido")]
        [ColumnEnum("EstadoLineaPedido",typeof(Int32), DbType.Int32, false, false, false)]
		EstadoLineaPedido = 17,
		[EnumTextValue("ObservacionesLinea")]
        [ColumnEnum("ObservacionesLinea",typeof(String), DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 18,
		[EnumTextValue("FechaEntrega")]
        [ColumnEnum("FechaEntrega",typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaEntrega = 19,
		[EnumTextValue("CantidadEntregada")]
        [ColumnEnum("CantidadEntregada",typeof(Decimal), DbType.Decimal, false, false, false)]
		CantidadEntregada = 20,
		[EnumTextValue("CantidadPendienteEntregar")]
        [ColumnEnum("CantidadPendienteEntregar",typeof(Decimal), DbType.Decimal, false, false, false)]
		CantidadPendienteEntregar = 21,
		[EnumTextValue("DtoComprasLinea")]
        [ColumnEnum("DtoComprasLinea",typeof(Decimal), DbType.Decimal, false, false, false)]
		DtoComprasLinea = 22,
		[EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa",typeof(Int64), DbType.Int64, false, false, true)]
		IdTarifa = 23,
		[EnumTextValue("IdSysPedido")]
        [ColumnEnum("IdSysPedido",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysPedido = 24,
		[EnumTextValue("IdSysContrato")]
        [ColumnEnum("IdSysContrato",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysContrato = 25,
		[EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio",typeof(String), DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 26,
		[EnumTextValue("Paletizado")]
        [ColumnEnum("Paletizado",typeof(Boolean), DbType.Boolean, false, false, false)]
		Paletizado = 27,
		[EnumTextValue("IdMotivoCompra")]
        [ColumnEnum("IdMotivoCompra",typeof(Int32), DbType.Int32, false, false, true)]
		IdMotivoCompra = 28,
		[EnumTextValue("UnidadesPorBulto")]
        [ColumnEnum("UnidadesPorBulto",typeof(Decimal), DbType.Decimal, false, false, true)]
		UnidadesPorBulto = 29,
		[EnumTextValue("Bultos")]
        [ColumnEnum("Bultos",typeof(Int32), DbType.Int32, false, false, false)]
		Bultos = 30,
		[EnumTextValue("IdSysArticuloEmpresa")]
        [ColumnEnum("IdSysArticuloEmpresa",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 31,
		[EnumTextValue("ImputacionCoste")]
        [ColumnEnum("ImputacionCoste",typeof(Boolean), DbType.Boolean, false, false, false)]
		ImputacionCoste = 32,
		[EnumTextValue("CosteImputado")]
        [ColumnEnum("CosteImputado",typeof(Decimal), DbType.Currency, false, false, true)]
		CosteImputado = 33,
		[EnumTextValue("ObservacionesImputacion")]
        [ColumnEnum("ObservacionesImputacion",typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 34,
		[EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen",typeof(Int32), DbType.Int32, false, false, true)]
		IdSysAlmacen = 35,
		[EnumTextValue("IdTipoControlCalidad")]
        [ColumnEnum("IdTipoControlCalidad",typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoControlCalidad = 36,
		[EnumTextValue("AplicaRetencion")]
        [ColumnEnum("AplicaRetencion",typeof(Boolean), DbType.Boolean, false, false, false)]
		AplicaRetencion = 37,
		[EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysFormula = 38
	}
	
	
	#region LineasPedidosCompraEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LineasPedidosCompraRow"/> events raised for LineasPedidosCompraTable
	/// </summary>
	public delegate void LineasPedidosCompraEventHandler(object sender, LineasPedidosCompraEventArgs e);
	#endregion
} // end of root namespace
