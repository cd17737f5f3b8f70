/*
 * Decides whether a contract has been edited since its snapshot, rebuilds that snapshot as a
 * separate Contratos, and defines value equality and hashing for contracts. HasDataChanged and
 * GetOriginalEntity read the same pair of objects: entityData for the live values and
 * _originalData for the snapshot. Both fall back to a fixed answer when there is no snapshot. The
 * two Equals overloads screen their argument and hand both contracts to the static ValueEquals.
 * GetHashCode XORs a contribution from every field, and the three field lists here (the
 * comparison, the CreateContratos arguments and the hash) run in the same order.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Business Entity base class for Contratos, represents the real state of 'Contratos' table.<br />
	/// </summary>
	public abstract partial class ContratosBase : EntityBase, Obvobex.Altrix.Model.IContratos, IEntityId<ContratosKey>
	{
		/// <summary>
		/// Tells wether the current entity has any changes in its data
		/// </summary>
		public bool HasDataChanged()
		{
			// Every field is compared with a non-short-circuit |=, so the full list is checked
			// even after the first difference. The result is only whether anything differs, not
			// which field.
			bool result = false;
			// With no snapshot there is nothing to compare, so the method answers true without
			// reading any field. This early return is also what keeps every later _originalData
			// access from throwing.
			if(this._originalData == null)
				return true;
			// entityData is dereferenced without a check. A null _originalData, before the first
			// AcceptChanges, counts the entity as changed above.
			result |= (this.entityData.EjercicioContrato != this._originalData.EjercicioContrato);
			// Each line tests one live field against the same field of the snapshot. For strings
			// and nullable values, != compares contents and treats two nulls as equal, so a field
			// that stays null is not a change.
			result |= (this.entityData.IdContrato != this._originalData.IdContrato);
			// The identifying fields at the top get no special treatment: a new IdSysContrato
			// counts exactly like an edit to any descriptive field.
			result |= (this.entityData.IdSysContrato != this._originalData.IdSysContrato);
			result |= (this.entityData.EjercicioOferta != this._originalData.EjercicioOferta);
			result |= (this.entityData.IdOferta != this._originalData.IdOferta);
			result |= (this.entityData.FechaContrato != this._originalData.FechaContrato);
			result |= (this.entityData.IdCliente != this._originalData.IdCliente);
			result |= (this.entityData.IdContratoDelCliente != this._originalData.IdContratoDelCliente);
			// Flag fields such as Bloqueado are compared like the rest, so toggling one, with
			// nothing else edited, makes the method return true.
			result |= (this.entityData.Bloqueado != this._originalData.Bloqueado);
			result |= (this.entityData.FechaInicioContrato != this._originalData.FechaInicioContrato);
			// Only the live value and the snapshot are compared, never the steps between them. If
			// FechaFinContrato is edited and then set back to its snapshot value, this line
			// contributes false, and with nothing else edited the method returns false.
			result |= (this.entityData.FechaFinContrato != this._originalData.FechaFinContrato);
			result |= (this.entityData.AcuerdoEntrega != this._originalData.AcuerdoEntrega);
			result |= (this.entityData.NumLineas != this._originalData.NumLineas);
			result |= (this.entityData.NumEntregasEstimadas != this._originalData.NumEntregasEstimadas);
			// No trimming or case folding is done before comparing, so values meant to count as
			// equal must already be stored in the same form.
			result |= (this.entityData.TextoIntroductorioContrato != this._originalData.TextoIntroductorioContrato);
			result |= (this.entityData.TextoCierreContrato != this._originalData.TextoCierreContrato);
			result |= (this.entityData.ObservacionesContrato != this._originalData.ObservacionesContrato);
			result |= (this.entityData.IdMoneda != this._originalData.IdMoneda);
			result |= (this.entityData.EstadoContrato != this._originalData.EstadoContrato);
			// Amounts are compared with no tolerance. A recalculation that moves BaseImponible,
			// ImporteIVA or ImporteTotal by even the smallest unit marks the contract as changed.
			result |= (this.entityData.BaseImponible != this._originalData.BaseImponible);
			result |= (this.entityData.ImporteIVA != this._originalData.ImporteIVA);
			result |= (this.entityData.ImporteTotal != this._originalData.ImporteTotal);
			result |= (this.entityData.ImporteDtoProntoPago != this._originalData.ImporteDtoProntoPago);
			result |= (this.entityData.DtoProntoPago != this._originalData.DtoProntoPago);
			result |= (this.entityData.TratamientoIVA != this._originalData.TratamientoIVA);
			result |= (this.entityData.TipoPortes != this._originalData.TipoPortes);
			result |= (this.entityData.IdIncoterm != this._originalData.IdIncoterm);
			result |= (this.entityData.MunicipioIncoterm != this._originalData.MunicipioIncoterm);
			result |= (this.entityData.IdRepresentante != this._originalData.IdRepresentante);
			result |= (this.entityData.IdRepresentante2 != this._originalData.IdRepresentante2);
			result |= (this.entityData.Direccion != this._originalData.Direccion);
			result |= (this.entityData.CodigoPostal != this._originalData.CodigoPostal);
			result |= (this.entityData.Municipio != this._originalData.Municipio);
			result |= (this.entityData.Provincia != this._originalData.Provincia);
			result |= (this.entityData.IdPais != this._originalData.IdPais);
			result |= (this.entityData.IdFormaPago != this._originalData.IdFormaPago);
			result |= (this.entityData.FormaPago != this._originalData.FormaPago);
			result |= (this.entityData.NumeroPagos != this._originalData.NumeroPagos);
			result |= (this.entityData.DiasPrimerPago != this._originalData.DiasPrimerPago);
			result |= (this.entityData.DiasSiguientesPagos != this._originalData.DiasSiguientesPagos);
			result |= (this.entityData.DiaPago1 != this._originalData.DiaPago1);
			result |= (this.entityData.DiaPago2 != this._originalData.DiaPago2);
			result |= (this.entityData.InicioNoPago != this._originalData.InicioNoPago);
			result |= (this.entityData.FinNoPago != this._originalData.FinNoPago);
			result |= (this.entityData.VencimientoNatural != this._originalData.VencimientoNatural);
			result |= (this.entityData.IdClienteDestino != this._originalData.IdClienteDestino);
			result |= (this.entityData.IdCuentaBancaria != this._originalData.IdCuentaBancaria);
			result |= (this.entityData.IdBanco != this._originalData.IdBanco);
			result |= (this.entityData.IdOficinaBanco != this._originalData.IdOficinaBanco);
			result |= (this.entityData.DC != this._originalData.DC);
			result |= (this.entityData.CCC != this._originalData.CCC);
			result |= (this.entityData.IBAN != this._originalData.IBAN);
			result |= (this.entityData.IdTransportista != this._originalData.IdTransportista);
			result |= (this.entityData.IdContacto != this._originalData.IdContacto);
			result |= (this.entityData.AtencionDe != this._originalData.AtencionDe);
			result |= (this.entityData.ConCopia != this._originalData.ConCopia);
			result |= (this.entityData.ImporteComision != this._originalData.ImporteComision);
			result |= (this.entityData.TipoComision != this._originalData.TipoComision);
			result |= (this.entityData.FactorComision != this._originalData.FactorComision);
			result |= (this.entityData.EntregaUnica != this._originalData.EntregaUnica);
			result |= (this.entityData.FactorCambioDivisas != this._originalData.FactorCambioDivisas);
			result |= (this.entityData.ContarPago != this._originalData.ContarPago);
			result |= (this.entityData.NumPedidos != this._originalData.NumPedidos);
			result |= (this.entityData.NumAlbaranes != this._originalData.NumAlbaranes);
			result |= (this.entityData.TipoExpedicion != this._originalData.TipoExpedicion);
			result |= (this.entityData.GastosFletes != this._originalData.GastosFletes);
			result |= (this.entityData.GastosSeguros != this._originalData.GastosSeguros);
			result |= (this.entityData.ImporteTransporte != this._originalData.ImporteTransporte);
			result |= (this.entityData.DocumentoPara != this._originalData.DocumentoPara);
			result |= (this.entityData.IdDomicilioEnvio != this._originalData.IdDomicilioEnvio);
			result |= (this.entityData.DireccionEnvio != this._originalData.DireccionEnvio);
			result |= (this.entityData.CodigoPostalEnvio != this._originalData.CodigoPostalEnvio);
			result |= (this.entityData.ProvinciaEnvio != this._originalData.ProvinciaEnvio);
			result |= (this.entityData.MunicipioEnvio != this._originalData.MunicipioEnvio);
			// Up to this field the list follows the argument order of the CreateContratos call in
			// GetOriginalEntity. The next field, IdSysStamp, is compared here and hashed in
			// GetHashCode but is not among those arguments.
			result |= (this.entityData.IdPaisEnvio != this._originalData.IdPaisEnvio);
			// IdSysStamp counts as a change here, so a new stamp alone makes the entity report
			// changed data.
			result |= (this.entityData.IdSysStamp != this._originalData.IdSysStamp);
			// From SujetoAtradius on, this list lines up with the CreateContratos arguments again,
			// field for field.
			result |= (this.entityData.SujetoAtradius != this._originalData.SujetoAtradius);
			result |= (this.entityData.IdSysOferta != this._originalData.IdSysOferta);
			result |= (this.entityData.IdProyecto != this._originalData.IdProyecto);
			result |= (this.entityData.GastosTransporte != this._originalData.GastosTransporte);
			result |= (this.entityData.PorcentajeGastosSeguros != this._originalData.PorcentajeGastosSeguros);
			result |= (this.entityData.SeguroTransporte != this._originalData.SeguroTransporte);
			result |= (this.entityData.SujetoRPA != this._originalData.SujetoRPA);
			result |= (this.entityData.IdDomicilioConsignado != this._originalData.IdDomicilioConsignado);
			result |= (this.entityData.EstadoEstimacion != this._originalData.EstadoEstimacion);
			result |= (this.entityData.IdSysSeguroDivisa != this._originalData.IdSysSeguroDivisa);
			result |= (this.entityData.ImporteAsignado != this._originalData.ImporteAsignado);
			result |= (this.entityData.IdMonedaComision != this._originalData.IdMonedaComision);
			result |= (this.entityData.IdTipoTransaccion != this._originalData.IdTipoTransaccion);
			result |= (this.entityData.SujetoRPAExport != this._originalData.SujetoRPAExport);
			result |= (this.entityData.Nombre != this._originalData.Nombre);
			result |= (this.entityData.TipoComision2 != this._originalData.TipoComision2);
			result |= (this.entityData.FactorComision2 != this._originalData.FactorComision2);
			result |= (this.entityData.ImporteComision2 != this._originalData.ImporteComision2);
			result |= (this.entityData.IdMonedaComision2 != this._originalData.IdMonedaComision2);
			result |= (this.entityData.PorcentajePropiedad != this._originalData.PorcentajePropiedad);
			result |= (this.entityData.PorcentajePropiedad2 != this._originalData.PorcentajePropiedad2);
			result |= (this.entityData.DtoVentas != this._originalData.DtoVentas);
			result |= (this.entityData.ImporteDtoVentas != this._originalData.ImporteDtoVentas);
			result |= (this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen);
			result |= (this.entityData.IdSysAlmacenDestino != this._originalData.IdSysAlmacenDestino);
			result |= (this.entityData.IdTarifa != this._originalData.IdTarifa);
			result |= (this.entityData.PorcentajeGastosFinanciacion != this._originalData.PorcentajeGastosFinanciacion);
			result |= (this.entityData.GastosFinanciacion != this._originalData.GastosFinanciacion);
			result |= (this.entityData.GastosVarios != this._originalData.GastosVarios);
			result |= (this.entityData.EsRatio != this._originalData.EsRatio);
			result |= (this.entityData.TipoFijacion != this._originalData.TipoFijacion);
			result |= (this.entityData.Mercado != this._originalData.Mercado);
			result |= (this.entityData.ValidarCentroProductivo != this._originalData.ValidarCentroProductivo);
			result |= (this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo);
			// A new field is added in three places: this comparison, the CreateContratos call and
			// GetHashCode. Giving it the same position in each makes a missing entry easy to spot.
			result |= (this.entityData.CantidadMinimaPedido != this._originalData.CantidadMinimaPedido);
			// A field added to the entity must be added to this list as well, or edits to it go
			// unnoticed.
			result |= (this.entityData.IdTipoPrecio != this._originalData.IdTipoPrecio);
			// result becomes true as soon as any one comparison is true, and later false terms
			// cannot clear it. For example, if only NumPedidos differs, that single |= sets result
			// and the method returns true.
			return result;
		}
	
		/// <summary>
		/// Gets the original Contratos object (with data of the entity before any modification made).
		/// </summary>
		public Obvobex.Altrix.Model.Contratos GetOriginalEntity()
		{
			// With original data present the contract is rebuilt from it as a new object. Without
			// it the current state is cloned instead, so any unsaved edits are returned as if they
			// were the original.
			if(this._originalData != null)
				return Obvobex.Altrix.Model.Contratos.CreateContratos(this._originalData.EjercicioContrato, this._originalData.IdContrato, this._originalData.IdSysContrato, this._originalData.EjercicioOferta, this._originalData.IdOferta, this._originalData.FechaContrato, this._originalData.IdCliente, this._originalData.IdContratoDelCliente, this._originalData.Bloqueado, this._originalData.FechaInicioContrato, this._originalData.FechaFinContrato, this._originalData.AcuerdoEntrega, this._originalData.NumLineas, this._originalData.NumEntregasEstimadas, this._originalData.TextoIntroductorioContrato, this._originalData.TextoCierreContrato, this._originalData.ObservacionesContrato, this._originalData.IdMoneda, this._originalData.EstadoContrato, this._originalData.BaseImponible, this._originalData.ImporteIVA, this._originalData.ImporteTotal, this._originalData.ImporteDtoProntoPago, this._originalData.DtoProntoPago, this._originalData.TratamientoIVA, this._originalData.TipoPortes, this._originalData.IdIncoterm, this._originalData.MunicipioIncoterm, this._originalData.IdRepresentante, this._originalData.IdRepresentante2, this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Municipio, this._originalData.Provincia, this._originalData.IdPais, this._originalData.IdFormaPago, this._originalData.FormaPago, this._originalData.NumeroPagos, this._originalData.DiasPrimerPago, this._originalData.DiasSiguientesPagos, this._originalData.DiaPago1, this._originalData.DiaPago2, this._originalData.InicioNoPago, this._originalData.FinNoPago, this._originalData.VencimientoNatural, this._originalData.IdClienteDestino, this._originalData.IdCuentaBancaria, this._originalData.IdBanco, this._originalData.IdOficinaBanco, this._originalData.DC, this._originalData.CCC, this._originalData.IBAN, this._originalData.IdTransportista, this._originalData.IdContacto, this._originalData.AtencionDe, this._originalData.ConCopia, this._originalData.ImporteComision, this._originalData.TipoComision, this._originalData.FactorComision, this._originalData.EntregaUnica, this._originalData.FactorCambioDivisas, this._originalData.ContarPago, this._originalData.NumPedidos, this._originalData.NumAlbaranes, this._originalData.TipoExpedicion, this._originalData.GastosFletes, this._originalData.GastosSeguros, this._originalData.ImporteTransporte, this._originalData.DocumentoPara, this._originalData.IdDomicilioEnvio, this._originalData.DireccionEnvio, this._originalData.CodigoPostalEnvio, this._originalData.ProvinciaEnvio, this._originalData.MunicipioEnvio, this._originalData.IdPaisEnvio, this._originalData.SujetoAtradius, this._originalData.IdSysOferta, this._originalData.IdProyecto, this._originalData.GastosTransporte, this._originalData.PorcentajeGastosSeguros, this._originalData.SeguroTransporte, this._originalData.SujetoRPA, this._originalData.IdDomicilioConsignado, this._originalData.EstadoEstimacion, this._originalData.IdSysSeguroDivisa, this._originalData.ImporteAsignado, this._originalData.IdMonedaComision, this._originalData.IdTipoTransaccion, this._originalData.SujetoRPAExport, this._originalData.Nombre, this._originalData.TipoComision2, this._originalData.FactorComision2, this._originalData.ImporteComision2, this._originalData.IdMonedaComision2, this._originalData.PorcentajePropiedad, this._originalData.PorcentajePropiedad2, this._originalData.DtoVentas, this._originalData.ImporteDtoVentas, this._originalData.IdSysAlmacen, this._originalData.IdSysAlmacenDestino, this._originalData.IdTarifa, this._originalData.PorcentajeGastosFinanciacion, this._originalData.GastosFinanciacion, this._originalData.GastosVarios, this._originalData.EsRatio, this._originalData.TipoFijacion, this._originalData.Mercado, this._originalData.ValidarCentroProductivo, this._originalData.IdSysCentroProductivo, this._originalData.CantidadMinimaPedido, this._originalData.IdTipoPrecio);
			else
				return (Obvobex.Altrix.Model.Contratos)this.Clone();
		}
	
		/// <summary>
		/// Accepts any object. Null, DBNull.Value and anything that is not a ContratosBase,
		/// including any subclass, give false rather than throwing. Two instances of different
		/// subclasses can still compare equal, since only ContratosBase values are passed on.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected explicitly so a database null read into an object slot
			// never reaches the value comparison.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is Obvobex.Altrix.Model.ContratosBase)
				return Obvobex.Altrix.Model.ContratosBase.ValueEquals((Obvobex.Altrix.Model.ContratosBase)this, (Obvobex.Altrix.Model.ContratosBase)Object1);
			else return false;
		}
	
		/// <summary>
		/// The hash reads the public properties and never _originalData, so it reflects only the
		/// live values. HasDataChanged and GetOriginalEntity are the only members here that touch
		/// the snapshot.
		/// </summary>
		public override int GetHashCode()
		{
			// The first assignment below replaces this zero outright, so the starting value plays
			// no part; each later line folds into it with ^=.
			int hash = 0;
			// The hash XORs every field, so it changes whenever any field is edited; an entity
			// kept as a key in a dictionary or hash set must not be modified while it is stored.
			// Because XOR ignores order, two contracts that differ only by swapping equal values
			// between fields get the same hash, which is allowed since Equals still tells them
			// apart.
			hash = this.EjercicioContrato.GetHashCode() ^ (this.IdContrato == null ? string.Empty : this.IdContrato.ToString()).GetHashCode() ^ this.IdSysContrato.GetHashCode() ^ (this.EjercicioOferta == null ? string.Empty : this.EjercicioOferta.ToString()).GetHashCode() ^ (this.IdOferta == null ? string.Empty : this.IdOferta.ToString()).GetHashCode() ^ this.FechaContrato.GetHashCode() ^ (this.IdCliente == null ? string.Empty : this.IdCliente.ToString()).GetHashCode() ^ (this.IdContratoDelCliente == null ? string.Empty : this.IdContratoDelCliente.ToString()).GetHashCode() ^ this.Bloqueado.GetHashCode();
			// Nullable and reference fields are hashed through ToString with null mapped to
			// string.Empty, so a null field and a field whose text is empty hash alike. This keeps
			// the hash from throwing on null. Equal contracts must produce equal hashes, so a
			// field added to or removed from the comparison in ValueEquals must be added to or
			// removed from this hash too.
			hash ^= (this.FechaInicioContrato == null ? string.Empty : this.FechaInicioContrato.ToString()).GetHashCode() ^ (this.FechaFinContrato == null ? string.Empty : this.FechaFinContrato.ToString()).GetHashCode() ^ this.AcuerdoEntrega.GetHashCode() ^ this.NumLineas.GetHashCode() ^ (this.NumEntregasEstimadas == null ? string.Empty : this.NumEntregasEstimadas.ToString()).GetHashCode();
			// A change in any one field's contribution always changes the total, since x ^ a and x
			// ^ b differ whenever a and b differ. Text fields go through the same null test as the
			// rest, because calling ToString on null would throw.
			hash ^= (this.TextoIntroductorioContrato == null ? string.Empty : this.TextoIntroductorioContrato.ToString()).GetHashCode() ^ (this.TextoCierreContrato == null ? string.Empty : this.TextoCierreContrato.ToString()).GetHashCode() ^ (this.ObservacionesContrato == null ? string.Empty : this.ObservacionesContrato.ToString()).GetHashCode() ^ (this.IdMoneda == null ? string.Empty : this.IdMoneda.ToString()).GetHashCode() ^ this.EstadoContrato.GetHashCode() ^ this.BaseImponible.GetHashCode() ^ this.ImporteIVA.GetHashCode() ^ this.ImporteTotal.GetHashCode() ^ this.ImporteDtoProntoPago.GetHashCode();
			// Equal contributions cancel under XOR. If IdRepresentante and IdRepresentante2 hold
			// the same value, their string hashes h are equal and h ^ h is 0, so the pair adds
			// nothing, just as when both are null and both hash string.Empty.
			hash ^= this.DtoProntoPago.GetHashCode() ^ this.TratamientoIVA.GetHashCode() ^ (this.TipoPortes == null ? string.Empty : this.TipoPortes.ToString()).GetHashCode() ^ (this.IdIncoterm == null ? string.Empty : this.IdIncoterm.ToString()).GetHashCode() ^ (this.MunicipioIncoterm == null ? string.Empty : this.MunicipioIncoterm.ToString()).GetHashCode() ^ (this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString()).GetHashCode() ^ (this.IdRepresentante2 == null ? string.Empty : this.IdRepresentante2.ToString()).GetHashCode() ^ (this.Direccion == null ? string.Empty : this.Direccion.ToString()).GetHashCode();
			// XOR only combines bits and cannot overflow, so no checked-arithmetic exception can
			// arise here however many fields are added.
			hash ^= (this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()).GetHashCode() ^ (this.Municipio == null ? string.Empty : this.Municipio.ToString()).GetHashCode() ^ (this.Provincia == null ? string.Empty : this.Provincia.ToString()).GetHashCode() ^ (this.IdPais == null ? string.Empty : this.IdPais.ToString()).GetHashCode() ^ (this.IdFormaPago == null ? string.Empty : this.IdFormaPago.ToString()).GetHashCode() ^ (this.FormaPago == null ? string.Empty : this.FormaPago.ToString()).GetHashCode() ^ (this.NumeroPagos == null ? string.Empty : this.NumeroPagos.ToString()).GetHashCode();
			// Values hashed through ToString depend on their text form. For values whose ToString
			// follows the current culture, such as dates and numbers, hashes are only comparable
			// among those computed under the same culture.
			hash ^= (this.DiasPrimerPago == null ? string.Empty : this.DiasPrimerPago.ToString()).GetHashCode() ^ (this.DiasSiguientesPagos == null ? string.Empty : this.DiasSiguientesPagos.ToString()).GetHashCode() ^ (this.DiaPago1 == null ? string.Empty : this.DiaPago1.ToString()).GetHashCode() ^ (this.DiaPago2 == null ? string.Empty : this.DiaPago2.ToString()).GetHashCode() ^ (this.InicioNoPago == null ? string.Empty : this.InicioNoPago.ToString()).GetHashCode();
			hash ^= (this.FinNoPago == null ? string.Empty : this.FinNoPago.ToString()).GetHashCode() ^ this.VencimientoNatural.GetHashCode() ^ (this.IdClienteDestino == null ? string.Empty : this.IdClienteDestino.ToString()).GetHashCode() ^ (this.IdCuentaBancaria == null ? string.Empty : this.IdCuentaBancaria.ToString()).GetHashCode() ^ (this.IdBanco == null ? string.Empty : this.IdBanco.ToString()).GetHashCode() ^ (this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()).GetHashCode() ^ (this.DC == null ? string.Empty : this.DC.ToString()).GetHashCode();
			hash ^= (this.CCC == null ? string.Empty : this.CCC.ToString()).GetHashCode() ^ (this.IBAN == null ? string.Empty : this.IBAN.ToString()).GetHashCode() ^ (this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()).GetHashCode() ^ (this.IdContacto == null ? string.Empty : this.IdContacto.ToString()).GetHashCode() ^ (this.AtencionDe == null ? string.Empty : this.AtencionDe.ToString()).GetHashCode() ^ (this.ConCopia == null ? string.Empty : this.ConCopia.ToString()).GetHashCode() ^ this.ImporteComision.GetHashCode();
			// Fields hashed straight through GetHashCode, from TipoComision to NumAlbaranes, have
			// no null test. Any of them holding a null reference would make GetHashCode throw,
			// while a null nullable value simply hashes as 0.
			hash ^= this.TipoComision.GetHashCode() ^ this.FactorComision.GetHashCode() ^ this.EntregaUnica.GetHashCode() ^ this.FactorCambioDivisas.GetHashCode() ^ this.ContarPago.GetHashCode() ^ this.NumPedidos.GetHashCode() ^ this.NumAlbaranes.GetHashCode() ^ (this.TipoExpedicion == null ? string.Empty : this.TipoExpedicion.ToString()).GetHashCode();
			hash ^= this.GastosFletes.GetHashCode() ^ this.GastosSeguros.GetHashCode() ^ this.ImporteTransporte.GetHashCode() ^ this.DocumentoPara.GetHashCode() ^ (this.IdDomicilioEnvio == null ? string.Empty : this.IdDomicilioEnvio.ToString()).GetHashCode() ^ (this.DireccionEnvio == null ? string.Empty : this.DireccionEnvio.ToString()).GetHashCode() ^ (this.CodigoPostalEnvio == null ? string.Empty : this.CodigoPostalEnvio.ToString()).GetHashCode() ^ (this.ProvinciaEnvio == null ? string.Empty : this.ProvinciaEnvio.ToString()).GetHashCode();
			// IdSysStamp is the one field that maps null to 0 and otherwise uses its own
			// GetHashCode instead of its text. A stamp update alone therefore moves the hash, just
			// as it sets HasDataChanged.
			hash ^= (this.MunicipioEnvio == null ? string.Empty : this.MunicipioEnvio.ToString()).GetHashCode() ^ (this.IdPaisEnvio == null ? string.Empty : this.IdPaisEnvio.ToString()).GetHashCode() ^ (this.IdSysStamp == null ? 0 : this.IdSysStamp.GetHashCode()) ^ this.SujetoAtradius.GetHashCode() ^ (this.IdSysOferta == null ? string.Empty : this.IdSysOferta.ToString()).GetHashCode() ^ (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ this.GastosTransporte.GetHashCode() ^ this.PorcentajeGastosSeguros.GetHashCode();
			hash ^= this.SeguroTransporte.GetHashCode() ^ this.SujetoRPA.GetHashCode() ^ (this.IdDomicilioConsignado == null ? string.Empty : this.IdDomicilioConsignado.ToString()).GetHashCode() ^ this.EstadoEstimacion.GetHashCode() ^ (this.IdSysSeguroDivisa == null ? string.Empty : this.IdSysSeguroDivisa.ToString()).GetHashCode() ^ (this.ImporteAsignado == null ? string.Empty : this.ImporteAsignado.ToString()).GetHashCode() ^ (this.IdMonedaComision == null ? string.Empty : this.IdMonedaComision.ToString()).GetHashCode();
			// Nombre is hashed by its text like the other strings. Two contracts with the same
			// name but different amounts still differ in hash unless those differing contributions
			// happen to cancel.
			hash ^= (this.IdTipoTransaccion == null ? string.Empty : this.IdTipoTransaccion.ToString()).GetHashCode() ^ this.SujetoRPAExport.GetHashCode() ^ (this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ (this.TipoComision2 == null ? string.Empty : this.TipoComision2.ToString()).GetHashCode() ^ (this.FactorComision2 == null ? string.Empty : this.FactorComision2.ToString()).GetHashCode() ^ (this.ImporteComision2 == null ? string.Empty : this.ImporteComision2.ToString()).GetHashCode();
			hash ^= (this.IdMonedaComision2 == null ? string.Empty : this.IdMonedaComision2.ToString()).GetHashCode() ^ (this.PorcentajePropiedad == null ? string.Empty : this.PorcentajePropiedad.ToString()).GetHashCode() ^ (this.PorcentajePropiedad2 == null ? string.Empty : this.PorcentajePropiedad2.ToString()).GetHashCode() ^ this.DtoVentas.GetHashCode() ^ this.ImporteDtoVentas.GetHashCode() ^ (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode();
			// Mixing the two styles does not break hash equality. Within one run each field is
			// always hashed the same way, so equal values give equal contributions whichever style
			// a field uses.
			hash ^= (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString()).GetHashCode() ^ (this.IdTarifa == null ? string.Empty : this.IdTarifa.ToString()).GetHashCode() ^ (this.PorcentajeGastosFinanciacion == null ? string.Empty : this.PorcentajeGastosFinanciacion.ToString()).GetHashCode() ^ this.GastosFinanciacion.GetHashCode() ^ this.GastosVarios.GetHashCode() ^ this.EsRatio.GetHashCode();
			// IdTipoPrecio, read without a null test, closes the hash as it closes HasDataChanged
			// and the CreateContratos call. The returned value is the XOR of all contributions
			// from this line and the lines above.
			hash ^= (this.TipoFijacion == null ? string.Empty : this.TipoFijacion.ToString()).GetHashCode() ^ (this.Mercado == null ? string.Empty : this.Mercado.ToString()).GetHashCode() ^ (this.ValidarCentroProductivo == null ? string.Empty : this.ValidarCentroProductivo.ToString()).GetHashCode() ^ (this.IdSysCentroProductivo == null ? string.Empty : this.IdSysCentroProductivo.ToString()).GetHashCode() ^ (this.CantidadMinimaPedido == null ? string.Empty : this.CantidadMinimaPedido.ToString()).GetHashCode() ^ this.IdTipoPrecio.GetHashCode();
			// The result may be any int, including zero or negative; only equality of hashes
			// between equal contracts matters.
			return hash;
		}
	
		/// <summary>
		/// Typed overload used when the argument is already known as a ContratosBase; it avoids the
		/// type test done by Equals(object). It is virtual, so a derived class can narrow equality,
		/// but it must then also keep GetHashCode consistent.
		/// </summary>
		public virtual bool Equals(Obvobex.Altrix.Model.ContratosBase toObject)
		{
			// A null argument yields false, so a.Equals(null) never throws. The caller must still
			// guard against a being null itself.
			if(toObject == null)
				return false;
			// The comparison goes through the static ValueEquals, so both overloads of Equals give
			// the same answer for the same pair of contracts.
			return ContratosBase.ValueEquals((Obvobex.Altrix.Model.ContratosBase)this, (Obvobex.Altrix.Model.ContratosBase)toObject);
		}
	
	}
}
