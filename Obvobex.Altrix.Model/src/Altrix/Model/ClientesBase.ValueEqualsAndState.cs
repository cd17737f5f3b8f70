/*
 * Compares two Clientes entities field by field and supplies the component, identity and tracking
 * members that the entity framework reads from each instance. ValueEquals first settles the cases
 * where either object is null. It then walks every listed property, treating two nulls as a match
 * and one null as a mismatch, and reports false if any pair differs. Dispose clears the parent
 * collection link, raises the Disposed event and suppresses finalization. EntityId and
 * EntityTrackingKey are both built lazily on their first read from the instance itself and then
 * cached in fields, so later reads return the same object or string.
 */
using System;
using System.Text;
using System.Data.SqlTypes;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the base class for <see cref="Clientes"/>.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract partial class ClientesBase : EntityBase, IClientes, IEntityId<ClientesKey>
	{
		#region Static Methods
			
		/// <summary>
        /// Checks any two <see cref="Clientes"/> for equality by value.
        /// </summary>
        /// <param name="Object1">Any child of type <see cref="ClientesBase"/>.</param>
        /// <param name="Object2">Any child of type <see cref="ClientesBase"/>.</param>
		public static bool ValueEquals(ClientesBase Object1, ClientesBase Object2)
		{
			#region null check
			// Two null references count as equal, so ValueEquals(null, null) returns true. The XOR
			// test that follows is true only when exactly one side is null, and that case returns
			// false before any property is read, which keeps the dereferences below from touching
			// a null object.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			#endregion null check

			// Starts as a match and can only ever be set to false. No check returns early, so
			// every property comparison still runs after a difference is found, and the result is
			// the AND of all of them.
			bool retVal = true;

			#region check Object1 properties
			// Properties compared without a null guard use the != operator directly. IdCliente and
			// IdSysEmpresa are checked first but carry no more weight than any later field.
			if  (Object1.IdCliente != Object2.IdCliente) retVal = false;
			if  (Object1.IdSysEmpresa != Object2.IdSysEmpresa) retVal = false;
			// Guarded pattern repeated for each nullable property. When both sides hold a value
			// they are compared with !=, and when exactly one is null the XOR branch marks a
			// mismatch. When both are null neither branch runs and retVal stays as it was. For
			// example, RazonSocial null on both objects leaves the result untouched, while null
			// against a value makes it false.
			if (Object1.RazonSocial != null && Object2.RazonSocial != null)
			{
				if (Object1.RazonSocial != Object2.RazonSocial) retVal = false;
			}               
			else if (Object1.RazonSocial == null ^ Object2.RazonSocial == null)
			{
				// Reached only for a null on one side and a value on the other; two non-null
				// values never take this branch, even when they differ.
				retVal = false;
			}
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI) retVal = false;
			}               
			else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null)
			{
				retVal = false;
			}
			if (Object1.Empresa != null && Object2.Empresa != null)
			{
				if (Object1.Empresa != Object2.Empresa) retVal = false;
			}               
			else if (Object1.Empresa == null ^ Object2.Empresa == null)
			{
				retVal = false;
			}
			if (Object1.Actividad != null && Object2.Actividad != null)
			{
				if (Object1.Actividad != Object2.Actividad) retVal = false;
			}               
			else if (Object1.Actividad == null ^ Object2.Actividad == null)
			{
				retVal = false;
			}
			if (Object1.IdIdioma != null && Object2.IdIdioma != null)
			{
				if (Object1.IdIdioma != Object2.IdIdioma) retVal = false;
			}               
			else if (Object1.IdIdioma == null ^ Object2.IdIdioma == null)
			{
				retVal = false;
			}
			if (Object1.IdSector != null && Object2.IdSector != null)
			{
				if (Object1.IdSector != Object2.IdSector) retVal = false;
			}               
			else if (Object1.IdSector == null ^ Object2.IdSector == null)
			{
				retVal = false;
			}
			if (Object1.ObservacionesCliente != null && Object2.ObservacionesCliente != null)
			{
				if (Object1.ObservacionesCliente != Object2.ObservacionesCliente) retVal = false;
			}               
			else if (Object1.ObservacionesCliente == null ^ Object2.ObservacionesCliente == null)
			{
				retVal = false;
			}
			// TratamientoIVA, Bloqueado and the next few fields have no null guard, so two
			// instances that differ only in one of these still compare unequal through the single
			// != test.
			if  (Object1.TratamientoIVA != Object2.TratamientoIVA) retVal = false;
			if  (Object1.Bloqueado != Object2.Bloqueado) retVal = false;
			if (Object1.DtoProntoPago != Object2.DtoProntoPago) retVal = false;									
			if  (Object1.CopiasAlbaran != Object2.CopiasAlbaran) retVal = false;
			if  (Object1.CopiasFactura != Object2.CopiasFactura) retVal = false;
			if (Object1.PeriodicidadFacturas != null && Object2.PeriodicidadFacturas != null)
			{
				if (Object1.PeriodicidadFacturas != Object2.PeriodicidadFacturas) retVal = false;
			}               
			else if (Object1.PeriodicidadFacturas == null ^ Object2.PeriodicidadFacturas == null)
			{
				retVal = false;
			}
			if  (Object1.AgruparAlbaranes != Object2.AgruparAlbaranes) retVal = false;
			if (Object1.NumeroPagos != null && Object2.NumeroPagos != null)
			{
				if (Object1.NumeroPagos != Object2.NumeroPagos) retVal = false;
			}               
			else if (Object1.NumeroPagos == null ^ Object2.NumeroPagos == null)
			{
				retVal = false;
			}
			if (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
			{
				if (Object1.DiasPrimerPago != Object2.DiasPrimerPago) retVal = false;
			}               
			else if (Object1.DiasPrimerPago == null ^ Object2.DiasPrimerPago == null)
			{
				retVal = false;
			}
			if (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
			{
				if (Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos) retVal = false;
			}               
			else if (Object1.DiasSiguientesPagos == null ^ Object2.DiasSiguientesPagos == null)
			{
				retVal = false;
			}
			// DiaPago1 and DiaPago2 are compared as separate fields, so swapping their values
			// between the two objects counts as a difference even though the pair of values is the
			// same.
			if (Object1.DiaPago1 != null && Object2.DiaPago1 != null)
			{
				if (Object1.DiaPago1 != Object2.DiaPago1) retVal = false;
			}               
			else if (Object1.DiaPago1 == null ^ Object2.DiaPago1 == null)
			{
				retVal = false;
			}
			if (Object1.DiaPago2 != null && Object2.DiaPago2 != null)
			{
				if (Object1.DiaPago2 != Object2.DiaPago2) retVal = false;
			}               
			else if (Object1.DiaPago2 == null ^ Object2.DiaPago2 == null)
			{
				retVal = false;
			}
			if (Object1.InicioNoPago != null && Object2.InicioNoPago != null)
			{
				if (Object1.InicioNoPago != Object2.InicioNoPago) retVal = false;
			}               
			else if (Object1.InicioNoPago == null ^ Object2.InicioNoPago == null)
			{
				retVal = false;
			}
			if (Object1.FinNoPago != null && Object2.FinNoPago != null)
			{
				if (Object1.FinNoPago != Object2.FinNoPago) retVal = false;
			}               
			else if (Object1.FinNoPago == null ^ Object2.FinNoPago == null)
			{
				retVal = false;
			}
			// MantenerCambioDivisa is compared directly with no null branch, like the other
			// unguarded fields scattered between the guarded blocks.
			if  (Object1.MantenerCambioDivisa != Object2.MantenerCambioDivisa) retVal = false;
			if (Object1.IdFormaPago != null && Object2.IdFormaPago != null)
			{
				if (Object1.IdFormaPago != Object2.IdFormaPago) retVal = false;
			}               
			else if (Object1.IdFormaPago == null ^ Object2.IdFormaPago == null)
			{
				retVal = false;
			}
			if (Object1.IdBanco != null && Object2.IdBanco != null)
			{
				if (Object1.IdBanco != Object2.IdBanco) retVal = false;
			}               
			else if (Object1.IdBanco == null ^ Object2.IdBanco == null)
			{
				retVal = false;
			}
			if (Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
			{
				if (Object1.IdOficinaBanco != Object2.IdOficinaBanco) retVal = false;
			}               
			else if (Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null)
			{
				retVal = false;
			}
			if (Object1.DC != null && Object2.DC != null)
			{
				if (Object1.DC != Object2.DC) retVal = false;
			}               
			else if (Object1.DC == null ^ Object2.DC == null)
			{
				retVal = false;
			}
			if (Object1.CCC != null && Object2.CCC != null)
			{
				if (Object1.CCC != Object2.CCC) retVal = false;
			}               
			else if (Object1.CCC == null ^ Object2.CCC == null)
			{
				retVal = false;
			}
			if (Object1.IdRepresentante != null && Object2.IdRepresentante != null)
			{
				if (Object1.IdRepresentante != Object2.IdRepresentante) retVal = false;
			}               
			else if (Object1.IdRepresentante == null ^ Object2.IdRepresentante == null)
			{
				retVal = false;
			}
			if (Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
			{
				if (Object1.IdRepresentante2 != Object2.IdRepresentante2) retVal = false;
			}               
			else if (Object1.IdRepresentante2 == null ^ Object2.IdRepresentante2 == null)
			{
				retVal = false;
			}
			if (Object1.IdTransportista != null && Object2.IdTransportista != null)
			{
				if (Object1.IdTransportista != Object2.IdTransportista) retVal = false;
			}               
			else if (Object1.IdTransportista == null ^ Object2.IdTransportista == null)
			{
				retVal = false;
			}
			// Guarded comparisons apply != to the two values as they stand; this method does no
			// trimming or case folding first, so values differing only in spacing or case count as
			// equal only if != itself treats them so.
			if (Object1.IBAN != null && Object2.IBAN != null)
			{
				if (Object1.IBAN != Object2.IBAN) retVal = false;
			}               
			else if (Object1.IBAN == null ^ Object2.IBAN == null)
			{
				retVal = false;
			}
			if (Object1.IdIncoterm != null && Object2.IdIncoterm != null)
			{
				if (Object1.IdIncoterm != Object2.IdIncoterm) retVal = false;
			}               
			else if (Object1.IdIncoterm == null ^ Object2.IdIncoterm == null)
			{
				retVal = false;
			}
			if (Object1.TipoPortes != null && Object2.TipoPortes != null)
			{
				if (Object1.TipoPortes != Object2.TipoPortes) retVal = false;
			}               
			else if (Object1.TipoPortes == null ^ Object2.TipoPortes == null)
			{
				retVal = false;
			}
			if (Object1.MunicipioIncoterm != null && Object2.MunicipioIncoterm != null)
			{
				if (Object1.MunicipioIncoterm != Object2.MunicipioIncoterm) retVal = false;
			}               
			else if (Object1.MunicipioIncoterm == null ^ Object2.MunicipioIncoterm == null)
			{
				retVal = false;
			}
			// VencimientoNatural and the two LimiteCESCE fields below are compared unguarded,
			// separately from the VM variants checked near the end.
			if  (Object1.VencimientoNatural != Object2.VencimientoNatural) retVal = false;
			if (Object1.CuentaContable != null && Object2.CuentaContable != null)
			{
				if (Object1.CuentaContable != Object2.CuentaContable) retVal = false;
			}               
			else if (Object1.CuentaContable == null ^ Object2.CuentaContable == null)
			{
				retVal = false;
			}
			if  (Object1.LimiteCESCESolicitado != Object2.LimiteCESCESolicitado) retVal = false;
			if  (Object1.LimiteCESCEConcedido != Object2.LimiteCESCEConcedido) retVal = false;
			if (Object1.Telefono != null && Object2.Telefono != null)
			{
				if (Object1.Telefono != Object2.Telefono) retVal = false;
			}               
			else if (Object1.Telefono == null ^ Object2.Telefono == null)
			{
				retVal = false;
			}
			if (Object1.Telefono2 != null && Object2.Telefono2 != null)
			{
				if (Object1.Telefono2 != Object2.Telefono2) retVal = false;
			}               
			else if (Object1.Telefono2 == null ^ Object2.Telefono2 == null)
			{
				retVal = false;
			}
			if (Object1.FAX != null && Object2.FAX != null)
			{
				if (Object1.FAX != Object2.FAX) retVal = false;
			}               
			else if (Object1.FAX == null ^ Object2.FAX == null)
			{
				retVal = false;
			}
			if (Object1.EMail != null && Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail) retVal = false;
			}               
			else if (Object1.EMail == null ^ Object2.EMail == null)
			{
				retVal = false;
			}
			if (Object1.Web != null && Object2.Web != null)
			{
				if (Object1.Web != Object2.Web) retVal = false;
			}               
			else if (Object1.Web == null ^ Object2.Web == null)
			{
				retVal = false;
			}
			if (Object1.IdRegion != null && Object2.IdRegion != null)
			{
				if (Object1.IdRegion != Object2.IdRegion) retVal = false;
			}               
			else if (Object1.IdRegion == null ^ Object2.IdRegion == null)
			{
				retVal = false;
			}
			if (Object1.IdClasificacionCliente != null && Object2.IdClasificacionCliente != null)
			{
				if (Object1.IdClasificacionCliente != Object2.IdClasificacionCliente) retVal = false;
			}               
			else if (Object1.IdClasificacionCliente == null ^ Object2.IdClasificacionCliente == null)
			{
				retVal = false;
			}
			// Address fields and their counterparts ending in Factura are separate properties
			// checked one by one, so an instance whose invoice address repeats its main address
			// still needs both pairs to match.
			if (Object1.Direccion != null && Object2.Direccion != null)
			{
				if (Object1.Direccion != Object2.Direccion) retVal = false;
			}               
			else if (Object1.Direccion == null ^ Object2.Direccion == null)
			{
				retVal = false;
			}
			if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal) retVal = false;
			}               
			else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
			{
				retVal = false;
			}
			if (Object1.Municipio != null && Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio) retVal = false;
			}               
			else if (Object1.Municipio == null ^ Object2.Municipio == null)
			{
				retVal = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia) retVal = false;
			}               
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
			{
				retVal = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) retVal = false;
			}               
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				retVal = false;
			}
			if (Object1.DireccionFactura != null && Object2.DireccionFactura != null)
			{
				if (Object1.DireccionFactura != Object2.DireccionFactura) retVal = false;
			}               
			else if (Object1.DireccionFactura == null ^ Object2.DireccionFactura == null)
			{
				retVal = false;
			}
			if (Object1.CodigoPostalFactura != null && Object2.CodigoPostalFactura != null)
			{
				if (Object1.CodigoPostalFactura != Object2.CodigoPostalFactura) retVal = false;
			}               
			else if (Object1.CodigoPostalFactura == null ^ Object2.CodigoPostalFactura == null)
			{
				retVal = false;
			}
			if (Object1.MunicipioFactura != null && Object2.MunicipioFactura != null)
			{
				if (Object1.MunicipioFactura != Object2.MunicipioFactura) retVal = false;
			}               
			else if (Object1.MunicipioFactura == null ^ Object2.MunicipioFactura == null)
			{
				retVal = false;
			}
			if (Object1.ProvinciaFactura != null && Object2.ProvinciaFactura != null)
			{
				if (Object1.ProvinciaFactura != Object2.ProvinciaFactura) retVal = false;
			}               
			else if (Object1.ProvinciaFactura == null ^ Object2.ProvinciaFactura == null)
			{
				retVal = false;
			}
			if (Object1.IdPaisFactura != null && Object2.IdPaisFactura != null)
			{
				if (Object1.IdPaisFactura != Object2.IdPaisFactura) retVal = false;
			}               
			else if (Object1.IdPaisFactura == null ^ Object2.IdPaisFactura == null)
			{
				retVal = false;
			}
			if (Object1.IdMoneda != null && Object2.IdMoneda != null)
			{
				if (Object1.IdMoneda != Object2.IdMoneda) retVal = false;
			}               
			else if (Object1.IdMoneda == null ^ Object2.IdMoneda == null)
			{
				retVal = false;
			}
			// AlbaranValorado sits unguarded between guarded blocks. The order of checks has no
			// effect on the result, because every check only ever writes false.
			if  (Object1.AlbaranValorado != Object2.AlbaranValorado) retVal = false;
			if (Object1.IdCuentaBancaria != null && Object2.IdCuentaBancaria != null)
			{
				if (Object1.IdCuentaBancaria != Object2.IdCuentaBancaria) retVal = false;
			}               
			else if (Object1.IdCuentaBancaria == null ^ Object2.IdCuentaBancaria == null)
			{
				retVal = false;
			}
			if (Object1.TipoExpedicion != null && Object2.TipoExpedicion != null)
			{
				if (Object1.TipoExpedicion != Object2.TipoExpedicion) retVal = false;
			}               
			else if (Object1.TipoExpedicion == null ^ Object2.TipoExpedicion == null)
			{
				retVal = false;
			}
			if (Object1.FormaPago != null && Object2.FormaPago != null)
			{
				if (Object1.FormaPago != Object2.FormaPago) retVal = false;
			}               
			else if (Object1.FormaPago == null ^ Object2.FormaPago == null)
			{
				retVal = false;
			}
			if (Object1.IdGrupoEmpresarial != null && Object2.IdGrupoEmpresarial != null)
			{
				if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial) retVal = false;
			}               
			else if (Object1.IdGrupoEmpresarial == null ^ Object2.IdGrupoEmpresarial == null)
			{
				retVal = false;
			}
			if  (Object1.ContarPago != Object2.ContarPago) retVal = false;
			if (Object1.RazonSocialFactura != null && Object2.RazonSocialFactura != null)
			{
				if (Object1.RazonSocialFactura != Object2.RazonSocialFactura) retVal = false;
			}               
			else if (Object1.RazonSocialFactura == null ^ Object2.RazonSocialFactura == null)
			{
				retVal = false;
			}
			if (Object1.ExtensionTelefono != null && Object2.ExtensionTelefono != null)
			{
				if (Object1.ExtensionTelefono != Object2.ExtensionTelefono) retVal = false;
			}               
			else if (Object1.ExtensionTelefono == null ^ Object2.ExtensionTelefono == null)
			{
				retVal = false;
			}
			if (Object1.RefCliente != null && Object2.RefCliente != null)
			{
				if (Object1.RefCliente != Object2.RefCliente) retVal = false;
			}               
			else if (Object1.RefCliente == null ^ Object2.RefCliente == null)
			{
				retVal = false;
			}
			// FactorComision and TipoComision are compared directly, while IdMonedaComision
			// further down goes through the null-guarded branch.
			if  (Object1.FactorComision != Object2.FactorComision) retVal = false;
			if  (Object1.TipoComision != Object2.TipoComision) retVal = false;
			if (Object1.IdContinente != null && Object2.IdContinente != null)
			{
				if (Object1.IdContinente != Object2.IdContinente) retVal = false;
			}               
			else if (Object1.IdContinente == null ^ Object2.IdContinente == null)
			{
				retVal = false;
			}
			if (Object1.IdDomicilioEnvio != null && Object2.IdDomicilioEnvio != null)
			{
				if (Object1.IdDomicilioEnvio != Object2.IdDomicilioEnvio) retVal = false;
			}               
			else if (Object1.IdDomicilioEnvio == null ^ Object2.IdDomicilioEnvio == null)
			{
				retVal = false;
			}
			// IdSysStamp is part of the comparison, so two instances that match on every other
			// field still differ when this value differs.
			if  (Object1.IdSysStamp != Object2.IdSysStamp) retVal = false;
			if (Object1.IdAtradius != null && Object2.IdAtradius != null)
			{
				if (Object1.IdAtradius != Object2.IdAtradius) retVal = false;
			}               
			else if (Object1.IdAtradius == null ^ Object2.IdAtradius == null)
			{
				retVal = false;
			}
			if  (Object1.SujetoAtradius != Object2.SujetoAtradius) retVal = false;
			if  (Object1.OcultarEnPlanning != Object2.OcultarEnPlanning) retVal = false;
			if  (Object1.DestinatariosEnPlanning != Object2.DestinatariosEnPlanning) retVal = false;
			if  (Object1.CriticoPago != Object2.CriticoPago) retVal = false;
			if (Object1.ReclamacionPara != null && Object2.ReclamacionPara != null)
			{
				if (Object1.ReclamacionPara != Object2.ReclamacionPara) retVal = false;
			}               
			else if (Object1.ReclamacionPara == null ^ Object2.ReclamacionPara == null)
			{
				retVal = false;
			}
			if (Object1.ReclamacionCopia != null && Object2.ReclamacionCopia != null)
			{
				if (Object1.ReclamacionCopia != Object2.ReclamacionCopia) retVal = false;
			}               
			else if (Object1.ReclamacionCopia == null ^ Object2.ReclamacionCopia == null)
			{
				retVal = false;
			}
			if  (Object1.SujetoRPA != Object2.SujetoRPA) retVal = false;
			if (Object1.IdDomicilioConsignado != null && Object2.IdDomicilioConsignado != null)
			{
				if (Object1.IdDomicilioConsignado != Object2.IdDomicilioConsignado) retVal = false;
			}               
			else if (Object1.IdDomicilioConsignado == null ^ Object2.IdDomicilioConsignado == null)
			{
				retVal = false;
			}
			if (Object1.IdMonedaComision != null && Object2.IdMonedaComision != null)
			{
				if (Object1.IdMonedaComision != Object2.IdMonedaComision) retVal = false;
			}               
			else if (Object1.IdMonedaComision == null ^ Object2.IdMonedaComision == null)
			{
				retVal = false;
			}
			if (Object1.IdTipoTransaccion != null && Object2.IdTipoTransaccion != null)
			{
				if (Object1.IdTipoTransaccion != Object2.IdTipoTransaccion) retVal = false;
			}               
			else if (Object1.IdTipoTransaccion == null ^ Object2.IdTipoTransaccion == null)
			{
				retVal = false;
			}
			if  (Object1.SujetoRPAExport != Object2.SujetoRPAExport) retVal = false;
			if (Object1.DtoVentas != null && Object2.DtoVentas != null)
			{
				if (Object1.DtoVentas != Object2.DtoVentas) retVal = false;
			}               
			else if (Object1.DtoVentas == null ^ Object2.DtoVentas == null)
			{
				retVal = false;
			}
			if (Object1.LimiteCreditoInterno != null && Object2.LimiteCreditoInterno != null)
			{
				if (Object1.LimiteCreditoInterno != Object2.LimiteCreditoInterno) retVal = false;
			}               
			else if (Object1.LimiteCreditoInterno == null ^ Object2.LimiteCreditoInterno == null)
			{
				retVal = false;
			}
			if (Object1.IdTarifa != null && Object2.IdTarifa != null)
			{
				if (Object1.IdTarifa != Object2.IdTarifa) retVal = false;
			}               
			else if (Object1.IdTarifa == null ^ Object2.IdTarifa == null)
			{
				retVal = false;
			}
			if  (Object1.TipoAgrupacionAlbaran != Object2.TipoAgrupacionAlbaran) retVal = false;
			if  (Object1.ValidarTickets != Object2.ValidarTickets) retVal = false;
			if (Object1.LimiteCreditoInternoVM != null && Object2.LimiteCreditoInternoVM != null)
			{
				if (Object1.LimiteCreditoInternoVM != Object2.LimiteCreditoInternoVM) retVal = false;
			}               
			else if (Object1.LimiteCreditoInternoVM == null ^ Object2.LimiteCreditoInternoVM == null)
			{
				retVal = false;
			}
			// The two CESCE VM limits are compared unguarded, while LimiteCreditoInternoVM just
			// above goes through the null-guarded branch.
			if  (Object1.LimiteCESCESolicitadoVM != Object2.LimiteCESCESolicitadoVM) retVal = false;
			if  (Object1.LimiteCESCEConcedidoVM != Object2.LimiteCESCEConcedidoVM) retVal = false;
			if (Object1.IdTipoPlanificacion != null && Object2.IdTipoPlanificacion != null)
			{
				if (Object1.IdTipoPlanificacion != Object2.IdTipoPlanificacion) retVal = false;
			}               
			else if (Object1.IdTipoPlanificacion == null ^ Object2.IdTipoPlanificacion == null)
			{
				retVal = false;
			}
			#endregion check Object1 properties
			// True only when no comparison above set it to false; the method changes neither
			// object.
			return retVal;
		}

		#endregion Static Methods

		
		#region IComponent

		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// Plain get and set on _site with no checks. The attributes keep Site out of XML and
			// SOAP serialization and hide it from property browsers.
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// The field target applies NonSerialized to the event's backing delegate field, so
		/// subscribers are not carried along when the Serializable entity is serialized.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Public dispose path. It drops the parentCollection reference first, then calls
		/// Dispose(true) so the Disposed event fires, and finally tells the garbage collector not
		/// to run a finalizer for this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// Cleared before the event is raised, so Disposed handlers already see the entity
			// detached from its parent collection.
			parentCollection = null;

			// Passing true marks this as an explicit dispose, which is the only path that raises
			// Disposed.
			Dispose(true);
			// Called after the event, so if a Disposed handler throws, this line is not reached
			// and finalization stays enabled.
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Overridable hook that derived classes can extend. Only the disposing == true path raises
		/// Disposed, so a call with false does nothing here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Copying the delegate into a local before the null test means that a handler
				// removed on another thread between the test and the call cannot turn the
				// invocation into a null dereference.
				System.EventHandler handler = this.Disposed;
				
				// With no subscribers the handler is null and nothing is raised; otherwise the
				// sender is this entity and the arguments are EventArgs.Empty.
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}

		#endregion IComponent

		#region IEntityId<ClientesKey> Members
		
		/// <summary>
		/// Gets the Id object that uniquely identifies the entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual ClientesKey EntityId
		{
			get
			{
				// Lazy creation: the first read builds a key and caches it, so later reads return
				// the same key object until the setter replaces it.
				if (_entityId == null)
				{
					// The key receives this instance at construction, and it is created only when
					// _entityId is null at the time of a read.
					_entityId = new ClientesKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// A non-null key is pointed back at this entity before being stored, keeping key
				// and entity linked both ways. Assigning null clears the cache, so the next get
				// builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}

		#endregion IEntityId<ClientesKey> Members
		
		#region IEntity Methods

		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> for the <see cref="Clientes"/>.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState { get { return entityData.EntityState; } set{entityData.EntityState = value;}}

		/// <summary>
		/// Gets the full tracking identifer for the entity. The tracking key uniquely identifies
		/// the entity instance to the <see cref="IEntityTracking"/> framework. 
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read from the type name, a pipe and the string form of
				// IdCliente, so an IdCliente of 42 yields Clientes|42. The string is cached, and a
				// later change to IdCliente does not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Clientes").Append("|").Append(IdCliente.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so once the key is set or built it can only be
				// replaced by another non-null string, never reset to be rebuilt from IdCliente.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

	} // end class ClientesBase
} // end namespace
