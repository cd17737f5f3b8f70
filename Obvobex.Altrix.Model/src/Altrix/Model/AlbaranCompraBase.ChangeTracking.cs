/*
 * Tracks whether an AlbaranCompra entity has been edited since its stored values were captured,
 * and rebuilds those stored values as an entity. The current values live in entityData and the
 * snapshot in _originalData, both fields of this class. HasDataChanged compares the two field by
 * field, and GetOriginalEntity passes the snapshot's fields to AlbaranCompra.CreateAlbaranCompra.
 * While _originalData is null, HasDataChanged reports true and GetOriginalEntity falls back to a
 * clone of the current instance. Equals is overridden so that two AlbaranCompraBase objects
 * compare through ValueEquals rather than by reference.
 */
#region Usings
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>Base class for the AlbaranCompra Entity.</summary>
	public abstract partial class AlbaranCompraBase : EntityBase, IAlbaranCompra
	{
		#region Methods

		#region Overrides
		/// <summary>
		/// Compares this instance with another AlbaranCompraBase by value.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Null, DBNull.Value and objects whose type is not AlbaranCompraBase or one of its
			// subclasses fail this test. The DBNull test compares by reference against the single
			// DBNull.Value instance.
			if (Object1 != null && Object1 != (object)DBNull.Value && Object1 is AlbaranCompraBase)
			{
				// The cast cannot fail here because the is test above has passed. This instance
				// goes in as the first argument and the other object as the second. Whatever
				// ValueEquals returns is the result, so equality follows that method's rules
				// rather than reference identity.
				return ValueEquals(this, (AlbaranCompraBase)Object1);
			}

			// Reached for null, DBNull.Value and any object that is not an AlbaranCompraBase, so a
			// comparison with those never reports equality and never throws.
			return false;
		}
		#endregion

		#region Custom Entity Code

		#region HasDataChanged
		/// <summary>
		/// Checks if the EntityData has changed from database data. 
		/// </summary>
		public bool HasDataChanged() 
		{
			// Starts false so that the first || in the chain below actually evaluates its
			// comparison. From the first differing field on, it stays true.
			bool hasDataChanged = false;
			// Returning here keeps every comparison below from dereferencing a null _originalData.
			if (this._originalData == null)
				return true;
			
			// entityData is dereferenced without a null check. A null _originalData, before the
			// first AcceptChanges, counts the entity as changed above.
			hasDataChanged = hasDataChanged || !this.entityData.EjercicioAlbaran.Equals( this._originalData.EjercicioAlbaran );
			// Each line keeps the previous result on the left side of ||, so once any field
			// differs the right side is no longer evaluated. For example, if EjercicioAlbaran
			// differed above, this IdAlbaran comparison and all later ones are skipped, and the
			// method returns true without reading the remaining properties of either object.
			hasDataChanged = hasDataChanged || this.entityData.IdAlbaran != this._originalData.IdAlbaran;
			// Lines that use Equals call it on the current value. If such a field were a reference
			// type, a null in entityData would raise NullReferenceException, so a field compared
			// this way must not hold a null reference there. The != lines make no such call.
			hasDataChanged = hasDataChanged || !this.entityData.IdSysAlbaran.Equals( this._originalData.IdSysAlbaran );
			hasDataChanged = hasDataChanged || !this.entityData.EjercicioContrato.Equals( this._originalData.EjercicioContrato );
			hasDataChanged = hasDataChanged || this.entityData.IdContrato != this._originalData.IdContrato;
			hasDataChanged = hasDataChanged || !this.entityData.EjercicioPedido.Equals( this._originalData.EjercicioPedido );
			hasDataChanged = hasDataChanged || this.entityData.IdPedido != this._originalData.IdPedido;
			hasDataChanged = hasDataChanged || !this.entityData.EjercicioFactura.Equals( this._originalData.EjercicioFactura );
			hasDataChanged = hasDataChanged || this.entityData.IdFactura != this._originalData.IdFactura;
			hasDataChanged = hasDataChanged || this.entityData.FechaAlbaran != this._originalData.FechaAlbaran;
			hasDataChanged = hasDataChanged || !this.entityData.EstadoAlbaranCompra.Equals( this._originalData.EstadoAlbaranCompra );
			hasDataChanged = hasDataChanged || this.entityData.IdProveedor != this._originalData.IdProveedor;
			hasDataChanged = hasDataChanged || this.entityData.IdAlbaranDelProveedor != this._originalData.IdAlbaranDelProveedor;
			hasDataChanged = hasDataChanged || !this.entityData.NumLineas.Equals( this._originalData.NumLineas );
			hasDataChanged = hasDataChanged || this.entityData.ObservacionesAlbaran != this._originalData.ObservacionesAlbaran;
			// BaseImponible, ImporteTotal and ImporteIVA are each compared on their own, and no
			// relation between them is checked. Changing one amount without the others still
			// counts as a change, and this method does not require the amounts to agree with each
			// other.
			hasDataChanged = hasDataChanged || this.entityData.BaseImponible != this._originalData.BaseImponible;
			hasDataChanged = hasDataChanged || this.entityData.ImporteTotal != this._originalData.ImporteTotal;
			hasDataChanged = hasDataChanged || this.entityData.ImporteIVA != this._originalData.ImporteIVA;
			hasDataChanged = hasDataChanged || this.entityData.ImporteDtoProntoPago != this._originalData.ImporteDtoProntoPago;
			hasDataChanged = hasDataChanged || this.entityData.IdMoneda != this._originalData.IdMoneda;
			hasDataChanged = hasDataChanged || !this.entityData.TratamientoIVA.Equals( this._originalData.TratamientoIVA );
			hasDataChanged = hasDataChanged || this.entityData.DtoProntoPago != this._originalData.DtoProntoPago;
			hasDataChanged = hasDataChanged || this.entityData.Direccion != this._originalData.Direccion;
			hasDataChanged = hasDataChanged || this.entityData.CodigoPostal != this._originalData.CodigoPostal;
			hasDataChanged = hasDataChanged || this.entityData.Provincia != this._originalData.Provincia;
			hasDataChanged = hasDataChanged || this.entityData.Municipio != this._originalData.Municipio;
			hasDataChanged = hasDataChanged || this.entityData.IdPais != this._originalData.IdPais;
			hasDataChanged = hasDataChanged || this.entityData.IdFormaPago != this._originalData.IdFormaPago;
			hasDataChanged = hasDataChanged || this.entityData.FormaPago != this._originalData.FormaPago;
			// NumeroPagos, DiasPrimerPago, DiasSiguientesPagos, DiaPago1 and DiaPago2 go through
			// Equals. For value types this compares the stored numbers: a DiasPrimerPago of 30
			// against an original 30 gives no change, while 30 against 60 gives one.
			hasDataChanged = hasDataChanged || !this.entityData.NumeroPagos.Equals( this._originalData.NumeroPagos );
			hasDataChanged = hasDataChanged || !this.entityData.DiasPrimerPago.Equals( this._originalData.DiasPrimerPago );
			hasDataChanged = hasDataChanged || !this.entityData.DiasSiguientesPagos.Equals( this._originalData.DiasSiguientesPagos );
			hasDataChanged = hasDataChanged || !this.entityData.DiaPago1.Equals( this._originalData.DiaPago1 );
			hasDataChanged = hasDataChanged || !this.entityData.DiaPago2.Equals( this._originalData.DiaPago2 );
			// Both branches of the conditional evaluate the same != test, so the outcome does not
			// depend on which values are null. With the language's default or lifted operators,
			// null on both sides counts as unchanged and null on one side only counts as changed.
			// For instance, an original InicioNoPago of null and a current value set later yields
			// true.
			hasDataChanged = hasDataChanged || ((this.entityData.InicioNoPago != null && this._originalData.InicioNoPago != null) ? this.entityData.InicioNoPago != this._originalData.InicioNoPago : this.entityData.InicioNoPago != this._originalData.InicioNoPago);
			// FinNoPago uses the same conditional as InicioNoPago, so clearing a stored date to
			// null is detected just like setting one.
			hasDataChanged = hasDataChanged || ((this.entityData.FinNoPago != null && this._originalData.FinNoPago != null) ? this.entityData.FinNoPago != this._originalData.FinNoPago : this.entityData.FinNoPago != this._originalData.FinNoPago);
			hasDataChanged = hasDataChanged || this.entityData.TipoPortes != this._originalData.TipoPortes;
			hasDataChanged = hasDataChanged || this.entityData.IdIncoterm != this._originalData.IdIncoterm;
			hasDataChanged = hasDataChanged || this.entityData.MunicipioIncoterm != this._originalData.MunicipioIncoterm;
			hasDataChanged = hasDataChanged || !this.entityData.VencimientoNatural.Equals( this._originalData.VencimientoNatural );
			hasDataChanged = hasDataChanged || this.entityData.ObservacionesFactura != this._originalData.ObservacionesFactura;
			hasDataChanged = hasDataChanged || this.entityData.IdTransportista != this._originalData.IdTransportista;
			hasDataChanged = hasDataChanged || this.entityData.ImporteTransporte != this._originalData.ImporteTransporte;
			hasDataChanged = hasDataChanged || this.entityData.IdBanco != this._originalData.IdBanco;
			hasDataChanged = hasDataChanged || this.entityData.IdOficinaBanco != this._originalData.IdOficinaBanco;
			hasDataChanged = hasDataChanged || this.entityData.DC != this._originalData.DC;
			hasDataChanged = hasDataChanged || this.entityData.CCC != this._originalData.CCC;
			hasDataChanged = hasDataChanged || this.entityData.IBAN != this._originalData.IBAN;
			hasDataChanged = hasDataChanged || this.entityData.TipoExpedicion != this._originalData.TipoExpedicion;
			// FechaHoraDescarga follows the same pattern: two nulls compare equal, and a value
			// against null is a change.
			hasDataChanged = hasDataChanged || ((this.entityData.FechaHoraDescarga != null && this._originalData.FechaHoraDescarga != null) ? this.entityData.FechaHoraDescarga != this._originalData.FechaHoraDescarga : this.entityData.FechaHoraDescarga != this._originalData.FechaHoraDescarga);
			hasDataChanged = hasDataChanged || this.entityData.ObservacionesExpedicion != this._originalData.ObservacionesExpedicion;
			hasDataChanged = hasDataChanged || this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;
			// HoraLlegadaVehiculo and HoraSalidaVehiculo on the next line are checked
			// independently, so changing only the arrival time is enough to report a change.
			hasDataChanged = hasDataChanged || ((this.entityData.HoraLlegadaVehiculo != null && this._originalData.HoraLlegadaVehiculo != null) ? this.entityData.HoraLlegadaVehiculo != this._originalData.HoraLlegadaVehiculo : this.entityData.HoraLlegadaVehiculo != this._originalData.HoraLlegadaVehiculo);
			hasDataChanged = hasDataChanged || ((this.entityData.HoraSalidaVehiculo != null && this._originalData.HoraSalidaVehiculo != null) ? this.entityData.HoraSalidaVehiculo != this._originalData.HoraSalidaVehiculo : this.entityData.HoraSalidaVehiculo != this._originalData.HoraSalidaVehiculo);
			// FactorCambioDivisas is compared exactly with != and no tolerance is applied, so any
			// difference, however small, marks the entity as changed.
			hasDataChanged = hasDataChanged || this.entityData.FactorCambioDivisas != this._originalData.FactorCambioDivisas;
			// MantenerCambioDivisa does not gate the FactorCambioDivisas check above, which runs
			// regardless of this flag's value.
			hasDataChanged = hasDataChanged || this.entityData.MantenerCambioDivisa != this._originalData.MantenerCambioDivisa;
			hasDataChanged = hasDataChanged || this.entityData.DireccionEnvio != this._originalData.DireccionEnvio;
			hasDataChanged = hasDataChanged || this.entityData.CodigoPostalEnvio != this._originalData.CodigoPostalEnvio;
			hasDataChanged = hasDataChanged || this.entityData.ProvinciaEnvio != this._originalData.ProvinciaEnvio;
			hasDataChanged = hasDataChanged || this.entityData.MunicipioEnvio != this._originalData.MunicipioEnvio;
			hasDataChanged = hasDataChanged || this.entityData.IdPaisEnvio != this._originalData.IdPaisEnvio;
			hasDataChanged = hasDataChanged || !this.entityData.IdCheckList.Equals( this._originalData.IdCheckList );
			hasDataChanged = hasDataChanged || !this.entityData.IdDomicilioEnvio.Equals( this._originalData.IdDomicilioEnvio );
			hasDataChanged = hasDataChanged || this.entityData.IdResponsableDescarga != this._originalData.IdResponsableDescarga;
			hasDataChanged = hasDataChanged || this.entityData.DtoCompras != this._originalData.DtoCompras;
			hasDataChanged = hasDataChanged || this.entityData.ImporteDtoComprasLinea != this._originalData.ImporteDtoComprasLinea;
			hasDataChanged = hasDataChanged || this.entityData.ImporteDtoCompras != this._originalData.ImporteDtoCompras;
			hasDataChanged = hasDataChanged || this.entityData.IdDepartamento != this._originalData.IdDepartamento;
			hasDataChanged = hasDataChanged || this.entityData.IdUsuarioSolicita != this._originalData.IdUsuarioSolicita;
			hasDataChanged = hasDataChanged || this.entityData.IdProyecto != this._originalData.IdProyecto;
			// Bloqueado counts like any other field: toggling it alone makes the method return
			// true.
			hasDataChanged = hasDataChanged || !this.entityData.Bloqueado.Equals( this._originalData.Bloqueado );
			hasDataChanged = hasDataChanged || !this.entityData.IdSysContrato.Equals( this._originalData.IdSysContrato );
			hasDataChanged = hasDataChanged || !this.entityData.IdSysPedido.Equals( this._originalData.IdSysPedido );
			hasDataChanged = hasDataChanged || !this.entityData.IdSysFactura.Equals( this._originalData.IdSysFactura );
			hasDataChanged = hasDataChanged || this.entityData.IdRepresentante != this._originalData.IdRepresentante;
			hasDataChanged = hasDataChanged || !this.entityData.TipoComision.Equals( this._originalData.TipoComision );
			hasDataChanged = hasDataChanged || this.entityData.ImporteComision != this._originalData.ImporteComision;
			hasDataChanged = hasDataChanged || this.entityData.FactorComision != this._originalData.FactorComision;
			hasDataChanged = hasDataChanged || !this.entityData.IdSysImportacion.Equals( this._originalData.IdSysImportacion );
			hasDataChanged = hasDataChanged || !this.entityData.IdIncidencia.Equals( this._originalData.IdIncidencia );
			// The Euro amounts are compared separately from the amounts they sit beside. A change
			// in BaseImponibleEuro alone, with BaseImponible untouched, still returns true.
			hasDataChanged = hasDataChanged || this.entityData.BaseImponibleEuro != this._originalData.BaseImponibleEuro;
			hasDataChanged = hasDataChanged || this.entityData.ImporteTotalEuro != this._originalData.ImporteTotalEuro;
			hasDataChanged = hasDataChanged || this.entityData.ImporteIVAEuro != this._originalData.ImporteIVAEuro;
			hasDataChanged = hasDataChanged || this.entityData.MuelleDescarga != this._originalData.MuelleDescarga;
			hasDataChanged = hasDataChanged || this.entityData.GastosTransporte != this._originalData.GastosTransporte;
			hasDataChanged = hasDataChanged || this.entityData.GastosSeguros != this._originalData.GastosSeguros;
			hasDataChanged = hasDataChanged || this.entityData.GastosFletes != this._originalData.GastosFletes;
			hasDataChanged = hasDataChanged || this.entityData.PorcentajeGastosSeguros != this._originalData.PorcentajeGastosSeguros;
			hasDataChanged = hasDataChanged || this.entityData.GastosAranceles != this._originalData.GastosAranceles;
			hasDataChanged = hasDataChanged || this.entityData.PorcentajeGastosAranceles != this._originalData.PorcentajeGastosAranceles;
			hasDataChanged = hasDataChanged || !this.entityData.SujetoAranceles.Equals( this._originalData.SujetoAranceles );
			hasDataChanged = hasDataChanged || this.entityData.IdPaisProcedencia != this._originalData.IdPaisProcedencia;
			hasDataChanged = hasDataChanged || !this.entityData.IdTipoTratamiento.Equals( this._originalData.IdTipoTratamiento );
			hasDataChanged = hasDataChanged || this.entityData.IdMonedaComision != this._originalData.IdMonedaComision;
			hasDataChanged = hasDataChanged || !this.entityData.IdTipoTransaccion.Equals( this._originalData.IdTipoTransaccion );
			hasDataChanged = hasDataChanged || !this.entityData.SujetoRPAImport.Equals( this._originalData.SujetoRPAImport );
			hasDataChanged = hasDataChanged || !this.entityData.SeguroTransporte.Equals( this._originalData.SeguroTransporte );
			hasDataChanged = hasDataChanged || !this.entityData.IdSysAlbaranTransporte.Equals( this._originalData.IdSysAlbaranTransporte );
			hasDataChanged = hasDataChanged || !this.entityData.IdPlan.Equals( this._originalData.IdPlan );
			hasDataChanged = hasDataChanged || !this.entityData.IdTarifa.Equals( this._originalData.IdTarifa );
			hasDataChanged = hasDataChanged || this.entityData.BaseRetencion != this._originalData.BaseRetencion;
			hasDataChanged = hasDataChanged || this.entityData.BaseRetencionEuro != this._originalData.BaseRetencionEuro;
			hasDataChanged = hasDataChanged || this.entityData.IdSerieAlbaranCompra != this._originalData.IdSerieAlbaranCompra;
			// IdSysStamp takes part in the comparison, so a differing value here reports a change
			// even when every other listed field matches.
			hasDataChanged = hasDataChanged || this.entityData.IdSysStamp != this._originalData.IdSysStamp;
			hasDataChanged = hasDataChanged || this.entityData.Conductor != this._originalData.Conductor;
			hasDataChanged = hasDataChanged || !this.entityData.IdSysFacturaOriginal.Equals( this._originalData.IdSysFacturaOriginal );
			hasDataChanged = hasDataChanged || !this.entityData.TipoRectificativa.Equals( this._originalData.TipoRectificativa );
			hasDataChanged = hasDataChanged || !this.entityData.IdDomicilioProcedencia.Equals( this._originalData.IdDomicilioProcedencia );
			hasDataChanged = hasDataChanged || this.entityData.DireccionProcedencia != this._originalData.DireccionProcedencia;
			hasDataChanged = hasDataChanged || this.entityData.CodigoPostalProcedencia != this._originalData.CodigoPostalProcedencia;
			hasDataChanged = hasDataChanged || this.entityData.ProvinciaProcedencia != this._originalData.ProvinciaProcedencia;
			hasDataChanged = hasDataChanged || this.entityData.MunicipioProcedencia != this._originalData.MunicipioProcedencia;
			// IdPaisProcedencia2 is a separate field from IdPaisProcedencia compared earlier. Each
			// has its own line, and a change in either is detected.
			hasDataChanged = hasDataChanged || this.entityData.IdPaisProcedencia2 != this._originalData.IdPaisProcedencia2;
			hasDataChanged = hasDataChanged || this.entityData.GastosVarios != this._originalData.GastosVarios;
			hasDataChanged = hasDataChanged || this.entityData.CodigoPrecintoContainer != this._originalData.CodigoPrecintoContainer;
			hasDataChanged = hasDataChanged || this.entityData.Procedencia != this._originalData.Procedencia;
			hasDataChanged = hasDataChanged || !this.entityData.IdSysConductor.Equals( this._originalData.IdSysConductor );
			hasDataChanged = hasDataChanged || this.entityData.MatriculaRemolque != this._originalData.MatriculaRemolque;
			hasDataChanged = hasDataChanged || this.entityData.CIFDNI != this._originalData.CIFDNI;
			hasDataChanged = hasDataChanged || this.entityData.Transportista != this._originalData.Transportista;
			hasDataChanged = hasDataChanged || !this.entityData.ValidarCentroProductivo.Equals( this._originalData.ValidarCentroProductivo );
			hasDataChanged = hasDataChanged || !this.entityData.ImporteRetencion.Equals( this._originalData.ImporteRetencion );
			hasDataChanged = hasDataChanged || !this.entityData.ImporteRetencionEuro.Equals( this._originalData.ImporteRetencionEuro );
			// This is the last comparison. A property of entityData that does not appear in this
			// chain never affects the result, so a field has to be added here before its edits are
			// tracked.
			hasDataChanged = hasDataChanged || !this.entityData.IdSysCentroProductivo.Equals( this._originalData.IdSysCentroProductivo );
			// True when at least one listed field differs, and false only when every listed
			// comparison found the two values equal.
			return hasDataChanged;
		}
		#endregion
		#region GetOriginalEntity
		/// <summary>
		/// Gets the original values as a new AlbaranCompra object. If no original data is found, a clone of this instance is returned.
		/// </summary>
		/// <returns>An AlbaranCompra instance with the original field values. If no 
		/// original data is found, a clone of this instance is returned.</returns>
		public AlbaranCompra GetOriginalEntity() 
		{
			// With a snapshot present, the result is built from the snapshot's values. Without
			// one, the fallback below returns the current values. A caller therefore cannot tell
			// from the returned object alone whether original data existed.
			if (this._originalData != null)
			{
				// Arguments bind by position, so their order must follow the parameter order of
				// CreateAlbaranCompra. Where neighbouring parameters share a type, swapping two
				// arguments still compiles and puts values into the wrong properties without any
				// error. The new entity receives the snapshot's values, and this instance's
				// entityData is not consulted.
				return AlbaranCompra.CreateAlbaranCompra(this._originalData.EjercicioAlbaran, 
					this._originalData.IdAlbaran, this._originalData.IdSysAlbaran, this._originalData.EjercicioContrato, 
					this._originalData.IdContrato, this._originalData.EjercicioPedido, this._originalData.IdPedido, 
					this._originalData.EjercicioFactura, this._originalData.IdFactura, this._originalData.FechaAlbaran, 
					this._originalData.EstadoAlbaranCompra, this._originalData.IdProveedor, this._originalData.IdAlbaranDelProveedor, 
					this._originalData.NumLineas, this._originalData.ObservacionesAlbaran, this._originalData.BaseImponible, 
					this._originalData.ImporteTotal, this._originalData.ImporteIVA, this._originalData.ImporteDtoProntoPago, 
					this._originalData.IdMoneda, this._originalData.TratamientoIVA, this._originalData.DtoProntoPago, 
					this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Provincia, 
					this._originalData.Municipio, this._originalData.IdPais, this._originalData.IdFormaPago, 
					this._originalData.FormaPago, this._originalData.NumeroPagos, this._originalData.DiasPrimerPago, 
					this._originalData.DiasSiguientesPagos, this._originalData.DiaPago1, this._originalData.DiaPago2, 
					this._originalData.InicioNoPago, this._originalData.FinNoPago, this._originalData.TipoPortes, 
					this._originalData.IdIncoterm, this._originalData.MunicipioIncoterm, this._originalData.VencimientoNatural, 
					this._originalData.ObservacionesFactura, this._originalData.IdTransportista, this._originalData.ImporteTransporte, 
					this._originalData.IdBanco, this._originalData.IdOficinaBanco, this._originalData.DC, 
					this._originalData.CCC, this._originalData.IBAN, this._originalData.TipoExpedicion, 
					this._originalData.FechaHoraDescarga, this._originalData.ObservacionesExpedicion, this._originalData.MatriculaVehiculo, 
					this._originalData.HoraLlegadaVehiculo, this._originalData.HoraSalidaVehiculo, this._originalData.FactorCambioDivisas, 
					this._originalData.MantenerCambioDivisa, this._originalData.DireccionEnvio, this._originalData.CodigoPostalEnvio, 
					this._originalData.ProvinciaEnvio, this._originalData.MunicipioEnvio, this._originalData.IdPaisEnvio, 
					this._originalData.IdCheckList, this._originalData.IdDomicilioEnvio, this._originalData.IdResponsableDescarga, 
					this._originalData.DtoCompras, this._originalData.ImporteDtoComprasLinea, this._originalData.ImporteDtoCompras, 
					this._originalData.IdDepartamento, this._originalData.IdUsuarioSolicita, this._originalData.IdProyecto, 
					this._originalData.Bloqueado, this._originalData.IdSysContrato, this._originalData.IdSysPedido, 
					this._originalData.IdSysFactura, this._originalData.IdRepresentante, this._originalData.TipoComision, 
					this._originalData.ImporteComision, this._originalData.FactorComision, this._originalData.IdSysImportacion, 
					this._originalData.IdIncidencia, this._originalData.BaseImponibleEuro, this._originalData.ImporteTotalEuro, 
					this._originalData.ImporteIVAEuro, this._originalData.MuelleDescarga, this._originalData.GastosTransporte, 
					this._originalData.GastosSeguros, this._originalData.GastosFletes, this._originalData.PorcentajeGastosSeguros, 
					this._originalData.GastosAranceles, this._originalData.PorcentajeGastosAranceles, this._originalData.SujetoAranceles, 
					this._originalData.IdPaisProcedencia, this._originalData.IdTipoTratamiento, this._originalData.IdMonedaComision, 
					this._originalData.IdTipoTransaccion, this._originalData.SujetoRPAImport, this._originalData.SeguroTransporte, 
					this._originalData.IdSysAlbaranTransporte, this._originalData.IdPlan, this._originalData.IdTarifa, 
					this._originalData.BaseRetencion, this._originalData.BaseRetencionEuro, this._originalData.IdSerieAlbaranCompra, 
					this._originalData.Conductor, this._originalData.IdSysFacturaOriginal, this._originalData.TipoRectificativa, 
					this._originalData.IdDomicilioProcedencia, this._originalData.DireccionProcedencia, this._originalData.CodigoPostalProcedencia, 
					this._originalData.ProvinciaProcedencia, this._originalData.MunicipioProcedencia, this._originalData.IdPaisProcedencia2, 
					this._originalData.GastosVarios, this._originalData.CodigoPrecintoContainer, this._originalData.Procedencia, 
					this._originalData.IdSysConductor, this._originalData.MatriculaRemolque, this._originalData.CIFDNI, 
					this._originalData.Transportista, this._originalData.ValidarCentroProductivo, this._originalData.ImporteRetencion, 
					this._originalData.ImporteRetencionEuro, this._originalData.IdSysCentroProductivo);
			}
			
			// Without a snapshot, the result holds the entity's present values, not originals. The
			// cast assumes Clone yields an AlbaranCompra; any other runtime type would raise
			// InvalidCastException here.
			return (AlbaranCompra)this.Clone();
		}
		#endregion
		#endregion

		#endregion
	}
}
