/*
 * Answers, for one AlbaranCompra column at a time, whether the entity's current value in
 * entityData differs from the value kept in _originalData. IsPropertyChanged is the only method
 * here. It first treats a missing _originalData as meaning every column has changed. Otherwise it
 * uses a switch on the AlbaranCompraColumn value to pick the matching field on both objects and
 * compares the two with !=. Because the answer comes from comparing values rather than from
 * recording writes, a field that is set and later set back to its original value reads as
 * unchanged.
 */
#region Using Directives

using System.Data.Common;


using Key				= Obvobex.Altrix.Model.AlbaranCompraKey;
using EntityData		= Obvobex.Altrix.Model.AlbaranCompraBase.AlbaranCompraEntityData;
using Column			= Obvobex.Altrix.Model.AlbaranCompraColumn;
using DAL				= Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for <see cref="AlbaranCompra"/> and represents the data and
	/// business rules for the data model in the domain layer.
	/// </summary>
	/// <remarks>This type manages the <i>AlbaranCompra</i> table within the database.<br/>
	/// It exposes methods to query, update and interact with the data.</remarks>
	public abstract partial class AlbaranCompraBase : EntityBase, IAlbaranCompra, IEntityId<AlbaranCompraKey>
	{
		#region Property Status Methods

		/// <summary>
		/// Determines whether the specified <see cref="AlbaranCompraColumn">column</see> has been modified.
		/// </summary>
		/// <param name="column">The <see cref="AlbaranCompraColumn"/> to check.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="AlbaranCompraColumn">column</see>
		/// has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(AlbaranCompraColumn column)
		{
			// With no original copy there is nothing to compare against, so every column is
			// reported as changed, including an enum value that no case below lists. This check
			// must come before the switch. Each case reads a field of _originalData, and without
			// this guard a null copy would throw a NullReferenceException on the first comparison
			// instead of returning true.
			if (this._originalData == null)
				return true;
			// Each case pairs one column with the field of the same name on both objects and
			// returns at once, so there is no fall-through and only one comparison runs per call.
			// Checking several columns takes one call per column. A column added to
			// AlbaranCompraColumn needs its own case here; otherwise it reaches the default branch
			// and reads as unchanged whenever an original copy exists.
			switch (column)
			{
				// Worked example: if EjercicioAlbaran holds the same value in _originalData and in
				// entityData, != gives false and the column reads as unchanged. This holds even if
				// a setter was called in between with that same value.
				case AlbaranCompraColumn.EjercicioAlbaran:
					return this.entityData.EjercicioAlbaran != this._originalData.EjercicioAlbaran;

				// IdAlbaran and IdSysAlbaran are compared separately, so changing one of them
				// reports only that column. No case here ties the answer for one column to
				// another.
				case AlbaranCompraColumn.IdAlbaran:
					return this.entityData.IdAlbaran != this._originalData.IdAlbaran;

				case AlbaranCompraColumn.IdSysAlbaran:
					return this.entityData.IdSysAlbaran != this._originalData.IdSysAlbaran;

				case AlbaranCompraColumn.EjercicioContrato:
					return this.entityData.EjercicioContrato != this._originalData.EjercicioContrato;

				case AlbaranCompraColumn.IdContrato:
					return this.entityData.IdContrato != this._originalData.IdContrato;

				case AlbaranCompraColumn.EjercicioPedido:
					return this.entityData.EjercicioPedido != this._originalData.EjercicioPedido;

				case AlbaranCompraColumn.IdPedido:
					return this.entityData.IdPedido != this._originalData.IdPedido;

				case AlbaranCompraColumn.EjercicioFactura:
					return this.entityData.EjercicioFactura != this._originalData.EjercicioFactura;

				case AlbaranCompraColumn.IdFactura:
					return this.entityData.IdFactura != this._originalData.IdFactura;

				// A date set to a new value and later restored to the original one compares equal
				// here and returns false. Only the two current values are compared, not the
				// sequence of assignments that led to them.
				case AlbaranCompraColumn.FechaAlbaran:
					return this.entityData.FechaAlbaran != this._originalData.FechaAlbaran;

				case AlbaranCompraColumn.EstadoAlbaranCompra:
					return this.entityData.EstadoAlbaranCompra != this._originalData.EstadoAlbaranCompra;

				case AlbaranCompraColumn.IdProveedor:
					return this.entityData.IdProveedor != this._originalData.IdProveedor;

				case AlbaranCompraColumn.IdAlbaranDelProveedor:
					return this.entityData.IdAlbaranDelProveedor != this._originalData.IdAlbaranDelProveedor;

				// Worked example: with NumLineas at 3 in _originalData and 5 in entityData, 5 != 3
				// is true, so the column reports as changed. Setting it back to 3 makes the same
				// call return false.
				case AlbaranCompraColumn.NumLineas:
					return this.entityData.NumLineas != this._originalData.NumLineas;

				// What != means follows the field's declared type. If this field is a string, C#
				// compares the characters ordinally. Text that differs only in letter case or
				// trailing spaces then counts as changed, and so does null compared with an empty
				// string.
				case AlbaranCompraColumn.ObservacionesAlbaran:
					return this.entityData.ObservacionesAlbaran != this._originalData.ObservacionesAlbaran;

				// Amounts are compared exactly with !=, with no tolerance, so any difference in
				// the stored value, however small, marks the column as changed.
				case AlbaranCompraColumn.BaseImponible:
					return this.entityData.BaseImponible != this._originalData.BaseImponible;

				case AlbaranCompraColumn.ImporteTotal:
					return this.entityData.ImporteTotal != this._originalData.ImporteTotal;

				case AlbaranCompraColumn.ImporteIVA:
					return this.entityData.ImporteIVA != this._originalData.ImporteIVA;

				case AlbaranCompraColumn.ImporteDtoProntoPago:
					return this.entityData.ImporteDtoProntoPago != this._originalData.ImporteDtoProntoPago;

				case AlbaranCompraColumn.IdMoneda:
					return this.entityData.IdMoneda != this._originalData.IdMoneda;

				case AlbaranCompraColumn.TratamientoIVA:
					return this.entityData.TratamientoIVA != this._originalData.TratamientoIVA;

				case AlbaranCompraColumn.DtoProntoPago:
					return this.entityData.DtoProntoPago != this._originalData.DtoProntoPago;

				case AlbaranCompraColumn.Direccion:
					return this.entityData.Direccion != this._originalData.Direccion;

				case AlbaranCompraColumn.CodigoPostal:
					return this.entityData.CodigoPostal != this._originalData.CodigoPostal;

				case AlbaranCompraColumn.Provincia:
					return this.entityData.Provincia != this._originalData.Provincia;

				case AlbaranCompraColumn.Municipio:
					return this.entityData.Municipio != this._originalData.Municipio;

				case AlbaranCompraColumn.IdPais:
					return this.entityData.IdPais != this._originalData.IdPais;

				case AlbaranCompraColumn.IdFormaPago:
					return this.entityData.IdFormaPago != this._originalData.IdFormaPago;

				case AlbaranCompraColumn.FormaPago:
					return this.entityData.FormaPago != this._originalData.FormaPago;

				case AlbaranCompraColumn.NumeroPagos:
					return this.entityData.NumeroPagos != this._originalData.NumeroPagos;

				case AlbaranCompraColumn.DiasPrimerPago:
					return this.entityData.DiasPrimerPago != this._originalData.DiasPrimerPago;

				case AlbaranCompraColumn.DiasSiguientesPagos:
					return this.entityData.DiasSiguientesPagos != this._originalData.DiasSiguientesPagos;

				case AlbaranCompraColumn.DiaPago1:
					return this.entityData.DiaPago1 != this._originalData.DiaPago1;

				case AlbaranCompraColumn.DiaPago2:
					return this.entityData.DiaPago2 != this._originalData.DiaPago2;

				// InicioNoPago and FinNoPago are checked on their own. Moving only the start
				// leaves FinNoPago reported as unchanged, since no case compares one against the
				// other.
				case AlbaranCompraColumn.InicioNoPago:
					return this.entityData.InicioNoPago != this._originalData.InicioNoPago;

				case AlbaranCompraColumn.FinNoPago:
					return this.entityData.FinNoPago != this._originalData.FinNoPago;

				case AlbaranCompraColumn.TipoPortes:
					return this.entityData.TipoPortes != this._originalData.TipoPortes;

				case AlbaranCompraColumn.IdIncoterm:
					return this.entityData.IdIncoterm != this._originalData.IdIncoterm;

				case AlbaranCompraColumn.MunicipioIncoterm:
					return this.entityData.MunicipioIncoterm != this._originalData.MunicipioIncoterm;

				case AlbaranCompraColumn.VencimientoNatural:
					return this.entityData.VencimientoNatural != this._originalData.VencimientoNatural;

				case AlbaranCompraColumn.ObservacionesFactura:
					return this.entityData.ObservacionesFactura != this._originalData.ObservacionesFactura;

				case AlbaranCompraColumn.IdTransportista:
					return this.entityData.IdTransportista != this._originalData.IdTransportista;

				case AlbaranCompraColumn.ImporteTransporte:
					return this.entityData.ImporteTransporte != this._originalData.ImporteTransporte;

				case AlbaranCompraColumn.IdBanco:
					return this.entityData.IdBanco != this._originalData.IdBanco;

				case AlbaranCompraColumn.IdOficinaBanco:
					return this.entityData.IdOficinaBanco != this._originalData.IdOficinaBanco;

				// DC, CCC and IBAN each have their own case. Changing only the IBAN leaves DC and
				// CCC reported as unchanged, because nothing here derives one from another.
				case AlbaranCompraColumn.DC:
					return this.entityData.DC != this._originalData.DC;

				case AlbaranCompraColumn.CCC:
					return this.entityData.CCC != this._originalData.CCC;

				case AlbaranCompraColumn.IBAN:
					return this.entityData.IBAN != this._originalData.IBAN;

				case AlbaranCompraColumn.TipoExpedicion:
					return this.entityData.TipoExpedicion != this._originalData.TipoExpedicion;

				case AlbaranCompraColumn.FechaHoraDescarga:
					return this.entityData.FechaHoraDescarga != this._originalData.FechaHoraDescarga;

				case AlbaranCompraColumn.ObservacionesExpedicion:
					return this.entityData.ObservacionesExpedicion != this._originalData.ObservacionesExpedicion;

				case AlbaranCompraColumn.MatriculaVehiculo:
					return this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;

				case AlbaranCompraColumn.HoraLlegadaVehiculo:
					return this.entityData.HoraLlegadaVehiculo != this._originalData.HoraLlegadaVehiculo;

				case AlbaranCompraColumn.HoraSalidaVehiculo:
					return this.entityData.HoraSalidaVehiculo != this._originalData.HoraSalidaVehiculo;

				case AlbaranCompraColumn.FactorCambioDivisas:
					return this.entityData.FactorCambioDivisas != this._originalData.FactorCambioDivisas;

				case AlbaranCompraColumn.MantenerCambioDivisa:
					return this.entityData.MantenerCambioDivisa != this._originalData.MantenerCambioDivisa;

				case AlbaranCompraColumn.DireccionEnvio:
					return this.entityData.DireccionEnvio != this._originalData.DireccionEnvio;

				case AlbaranCompraColumn.CodigoPostalEnvio:
					return this.entityData.CodigoPostalEnvio != this._originalData.CodigoPostalEnvio;

				case AlbaranCompraColumn.ProvinciaEnvio:
					return this.entityData.ProvinciaEnvio != this._originalData.ProvinciaEnvio;

				case AlbaranCompraColumn.MunicipioEnvio:
					return this.entityData.MunicipioEnvio != this._originalData.MunicipioEnvio;

				case AlbaranCompraColumn.IdPaisEnvio:
					return this.entityData.IdPaisEnvio != this._originalData.IdPaisEnvio;

				case AlbaranCompraColumn.IdCheckList:
					return this.entityData.IdCheckList != this._originalData.IdCheckList;

				case AlbaranCompraColumn.IdDomicilioEnvio:
					return this.entityData.IdDomicilioEnvio != this._originalData.IdDomicilioEnvio;

				case AlbaranCompraColumn.IdResponsableDescarga:
					return this.entityData.IdResponsableDescarga != this._originalData.IdResponsableDescarga;

				case AlbaranCompraColumn.DtoCompras:
					return this.entityData.DtoCompras != this._originalData.DtoCompras;

				case AlbaranCompraColumn.ImporteDtoComprasLinea:
					return this.entityData.ImporteDtoComprasLinea != this._originalData.ImporteDtoComprasLinea;

				case AlbaranCompraColumn.ImporteDtoCompras:
					return this.entityData.ImporteDtoCompras != this._originalData.ImporteDtoCompras;

				case AlbaranCompraColumn.IdDepartamento:
					return this.entityData.IdDepartamento != this._originalData.IdDepartamento;

				case AlbaranCompraColumn.IdUsuarioSolicita:
					return this.entityData.IdUsuarioSolicita != this._originalData.IdUsuarioSolicita;

				case AlbaranCompraColumn.IdProyecto:
					return this.entityData.IdProyecto != this._originalData.IdProyecto;

				// If a field is a nullable value type, C#'s lifted != treats null against null as
				// equal and null against any value as different. So clearing a value that was set,
				// or setting one that was null, reports the column as changed.
				case AlbaranCompraColumn.Bloqueado:
					return this.entityData.Bloqueado != this._originalData.Bloqueado;

				case AlbaranCompraColumn.IdSysContrato:
					return this.entityData.IdSysContrato != this._originalData.IdSysContrato;

				case AlbaranCompraColumn.IdSysPedido:
					return this.entityData.IdSysPedido != this._originalData.IdSysPedido;

				case AlbaranCompraColumn.IdSysFactura:
					return this.entityData.IdSysFactura != this._originalData.IdSysFactura;

				case AlbaranCompraColumn.IdRepresentante:
					return this.entityData.IdRepresentante != this._originalData.IdRepresentante;

				case AlbaranCompraColumn.TipoComision:
					return this.entityData.TipoComision != this._originalData.TipoComision;

				case AlbaranCompraColumn.ImporteComision:
					return this.entityData.ImporteComision != this._originalData.ImporteComision;

				case AlbaranCompraColumn.FactorComision:
					return this.entityData.FactorComision != this._originalData.FactorComision;

				case AlbaranCompraColumn.IdSysImportacion:
					return this.entityData.IdSysImportacion != this._originalData.IdSysImportacion;

				case AlbaranCompraColumn.IdIncidencia:
					return this.entityData.IdIncidencia != this._originalData.IdIncidencia;

				// The euro amounts have their own fields and cases. A change to BaseImponible does
				// not make BaseImponibleEuro read as changed unless its own stored value also
				// differs from the original copy.
				case AlbaranCompraColumn.BaseImponibleEuro:
					return this.entityData.BaseImponibleEuro != this._originalData.BaseImponibleEuro;

				case AlbaranCompraColumn.ImporteTotalEuro:
					return this.entityData.ImporteTotalEuro != this._originalData.ImporteTotalEuro;

				case AlbaranCompraColumn.ImporteIVAEuro:
					return this.entityData.ImporteIVAEuro != this._originalData.ImporteIVAEuro;

				case AlbaranCompraColumn.MuelleDescarga:
					return this.entityData.MuelleDescarga != this._originalData.MuelleDescarga;

				case AlbaranCompraColumn.GastosTransporte:
					return this.entityData.GastosTransporte != this._originalData.GastosTransporte;

				case AlbaranCompraColumn.GastosSeguros:
					return this.entityData.GastosSeguros != this._originalData.GastosSeguros;

				case AlbaranCompraColumn.GastosFletes:
					return this.entityData.GastosFletes != this._originalData.GastosFletes;

				case AlbaranCompraColumn.PorcentajeGastosSeguros:
					return this.entityData.PorcentajeGastosSeguros != this._originalData.PorcentajeGastosSeguros;

				case AlbaranCompraColumn.GastosAranceles:
					return this.entityData.GastosAranceles != this._originalData.GastosAranceles;

				case AlbaranCompraColumn.PorcentajeGastosAranceles:
					return this.entityData.PorcentajeGastosAranceles != this._originalData.PorcentajeGastosAranceles;

				case AlbaranCompraColumn.SujetoAranceles:
					return this.entityData.SujetoAranceles != this._originalData.SujetoAranceles;

				// IdPaisProcedencia here and IdPaisProcedencia2 further down are separate columns
				// with separate cases, so a change to one does not show in the other.
				case AlbaranCompraColumn.IdPaisProcedencia:
					return this.entityData.IdPaisProcedencia != this._originalData.IdPaisProcedencia;

				case AlbaranCompraColumn.IdTipoTratamiento:
					return this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;

				case AlbaranCompraColumn.IdMonedaComision:
					return this.entityData.IdMonedaComision != this._originalData.IdMonedaComision;

				case AlbaranCompraColumn.IdTipoTransaccion:
					return this.entityData.IdTipoTransaccion != this._originalData.IdTipoTransaccion;

				case AlbaranCompraColumn.SujetoRPAImport:
					return this.entityData.SujetoRPAImport != this._originalData.SujetoRPAImport;

				case AlbaranCompraColumn.SeguroTransporte:
					return this.entityData.SeguroTransporte != this._originalData.SeguroTransporte;

				case AlbaranCompraColumn.IdSysAlbaranTransporte:
					return this.entityData.IdSysAlbaranTransporte != this._originalData.IdSysAlbaranTransporte;

				case AlbaranCompraColumn.IdPlan:
					return this.entityData.IdPlan != this._originalData.IdPlan;

				case AlbaranCompraColumn.IdTarifa:
					return this.entityData.IdTarifa != this._originalData.IdTarifa;

				case AlbaranCompraColumn.BaseRetencion:
					return this.entityData.BaseRetencion != this._originalData.BaseRetencion;

				case AlbaranCompraColumn.BaseRetencionEuro:
					return this.entityData.BaseRetencionEuro != this._originalData.BaseRetencionEuro;

				case AlbaranCompraColumn.IdSerieAlbaranCompra:
					return this.entityData.IdSerieAlbaranCompra != this._originalData.IdSerieAlbaranCompra;

				// IdSysStamp goes through the same plain comparison as the data columns; no case
				// treats it differently.
				case AlbaranCompraColumn.IdSysStamp:
					return this.entityData.IdSysStamp != this._originalData.IdSysStamp;

				case AlbaranCompraColumn.Conductor:
					return this.entityData.Conductor != this._originalData.Conductor;

				case AlbaranCompraColumn.IdSysFacturaOriginal:
					return this.entityData.IdSysFacturaOriginal != this._originalData.IdSysFacturaOriginal;

				case AlbaranCompraColumn.TipoRectificativa:
					return this.entityData.TipoRectificativa != this._originalData.TipoRectificativa;

				case AlbaranCompraColumn.IdDomicilioProcedencia:
					return this.entityData.IdDomicilioProcedencia != this._originalData.IdDomicilioProcedencia;

				case AlbaranCompraColumn.DireccionProcedencia:
					return this.entityData.DireccionProcedencia != this._originalData.DireccionProcedencia;

				case AlbaranCompraColumn.CodigoPostalProcedencia:
					return this.entityData.CodigoPostalProcedencia != this._originalData.CodigoPostalProcedencia;

				case AlbaranCompraColumn.ProvinciaProcedencia:
					return this.entityData.ProvinciaProcedencia != this._originalData.ProvinciaProcedencia;

				case AlbaranCompraColumn.MunicipioProcedencia:
					return this.entityData.MunicipioProcedencia != this._originalData.MunicipioProcedencia;

				case AlbaranCompraColumn.IdPaisProcedencia2:
					return this.entityData.IdPaisProcedencia2 != this._originalData.IdPaisProcedencia2;

				case AlbaranCompraColumn.GastosVarios:
					return this.entityData.GastosVarios != this._originalData.GastosVarios;

				case AlbaranCompraColumn.CodigoPrecintoContainer:
					return this.entityData.CodigoPrecintoContainer != this._originalData.CodigoPrecintoContainer;

				case AlbaranCompraColumn.Procedencia:
					return this.entityData.Procedencia != this._originalData.Procedencia;

				case AlbaranCompraColumn.IdSysConductor:
					return this.entityData.IdSysConductor != this._originalData.IdSysConductor;

				case AlbaranCompraColumn.MatriculaRemolque:
					return this.entityData.MatriculaRemolque != this._originalData.MatriculaRemolque;

				case AlbaranCompraColumn.CIFDNI:
					return this.entityData.CIFDNI != this._originalData.CIFDNI;

				case AlbaranCompraColumn.Transportista:
					return this.entityData.Transportista != this._originalData.Transportista;

				case AlbaranCompraColumn.ValidarCentroProductivo:
					return this.entityData.ValidarCentroProductivo != this._originalData.ValidarCentroProductivo;

				case AlbaranCompraColumn.ImporteRetencion:
					return this.entityData.ImporteRetencion != this._originalData.ImporteRetencion;

				case AlbaranCompraColumn.ImporteRetencionEuro:
					return this.entityData.ImporteRetencionEuro != this._originalData.ImporteRetencionEuro;

				// This is the last listed column. Any AlbaranCompraColumn value without a case
				// above reaches the default branch.
				case AlbaranCompraColumn.IdSysCentroProductivo:
					return this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo;

				// Reached only when _originalData exists and the column matches no case, for
				// example an integer cast to AlbaranCompraColumn that names no member. The method
				// then answers false, so an unlisted column is never reported as changed. That is
				// the opposite of the true returned above when there is no original copy.
				default:
					return false;
			}
		}
		#endregion
	} // End of Class

} // End of Namespace
