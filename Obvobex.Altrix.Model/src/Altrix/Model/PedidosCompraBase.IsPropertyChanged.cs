#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates access to data stored in the PedidosCompra table
	/// </summary>

	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>
	{
		#region IsPropertyChanged

		/// <summary>
		/// Reports whether one column's current value differs from the value held when the entity
		/// was loaded or last accepted. It compares entityData with _originalData, so the result is
		/// only as fresh as the last time _originalData was set.
		/// </summary>
		public bool IsPropertyChanged(PedidosCompraColumn column)
		{
			// Each case compares only its own column. A column added to PedidosCompraColumn needs
			// its own case here, or it falls to the default and is never reported as changed.
			if (_originalData == null)
				return true;
			// Reached only when a snapshot exists. For example, if only ObservacionesPedido was
			// edited since the snapshot, that case returns true and every other column returns
			// false, because each case looks at nothing but its own field.
			switch (column)
			{
				case PedidosCompraColumn.EjercicioPedido:
					// Written as a negated equality. This gives the same result as != and is kept
					// to match the other cases that use this form.
					return !(entityData.EjercicioPedido == _originalData.EjercicioPedido);
				case PedidosCompraColumn.IdPedido:
					// IdPedido and EjercicioPedido are checked one at a time, so a change to
					// either part alone is reported only for that column.
					return (entityData.IdPedido != _originalData.IdPedido);
				case PedidosCompraColumn.IdSysPedido:
					return !(entityData.IdSysPedido == _originalData.IdSysPedido);
				case PedidosCompraColumn.EjercicioContrato:
					// Nullable.Equals treats two nulls as equal and a null against a value as
					// different. So clearing a value that was set, or setting one that was null,
					// both count as a change.
					return !System.Nullable.Equals(entityData.EjercicioContrato, _originalData.EjercicioContrato);
				// IdContrato is compared with != while EjercicioContrato above uses
				// Nullable.Equals; each part of the contract reference reports its own change.
				case PedidosCompraColumn.IdContrato:
					return (entityData.IdContrato != _originalData.IdContrato);
				case PedidosCompraColumn.FechaPedido:
					return (entityData.FechaPedido != _originalData.FechaPedido);
				case PedidosCompraColumn.IdProveedor:
					// Changing IdProveedor reports a change only for this column; the address and
					// payment columns below report a change only if their own fields were also
					// written.
					return (entityData.IdProveedor != _originalData.IdProveedor);
				case PedidosCompraColumn.IdPedidoDelProveedor:
					return (entityData.IdPedidoDelProveedor != _originalData.IdPedidoDelProveedor);
				case PedidosCompraColumn.NumLineas:
					return !(entityData.NumLineas == _originalData.NumLineas);
				case PedidosCompraColumn.ObservacionesPedido:
					// For strings, != compares contents, not references. A null against an empty
					// string still counts as a change, so code that turns null into "" while
					// editing will mark the column as changed.
					return (entityData.ObservacionesPedido != _originalData.ObservacionesPedido);
				case PedidosCompraColumn.BaseImponible:
					return (entityData.BaseImponible != _originalData.BaseImponible);
				// No amount is recomputed here: ImporteTotal reports a change only when its own
				// stored field differs, even if BaseImponible or ImporteIVA were edited.
				case PedidosCompraColumn.ImporteTotal:
					return (entityData.ImporteTotal != _originalData.ImporteTotal);
				case PedidosCompraColumn.ImporteIVA:
					return (entityData.ImporteIVA != _originalData.ImporteIVA);
				case PedidosCompraColumn.ImporteDtoProntoPago:
					return (entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago);
				case PedidosCompraColumn.IdMoneda:
					return (entityData.IdMoneda != _originalData.IdMoneda);
				case PedidosCompraColumn.TratamientoIVA:
					return !(entityData.TratamientoIVA == _originalData.TratamientoIVA);
				case PedidosCompraColumn.DtoProntoPago:
					return (entityData.DtoProntoPago != _originalData.DtoProntoPago);
				case PedidosCompraColumn.Direccion:
					return (entityData.Direccion != _originalData.Direccion);
				case PedidosCompraColumn.CodigoPostal:
					return (entityData.CodigoPostal != _originalData.CodigoPostal);
				case PedidosCompraColumn.Provincia:
					return (entityData.Provincia != _originalData.Provincia);
				case PedidosCompraColumn.Municipio:
					return (entityData.Municipio != _originalData.Municipio);
				case PedidosCompraColumn.IdPais:
					return (entityData.IdPais != _originalData.IdPais);
				case PedidosCompraColumn.IdFormaPago:
					return (entityData.IdFormaPago != _originalData.IdFormaPago);
				case PedidosCompraColumn.FormaPago:
					return (entityData.FormaPago != _originalData.FormaPago);
				case PedidosCompraColumn.NumeroPagos:
					// A null original against any current value, even the underlying type's
					// default, counts as changed, while two equal values count as unchanged.
					return !System.Nullable.Equals(entityData.NumeroPagos, _originalData.NumeroPagos);
				case PedidosCompraColumn.DiasPrimerPago:
					return !System.Nullable.Equals(entityData.DiasPrimerPago, _originalData.DiasPrimerPago);
				case PedidosCompraColumn.DiasSiguientesPagos:
					return !System.Nullable.Equals(entityData.DiasSiguientesPagos, _originalData.DiasSiguientesPagos);
				case PedidosCompraColumn.DiaPago1:
					return !System.Nullable.Equals(entityData.DiaPago1, _originalData.DiaPago1);
				case PedidosCompraColumn.DiaPago2:
					return !System.Nullable.Equals(entityData.DiaPago2, _originalData.DiaPago2);
				case PedidosCompraColumn.InicioNoPago:
					return !System.Nullable.Equals(entityData.InicioNoPago, _originalData.InicioNoPago);
				case PedidosCompraColumn.FinNoPago:
					return !System.Nullable.Equals(entityData.FinNoPago, _originalData.FinNoPago);
				case PedidosCompraColumn.TipoPortes:
					return (entityData.TipoPortes != _originalData.TipoPortes);
				case PedidosCompraColumn.IdIncoterm:
					return (entityData.IdIncoterm != _originalData.IdIncoterm);
				case PedidosCompraColumn.MunicipioIncoterm:
					return (entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm);
				case PedidosCompraColumn.VencimientoNatural:
					return !(entityData.VencimientoNatural == _originalData.VencimientoNatural);
				case PedidosCompraColumn.ObservacionesFactura:
					return (entityData.ObservacionesFactura != _originalData.ObservacionesFactura);
				case PedidosCompraColumn.EstadoPedido:
					return !(entityData.EstadoPedido == _originalData.EstadoPedido);
				case PedidosCompraColumn.IdTransportista:
					return (entityData.IdTransportista != _originalData.IdTransportista);
				case PedidosCompraColumn.FechaEntrega:
					// When both sides hold values, Nullable.Equals falls back to the underlying
					// type's default equality comparer, so two set values are judged by their own
					// equality.
					return !System.Nullable.Equals(entityData.FechaEntrega, _originalData.FechaEntrega);
				case PedidosCompraColumn.ImporteTransporte:
					return (entityData.ImporteTransporte != _originalData.ImporteTransporte);
				case PedidosCompraColumn.IdBanco:
					return (entityData.IdBanco != _originalData.IdBanco);
				case PedidosCompraColumn.IdOficinaBanco:
					return (entityData.IdOficinaBanco != _originalData.IdOficinaBanco);
				case PedidosCompraColumn.DC:
					// DC, CCC and IBAN are separate columns; editing one of them does not mark the
					// others as changed.
					return (entityData.DC != _originalData.DC);
				case PedidosCompraColumn.CCC:
					return (entityData.CCC != _originalData.CCC);
				case PedidosCompraColumn.IBAN:
					return (entityData.IBAN != _originalData.IBAN);
				case PedidosCompraColumn.ObservacionesAlbaran:
					return (entityData.ObservacionesAlbaran != _originalData.ObservacionesAlbaran);
				case PedidosCompraColumn.TipoExpedicion:
					return (entityData.TipoExpedicion != _originalData.TipoExpedicion);
				case PedidosCompraColumn.FactorCambioDivisas:
					// The comparison is exact, with no tolerance, so a recalculated factor that
					// differs in any digit counts as changed.
					return (entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas);
				case PedidosCompraColumn.ContarPago:
					return !(entityData.ContarPago == _originalData.ContarPago);
				case PedidosCompraColumn.ObservacionesExpedicion:
					return (entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion);
				case PedidosCompraColumn.DireccionEnvio:
					return (entityData.DireccionEnvio != _originalData.DireccionEnvio);
				case PedidosCompraColumn.CodigoPostalEnvio:
					return (entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio);
				case PedidosCompraColumn.ProvinciaEnvio:
					return (entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio);
				case PedidosCompraColumn.MunicipioEnvio:
					return (entityData.MunicipioEnvio != _originalData.MunicipioEnvio);
				case PedidosCompraColumn.IdPaisEnvio:
					return (entityData.IdPaisEnvio != _originalData.IdPaisEnvio);
				case PedidosCompraColumn.IdContacto:
					// IdContacto, IdCheckList and IdDomicilioEnvio use the nullable form, so both
					// clearing a link and setting one where none was stored count as a change.
					return !System.Nullable.Equals(entityData.IdContacto, _originalData.IdContacto);
				case PedidosCompraColumn.IdCheckList:
					return !System.Nullable.Equals(entityData.IdCheckList, _originalData.IdCheckList);
				case PedidosCompraColumn.IdDomicilioEnvio:
					return !System.Nullable.Equals(entityData.IdDomicilioEnvio, _originalData.IdDomicilioEnvio);
				case PedidosCompraColumn.DtoCompras:
					return (entityData.DtoCompras != _originalData.DtoCompras);
				case PedidosCompraColumn.ImporteDtoComprasLinea:
					// ImporteDtoComprasLinea and ImporteDtoCompras are distinct columns, and
					// updating one does not flag the other.
					return (entityData.ImporteDtoComprasLinea != _originalData.ImporteDtoComprasLinea);
				case PedidosCompraColumn.ImporteDtoCompras:
					return (entityData.ImporteDtoCompras != _originalData.ImporteDtoCompras);
				case PedidosCompraColumn.IdDepartamento:
					return (entityData.IdDepartamento != _originalData.IdDepartamento);
				case PedidosCompraColumn.IdUsuarioSolicita:
					return (entityData.IdUsuarioSolicita != _originalData.IdUsuarioSolicita);
				case PedidosCompraColumn.IdProyecto:
					return (entityData.IdProyecto != _originalData.IdProyecto);
				case PedidosCompraColumn.Bloqueado:
					// Bloqueado is compared like any other column; this method does not consult it
					// when judging the other columns.
					return !(entityData.Bloqueado == _originalData.Bloqueado);
				case PedidosCompraColumn.IdSysContrato:
					// IdSysContrato is nullable and checked apart from EjercicioContrato and
					// IdContrato, so each of the three contract columns reports its own change.
					return !System.Nullable.Equals(entityData.IdSysContrato, _originalData.IdSysContrato);
				case PedidosCompraColumn.IdRepresentante:
					return (entityData.IdRepresentante != _originalData.IdRepresentante);
				case PedidosCompraColumn.TipoComision:
					return !(entityData.TipoComision == _originalData.TipoComision);
				case PedidosCompraColumn.ImporteComision:
					// ImporteComision and FactorComision are compared independently; the method
					// never derives one from the other.
					return (entityData.ImporteComision != _originalData.ImporteComision);
				case PedidosCompraColumn.FactorComision:
					return (entityData.FactorComision != _originalData.FactorComision);
				case PedidosCompraColumn.IdSysImportacion:
					return !System.Nullable.Equals(entityData.IdSysImportacion, _originalData.IdSysImportacion);
				case PedidosCompraColumn.GastosTransporte:
					return (entityData.GastosTransporte != _originalData.GastosTransporte);
				case PedidosCompraColumn.GastosFletes:
					return (entityData.GastosFletes != _originalData.GastosFletes);
				case PedidosCompraColumn.GastosSeguros:
					return (entityData.GastosSeguros != _originalData.GastosSeguros);
				case PedidosCompraColumn.PorcentajeGastosSeguros:
					// A percentage column and its amount column, such as PorcentajeGastosSeguros
					// and GastosSeguros, each report only their own change.
					return (entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros);
				case PedidosCompraColumn.GastosAranceles:
					return (entityData.GastosAranceles != _originalData.GastosAranceles);
				case PedidosCompraColumn.PorcentajeGastosAranceles:
					return (entityData.PorcentajeGastosAranceles != _originalData.PorcentajeGastosAranceles);
				case PedidosCompraColumn.SujetoAranceles:
					return !(entityData.SujetoAranceles == _originalData.SujetoAranceles);
				case PedidosCompraColumn.IdContratoDelProveedor:
					return (entityData.IdContratoDelProveedor != _originalData.IdContratoDelProveedor);
				case PedidosCompraColumn.MatriculaVehiculo:
					return (entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
				case PedidosCompraColumn.IdIncidencia:
					return !System.Nullable.Equals(entityData.IdIncidencia, _originalData.IdIncidencia);
				case PedidosCompraColumn.IdPaisProcedencia:
					return (entityData.IdPaisProcedencia != _originalData.IdPaisProcedencia);
				case PedidosCompraColumn.IdTipoTratamiento:
					return !System.Nullable.Equals(entityData.IdTipoTratamiento, _originalData.IdTipoTratamiento);
				case PedidosCompraColumn.IdResponsableAprobacion:
					return (entityData.IdResponsableAprobacion != _originalData.IdResponsableAprobacion);
				case PedidosCompraColumn.FechaAprobacion:
					// FechaAprobacion uses the nullable form while IdResponsableAprobacion above
					// uses !=; storing an approval date where none was stored reports a change.
					return !System.Nullable.Equals(entityData.FechaAprobacion, _originalData.FechaAprobacion);
				case PedidosCompraColumn.IdOfertaDelProveedor:
					return (entityData.IdOfertaDelProveedor != _originalData.IdOfertaDelProveedor);
				case PedidosCompraColumn.EstadoAutorizacion:
					return !(entityData.EstadoAutorizacion == _originalData.EstadoAutorizacion);
				case PedidosCompraColumn.IdResponsableAutorizacion:
					return (entityData.IdResponsableAutorizacion != _originalData.IdResponsableAutorizacion);
				case PedidosCompraColumn.FechaAutorizacion:
					return !System.Nullable.Equals(entityData.FechaAutorizacion, _originalData.FechaAutorizacion);
				case PedidosCompraColumn.IdSysStamp:
					// This column is compared like any other. If it is refreshed after a save
					// without also updating _originalData, it reports a change on the next call.
					return !(entityData.IdSysStamp == _originalData.IdSysStamp);
				case PedidosCompraColumn.IdMonedaComision:
					// IdMonedaComision is independent of IdMoneda, so changing the order's
					// currency does not mark the commission currency as changed here.
					return (entityData.IdMonedaComision != _originalData.IdMonedaComision);
				case PedidosCompraColumn.IdTipoTransaccion:
					return !System.Nullable.Equals(entityData.IdTipoTransaccion, _originalData.IdTipoTransaccion);
				case PedidosCompraColumn.SujetoRPAImport:
					return !(entityData.SujetoRPAImport == _originalData.SujetoRPAImport);
				case PedidosCompraColumn.SeguroTransporte:
					return !(entityData.SeguroTransporte == _originalData.SeguroTransporte);
				case PedidosCompraColumn.IdPlan:
					return !System.Nullable.Equals(entityData.IdPlan, _originalData.IdPlan);
				case PedidosCompraColumn.IdTarifa:
					return !System.Nullable.Equals(entityData.IdTarifa, _originalData.IdTarifa);
				case PedidosCompraColumn.IdSeriePedidosCompra:
					return (entityData.IdSeriePedidosCompra != _originalData.IdSeriePedidosCompra);
				case PedidosCompraColumn.IdSysFacturaOriginal:
					return !System.Nullable.Equals(entityData.IdSysFacturaOriginal, _originalData.IdSysFacturaOriginal);
				case PedidosCompraColumn.TipoRectificativa:
					return !(entityData.TipoRectificativa == _originalData.TipoRectificativa);
				case PedidosCompraColumn.IdDomicilioProcedencia:
					return !System.Nullable.Equals(entityData.IdDomicilioProcedencia, _originalData.IdDomicilioProcedencia);
				case PedidosCompraColumn.DireccionProcedencia:
					return (entityData.DireccionProcedencia != _originalData.DireccionProcedencia);
				case PedidosCompraColumn.CodigoPostalProcedencia:
					return (entityData.CodigoPostalProcedencia != _originalData.CodigoPostalProcedencia);
				case PedidosCompraColumn.ProvinciaProcedencia:
					return (entityData.ProvinciaProcedencia != _originalData.ProvinciaProcedencia);
				case PedidosCompraColumn.MunicipioProcedencia:
					return (entityData.MunicipioProcedencia != _originalData.MunicipioProcedencia);
				case PedidosCompraColumn.IdPaisProcedencia2:
					// IdPaisProcedencia2 is its own column, separate from IdPaisProcedencia at the
					// earlier case; asking about one never reports a change in the other.
					return (entityData.IdPaisProcedencia2 != _originalData.IdPaisProcedencia2);
				case PedidosCompraColumn.GastosVarios:
					return (entityData.GastosVarios != _originalData.GastosVarios);
				case PedidosCompraColumn.ValidarCentroProductivo:
					// A value that was null when loaded and is filled in during editing differs
					// under Nullable.Equals, so this column then reports a change.
					return !System.Nullable.Equals(entityData.ValidarCentroProductivo, _originalData.ValidarCentroProductivo);
				case PedidosCompraColumn.DdsImp:
					return (entityData.DdsImp != _originalData.DdsImp);
				case PedidosCompraColumn.CodigoVerificacion:
					return (entityData.CodigoVerificacion != _originalData.CodigoVerificacion);
				case PedidosCompraColumn.IdSysCentroProductivo:
					return !System.Nullable.Equals(entityData.IdSysCentroProductivo, _originalData.IdSysCentroProductivo);
				case PedidosCompraColumn.ConformeEUDR:
					return !(entityData.ConformeEUDR == _originalData.ConformeEUDR);
				// A column with no case here returns false instead of throwing. Callers cannot
				// tell an unhandled column from an unchanged one.
				default:
					// An integer cast to PedidosCompraColumn that matches no member also lands
					// here and returns false.
					return false;
			}	// switch
		}

		#endregion
	}	// PedidosCompraBase
} // Obvobex.Altrix.Model
#pragma warning restore 1591
