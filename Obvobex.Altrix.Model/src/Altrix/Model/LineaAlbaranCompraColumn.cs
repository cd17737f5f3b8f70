using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla
	/// </summary>
	[Serializable()]
	public enum LineaAlbaranCompraColumn
	{
		/// <summary>
		/// EjercicioAlbaran
		/// </summary>
		[EnumTextValue("EjercicioAlbaran"),
		ColumnEnum("EjercicioAlbaran", typeof(int), DbType.Int32, false, false, false)]
		EjercicioAlbaran = 1,
		/// <summary>
		/// IdAlbaran
		/// </summary>
		[EnumTextValue("IdAlbaran"),
		ColumnEnum("IdAlbaran", typeof(string), DbType.String, false, false, false, 15)]
		IdAlbaran = 2,
		/// <summary>
		/// IdLineaAlbaran
		/// </summary>
		[EnumTextValue("IdLineaAlbaran"),
		ColumnEnum("IdLineaAlbaran", typeof(long), DbType.Int64, true, false, false)]
		IdLineaAlbaran = 3,
		/// <summary>
		/// EjercicioContrato
		/// </summary>
		[EnumTextValue("EjercicioContrato"),
		ColumnEnum("EjercicioContrato", typeof(int), DbType.Int32, false, false, true)]
		EjercicioContrato = 4,
		/// <summary>
		/// IdContrato
		/// </summary>
		[EnumTextValue("IdContrato"),
		ColumnEnum("IdContrato", typeof(string), DbType.String, false, false, true, 15)]
		IdContrato = 5,
		/// <summary>
		/// EjercicioPedido
		/// </summary>
		[EnumTextValue("EjercicioPedido"),
		ColumnEnum("EjercicioPedido", typeof(int), DbType.Int32, false, false, true)]
		EjercicioPedido = 6,
		/// <summary>
		/// IdPedido
		/// </summary>
		[EnumTextValue("IdPedido"),
		ColumnEnum("IdPedido", typeof(string), DbType.String, false, false, true, 15)]
		IdPedido = 7,
		/// <summary>
		/// IdLineaContrato
		/// </summary>
		[EnumTextValue("IdLineaContrato"),
		ColumnEnum("IdLineaContrato", typeof(long), DbType.Int64, false, false, true)]
		IdLineaContrato = 8,
		/// <summary>
		/// IdLineaPedido
		/// </summary>
		[EnumTextValue("IdLineaPedido"),
		ColumnEnum("IdLineaPedido", typeof(long), DbType.Int64, false, false, true)]
		IdLineaPedido = 9,
		/// <summary>
		/// IdArticulo
		/// </summary>
		[EnumTextValue("IdArticulo"),
		ColumnEnum("IdArticulo", typeof(string), DbType.String, false, false, false, 20)]
		IdArticulo = 10,
		/// <summary>
		/// DescripcionArticulo
		/// </summary>
		[EnumTextValue("DescripcionArticulo"),
		ColumnEnum("DescripcionArticulo", typeof(string), DbType.String, false, false, true, 150)]
		DescripcionArticulo = 11,
		/// <summary>
		/// Unidades
		/// </summary>
		[EnumTextValue("Unidades"),
		ColumnEnum("Unidades", typeof(decimal), DbType.Decimal, false, false, false)]
		Unidades = 12,
		/// <summary>
		/// PrecioCoste
		/// </summary>
		[EnumTextValue("PrecioCoste"),
		ColumnEnum("PrecioCoste", typeof(decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 13,
		/// <summary>
		/// BaseImponible
		/// </summary>
		[EnumTextValue("BaseImponible"),
		ColumnEnum("BaseImponible", typeof(decimal), DbType.Currency, false, false, false)]
		BaseImponible = 14,
		/// <summary>
		/// ImporteTotal
		/// </summary>
		[EnumTextValue("ImporteTotal"),
		ColumnEnum("ImporteTotal", typeof(decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 15,
		/// <summary>
		/// ImporteIVA
		/// </summary>
		[EnumTextValue("ImporteIVA"),
		ColumnEnum("ImporteIVA", typeof(decimal), DbType.Currency, false, false, false)]
		ImporteIVA = 16,
		/// <summary>
		/// IdUnidadBase
		/// </summary>
		[EnumTextValue("IdUnidadBase"),
		ColumnEnum("IdUnidadBase", typeof(string), DbType.String, false, false, true, 10)]
		IdUnidadBase = 17,
		/// <summary>
		/// IVAIncluido
		/// </summary>
		[EnumTextValue("IVAIncluido"),
		ColumnEnum("IVAIncluido", typeof(bool), DbType.Boolean, false, false, false)]
		IVAIncluido = 18,
		/// <summary>
		/// IdTipoIVA
		/// </summary>
		[EnumTextValue("IdTipoIVA"),
		ColumnEnum("IdTipoIVA", typeof(string), DbType.String, false, false, true, 10)]
		IdTipoIVA = 19,
		/// <summary>
		/// ObservacionesLinea
		/// </summary>
		[EnumTextValue("ObservacionesLinea"),
		ColumnEnum("ObservacionesLinea", typeof(string), DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 20,
		/// <summary>
		/// Bultos
		/// </summary>
		[EnumTextValue("Bultos"),
		ColumnEnum("Bultos", typeof(int), DbType.Int32, false, false, false)]
		Bultos = 21,
		/// <summary>
		/// IdLote
		/// </summary>
		[EnumTextValue("IdLote"),
		ColumnEnum("IdLote", typeof(string), DbType.String, false, false, true, 30)]
		IdLote = 22,
		/// <summary>
		/// DtoComprasLinea
		/// </summary>
		[EnumTextValue("DtoComprasLinea"),
		ColumnEnum("DtoComprasLinea", typeof(decimal), DbType.Decimal, false, false, false)]
		DtoComprasLinea = 23,
		/// <summary>
		/// IdTarifa
		/// </summary>
		[EnumTextValue("IdTarifa"),
		ColumnEnum("IdTarifa", typeof(long), DbType.Int64, false, false, true)]
		IdTarifa = 24,
		/// <summary>
		/// IdSysContrato
		/// </summary>
		[EnumTextValue("IdSysContrato"),
		ColumnEnum("IdSysContrato", typeof(long), DbType.Int64, false, false, true)]
		IdSysContrato = 25,
		/// <summary>
		/// IdSysPedido
		/// </summary>
		[EnumTextValue("IdSysPedido"),
		ColumnEnum("IdSysPedido", typeof(long), DbType.Int64, false, false, true)]
		IdSysPedido = 26,
		/// <summary>
		/// IdSysAlbaran
		/// </summary>
		[EnumTextValue("IdSysAlbaran"),
		ColumnEnum("IdSysAlbaran", typeof(long), DbType.Int64, false, false, true)]
		IdSysAlbaran = 27,
		/// <summary>
		/// IdUnidadPrecio
		/// </summary>
		[EnumTextValue("IdUnidadPrecio"),
		ColumnEnum("IdUnidadPrecio", typeof(string), DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 28,
		/// <summary>
		/// BaseImponibleEuro
		/// </summary>
		[EnumTextValue("BaseImponibleEuro"),
		ColumnEnum("BaseImponibleEuro", typeof(decimal), DbType.Currency, false, false, false)]
		BaseImponibleEuro = 29,
		/// <summary>
		/// ImporteTotalEuro
		/// </summary>
		[EnumTextValue("ImporteTotalEuro"),
		ColumnEnum("ImporteTotalEuro", typeof(decimal), DbType.Currency, false, false, false)]
		ImporteTotalEuro = 30,
		/// <summary>
		/// ImporteIVAEuro
		/// </summary>
		[EnumTextValue("ImporteIVAEuro"),
		ColumnEnum("ImporteIVAEuro", typeof(decimal), DbType.Currency, false, false, false)]
		ImporteIVAEuro = 31,
		/// <summary>
		/// UnidadesPorBulto
		/// </summary>
		[EnumTextValue("UnidadesPorBulto"),
		ColumnEnum("UnidadesPorBulto", typeof(decimal), DbType.Decimal, false, false, true)]
		UnidadesPorBulto = 32,
		/// <summary>
		/// Paletizado
		/// </summary>
		[EnumTextValue("Paletizado"),
		ColumnEnum("Paletizado", typeof(bool), DbType.Boolean, false, false, true)]
		Paletizado = 33,
		/// <summary>
		/// IdLoteProveedor
		/// </summary>
		[EnumTextValue("IdLoteProveedor"),
		ColumnEnum("IdLoteProveedor", typeof(string), DbType.String, false, false, true, 30)]
		IdLoteProveedor = 34,
		/// <summary>
		/// FechaProduccion
		/// </summary>
		[EnumTextValue("FechaProduccion"),
		ColumnEnum("FechaProduccion", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaProduccion = 35,
		/// <summary>
		/// FechaCaducidad
		/// </summary>
		[EnumTextValue("FechaCaducidad"),
		ColumnEnum("FechaCaducidad", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaCaducidad = 36,
		/// <summary>
		/// IdSysArticuloEmpresa
		/// </summary>
		[EnumTextValue("IdSysArticuloEmpresa"),
		ColumnEnum("IdSysArticuloEmpresa", typeof(long), DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 37,
		/// <summary>
		/// ImputacionCoste
		/// </summary>
		[EnumTextValue("ImputacionCoste"),
		ColumnEnum("ImputacionCoste", typeof(bool), DbType.Boolean, false, false, false)]
		ImputacionCoste = 38,
		/// <summary>
		/// CosteImputado
		/// </summary>
		[EnumTextValue("CosteImputado"),
		ColumnEnum("CosteImputado", typeof(decimal), DbType.Currency, false, false, true)]
		CosteImputado = 39,
		/// <summary>
		/// ObservacionesImputacion
		/// </summary>
		[EnumTextValue("ObservacionesImputacion"),
		ColumnEnum("ObservacionesImputacion", typeof(string), DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 40,
		/// <summary>
		/// IdSysAlmacen
		/// </summary>
		[EnumTextValue("IdSysAlmacen"),
		ColumnEnum("IdSysAlmacen", typeof(int), DbType.Int32, false, false, true)]
		IdSysAlmacen = 41,
		/// <summary>
		/// BaseRetencion
		/// </summary>
		[EnumTextValue("BaseRetencion"),
		ColumnEnum("BaseRetencion", typeof(decimal), DbType.Currency, false, false, false)]
		BaseRetencion = 42,
		/// <summary>
		/// BaseRetencionEuro
		/// </summary>
		[EnumTextValue("BaseRetencionEuro"),
		ColumnEnum("BaseRetencionEuro", typeof(decimal), DbType.Currency, false, false, false)]
		BaseRetencionEuro = 43,
		/// <summary>
		/// AplicaRetencion
		/// </summary>
		[EnumTextValue("AplicaRetencion"),
		ColumnEnum("AplicaRetencion", typeof(bool), DbType.Boolean, false, false, false)]
		AplicaRetencion = 44,
		/// <summary>
		/// IdSysFormula
		/// </summary>
		[EnumTextValue("IdSysFormula"),
		ColumnEnum("IdSysFormula", typeof(long), DbType.Int64, false, false, true)]
		IdSysFormula = 45,
		/// <summary>
		/// PesoBruto
		/// </summary>
		[EnumTextValue("PesoBruto"),
		ColumnEnum("PesoBruto", typeof(decimal), DbType.Decimal, false, false, true)]
		PesoBruto = 46,
		/// <summary>
		/// Tara
		/// </summary>
		[EnumTextValue("Tara"),
		ColumnEnum("Tara", typeof(decimal), DbType.Decimal, false, false, true)]
		Tara = 47,
		/// <summary>
		/// PesoNeto
		/// </summary>
		[EnumTextValue("PesoNeto"),
		ColumnEnum("PesoNeto", typeof(decimal), DbType.Decimal, false, false, true)]
		PesoNeto = 48,
		/// <summary>
		/// PesoOrigen
		/// </summary>
		[EnumTextValue("PesoOrigen"),
		ColumnEnum("PesoOrigen", typeof(decimal), DbType.Decimal, false, false, true)]
		PesoOrigen = 49,
		/// <summary>
		/// IdTarjeta
		/// </summary>
		[EnumTextValue("IdTarjeta"),
		ColumnEnum("IdTarjeta", typeof(long), DbType.Int64, false, false, true)]
		IdTarjeta = 50,
		/// <summary>
		/// RutaActivadaTarjeta
		/// </summary>
		[EnumTextValue("RutaActivadaTarjeta"),
		ColumnEnum("RutaActivadaTarjeta", typeof(bool), DbType.Boolean, false, false, true)]
		RutaActivadaTarjeta = 51,
		/// <summary>
		/// FechaHoraEntrada
		/// </summary>
		[EnumTextValue("FechaHoraEntrada"),
		ColumnEnum("FechaHoraEntrada", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaHoraEntrada = 52,
		/// <summary>
		/// FechaHoraSalida
		/// </summary>
		[EnumTextValue("FechaHoraSalida"),
		ColumnEnum("FechaHoraSalida", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaHoraSalida = 53,
		/// <summary>
		/// PesadaCompleta
		/// </summary>
		[EnumTextValue("PesadaCompleta"),
		ColumnEnum("PesadaCompleta", typeof(bool), DbType.Boolean, false, false, true)]
		PesadaCompleta = 54,
		/// <summary>
		/// Rechazado
		/// </summary>
		[EnumTextValue("Rechazado"),
		ColumnEnum("Rechazado", typeof(bool), DbType.Boolean, false, false, true)]
		Rechazado = 55,
		/// <summary>
		/// IdParteOF
		/// </summary>
		[EnumTextValue("IdParteOF"),
		ColumnEnum("IdParteOF", typeof(long), DbType.Int64, false, false, true)]
		IdParteOF = 56,
		/// <summary>
		/// PorcentajeRetencion
		/// </summary>
		[EnumTextValue("PorcentajeRetencion"),
		ColumnEnum("PorcentajeRetencion", typeof(decimal), DbType.Decimal, false, false, true)]
		PorcentajeRetencion = 57,
	}
	/// <summary>
	/// Delegado para los eventos de linea de albaran de compra
	/// </summary>
	public delegate void LineaAlbaranCompraEventHandler(object sender, LineaAlbaranCompraEventArgs e);
}
