/*
 * Decides whether two contract entities hold the same data by comparing their properties one at a
 * time, with no reference-identity test beyond the null handling at the top. The single static
 * method first settles the cases where an argument is null. It then walks a fixed sequence of
 * property comparisons, clearing one local flag on any mismatch, and returns that flag at the end.
 * Properties tested with a null guard treat two nulls as equal and exactly one null as different;
 * the others go straight to the inequality operator. Nothing is kept between calls, and no call
 * order is required.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>	
	/// ContratosBase (abstract).
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract partial class ContratosBase : EntityBase, IContratos, IEntityId<ContratosKey>
	{
		#region Validacion Base
		/// <summary>
		/// Returns true when both arguments are null, or when every property compared below
		/// matches. The result is symmetric, because each test checks the two sides the same way,
		/// so swapping the arguments never changes the answer. A property that has no comparison
		/// written here is ignored: two instances differing only in that property still compare
		/// equal until a matching test is added in the same style.
		/// </summary>
		public static bool ValueEquals(ContratosBase Object1, ContratosBase Object2)
		{
			// Two null references count as equal, so ValueEquals(null, null) is true. This check
			// must come before the XOR below. With both arguments null the XOR yields false, so
			// without this check control would reach the else branch and dereference a null
			// argument.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			else
			{
				// The flag starts true and is only ever set to false, so a single mismatch
				// anywhere fixes the result. There is no early return, so every later property is
				// still read after a difference is found. The order of the tests therefore never
				// changes the outcome.
				bool equal = true;

				// Unguarded comparisons like this one rely entirely on the property type's own !=
				// operator. For a nullable value type, C#'s lifted operator already treats two
				// nulls as equal and one null as unequal.
				if(Object1.EjercicioContrato != Object2.EjercicioContrato) equal = false;
				if(Object1.IdContrato != Object2.IdContrato) equal = false;
				if(Object1.IdSysContrato != Object2.IdSysContrato) equal = false;
				// Guarded pattern repeated for many properties below. When both sides hold a
				// value, they are compared. When exactly one is null, the XOR makes the pair
				// differ. When both are null, neither branch runs and the flag keeps whatever
				// value it had. Example: null with null leaves equal unchanged, null with 5 sets
				// it to false, and 5 with 5 leaves it unchanged.
				if(Object1.EjercicioOferta != null && Object2.EjercicioOferta != null)
				{
					// Reached only when both sides are non-null, so this != never sees a null
					// operand.
					if(Object1.EjercicioOferta != Object2.EjercicioOferta) equal = false;
				}
				else if(Object1.EjercicioOferta == null ^ Object2.EjercicioOferta == null)
				{
					// Exactly one side is null here, so a missing value never matches a present
					// one, whatever that value is.
					equal = false;
				}
				if(Object1.IdOferta != null && Object2.IdOferta != null)
				{
					if(Object1.IdOferta != Object2.IdOferta) equal = false;
				}
				else if(Object1.IdOferta == null ^ Object2.IdOferta == null)
				{
					equal = false;
				}
				// Compared without a null guard, unlike the optional values just before it.
				// Whatever != means for this property's type decides the outcome on its own.
				if(Object1.FechaContrato != Object2.FechaContrato) equal = false;
				if(Object1.IdCliente != Object2.IdCliente) equal = false;
				if(Object1.IdContratoDelCliente != null && Object2.IdContratoDelCliente != null)
				{
					if(Object1.IdContratoDelCliente != Object2.IdContratoDelCliente) equal = false;
				}
				else if(Object1.IdContratoDelCliente == null ^ Object2.IdContratoDelCliente == null)
				{
					equal = false;
				}
				// Bloqueado takes part like any data field, so two contracts that differ only in
				// this value compare unequal.
				if(Object1.Bloqueado != Object2.Bloqueado) equal = false;
				if(Object1.FechaInicioContrato != null && Object2.FechaInicioContrato != null)
				{
					if(Object1.FechaInicioContrato != Object2.FechaInicioContrato) equal = false;
				}
				else if(Object1.FechaInicioContrato == null ^ Object2.FechaInicioContrato == null)
				{
					equal = false;
				}
				if(Object1.FechaFinContrato != null && Object2.FechaFinContrato != null)
				{
					if(Object1.FechaFinContrato != Object2.FechaFinContrato) equal = false;
				}
				else if(Object1.FechaFinContrato == null ^ Object2.FechaFinContrato == null)
				{
					equal = false;
				}
				// AcuerdoEntrega and NumLineas sit between guarded checks but are compared
				// directly. Whether a null could reach them depends only on their declared types.
				if(Object1.AcuerdoEntrega != Object2.AcuerdoEntrega) equal = false;
				if(Object1.NumLineas != Object2.NumLineas) equal = false;
				if(Object1.NumEntregasEstimadas != null && Object2.NumEntregasEstimadas != null)
				{
					if(Object1.NumEntregasEstimadas != Object2.NumEntregasEstimadas) equal = false;
				}
				else if(Object1.NumEntregasEstimadas == null ^ Object2.NumEntregasEstimadas == null)
				{
					equal = false;
				}
				// If these text properties are strings, C#'s string != compares contents ordinally
				// and case-sensitively. In that case "abc" and "ABC" differ, and leading or
				// trailing spaces count, because no trimming or normalisation happens before the
				// test.
				if(Object1.TextoIntroductorioContrato != null && Object2.TextoIntroductorioContrato != null)
				{
					if(Object1.TextoIntroductorioContrato != Object2.TextoIntroductorioContrato) equal = false;
				}
				else if(Object1.TextoIntroductorioContrato == null ^ Object2.TextoIntroductorioContrato == null)
				{
					equal = false;
				}
				if(Object1.TextoCierreContrato != null && Object2.TextoCierreContrato != null)
				{
					if(Object1.TextoCierreContrato != Object2.TextoCierreContrato) equal = false;
				}
				else if(Object1.TextoCierreContrato == null ^ Object2.TextoCierreContrato == null)
				{
					equal = false;
				}
				if(Object1.ObservacionesContrato != null && Object2.ObservacionesContrato != null)
				{
					if(Object1.ObservacionesContrato != Object2.ObservacionesContrato) equal = false;
				}
				else if(Object1.ObservacionesContrato == null ^ Object2.ObservacionesContrato == null)
				{
					equal = false;
				}
				// A run of unguarded comparisons starts here. Each test can clear the flag by
				// itself, and because clearing is one-way, reordering these lines would not change
				// the result.
				if(Object1.IdMoneda != Object2.IdMoneda) equal = false;
				if(Object1.EstadoContrato != Object2.EstadoContrato) equal = false;
				// Amounts are compared exactly with !=, and no tolerance is applied. Two totals
				// that differ in any digit make the contracts unequal, even if the difference
				// comes from rounding elsewhere.
				if(Object1.BaseImponible != Object2.BaseImponible) equal = false;
				if(Object1.ImporteIVA != Object2.ImporteIVA) equal = false;
				if(Object1.ImporteTotal != Object2.ImporteTotal) equal = false;
				if(Object1.ImporteDtoProntoPago != Object2.ImporteDtoProntoPago) equal = false;
				if(Object1.DtoProntoPago != Object2.DtoProntoPago) equal = false;
				if(Object1.TratamientoIVA != Object2.TratamientoIVA) equal = false;
				// From TipoPortes onward, most properties use the guarded form again. A value set
				// on one contract and left null on the other is always a difference.
				if(Object1.TipoPortes != null && Object2.TipoPortes != null)
				{
					if(Object1.TipoPortes != Object2.TipoPortes) equal = false;
				}
				else if(Object1.TipoPortes == null ^ Object2.TipoPortes == null)
				{
					equal = false;
				}
				if(Object1.IdIncoterm != null && Object2.IdIncoterm != null)
				{
					if(Object1.IdIncoterm != Object2.IdIncoterm) equal = false;
				}
				else if(Object1.IdIncoterm == null ^ Object2.IdIncoterm == null)
				{
					equal = false;
				}
				if(Object1.MunicipioIncoterm != null && Object2.MunicipioIncoterm != null)
				{
					if(Object1.MunicipioIncoterm != Object2.MunicipioIncoterm) equal = false;
				}
				else if(Object1.MunicipioIncoterm == null ^ Object2.MunicipioIncoterm == null)
				{
					equal = false;
				}
				if(Object1.IdRepresentante != null && Object2.IdRepresentante != null)
				{
					if(Object1.IdRepresentante != Object2.IdRepresentante) equal = false;
				}
				else if(Object1.IdRepresentante == null ^ Object2.IdRepresentante == null)
				{
					equal = false;
				}
				if(Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
				{
					if(Object1.IdRepresentante2 != Object2.IdRepresentante2) equal = false;
				}
				else if(Object1.IdRepresentante2 == null ^ Object2.IdRepresentante2 == null)
				{
					equal = false;
				}
				// Each address part is checked on its own. A contract with Direccion set and one
				// without it compare unequal even when every other address field matches.
				if(Object1.Direccion != null && Object2.Direccion != null)
				{
					if(Object1.Direccion != Object2.Direccion) equal = false;
				}
				else if(Object1.Direccion == null ^ Object2.Direccion == null)
				{
					equal = false;
				}
				if(Object1.CodigoPostal != null && Object2.CodigoPostal != null)
				{
					if(Object1.CodigoPostal != Object2.CodigoPostal) equal = false;
				}
				else if(Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
				{
					equal = false;
				}
				if(Object1.Municipio != null && Object2.Municipio != null)
				{
					if(Object1.Municipio != Object2.Municipio) equal = false;
				}
				else if(Object1.Municipio == null ^ Object2.Municipio == null)
				{
					equal = false;
				}
				if(Object1.Provincia != null && Object2.Provincia != null)
				{
					if(Object1.Provincia != Object2.Provincia) equal = false;
				}
				else if(Object1.Provincia == null ^ Object2.Provincia == null)
				{
					equal = false;
				}
				// IdPais follows the guarded rule, so two contracts that both leave it null still
				// match on this field.
				if(Object1.IdPais != null && Object2.IdPais != null)
				{
					if(Object1.IdPais != Object2.IdPais) equal = false;
				}
				else if(Object1.IdPais == null ^ Object2.IdPais == null)
				{
					equal = false;
				}
				// The payment fields are independent tests. IdFormaPago and FormaPago are compared
				// separately, and a match on one does not excuse a difference in the other.
				if(Object1.IdFormaPago != null && Object2.IdFormaPago != null)
				{
					if(Object1.IdFormaPago != Object2.IdFormaPago) equal = false;
				}
				else if(Object1.IdFormaPago == null ^ Object2.IdFormaPago == null)
				{
					equal = false;
				}
				if(Object1.FormaPago != null && Object2.FormaPago != null)
				{
					if(Object1.FormaPago != Object2.FormaPago) equal = false;
				}
				else if(Object1.FormaPago == null ^ Object2.FormaPago == null)
				{
					equal = false;
				}
				if(Object1.NumeroPagos != null && Object2.NumeroPagos != null)
				{
					if(Object1.NumeroPagos != Object2.NumeroPagos) equal = false;
				}
				else if(Object1.NumeroPagos == null ^ Object2.NumeroPagos == null)
				{
					equal = false;
				}
				if(Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
				{
					if(Object1.DiasPrimerPago != Object2.DiasPrimerPago) equal = false;
				}
				else if(Object1.DiasPrimerPago == null ^ Object2.DiasPrimerPago == null)
				{
					equal = false;
				}
				if(Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
				{
					if(Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos) equal = false;
				}
				else if(Object1.DiasSiguientesPagos == null ^ Object2.DiasSiguientesPagos == null)
				{
					equal = false;
				}
				if(Object1.DiaPago1 != null && Object2.DiaPago1 != null)
				{
					if(Object1.DiaPago1 != Object2.DiaPago1) equal = false;
				}
				else if(Object1.DiaPago1 == null ^ Object2.DiaPago1 == null)
				{
					equal = false;
				}
				if(Object1.DiaPago2 != null && Object2.DiaPago2 != null)
				{
					if(Object1.DiaPago2 != Object2.DiaPago2) equal = false;
				}
				else if(Object1.DiaPago2 == null ^ Object2.DiaPago2 == null)
				{
					equal = false;
				}
				if(Object1.InicioNoPago != null && Object2.InicioNoPago != null)
				{
					if(Object1.InicioNoPago != Object2.InicioNoPago) equal = false;
				}
				else if(Object1.InicioNoPago == null ^ Object2.InicioNoPago == null)
				{
					equal = false;
				}
				if(Object1.FinNoPago != null && Object2.FinNoPago != null)
				{
					if(Object1.FinNoPago != Object2.FinNoPago) equal = false;
				}
				else if(Object1.FinNoPago == null ^ Object2.FinNoPago == null)
				{
					equal = false;
				}
				// VencimientoNatural is compared directly, between guarded neighbours. Keep it
				// unguarded unless its type changes.
				if(Object1.VencimientoNatural != Object2.VencimientoNatural) equal = false;
				if(Object1.IdClienteDestino != null && Object2.IdClienteDestino != null)
				{
					if(Object1.IdClienteDestino != Object2.IdClienteDestino) equal = false;
				}
				else if(Object1.IdClienteDestino == null ^ Object2.IdClienteDestino == null)
				{
					equal = false;
				}
				if(Object1.IdCuentaBancaria != null && Object2.IdCuentaBancaria != null)
				{
					if(Object1.IdCuentaBancaria != Object2.IdCuentaBancaria) equal = false;
				}
				else if(Object1.IdCuentaBancaria == null ^ Object2.IdCuentaBancaria == null)
				{
					equal = false;
				}
				if(Object1.IdBanco != null && Object2.IdBanco != null)
				{
					if(Object1.IdBanco != Object2.IdBanco) equal = false;
				}
				else if(Object1.IdBanco == null ^ Object2.IdBanco == null)
				{
					equal = false;
				}
				if(Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
				{
					if(Object1.IdOficinaBanco != Object2.IdOficinaBanco) equal = false;
				}
				else if(Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null)
				{
					equal = false;
				}
				// DC, CCC and IBAN are each checked separately. Two contracts whose bank data
				// differ in only one of them still compare unequal.
				if(Object1.DC != null && Object2.DC != null)
				{
					if(Object1.DC != Object2.DC) equal = false;
				}
				else if(Object1.DC == null ^ Object2.DC == null)
				{
					equal = false;
				}
				if(Object1.CCC != null && Object2.CCC != null)
				{
					if(Object1.CCC != Object2.CCC) equal = false;
				}
				else if(Object1.CCC == null ^ Object2.CCC == null)
				{
					equal = false;
				}
				if(Object1.IBAN != null && Object2.IBAN != null)
				{
					if(Object1.IBAN != Object2.IBAN) equal = false;
				}
				else if(Object1.IBAN == null ^ Object2.IBAN == null)
				{
					equal = false;
				}
				if(Object1.IdTransportista != null && Object2.IdTransportista != null)
				{
					if(Object1.IdTransportista != Object2.IdTransportista) equal = false;
				}
				else if(Object1.IdTransportista == null ^ Object2.IdTransportista == null)
				{
					equal = false;
				}
				if(Object1.IdContacto != null && Object2.IdContacto != null)
				{
					if(Object1.IdContacto != Object2.IdContacto) equal = false;
				}
				else if(Object1.IdContacto == null ^ Object2.IdContacto == null)
				{
					equal = false;
				}
				if(Object1.AtencionDe != null && Object2.AtencionDe != null)
				{
					if(Object1.AtencionDe != Object2.AtencionDe) equal = false;
				}
				else if(Object1.AtencionDe == null ^ Object2.AtencionDe == null)
				{
					equal = false;
				}
				if(Object1.ConCopia != null && Object2.ConCopia != null)
				{
					if(Object1.ConCopia != Object2.ConCopia) equal = false;
				}
				else if(Object1.ConCopia == null ^ Object2.ConCopia == null)
				{
					equal = false;
				}
				// Commission, exchange and count values in this run are compared directly. A zero
				// on one side and a non-zero value on the other is an ordinary mismatch.
				if(Object1.ImporteComision != Object2.ImporteComision) equal = false;
				if(Object1.TipoComision != Object2.TipoComision) equal = false;
				if(Object1.FactorComision != Object2.FactorComision) equal = false;
				if(Object1.EntregaUnica != Object2.EntregaUnica) equal = false;
				if(Object1.FactorCambioDivisas != Object2.FactorCambioDivisas) equal = false;
				if(Object1.ContarPago != Object2.ContarPago) equal = false;
				if(Object1.NumPedidos != Object2.NumPedidos) equal = false;
				if(Object1.NumAlbaranes != Object2.NumAlbaranes) equal = false;
				// TipoExpedicion returns to the guarded form, so null on both sides counts as a
				// match.
				if(Object1.TipoExpedicion != null && Object2.TipoExpedicion != null)
				{
					if(Object1.TipoExpedicion != Object2.TipoExpedicion) equal = false;
				}
				else if(Object1.TipoExpedicion == null ^ Object2.TipoExpedicion == null)
				{
					equal = false;
				}
				if(Object1.GastosFletes != Object2.GastosFletes) equal = false;
				if(Object1.GastosSeguros != Object2.GastosSeguros) equal = false;
				if(Object1.ImporteTransporte != Object2.ImporteTransporte) equal = false;
				if(Object1.DocumentoPara != Object2.DocumentoPara) equal = false;
				// The shipping-address fields repeat the address checks above, with separate
				// properties. A difference between the main and the shipping address of the same
				// contract is never examined; only like fields of the two contracts are compared.
				if(Object1.IdDomicilioEnvio != null && Object2.IdDomicilioEnvio != null)
				{
					if(Object1.IdDomicilioEnvio != Object2.IdDomicilioEnvio) equal = false;
				}
				else if(Object1.IdDomicilioEnvio == null ^ Object2.IdDomicilioEnvio == null)
				{
					equal = false;
				}
				if(Object1.DireccionEnvio != null && Object2.DireccionEnvio != null)
				{
					if(Object1.DireccionEnvio != Object2.DireccionEnvio) equal = false;
				}
				else if(Object1.DireccionEnvio == null ^ Object2.DireccionEnvio == null)
				{
					equal = false;
				}
				if(Object1.CodigoPostalEnvio != null && Object2.CodigoPostalEnvio != null)
				{
					if(Object1.CodigoPostalEnvio != Object2.CodigoPostalEnvio) equal = false;
				}
				else if(Object1.CodigoPostalEnvio == null ^ Object2.CodigoPostalEnvio == null)
				{
					equal = false;
				}
				if(Object1.ProvinciaEnvio != null && Object2.ProvinciaEnvio != null)
				{
					if(Object1.ProvinciaEnvio != Object2.ProvinciaEnvio) equal = false;
				}
				else if(Object1.ProvinciaEnvio == null ^ Object2.ProvinciaEnvio == null)
				{
					equal = false;
				}
				if(Object1.MunicipioEnvio != null && Object2.MunicipioEnvio != null)
				{
					if(Object1.MunicipioEnvio != Object2.MunicipioEnvio) equal = false;
				}
				else if(Object1.MunicipioEnvio == null ^ Object2.MunicipioEnvio == null)
				{
					equal = false;
				}
				if(Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
				{
					if(Object1.IdPaisEnvio != Object2.IdPaisEnvio) equal = false;
				}
				else if(Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null)
				{
					equal = false;
				}
				// IdSysStamp is included as an ordinary field. Two instances whose other values
				// all agree still compare unequal when this value differs.
				if(Object1.IdSysStamp != Object2.IdSysStamp) equal = false;
				if(Object1.SujetoAtradius != Object2.SujetoAtradius) equal = false;
				if(Object1.IdSysOferta != null && Object2.IdSysOferta != null)
				{
					if(Object1.IdSysOferta != Object2.IdSysOferta) equal = false;
				}
				else if(Object1.IdSysOferta == null ^ Object2.IdSysOferta == null)
				{
					equal = false;
				}
				if(Object1.IdProyecto != null && Object2.IdProyecto != null)
				{
					if(Object1.IdProyecto != Object2.IdProyecto) equal = false;
				}
				else if(Object1.IdProyecto == null ^ Object2.IdProyecto == null)
				{
					equal = false;
				}
				if(Object1.GastosTransporte != Object2.GastosTransporte) equal = false;
				if(Object1.PorcentajeGastosSeguros != Object2.PorcentajeGastosSeguros) equal = false;
				if(Object1.SeguroTransporte != Object2.SeguroTransporte) equal = false;
				if(Object1.SujetoRPA != Object2.SujetoRPA) equal = false;
				// IdDomicilioConsignado uses the guarded rule, so a contract that leaves it null
				// matches only another contract that also leaves it null.
				if(Object1.IdDomicilioConsignado != null && Object2.IdDomicilioConsignado != null)
				{
					if(Object1.IdDomicilioConsignado != Object2.IdDomicilioConsignado) equal = false;
				}
				else if(Object1.IdDomicilioConsignado == null ^ Object2.IdDomicilioConsignado == null)
				{
					equal = false;
				}
				if(Object1.EstadoEstimacion != Object2.EstadoEstimacion) equal = false;
				if(Object1.IdSysSeguroDivisa != null && Object2.IdSysSeguroDivisa != null)
				{
					if(Object1.IdSysSeguroDivisa != Object2.IdSysSeguroDivisa) equal = false;
				}
				else if(Object1.IdSysSeguroDivisa == null ^ Object2.IdSysSeguroDivisa == null)
				{
					equal = false;
				}
				if(Object1.ImporteAsignado != null && Object2.ImporteAsignado != null)
				{
					if(Object1.ImporteAsignado != Object2.ImporteAsignado) equal = false;
				}
				else if(Object1.ImporteAsignado == null ^ Object2.ImporteAsignado == null)
				{
					equal = false;
				}
				if(Object1.IdMonedaComision != null && Object2.IdMonedaComision != null)
				{
					if(Object1.IdMonedaComision != Object2.IdMonedaComision) equal = false;
				}
				else if(Object1.IdMonedaComision == null ^ Object2.IdMonedaComision == null)
				{
					equal = false;
				}
				if(Object1.IdTipoTransaccion != null && Object2.IdTipoTransaccion != null)
				{
					if(Object1.IdTipoTransaccion != Object2.IdTipoTransaccion) equal = false;
				}
				else if(Object1.IdTipoTransaccion == null ^ Object2.IdTipoTransaccion == null)
				{
					equal = false;
				}
				if(Object1.SujetoRPAExport != Object2.SujetoRPAExport) equal = false;
				// Nombre is compared like the other optional text fields: both null is a match,
				// and exactly one null is a mismatch.
				if(Object1.Nombre != null && Object2.Nombre != null)
				{
					if(Object1.Nombre != Object2.Nombre) equal = false;
				}
				else if(Object1.Nombre == null ^ Object2.Nombre == null)
				{
					equal = false;
				}
				// The second commission set is tested with null guards, while TipoComision,
				// FactorComision and ImporteComision above are compared directly. The two sets
				// therefore follow different rules when values are missing.
				if(Object1.TipoComision2 != null && Object2.TipoComision2 != null)
				{
					if(Object1.TipoComision2 != Object2.TipoComision2) equal = false;
				}
				else if(Object1.TipoComision2 == null ^ Object2.TipoComision2 == null)
				{
					equal = false;
				}
				if(Object1.FactorComision2 != null && Object2.FactorComision2 != null)
				{
					if(Object1.FactorComision2 != Object2.FactorComision2) equal = false;
				}
				else if(Object1.FactorComision2 == null ^ Object2.FactorComision2 == null)
				{
					equal = false;
				}
				if(Object1.ImporteComision2 != null && Object2.ImporteComision2 != null)
				{
					if(Object1.ImporteComision2 != Object2.ImporteComision2) equal = false;
				}
				else if(Object1.ImporteComision2 == null ^ Object2.ImporteComision2 == null)
				{
					equal = false;
				}
				if(Object1.IdMonedaComision2 != null && Object2.IdMonedaComision2 != null)
				{
					if(Object1.IdMonedaComision2 != Object2.IdMonedaComision2) equal = false;
				}
				else if(Object1.IdMonedaComision2 == null ^ Object2.IdMonedaComision2 == null)
				{
					equal = false;
				}
				if(Object1.PorcentajePropiedad != null && Object2.PorcentajePropiedad != null)
				{
					if(Object1.PorcentajePropiedad != Object2.PorcentajePropiedad) equal = false;
				}
				else if(Object1.PorcentajePropiedad == null ^ Object2.PorcentajePropiedad == null)
				{
					equal = false;
				}
				if(Object1.PorcentajePropiedad2 != null && Object2.PorcentajePropiedad2 != null)
				{
					if(Object1.PorcentajePropiedad2 != Object2.PorcentajePropiedad2) equal = false;
				}
				else if(Object1.PorcentajePropiedad2 == null ^ Object2.PorcentajePropiedad2 == null)
				{
					equal = false;
				}
				// DtoVentas and ImporteDtoVentas are compared directly, with no guard.
				if(Object1.DtoVentas != Object2.DtoVentas) equal = false;
				if(Object1.ImporteDtoVentas != Object2.ImporteDtoVentas) equal = false;
				if(Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
				{
					if(Object1.IdSysAlmacen != Object2.IdSysAlmacen) equal = false;
				}
				else if(Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null)
				{
					equal = false;
				}
				if(Object1.IdSysAlmacenDestino != null && Object2.IdSysAlmacenDestino != null)
				{
					if(Object1.IdSysAlmacenDestino != Object2.IdSysAlmacenDestino) equal = false;
				}
				else if(Object1.IdSysAlmacenDestino == null ^ Object2.IdSysAlmacenDestino == null)
				{
					equal = false;
				}
				if(Object1.IdTarifa != null && Object2.IdTarifa != null)
				{
					if(Object1.IdTarifa != Object2.IdTarifa) equal = false;
				}
				else if(Object1.IdTarifa == null ^ Object2.IdTarifa == null)
				{
					equal = false;
				}
				// PorcentajeGastosFinanciacion is guarded, but GastosFinanciacion and GastosVarios
				// below are not. Keep that split in mind when changing either type.
				if(Object1.PorcentajeGastosFinanciacion != null && Object2.PorcentajeGastosFinanciacion != null)
				{
					if(Object1.PorcentajeGastosFinanciacion != Object2.PorcentajeGastosFinanciacion) equal = false;
				}
				else if(Object1.PorcentajeGastosFinanciacion == null ^ Object2.PorcentajeGastosFinanciacion == null)
				{
					equal = false;
				}
				if(Object1.GastosFinanciacion != Object2.GastosFinanciacion) equal = false;
				if(Object1.GastosVarios != Object2.GastosVarios) equal = false;
				if(Object1.EsRatio != Object2.EsRatio) equal = false;
				if(Object1.TipoFijacion != null && Object2.TipoFijacion != null)
				{
					if(Object1.TipoFijacion != Object2.TipoFijacion) equal = false;
				}
				else if(Object1.TipoFijacion == null ^ Object2.TipoFijacion == null)
				{
					equal = false;
				}
				if(Object1.Mercado != null && Object2.Mercado != null)
				{
					if(Object1.Mercado != Object2.Mercado) equal = false;
				}
				else if(Object1.Mercado == null ^ Object2.Mercado == null)
				{
					equal = false;
				}
				// ValidarCentroProductivo is guarded like the identifiers near it, so only a
				// null-versus-value pair or two differing values can clear the flag.
				if(Object1.ValidarCentroProductivo != null && Object2.ValidarCentroProductivo != null)
				{
					if(Object1.ValidarCentroProductivo != Object2.ValidarCentroProductivo) equal = false;
				}
				else if(Object1.ValidarCentroProductivo == null ^ Object2.ValidarCentroProductivo == null)
				{
					equal = false;
				}
				if(Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null)
				{
					if(Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo) equal = false;
				}
				else if(Object1.IdSysCentroProductivo == null ^ Object2.IdSysCentroProductivo == null)
				{
					equal = false;
				}
				if(Object1.CantidadMinimaPedido != null && Object2.CantidadMinimaPedido != null)
				{
					if(Object1.CantidadMinimaPedido != Object2.CantidadMinimaPedido) equal = false;
				}
				else if(Object1.CantidadMinimaPedido == null ^ Object2.CantidadMinimaPedido == null)
				{
					equal = false;
				}
				// This is the last comparison. A new property test must go before the return, or
				// it can never affect the result.
				if(Object1.IdTipoPrecio != Object2.IdTipoPrecio) equal = false;

				// True only if no test above cleared the flag, that is, when every compared pair
				// matched, counting two nulls under the guarded rule as a match.
				return equal;
			}
		}
		#endregion
	}
}
