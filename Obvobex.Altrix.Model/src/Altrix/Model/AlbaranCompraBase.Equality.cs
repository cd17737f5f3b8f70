/*
 * Gives purchase delivery notes a value-based hash and a typed equality check that agree with each
 * other. GetHashCode folds one hash per property into a single int with XOR.
 * Equals(AlbaranCompraBase) turns a null argument into false and hands both notes to the static
 * ValueEquals, which checks the same properties one by one. The two methods walk the same list of
 * properties. Two notes that ValueEquals reports as equal therefore give equal per-field hashes
 * and the same combined value, which any hash-based lookup pairing the two depends on.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	///-----------------------------------------------------------
	/// <summary>Clase base de transferencia para la entidad </summary>
	///-----------------------------------------------------------
	public abstract partial class AlbaranCompraBase : global::Obvobex.Altrix.Model.EntityBase, global::Obvobex.Altrix.Model.IAlbaranCompra
	{
		#region GetHashCode()

		///-----------------------------------------------------------
		/// <summary>Generador de una clave de hash.</summary>
		///-----------------------------------------------------------
		public override int GetHashCode()
		{
			// XOR makes the result independent of the order of the terms. Two equal terms cancel
			// to zero. Swapping values between two fields of the same kind, such as Direccion "A"
			// with DireccionEnvio "B" against the reverse, gives the same hash, a collision that
			// equality still resolves. A null reference field hashes as string.Empty, a null
			// IdSysStamp adds 0, plain value fields use their own GetHashCode, and nullable value
			// fields go through their ToString text. String hashes are not guaranteed stable
			// across processes, so this value should not be stored. Changing any property of a
			// note that is a key in a hashed collection changes its hash.
			int hash =
				this.EjercicioAlbaran.GetHashCode()
				^ (this.IdAlbaran == null?string.Empty : this.IdAlbaran .ToString()).GetHashCode()
				^ this.IdSysAlbaran.GetHashCode()
				^ (this.EjercicioContrato == null?string.Empty : this.EjercicioContrato.ToString()).GetHashCode()
				^ (this.IdContrato == null?string.Empty : this.IdContrato .ToString()).GetHashCode()
				^ (this.EjercicioPedido == null?string.Empty : this.EjercicioPedido.ToString()).GetHashCode()
				^ (this.IdPedido == null?string.Empty : this.IdPedido .ToString()).GetHashCode()
				^ (this.EjercicioFactura == null?string.Empty : this.EjercicioFactura.ToString()).GetHashCode()
				^ (this.IdFactura == null?string.Empty : this.IdFactura .ToString()).GetHashCode()
				^ this.FechaAlbaran.GetHashCode()
				^ this.EstadoAlbaranCompra.GetHashCode()
				^ (this.IdProveedor == null?string.Empty : this.IdProveedor .ToString()).GetHashCode()
				^ (this.IdAlbaranDelProveedor == null?string.Empty : this.IdAlbaranDelProveedor .ToString()).GetHashCode()
				^ this.NumLineas.GetHashCode()
				^ (this.ObservacionesAlbaran == null?string.Empty : this.ObservacionesAlbaran .ToString()).GetHashCode()
				^ this.BaseImponible.GetHashCode()
				^ this.ImporteTotal.GetHashCode()
				^ this.ImporteIVA.GetHashCode()
				^ this.ImporteDtoProntoPago.GetHashCode()
				^ (this.IdMoneda == null?string.Empty : this.IdMoneda .ToString()).GetHashCode()
				^ this.TratamientoIVA.GetHashCode()
				^ this.DtoProntoPago.GetHashCode()
				^ (this.Direccion == null?string.Empty : this.Direccion .ToString()).GetHashCode()
				^ (this.CodigoPostal == null?string.Empty : this.CodigoPostal .ToString()).GetHashCode()
				^ (this.Provincia == null?string.Empty : this.Provincia .ToString()).GetHashCode()
				^ (this.Municipio == null?string.Empty : this.Municipio .ToString()).GetHashCode()
				^ (this.IdPais == null?string.Empty : this.IdPais .ToString()).GetHashCode()
				^ (this.IdFormaPago == null?string.Empty : this.IdFormaPago .ToString()).GetHashCode()
				^ (this.FormaPago == null?string.Empty : this.FormaPago .ToString()).GetHashCode()
				^ (this.NumeroPagos == null?string.Empty : this.NumeroPagos.ToString()).GetHashCode()
				^ (this.DiasPrimerPago == null?string.Empty : this.DiasPrimerPago.ToString()).GetHashCode()
				^ (this.DiasSiguientesPagos == null?string.Empty : this.DiasSiguientesPagos.ToString()).GetHashCode()
				^ (this.DiaPago1 == null?string.Empty : this.DiaPago1.ToString()).GetHashCode()
				^ (this.DiaPago2 == null?string.Empty : this.DiaPago2.ToString()).GetHashCode()
				^ (this.InicioNoPago == null?string.Empty : this.InicioNoPago.ToString()).GetHashCode()
				^ (this.FinNoPago == null?string.Empty : this.FinNoPago.ToString()).GetHashCode()
				^ (this.TipoPortes == null?string.Empty : this.TipoPortes .ToString()).GetHashCode()
				^ (this.IdIncoterm == null?string.Empty : this.IdIncoterm .ToString()).GetHashCode()
				^ (this.MunicipioIncoterm == null?string.Empty : this.MunicipioIncoterm .ToString()).GetHashCode()
				^ this.VencimientoNatural.GetHashCode()
				^ (this.ObservacionesFactura == null?string.Empty : this.ObservacionesFactura .ToString()).GetHashCode()
				^ (this.IdTransportista == null?string.Empty : this.IdTransportista .ToString()).GetHashCode()
				^ this.ImporteTransporte.GetHashCode()
				^ (this.IdBanco == null?string.Empty : this.IdBanco .ToString()).GetHashCode()
				^ (this.IdOficinaBanco == null?string.Empty : this.IdOficinaBanco .ToString()).GetHashCode()
				^ (this.DC == null?string.Empty : this.DC .ToString()).GetHashCode()
				^ (this.CCC == null?string.Empty : this.CCC .ToString()).GetHashCode()
				^ (this.IBAN == null?string.Empty : this.IBAN .ToString()).GetHashCode()
				^ (this.TipoExpedicion == null?string.Empty : this.TipoExpedicion .ToString()).GetHashCode()
				^ (this.FechaHoraDescarga == null?string.Empty : this.FechaHoraDescarga.ToString()).GetHashCode()
				^ (this.ObservacionesExpedicion == null?string.Empty : this.ObservacionesExpedicion .ToString()).GetHashCode()
				^ (this.MatriculaVehiculo == null?string.Empty : this.MatriculaVehiculo .ToString()).GetHashCode()
				^ (this.HoraLlegadaVehiculo == null?string.Empty : this.HoraLlegadaVehiculo.ToString()).GetHashCode()
				^ (this.HoraSalidaVehiculo == null?string.Empty : this.HoraSalidaVehiculo.ToString()).GetHashCode()
				^ this.FactorCambioDivisas.GetHashCode()
				^ this.MantenerCambioDivisa.GetHashCode()
				^ (this.DireccionEnvio == null?string.Empty : this.DireccionEnvio .ToString()).GetHashCode()
				^ (this.CodigoPostalEnvio == null?string.Empty : this.CodigoPostalEnvio .ToString()).GetHashCode()
				^ (this.ProvinciaEnvio == null?string.Empty : this.ProvinciaEnvio .ToString()).GetHashCode()
				^ (this.MunicipioEnvio == null?string.Empty : this.MunicipioEnvio .ToString()).GetHashCode()
				^ (this.IdPaisEnvio == null?string.Empty : this.IdPaisEnvio .ToString()).GetHashCode()
				^ (this.IdCheckList == null?string.Empty : this.IdCheckList.ToString()).GetHashCode()
				^ (this.IdDomicilioEnvio == null?string.Empty : this.IdDomicilioEnvio.ToString()).GetHashCode()
				^ (this.IdResponsableDescarga == null?string.Empty : this.IdResponsableDescarga .ToString()).GetHashCode()
				^ this.DtoCompras.GetHashCode()
				^ this.ImporteDtoComprasLinea.GetHashCode()
				^ this.ImporteDtoCompras.GetHashCode()
				^ (this.IdDepartamento == null?string.Empty : this.IdDepartamento .ToString()).GetHashCode()
				^ (this.IdUsuarioSolicita == null?string.Empty : this.IdUsuarioSolicita .ToString()).GetHashCode()
				^ (this.IdProyecto == null?string.Empty : this.IdProyecto .ToString()).GetHashCode()
				^ this.Bloqueado.GetHashCode()
				^ (this.IdSysContrato == null?string.Empty : this.IdSysContrato.ToString()).GetHashCode()
				^ (this.IdSysPedido == null?string.Empty : this.IdSysPedido.ToString()).GetHashCode()
				^ (this.IdSysFactura == null?string.Empty : this.IdSysFactura.ToString()).GetHashCode()
				^ (this.IdRepresentante == null?string.Empty : this.IdRepresentante .ToString()).GetHashCode()
				^ this.TipoComision.GetHashCode()
				^ this.ImporteComision.GetHashCode()
				^ this.FactorComision.GetHashCode()
				^ (this.IdSysImportacion == null?string.Empty : this.IdSysImportacion.ToString()).GetHashCode()
				^ (this.IdIncidencia == null?string.Empty : this.IdIncidencia.ToString()).GetHashCode()
				^ this.BaseImponibleEuro.GetHashCode()
				^ this.ImporteTotalEuro.GetHashCode()
				^ this.ImporteIVAEuro.GetHashCode()
				^ (this.MuelleDescarga == null?string.Empty : this.MuelleDescarga .ToString()).GetHashCode()
				^ this.GastosTransporte.GetHashCode()
				^ this.GastosSeguros.GetHashCode()
				^ this.GastosFletes.GetHashCode()
				^ this.PorcentajeGastosSeguros.GetHashCode()
				^ this.GastosAranceles.GetHashCode()
				^ this.PorcentajeGastosAranceles.GetHashCode()
				^ this.SujetoAranceles.GetHashCode()
				^ (this.IdPaisProcedencia == null?string.Empty : this.IdPaisProcedencia .ToString()).GetHashCode()
				^ (this.IdTipoTratamiento == null?string.Empty : this.IdTipoTratamiento.ToString()).GetHashCode()
				^ (this.IdMonedaComision == null?string.Empty : this.IdMonedaComision .ToString()).GetHashCode()
				^ (this.IdTipoTransaccion == null?string.Empty : this.IdTipoTransaccion.ToString()).GetHashCode()
				^ this.SujetoRPAImport.GetHashCode()
				^ this.SeguroTransporte.GetHashCode()
				^ (this.IdSysAlbaranTransporte == null?string.Empty : this.IdSysAlbaranTransporte.ToString()).GetHashCode()
				^ (this.IdPlan == null?string.Empty : this.IdPlan.ToString()).GetHashCode()
				^ (this.IdTarifa == null?string.Empty : this.IdTarifa.ToString()).GetHashCode()
				^ this.BaseRetencion.GetHashCode()
				^ this.BaseRetencionEuro.GetHashCode()
				^ (this.IdSerieAlbaranCompra == null?string.Empty : this.IdSerieAlbaranCompra .ToString()).GetHashCode()
				^ (this.IdSysStamp == null ? 0 : this.IdSysStamp.GetHashCode())
				^ (this.Conductor == null?string.Empty : this.Conductor .ToString()).GetHashCode()
				^ (this.IdSysFacturaOriginal == null?string.Empty : this.IdSysFacturaOriginal.ToString()).GetHashCode()
				^ this.TipoRectificativa.GetHashCode()
				^ (this.IdDomicilioProcedencia == null?string.Empty : this.IdDomicilioProcedencia.ToString()).GetHashCode()
				^ (this.DireccionProcedencia == null?string.Empty : this.DireccionProcedencia .ToString()).GetHashCode()
				^ (this.CodigoPostalProcedencia == null?string.Empty : this.CodigoPostalProcedencia .ToString()).GetHashCode()
				^ (this.ProvinciaProcedencia == null?string.Empty : this.ProvinciaProcedencia .ToString()).GetHashCode()
				^ (this.MunicipioProcedencia == null?string.Empty : this.MunicipioProcedencia .ToString()).GetHashCode()
				^ (this.IdPaisProcedencia2 == null?string.Empty : this.IdPaisProcedencia2 .ToString()).GetHashCode()
				^ this.GastosVarios.GetHashCode()
				^ (this.CodigoPrecintoContainer == null?string.Empty : this.CodigoPrecintoContainer .ToString()).GetHashCode()
				^ (this.Procedencia == null?string.Empty : this.Procedencia .ToString()).GetHashCode()
				^ (this.IdSysConductor == null?string.Empty : this.IdSysConductor.ToString()).GetHashCode()
				^ (this.MatriculaRemolque == null?string.Empty : this.MatriculaRemolque .ToString()).GetHashCode()
				^ (this.CIFDNI == null?string.Empty : this.CIFDNI .ToString()).GetHashCode()
				^ (this.Transportista == null?string.Empty : this.Transportista .ToString()).GetHashCode()
				^ (this.ValidarCentroProductivo == null?string.Empty : this.ValidarCentroProductivo.ToString()).GetHashCode()
				^ (this.ImporteRetencion == null?string.Empty : this.ImporteRetencion.ToString()).GetHashCode()
				^ (this.ImporteRetencionEuro == null?string.Empty : this.ImporteRetencionEuro.ToString()).GetHashCode()
				^ (this.IdSysCentroProductivo == null?string.Empty : this.IdSysCentroProductivo.ToString()).GetHashCode()
			;
			// The result can be any int, including zero or a negative number. Callers must not
			// treat zero as "not computed". Equal values in both records must always give equal
			// results here. So any field added to the value comparison must also be added above,
			// or equal notes may land in different hash buckets.
			return hash;
		}
		#endregion
		#region Equals()

		///-----------------------------------------------------------
		///<summary>Determina si el objeto especificado es igual a este.</summary>
		///-----------------------------------------------------------
		public virtual bool Equals(AlbaranCompraBase toObject)
		{
			// A null argument gives false, never an exception. This overload takes an
			// AlbaranCompraBase, so the compiler picks it only when the argument's static type is
			// this class or a derived one. A call through an object-typed argument binds to a
			// different Equals. The field-by-field check is done by the static ValueEquals, with
			// this record passed as the first operand. Because the method is virtual, a derived
			// class can widen or narrow the check. If it does, its hash must still agree with its
			// equality.
			if(toObject == null) return false;

			//Comprobar que todos los campos de este registro tienen el mismo valor que en toObject
			return AlbaranCompraBase.ValueEquals(this, toObject);
		}
		#endregion
	}
}
