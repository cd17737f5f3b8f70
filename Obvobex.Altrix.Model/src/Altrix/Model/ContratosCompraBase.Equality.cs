/*
 * Gives the purchase-contract base entity its value semantics and a way to get back its unmodified
 * state. GetOriginalEntity builds a new entity from the saved _originalData snapshot when one
 * exists, and otherwise falls back to a clone of the current instance. Both Equals overloads first
 * reject null, and the object overload also rejects values of other types, before handing the
 * comparison to ValueEquals. GetHashCode combines one term per property with XOR. Hashed
 * collections call both Equals and GetHashCode, so the two must keep agreeing whenever a property
 * is added or removed.
 */
namespace Obvobex.Altrix.Model {
    using System;

    /// <summary>
    /// Clase base abstracta generada automáticamente para la entidad <see cref="ContratosCompraBase"/>.
    /// La funcionalidad concreta de los objetos <see cref="ContratosCompraBase"/> deberá implementarse
    /// en la clase derivada <see cref="ContratosCompra"/>.
    /// </summary>
    public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra
    {
        /// <summary>
        /// Obtiene la referencia a la entidad Obvobex.Altrix.Model.ContratosCompra sin ningún tipo de cambios realizados a la misma.
        /// </summary>
        /// <returns>Referencia a la entidad Obvobex.Altrix.Model.ContratosCompra.</returns>
        public ContratosCompra GetOriginalEntity()
        {
            // When a snapshot exists, a new ContratosCompra is built through CreateContratosCompra
            // from the snapshot's stored values rather than this instance's current ones. The
            // arguments are positional and many share a type, so a new property must be inserted
            // at the same position as the factory's parameter, because a swapped pair of strings
            // or decimals would still compile. With no snapshot, Clone is used and its result is
            // cast to ContratosCompra, which throws InvalidCastException if Clone returned any
            // other type.
            if (_originalData != null)
                return CreateContratosCompra(_originalData.EjercicioContrato, _originalData.IdContrato, _originalData.IdSysContrato, _originalData.FechaContrato, _originalData.IdProveedor, _originalData.IdContratoDelProveedor, _originalData.Bloqueado, _originalData.FechaInicioContrato, _originalData.FechaFinContrato, _originalData.AcuerdoEntrega, _originalData.NumLineas, _originalData.TextoIntroductorioContrato, _originalData.TextoCierreContrato, _originalData.ObservacionesContrato, _originalData.IdMoneda, _originalData.EstadoContrato, _originalData.BaseImponible, _originalData.ImporteIVA, _originalData.ImporteTotal, _originalData.ImporteDtoProntoPago, _originalData.DtoProntoPago, _originalData.TratamientoIVA, _originalData.TipoPortes, _originalData.IdIncoterm, _originalData.MunicipioIncoterm, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Municipio, _originalData.Provincia, _originalData.IdPais, _originalData.IdFormaPago, _originalData.FormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.VencimientoNatural, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IBAN, _originalData.IdTransportista, _originalData.IdContacto, _originalData.EntregaUnica, _originalData.FactorCambioDivisas, _originalData.MantenerCambioDivisa, _originalData.ContarPago, _originalData.NumPedidos, _originalData.NumAlbaranes, _originalData.OrigenContrato, _originalData.DireccionEnvio, _originalData.CodigoPostalEnvio, _originalData.ProvinciaEnvio, _originalData.MunicipioEnvio, _originalData.IdPaisEnvio, _originalData.TipoExpedicion, _originalData.IdDomicilioEnvio, _originalData.DtoCompras, _originalData.ImporteDtoComprasLinea, _originalData.ImporteDtoCompras, _originalData.IdDepartamento, _originalData.IdUsuarioSolicita, _originalData.IdProyecto, _originalData.IdRepresentante, _originalData.TipoComision, _originalData.ImporteComision, _originalData.FactorComision, _originalData.GastosTransporte, _originalData.GastosFletes, _originalData.GastosSeguros, _originalData.PorcentajeGastosSeguros, _originalData.GastosAranceles, _originalData.PorcentajeGastosAranceles, _originalData.SujetoAranceles, _originalData.IdPaisProcedencia, _originalData.EstadoEstimacion, _originalData.IdOfertaDelProveedor, _originalData.IdMonedaComision, _originalData.IdTipoTransaccion, _originalData.SujetoRPAImport, _originalData.Nombre, _originalData.AtencionDe, _originalData.ConCopia, _originalData.DocumentoPara, _originalData.SeguroTransporte, _originalData.IdPlan, _originalData.IdTarifa, _originalData.IdDomicilioProcedencia, _originalData.DireccionProcedencia, _originalData.CodigoPostalProcedencia, _originalData.ProvinciaProcedencia, _originalData.MunicipioProcedencia, _originalData.IdPaisProcedencia2, _originalData.GastosVarios, _originalData.EsRatio, _originalData.TipoFijacion, _originalData.Mercado, _originalData.ValidarCentroProductivo, _originalData.IdSysCentroProductivo, _originalData.ConformeEUDR, _originalData.IdTipoPrecio);
            else
                return (ContratosCompra)Clone();
        }

        /// <summary>
        /// Método para la comparación entre instancias de la clase <see cref="ContratosCompraBase"/>.
        /// </summary>
        /// <param name="Object1">Objeto de tipo Object a comparar.</param>
        /// <returns>True en caso de que las dos instancias sean iguales, False en caso contrario.</returns>
        public override bool Equals(object Object1)
        {
            // Null, DBNull.Value and any object that is not a ContratosCompraBase or a derived
            // type return false without reaching ValueEquals. A derived instance passes the is
            // test, so comparing a base instance with a derived one is left entirely to
            // ValueEquals.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is ContratosCompraBase)
                return ValueEquals(this, (ContratosCompraBase)Object1);
            else
                return false;
        }

        /// <summary>
        /// Obtiene el código Hash de la instancia.
        /// </summary>
        /// <returns>Un código Hash para la instancia actual.</returns>
        public override int GetHashCode()
        {
            // The hash is the XOR of one term per property, built up in chained stages. Each stage
            // starts from the previous one, so splitting the work into hashCode through hashCode11
            // does not change the final value. Properties with a null test are first turned into
            // strings, with null mapped to string.Empty. As a result, a null property and one
            // whose ToString() returns an empty string give the same term,
            // string.Empty.GetHashCode().
            int hashCode =
				this.EjercicioContrato.GetHashCode() ^
				(this.IdContrato == null ? string.Empty : this.IdContrato.ToString()).GetHashCode() ^
				this.IdSysContrato.GetHashCode() ^
				this.FechaContrato.GetHashCode() ^
				(this.IdProveedor == null ? string.Empty : this.IdProveedor.ToString()).GetHashCode() ^
				(IdContratoDelProveedor == null ? string.Empty : this.IdContratoDelProveedor.ToString()).GetHashCode() ^
				this.Bloqueado.GetHashCode() ^
				(this.FechaInicioContrato == null ? string.Empty : this.FechaInicioContrato.ToString()).GetHashCode() ^
				(this.FechaFinContrato == null ? string.Empty : this.FechaFinContrato.ToString()).GetHashCode() ^
				(this.AcuerdoEntrega == null ? string.Empty : this.AcuerdoEntrega.ToString()).GetHashCode()
;

            // XOR is commutative and associative, so the order of the terms does not affect the
            // result. Two terms with the same value cancel out, because x ^ x = 0. For example, if
            // TextoIntroductorioContrato and TextoCierreContrato hold the same text, neither has
            // any effect on the final hash.
            int hashCode2 =
				hashCode ^
				(this.NumLineas == null ? string.Empty : this.NumLineas.ToString()).GetHashCode() ^
				(this.TextoIntroductorioContrato == null ? string.Empty : this.TextoIntroductorioContrato.ToString()).GetHashCode() ^
				(this.TextoCierreContrato == null ? string.Empty : this.TextoCierreContrato.ToString()).GetHashCode() ^
				(this.ObservacionesContrato == null ? string.Empty : this.ObservacionesContrato.ToString()).GetHashCode() ^
				(this.IdMoneda == null ? string.Empty : this.IdMoneda.ToString()).GetHashCode() ^
				this.EstadoContrato.GetHashCode() ^
				this.BaseImponible.GetHashCode() ^
				this.ImporteIVA.GetHashCode() ^
				this.ImporteTotal.GetHashCode() ^
				this.ImporteDtoProntoPago.GetHashCode()
;

            // Properties written without a null test, such as DtoProntoPago and TratamientoIVA,
            // are hashed directly through their own GetHashCode, with no string conversion.
            int hashCode3 =
				hashCode2 ^
				this.DtoProntoPago.GetHashCode() ^
				this.TratamientoIVA.GetHashCode() ^
				(this.TipoPortes == null ? string.Empty : this.TipoPortes.ToString()).GetHashCode() ^
				(this.IdIncoterm == null ? string.Empty : this.IdIncoterm.ToString()).GetHashCode() ^
				(this.MunicipioIncoterm == null ? string.Empty : this.MunicipioIncoterm.ToString()).GetHashCode() ^
				(this.Direccion == null ? string.Empty : this.Direccion.ToString()).GetHashCode() ^
				(this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()).GetHashCode() ^
				(this.Municipio == null ? string.Empty : this.Municipio.ToString()).GetHashCode() ^
				(this.Provincia == null ? string.Empty : this.Provincia.ToString()).GetHashCode() ^
				(this.IdPais == null ? string.Empty : this.IdPais.ToString()).GetHashCode()
;

            // Only the string form of these payment fields reaches the hash. Two values that print
            // the same text therefore give the same term, even if they differ in some other way.
            int hashCode4 =
				hashCode3 ^
				(this.IdFormaPago == null ? string.Empty : this.IdFormaPago.ToString()).GetHashCode() ^
				(this.FormaPago == null ? string.Empty : this.FormaPago.ToString()).GetHashCode() ^
				(this.NumeroPagos == null ? string.Empty : this.NumeroPagos.ToString()).GetHashCode() ^
				(this.DiasPrimerPago == null ? string.Empty : this.DiasPrimerPago.ToString()).GetHashCode() ^
				(this.DiasSiguientesPagos == null ? string.Empty : this.DiasSiguientesPagos.ToString()).GetHashCode() ^
				(this.DiaPago1 == null ? string.Empty : this.DiaPago1.ToString()).GetHashCode() ^
				(this.DiaPago2 == null ? string.Empty : this.DiaPago2.ToString()).GetHashCode()
;

            // VencimientoNatural is hashed directly, while the banking fields IdBanco,
            // IdOficinaBanco, DC, CCC and IBAN each go through the null-to-empty string
            // conversion.
            int hashCode5 =
				hashCode4 ^
				(this.InicioNoPago == null ? string.Empty : this.InicioNoPago.ToString()).GetHashCode() ^
				(this.FinNoPago == null ? string.Empty : this.FinNoPago.ToString()).GetHashCode() ^
				this.VencimientoNatural.GetHashCode() ^
				(this.IdBanco == null ? string.Empty : this.IdBanco.ToString()).GetHashCode() ^
				(this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()).GetHashCode() ^
				(this.DC == null ? string.Empty : this.DC.ToString()).GetHashCode() ^
				(this.CCC == null ? string.Empty : this.CCC.ToString()).GetHashCode() ^
				(this.IBAN == null ? string.Empty : this.IBAN.ToString()).GetHashCode() ^
				(this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()).GetHashCode()
;

            // NumPedidos, NumAlbaranes and the other counts are part of the hash, so changing any
            // of them changes the entity's hash code. An entity stored as a key in a hashed
            // collection must not have any hashed property changed while it is stored, or lookups
            // will no longer find it.
            int hashCode6 =
				hashCode5 ^
				(this.IdContacto == null ? string.Empty : this.IdContacto.ToString()).GetHashCode() ^
				(this.EntregaUnica == null ? string.Empty : this.EntregaUnica.ToString()).GetHashCode() ^
				this.FactorCambioDivisas.GetHashCode() ^
				this.MantenerCambioDivisa.GetHashCode() ^
				this.ContarPago.GetHashCode() ^
				this.NumPedidos.GetHashCode() ^
				this.NumAlbaranes.GetHashCode() ^
				this.OrigenContrato.GetHashCode() ^
				(this.DireccionEnvio == null ? string.Empty : this.DireccionEnvio.ToString()).GetHashCode()
;

            // The shipping-address terms follow the same pattern as the main address in the third
            // stage. DtoCompras and the two discount amounts are hashed directly.
            int hashCode7 =
				hashCode6 ^
				(this.CodigoPostalEnvio == null ? string.Empty : this.CodigoPostalEnvio.ToString()).GetHashCode() ^
				(this.ProvinciaEnvio == null ? string.Empty : this.ProvinciaEnvio.ToString()).GetHashCode() ^
				(this.MunicipioEnvio == null ? string.Empty : this.MunicipioEnvio.ToString()).GetHashCode() ^
				(this.IdPaisEnvio == null ? string.Empty : this.IdPaisEnvio.ToString()).GetHashCode() ^
				(this.TipoExpedicion == null ? string.Empty : this.TipoExpedicion.ToString()).GetHashCode() ^
				(this.IdDomicilioEnvio == null ? string.Empty : this.IdDomicilioEnvio.ToString()).GetHashCode() ^
				this.DtoCompras.GetHashCode() ^
				this.ImporteDtoComprasLinea.GetHashCode() ^
				this.ImporteDtoCompras.GetHashCode()
;

            // The commission and transport-cost values in this stage are hashed without a null
            // test, while the four identifiers are converted to strings first.
            int hashCode8 =
				hashCode7 ^
				(this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString()).GetHashCode() ^
				(this.IdUsuarioSolicita == null ? string.Empty : this.IdUsuarioSolicita.ToString()).GetHashCode() ^
				(this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^
				(this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString()).GetHashCode() ^
				this.TipoComision.GetHashCode() ^
				this.ImporteComision.GetHashCode() ^
				this.FactorComision.GetHashCode() ^
				this.GastosTransporte.GetHashCode() ^
				this.GastosFletes.GetHashCode()
;

            // IdSysStamp is the only term that maps null to 0 instead of
            // string.Empty.GetHashCode(). It is also hashed with its own GetHashCode rather than
            // through ToString.
            int hashCode9 =
				hashCode8 ^
				this.GastosSeguros.GetHashCode() ^
				this.PorcentajeGastosSeguros.GetHashCode() ^
				this.GastosAranceles.GetHashCode() ^
				this.PorcentajeGastosAranceles.GetHashCode() ^
				this.SujetoAranceles.GetHashCode() ^
				(this.IdPaisProcedencia == null ? string.Empty : this.IdPaisProcedencia.ToString()).GetHashCode() ^
				this.EstadoEstimacion.GetHashCode() ^
				(this.IdOfertaDelProveedor == null ? string.Empty : this.IdOfertaDelProveedor.ToString()).GetHashCode() ^
				(this.IdSysStamp == null ? 0 : this.IdSysStamp.GetHashCode()) ^
				(this.IdMonedaComision == null ? string.Empty : this.IdMonedaComision.ToString()).GetHashCode()
;

            // DocumentoPara and SeguroTransporte are hashed directly. The name and addressee texts
            // go through the string conversion, so a null name and an empty name hash alike.
            int hashCode10 =
				hashCode9 ^
				(this.IdTipoTransaccion == null ? string.Empty : this.IdTipoTransaccion.ToString()).GetHashCode() ^
				this.SujetoRPAImport.GetHashCode() ^
				(this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^
				(this.AtencionDe == null ? string.Empty : this.AtencionDe.ToString()).GetHashCode() ^
				(this.ConCopia == null ? string.Empty : this.ConCopia.ToString()).GetHashCode() ^
				this.DocumentoPara.GetHashCode() ^
				this.SeguroTransporte.GetHashCode() ^
				(this.IdPlan == null ? string.Empty : this.IdPlan.ToString()).GetHashCode() ^
				(this.IdTarifa == null ? string.Empty : this.IdTarifa.ToString()).GetHashCode()
;

            // The origin-address block mirrors the shipping block in the seventh stage, and
            // EsRatio and GastosVarios are hashed directly.
            int hashCode11 =
				hashCode10 ^
				(this.IdDomicilioProcedencia == null ? string.Empty : this.IdDomicilioProcedencia.ToString()).GetHashCode() ^
				(this.DireccionProcedencia == null ? string.Empty : this.DireccionProcedencia.ToString()).GetHashCode() ^
				(this.CodigoPostalProcedencia == null ? string.Empty : this.CodigoPostalProcedencia.ToString()).GetHashCode() ^
				(this.ProvinciaProcedencia == null ? string.Empty : this.ProvinciaProcedencia.ToString()).GetHashCode() ^
				(this.MunicipioProcedencia == null ? string.Empty : this.MunicipioProcedencia.ToString()).GetHashCode() ^
				(this.IdPaisProcedencia2 == null ? string.Empty : this.IdPaisProcedencia2.ToString()).GetHashCode() ^
				this.GastosVarios.GetHashCode() ^
				this.EsRatio.GetHashCode() ^
				(this.TipoFijacion == null ? string.Empty : this.TipoFijacion.ToString()).GetHashCode() ^
				(this.Mercado == null ? string.Empty : this.Mercado.ToString()).GetHashCode()
;

            // This final stage XORs in the last four properties and returns the result. A newly
            // added property must be folded into one of these stages, and ValueEquals must also
            // take it into account. Otherwise, two instances that Equals reports as equal could
            // produce different hash codes.
            return
				hashCode11 ^
				(this.ValidarCentroProductivo == null ? string.Empty : this.ValidarCentroProductivo.ToString()).GetHashCode() ^
				(this.IdSysCentroProductivo == null ? string.Empty : this.IdSysCentroProductivo.ToString()).GetHashCode() ^
				this.ConformeEUDR.GetHashCode() ^
				this.IdTipoPrecio.GetHashCode()
;
        }

        /// <summary>
        /// Método para la comparación entre instancias del tipo <see cref="ContratosCompraBase"/>
        /// </summary>
        /// <param name="toObject">Objeto a comparar.</param>
        /// <returns>True en caso de que las dos instancias sean iguales, False en caso contrario.</returns>
        public virtual bool Equals(ContratosCompraBase toObject)
        {
            // This overload is chosen whenever the argument's static type is ContratosCompraBase
            // or a type derived from it. A null argument returns false, and anything else is
            // compared with ValueEquals(this, toObject). Because the method is virtual, a derived
            // class can override it, and the object overload does not route through it.
            if (toObject == null)
                return false;
            else
                return ValueEquals(this, toObject);
        }
    }
}
