using System;
using System.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the LineasPedidos table
	/// </summary>	
	[Serializable]
	public enum LineasPedidosColumn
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
		[EnumTextValue("PrecioVenta")]
        [ColumnEnum("PrecioVenta",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioVenta = 10,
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
		[EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa",typeof(Int64), DbType.Int64, false, false, true)]
		IdTarifa = 22,
		[EnumTextValue("IdSysContrato")]
        [ColumnEnum("IdSysContrato",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysContrato = 23,
		[EnumTextValue("IdSysPedido")]
        [ColumnEnum("IdSysPedido",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysPedido = 24,
		[EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio",typeof(String), DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 25,
		[EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste",typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 26,
		[EnumTextValue("IdSysArticuloEmpresa")]
        [ColumnEnum("IdSysArticuloEmpresa",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 27,
		[EnumTextValue("ImputacionCoste")]
        [ColumnEnum("ImputacionCoste",typeof(Boolean), DbType.Boolean, false, false, false)]
		ImputacionCoste = 28,
		[EnumTextValue("CosteImputado")]
        [ColumnEnum("CosteImputado",typeof(Decimal), DbType.Currency, false, false, true)]
		CosteImputado = 29,
		[EnumTextValue("ObservacionesImputacion")]
        [ColumnEnum("ObservacionesImputacion",typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 30,
		[EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen",typeof(Int32), DbType.Int32, false, false, true)]
		IdSysAlmacen = 31,
		[EnumTextValue("IdSysAlmacenDestino")]
        [ColumnEnum("IdSysAlmacenDestino",typeof(Int32), DbType.Int32, false, false, true)]
		IdSysAlmacenDestino = 32,
		[EnumTextValue("Bultos")]
        [ColumnEnum("Bultos",typeof(Int32), DbType.Int32, false, false, true)]
		Bultos = 33,
		[EnumTextValue("Medicado")]
        [ColumnEnum("Medicado",typeof(Boolean), DbType.Boolean, false, false, false)]
		Medicado = 34,
		[EnumTextValue("IdTipoControlCalidad")]
        [ColumnEnum("IdTipoControlCalidad",typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoControlCalidad = 35,
		[EnumTextValue("AplicaRetencion")]
        [ColumnEnum("AplicaRetencion",typeof(Boolean), DbType.Boolean, false, false, false)]
		AplicaRetencion = 36,
		[EnumTextValue("EstadoProduccion")]
        [ColumnEnum("EstadoProduccion",typeof(Int32), DbType.Int32, false, false, false)]
		EstadoProduccion = 37,
		[EnumTextValue("IdDomicilioEnvio")]
        [ColumnEnum("IdDomicilioEnvio",typeof(Int32), DbType.Int32, false, false, true)]
		IdDomicilioEnvio = 38,
		[EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula",typeof(Int64), DbType.Int64, false, false, true)]
		IdSysFormula = 39,
		[EnumTextValue("IdLineaPedidoERP")]
        [ColumnEnum("IdLineaPedidoERP",typeof(Int64), DbType.Int64, false, false, true)]
		IdLineaPedidoERP = 40,
		[EnumTextValue("SemanaPlanificacion")]
        [ColumnEnum("SemanaPlanificacion",typeof(Int32), DbType.Int32, false, false, true)]
		SemanaPlanificacion = 41,
		[EnumTextValue("FechaPlanificacion")]
        [ColumnEnum("FechaPlanificacion",typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaPlanificacion = 42,
		[EnumTextValue("EjercicioPlanificacion")]
        [ColumnEnum("EjercicioPlanificacion",typeof(Int32), DbType.Int32, false, false, true)]
		EjercicioPlanificacion = 43
	}
	
	
	#region LineasPedidosEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LineasPedidosRow"/> events raised for LineasPedidosTable
	/// </summary>
	public delegate void LineasPedidosEventHandler(object sender, LineasPedidosEventArgs e);
	#endregion
} // end of root namespace
