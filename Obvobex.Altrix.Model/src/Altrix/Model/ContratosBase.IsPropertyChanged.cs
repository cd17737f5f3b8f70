/*
 * Reports whether one column of a contract entity differs from a saved snapshot of its values. The
 * method compares the current values in entityData with those in _originalData field by field,
 * choosing the field through a switch on the ContratosColumn value. When no snapshot exists, every
 * column counts as changed, and a column value with no matching case counts as unchanged. The
 * answer depends only on the current and snapshot values at call time, not on how often a property
 * was written.
 */
#region Using
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	#region ContratosBase
	public abstract partial class ContratosBase : EntityBase, Obvobex.Altrix.Model.IContratos
	{
		/// <summary>
		/// Answers for a single column, so a caller that needs every changed column must ask once
		/// per ContratosColumn value. Because it compares values instead of tracking writes, a
		/// field that is changed and then set back to its snapshot value reports false.
		/// </summary>
		public bool IsPropertyChanged(ContratosColumn column)
		{
			// With no snapshot there is nothing to compare, so every column is treated as changed,
			// including column values the switch does not list. This check must run before the
			// switch, because each case dereferences _originalData and would otherwise throw a
			// NullReferenceException.
			if (_originalData == null)
				return true;
			// Each case compares the same-named field of entityData and _originalData with !=, so
			// the outcome follows that field type's own inequality operator. For built-in and
			// nullable value types it is a value comparison: two nulls compare equal, and null
			// against a value compares unequal. A new ContratosColumn member needs a matching case
			// here, or the default branch will report its changes as false.
			switch (column)
			{
				// The Ejercicio and Id columns get no special handling here and are reported
				// changed like any other field.
				case ContratosColumn.EjercicioContrato:
					return entityData.EjercicioContrato != _originalData.EjercicioContrato;
				case ContratosColumn.IdContrato:
					return entityData.IdContrato != _originalData.IdContrato;
				case ContratosColumn.IdSysContrato:
					return entityData.IdSysContrato != _originalData.IdSysContrato;
				case ContratosColumn.EjercicioOferta:
					return entityData.EjercicioOferta != _originalData.EjercicioOferta;
				case ContratosColumn.IdOferta:
					return entityData.IdOferta != _originalData.IdOferta;
				// Date columns are compared on the full value the field holds, so if that value
				// carries a time part, two values on the same day at different times count as
				// different.
				case ContratosColumn.FechaContrato:
					return entityData.FechaContrato != _originalData.FechaContrato;
				case ContratosColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case ContratosColumn.IdContratoDelCliente:
					return entityData.IdContratoDelCliente != _originalData.IdContratoDelCliente;
				case ContratosColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case ContratosColumn.FechaInicioContrato:
					return entityData.FechaInicioContrato != _originalData.FechaInicioContrato;
				case ContratosColumn.FechaFinContrato:
					return entityData.FechaFinContrato != _originalData.FechaFinContrato;
				case ContratosColumn.AcuerdoEntrega:
					return entityData.AcuerdoEntrega != _originalData.AcuerdoEntrega;
				// Example: if the snapshot holds NumLineas 5 and the current value is 5, the
				// result is false. Setting it to 6 makes it true, and setting it back to 5 makes
				// it false again.
				case ContratosColumn.NumLineas:
					return entityData.NumLineas != _originalData.NumLineas;
				case ContratosColumn.NumEntregasEstimadas:
					return entityData.NumEntregasEstimadas != _originalData.NumEntregasEstimadas;
				// If these text columns are strings, != compares their content ordinally. A
				// difference in letter case or trailing spaces alone therefore counts as a change.
				case ContratosColumn.TextoIntroductorioContrato:
					return entityData.TextoIntroductorioContrato != _originalData.TextoIntroductorioContrato;
				case ContratosColumn.TextoCierreContrato:
					return entityData.TextoCierreContrato != _originalData.TextoCierreContrato;
				case ContratosColumn.ObservacionesContrato:
					return entityData.ObservacionesContrato != _originalData.ObservacionesContrato;
				case ContratosColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ContratosColumn.EstadoContrato:
					return entityData.EstadoContrato != _originalData.EstadoContrato;
				// Amount columns are compared exactly, with no tolerance. If a field is floating
				// point, a recalculated total that differs only in its last bit reports as
				// changed.
				case ContratosColumn.BaseImponible:
					return entityData.BaseImponible != _originalData.BaseImponible;
				case ContratosColumn.ImporteIVA:
					return entityData.ImporteIVA != _originalData.ImporteIVA;
				case ContratosColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case ContratosColumn.ImporteDtoProntoPago:
					return entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago;
				case ContratosColumn.DtoProntoPago:
					return entityData.DtoProntoPago != _originalData.DtoProntoPago;
				case ContratosColumn.TratamientoIVA:
					return entityData.TratamientoIVA != _originalData.TratamientoIVA;
				case ContratosColumn.TipoPortes:
					return entityData.TipoPortes != _originalData.TipoPortes;
				case ContratosColumn.IdIncoterm:
					return entityData.IdIncoterm != _originalData.IdIncoterm;
				case ContratosColumn.MunicipioIncoterm:
					return entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm;
				case ContratosColumn.IdRepresentante:
					return entityData.IdRepresentante != _originalData.IdRepresentante;
				// Numbered variants such as IdRepresentante2 are separate fields with their own
				// cases. Changing one of a pair does not mark its partner as changed.
				case ContratosColumn.IdRepresentante2:
					return entityData.IdRepresentante2 != _originalData.IdRepresentante2;
				case ContratosColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case ContratosColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case ContratosColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case ContratosColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case ContratosColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case ContratosColumn.IdFormaPago:
					return entityData.IdFormaPago != _originalData.IdFormaPago;
				case ContratosColumn.FormaPago:
					return entityData.FormaPago != _originalData.FormaPago;
				case ContratosColumn.NumeroPagos:
					return entityData.NumeroPagos != _originalData.NumeroPagos;
				case ContratosColumn.DiasPrimerPago:
					return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
				case ContratosColumn.DiasSiguientesPagos:
					return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
				case ContratosColumn.DiaPago1:
					return entityData.DiaPago1 != _originalData.DiaPago1;
				case ContratosColumn.DiaPago2:
					return entityData.DiaPago2 != _originalData.DiaPago2;
				case ContratosColumn.InicioNoPago:
					return entityData.InicioNoPago != _originalData.InicioNoPago;
				case ContratosColumn.FinNoPago:
					return entityData.FinNoPago != _originalData.FinNoPago;
				case ContratosColumn.VencimientoNatural:
					return entityData.VencimientoNatural != _originalData.VencimientoNatural;
				case ContratosColumn.IdClienteDestino:
					return entityData.IdClienteDestino != _originalData.IdClienteDestino;
				case ContratosColumn.IdCuentaBancaria:
					return entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
				case ContratosColumn.IdBanco:
					return entityData.IdBanco != _originalData.IdBanco;
				case ContratosColumn.IdOficinaBanco:
					return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
				case ContratosColumn.DC:
					return entityData.DC != _originalData.DC;
				case ContratosColumn.CCC:
					return entityData.CCC != _originalData.CCC;
				case ContratosColumn.IBAN:
					return entityData.IBAN != _originalData.IBAN;
				case ContratosColumn.IdTransportista:
					return entityData.IdTransportista != _originalData.IdTransportista;
				case ContratosColumn.IdContacto:
					return entityData.IdContacto != _originalData.IdContacto;
				case ContratosColumn.AtencionDe:
					return entityData.AtencionDe != _originalData.AtencionDe;
				case ContratosColumn.ConCopia:
					return entityData.ConCopia != _originalData.ConCopia;
				case ContratosColumn.ImporteComision:
					return entityData.ImporteComision != _originalData.ImporteComision;
				case ContratosColumn.TipoComision:
					return entityData.TipoComision != _originalData.TipoComision;
				case ContratosColumn.FactorComision:
					return entityData.FactorComision != _originalData.FactorComision;
				case ContratosColumn.EntregaUnica:
					return entityData.EntregaUnica != _originalData.EntregaUnica;
				case ContratosColumn.FactorCambioDivisas:
					return entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas;
				case ContratosColumn.ContarPago:
					return entityData.ContarPago != _originalData.ContarPago;
				case ContratosColumn.NumPedidos:
					return entityData.NumPedidos != _originalData.NumPedidos;
				case ContratosColumn.NumAlbaranes:
					return entityData.NumAlbaranes != _originalData.NumAlbaranes;
				case ContratosColumn.TipoExpedicion:
					return entityData.TipoExpedicion != _originalData.TipoExpedicion;
				case ContratosColumn.GastosFletes:
					return entityData.GastosFletes != _originalData.GastosFletes;
				case ContratosColumn.GastosSeguros:
					return entityData.GastosSeguros != _originalData.GastosSeguros;
				case ContratosColumn.ImporteTransporte:
					return entityData.ImporteTransporte != _originalData.ImporteTransporte;
				case ContratosColumn.DocumentoPara:
					return entityData.DocumentoPara != _originalData.DocumentoPara;
				case ContratosColumn.IdDomicilioEnvio:
					return entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio;
				case ContratosColumn.DireccionEnvio:
					return entityData.DireccionEnvio != _originalData.DireccionEnvio;
				case ContratosColumn.CodigoPostalEnvio:
					return entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio;
				case ContratosColumn.ProvinciaEnvio:
					return entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio;
				case ContratosColumn.MunicipioEnvio:
					return entityData.MunicipioEnvio != _originalData.MunicipioEnvio;
				case ContratosColumn.IdPaisEnvio:
					return entityData.IdPaisEnvio != _originalData.IdPaisEnvio;
				// IdSysStamp gets the same plain inequality check as the data columns, and this
				// method treats it no differently.
				case ContratosColumn.IdSysStamp:
					return entityData.IdSysStamp != _originalData.IdSysStamp;
				case ContratosColumn.SujetoAtradius:
					return entityData.SujetoAtradius != _originalData.SujetoAtradius;
				case ContratosColumn.IdSysOferta:
					return entityData.IdSysOferta != _originalData.IdSysOferta;
				case ContratosColumn.IdProyecto:
					return entityData.IdProyecto != _originalData.IdProyecto;
				case ContratosColumn.GastosTransporte:
					return entityData.GastosTransporte != _originalData.GastosTransporte;
				case ContratosColumn.PorcentajeGastosSeguros:
					return entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros;
				case ContratosColumn.SeguroTransporte:
					return entityData.SeguroTransporte != _originalData.SeguroTransporte;
				case ContratosColumn.SujetoRPA:
					return entityData.SujetoRPA != _originalData.SujetoRPA;
				case ContratosColumn.IdDomicilioConsignado:
					return entityData.IdDomicilioConsignado != _originalData.IdDomicilioConsignado;
				case ContratosColumn.EstadoEstimacion:
					return entityData.EstadoEstimacion != _originalData.EstadoEstimacion;
				case ContratosColumn.IdSysSeguroDivisa:
					return entityData.IdSysSeguroDivisa != _originalData.IdSysSeguroDivisa;
				case ContratosColumn.ImporteAsignado:
					return entityData.ImporteAsignado != _originalData.ImporteAsignado;
				case ContratosColumn.IdMonedaComision:
					return entityData.IdMonedaComision != _originalData.IdMonedaComision;
				case ContratosColumn.IdTipoTransaccion:
					return entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;
				case ContratosColumn.SujetoRPAExport:
					return entityData.SujetoRPAExport != _originalData.SujetoRPAExport;
				case ContratosColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case ContratosColumn.TipoComision2:
					return entityData.TipoComision2 != _originalData.TipoComision2;
				case ContratosColumn.FactorComision2:
					return entityData.FactorComision2 != _originalData.FactorComision2;
				case ContratosColumn.ImporteComision2:
					return entityData.ImporteComision2 != _originalData.ImporteComision2;
				case ContratosColumn.IdMonedaComision2:
					return entityData.IdMonedaComision2 != _originalData.IdMonedaComision2;
				case ContratosColumn.PorcentajePropiedad:
					return entityData.PorcentajePropiedad != _originalData.PorcentajePropiedad;
				case ContratosColumn.PorcentajePropiedad2:
					return entityData.PorcentajePropiedad2 != _originalData.PorcentajePropiedad2;
				case ContratosColumn.DtoVentas:
					return entityData.DtoVentas != _originalData.DtoVentas;
				case ContratosColumn.ImporteDtoVentas:
					return entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas;
				case ContratosColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case ContratosColumn.IdSysAlmacenDestino:
					return entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
				case ContratosColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case ContratosColumn.PorcentajeGastosFinanciacion:
					return entityData.PorcentajeGastosFinanciacion != _originalData.PorcentajeGastosFinanciacion;
				case ContratosColumn.GastosFinanciacion:
					return entityData.GastosFinanciacion != _originalData.GastosFinanciacion;
				case ContratosColumn.GastosVarios:
					return entityData.GastosVarios != _originalData.GastosVarios;
				case ContratosColumn.EsRatio:
					return entityData.EsRatio != _originalData.EsRatio;
				case ContratosColumn.TipoFijacion:
					return entityData.TipoFijacion != _originalData.TipoFijacion;
				case ContratosColumn.Mercado:
					return entityData.Mercado != _originalData.Mercado;
				case ContratosColumn.ValidarCentroProductivo:
					return entityData.ValidarCentroProductivo != _originalData.ValidarCentroProductivo;
				case ContratosColumn.IdSysCentroProductivo:
					return entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo;
				case ContratosColumn.CantidadMinimaPedido:
					return entityData.CantidadMinimaPedido != _originalData.CantidadMinimaPedido;
				// This is the last listed column. The cases are independent, so their order does
				// not affect the result, and new cases can go anywhere before default.
				case ContratosColumn.IdTipoPrecio:
					return entityData.IdTipoPrecio != _originalData.IdTipoPrecio;
				// Any column value without a case above, such as an integer cast to
				// ContratosColumn outside its defined members, reports unchanged instead of
				// throwing. This applies only when a snapshot exists, since the null check returns
				// true first.
				default:
					return false;
			}
		}
	}
	#endregion
}
