/*
 * Gives Pedidos order entities value semantics. GetOriginalEntity rebuilds an entity from the
 * stored _originalData snapshot, or falls back to a clone when no snapshot exists. Both Equals
 * overloads reject null and then hand the comparison to ValueEquals, so they always agree on any
 * non-null PedidosBase argument. GetHashCode folds nearly every property into one integer with
 * XOR. Because the hash reads mutable properties, an instance's hash changes whenever one of those
 * properties is set.
 */
using System;
using System.Data.Sql;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region PedidosBase

	public abstract partial class PedidosBase : EntityBase, IPedidos, IEntityId<PedidosKey>
	{
		#region Methods

		/// <summary>
		/// Returns the entity as it stood when _originalData was captured, letting callers compare
		/// current values against the loaded ones. Without a snapshot, the current state stands in
		/// for the original.
		/// </summary>
		public Pedidos GetOriginalEntity()
		{
			// With a snapshot, every value is passed positionally to CreatePedidos, so argument
			// order must match that factory's parameter order exactly. Adding a column means
			// updating this call, the hash below and the factory together. IdSysStamp is hashed
			// below but is not among these arguments. Without a snapshot, Clone() is cast to
			// Pedidos, which throws InvalidCastException if the runtime object is not a Pedidos.
			if (_originalData != null)
				return CreatePedidos(_originalData.IdSysPedido, _originalData.EjercicioPedido, _originalData.IdPedido, _originalData.EjercicioContrato, _originalData.IdContrato, _originalData.EjercicioOferta, _originalData.IdOferta, _originalData.FechaPedido, _originalData.FechaCarga, _originalData.IdCliente, _originalData.IdPedidoDelCliente, _originalData.NumLineas, _originalData.ObservacionesPedido, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.ImporteDtoProntoPago, _originalData.IdMoneda, _originalData.TratamientoIVA, _originalData.DtoProntoPago, _originalData.IdRepresentante, _originalData.IdRepresentante2, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Provincia, _originalData.Municipio, _originalData.IdPais, _originalData.IdFormaPago, _originalData.FormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.TipoPortes, _originalData.IdIncoterm, _originalData.MunicipioIncoterm, _originalData.VencimientoNatural, _originalData.IdClienteDestino, _originalData.ObservacionesFactura, _originalData.EstadoPedido, _originalData.IdTransportista, _originalData.FechaEntrega, _originalData.ImporteTransporte, _originalData.IdCuentaBancaria, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IBAN, _originalData.ObservacionesAlbaran, _originalData.IdDomicilioEnvio, _originalData.DireccionEnvio, _originalData.CodigoPostalEnvio, _originalData.ProvinciaEnvio, _originalData.MunicipioEnvio, _originalData.IdPaisEnvio, _originalData.TipoExpedicion, _originalData.ImporteComision, _originalData.FactorComision, _originalData.TipoComision, _originalData.FactorCambioDivisas, _originalData.ContarPago, _originalData.AcuerdoEntrega, _originalData.ObservacionesExpedicion, _originalData.AgenteAduana, _originalData.FechaBillOfLading, _originalData.BillOfLading, _originalData.NombreBarco, _originalData.PrecioTransporte, _originalData.MatriculaVehiculo, _originalData.Bloqueado, _originalData.IdProyecto, _originalData.SujetoAtradius, _originalData.IdSysContrato, _originalData.GastosFletes, _originalData.GastosSeguros, _originalData.GastosTransporte, _originalData.PorcentajeGastosSeguros, _originalData.SeguroTransporte, _originalData.IdContratoDelCliente, _originalData.SujetoRPA, _originalData.IdDomicilioConsignado, _originalData.IdTipoTratamiento, _originalData.IdIncidencia, _originalData.EstadoAutorizacion, _originalData.IdResponsableAutorizacion, _originalData.FechaAutorizacion, _originalData.IdMonedaComision, _originalData.IdTipoTransaccion, _originalData.SujetoRPAExport, _originalData.IdRPA, _originalData.FechaDUA, _originalData.DtoVentas, _originalData.ImporteDtoVentas, _originalData.IdSysAlmacen, _originalData.IdSysAlmacenDestino, _originalData.IdTarifa, _originalData.IdSeriePedidos, _originalData.EstadoProduccion, _originalData.IdSysFacturaOriginal, _originalData.TipoRectificativa, _originalData.GastosVarios, _originalData.ValidarCentroProductivo, _originalData.IdSysCentroProductivo, _originalData.IdentificadorConductor, _originalData.NombreConductor);
			else
				return (Pedidos)Clone();
		}

		#region Equals

		/// <summary>
		/// Object overload used by collections and object.Equals, kept consistent with the typed
		/// overload below.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is checked explicitly so a database null read into an object slot
			// compares unequal rather than reaching the cast. Any object that is not a PedidosBase
			// also yields false, so comparing against a key or interface instance of another type
			// never throws.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is PedidosBase)
				return ValueEquals(this, (PedidosBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Must produce equal values for any two instances ValueEquals considers equal, otherwise
		/// hash-based collections will miss matches; every field that ValueEquals compares needs to
		/// stay hashed here in a compatible way.
		/// </summary>
		public override int GetHashCode()
		{
			// Non-nullable members hash directly. Nullable and reference members are first turned
			// into text, with null mapped to string.Empty, so null and a value whose ToString() is
			// empty hash the same: ObservacionesPedido set to null or to "" contributes the
			// identical term. IdSysStamp alone uses 0 for null and hashes its own value. Because
			// XOR is commutative and self-cancelling, swapping the values of two text-mapped
			// fields leaves the result unchanged. If IdRepresentante is "7" and IdRepresentante2
			// is null, and the values are then swapped, both terms are still present and the hash
			// is the same. Likewise, two fields contributing identical terms cancel to 0.
			// Date-typed members are hashed through ToString(), so the text depends on the current
			// culture. Under .NET Core, string hashes are randomized per process, so this value
			// should not be persisted or compared across runs. Keep the field list in step with
			// ValueEquals and CreatePedidos when the schema changes.
			return
				IdSysPedido.GetHashCode() ^
				EjercicioPedido.GetHashCode() ^
				(IdPedido == null ? string.Empty : IdPedido.ToString()).GetHashCode() ^
				(EjercicioContrato == null ? string.Empty : EjercicioContrato.ToString()).GetHashCode() ^
				(IdContrato == null ? string.Empty : IdContrato.ToString()).GetHashCode() ^
				(EjercicioOferta == null ? string.Empty : EjercicioOferta.ToString()).GetHashCode() ^
				(IdOferta == null ? string.Empty : IdOferta.ToString()).GetHashCode() ^
				FechaPedido.GetHashCode() ^
				(FechaCarga == null ? string.Empty : FechaCarga.ToString()).GetHashCode() ^
				(IdCliente == null ? string.Empty : IdCliente.ToString()).GetHashCode() ^
				(IdPedidoDelCliente == null ? string.Empty : IdPedidoDelCliente.ToString()).GetHashCode() ^
				NumLineas.GetHashCode() ^
				(ObservacionesPedido == null ? string.Empty : ObservacionesPedido.ToString()).GetHashCode() ^
				BaseImponible.GetHashCode() ^
				ImporteTotal.GetHashCode() ^
				ImporteIVA.GetHashCode() ^
				ImporteDtoProntoPago.GetHashCode() ^
				(IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode() ^
				TratamientoIVA.GetHashCode() ^
				DtoProntoPago.GetHashCode() ^
				(IdRepresentante == null ? string.Empty : IdRepresentante.ToString()).GetHashCode() ^
				(IdRepresentante2 == null ? string.Empty : IdRepresentante2.ToString()).GetHashCode() ^
				(Direccion == null ? string.Empty : Direccion.ToString()).GetHashCode() ^
				(CodigoPostal == null ? string.Empty : CodigoPostal.ToString()).GetHashCode() ^
				(Provincia == null ? string.Empty : Provincia.ToString()).GetHashCode() ^
				(Municipio == null ? string.Empty : Municipio.ToString()).GetHashCode() ^
				(IdPais == null ? string.Empty : IdPais.ToString()).GetHashCode() ^
				(IdFormaPago == null ? string.Empty : IdFormaPago.ToString()).GetHashCode() ^
				(FormaPago == null ? string.Empty : FormaPago.ToString()).GetHashCode() ^
				(NumeroPagos == null ? string.Empty : NumeroPagos.ToString()).GetHashCode() ^
				(DiasPrimerPago == null ? string.Empty : DiasPrimerPago.ToString()).GetHashCode() ^
				(DiasSiguientesPagos == null ? string.Empty : DiasSiguientesPagos.ToString()).GetHashCode() ^
				(DiaPago1 == null ? string.Empty : DiaPago1.ToString()).GetHashCode() ^
				(DiaPago2 == null ? string.Empty : DiaPago2.ToString()).GetHashCode() ^
				(InicioNoPago == null ? string.Empty : InicioNoPago.ToString()).GetHashCode() ^
				(FinNoPago == null ? string.Empty : FinNoPago.ToString()).GetHashCode() ^
				(TipoPortes == null ? string.Empty : TipoPortes.ToString()).GetHashCode() ^
				(IdIncoterm == null ? string.Empty : IdIncoterm.ToString()).GetHashCode() ^
				(MunicipioIncoterm == null ? string.Empty : MunicipioIncoterm.ToString()).GetHashCode() ^
				VencimientoNatural.GetHashCode() ^
				(IdClienteDestino == null ? string.Empty : IdClienteDestino.ToString()).GetHashCode() ^
				(ObservacionesFactura == null ? string.Empty : ObservacionesFactura.ToString()).GetHashCode() ^
				EstadoPedido.GetHashCode() ^
				(IdTransportista == null ? string.Empty : IdTransportista.ToString()).GetHashCode() ^
				(FechaEntrega == null ? string.Empty : FechaEntrega.ToString()).GetHashCode() ^
				ImporteTransporte.GetHashCode() ^
				(IdCuentaBancaria == null ? string.Empty : IdCuentaBancaria.ToString()).GetHashCode() ^
				(IdBanco == null ? string.Empty : IdBanco.ToString()).GetHashCode() ^
				(IdOficinaBanco == null ? string.Empty : IdOficinaBanco.ToString()).GetHashCode() ^
				(DC == null ? string.Empty : DC.ToString()).GetHashCode() ^
				(CCC == null ? string.Empty : CCC.ToString()).GetHashCode() ^
				(IBAN == null ? string.Empty : IBAN.ToString()).GetHashCode() ^
				(ObservacionesAlbaran == null ? string.Empty : ObservacionesAlbaran.ToString()).GetHashCode() ^
				(IdDomicilioEnvio == null ? string.Empty : IdDomicilioEnvio.ToString()).GetHashCode() ^
				(DireccionEnvio == null ? string.Empty : DireccionEnvio.ToString()).GetHashCode() ^
				(CodigoPostalEnvio == null ? string.Empty : CodigoPostalEnvio.ToString()).GetHashCode() ^
				(ProvinciaEnvio == null ? string.Empty : ProvinciaEnvio.ToString()).GetHashCode() ^
				(MunicipioEnvio == null ? string.Empty : MunicipioEnvio.ToString()).GetHashCode() ^
				(IdPaisEnvio == null ? string.Empty : IdPaisEnvio.ToString()).GetHashCode() ^
				(TipoExpedicion == null ? string.Empty : TipoExpedicion.ToString()).GetHashCode() ^
				ImporteComision.GetHashCode() ^
				FactorComision.GetHashCode() ^
				TipoComision.GetHashCode() ^
				FactorCambioDivisas.GetHashCode() ^
				ContarPago.GetHashCode() ^
				AcuerdoEntrega.GetHashCode() ^
				(ObservacionesExpedicion == null ? string.Empty : ObservacionesExpedicion.ToString()).GetHashCode() ^
				(AgenteAduana == null ? string.Empty : AgenteAduana.ToString()).GetHashCode() ^
				(FechaBillOfLading == null ? string.Empty : FechaBillOfLading.ToString()).GetHashCode() ^
				(BillOfLading == null ? string.Empty : BillOfLading.ToString()).GetHashCode() ^
				(NombreBarco == null ? string.Empty : NombreBarco.ToString()).GetHashCode() ^
				(PrecioTransporte == null ? string.Empty : PrecioTransporte.ToString()).GetHashCode() ^
				(MatriculaVehiculo == null ? string.Empty : MatriculaVehiculo.ToString()).GetHashCode() ^
				Bloqueado.GetHashCode() ^
				(IdSysStamp == null ? 0 : IdSysStamp.GetHashCode()) ^
				(IdProyecto == null ? string.Empty : IdProyecto.ToString()).GetHashCode() ^
				SujetoAtradius.GetHashCode() ^
				(IdSysContrato == null ? string.Empty : IdSysContrato.ToString()).GetHashCode() ^
				GastosFletes.GetHashCode() ^
				GastosSeguros.GetHashCode() ^
				GastosTransporte.GetHashCode() ^
				PorcentajeGastosSeguros.GetHashCode() ^
				SeguroTransporte.GetHashCode() ^
				(IdContratoDelCliente == null ? string.Empty : IdContratoDelCliente.ToString()).GetHashCode() ^
				SujetoRPA.GetHashCode() ^
				(IdDomicilioConsignado == null ? string.Empty : IdDomicilioConsignado.ToString()).GetHashCode() ^
				(IdTipoTratamiento == null ? string.Empty : IdTipoTratamiento.ToString()).GetHashCode() ^
				(IdIncidencia == null ? string.Empty : IdIncidencia.ToString()).GetHashCode() ^
				EstadoAutorizacion.GetHashCode() ^
				(IdResponsableAutorizacion == null ? string.Empty : IdResponsableAutorizacion.ToString()).GetHashCode() ^
				(FechaAutorizacion == null ? string.Empty : FechaAutorizacion.ToString()).GetHashCode() ^
				(IdMonedaComision == null ? string.Empty : IdMonedaComision.ToString()).GetHashCode() ^
				(IdTipoTransaccion == null ? string.Empty : IdTipoTransaccion.ToString()).GetHashCode() ^
				SujetoRPAExport.GetHashCode() ^
				(IdRPA == null ? string.Empty : IdRPA.ToString()).GetHashCode() ^
				(FechaDUA == null ? string.Empty : FechaDUA.ToString()).GetHashCode() ^
				DtoVentas.GetHashCode() ^
				ImporteDtoVentas.GetHashCode() ^
				(IdSysAlmacen == null ? string.Empty : IdSysAlmacen.ToString()).GetHashCode() ^
				(IdSysAlmacenDestino == null ? string.Empty : IdSysAlmacenDestino.ToString()).GetHashCode() ^
				(IdTarifa == null ? string.Empty : IdTarifa.ToString()).GetHashCode() ^
				(IdSeriePedidos == null ? string.Empty : IdSeriePedidos.ToString()).GetHashCode() ^
				EstadoProduccion.GetHashCode() ^
				(IdSysFacturaOriginal == null ? string.Empty : IdSysFacturaOriginal.ToString()).GetHashCode() ^
				TipoRectificativa.GetHashCode() ^
				GastosVarios.GetHashCode() ^
				(ValidarCentroProductivo == null ? string.Empty : ValidarCentroProductivo.ToString()).GetHashCode() ^
				(IdSysCentroProductivo == null ? string.Empty : IdSysCentroProductivo.ToString()).GetHashCode() ^
				(IdentificadorConductor == null ? string.Empty : IdentificadorConductor.ToString()).GetHashCode() ^
				(NombreConductor == null ? string.Empty : NombreConductor.ToString()).GetHashCode();
		}

		/// <summary>
		/// Typed overload; being virtual, derived entities can extend the comparison, but they
		/// should keep GetHashCode consistent with whatever they add.
		/// </summary>
		public virtual bool Equals(PedidosBase toObject)
		{
			// A null argument is never equal. This check keeps ValueEquals from receiving null as
			// its second operand.
			if (toObject == null)
				return false;

			// Delegates to the same ValueEquals used by Equals(object), so typed and untyped
			// comparisons give the same answer for the same pair.
			return ValueEquals(this, toObject);
		}

		#endregion Equals

		#endregion Methods
	}
	#endregion PedidosBase
}
