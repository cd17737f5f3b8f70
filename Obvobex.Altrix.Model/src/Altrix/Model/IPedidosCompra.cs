namespace Obvobex.Altrix.Model
{
	using System;

	#region IPedidosCompra
	/// <summary>
	/// Contract for a purchase order, parallel to IPedidos but keyed to a supplier through
	/// IdProveedor.
	/// </summary>
	public interface IPedidosCompra
	{
		long IdSysPedido { get; set; }

		/// <summary>
		/// Key value as loaded, so an update can still find the row after IdSysPedido changes.
		/// </summary>
		long OriginalIdSysPedido { get; set; }

		int EjercicioPedido { get; set; }

		string IdPedido { get; set; }

		int? EjercicioContrato { get; set; }

		string IdContrato { get; set; }

		DateTime FechaPedido { get; set; }

		string IdProveedor { get; set; }

		string IdPedidoDelProveedor { get; set; }

		int NumLineas { get; set; }

		string ObservacionesPedido { get; set; }

		decimal BaseImponible { get; set; }

		decimal ImporteTotal { get; set; }

		decimal ImporteIVA { get; set; }

		decimal ImporteDtoProntoPago { get; set; }

		string IdMoneda { get; set; }

		int TratamientoIVA { get; set; }

		decimal DtoProntoPago { get; set; }

		string Direccion { get; set; }

		string CodigoPostal { get; set; }

		string Provincia { get; set; }

		string Municipio { get; set; }

		string IdPais { get; set; }

		string IdFormaPago { get; set; }

		string FormaPago { get; set; }

		int? NumeroPagos { get; set; }

		int? DiasPrimerPago { get; set; }

		int? DiasSiguientesPagos { get; set; }

		int? DiaPago1 { get; set; }

		int? DiaPago2 { get; set; }

		DateTime? InicioNoPago { get; set; }

		DateTime? FinNoPago { get; set; }

		string TipoPortes { get; set; }

		string IdIncoterm { get; set; }

		string MunicipioIncoterm { get; set; }

		bool VencimientoNatural { get; set; }

		string ObservacionesFactura { get; set; }

		int EstadoPedido { get; set; }

		string IdTransportista { get; set; }

		DateTime? FechaEntrega { get; set; }

		decimal ImporteTransporte { get; set; }

		string IdBanco { get; set; }

		string IdOficinaBanco { get; set; }

		string DC { get; set; }

		string CCC { get; set; }

		string IBAN { get; set; }

		string ObservacionesAlbaran { get; set; }

		string TipoExpedicion { get; set; }

		decimal FactorCambioDivisas { get; set; }

		int ContarPago { get; set; }

		string ObservacionesExpedicion { get; set; }

		string DireccionEnvio { get; set; }

		string CodigoPostalEnvio { get; set; }

		string ProvinciaEnvio { get; set; }

		string MunicipioEnvio { get; set; }

		string IdPaisEnvio { get; set; }

		long? IdContacto { get; set; }

		long? IdCheckList { get; set; }

		int? IdDomicilioEnvio { get; set; }

		/// <summary>
		/// DtoCompras is the header rate; ImporteDtoComprasLinea and ImporteDtoCompras keep the
		/// line-level and header discount amounts apart.
		/// </summary>
		decimal DtoCompras { get; set; }

		decimal ImporteDtoComprasLinea { get; set; }

		decimal ImporteDtoCompras { get; set; }

		string IdDepartamento { get; set; }

		string IdUsuarioSolicita { get; set; }

		string IdProyecto { get; set; }

		bool Bloqueado { get; set; }

		long? IdSysContrato { get; set; }

		string IdRepresentante { get; set; }

		int TipoComision { get; set; }

		decimal ImporteComision { get; set; }

		decimal FactorComision { get; set; }

		/// <summary>
		/// Nullable link to an import record, used with the tariff and duty fields below.
		/// </summary>
		long? IdSysImportacion { get; set; }

		decimal GastosTransporte { get; set; }

		decimal GastosFletes { get; set; }

		decimal GastosSeguros { get; set; }

		decimal PorcentajeGastosSeguros { get; set; }

		/// <summary>
		/// GastosAranceles is the amount and PorcentajeGastosAranceles its rate; SujetoAranceles
		/// states whether duties apply at all.
		/// </summary>
		decimal GastosAranceles { get; set; }

		decimal PorcentajeGastosAranceles { get; set; }

		bool SujetoAranceles { get; set; }

		string IdContratoDelProveedor { get; set; }

		string MatriculaVehiculo { get; set; }

		long? IdIncidencia { get; set; }

		/// <summary>
		/// Pais de Procedencia
		/// </summary>
		string IdPaisProcedencia { get; set; }

		/// <summary>
		/// Tipo de tratamiento
		/// 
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

		/// <summary>
		/// Persona que ha aprobado el documento.
		/// Si está vacío, ha sido generado automáticamente y no necesita aprobación,
		/// Si no lo está, este usuario es el responsable de su aprobación y sólo él
		/// podrá generar una copia a partir de este documento.
		/// </summary>
		string IdResponsableAprobacion { get; set; }

		/// <summary>
		/// Si toma el valor Nulo el documento no está aprobado.
		/// Si no es NULO se indica la fecha y hora en la que el documento fué aprobado por su
		/// responsable (no necesariamente el usuario actual)
		///
		///
		/// </summary>
		DateTime? FechaAprobacion { get; set; }

		/// <summary>
		/// Approval through IdResponsableAprobacion and FechaAprobacion is held apart from the
		/// authorisation fields that follow.
		/// </summary>
		string IdOfertaDelProveedor { get; set; }

		int EstadoAutorizacion { get; set; }

		string IdResponsableAutorizacion { get; set; }

		DateTime? FechaAutorizacion { get; set; }

		byte[] IdSysStamp { get; set; }

		string IdMonedaComision { get; set; }

		/// <summary>
		/// Si se deja a nulo, nunca se genera publicaciones por la tipificación de la
		/// transacción de la venta. Si está relacionada con la tabla tipotransaccion el
		/// documento se utiliza para generar el esqueleto del diario de transacciones de
		/// mercancías.
		/// </summary>
		int? IdTipoTransaccion { get; set; }

		/// <summary>
		/// Integer, unlike the boolean SujetoRPA on sales orders, so it may hold more than two
		/// states.
		/// </summary>
		int SujetoRPAImport { get; set; }

		bool SeguroTransporte { get; set; }

		int? IdPlan { get; set; }

		long? IdTarifa { get; set; }

		string IdSeriePedidosCompra { get; set; }

		/// <summary>
		/// Para el caso de una factura bien de tipo de rectificativa 9 - Bien Abono,
		/// bien de tipo 1 por Debito
		/// Relación del pedido con la Factura Original.
		/// </summary>
		long? IdSysFacturaOriginal { get; set; }

		int TipoRectificativa { get; set; }

		/// <summary>
		/// Domicilio de Procedencia
		/// </summary>
		int? IdDomicilioProcedencia { get; set; }

		/// <summary>
		/// Origin address fields copied onto the order, beside IdDomicilioProcedencia, which links
		/// the stored address.
		/// </summary>
		string DireccionProcedencia { get; set; }

		string CodigoPostalProcedencia { get; set; }

		string ProvinciaProcedencia { get; set; }

		string MunicipioProcedencia { get; set; }

		/// <summary>
		/// Second origin country field, distinct from IdPaisProcedencia, filled with the copied
		/// origin address.
		/// </summary>
		string IdPaisProcedencia2 { get; set; }

		decimal GastosVarios { get; set; }

		bool? ValidarCentroProductivo { get; set; }

		/// <summary>
		/// Campos Exclusivos para SDUE
		/// </summary>
		string DdsImp { get; set; }

		string CodigoVerificacion { get; set; }

		int? IdSysCentroProductivo { get; set; }

		/// <summary>
		/// Campos Exclusivos para Aviso de Conformidad del Comprador EUDR
		/// </summary>
		bool ConformeEUDR { get; set; }

		/// <summary>
		/// Returns object, so callers must cast the copy back to the concrete record type.
		/// </summary>
		object Clone();
		
		#region Child Data
		TList<LineasPedidosCompra> LineasPedidosCompraCollection { get; set; }

		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }

		#endregion
		
	}
	#endregion
}
