namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase clientesBase
	/// </summary>
	public abstract partial class ClientesBase : EntityBase, IClientes
	{

		/// <summary>
		/// Returns a hash code for this instance by XORing the hashcodes of
		/// all the fields of this class.
		/// </summary>
		/// <returns>Hashcode</returns>
		public override int GetHashCode()
		{
			// The hash is built by XORing one hash per field, so it depends on every field listed,
			// including IdSysStamp. Changing any of these properties changes the hash. A record
			// used as a key in a dictionary or hash set will no longer be found after it is
			// modified. A null string or nullable field is hashed as if it were an empty
			// string. Null and "" therefore give the same contribution, and no field can throw a
			// NullReferenceException here. Nullable value fields are hashed through their ToString
			// text, so a DiasPrimerPago of 30 hashes as the string "30" and not as the integer.
			// XOR ignores field order, and two fields with the same hash cancel each other out.
			// For example, if DiaPago1 and DiaPago2 hold the same value, their contributions
			// combine to 0, and the result matches a record where both are null. Collisions
			// between records that differ only in such pairs are therefore likely. A property
			// added to the entity only affects the hash if it is added to this chain as well.
			return ((IdCliente == null) ? string.Empty : IdCliente).GetHashCode() ^
				IdSysEmpresa.GetHashCode() ^
				 ( RazonSocial==null ? string.Empty : RazonSocial.ToString()).GetHashCode() ^
				 ( CIFDNI==null ? string.Empty : CIFDNI.ToString()).GetHashCode() ^
				 ( Empresa==null ? string.Empty : Empresa.ToString()).GetHashCode() ^
				 ( Actividad==null ? string.Empty : Actividad.ToString()).GetHashCode() ^
				 ( IdIdioma==null ? string.Empty : IdIdioma.ToString()).GetHashCode() ^
				 ( IdSector==null ? string.Empty : IdSector.ToString()).GetHashCode() ^
				 ( ObservacionesCliente==null ? string.Empty : ObservacionesCliente.ToString()).GetHashCode() ^
				TratamientoIVA.GetHashCode() ^
				Bloqueado.GetHashCode() ^
				DtoProntoPago.GetHashCode() ^
				CopiasAlbaran.GetHashCode() ^
				CopiasFactura.GetHashCode() ^
				 ( PeriodicidadFacturas==null ? string.Empty : PeriodicidadFacturas.ToString()).GetHashCode() ^
				AgruparAlbaranes.GetHashCode() ^
				 ( NumeroPagos==null ? string.Empty : NumeroPagos.ToString()).GetHashCode() ^
				 ( DiasPrimerPago==null ? string.Empty : DiasPrimerPago.ToString()).GetHashCode() ^
				 ( DiasSiguientesPagos==null ? string.Empty : DiasSiguientesPagos.ToString()).GetHashCode() ^
				 ( DiaPago1==null ? string.Empty : DiaPago1.ToString()).GetHashCode() ^
				 ( DiaPago2==null ? string.Empty : DiaPago2.ToString()).GetHashCode() ^
				 ( InicioNoPago==null ? string.Empty : InicioNoPago.ToString()).GetHashCode() ^
				 ( FinNoPago==null ? string.Empty : FinNoPago.ToString()).GetHashCode() ^
				MantenerCambioDivisa.GetHashCode() ^
				 ( IdFormaPago==null ? string.Empty : IdFormaPago.ToString()).GetHashCode() ^
				 ( IdBanco==null ? string.Empty : IdBanco.ToString()).GetHashCode() ^
				 ( IdOficinaBanco==null ? string.Empty : IdOficinaBanco.ToString()).GetHashCode() ^
				 ( DC==null ? string.Empty : DC.ToString()).GetHashCode() ^
				 ( CCC==null ? string.Empty : CCC.ToString()).GetHashCode() ^
				 ( IdRepresentante==null ? string.Empty : IdRepresentante.ToString()).GetHashCode() ^
				 ( IdRepresentante2==null ? string.Empty : IdRepresentante2.ToString()).GetHashCode() ^
				 ( IdTransportista==null ? string.Empty : IdTransportista.ToString()).GetHashCode() ^
				 ( IBAN==null ? string.Empty : IBAN.ToString()).GetHashCode() ^
				 ( IdIncoterm==null ? string.Empty : IdIncoterm.ToString()).GetHashCode() ^
				 ( TipoPortes==null ? string.Empty : TipoPortes.ToString()).GetHashCode() ^
				 ( MunicipioIncoterm==null ? string.Empty : MunicipioIncoterm.ToString()).GetHashCode() ^
				VencimientoNatural.GetHashCode() ^
				 ( CuentaContable==null ? string.Empty : CuentaContable.ToString()).GetHashCode() ^
				LimiteCESCESolicitado.GetHashCode() ^
				LimiteCESCEConcedido.GetHashCode() ^
				 ( Telefono==null ? string.Empty : Telefono.ToString()).GetHashCode() ^
				 ( Telefono2==null ? string.Empty : Telefono2.ToString()).GetHashCode() ^
				 ( FAX==null ? string.Empty : FAX.ToString()).GetHashCode() ^
				 ( EMail==null ? string.Empty : EMail.ToString()).GetHashCode() ^
				 ( Web==null ? string.Empty : Web.ToString()).GetHashCode() ^
				 ( IdRegion==null ? string.Empty : IdRegion.ToString()).GetHashCode() ^
				 ( IdClasificacionCliente==null ? string.Empty : IdClasificacionCliente.ToString()).GetHashCode() ^
				 ( Direccion==null ? string.Empty : Direccion.ToString()).GetHashCode() ^
				 ( CodigoPostal==null ? string.Empty : CodigoPostal.ToString()).GetHashCode() ^
				 ( Municipio==null ? string.Empty : Municipio.ToString()).GetHashCode() ^
				 ( Provincia==null ? string.Empty : Provincia.ToString()).GetHashCode() ^
				 ( IdPais==null ? string.Empty : IdPais.ToString()).GetHashCode() ^
				 ( DireccionFactura==null ? string.Empty : DireccionFactura.ToString()).GetHashCode() ^
				 ( CodigoPostalFactura==null ? string.Empty : CodigoPostalFactura.ToString()).GetHashCode() ^
				 ( MunicipioFactura==null ? string.Empty : MunicipioFactura.ToString()).GetHashCode() ^
				 ( ProvinciaFactura==null ? string.Empty : ProvinciaFactura.ToString()).GetHashCode() ^
				 ( IdPaisFactura==null ? string.Empty : IdPaisFactura.ToString()).GetHashCode() ^
				 ( IdMoneda==null ? string.Empty : IdMoneda.ToString()).GetHashCode() ^
				AlbaranValorado.GetHashCode() ^
				 ( IdCuentaBancaria==null ? string.Empty : IdCuentaBancaria.ToString()).GetHashCode() ^
				 ( TipoExpedicion==null ? string.Empty : TipoExpedicion.ToString()).GetHashCode() ^
				 ( FormaPago==null ? string.Empty : FormaPago.ToString()).GetHashCode() ^
				 ( IdGrupoEmpresarial==null ? string.Empty : IdGrupoEmpresarial.ToString()).GetHashCode() ^
				ContarPago.GetHashCode() ^
				 ( RazonSocialFactura==null ? string.Empty : RazonSocialFactura.ToString()).GetHashCode() ^
				 ( ExtensionTelefono==null ? string.Empty : ExtensionTelefono.ToString()).GetHashCode() ^
				 ( RefCliente==null ? string.Empty : RefCliente.ToString()).GetHashCode() ^
				FactorComision.GetHashCode() ^
				TipoComision.GetHashCode() ^
				 ( IdContinente==null ? string.Empty : IdContinente.ToString()).GetHashCode() ^
				 ( IdDomicilioEnvio==null ? string.Empty : IdDomicilioEnvio.ToString()).GetHashCode() ^
				( IdSysStamp==null ? 0 : IdSysStamp.GetHashCode()) ^
				 ( IdAtradius==null ? string.Empty : IdAtradius.ToString()).GetHashCode() ^
				SujetoAtradius.GetHashCode() ^
				OcultarEnPlanning.GetHashCode() ^
				DestinatariosEnPlanning.GetHashCode() ^
				CriticoPago.GetHashCode() ^
				 ( ReclamacionPara==null ? string.Empty : ReclamacionPara.ToString()).GetHashCode() ^
				 ( ReclamacionCopia==null ? string.Empty : ReclamacionCopia.ToString()).GetHashCode() ^
				SujetoRPA.GetHashCode() ^
				 ( IdDomicilioConsignado==null ? string.Empty : IdDomicilioConsignado.ToString()).GetHashCode() ^
				 ( IdMonedaComision==null ? string.Empty : IdMonedaComision.ToString()).GetHashCode() ^
				 ( IdTipoTransaccion==null ? string.Empty : IdTipoTransaccion.ToString()).GetHashCode() ^
				SujetoRPAExport.GetHashCode() ^
				 ( DtoVentas==null ? string.Empty : DtoVentas.ToString()).GetHashCode() ^
				 ( LimiteCreditoInterno==null ? string.Empty : LimiteCreditoInterno.ToString()).GetHashCode() ^
				 ( IdTarifa==null ? string.Empty : IdTarifa.ToString()).GetHashCode() ^
				TipoAgrupacionAlbaran.GetHashCode() ^
				ValidarTickets.GetHashCode() ^
				 ( LimiteCreditoInternoVM==null ? string.Empty : LimiteCreditoInternoVM.ToString()).GetHashCode() ^
				LimiteCESCESolicitadoVM.GetHashCode() ^
				LimiteCESCEConcedidoVM.GetHashCode() ^
				 ( IdTipoPlanificacion==null ? string.Empty : IdTipoPlanificacion.ToString()).GetHashCode();

		}

		/// <summary>
		/// Determines whether the specified <see cref="ClientesBase" /> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="ClientesBase" /> to compare with this instance.</param>
		/// <returns>True if the specified <see cref="ClientesBase" /> is equal to this instance; otherwise, false.</returns>
		public virtual bool Equals(ClientesBase toObject)
		{
			// A null argument gives false rather than throwing, so callers can compare against a
			// record that may not exist.
			if (toObject == null)
				return false;
			// The value comparison is delegated to ValueEquals with this instance and the
			// argument, so two distinct instances can compare equal when their values match.
			return ValueEquals(this, toObject);
		}
	}
}
