namespace Obvobex.Altrix.Model
{
	using System;

	#region IPedidos
	/// <summary>
	/// Contract for a sales order, keyed by IdSysPedido, with the visible number made of
	/// EjercicioPedido and IdPedido.
	/// </summary>
	public interface IPedidos
	{
		long IdSysPedido { get; set; }

		/// <summary>
		/// Key value as loaded, so an update can still find the row after IdSysPedido changes.
		/// </summary>
		long OriginalIdSysPedido { get; set; }

		int EjercicioPedido { get; set; }

		string IdPedido { get; set; }

		/// <summary>
		/// Contract and quote references are pairs of fiscal year and code; each pair is nullable
		/// together in meaning, because an order may come from neither.
		/// </summary>
		int? EjercicioContrato { get; set; }

		string IdContrato { get; set; }

		int? EjercicioOferta { get; set; }

		string IdOferta { get; set; }

		DateTime FechaPedido { get; set; }

		DateTime? FechaCarga { get; set; }

		string IdCliente { get; set; }

		string IdPedidoDelCliente { get; set; }

		int NumLineas { get; set; }

		string ObservacionesPedido { get; set; }

		/// <summary>
		/// BaseImponible, ImporteIVA, ImporteTotal and the discount amounts are stored values; this
		/// contract does not recompute them from the lines.
		/// </summary>
		decimal BaseImponible { get; set; }

		decimal ImporteTotal { get; set; }

		decimal ImporteIVA { get; set; }

		decimal ImporteDtoProntoPago { get; set; }

		string IdMoneda { get; set; }

		/// <summary>
		/// Nos marcara el tipo de impuesto que debemos aplicar a las ventas para este cliente.
		/// Por defecto, el campo estará con inicializado con el valor 'Especificado', de
		/// forma que podamos rellenar la Estructura de Impuestos que se gestiona desde el
		/// botón del mismo nombre. El valor 'No Especificado' nos permitirá facturar a un
		/// cliente sin impuestos, pudiendo incrementar la BI en una aplicación para integrar.
		/// De igual forma, en principio, un cliente siempre está Sujeto a RPA, es decir, a
		/// Recargo de Equivalencia.
		/// 
		/// 
		/// </summary>
		int TratamientoIVA { get; set; }

		/// <summary>
		/// DtoProntoPago is the rate, and ImporteDtoProntoPago the stored amount that results from
		/// it.
		/// </summary>
		decimal DtoProntoPago { get; set; }

		string IdRepresentante { get; set; }

		string IdRepresentante2 { get; set; }

		string Direccion { get; set; }

		string CodigoPostal { get; set; }

		string Provincia { get; set; }

		string Municipio { get; set; }

		string IdPais { get; set; }

		string IdFormaPago { get; set; }

		string FormaPago { get; set; }

		/// <summary>
		/// The payment schedule fields are all nullable, so a payment method may leave any of them
		/// unset.
		/// </summary>
		int? NumeroPagos { get; set; }

		int? DiasPrimerPago { get; set; }

		int? DiasSiguientesPagos { get; set; }

		int? DiaPago1 { get; set; }

		int? DiaPago2 { get; set; }

		/// <summary>
		/// InicioNoPago and FinNoPago bound a period with no payments; either may be null.
		/// </summary>
		DateTime? InicioNoPago { get; set; }

		DateTime? FinNoPago { get; set; }

		string TipoPortes { get; set; }

		string IdIncoterm { get; set; }

		string MunicipioIncoterm { get; set; }

		bool VencimientoNatural { get; set; }

		string IdClienteDestino { get; set; }

		string ObservacionesFactura { get; set; }

		/// <summary>
		/// Stored as an integer code; its values are defined outside this contract.
		/// </summary>
		int EstadoPedido { get; set; }

		string IdTransportista { get; set; }

		DateTime? FechaEntrega { get; set; }

		decimal ImporteTransporte { get; set; }

		string IdCuentaBancaria { get; set; }

		string IdBanco { get; set; }

		string IdOficinaBanco { get; set; }

		string DC { get; set; }

		string CCC { get; set; }

		string IBAN { get; set; }

		/// <summary>
		/// Observaciones del transporte
		/// </summary>
		string ObservacionesAlbaran { get; set; }

		int? IdDomicilioEnvio { get; set; }

		string DireccionEnvio { get; set; }

		string CodigoPostalEnvio { get; set; }

		string ProvinciaEnvio { get; set; }

		string MunicipioEnvio { get; set; }

		string IdPaisEnvio { get; set; }

		/// <summary>
		/// Nos informará sobre quién realizará los portes.
		/// 
		/// Por defecto se inicializará con 'E' (Especificado), de forma que desde el botón
		/// 'transporte' del albarán, podamos rellenar toda la información relativa al
		/// transporte. Si se selecciona 'N' (No especificado), el programa no abrirá la
		/// ventana de rellenado del transportista, existiendo como opciones 'R' (rápida), que
		/// rellenará los datos objetivos y 'E' (especificado) permitirá rellenar todos los
		/// datos.
		/// 
		/// </summary>
		string TipoExpedicion { get; set; }

		decimal ImporteComision { get; set; }

		decimal FactorComision { get; set; }

		int TipoComision { get; set; }

		/// <summary>
		/// Required decimal, so a same-currency order still carries a factor rather than null.
		/// </summary>
		decimal FactorCambioDivisas { get; set; }

		/// <summary>
		/// Número de pagos reales que hace el cliente, hasta el número de pagos especificado se
		/// marcara que se ha emitido documento de pago que se descontara del total de pagos y
		/// de este contador, por defecto se inicializará a 0
		/// </summary>
		int ContarPago { get; set; }

		int AcuerdoEntrega { get; set; }

		string ObservacionesExpedicion { get; set; }

		string AgenteAduana { get; set; }

		DateTime? FechaBillOfLading { get; set; }

		string BillOfLading { get; set; }

		string NombreBarco { get; set; }

		string PrecioTransporte { get; set; }

		string MatriculaVehiculo { get; set; }

		bool Bloqueado { get; set; }

		/// <summary>
		/// Byte array stamp kept with the record, separate from the numeric key.
		/// </summary>
		byte[] IdSysStamp { get; set; }

		string IdProyecto { get; set; }

		bool SujetoAtradius { get; set; }

		/// <summary>
		/// Link by system key to the contract, kept beside the fiscal year and code pair above.
		/// </summary>
		long? IdSysContrato { get; set; }

		decimal GastosFletes { get; set; }

		decimal GastosSeguros { get; set; }

		decimal GastosTransporte { get; set; }

		decimal PorcentajeGastosSeguros { get; set; }

		bool SeguroTransporte { get; set; }

		string IdContratoDelCliente { get; set; }

		/// <summary>
		/// Este campo será el que almacene si aplicar o no el criterio sobre Recargo de Equivalencia en una operación de venta con un cliente Español
		/// </summary>
		bool SujetoRPA { get; set; }

		int? IdDomicilioConsignado { get; set; }

		/// <summary>
		/// Tipo de tratamiento
		///	Definirá el grupo/régimen contable del documento.
		///	Si está vacío, no afecta al asiento resultante.
		///	Si no está vacío, el asiento se generará con la cuenta con el mismo valor de este
		///	campo
		///	en la tabla PosicionesFiscales (nuevo campo IdTipoTratamiento)
		///	Si no hubiese coincidencia en el campo, el asiento se generará con la cuenta
		///	seleccionada del artículo.
		///	(Si no estaba relacionado con tipos de tratamientos, ningún artículo o por no estar
		///	especificado el tratamiento en ninguna de las tablas, no se genera cuenta contable)
		/// </summary>
		int? IdTipoTratamiento { get; set; }

		long? IdIncidencia { get; set; }

		/// <summary>
		/// Works with IdResponsableAutorizacion and FechaAutorizacion; a null FechaAutorizacion
		/// marks the document as not yet authorised.
		/// </summary>
		int EstadoAutorizacion { get; set; }

		/// <summary>
		/// Persona que ha autorizado el documento.
		/// Si está vacío, ha sido generado automáticamente y no necesita autorización,
		/// Si no lo está, este usuario es el responsable de su autorización y sólo él
		/// podrá generar una copia a partir de este documento.
		/// </summary>
		string IdResponsableAutorizacion { get; set; }

		/// <summary>
		/// Si toma el valor Nulo el documento no está autorizado.
		/// Si no es NULO se indica la fecha y hora en la que el documento fué autorizado por su
		/// responsable (no necesariamente el usuario actual)
		/// </summary>
		DateTime? FechaAutorizacion { get; set; }

		string IdMonedaComision { get; set; }

		/// <summary>
		/// Si se deja a nulo, nunca se genera publicaciones por la tipificación de la
		/// transacción de la venta. Si está relacionada con la tabla tipotransaccion el
		/// documento se utiliza para generar el esqueleto del diario de transacciones de
		/// mercancías.
		/// 
		/// </summary>
		int? IdTipoTransaccion { get; set; }

		/// <summary>
		/// Este campo será el que almacene si aplicar o no el criterio para el NIF de destino en una operación de venta con un cliente de la CEE
		/// </summary>
		int SujetoRPAExport { get; set; }

		/// <summary>
		/// Nullable key; SujetoRPA and SujetoRPAExport carry the flags, and this links to the
		/// related record when there is one.
		/// </summary>
		long? IdRPA { get; set; }

		DateTime? FechaDUA { get; set; }

		decimal DtoVentas { get; set; }

		decimal ImporteDtoVentas { get; set; }

		/// <summary>
		/// Almacen del Pedido
		/// </summary>
		int? IdSysAlmacen { get; set; }

		/// <summary>
		/// Almacen de Destino del Pedido
		/// </summary>
		int? IdSysAlmacenDestino { get; set; }

		long? IdTarifa { get; set; }

		/// <summary>
		/// Series code kept apart from IdPedido, so the same number may repeat across series.
		/// </summary>
		string IdSeriePedidos { get; set; }

		int EstadoProduccion { get; set; }

		/// <summary>
		/// Para el caso de una factura bien de tipo de rectificativa 9 - Bien Abono,
		/// bien de tipo 1 por Debito
		/// Relación del pedido con la Factura Original.
		/// </summary>
		long? IdSysFacturaOriginal { get; set; }

		/// <summary>
		/// Integer code read with IdSysFacturaOriginal, which is set only for orders tied to a
		/// corrective invoice.
		/// </summary>
		int TipoRectificativa { get; set; }

		decimal GastosVarios { get; set; }

		/// <summary>
		/// Three-state flag: null means not set, which differs from an explicit false.
		/// </summary>
		bool? ValidarCentroProductivo { get; set; }

		int? IdSysCentroProductivo { get; set; }

		/// <summary>
		///  Datos del Conductor
		/// </summary>
		string IdentificadorConductor { get; set; }

		string NombreConductor { get; set; }

		/// <summary>
		/// Returns object, so callers must cast the copy back to the concrete record type.
		/// </summary>
		object Clone();
		
		#region Child Data
		/// <summary>
		/// Child lists for delivery notes, warehouse moves, outbound weighings, order lines and
		/// production orders raised from this order.
		/// </summary>
		TList<Albaranes> AlbaranesCollection { get; set; }

		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection { get; set; }

		TList<GPPesadaSalida> GPPesadaSalidaCollection { get; set; }

		TList<LineasPedidos> LineasPedidosCollection { get; set; }

		TList<GPOrdenProduccion> GPOrdenProduccionCollection { get; set; }

		#endregion
		
	}
	#endregion
}
