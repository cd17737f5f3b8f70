
/*
 * Reports whether one column of an albaranes entity differs from a stored earlier copy of its
 * data. The method takes a column, compares the member of entityData with the same-named member of
 * _originalData, and returns true when they differ. If there is no earlier copy, every column
 * counts as changed. A column with no case counts as unchanged. Both records are only read and
 * never changed, so the method can be called any number of times without side effects.
 */
namespace Obvobex.Altrix.Model
{
	#region AlbaranesBase

	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes
	{
		#region Methods

		#region IsPropertyChanged
		/// <summary>
		/// Determines whether or not a specific property has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>boolean indicating changed or not.</returns>
		public bool IsPropertyChanged(AlbaranesColumn column)
		{
			// With no earlier copy there is nothing to compare against, so the method returns true
			// for every column, even columns that have no case below. This check must come before
			// the switch, because each case reads a member of _originalData and would throw a
			// NullReferenceException on a null reference.
			if (_originalData == null)
				return true;
			// Each case compares exactly one member pair and returns at once, so case order does
			// not matter and no column falls through to another. The !(a == b) form negates the
			// type's == operator, while the a != b form uses its != operator. For built-in types,
			// strings and nullable value types the two forms give the same answer.
			switch (column)
			{
				// Worked case for a numeric member: if both records hold 5, !(5 == 5) is false and
				// the column is unchanged. After the current value becomes 6, !(6 == 5) is true
				// and the column is reported changed.
				case AlbaranesColumn.EjercicioAlbaran:
					return !(entityData.EjercicioAlbaran == _originalData.EjercicioAlbaran);
				// EjercicioAlbaran, IdAlbaran and IdSysAlbaran get no special handling here. Each
				// is compared on its own like any other member, so a different value in any of
				// them is reported as a change for that column only.
				case AlbaranesColumn.IdAlbaran:
					return entityData.IdAlbaran != _originalData.IdAlbaran;
				case AlbaranesColumn.IdSysAlbaran:
					return !(entityData.IdSysAlbaran == _originalData.IdSysAlbaran);
				// The Ejercicio and Id members for contrato, pedido and factura are separate
				// cases. Changing IdContrato alone makes this call return true while
				// EjercicioContrato still returns false; no case combines two members into one
				// answer.
				case AlbaranesColumn.EjercicioContrato:
					return !(entityData.EjercicioContrato == _originalData.EjercicioContrato);
				case AlbaranesColumn.IdContrato:
					return entityData.IdContrato != _originalData.IdContrato;
				case AlbaranesColumn.EjercicioPedido:
					return !(entityData.EjercicioPedido == _originalData.EjercicioPedido);
				case AlbaranesColumn.IdPedido:
					return entityData.IdPedido != _originalData.IdPedido;
				case AlbaranesColumn.EjercicioFactura:
					return !(entityData.EjercicioFactura == _originalData.EjercicioFactura);
				case AlbaranesColumn.IdFactura:
					return entityData.IdFactura != _originalData.IdFactura;
				// If FechaDocumento and the other date members are nullable value types, the
				// lifted operators treat two nulls as equal and a null against any value as
				// unequal. So clearing a previously set value is reported as a change.
				case AlbaranesColumn.FechaDocumento:
					return !(entityData.FechaDocumento == _originalData.FechaDocumento);
				case AlbaranesColumn.FechaAlbaran:
					return entityData.FechaAlbaran != _originalData.FechaAlbaran;
				case AlbaranesColumn.EstadoAlbaran:
					return !(entityData.EstadoAlbaran == _originalData.EstadoAlbaran);
				case AlbaranesColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case AlbaranesColumn.IdPedidoDelCliente:
					return entityData.IdPedidoDelCliente != _originalData.IdPedidoDelCliente;
				// Worked case for a numeric member: if the current record holds 4 and the earlier
				// copy 3, !(4 == 3) is true. Setting the current value back to 3 makes the column
				// report unchanged again, because only the two values are compared, not the
				// history of edits.
				case AlbaranesColumn.NumLineas:
					return !(entityData.NumLineas == _originalData.NumLineas);
				// If ObservacionesAlbaran is a string, != compares the characters, not the
				// references. Two separately built strings with the same text count as unchanged,
				// while a null and an empty string count as changed.
				case AlbaranesColumn.ObservacionesAlbaran:
					return entityData.ObservacionesAlbaran != _originalData.ObservacionesAlbaran;
				// BaseImponible, ImporteTotal, ImporteIVA and ImporteDtoProntoPago are compared
				// one by one. Changing BaseImponible without touching ImporteTotal reports only
				// BaseImponible as changed; nothing here recomputes or cross-checks totals.
				case AlbaranesColumn.BaseImponible:
					return entityData.BaseImponible != _originalData.BaseImponible;
				case AlbaranesColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case AlbaranesColumn.ImporteIVA:
					return entityData.ImporteIVA != _originalData.ImporteIVA;
				case AlbaranesColumn.ImporteDtoProntoPago:
					return entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago;
				case AlbaranesColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case AlbaranesColumn.TratamientoIVA:
					return !(entityData.TratamientoIVA == _originalData.TratamientoIVA);
				case AlbaranesColumn.DtoProntoPago:
					return entityData.DtoProntoPago != _originalData.DtoProntoPago;
				case AlbaranesColumn.IdRepresentante:
					return entityData.IdRepresentante != _originalData.IdRepresentante;
				case AlbaranesColumn.IdRepresentante2:
					return entityData.IdRepresentante2 != _originalData.IdRepresentante2;
				case AlbaranesColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case AlbaranesColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case AlbaranesColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case AlbaranesColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case AlbaranesColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				// IdFormaPago and FormaPago are distinct cases. Replacing one without the other
				// leaves the other reported as unchanged.
				case AlbaranesColumn.IdFormaPago:
					return entityData.IdFormaPago != _originalData.IdFormaPago;
				case AlbaranesColumn.FormaPago:
					return entityData.FormaPago != _originalData.FormaPago;
				// The payment-term members from NumeroPagos through FinNoPago all use the !(a ==
				// b) form. For built-in types this gives the same result as a != b, so a new case
				// may use either spelling.
				case AlbaranesColumn.NumeroPagos:
					return !(entityData.NumeroPagos == _originalData.NumeroPagos);
				case AlbaranesColumn.DiasPrimerPago:
					return !(entityData.DiasPrimerPago == _originalData.DiasPrimerPago);
				case AlbaranesColumn.DiasSiguientesPagos:
					return !(entityData.DiasSiguientesPagos == _originalData.DiasSiguientesPagos);
				case AlbaranesColumn.DiaPago1:
					return !(entityData.DiaPago1 == _originalData.DiaPago1);
				case AlbaranesColumn.DiaPago2:
					return !(entityData.DiaPago2 == _originalData.DiaPago2);
				case AlbaranesColumn.InicioNoPago:
					return !(entityData.InicioNoPago == _originalData.InicioNoPago);
				case AlbaranesColumn.FinNoPago:
					return !(entityData.FinNoPago == _originalData.FinNoPago);
				case AlbaranesColumn.TipoPortes:
					return entityData.TipoPortes != _originalData.TipoPortes;
				case AlbaranesColumn.IdIncoterm:
					return entityData.IdIncoterm != _originalData.IdIncoterm;
				case AlbaranesColumn.MunicipioIncoterm:
					return entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm;
				case AlbaranesColumn.VencimientoNatural:
					return !(entityData.VencimientoNatural == _originalData.VencimientoNatural);
				case AlbaranesColumn.IdClienteDestino:
					return entityData.IdClienteDestino != _originalData.IdClienteDestino;
				case AlbaranesColumn.ObservacionesFactura:
					return entityData.ObservacionesFactura != _originalData.ObservacionesFactura;
				case AlbaranesColumn.IdTransportista:
					return entityData.IdTransportista != _originalData.IdTransportista;
				// FechaEntrega, like the other date and time members, is compared with the type's
				// own equality. If it is a DateTime, two values that differ only by a fraction of
				// a second count as changed.
				case AlbaranesColumn.FechaEntrega:
					return !(entityData.FechaEntrega == _originalData.FechaEntrega);
				case AlbaranesColumn.ImporteTransporte:
					return entityData.ImporteTransporte != _originalData.ImporteTransporte;
				case AlbaranesColumn.IdCuentaBancaria:
					return entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
				case AlbaranesColumn.IdBanco:
					return entityData.IdBanco != _originalData.IdBanco;
				case AlbaranesColumn.IdOficinaBanco:
					return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
				// The bank members DC, CCC and IBAN are compared independently of IdBanco,
				// IdOficinaBanco and IdCuentaBancaria. Editing IBAN alone makes only the IBAN
				// column report a change.
				case AlbaranesColumn.DC:
					return entityData.DC != _originalData.DC;
				case AlbaranesColumn.CCC:
					return entityData.CCC != _originalData.CCC;
				case AlbaranesColumn.IBAN:
					return entityData.IBAN != _originalData.IBAN;
				case AlbaranesColumn.TipoExpedicion:
					return entityData.TipoExpedicion != _originalData.TipoExpedicion;
				case AlbaranesColumn.IdDomicilioEnvio:
					return !(entityData.IdDomicilioEnvio == _originalData.IdDomicilioEnvio);
				case AlbaranesColumn.DireccionEnvio:
					return entityData.DireccionEnvio != _originalData.DireccionEnvio;
				case AlbaranesColumn.CodigoPostalEnvio:
					return entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio;
				case AlbaranesColumn.ProvinciaEnvio:
					return entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio;
				case AlbaranesColumn.MunicipioEnvio:
					return entityData.MunicipioEnvio != _originalData.MunicipioEnvio;
				case AlbaranesColumn.IdPaisEnvio:
					return entityData.IdPaisEnvio != _originalData.IdPaisEnvio;
				// The shipping members from FechaHoraCarga to HoraSalidaVehiculo are checked one
				// at a time. Asking about MatriculaVehiculo says nothing about CodigoContainer or
				// the vehicle times.
				case AlbaranesColumn.FechaHoraCarga:
					return !(entityData.FechaHoraCarga == _originalData.FechaHoraCarga);
				case AlbaranesColumn.ObservacionesExpedicion:
					return entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion;
				case AlbaranesColumn.MatriculaVehiculo:
					return entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
				case AlbaranesColumn.CodigoContainer:
					return entityData.CodigoContainer != _originalData.CodigoContainer;
				case AlbaranesColumn.CodigoPrecintoContainer:
					return entityData.CodigoPrecintoContainer != _originalData.CodigoPrecintoContainer;
				case AlbaranesColumn.HoraLlegadaVehiculo:
					return !(entityData.HoraLlegadaVehiculo == _originalData.HoraLlegadaVehiculo);
				case AlbaranesColumn.HoraSalidaVehiculo:
					return !(entityData.HoraSalidaVehiculo == _originalData.HoraSalidaVehiculo);
				case AlbaranesColumn.ImporteComision:
					return entityData.ImporteComision != _originalData.ImporteComision;
				case AlbaranesColumn.TipoComision:
					return !(entityData.TipoComision == _originalData.TipoComision);
				case AlbaranesColumn.FactorComision:
					return entityData.FactorComision != _originalData.FactorComision;
				case AlbaranesColumn.FactorCambioDivisas:
					return entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas;
				case AlbaranesColumn.ContarPago:
					return !(entityData.ContarPago == _originalData.ContarPago);
				case AlbaranesColumn.AgenteAduana:
					return entityData.AgenteAduana != _originalData.AgenteAduana;
				case AlbaranesColumn.FechaBillOfLading:
					return !(entityData.FechaBillOfLading == _originalData.FechaBillOfLading);
				case AlbaranesColumn.BillOfLading:
					return entityData.BillOfLading != _originalData.BillOfLading;
				case AlbaranesColumn.AcuerdoEntrega:
					return !(entityData.AcuerdoEntrega == _originalData.AcuerdoEntrega);
				case AlbaranesColumn.NombreBarco:
					return entityData.NombreBarco != _originalData.NombreBarco;
				case AlbaranesColumn.Bloqueado:
					return !(entityData.Bloqueado == _originalData.Bloqueado);
				case AlbaranesColumn.PrecioTransporte:
					return entityData.PrecioTransporte != _originalData.PrecioTransporte;
				// BaseImponibleEuro, ImporteTotalEuro and ImporteIVAEuro are separate from their
				// non-euro counterparts. Changing BaseImponible without updating BaseImponibleEuro
				// reports BaseImponible changed and BaseImponibleEuro unchanged.
				case AlbaranesColumn.BaseImponibleEuro:
					return entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro;
				case AlbaranesColumn.ImporteTotalEuro:
					return entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro;
				case AlbaranesColumn.ImporteIVAEuro:
					return entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro;
				case AlbaranesColumn.IdProyecto:
					return entityData.IdProyecto != _originalData.IdProyecto;
				case AlbaranesColumn.SujetoAtradius:
					return !(entityData.SujetoAtradius == _originalData.SujetoAtradius);
				// IdSysContrato, IdSysPedido and IdSysFactura are compared apart from the
				// Ejercicio and Id pairs for the same documents. A change in one member is never
				// reflected in another column's result.
				case AlbaranesColumn.IdSysContrato:
					return !(entityData.IdSysContrato == _originalData.IdSysContrato);
				case AlbaranesColumn.IdSysPedido:
					return !(entityData.IdSysPedido == _originalData.IdSysPedido);
				case AlbaranesColumn.IdSysFactura:
					return !(entityData.IdSysFactura == _originalData.IdSysFactura);
				case AlbaranesColumn.GastosFletes:
					return entityData.GastosFletes != _originalData.GastosFletes;
				case AlbaranesColumn.GastosSeguros:
					return entityData.GastosSeguros != _originalData.GastosSeguros;
				case AlbaranesColumn.GastosTransporte:
					return entityData.GastosTransporte != _originalData.GastosTransporte;
				case AlbaranesColumn.PorcentajeGastosSeguros:
					return entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros;
				case AlbaranesColumn.SeguroTransporte:
					return !(entityData.SeguroTransporte == _originalData.SeguroTransporte);
				case AlbaranesColumn.IdIncidencia:
					return !(entityData.IdIncidencia == _originalData.IdIncidencia);
				case AlbaranesColumn.IdTipoTratamiento:
					return !(entityData.IdTipoTratamiento == _originalData.IdTipoTratamiento);
				case AlbaranesColumn.IdMonedaComision:
					return entityData.IdMonedaComision != _originalData.IdMonedaComision;
				case AlbaranesColumn.IdTipoTransaccion:
					return !(entityData.IdTipoTransaccion == _originalData.IdTipoTransaccion);
				case AlbaranesColumn.SujetoRPAExport:
					return !(entityData.SujetoRPAExport == _originalData.SujetoRPAExport);
				case AlbaranesColumn.IdRPA:
					return !(entityData.IdRPA == _originalData.IdRPA);
				case AlbaranesColumn.DUA:
					return entityData.DUA != _originalData.DUA;
				case AlbaranesColumn.FechaDUA:
					return !(entityData.FechaDUA == _originalData.FechaDUA);
				case AlbaranesColumn.RegistroEstadoLiquidacion:
					return entityData.RegistroEstadoLiquidacion != _originalData.RegistroEstadoLiquidacion;
				case AlbaranesColumn.FechaRegistroEstadoLiquidacion:
					return !(entityData.FechaRegistroEstadoLiquidacion == _originalData.FechaRegistroEstadoLiquidacion);
				case AlbaranesColumn.DtoVentas:
					return entityData.DtoVentas != _originalData.DtoVentas;
				case AlbaranesColumn.ImporteDtoVentas:
					return entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas;
				case AlbaranesColumn.IdTarifa:
					return !(entityData.IdTarifa == _originalData.IdTarifa);
				case AlbaranesColumn.IdSerieAlbaranes:
					return entityData.IdSerieAlbaranes != _originalData.IdSerieAlbaranes;
				case AlbaranesColumn.BaseRetencion:
					return entityData.BaseRetencion != _originalData.BaseRetencion;
				case AlbaranesColumn.BaseRetencionEuro:
					return entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro;
				// IdSysStamp is compared like any other member. This method gives it no special
				// meaning, so a different stamp value simply reports that column as changed.
				case AlbaranesColumn.IdSysStamp:
					return !(entityData.IdSysStamp == _originalData.IdSysStamp);
				case AlbaranesColumn.EstadoEntrega:
					return !(entityData.EstadoEntrega == _originalData.EstadoEntrega);
				case AlbaranesColumn.Conductor:
					return entityData.Conductor != _originalData.Conductor;
				case AlbaranesColumn.IdSysFacturaOriginal:
					return !(entityData.IdSysFacturaOriginal == _originalData.IdSysFacturaOriginal);
				case AlbaranesColumn.TipoRectificativa:
					return !(entityData.TipoRectificativa == _originalData.TipoRectificativa);
				case AlbaranesColumn.GastosVarios:
					return entityData.GastosVarios != _originalData.GastosVarios;
				case AlbaranesColumn.ValidarCentroProductivo:
					return !(entityData.ValidarCentroProductivo == _originalData.ValidarCentroProductivo);
				// IdSysCentroProductivo is the last column with its own case. Every column value
				// after it, or not listed at all, reaches the default branch.
				case AlbaranesColumn.IdSysCentroProductivo:
					return !(entityData.IdSysCentroProductivo == _originalData.IdSysCentroProductivo);
				// Any column value without a case, including an integer cast to the enumeration
				// that matches no named member, returns false. Such a column never reports a
				// change, even when the data differs. A column added to the enumeration needs its
				// own case here to be tracked, unless _originalData is null, in which case the
				// earlier check already returns true.
				default:
					return false;
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
