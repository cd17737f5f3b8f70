namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Ids of the system tables (Tabla.IdTabla in the repository, database/data/90_repositorio.sql).
	/// </summary>
	public static class TableID
	{
		public const int Clientes = 17;
		public const int Contratos = 48;
		public const int Albaranes = 50;
		public const int FacturasCompras = 88;
		public const int Vencimiento = 448;
	}

	/// <summary>
	/// Origin of a stock movement (MovimientoStock.OrigenMovimiento), named as the services know it;
	/// the numbers are those of OrigenMovimiento.
	/// </summary>
	public enum OrigenMovimientoStock
	{
		Recepcion = (int)OrigenMovimiento.AlbaranProveedor,
		Movimiento = (int)OrigenMovimiento.Manual,
		ParteOF = (int)OrigenMovimiento.Produccion,
		Interno = (int)OrigenMovimiento.TraspasoStock,
		RegularizaInventario = (int)OrigenMovimiento.Inventario,
		// OrigenMovimiento has no origin for assets: picked number.
		ActivoStock = 24
	}

	/// <summary>
	/// Accounting software the journal entries are exported to (Configuracion.TipoContabilidad);
	/// the numbers are those of TipoContabilidad.
	/// </summary>
	public enum FinancialSoftwareType
	{
		// The old ContaPlus entry, refused by the export: picked number outside TipoContabilidad.
		ContaPlus = -1,
		Contaplus = (int)TipoContabilidad.Contaplus,
		LogicClass = (int)TipoContabilidad.LogicClass,
		Daconex = (int)TipoContabilidad.Daconex,
		A3 = (int)TipoContabilidad.A3,
		GoldenSoft = (int)TipoContabilidad.GoldenSoft,
		Altrix = (int)TipoContabilidad.Altrix
	}

	/// <summary>
	/// Productive centres (IdSysCentroProductivo) that the delivery notes treat apart.
	/// </summary>
	public enum enumTablasCentroProductivo
	{
		// No data names the centres: picked number.
		Instalacion = 1
	}

	/// <summary>
	/// Release state of a lot (the Liberado column, a bit: 0 not released).
	/// </summary>
	public enum enumLoteEstado
	{
		NoLiberado = 0
	}

	/// <summary>
	/// Kind of estimated property of a budget or estimation (TipoPropiedad), beside the TipoPropiedad
	/// quantities and amounts.
	/// </summary>
	public enum enumTipoPropiedad
	{
		// Next to TipoPropiedad's Cantidad = 1 and Importe = 2: picked number.
		Catalogos = 3
	}
}
