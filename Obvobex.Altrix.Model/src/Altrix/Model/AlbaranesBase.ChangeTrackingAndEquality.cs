/*
 * Reports whether an Albaranes entity differs from a snapshot of its earlier field values, and
 * defines value equality and hashing for the entity. HasDataChanged compares each field of
 * entityData with _originalData. GetOriginalEntity rebuilds an entity from that snapshot through
 * CreateAlbaranes. Both Equals overloads pass the actual comparison to ValueEquals. GetHashCode
 * combines hashes of the public properties. The snapshot _originalData is the state these methods
 * share: while it is null, the entity reports itself as changed and its original entity is a clone
 * of itself.
 */
#region Using directives

using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The base object for Albaranes.
	/// </summary>
	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes
	{
		#region Comparison methods
		
		/// <summary>
		/// Determines whether any field of the current data differs from the originally loaded data.
		/// </summary>
		/// <returns>true if any field has changed; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			bool result = false;
			// This check has to come before the comparisons, because every one of them reads a
			// member of _originalData and would throw a NullReferenceException on a null snapshot.
			if(_originalData == null)
				return true;
			// Once result is true, the || operator skips every later comparison. The order of the
			// lines therefore affects only how much work is done, never the outcome.
			result = result || (entityData.EjercicioAlbaran != _originalData.EjercicioAlbaran);
			// The comparisons read the entityData and _originalData fields directly, not the
			// public properties, so they see exactly the stored values. A difference in any single
			// field, identifiers included, is enough to make the method return true.
			result = result || (entityData.IdAlbaran != _originalData.IdAlbaran);
			// Identifier fields get no special treatment. Editing IdSysAlbaran alone reports the
			// entity as changed, just as editing a comment field would.
			result = result || (entityData.IdSysAlbaran != _originalData.IdSysAlbaran);
			result = result || (entityData.EjercicioContrato != _originalData.EjercicioContrato);
			// The plain != operator compares by value for strings and for nullable value types.
			// Two nulls count as equal, and a null against a value counts as different, so these
			// lines need no explicit null checks.
			result = result || (entityData.IdContrato != _originalData.IdContrato);
			result = result || (entityData.EjercicioPedido != _originalData.EjercicioPedido);
			result = result || (entityData.IdPedido != _originalData.IdPedido);
			result = result || (entityData.EjercicioFactura != _originalData.EjercicioFactura);
			// If IdFactura goes from unset to a value, or the reverse, the expression is true.
			// This is how clearing or setting a reference shows up as a change.
			result = result || (entityData.IdFactura != _originalData.IdFactura);
			// True when exactly one side is null; the second clause compares the values only when
			// both are set, so two nulls count as unchanged. FechaDocumento, InicioNoPago,
			// FinNoPago, FechaEntrega, FechaHoraCarga, HoraLlegadaVehiculo, HoraSalidaVehiculo,
			// FechaBillOfLading, FechaDUA and FechaRegistroEstadoLiquidacion all use this same
			// pattern.
			result = result || ((entityData.FechaDocumento == null) ^ (_originalData.FechaDocumento == null)) || ((entityData.FechaDocumento != null) && (_originalData.FechaDocumento != null) && (entityData.FechaDocumento.Value != _originalData.FechaDocumento.Value));
			// FechaAlbaran uses plain != instead of the null-aware pattern. This matches
			// GetHashCode, which calls FechaAlbaran.GetHashCode() directly without testing it for
			// null.
			result = result || (entityData.FechaAlbaran != _originalData.FechaAlbaran);
			result = result || (entityData.EstadoAlbaran != _originalData.EstadoAlbaran);
			result = result || (entityData.IdCliente != _originalData.IdCliente);
			result = result || (entityData.IdPedidoDelCliente != _originalData.IdPedidoDelCliente);
			// Only the stored NumLineas value is compared. Nothing in this method inspects any
			// other collection, so a count that was not updated produces no change here.
			result = result || (entityData.NumLineas != _originalData.NumLineas);
			// If ObservacionesAlbaran is a string, null and "" are different values here, and the
			// method reports a change. GetHashCode maps null to String.Empty, so both of those
			// cases hash the same.
			result = result || (entityData.ObservacionesAlbaran != _originalData.ObservacionesAlbaran);
			// Amounts are compared exactly, with no tolerance. A recalculation that moves
			// BaseImponible by the smallest representable step therefore counts as a change.
			result = result || (entityData.BaseImponible != _originalData.BaseImponible);
			result = result || (entityData.ImporteTotal != _originalData.ImporteTotal);
			result = result || (entityData.ImporteIVA != _originalData.ImporteIVA);
			result = result || (entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago);
			result = result || (entityData.IdMoneda != _originalData.IdMoneda);
			result = result || (entityData.TratamientoIVA != _originalData.TratamientoIVA);
			// The discount percentage and the discount amount two lines up are compared
			// separately. Changing either one alone makes the result true.
			result = result || (entityData.DtoProntoPago != _originalData.DtoProntoPago);
			result = result || (entityData.IdRepresentante != _originalData.IdRepresentante);
			result = result || (entityData.IdRepresentante2 != _originalData.IdRepresentante2);
			// Address fields are compared exactly as stored. If they hold text, a difference in
			// case or in surrounding spaces alone counts as a change.
			result = result || (entityData.Direccion != _originalData.Direccion);
			result = result || (entityData.CodigoPostal != _originalData.CodigoPostal);
			result = result || (entityData.Provincia != _originalData.Provincia);
			result = result || (entityData.Municipio != _originalData.Municipio);
			result = result || (entityData.IdPais != _originalData.IdPais);
			result = result || (entityData.IdFormaPago != _originalData.IdFormaPago);
			result = result || (entityData.FormaPago != _originalData.FormaPago);
			result = result || (entityData.NumeroPagos != _originalData.NumeroPagos);
			result = result || (entityData.DiasPrimerPago != _originalData.DiasPrimerPago);
			result = result || (entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos);
			// DiaPago1 and DiaPago2 are compared independently. Swapping their values changes both
			// fields and is reported as a change.
			result = result || (entityData.DiaPago1 != _originalData.DiaPago1);
			result = result || (entityData.DiaPago2 != _originalData.DiaPago2);
			// Worked example: current InicioNoPago is null and original is set, so the XOR clause
			// is true and result becomes true. If both are set to the same date, the XOR clause is
			// false and the Value comparison is false, so result stays false.
			result = result || ((entityData.InicioNoPago == null) ^ (_originalData.InicioNoPago == null)) || ((entityData.InicioNoPago != null) && (_originalData.InicioNoPago != null) && (entityData.InicioNoPago.Value != _originalData.InicioNoPago.Value));
			// With both FinNoPago values null, the XOR clause is false. The second clause also
			// stops at its first null test, so .Value is never read on a null.
			result = result || ((entityData.FinNoPago == null) ^ (_originalData.FinNoPago == null)) || ((entityData.FinNoPago != null) && (_originalData.FinNoPago != null) && (entityData.FinNoPago.Value != _originalData.FinNoPago.Value));
			result = result || (entityData.TipoPortes != _originalData.TipoPortes);
			result = result || (entityData.IdIncoterm != _originalData.IdIncoterm);
			result = result || (entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm);
			// VencimientoNatural has no null handling here or in GetHashCode, where it is hashed
			// directly.
			result = result || (entityData.VencimientoNatural != _originalData.VencimientoNatural);
			result = result || (entityData.IdClienteDestino != _originalData.IdClienteDestino);
			result = result || (entityData.ObservacionesFactura != _originalData.ObservacionesFactura);
			result = result || (entityData.IdTransportista != _originalData.IdTransportista);
			result = result || ((entityData.FechaEntrega == null) ^ (_originalData.FechaEntrega == null)) || ((entityData.FechaEntrega != null) && (_originalData.FechaEntrega != null) && (entityData.FechaEntrega.Value != _originalData.FechaEntrega.Value));
			result = result || (entityData.ImporteTransporte != _originalData.ImporteTransporte);
			result = result || (entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria);
			result = result || (entityData.IdBanco != _originalData.IdBanco);
			result = result || (entityData.IdOficinaBanco != _originalData.IdOficinaBanco);
			// DC, CCC and IBAN are each compared as stored. If they hold text, an IBAN that
			// differs only in spacing or letter case is reported as changed.
			result = result || (entityData.DC != _originalData.DC);
			result = result || (entityData.CCC != _originalData.CCC);
			result = result || (entityData.IBAN != _originalData.IBAN);
			result = result || (entityData.TipoExpedicion != _originalData.TipoExpedicion);
			result = result || (entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio);
			result = result || (entityData.DireccionEnvio != _originalData.DireccionEnvio);
			result = result || (entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio);
			result = result || (entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio);
			result = result || (entityData.MunicipioEnvio != _originalData.MunicipioEnvio);
			result = result || (entityData.IdPaisEnvio != _originalData.IdPaisEnvio);
			// If FechaHoraCarga holds a DateTime, the whole value is compared. A difference in the
			// time part alone, even one second, counts as a change.
			result = result || ((entityData.FechaHoraCarga == null) ^ (_originalData.FechaHoraCarga == null)) || ((entityData.FechaHoraCarga != null) && (_originalData.FechaHoraCarga != null) && (entityData.FechaHoraCarga.Value != _originalData.FechaHoraCarga.Value));
			result = result || (entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion);
			result = result || (entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
			result = result || (entityData.CodigoContainer != _originalData.CodigoContainer);
			result = result || (entityData.CodigoPrecintoContainer != _originalData.CodigoPrecintoContainer);
			// Arrival and departure times follow the same null-aware pattern. Exchanging the two
			// values counts as a change in both fields.
			result = result || ((entityData.HoraLlegadaVehiculo == null) ^ (_originalData.HoraLlegadaVehiculo == null)) || ((entityData.HoraLlegadaVehiculo != null) && (_originalData.HoraLlegadaVehiculo != null) && (entityData.HoraLlegadaVehiculo.Value != _originalData.HoraLlegadaVehiculo.Value));
			result = result || ((entityData.HoraSalidaVehiculo == null) ^ (_originalData.HoraSalidaVehiculo == null)) || ((entityData.HoraSalidaVehiculo != null) && (_originalData.HoraSalidaVehiculo != null) && (entityData.HoraSalidaVehiculo.Value != _originalData.HoraSalidaVehiculo.Value));
			result = result || (entityData.ImporteComision != _originalData.ImporteComision);
			result = result || (entityData.TipoComision != _originalData.TipoComision);
			result = result || (entityData.FactorComision != _originalData.FactorComision);
			// The exchange factor is compared exactly, like the amounts, so even a tiny difference
			// in the stored factor reports the entity as changed.
			result = result || (entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas);
			result = result || (entityData.ContarPago != _originalData.ContarPago);
			result = result || (entityData.AgenteAduana != _originalData.AgenteAduana);
			result = result || ((entityData.FechaBillOfLading == null) ^ (_originalData.FechaBillOfLading == null)) || ((entityData.FechaBillOfLading != null) && (_originalData.FechaBillOfLading != null) && (entityData.FechaBillOfLading.Value != _originalData.FechaBillOfLading.Value));
			result = result || (entityData.BillOfLading != _originalData.BillOfLading);
			result = result || (entityData.AcuerdoEntrega != _originalData.AcuerdoEntrega);
			result = result || (entityData.NombreBarco != _originalData.NombreBarco);
			// Only the final values count. If Bloqueado is set to a new value and then back to its
			// original, this comparison is false, and the method can still return false.
			result = result || (entityData.Bloqueado != _originalData.Bloqueado);
			result = result || (entityData.PrecioTransporte != _originalData.PrecioTransporte);
			// Euro amounts are compared independently of the amounts in the document's own
			// currency. Updating ImporteTotal without ImporteTotalEuro, or the other way round, is
			// still reported as a change.
			result = result || (entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro);
			result = result || (entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro);
			result = result || (entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro);
			result = result || (entityData.IdProyecto != _originalData.IdProyecto);
			result = result || (entityData.SujetoAtradius != _originalData.SujetoAtradius);
			// The IdSys identifiers of related records are compared in addition to the Ejercicio
			// and Id pairs compared near the start. Either kind of reference changing produces
			// true.
			result = result || (entityData.IdSysContrato != _originalData.IdSysContrato);
			result = result || (entityData.IdSysPedido != _originalData.IdSysPedido);
			result = result || (entityData.IdSysFactura != _originalData.IdSysFactura);
			result = result || (entityData.GastosFletes != _originalData.GastosFletes);
			result = result || (entityData.GastosSeguros != _originalData.GastosSeguros);
			result = result || (entityData.GastosTransporte != _originalData.GastosTransporte);
			// The insurance percentage and the insurance amounts on the lines above are separate
			// fields. Editing one of them without the others still makes the result true.
			result = result || (entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros);
			result = result || (entityData.SeguroTransporte != _originalData.SeguroTransporte);
			result = result || (entityData.IdIncidencia != _originalData.IdIncidencia);
			result = result || (entityData.IdTipoTratamiento != _originalData.IdTipoTratamiento);
			result = result || (entityData.IdMonedaComision != _originalData.IdMonedaComision);
			result = result || (entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion);
			result = result || (entityData.SujetoRPAExport != _originalData.SujetoRPAExport);
			result = result || (entityData.IdRPA != _originalData.IdRPA);
			result = result || (entityData.DUA != _originalData.DUA);
			// FechaDUA is compared with the null-aware pattern, while DUA on the line above uses
			// plain !=. A change to either one reports the entity as changed.
			result = result || ((entityData.FechaDUA == null) ^ (_originalData.FechaDUA == null)) || ((entityData.FechaDUA != null) && (_originalData.FechaDUA != null) && (entityData.FechaDUA.Value != _originalData.FechaDUA.Value));
			result = result || (entityData.RegistroEstadoLiquidacion != _originalData.RegistroEstadoLiquidacion);
			result = result || ((entityData.FechaRegistroEstadoLiquidacion == null) ^ (_originalData.FechaRegistroEstadoLiquidacion == null)) || ((entityData.FechaRegistroEstadoLiquidacion != null) && (_originalData.FechaRegistroEstadoLiquidacion != null) && (entityData.FechaRegistroEstadoLiquidacion.Value != _originalData.FechaRegistroEstadoLiquidacion.Value));
			// Sales discount percentage and amount are compared independently, like the
			// prompt-payment discount fields.
			result = result || (entityData.DtoVentas != _originalData.DtoVentas);
			result = result || (entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas);
			result = result || (entityData.IdTarifa != _originalData.IdTarifa);
			result = result || (entityData.IdSerieAlbaranes != _originalData.IdSerieAlbaranes);
			result = result || (entityData.BaseRetencion != _originalData.BaseRetencion);
			result = result || (entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro);
			// IdSysStamp uses plain !=. GetHashCode also treats it differently from the other
			// nullable fields: it hashes the value itself and uses 0 for null, rather than hashing
			// its text.
			result = result || (entityData.IdSysStamp != _originalData.IdSysStamp);
			result = result || (entityData.EstadoEntrega != _originalData.EstadoEntrega);
			result = result || (entityData.Conductor != _originalData.Conductor);
			result = result || (entityData.IdSysFacturaOriginal != _originalData.IdSysFacturaOriginal);
			// TipoRectificativa is hashed directly in GetHashCode with no null check, matching the
			// plain comparison here.
			result = result || (entityData.TipoRectificativa != _originalData.TipoRectificativa);
			result = result || (entityData.GastosVarios != _originalData.GastosVarios);
			result = result || (entityData.ValidarCentroProductivo != _originalData.ValidarCentroProductivo);
			// This is the last comparison. A field added to the entity needs its own line here, or
			// edits to that field alone will leave the result false.
			result = result || (entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo);
			// False here means the null check passed and every compared field matched, so the
			// entity holds the same values as its snapshot.
			return result;
		}


		/// <summary>
		/// Used to determine the original (per disk) version of an entity
		/// </summary>
		public Albaranes GetOriginalEntity()
		{
			// With no original snapshot, the result is a clone of the current state. The returned
			// entity is then indistinguishable from this one, and comparing it with this one
			// reports no difference.
			if(_originalData != null)
				return CreateAlbaranes(_originalData.EjercicioAlbaran, _originalData.IdAlbaran, _originalData.IdSysAlbaran, _originalData.EjercicioContrato, _originalData.IdContrato, _originalData.EjercicioPedido, _originalData.IdPedido, _originalData.EjercicioFactura, _originalData.IdFactura, _originalData.FechaDocumento, _originalData.FechaAlbaran, _originalData.EstadoAlbaran, _originalData.IdCliente, _originalData.IdPedidoDelCliente, _originalData.NumLineas, _originalData.ObservacionesAlbaran, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.ImporteDtoProntoPago, _originalData.IdMoneda, _originalData.TratamientoIVA, _originalData.DtoProntoPago, _originalData.IdRepresentante, _originalData.IdRepresentante2, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Provincia, _originalData.Municipio, _originalData.IdPais, _originalData.IdFormaPago, _originalData.FormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.TipoPortes, _originalData.IdIncoterm, _originalData.MunicipioIncoterm, _originalData.VencimientoNatural, _originalData.IdClienteDestino, _originalData.ObservacionesFactura, _originalData.IdTransportista, _originalData.FechaEntrega, _originalData.ImporteTransporte, _originalData.IdCuentaBancaria, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IBAN, _originalData.TipoExpedicion, _originalData.IdDomicilioEnvio, _originalData.DireccionEnvio, _originalData.CodigoPostalEnvio, _originalData.ProvinciaEnvio, _originalData.MunicipioEnvio, _originalData.IdPaisEnvio, _originalData.FechaHoraCarga, _originalData.ObservacionesExpedicion, _originalData.MatriculaVehiculo, _originalData.CodigoContainer, _originalData.CodigoPrecintoContainer, _originalData.HoraLlegadaVehiculo, _originalData.HoraSalidaVehiculo, _originalData.ImporteComision, _originalData.TipoComision, _originalData.FactorComision, _originalData.FactorCambioDivisas, _originalData.ContarPago, _originalData.AgenteAduana, _originalData.FechaBillOfLading, _originalData.BillOfLading, _originalData.AcuerdoEntrega, _originalData.NombreBarco, _originalData.Bloqueado, _originalData.PrecioTransporte, _originalData.BaseImponibleEuro, _originalData.ImporteTotalEuro, _originalData.ImporteIVAEuro, _originalData.IdProyecto, _originalData.SujetoAtradius, _originalData.IdSysContrato, _originalData.IdSysPedido, _originalData.IdSysFactura, _originalData.GastosFletes, _originalData.GastosSeguros, _originalData.GastosTransporte, _originalData.PorcentajeGastosSeguros, _originalData.SeguroTransporte, _originalData.IdIncidencia, _originalData.IdTipoTratamiento, _originalData.IdMonedaComision, _originalData.IdTipoTransaccion, _originalData.SujetoRPAExport, _originalData.IdRPA, _originalData.DUA, _originalData.FechaDUA, _originalData.RegistroEstadoLiquidacion, _originalData.FechaRegistroEstadoLiquidacion, _originalData.DtoVentas, _originalData.ImporteDtoVentas, _originalData.IdTarifa, _originalData.IdSerieAlbaranes, _originalData.BaseRetencion, _originalData.BaseRetencionEuro, _originalData.EstadoEntrega, _originalData.Conductor, _originalData.IdSysFacturaOriginal, _originalData.TipoRectificativa, _originalData.GastosVarios, _originalData.ValidarCentroProductivo, _originalData.IdSysCentroProductivo);
			else
				return (Albaranes)Clone();
		}


		/// <summary>
		/// Compare two objects together to evaluate if values are equal. 
		/// </summary>
		/// <param name="Object1">The object to compare to the current object.</param> 
		/// <returns>If Object1 equals the current object then true is returned otherwise false</returns>
		public override Boolean Equals(object Object1)
		{
			// The type test also accepts instances of any class derived from AlbaranesBase.
			// Anything else, including null and DBNull.Value, is never equal and returns false
			// without calling ValueEquals.
			if ((Object1 != null) && (Object1 != DBNull.Value) && Object1 is AlbaranesBase)
				return ValueEquals(this, (AlbaranesBase)Object1);
			else
				return false;
		}


		/// <summary>
		/// Used in the creation of a hashtable this method returns an integer value based upon this objects data.
		/// </summary>
		/// <returns>Hashcode for this object.</returns>
		public override Int32 GetHashCode()
		{
			  // The field hashes are combined with XOR, so their order does not matter and two
			  // fields with equal hashes cancel out. For example, if IdRepresentante and
			  // IdRepresentante2 both hold the value 7, both are hashed from the string "7" and
			  // together contribute 0.
			  return EjercicioAlbaran.GetHashCode() ^ ((IdAlbaran == null)?String.Empty:IdAlbaran.ToString()).GetHashCode() ^ IdSysAlbaran.GetHashCode() ^ ((EjercicioContrato == null)?String.Empty:EjercicioContrato.ToString()).GetHashCode() ^ ((IdContrato == null)?String.Empty:IdContrato.ToString()).GetHashCode() ^ ((EjercicioPedido == null)?String.Empty:EjercicioPedido.ToString()).GetHashCode() ^ ((IdPedido == null)?String.Empty:IdPedido.ToString()).GetHashCode() ^ ((EjercicioFactura == null)?String.Empty:EjercicioFactura.ToString()).GetHashCode() ^ ((IdFactura == null)?String.Empty:IdFactura.ToString()).GetHashCode() ^ ((FechaDocumento == null)?String.Empty:FechaDocumento.ToString()).GetHashCode() ^ FechaAlbaran.GetHashCode() ^ EstadoAlbaran.GetHashCode() ^ ((IdCliente == null)?String.Empty:IdCliente.ToString()).GetHashCode() ^ ((IdPedidoDelCliente == null)?String.Empty:IdPedidoDelCliente.ToString()).GetHashCode() ^ NumLineas.GetHashCode() ^ ((ObservacionesAlbaran == null)?String.Empty:ObservacionesAlbaran.ToString()).GetHashCode() ^ BaseImponible.GetHashCode() ^ ImporteTotal.GetHashCode() ^ ImporteIVA.GetHashCode() ^ ImporteDtoProntoPago.GetHashCode() ^ ((IdMoneda == null)?String.Empty:IdMoneda.ToString()).GetHashCode() ^ TratamientoIVA.GetHashCode() ^ DtoProntoPago.GetHashCode() ^ ((IdRepresentante == null)?String.Empty:IdRepresentante.ToString()).GetHashCode() ^ ((IdRepresentante2 == null)?String.Empty:IdRepresentante2.ToString()).GetHashCode() ^ ((Direccion == null)?String.Empty:Direccion.ToString()).GetHashCode() ^ ((CodigoPostal == null)?String.Empty:CodigoPostal.ToString()).GetHashCode() ^ ((Provincia == null)?String.Empty:Provincia.ToString()).GetHashCode() ^ ((Municipio == null)?String.Empty:Municipio.ToString()).GetHashCode() ^ ((IdPais == null)?String.Empty:IdPais.ToString()).GetHashCode() ^ ((IdFormaPago == null)?String.Empty:IdFormaPago.ToString()).GetHashCode() ^ ((FormaPago == null)?String.Empty:FormaPago.ToString()).GetHashCode() ^ ((NumeroPagos == null)?String.Empty:NumeroPagos.ToString()).GetHashCode() ^ ((DiasPrimerPago == null)?String.Empty:DiasPrimerPago.ToString()).GetHashCode() ^ ((DiasSiguientesPagos == null)?String.Empty:DiasSiguientesPagos.ToString()).GetHashCode() ^ ((DiaPago1 == null)?String.Empty:DiaPago1.ToString()).GetHashCode() ^ ((DiaPago2 == null)?String.Empty:DiaPago2.ToString()).GetHashCode() ^ ((InicioNoPago == null)?String.Empty:InicioNoPago.ToString()).GetHashCode() ^ ((FinNoPago == null)?String.Empty:FinNoPago.ToString()).GetHashCode() ^ ((TipoPortes == null)?String.Empty:TipoPortes.ToString()).GetHashCode() ^ ((IdIncoterm == null)?String.Empty:IdIncoterm.ToString()).GetHashCode() ^ ((MunicipioIncoterm == null)?String.Empty:MunicipioIncoterm.ToString()).GetHashCode() ^ VencimientoNatural.GetHashCode() ^ ((IdClienteDestino == null)?String.Empty:IdClienteDestino.ToString()).GetHashCode() ^ ((ObservacionesFactura == null)?String.Empty:ObservacionesFactura.ToString()).GetHashCode() ^ ((IdTransportista == null)?String.Empty:IdTransportista.ToString()).GetHashCode() ^ ((FechaEntrega == null)?String.Empty:FechaEntrega.ToString()).GetHashCode() ^ ImporteTransporte.GetHashCode() ^ ((IdCuentaBancaria == null)?String.Empty:IdCuentaBancaria.ToString()).GetHashCode() ^ ((IdBanco == null)?String.Empty:IdBanco.ToString()).GetHashCode() ^ ((IdOficinaBanco == null)?String.Empty:IdOficinaBanco.ToString()).GetHashCode() ^ ((DC == null)?String.Empty:DC.ToString()).GetHashCode() ^ ((CCC == null)?String.Empty:CCC.ToString()).GetHashCode() ^ ((IBAN == null)?String.Empty:IBAN.ToString()).GetHashCode() ^ ((TipoExpedicion == null)?String.Empty:TipoExpedicion.ToString()).GetHashCode() ^ ((IdDomicilioEnvio == null)?String.Empty:IdDomicilioEnvio.ToString()).GetHashCode() ^ ((DireccionEnvio == null)?String.Empty:DireccionEnvio.ToString()).GetHashCode() ^ ((CodigoPostalEnvio == null)?String.Empty:CodigoPostalEnvio.ToString()).GetHashCode() ^ ((ProvinciaEnvio == null)?String.Empty:ProvinciaEnvio.ToString()).GetHashCode() ^ ((MunicipioEnvio == null)?String.Empty:MunicipioEnvio.ToString()).GetHashCode() ^ ((IdPaisEnvio == null)?String.Empty:IdPaisEnvio.ToString()).GetHashCode() ^ ((FechaHoraCarga == null)?String.Empty:FechaHoraCarga.ToString()).GetHashCode() ^ ((ObservacionesExpedicion == null)?String.Empty:ObservacionesExpedicion.ToString()).GetHashCode() ^ ((MatriculaVehiculo == null)?String.Empty:MatriculaVehiculo.ToString()).GetHashCode() ^ ((CodigoContainer == null)?String.Empty:CodigoContainer.ToString()).GetHashCode() ^ ((CodigoPrecintoContainer == null)?String.Empty:CodigoPrecintoContainer.ToString()).GetHashCode() ^ ((HoraLlegadaVehiculo == null)?String.Empty:HoraLlegadaVehiculo.ToString()).GetHashCode() ^ ((HoraSalidaVehiculo == null)?String.Empty:HoraSalidaVehiculo.ToString()).GetHashCode() ^ ImporteComision.GetHashCode() ^ TipoComision.GetHashCode() ^ FactorComision.GetHashCode() ^ FactorCambioDivisas.GetHashCode() ^ ContarPago.GetHashCode() ^ ((AgenteAduana == null)?String.Empty:AgenteAduana.ToString()).GetHashCode() ^ ((FechaBillOfLading == null)?String.Empty:FechaBillOfLading.ToString()).GetHashCode() ^ ((BillOfLading == null)?String.Empty:BillOfLading.ToString()).GetHashCode() ^ AcuerdoEntrega.GetHashCode() ^ ((NombreBarco == null)?String.Empty:NombreBarco.ToString()).GetHashCode() ^ Bloqueado.GetHashCode() ^ ((PrecioTransporte == null)?String.Empty:PrecioTransporte.ToString()).GetHashCode() ^ BaseImponibleEuro.GetHashCode() ^ ImporteTotalEuro.GetHashCode() ^ ImporteIVAEuro.GetHashCode() ^ ((IdProyecto == null)?String.Empty:IdProyecto.ToString()).GetHashCode() ^ SujetoAtradius.GetHashCode() ^ ((IdSysContrato == null)?String.Empty:IdSysContrato.ToString()).GetHashCode() ^ ((IdSysPedido == null)?String.Empty:IdSysPedido.ToString()).GetHashCode() ^ ((IdSysFactura == null)?String.Empty:IdSysFactura.ToString()).GetHashCode() ^ GastosFletes.GetHashCode() ^ GastosSeguros.GetHashCode() ^ GastosTransporte.GetHashCode() ^ PorcentajeGastosSeguros.GetHashCode() ^ SeguroTransporte.GetHashCode() ^ ((IdIncidencia == null)?String.Empty:IdIncidencia.ToString()).GetHashCode() ^ ((IdTipoTratamiento == null)?String.Empty:IdTipoTratamiento.ToString()).GetHashCode() ^ ((IdMonedaComision == null)?String.Empty:IdMonedaComision.ToString()).GetHashCode() ^ ((IdTipoTransaccion == null)?String.Empty:IdTipoTransaccion.ToString()).GetHashCode() ^ SujetoRPAExport.GetHashCode() ^ ((IdRPA == null)?String.Empty:IdRPA.ToString()).GetHashCode() ^ ((DUA == null)?String.Empty:DUA.ToString()).GetHashCode() ^ ((FechaDUA == null)?String.Empty:FechaDUA.ToString()).GetHashCode() ^ ((RegistroEstadoLiquidacion == null)?String.Empty:RegistroEstadoLiquidacion.ToString()).GetHashCode() ^ ((FechaRegistroEstadoLiquidacion == null)?String.Empty:FechaRegistroEstadoLiquidacion.ToString()).GetHashCode() ^ DtoVentas.GetHashCode() ^ ImporteDtoVentas.GetHashCode() ^ ((IdTarifa == null)?String.Empty:IdTarifa.ToString()).GetHashCode() ^ ((IdSerieAlbaranes == null)?String.Empty:IdSerieAlbaranes.ToString()).GetHashCode() ^ BaseRetencion.GetHashCode() ^ BaseRetencionEuro.GetHashCode() ^ ((IdSysStamp == null)?0:IdSysStamp.GetHashCode()) ^ EstadoEntrega.GetHashCode() ^ ((Conductor == null)?String.Empty:Conductor.ToString()).GetHashCode() ^ ((IdSysFacturaOriginal == null)?String.Empty:IdSysFacturaOriginal.ToString()).GetHashCode() ^ TipoRectificativa.GetHashCode() ^ GastosVarios.GetHashCode() ^ ((ValidarCentroProductivo == null)?String.Empty:ValidarCentroProductivo.ToString()).GetHashCode() ^ ((IdSysCentroProductivo == null)?String.Empty:IdSysCentroProductivo.ToString()).GetHashCode();
		}


		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <param name="toObject">The System.Object to compare with the current System.Object. </param>
		/// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
		public virtual Boolean Equals(AlbaranesBase toObject)
		{
			// This overload is picked at compile time when the argument's static type is
			// AlbaranesBase or a derived type. Calls made through object go to the override above,
			// so both paths have to stay in agreement through ValueEquals.
			if(toObject == null) return false;
			// toObject is not null at this point, so ValueEquals always receives two references.
			// Even a reference to this object goes through ValueEquals. Objects that ValueEquals
			// reports as equal must also produce the same GetHashCode, so a field compared there
			// should also feed the hash. Because the hash is built from editable properties,
			// changing an entity while it is a key in a Hashtable or Dictionary leaves it stored
			// under its old hash.
			return ValueEquals(this, toObject);
		}		
		#endregion
	}
	
}
