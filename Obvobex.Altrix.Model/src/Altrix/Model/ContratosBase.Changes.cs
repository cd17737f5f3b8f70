/*
 * Supplies the fixed table name and ordered column list for a Contratos row, holds the list the
 * entity belongs to, and passes change notifications on to that list. OnEntityChanged is the only
 * path to the list here. It reports a change only when entity events are on, inTxn is false and a
 * list has been set, so ParentCollection must be assigned before any change can reach a list.
 */
#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace Obvobex.Altrix.Model
{
	// Table metadata and parent list of Contratos, written like those of the other entity bases.
	public abstract partial class ContratosBase
	{
		#region Table Metadata
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "Contratos"; }
		}

		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller that edits the returned array
				// does not affect later reads.
				return new string[] {"EjercicioContrato", "IdContrato", "IdSysContrato", "EjercicioOferta", "IdOferta", "FechaContrato", "IdCliente", "IdContratoDelCliente", "Bloqueado", "FechaInicioContrato", "FechaFinContrato", "AcuerdoEntrega", "NumLineas", "NumEntregasEstimadas", "TextoIntroductorioContrato", "TextoCierreContrato", "ObservacionesContrato", "IdMoneda", "EstadoContrato", "BaseImponible", "ImporteIVA", "ImporteTotal", "ImporteDtoProntoPago", "DtoProntoPago", "TratamientoIVA", "TipoPortes", "IdIncoterm", "MunicipioIncoterm", "IdRepresentante", "IdRepresentante2", "Direccion", "CodigoPostal", "Municipio", "Provincia", "IdPais", "IdFormaPago", "FormaPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "InicioNoPago", "FinNoPago", "VencimientoNatural", "IdClienteDestino", "IdCuentaBancaria", "IdBanco", "IdOficinaBanco", "DC", "CCC", "IBAN", "IdTransportista", "IdContacto", "AtencionDe", "ConCopia", "ImporteComision", "TipoComision", "FactorComision", "EntregaUnica", "FactorCambioDivisas", "ContarPago", "NumPedidos", "NumAlbaranes", "TipoExpedicion", "GastosFletes", "GastosSeguros", "ImporteTransporte", "DocumentoPara", "IdDomicilioEnvio", "DireccionEnvio", "CodigoPostalEnvio", "ProvinciaEnvio", "MunicipioEnvio", "IdPaisEnvio", "IdSysStamp", "SujetoAtradius", "IdSysOferta", "IdProyecto", "GastosTransporte", "PorcentajeGastosSeguros", "SeguroTransporte", "SujetoRPA", "IdDomicilioConsignado", "EstadoEstimacion", "IdSysSeguroDivisa", "ImporteAsignado", "IdMonedaComision", "IdTipoTransaccion", "SujetoRPAExport", "Nombre", "TipoComision2", "FactorComision2", "ImporteComision2", "IdMonedaComision2", "PorcentajePropiedad", "PorcentajePropiedad2", "DtoVentas", "ImporteDtoVentas", "IdSysAlmacen", "IdSysAlmacenDestino", "IdTarifa", "PorcentajeGastosFinanciacion", "GastosFinanciacion", "GastosVarios", "EsRatio", "TipoFijacion", "Mercado", "ValidarCentroProductivo", "IdSysCentroProductivo", "CantidadMinimaPedido", "IdTipoPrecio"};
			}
		}
		#endregion

		#region Parent Property
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<Contratos> is stored as null, so assigning a list of
			// another type detaches the entity instead of failing.
			set { parentCollection = value as TList<Contratos>; }
		}
		#endregion

		private void OnEntityChanged()
		{
			// No notification is sent while events are suppressed, while inTxn is set or when no
			// list is attached; the list receives the entity cast to Contratos.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged(this as Contratos);
		}
	}
}
