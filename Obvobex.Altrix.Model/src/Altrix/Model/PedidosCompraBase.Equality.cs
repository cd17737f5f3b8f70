/*
 * Gives PedidosCompraBase its change tracking and value identity. HasDataChanged compares the live
 * entityData against the _originalData snapshot one field at a time, and GetOriginalEntity
 * rebuilds an entity from that snapshot. The two Equals overloads and GetHashCode define equality
 * and hashing over the current property values. The code here only reads entityData and
 * _originalData, which are state shared with the rest of the partial class. A field added to the
 * entity has to be added to each of the three field lists in this code to keep them consistent.
 */
using System;
using System.Runtime.CompilerServices;
using Obvobex.Altrix.Model;

using Nullas = System.Nullable<int>;

#pragma warning disable CS0108, CS0114
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Base clase for the 'PedidosCompra' entity.
    /// </summary>
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra
	{
        #region Public Methods

		
		/// <summary>
		/// Tells whether any field of entityData differs from the snapshot in _originalData taken
		/// when the entity was loaded. With no snapshot, before the first AcceptChanges, the entity
		/// counts as changed. A field added to the entity must also be added here, or changes to it
		/// will never be reported.
		/// </summary>
		public bool HasDataChanged()
		{
			// Each following line ORs one field comparison into changed_. Because ||
			// short-circuits, the remaining comparisons are skipped once a difference is found, so
			// reordering the lines changes only how much work is done, never the result.
			bool changed_ = false;
			// Has to stay ahead of the comparisons: every one of them reads _originalData, and
			// with a null snapshot the first would throw NullReferenceException instead of
			// returning.
			if (this._originalData == null)
				return true;
			// Fields compared with != use their type's operator. For a string this compares
			// contents, not references, and for a Nullable<T> the lifted operator gives false when
			// both sides are null and true when only one is. Nothing here trims or normalises
			// values, so a string that differs only in letter case or trailing spaces counts as
			// changed.
			changed_ = changed_ || (entityData.EjercicioPedido != this._originalData.EjercicioPedido);
			changed_ = changed_ || (entityData.IdPedido != this._originalData.IdPedido);
			changed_ = changed_ || (entityData.IdSysPedido != this._originalData.IdSysPedido);
			// Object.Equals returns true when both arguments are null and false when only one is;
			// otherwise it calls the first value's Equals. Value-typed fields are boxed on the way
			// in, so the comparison follows the type's Equals override rather than an == operator.
			changed_ = changed_ || (!Object.Equals(entityData.EjercicioContrato, _originalData.EjercicioContrato));
			changed_ = changed_ || (!Object.Equals(entityData.IdContrato, _originalData.IdContrato));
			changed_ = changed_ || (entityData.FechaPedido != this._originalData.FechaPedido);
			changed_ = changed_ || (entityData.IdProveedor != this._originalData.IdProveedor);
			changed_ = changed_ || (entityData.IdPedidoDelProveedor != this._originalData.IdPedidoDelProveedor);
			changed_ = changed_ || (entityData.NumLineas != this._originalData.NumLineas);
			changed_ = changed_ || (entityData.ObservacionesPedido != this._originalData.ObservacionesPedido);
			// Amounts are compared exactly, with no tolerance. Where the field is decimal, 10.0m
			// and 10.00m are equal because != compares numeric value, not scale. A difference in
			// the last digit, such as 10.00m against 10.01m, still counts as a change.
			changed_ = changed_ || (entityData.BaseImponible != this._originalData.BaseImponible);
			changed_ = changed_ || (entityData.ImporteTotal != this._originalData.ImporteTotal);
			changed_ = changed_ || (entityData.ImporteIVA != this._originalData.ImporteIVA);
			changed_ = changed_ || (entityData.ImporteDtoProntoPago != this._originalData.ImporteDtoProntoPago);
			changed_ = changed_ || (entityData.IdMoneda != this._originalData.IdMoneda);
			changed_ = changed_ || (!Object.Equals(entityData.TratamientoIVA, _originalData.TratamientoIVA));
			changed_ = changed_ || (entityData.DtoProntoPago != this._originalData.DtoProntoPago);
			changed_ = changed_ || (entityData.Direccion != this._originalData.Direccion);
			changed_ = changed_ || (entityData.CodigoPostal != this._originalData.CodigoPostal);
			changed_ = changed_ || (entityData.Provincia != this._originalData.Provincia);
			changed_ = changed_ || (entityData.Municipio != this._originalData.Municipio);
			changed_ = changed_ || (entityData.IdPais != this._originalData.IdPais);
			changed_ = changed_ || (entityData.IdFormaPago != this._originalData.IdFormaPago);
			changed_ = changed_ || (entityData.FormaPago != this._originalData.FormaPago);
			changed_ = changed_ || (!Object.Equals(entityData.NumeroPagos, _originalData.NumeroPagos));
			changed_ = changed_ || (!Object.Equals(entityData.DiasPrimerPago, _originalData.DiasPrimerPago));
			changed_ = changed_ || (!Object.Equals(entityData.DiasSiguientesPagos, _originalData.DiasSiguientesPagos));
			changed_ = changed_ || (!Object.Equals(entityData.DiaPago1, _originalData.DiaPago1));
			changed_ = changed_ || (!Object.Equals(entityData.DiaPago2, _originalData.DiaPago2));
			// The nullable date is checked in three parts. A null on exactly one side is a change,
			// two nulls are not, and with both present their .Value fields are compared. This
			// gives the same result as the lifted != of Nullable<T>, spelled out explicitly.
			changed_ = changed_ || (((entityData.InicioNoPago == null) != (this._originalData.InicioNoPago == null)) || ((entityData.InicioNoPago != null) && this._originalData.InicioNoPago != null	&& entityData.InicioNoPago.Value != this._originalData.InicioNoPago.Value));
			changed_ = changed_ || (((entityData.FinNoPago == null) != (this._originalData.FinNoPago == null)) || ((entityData.FinNoPago != null) && this._originalData.FinNoPago != null	&& entityData.FinNoPago.Value != this._originalData.FinNoPago.Value));
			changed_ = changed_ || (entityData.TipoPortes != this._originalData.TipoPortes);
			changed_ = changed_ || (entityData.IdIncoterm != this._originalData.IdIncoterm);
			changed_ = changed_ || (entityData.MunicipioIncoterm != this._originalData.MunicipioIncoterm);
			changed_ = changed_ || (!Object.Equals(entityData.VencimientoNatural, _originalData.VencimientoNatural));
			changed_ = changed_ || (entityData.ObservacionesFactura != this._originalData.ObservacionesFactura);
			changed_ = changed_ || (!Object.Equals(entityData.EstadoPedido, _originalData.EstadoPedido));
			changed_ = changed_ || (entityData.IdTransportista != this._originalData.IdTransportista);
			// Same three-part null handling as InicioNoPago. Where this is a DateTime?, != on the
			// values compares ticks, so a difference of a single tick counts as a change while the
			// Kind of the two dates is ignored.
			changed_ = changed_ || (((entityData.FechaEntrega == null) != (this._originalData.FechaEntrega == null)) || ((entityData.FechaEntrega != null) && this._originalData.FechaEntrega != null	&& entityData.FechaEntrega.Value != this._originalData.FechaEntrega.Value));
			changed_ = changed_ || (entityData.ImporteTransporte != this._originalData.ImporteTransporte);
			changed_ = changed_ || (entityData.IdBanco != this._originalData.IdBanco);
			changed_ = changed_ || (entityData.IdOficinaBanco != this._originalData.IdOficinaBanco);
			changed_ = changed_ || (entityData.DC != this._originalData.DC);
			changed_ = changed_ || (entityData.CCC != this._originalData.CCC);
			changed_ = changed_ || (entityData.IBAN != this._originalData.IBAN);
			changed_ = changed_ || (entityData.ObservacionesAlbaran != this._originalData.ObservacionesAlbaran);
			changed_ = changed_ || (entityData.TipoExpedicion != this._originalData.TipoExpedicion);
			changed_ = changed_ || (entityData.FactorCambioDivisas != this._originalData.FactorCambioDivisas);
			changed_ = changed_ || (!Object.Equals(entityData.ContarPago, _originalData.ContarPago));
			changed_ = changed_ || (entityData.ObservacionesExpedicion != this._originalData.ObservacionesExpedicion);
			changed_ = changed_ || (entityData.DireccionEnvio != this._originalData.DireccionEnvio);
			changed_ = changed_ || (entityData.CodigoPostalEnvio != this._originalData.CodigoPostalEnvio);
			changed_ = changed_ || (entityData.ProvinciaEnvio != this._originalData.ProvinciaEnvio);
			changed_ = changed_ || (entityData.MunicipioEnvio != this._originalData.MunicipioEnvio);
			changed_ = changed_ || (entityData.IdPaisEnvio != this._originalData.IdPaisEnvio);
			changed_ = changed_ || (!Object.Equals(entityData.IdContacto, _originalData.IdContacto));
			changed_ = changed_ || (!Object.Equals(entityData.IdCheckList, _originalData.IdCheckList));
			changed_ = changed_ || (!Object.Equals(entityData.IdDomicilioEnvio, _originalData.IdDomicilioEnvio));
			changed_ = changed_ || (entityData.DtoCompras != this._originalData.DtoCompras);
			changed_ = changed_ || (entityData.ImporteDtoComprasLinea != this._originalData.ImporteDtoComprasLinea);
			changed_ = changed_ || (entityData.ImporteDtoCompras != this._originalData.ImporteDtoCompras);
			changed_ = changed_ || (entityData.IdDepartamento != this._originalData.IdDepartamento);
			changed_ = changed_ || (entityData.IdUsuarioSolicita != this._originalData.IdUsuarioSolicita);
			changed_ = changed_ || (entityData.IdProyecto != this._originalData.IdProyecto);
			changed_ = changed_ || (!Object.Equals(entityData.Bloqueado, _originalData.Bloqueado));
			changed_ = changed_ || (!Object.Equals(entityData.IdSysContrato, _originalData.IdSysContrato));
			changed_ = changed_ || (entityData.IdRepresentante != this._originalData.IdRepresentante);
			changed_ = changed_ || (!Object.Equals(entityData.TipoComision, _originalData.TipoComision));
			changed_ = changed_ || (entityData.ImporteComision != this._originalData.ImporteComision);
			changed_ = changed_ || (entityData.FactorComision != this._originalData.FactorComision);
			changed_ = changed_ || (!Object.Equals(entityData.IdSysImportacion, _originalData.IdSysImportacion));
			changed_ = changed_ || (entityData.GastosTransporte != this._originalData.GastosTransporte);
			changed_ = changed_ || (entityData.GastosFletes != this._originalData.GastosFletes);
			changed_ = changed_ || (entityData.GastosSeguros != this._originalData.GastosSeguros);
			changed_ = changed_ || (entityData.PorcentajeGastosSeguros != this._originalData.PorcentajeGastosSeguros);
			changed_ = changed_ || (entityData.GastosAranceles != this._originalData.GastosAranceles);
			changed_ = changed_ || (entityData.PorcentajeGastosAranceles != this._originalData.PorcentajeGastosAranceles);
			changed_ = changed_ || (!Object.Equals(entityData.SujetoAranceles, _originalData.SujetoAranceles));
			changed_ = changed_ || (entityData.IdContratoDelProveedor != this._originalData.IdContratoDelProveedor);
			changed_ = changed_ || (entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo);
			changed_ = changed_ || (!Object.Equals(entityData.IdIncidencia, _originalData.IdIncidencia));
			changed_ = changed_ || (entityData.IdPaisProcedencia != this._originalData.IdPaisProcedencia);
			changed_ = changed_ || (!Object.Equals(entityData.IdTipoTratamiento, _originalData.IdTipoTratamiento));
			changed_ = changed_ || (entityData.IdResponsableAprobacion != this._originalData.IdResponsableAprobacion);
			changed_ = changed_ || (((entityData.FechaAprobacion == null) != (this._originalData.FechaAprobacion == null)) || ((entityData.FechaAprobacion != null) && this._originalData.FechaAprobacion != null	&& entityData.FechaAprobacion.Value != this._originalData.FechaAprobacion.Value));
			changed_ = changed_ || (entityData.IdOfertaDelProveedor != this._originalData.IdOfertaDelProveedor);
			changed_ = changed_ || (!Object.Equals(entityData.EstadoAutorizacion, _originalData.EstadoAutorizacion));
			changed_ = changed_ || (entityData.IdResponsableAutorizacion != this._originalData.IdResponsableAutorizacion);
			changed_ = changed_ || (((entityData.FechaAutorizacion == null) != (this._originalData.FechaAutorizacion == null)) || ((entityData.FechaAutorizacion != null) && this._originalData.FechaAutorizacion != null	&& entityData.FechaAutorizacion.Value != this._originalData.FechaAutorizacion.Value));
			changed_ = changed_ || (!Object.Equals(entityData.IdSysStamp, _originalData.IdSysStamp));
			changed_ = changed_ || (entityData.IdMonedaComision != this._originalData.IdMonedaComision);
			changed_ = changed_ || (!Object.Equals(entityData.IdTipoTransaccion, _originalData.IdTipoTransaccion));
			changed_ = changed_ || (!Object.Equals(entityData.SujetoRPAImport, _originalData.SujetoRPAImport));
			changed_ = changed_ || (!Object.Equals(entityData.SeguroTransporte, _originalData.SeguroTransporte));
			changed_ = changed_ || (!Object.Equals(entityData.IdPlan, _originalData.IdPlan));
			changed_ = changed_ || (!Object.Equals(entityData.IdTarifa, _originalData.IdTarifa));
			changed_ = changed_ || (entityData.IdSeriePedidosCompra != this._originalData.IdSeriePedidosCompra);
			changed_ = changed_ || (!Object.Equals(entityData.IdSysFacturaOriginal, _originalData.IdSysFacturaOriginal));
			changed_ = changed_ || (!Object.Equals(entityData.TipoRectificativa, _originalData.TipoRectificativa));
			changed_ = changed_ || (!Object.Equals(entityData.IdDomicilioProcedencia, _originalData.IdDomicilioProcedencia));
			changed_ = changed_ || (entityData.DireccionProcedencia != this._originalData.DireccionProcedencia);
			changed_ = changed_ || (entityData.CodigoPostalProcedencia != this._originalData.CodigoPostalProcedencia);
			changed_ = changed_ || (entityData.ProvinciaProcedencia != this._originalData.ProvinciaProcedencia);
			changed_ = changed_ || (entityData.MunicipioProcedencia != this._originalData.MunicipioProcedencia);
			changed_ = changed_ || (entityData.IdPaisProcedencia2 != this._originalData.IdPaisProcedencia2);
			changed_ = changed_ || (entityData.GastosVarios != this._originalData.GastosVarios);
			changed_ = changed_ || (!Object.Equals(entityData.ValidarCentroProductivo, _originalData.ValidarCentroProductivo));
			changed_ = changed_ || (entityData.DdsImp != this._originalData.DdsImp);
			changed_ = changed_ || (entityData.CodigoVerificacion != this._originalData.CodigoVerificacion);
			changed_ = changed_ || (!Object.Equals(entityData.IdSysCentroProductivo, _originalData.IdSysCentroProductivo));
			changed_ = changed_ || (!Object.Equals(entityData.ConformeEUDR, _originalData.ConformeEUDR));
			// The comparison is against stored values, not a dirty flag. Setting FechaPedido to a
			// new date and then back to its loaded value leaves it equal to the snapshot, so with
			// every other field unchanged the method returns false.
			return changed_;
		}
		
    	/// <summary>
		/// Return a clone of the current entity with its original data.
		/// </summary>
		public PedidosCompra GetOriginalEntity()
		{
		    // With a snapshot, a new entity is built through CreatePedidosCompra from the
		    // snapshot's values, passed by position in the factory's parameter order. A parameter
		    // inserted there must be inserted at the same position here, since a misplaced
		    // argument next to one of the same type would compile and silently swap values.
		    // Without a snapshot it falls back to Clone(), so the result carries the current
		    // values; the cast throws InvalidCastException if Clone returns something that is not
		    // a PedidosCompra.
		    return (this._originalData != null) ? CreatePedidosCompra(_originalData.EjercicioPedido, _originalData.IdPedido, _originalData.IdSysPedido, _originalData.EjercicioContrato, _originalData.IdContrato, _originalData.FechaPedido, _originalData.IdProveedor, _originalData.IdPedidoDelProveedor, _originalData.NumLineas, _originalData.ObservacionesPedido, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.ImporteDtoProntoPago, _originalData.IdMoneda, _originalData.TratamientoIVA, _originalData.DtoProntoPago, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Provincia, _originalData.Municipio, _originalData.IdPais, _originalData.IdFormaPago, _originalData.FormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.TipoPortes, _originalData.IdIncoterm, _originalData.MunicipioIncoterm, _originalData.VencimientoNatural, _originalData.ObservacionesFactura, _originalData.EstadoPedido, _originalData.IdTransportista, _originalData.FechaEntrega, _originalData.ImporteTransporte, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IBAN, _originalData.ObservacionesAlbaran, _originalData.TipoExpedicion, _originalData.FactorCambioDivisas, _originalData.ContarPago, _originalData.ObservacionesExpedicion, _originalData.DireccionEnvio, _originalData.CodigoPostalEnvio, _originalData.ProvinciaEnvio, _originalData.MunicipioEnvio, _originalData.IdPaisEnvio, _originalData.IdContacto, _originalData.IdCheckList, _originalData.IdDomicilioEnvio, _originalData.DtoCompras, _originalData.ImporteDtoComprasLinea, _originalData.ImporteDtoCompras, _originalData.IdDepartamento, _originalData.IdUsuarioSolicita, _originalData.IdProyecto, _originalData.Bloqueado, _originalData.IdSysContrato, _originalData.IdRepresentante, _originalData.TipoComision, _originalData.ImporteComision, _originalData.FactorComision, _originalData.IdSysImportacion, _originalData.GastosTransporte, _originalData.GastosFletes, _originalData.GastosSeguros, _originalData.PorcentajeGastosSeguros, _originalData.GastosAranceles, _originalData.PorcentajeGastosAranceles, _originalData.SujetoAranceles, _originalData.IdContratoDelProveedor, _originalData.MatriculaVehiculo, _originalData.IdIncidencia, _originalData.IdPaisProcedencia, _originalData.IdTipoTratamiento, _originalData.IdResponsableAprobacion, _originalData.FechaAprobacion, _originalData.IdOfertaDelProveedor, _originalData.EstadoAutorizacion, _originalData.IdResponsableAutorizacion, _originalData.FechaAutorizacion, _originalData.IdMonedaComision, _originalData.IdTipoTransaccion, _originalData.SujetoRPAImport, _originalData.SeguroTransporte, _originalData.IdPlan, _originalData.IdTarifa, _originalData.IdSeriePedidosCompra, _originalData.IdSysFacturaOriginal, _originalData.TipoRectificativa, _originalData.IdDomicilioProcedencia, _originalData.DireccionProcedencia, _originalData.CodigoPostalProcedencia, _originalData.ProvinciaProcedencia, _originalData.MunicipioProcedencia, _originalData.IdPaisProcedencia2, _originalData.GastosVarios, _originalData.ValidarCentroProductivo, _originalData.DdsImp, _originalData.CodigoVerificacion, _originalData.IdSysCentroProductivo, _originalData.ConformeEUDR) : (PedidosCompra) Clone();
		}
		
        /// <summary>
        /// null, DBNull.Value and any object that is not a PedidosCompraBase all return false. An
        /// instance of any subclass passes the is test and is handed to ValueEquals with this as
        /// the first argument.
        /// </summary>
        public override bool Equals(object Object1)
		{
		    if (Object1 != null && Object1 != DBNull.Value && Object1 is PedidosCompraBase)
				return ValueEquals(this, (PedidosCompraBase)Object1);
				
			// Reached for null, DBNull.Value and arguments of any other type, so this overload
			// returns false on such input instead of throwing.
			return false;
		}
		
		/// <summary>
		/// Combines one hash per property with XOR, starting from 0. XOR ignores order and cancels
		/// repeats: if Direccion and DireccionEnvio both hold "X", their two contributions XOR to 0
		/// and drop out, and swapping values between two such fields leaves the hash unchanged. The
		/// result depends on mutable properties, so changing one while the entity is a Dictionary
		/// key or a HashSet member leaves it in the wrong bucket and later lookups miss it.
		/// </summary>
		public override int GetHashCode()
		{
			int hash_ = 0;
			hash_ = hash_ ^ this.EjercicioPedido.GetHashCode();
			// Nullable and reference properties are hashed through their text, with null mapped to
			// "". A null and a value whose ToString is empty therefore contribute alike. Where the
			// property is a string, string hash codes can differ between processes on .NET Core
			// and later, so the resulting hash should not be persisted.
			hash_ = hash_ ^ (IdPedido == null ? "" : IdPedido.ToString()).GetHashCode();
			hash_ = hash_ ^ this.IdSysPedido.GetHashCode();
			hash_ = hash_ ^ (EjercicioContrato == null ? "" : EjercicioContrato.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdContrato == null ? "" : IdContrato.ToString()).GetHashCode();
			hash_ = hash_ ^ this.FechaPedido.GetHashCode();
			hash_ = hash_ ^ (IdProveedor == null ? "" : IdProveedor.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdPedidoDelProveedor == null ? "" : IdPedidoDelProveedor.ToString()).GetHashCode();
			hash_ = hash_ ^ this.NumLineas.GetHashCode();
			hash_ = hash_ ^ (ObservacionesPedido == null ? "" : ObservacionesPedido.ToString()).GetHashCode();
			hash_ = hash_ ^ this.BaseImponible.GetHashCode();
			hash_ = hash_ ^ this.ImporteTotal.GetHashCode();
			hash_ = hash_ ^ this.ImporteIVA.GetHashCode();
			hash_ = hash_ ^ this.ImporteDtoProntoPago.GetHashCode();
			hash_ = hash_ ^ (IdMoneda == null ? "" : IdMoneda.ToString()).GetHashCode();
			// Where a property is Nullable<T>, GetHashCode on a null value returns 0 instead of
			// throwing, so these direct calls need no null check; a null then leaves hash_
			// unchanged.
			hash_ = hash_ ^ this.TratamientoIVA.GetHashCode();
			hash_ = hash_ ^ this.DtoProntoPago.GetHashCode();
			hash_ = hash_ ^ (Direccion == null ? "" : Direccion.ToString()).GetHashCode();
			hash_ = hash_ ^ (CodigoPostal == null ? "" : CodigoPostal.ToString()).GetHashCode();
			hash_ = hash_ ^ (Provincia == null ? "" : Provincia.ToString()).GetHashCode();
			hash_ = hash_ ^ (Municipio == null ? "" : Municipio.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdPais == null ? "" : IdPais.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdFormaPago == null ? "" : IdFormaPago.ToString()).GetHashCode();
			hash_ = hash_ ^ (FormaPago == null ? "" : FormaPago.ToString()).GetHashCode();
			hash_ = hash_ ^ (NumeroPagos == null ? "" : NumeroPagos.ToString()).GetHashCode();
			hash_ = hash_ ^ (DiasPrimerPago == null ? "" : DiasPrimerPago.ToString()).GetHashCode();
			hash_ = hash_ ^ (DiasSiguientesPagos == null ? "" : DiasSiguientesPagos.ToString()).GetHashCode();
			hash_ = hash_ ^ (DiaPago1 == null ? "" : DiaPago1.ToString()).GetHashCode();
			hash_ = hash_ ^ (DiaPago2 == null ? "" : DiaPago2.ToString()).GetHashCode();
			// Where InicioNoPago is a DateTime?, its ToString uses the current culture and a
			// default format without fractions of a second. Two dates that differ only in
			// milliseconds produce the same text and the same contribution, and a change of
			// culture between calls changes the hash of an unchanged entity.
			hash_ = hash_ ^ (InicioNoPago == null ? "" : InicioNoPago.ToString()).GetHashCode();
			hash_ = hash_ ^ (FinNoPago == null ? "" : FinNoPago.ToString()).GetHashCode();
			hash_ = hash_ ^ (TipoPortes == null ? "" : TipoPortes.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdIncoterm == null ? "" : IdIncoterm.ToString()).GetHashCode();
			hash_ = hash_ ^ (MunicipioIncoterm == null ? "" : MunicipioIncoterm.ToString()).GetHashCode();
			hash_ = hash_ ^ this.VencimientoNatural.GetHashCode();
			hash_ = hash_ ^ (ObservacionesFactura == null ? "" : ObservacionesFactura.ToString()).GetHashCode();
			hash_ = hash_ ^ this.EstadoPedido.GetHashCode();
			hash_ = hash_ ^ (IdTransportista == null ? "" : IdTransportista.ToString()).GetHashCode();
			hash_ = hash_ ^ (FechaEntrega == null ? "" : FechaEntrega.ToString()).GetHashCode();
			hash_ = hash_ ^ this.ImporteTransporte.GetHashCode();
			hash_ = hash_ ^ (IdBanco == null ? "" : IdBanco.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdOficinaBanco == null ? "" : IdOficinaBanco.ToString()).GetHashCode();
			hash_ = hash_ ^ (DC == null ? "" : DC.ToString()).GetHashCode();
			hash_ = hash_ ^ (CCC == null ? "" : CCC.ToString()).GetHashCode();
			hash_ = hash_ ^ (IBAN == null ? "" : IBAN.ToString()).GetHashCode();
			hash_ = hash_ ^ (ObservacionesAlbaran == null ? "" : ObservacionesAlbaran.ToString()).GetHashCode();
			hash_ = hash_ ^ (TipoExpedicion == null ? "" : TipoExpedicion.ToString()).GetHashCode();
			hash_ = hash_ ^ this.FactorCambioDivisas.GetHashCode();
			hash_ = hash_ ^ this.ContarPago.GetHashCode();
			hash_ = hash_ ^ (ObservacionesExpedicion == null ? "" : ObservacionesExpedicion.ToString()).GetHashCode();
			hash_ = hash_ ^ (DireccionEnvio == null ? "" : DireccionEnvio.ToString()).GetHashCode();
			hash_ = hash_ ^ (CodigoPostalEnvio == null ? "" : CodigoPostalEnvio.ToString()).GetHashCode();
			hash_ = hash_ ^ (ProvinciaEnvio == null ? "" : ProvinciaEnvio.ToString()).GetHashCode();
			hash_ = hash_ ^ (MunicipioEnvio == null ? "" : MunicipioEnvio.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdPaisEnvio == null ? "" : IdPaisEnvio.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdContacto == null ? "" : IdContacto.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdCheckList == null ? "" : IdCheckList.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdDomicilioEnvio == null ? "" : IdDomicilioEnvio.ToString()).GetHashCode();
			hash_ = hash_ ^ this.DtoCompras.GetHashCode();
			hash_ = hash_ ^ this.ImporteDtoComprasLinea.GetHashCode();
			hash_ = hash_ ^ this.ImporteDtoCompras.GetHashCode();
			hash_ = hash_ ^ (IdDepartamento == null ? "" : IdDepartamento.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdUsuarioSolicita == null ? "" : IdUsuarioSolicita.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdProyecto == null ? "" : IdProyecto.ToString()).GetHashCode();
			hash_ = hash_ ^ this.Bloqueado.GetHashCode();
			hash_ = hash_ ^ (IdSysContrato == null ? "" : IdSysContrato.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdRepresentante == null ? "" : IdRepresentante.ToString()).GetHashCode();
			hash_ = hash_ ^ this.TipoComision.GetHashCode();
			hash_ = hash_ ^ this.ImporteComision.GetHashCode();
			hash_ = hash_ ^ this.FactorComision.GetHashCode();
			hash_ = hash_ ^ (IdSysImportacion == null ? "" : IdSysImportacion.ToString()).GetHashCode();
			hash_ = hash_ ^ this.GastosTransporte.GetHashCode();
			hash_ = hash_ ^ this.GastosFletes.GetHashCode();
			hash_ = hash_ ^ this.GastosSeguros.GetHashCode();
			hash_ = hash_ ^ this.PorcentajeGastosSeguros.GetHashCode();
			hash_ = hash_ ^ this.GastosAranceles.GetHashCode();
			hash_ = hash_ ^ this.PorcentajeGastosAranceles.GetHashCode();
			hash_ = hash_ ^ this.SujetoAranceles.GetHashCode();
			hash_ = hash_ ^ (IdContratoDelProveedor == null ? "" : IdContratoDelProveedor.ToString()).GetHashCode();
			hash_ = hash_ ^ (MatriculaVehiculo == null ? "" : MatriculaVehiculo.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdIncidencia == null ? "" : IdIncidencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdPaisProcedencia == null ? "" : IdPaisProcedencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdTipoTratamiento == null ? "" : IdTipoTratamiento.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdResponsableAprobacion == null ? "" : IdResponsableAprobacion.ToString()).GetHashCode();
			hash_ = hash_ ^ (FechaAprobacion == null ? "" : FechaAprobacion.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdOfertaDelProveedor == null ? "" : IdOfertaDelProveedor.ToString()).GetHashCode();
			hash_ = hash_ ^ this.EstadoAutorizacion.GetHashCode();
			hash_ = hash_ ^ (IdResponsableAutorizacion == null ? "" : IdResponsableAutorizacion.ToString()).GetHashCode();
			hash_ = hash_ ^ (FechaAutorizacion == null ? "" : FechaAutorizacion.ToString()).GetHashCode();
			// Unlike its neighbours, this property is hashed directly rather than through its
			// text. A null contributes 0, which leaves hash_ as it was because x ^ 0 equals x.
			hash_ = hash_ ^ (IdSysStamp == null ? 0 : IdSysStamp.GetHashCode());
			hash_ = hash_ ^ (IdMonedaComision == null ? "" : IdMonedaComision.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdTipoTransaccion == null ? "" : IdTipoTransaccion.ToString()).GetHashCode();
			hash_ = hash_ ^ this.SujetoRPAImport.GetHashCode();
			hash_ = hash_ ^ this.SeguroTransporte.GetHashCode();
			hash_ = hash_ ^ (IdPlan == null ? "" : IdPlan.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdTarifa == null ? "" : IdTarifa.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdSeriePedidosCompra == null ? "" : IdSeriePedidosCompra.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdSysFacturaOriginal == null ? "" : IdSysFacturaOriginal.ToString()).GetHashCode();
			hash_ = hash_ ^ this.TipoRectificativa.GetHashCode();
			hash_ = hash_ ^ (IdDomicilioProcedencia == null ? "" : IdDomicilioProcedencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (DireccionProcedencia == null ? "" : DireccionProcedencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (CodigoPostalProcedencia == null ? "" : CodigoPostalProcedencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (ProvinciaProcedencia == null ? "" : ProvinciaProcedencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (MunicipioProcedencia == null ? "" : MunicipioProcedencia.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdPaisProcedencia2 == null ? "" : IdPaisProcedencia2.ToString()).GetHashCode();
			hash_ = hash_ ^ this.GastosVarios.GetHashCode();
			hash_ = hash_ ^ (ValidarCentroProductivo == null ? "" : ValidarCentroProductivo.ToString()).GetHashCode();
			hash_ = hash_ ^ (DdsImp == null ? "" : DdsImp.ToString()).GetHashCode();
			hash_ = hash_ ^ (CodigoVerificacion == null ? "" : CodigoVerificacion.ToString()).GetHashCode();
			hash_ = hash_ ^ (IdSysCentroProductivo == null ? "" : IdSysCentroProductivo.ToString()).GetHashCode();
			hash_ = hash_ ^ this.ConformeEUDR.GetHashCode();
			// Recomputed on every call and never cached, so the value reflects the properties at
			// the moment of the call.
			return hash_;
		}
		
		/// <summary>
		/// Chosen at compile time when the argument's static type is PedidosCompraBase or a
		/// subclass, which skips the type test and cast of Equals(object). Both overloads end in
		/// the same ValueEquals(this, argument) call, so they agree for any PedidosCompraBase
		/// unless a subclass overrides this virtual one.
		/// </summary>
		public virtual bool Equals(PedidosCompraBase toObject)
		{
			// A null argument returns false here, so this overload never passes a null second
			// argument to ValueEquals.
			if (toObject == null)
				return false;
				
		    return ValueEquals(this, toObject);
		}
				
		#endregion      
	}	
}
#pragma warning restore CS0108, CS0114
