/*
 * Declares a record with an Int64 IdSysOferta and its Original-prefixed twin. It holds header,
 * customer, address, payment, shipping, commission and total fields, Clone, and the LineasOfertas,
 * FacturacionOferta and Contratos rows that reference it. Every amount is a plain settable
 * Decimal, so totals, taxes and commissions are stored values, and nothing here recomputes them.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOfertas
	{
		#region Properties
		
		System.Int64 IdSysOferta
		{
			get; set;
		} 
		
		System.Int64 OriginalIdSysOferta
		{
			get; set;
		} 
		
		/// <summary>
		/// EjercicioOferta and IdOferta sit beside the numeric key, and the contract does not
		/// require the pair to be unique.
		/// </summary>
		System.Int32 EjercicioOferta
		{
			get; set;
		} 
		
		string IdOferta
		{
			get; set;
		} 
		
		System.DateTime FechaOferta
		{
			get; set;
		} 
		
		string IdCliente
		{
			get; set;
		} 
		
		System.DateTime? FechaInicioContrato
		{
			get; set;
		} 
		
		System.DateTime? FechaFinContrato
		{
			get; set;
		} 
		
		/// <summary>
		/// NumLineas is stored separately from LineasOfertasCollection, so nothing here keeps the
		/// count equal to the size of the list.
		/// </summary>
		System.Int32 NumLineas
		{
			get; set;
		} 
		
		string TextoIntroductorioOferta
		{
			get; set;
		} 
		
		string TextoCierreOfertas
		{
			get; set;
		} 
		
		string ObservacionesOferta
		{
			get; set;
		} 
		
		string PeriodoValidezOferta
		{
			get; set;
		} 
		
		System.Int32 EstadoOferta
		{
			get; set;
		} 
		
		/// <summary>
		/// BaseImponible, ImporteIVA, ImporteTotal and ImporteDtoProntoPago have independent
		/// setters. Setting BaseImponible to 100 leaves ImporteTotal as it was.
		/// </summary>
		System.Decimal BaseImponible
		{
			get; set;
		} 
		
		System.Decimal ImporteTotal
		{
			get; set;
		} 
		
		System.Decimal ImporteIVA
		{
			get; set;
		} 
		
		System.Decimal ImporteDtoProntoPago
		{
			get; set;
		} 
		
		System.Int32 TratamientoIVA
		{
			get; set;
		} 
		
		System.Decimal DtoProntoPago
		{
			get; set;
		} 
		
		string IdRepresentante
		{
			get; set;
		} 
		
		string IdRepresentante2
		{
			get; set;
		} 
		
		/// <summary>
		/// IdMoneda, IdMonedaComision and IdMonedaComision2 each match one of the three Ofertas
		/// lists on IMonedas.
		/// </summary>
		string IdMoneda
		{
			get; set;
		} 
		
		System.Int32? IdDomicilioOferta
		{
			get; set;
		} 
		
		string Direccion
		{
			get; set;
		} 
		
		string CodigoPostal
		{
			get; set;
		} 
		
		string Municipio
		{
			get; set;
		} 
		
		string Provincia
		{
			get; set;
		} 
		
		string IdPais
		{
			get; set;
		} 
		
		string IdFormaPago
		{
			get; set;
		} 
		
		string FormaPago
		{
			get; set;
		} 
		
		/// <summary>
		/// The payment-schedule fields are nullable Int32 or DateTime, so any of them may be
		/// absent; check for a value before doing date arithmetic.
		/// </summary>
		System.Int32? NumeroPagos
		{
			get; set;
		} 
		
		System.Int32? DiasPrimerPago
		{
			get; set;
		} 
		
		System.Int32? DiasSiguientesPagos
		{
			get; set;
		} 
		
		System.Int32? DiaPago1
		{
			get; set;
		} 
		
		System.Int32? DiaPago2
		{
			get; set;
		} 
		
		System.DateTime? InicioNoPago
		{
			get; set;
		} 
		
		System.DateTime? FinNoPago
		{
			get; set;
		} 
		
		string TipoPortes
		{
			get; set;
		} 
		
		string IdIncoterm
		{
			get; set;
		} 
		
		string MunicipioIncoterm
		{
			get; set;
		} 
		
		System.Boolean VencimientoNatural
		{
			get; set;
		} 
		
		string AtencionDe
		{
			get; set;
		} 
		
		string ConCopia
		{
			get; set;
		} 
		
		/// <summary>
		/// The first commission set (TipoComision, FactorComision, ImporteComision) is
		/// non-nullable. The second set, whose names end in 2, is fully nullable and may be absent.
		/// </summary>
		System.Int32 TipoComision
		{
			get; set;
		} 
		
		System.Decimal FactorComision
		{
			get; set;
		} 
		
		System.Decimal ImporteComision
		{
			get; set;
		} 
		
		System.Int32 OfertaPara
		{
			get; set;
		} 
		
		/// <summary>
		/// FactorCambioDivisas is a non-nullable Decimal, so it always has a value. Nothing here
		/// ties it to CambioEuroMoneda or CambioMonedaEuro on IMonedas.
		/// </summary>
		System.Decimal FactorCambioDivisas
		{
			get; set;
		} 
		
		System.Int64? IdContacto
		{
			get; set;
		} 
		
		System.Int32 ContarPago
		{
			get; set;
		} 
		
		System.Boolean EntregaUnica
		{
			get; set;
		} 
		
		string IdClienteDestino
		{
			get; set;
		} 
		
		System.Decimal GastosTransporte
		{
			get; set;
		} 
		
		System.Decimal GastosFletes
		{
			get; set;
		} 
		
		System.Decimal GastosSeguros
		{
			get; set;
		} 
		
		System.Decimal PorcentajeGastosSeguros
		{
			get; set;
		} 
		
		string TipoExpedicion
		{
			get; set;
		} 
		
		string IdMonedaComision
		{
			get; set;
		} 
		
		string Nombre
		{
			get; set;
		} 
		
		System.DateTime? FechaConfirmacionContrato
		{
			get; set;
		} 
		
		System.Int32? PorcentajeEsperanza
		{
			get; set;
		} 
		
		System.Int32? TipoComision2
		{
			get; set;
		} 
		
		System.Decimal? FactorComision2
		{
			get; set;
		} 
		
		System.Decimal? ImporteComision2
		{
			get; set;
		} 
		
		string IdMonedaComision2
		{
			get; set;
		} 
		
		System.Decimal? PorcentajePropiedad
		{
			get; set;
		} 
		
		System.Decimal? PorcentajePropiedad2
		{
			get; set;
		} 
		
		string IdProyecto
		{
			get; set;
		} 
		
		System.Int64? IdTarifa
		{
			get; set;
		} 
		
		System.Decimal GastosVarios
		{
			get; set;
		} 
		
		System.Boolean? ValidarCentroProductivo
		{
			get; set;
		} 
		
		System.Int32? IdSysCentroProductivo
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<LineasOfertas> LineasOfertasCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<FacturacionOferta> FacturacionOfertaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Contratos> ContratosCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
