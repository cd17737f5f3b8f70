/*
 * Tracks whether a supplier entity has been edited since its snapshot was taken, and defines value
 * equality for it. HasDataChanged walks the current values in entityData and compares them one
 * property at a time against the _originalData snapshot. GetOriginalEntity rebuilds an entity from
 * that same snapshot through CreateProveedor. Both fall back to the current values when
 * _originalData is null. The two Equals overloads hand the comparison to ValueEquals, and
 * GetHashCode combines per-property hashes with XOR. A property added to the entity is used by
 * none of these until it is written into the comparison chain, the CreateProveedor argument list
 * and the hash expression.
 */
namespace Obvobex.Altrix.Model
{
	#region ProveedorBase
	
	/// <summary>
	/// This class is the base class for Obvobex.Altrix.Model.Proveedor.<br></br>
	/// To add custom functionality to the class Obvobex.Altrix.Model.Proveedor, modify <br></br>
	/// the class Obvobex.Altrix.Model.Proveedor instead of this file.
	/// </summary>
	public abstract partial class ProveedorBase : EntityBase, IProveedor
	{		
		#region Public Methods		
		
		#region HasDataChanged
		/// <summary>
		/// Returns true if one or more properties in the current instance has changed since it was loaded.
		/// </summary>
		public bool HasDataChanged()
		{
			// The result starts false and each following line ORs in one property comparison.
			// Because || short-circuits, the comparisons on later lines are no longer evaluated
			// once one has found a difference. The order of the lines therefore changes only how
			// much work is done, not the answer.
			bool hasAnyDataChanged = false;
			
			// Without a snapshot there is nothing to compare against, so the instance is reported
			// as changed. An instance with no _originalData always yields true here, whatever its
			// current values are.
			if (this._originalData == null)
			{
				// Returning early here skips every comparison below, so none of the entityData
				// properties is read on this path.
				return true;
			}
			
			// Non-nullable properties are compared with the != operator of their own type. For
			// string properties that compares contents, so two distinct string objects holding the
			// same text count as unchanged. Null against an empty string counts as a change.
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdProveedor != this._originalData.IdProveedor);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.RazonSocial != this._originalData.RazonSocial);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.CIFDNI != this._originalData.CIFDNI);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Empresa != this._originalData.Empresa);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Actividad != this._originalData.Actividad);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Homologado != this._originalData.Homologado);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdDepartamento != this._originalData.IdDepartamento);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdClasificacionProveedor != this._originalData.IdClasificacionProveedor);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdClienteDelProveedor != this._originalData.IdClienteDelProveedor);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdIdioma != this._originalData.IdIdioma);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdSector != this._originalData.IdSector);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.ObservacionesProveedor != this._originalData.ObservacionesProveedor);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.TratamientoIVA != this._originalData.TratamientoIVA);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Bloqueado != this._originalData.Bloqueado);
			// Nullable properties are compared in two parts: first the underlying values, with
			// null read as the type's default, then whether each side has a value at all. Example:
			// an original DtoProntoPago of null and a current one of 0 give 0 == 0 in the first
			// part, but false != true in the second, so a change from null to zero is detected.
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DtoProntoPago.GetValueOrDefault() != this._originalData.DtoProntoPago.GetValueOrDefault() || this.entityData.DtoProntoPago.HasValue != this._originalData.DtoProntoPago.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.NumeroPagos.GetValueOrDefault() != this._originalData.NumeroPagos.GetValueOrDefault() || this.entityData.NumeroPagos.HasValue != this._originalData.NumeroPagos.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DiasPrimerPago.GetValueOrDefault() != this._originalData.DiasPrimerPago.GetValueOrDefault() || this.entityData.DiasPrimerPago.HasValue != this._originalData.DiasPrimerPago.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DiasSiguientesPagos.GetValueOrDefault() != this._originalData.DiasSiguientesPagos.GetValueOrDefault() || this.entityData.DiasSiguientesPagos.HasValue != this._originalData.DiasSiguientesPagos.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DiaPago1.GetValueOrDefault() != this._originalData.DiaPago1.GetValueOrDefault() || this.entityData.DiaPago1.HasValue != this._originalData.DiaPago1.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DiaPago2.GetValueOrDefault() != this._originalData.DiaPago2.GetValueOrDefault() || this.entityData.DiaPago2.HasValue != this._originalData.DiaPago2.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.InicioNoPago.GetValueOrDefault() != this._originalData.InicioNoPago.GetValueOrDefault() || this.entityData.InicioNoPago.HasValue != this._originalData.InicioNoPago.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.FinNoPago.GetValueOrDefault() != this._originalData.FinNoPago.GetValueOrDefault() || this.entityData.FinNoPago.HasValue != this._originalData.FinNoPago.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.MantenerCambioDivisa != this._originalData.MantenerCambioDivisa);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdFormaPago != this._originalData.IdFormaPago);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdBanco != this._originalData.IdBanco);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdOficinaBanco != this._originalData.IdOficinaBanco);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DC != this._originalData.DC);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.CCC != this._originalData.CCC);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdTransportista != this._originalData.IdTransportista);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IBAN != this._originalData.IBAN);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdIncoterm != this._originalData.IdIncoterm);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.TipoPortes != this._originalData.TipoPortes);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.MunicipioIncoterm != this._originalData.MunicipioIncoterm);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.VencimientoNatural != this._originalData.VencimientoNatural);
			// CuentaContable uses the same two-part nullable comparison. Clearing it from 0 to
			// null counts as a change even though both sides read as 0 through GetValueOrDefault.
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.CuentaContable.GetValueOrDefault() != this._originalData.CuentaContable.GetValueOrDefault() || this.entityData.CuentaContable.HasValue != this._originalData.CuentaContable.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Telefono != this._originalData.Telefono);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Telefono2 != this._originalData.Telefono2);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.FAX != this._originalData.FAX);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.EMail != this._originalData.EMail);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Web != this._originalData.Web);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdRegion != this._originalData.IdRegion);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Direccion != this._originalData.Direccion);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.CodigoPostal != this._originalData.CodigoPostal);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Municipio != this._originalData.Municipio);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.Provincia != this._originalData.Provincia);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdPais != this._originalData.IdPais);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdMoneda != this._originalData.IdMoneda);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.TipoExpedicion != this._originalData.TipoExpedicion);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.FormaPago != this._originalData.FormaPago);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdGrupoEmpresarial != this._originalData.IdGrupoEmpresarial);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.ContarPago.GetValueOrDefault() != this._originalData.ContarPago.GetValueOrDefault() || this.entityData.ContarPago.HasValue != this._originalData.ContarPago.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.ExtensionTelefono != this._originalData.ExtensionTelefono);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.RefProveedor != this._originalData.RefProveedor);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.TiempoEntregaPedido.GetValueOrDefault() != this._originalData.TiempoEntregaPedido.GetValueOrDefault() || this.entityData.TiempoEntregaPedido.HasValue != this._originalData.TiempoEntregaPedido.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.EsFabricante != this._originalData.EsFabricante);
			// IdDomicilioEnvio and IdDomicilioFactura are compared each against its own original.
			// Example: original 5 and 7, current 7 and 5; the first test sees 7 != 5 and reports a
			// change. GetHashCode combines the two with XOR, so the same swap leaves the hash
			// unchanged.
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdDomicilioEnvio.GetValueOrDefault() != this._originalData.IdDomicilioEnvio.GetValueOrDefault() || this.entityData.IdDomicilioEnvio.HasValue != this._originalData.IdDomicilioEnvio.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdDomicilioFactura.GetValueOrDefault() != this._originalData.IdDomicilioFactura.GetValueOrDefault() || this.entityData.IdDomicilioFactura.HasValue != this._originalData.IdDomicilioFactura.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.ImporteTransporte != this._originalData.ImporteTransporte);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.DtoCompras.GetValueOrDefault() != this._originalData.DtoCompras.GetValueOrDefault() || this.entityData.DtoCompras.HasValue != this._originalData.DtoCompras.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdRepresentante != this._originalData.IdRepresentante);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.TipoComision != this._originalData.TipoComision);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.FactorComision != this._originalData.FactorComision);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.PorcentajeRetencion != this._originalData.PorcentajeRetencion);
			// IdSysStamp takes part in the comparison, so a different stamp alone is enough to
			// report the entity as changed when every other listed property matches.
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdSysStamp != this._originalData.IdSysStamp);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdMonedaComision != this._originalData.IdMonedaComision);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdTipoTransaccion.GetValueOrDefault() != this._originalData.IdTipoTransaccion.GetValueOrDefault() || this.entityData.IdTipoTransaccion.HasValue != this._originalData.IdTipoTransaccion.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdContinente.GetValueOrDefault() != this._originalData.IdContinente.GetValueOrDefault() || this.entityData.IdContinente.HasValue != this._originalData.IdContinente.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdTarifa.GetValueOrDefault() != this._originalData.IdTarifa.GetValueOrDefault() || this.entityData.IdTarifa.HasValue != this._originalData.IdTarifa.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.EsTrader != this._originalData.EsTrader);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.IdDomicilioProcedencia.GetValueOrDefault() != this._originalData.IdDomicilioProcedencia.GetValueOrDefault() || this.entityData.IdDomicilioProcedencia.HasValue != this._originalData.IdDomicilioProcedencia.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.FechaHomologacion.GetValueOrDefault() != this._originalData.FechaHomologacion.GetValueOrDefault() || this.entityData.FechaHomologacion.HasValue != this._originalData.FechaHomologacion.HasValue);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.HomologadoEUDR != this._originalData.HomologadoEUDR);
			hasAnyDataChanged = hasAnyDataChanged || (this.entityData.FechaHomologacionEUDR.GetValueOrDefault() != this._originalData.FechaHomologacionEUDR.GetValueOrDefault() || this.entityData.FechaHomologacionEUDR.HasValue != this._originalData.FechaHomologacionEUDR.HasValue);

			// The method returns false only when every property listed above matches the snapshot.
			// A property of entityData that is not listed here never affects the result.
			return hasAnyDataChanged;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets a copy of the current instance containing the original data as read from the database.
		/// </summary>
		public Obvobex.Altrix.Model.Proveedor GetOriginalEntity()
		{
			// Without a snapshot, the copy comes from Clone and holds the current values, so it
			// reflects any unsaved edits rather than the values the snapshot would have held. The
			// cast requires Clone to return a Proveedor. Any other runtime type makes the cast
			// throw InvalidCastException.
			if (this._originalData == null)
			{
				return (Obvobex.Altrix.Model.Proveedor)this.Clone();
			}
			
			// The snapshot values are passed by position, so their order must match the parameters
			// of CreateProveedor exactly. If two adjacent arguments of the same type were swapped
			// here, the code would still compile and the entity would be built with those two
			// values exchanged.
			return CreateProveedor(this._originalData.IdProveedor, this._originalData.RazonSocial, this._originalData.CIFDNI, this._originalData.IdSysEmpresa, this._originalData.Empresa, this._originalData.Actividad, this._originalData.Homologado, this._originalData.IdDepartamento, this._originalData.IdClasificacionProveedor, this._originalData.IdClienteDelProveedor, this._originalData.IdIdioma, this._originalData.IdSector, this._originalData.ObservacionesProveedor, this._originalData.TratamientoIVA, this._originalData.Bloqueado, this._originalData.DtoProntoPago, this._originalData.NumeroPagos, this._originalData.DiasPrimerPago, this._originalData.DiasSiguientesPagos, this._originalData.DiaPago1, this._originalData.DiaPago2, this._originalData.InicioNoPago, this._originalData.FinNoPago, this._originalData.MantenerCambioDivisa, this._originalData.IdFormaPago, this._originalData.IdBanco, this._originalData.IdOficinaBanco, this._originalData.DC, this._originalData.CCC, this._originalData.IdTransportista, this._originalData.IBAN, this._originalData.IdIncoterm, this._originalData.TipoPortes, this._originalData.MunicipioIncoterm, this._originalData.VencimientoNatural, this._originalData.CuentaContable, this._originalData.Telefono, this._originalData.Telefono2, this._originalData.FAX, this._originalData.EMail, this._originalData.Web, this._originalData.IdRegion, this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Municipio, this._originalData.Provincia, this._originalData.IdPais, this._originalData.IdMoneda, this._originalData.TipoExpedicion, this._originalData.FormaPago, this._originalData.IdGrupoEmpresarial, this._originalData.ContarPago, this._originalData.ExtensionTelefono, this._originalData.RefProveedor, this._originalData.TiempoEntregaPedido, this._originalData.EsFabricante, this._originalData.IdDomicilioEnvio, this._originalData.IdDomicilioFactura, this._originalData.ImporteTransporte, this._originalData.DtoCompras, this._originalData.IdRepresentante, this._originalData.TipoComision, this._originalData.FactorComision, this._originalData.PorcentajeRetencion, this._originalData.IdMonedaComision, this._originalData.IdTipoTransaccion, this._originalData.IdContinente, this._originalData.IdTarifa, this._originalData.EsTrader, this._originalData.IdDomicilioProcedencia, this._originalData.FechaHomologacion, this._originalData.HomologadoEUDR, this._originalData.FechaHomologacionEUDR);
		}
		#endregion
		
		/// <summary>
		/// Returns true if the two entities are equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// Only ProveedorBase instances, including any subclass, are compared. Null,
			// DBNull.Value and any other type give false instead of throwing.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ProveedorBase)
			{
				// The cast cannot fail after the is test. ValueEquals receives this as its first
				// argument and the other entity as its second. This path calls ValueEquals
				// directly, not through the virtual Equals(ProveedorBase) overload.
				return ValueEquals(this, (ProveedorBase)Object1);
			}
			else
			{
				// An argument of any other type, or a null-like value, makes the entities unequal,
				// so Equals(object) never throws on its argument.
				return false;
			}
		}

		/// <summary>
		/// Gets the hashcode for the current instance.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
            // Each property adds one hash, and all are combined with XOR. Reference and nullable
            // properties are first turned into a string, with null mapped to string.Empty, so a
            // null string property and an empty one hash alike. Nullable numbers and dates are
            // hashed through their ToString text. IdSysStamp is instead hashed directly, giving 0
            // when null. XOR cancels equal terms: Telefono and Telefono2 both "123" give the same
            // combined hash as both null. The hash reads the public properties and changes
            // whenever one of them changes, so an instance must not be modified while it is a key
            // in a hash-based collection.
            return
                ((IdProveedor == null) ? string.Empty : IdProveedor).GetHashCode() ^
                (((RazonSocial == null) ? string.Empty : RazonSocial.ToString()).GetHashCode()) ^
                (((CIFDNI == null) ? string.Empty : CIFDNI.ToString()).GetHashCode()) ^
                IdSysEmpresa.GetHashCode() ^
                (((Empresa == null) ? string.Empty : Empresa.ToString()).GetHashCode()) ^
                (((Actividad == null) ? string.Empty : Actividad.ToString()).GetHashCode()) ^
                Homologado.GetHashCode() ^
                (((IdDepartamento == null) ? string.Empty : IdDepartamento.ToString()).GetHashCode()) ^
                (((IdClasificacionProveedor == null) ? string.Empty : IdClasificacionProveedor.ToString()).GetHashCode()) ^
                (((IdClienteDelProveedor == null) ? string.Empty : IdClienteDelProveedor.ToString()).GetHashCode()) ^
                (((IdIdioma == null) ? string.Empty : IdIdioma.ToString()).GetHashCode()) ^
                (((IdSector == null) ? string.Empty : IdSector.ToString()).GetHashCode()) ^
                (((ObservacionesProveedor == null) ? string.Empty : ObservacionesProveedor.ToString()).GetHashCode()) ^
                TratamientoIVA.GetHashCode() ^
                Bloqueado.GetHashCode() ^
                ((DtoProntoPago == null) ? string.Empty : DtoProntoPago.ToString()).GetHashCode() ^
                ((NumeroPagos == null) ? string.Empty : NumeroPagos.ToString()).GetHashCode() ^
                ((DiasPrimerPago == null) ? string.Empty : DiasPrimerPago.ToString()).GetHashCode() ^
                ((DiasSiguientesPagos == null) ? string.Empty : DiasSiguientesPagos.ToString()).GetHashCode() ^
                ((DiaPago1 == null) ? string.Empty : DiaPago1.ToString()).GetHashCode() ^
                ((DiaPago2 == null) ? string.Empty : DiaPago2.ToString()).GetHashCode() ^
                ((InicioNoPago == null) ? string.Empty : InicioNoPago.ToString()).GetHashCode() ^
                ((FinNoPago == null) ? string.Empty : FinNoPago.ToString()).GetHashCode() ^
                MantenerCambioDivisa.GetHashCode() ^
                (((IdFormaPago == null) ? string.Empty : IdFormaPago.ToString()).GetHashCode()) ^
                (((IdBanco == null) ? string.Empty : IdBanco.ToString()).GetHashCode()) ^
                (((IdOficinaBanco == null) ? string.Empty : IdOficinaBanco.ToString()).GetHashCode()) ^
                (((DC == null) ? string.Empty : DC.ToString()).GetHashCode()) ^
                (((CCC == null) ? string.Empty : CCC.ToString()).GetHashCode()) ^
                (((IdTransportista == null) ? string.Empty : IdTransportista.ToString()).GetHashCode()) ^
                (((IBAN == null) ? string.Empty : IBAN.ToString()).GetHashCode()) ^
                (((IdIncoterm == null) ? string.Empty : IdIncoterm.ToString()).GetHashCode()) ^
                (((TipoPortes == null) ? string.Empty : TipoPortes.ToString()).GetHashCode()) ^
                (((MunicipioIncoterm == null) ? string.Empty : MunicipioIncoterm.ToString()).GetHashCode()) ^
                VencimientoNatural.GetHashCode() ^
                ((CuentaContable == null) ? string.Empty : CuentaContable.ToString()).GetHashCode() ^
                (((Telefono == null) ? string.Empty : Telefono.ToString()).GetHashCode()) ^
                (((Telefono2 == null) ? string.Empty : Telefono2.ToString()).GetHashCode()) ^
                (((FAX == null) ? string.Empty : FAX.ToString()).GetHashCode()) ^
                (((EMail == null) ? string.Empty : EMail.ToString()).GetHashCode()) ^
                (((Web == null) ? string.Empty : Web.ToString()).GetHashCode()) ^
                (((IdRegion == null) ? string.Empty : IdRegion.ToString()).GetHashCode()) ^
                (((Direccion == null) ? string.Empty : Direccion.ToString()).GetHashCode()) ^
                (((CodigoPostal == null) ? string.Empty : CodigoPostal.ToString()).GetHashCode()) ^
                (((Municipio == null) ? string.Empty : Municipio.ToString()).GetHashCode()) ^
                (((Provincia == null) ? string.Empty : Provincia.ToString()).GetHashCode()) ^
                (((IdPais == null) ? string.Empty : IdPais.ToString()).GetHashCode()) ^
                (((IdMoneda == null) ? string.Empty : IdMoneda.ToString()).GetHashCode()) ^
                (((TipoExpedicion == null) ? string.Empty : TipoExpedicion.ToString()).GetHashCode()) ^
                (((FormaPago == null) ? string.Empty : FormaPago.ToString()).GetHashCode()) ^
                (((IdGrupoEmpresarial == null) ? string.Empty : IdGrupoEmpresarial.ToString()).GetHashCode()) ^
                ((ContarPago == null) ? string.Empty : ContarPago.ToString()).GetHashCode() ^
                (((ExtensionTelefono == null) ? string.Empty : ExtensionTelefono.ToString()).GetHashCode()) ^
                (((RefProveedor == null) ? string.Empty : RefProveedor.ToString()).GetHashCode()) ^
                ((TiempoEntregaPedido == null) ? string.Empty : TiempoEntregaPedido.ToString()).GetHashCode() ^
                EsFabricante.GetHashCode() ^
                ((IdDomicilioEnvio == null) ? string.Empty : IdDomicilioEnvio.ToString()).GetHashCode() ^
                ((IdDomicilioFactura == null) ? string.Empty : IdDomicilioFactura.ToString()).GetHashCode() ^
                ImporteTransporte.GetHashCode() ^
                ((DtoCompras == null) ? string.Empty : DtoCompras.ToString()).GetHashCode() ^
                (((IdRepresentante == null) ? string.Empty : IdRepresentante.ToString()).GetHashCode()) ^
                TipoComision.GetHashCode() ^
                FactorComision.GetHashCode() ^
                PorcentajeRetencion.GetHashCode() ^
                ((IdSysStamp == null) ? 0 : IdSysStamp.GetHashCode()) ^
                (((IdMonedaComision == null) ? string.Empty : IdMonedaComision.ToString()).GetHashCode()) ^
                ((IdTipoTransaccion == null) ? string.Empty : IdTipoTransaccion.ToString()).GetHashCode() ^
                ((IdContinente == null) ? string.Empty : IdContinente.ToString()).GetHashCode() ^
                ((IdTarifa == null) ? string.Empty : IdTarifa.ToString()).GetHashCode() ^
                EsTrader.GetHashCode() ^
                ((IdDomicilioProcedencia == null) ? string.Empty : IdDomicilioProcedencia.ToString()).GetHashCode() ^
                ((FechaHomologacion == null) ? string.Empty : FechaHomologacion.ToString()).GetHashCode() ^
                HomologadoEUDR.GetHashCode() ^
                ((FechaHomologacionEUDR == null) ? string.Empty : FechaHomologacionEUDR.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Returns true if the two entities are equal.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(ProveedorBase toObject)
		{
			// The method is virtual, so a subclass can replace this overload. Equals(object) calls
			// ValueEquals itself, so it does not pick up such an override.
			if (toObject == null)
			{
				// A null argument is reported as unequal rather than raising an exception,
				// matching what Equals(object) does for null.
				return false;
			}
			
			// Any non-null ProveedorBase reaches ValueEquals with this as the first argument, the
			// same call Equals(object) makes. The two overloads agree for such arguments as long
			// as this one is not overridden.
			return ValueEquals(this, toObject);
		}
		
		#endregion
	}
	
	#endregion
}
