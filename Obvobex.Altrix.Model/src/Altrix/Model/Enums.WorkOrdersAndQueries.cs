namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Origins of a stock movement (MovimientoStock.OrigenMovimiento) as the stock service names them.
	/// </summary>
	public enum MovimientosStockOrigen
	{
		// 1 to 5 follow the comment of MovimientoStockService.CalculaPrecioMedio ("= 1 Or 5 Or 2 Or 3 Or 4"), in the order of its test;
		// a manual adjustment is OrigenMovimiento.Manual (1 is a purchase delivery note, whose type comes from its origin).
		AjusteManual = (int)OrigenMovimiento.Manual,
		ConsumoProduccion = 1,
		EntradaOF = 3,
		ParteProduccion = 4,
		Devolucion = 5,
		// A transfer and a regularization carry the numbers OrigenMovimiento gives them (GPSiloService books
		// them with MovimientoStock.ORIGEN_TRANSFERENCIA and ORIGEN_REGULARIZACION); a terminal's transfer,
		// not known from the code, a plain number.
		Transferencia = (int)OrigenMovimiento.TraspasoStock,
		TransferenciaTerminal = 7,
		AjusteRegularizacion = (int)OrigenMovimiento.Inventario
	}

	/// <summary>
	/// Stock movement types (IdTipoMovimientoStock) that the code books by itself.
	/// </summary>
	public enum TipoMovimientoStockEspecial
	{
		// The merma type that GetMermas reads back: TipoMovimientoStock.Mermas.
		MermaProduccionNoPropia = TipoMovimientoStock.Mermas
	}

	/// <summary>
	/// Kind of resource of a work order line (LineaOTM.IdTipoRecurso).
	/// </summary>
	public enum TipoRecurso
	{
		// 0 is the kind whose lines carry the employee (OTMMapper, ObtieneLineasOTMsFijas); Material a plain number.
		Persona = 0,
		Material = 1,
		// The labour lines (hours) of OrderActivityData are the persona lines.
		Mano_de_Obra = Persona
	}

	/// <summary>
	/// Document that the order activity wizard generates.
	/// </summary>
	public enum TipoDocumentoGenerado
	{
		OT = 0,
		Parte = 1
	}

	/// <summary>
	/// Origin of the order activity wizard (OrderActivityData.Origen).
	/// </summary>
	public enum OrderActivityOrigenes
	{
		OT = 0
	}

	/// <summary>
	/// Origin of a work report, written to OrderActivityData.Origen.
	/// </summary>
	public enum OrigenParte
	{
		// Not known from the code: the number after OrderActivityOrigenes.OT.
		OTHojaParte = 1
	}

	/// <summary>
	/// Tables (IdTabla of ObjetoNoConformidad) whose records can detect a non-conformity; the numbers are their IdTabla in Tabla.
	/// </summary>
	public enum TablasDetectoras
	{
		Activo = 4,
		Articulo = 14,
		Familia_Articulo = 124,
		OrganizacionActivo = 272,
		SubFamiliaArticulos = 384,
		TipoActivo = 399
	}

	/// <summary>
	/// Queries (IdConsulta of Consulta) that the work order service runs.
	/// </summary>
	public enum IdConsulta
	{
		// Not known from the code: plain numbers.
		OTM = 1,
		OTMFijas = 2
	}

	/// <summary>
	/// System queries (IdConsulta of Consulta) of the order service.
	/// </summary>
	public enum ConsultasSistema
	{
		// Not known from the code: a plain number.
		PedidosPendientesServir = 3
	}

	/// <summary>
	/// Production centres (IdSysCentroProductivo) the order service tells apart.
	/// </summary>
	public enum CentroProductivo
	{
		// Not known from the code: a plain number.
		Altillo = 1
	}

	/// <summary>
	/// Ways a price list modification changes a price (TarifaService.AplicaModificacion).
	/// </summary>
	public enum TarifaModificacionTarifa
	{
		// Not known from the code: numbered in the order of AplicaModificacion's switch.
		AumentoPorcentaje = 0,
		DisminucionPorcentaje = 1,
		IncrementoImporte = 2,
		DisminucionImporte = 3,
		MultiploFactor = 4,
		DivisionFactor = 5,
		ImporteFijo = 6
	}

	/// <summary>
	/// Unloaders at destination of a transport order (Transporte.EstibadoresDestino).
	/// </summary>
	public enum EstiDescargBruto
	{
		// No is the 0 set when every line is palletised; Not (still to be hired) the 1 that TransporteService warns about.
		No = 0,
		Not = 1
	}

	/// <summary>
	/// Tax treatment of purchase orders as int constants of TratamientoIVA.
	/// </summary>
	public static class TratamientoImpuesto
	{
		public const int SinIVA = (int)TratamientoIVA.Exento;
		public const int ConIVA = (int)TratamientoIVA.Sujeto;
	}

	/// <summary>
	/// Constants of the production (GP) module.
	/// </summary>
	public static class GPAPEnums
	{
		public enum AP_TYPE
		{
			Entradas = TipoArticuloParte.Consumo,
			Generados = TipoArticuloParte.Generado
		}

		public enum OF_ESTADO
		{
			PENDIENTE = EstadoOF.Planificada,
			EN_CURSO = EstadoOF.EnCurso,
			FINALIZADO = EstadoOF.Finalizada
		}

		public enum FASE_ESTADO
		{
			FINALIZADO = EstadoOperacion.Finalizada
		}

		public enum TIPOCONSUMO
		{
			// Not known from the code: a plain number.
			CONSUMO = 0
		}

		public enum TIPOSMOVIMIENTOSTOCK
		{
			ENTRADAS = TipoMovimiento.Entrada,
			SALIDAS = TipoMovimiento.Salida
		}
	}

	/// <summary>
	/// Tables of the production (GP) module by their IdTabla in Tabla.
	/// </summary>
	public static class GP
	{
		public enum STabla
		{
			OFS = 265
		}
	}

	/// <summary>
	/// Constants shared by the services.
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// IdTabla of the tables in Tabla.
		/// </summary>
		public static class Tables
		{
			public const int Proyecto = 339;
		}
	}
}
