namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Consumption type of a formula line (LineaFormula.TipoConsumo) not set yet.
	/// </summary>
	public enum TipoConsumoFormula
	{
		// Value picked; none known.
		SinDefinir = -1
	}

	/// <summary>
	/// GPIncompatibilidad.IdTipoIncompatibilidad (table GPTipoIncompatibilidad): NextTo forbids the
	/// node right after the previous order's node, JustBefore requires it.
	/// </summary>
	public enum GPIncompatibilidadType
	{
		// Values picked; the table ships without rows.
		NextTo = 1,
		JustBefore = 2
	}

	/// <summary>
	/// IdTipoMovimientoStock rows (table TipoMovimientoStock) of the movements of a DVDA transport.
	/// </summary>
	public enum TipoMovimientoStockDVDA
	{
		// Values picked; the table ships without rows.
		IncorporacionEchanges = 7000,
		IncorporacionNS = 7001
	}

	/// <summary>
	/// IdTipoMovimientoStock rows (table TipoMovimientoStock) of the movements of a customs document (DUA).
	/// </summary>
	public enum MovementDUA
	{
		// Values picked; the table ships without rows.
		Entrada = 7010,
		Salida = 7011,
		Importación = 7012
	}

	/// <summary>
	/// IdTipoRecurso of a placeholder line that has no resource type.
	/// </summary>
	public enum TipoRecursoOTM
	{
		// Value picked so that it matches none of IdTipoRecurso.
		Nada = -1
	}

	/// <summary>
	/// IdTipoSeguimiento (table TipoSeguimientoComercial) of follow-ups written by incidences.
	/// </summary>
	public enum TipoSeguimiento
	{
		// IncidenciaService deletes the incidence follow-ups with IdTipoSeguimiento = 5.
		Incidencia = 5
	}

	/// <summary>
	/// IdTabla (table Tabla) of the quote lines.
	/// </summary>
	public enum TablasMaestras
	{
		LineasOfertas = 243
	}

	/// <summary>
	/// IdTabla (table Tabla) of the weighings out.
	/// </summary>
	public static class ERPTables
	{
		public const int GPPesadaSalida = 165;
	}

	/// <summary>
	/// IdTabla (table Tabla) of the contract lines.
	/// </summary>
	public static class DataBaseTables
	{
		public const int ContratosLineas = 49;
	}

	/// <summary>
	/// Value lists the UI offers for the code columns.
	/// </summary>
	public static class OptionsFromUIListsEnum
	{
		/// <summary>
		/// Almacen.IdTipoAlmacen (table TipoAlmacen).
		/// </summary>
		public enum TipoAlmacen
		{
			// Value picked; the table ships without rows.
			Silo = 1
		}
	}
}
