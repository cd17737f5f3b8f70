/*
 * Gives ProveedorBase value equality over its data properties, disposal that raises a Disposed
 * notification, a lazily built ProveedorKey, and an edit state and tracking string. ValueEquals is
 * static and compares two instances property by property. Both instances can therefore be checked
 * without calling any instance method on them. Dispose() clears parentCollection before
 * Dispose(true) raises Disposed, so handlers run after that link is gone. EntityId and
 * EntityTrackingKey build their values on first read and cache them in fields. EntityState reads
 * and writes straight through to the entityData object.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	#region ProveedorBase class
	/// <summary>
	/// Encapsulates the 'Proveedore' table
	/// </summary>
	/// <remarks>
	/// </remarks>
	/// <exclude/>
	public abstract partial class ProveedorBase : EntityBase, IProveedor, IEntityId<ProveedorKey>
	{
		#region String Properties


		/// <summary>
		/// Compares the value for the current instance with the value of the specified instance.
		/// </summary>
		/// <remarks>
		///		Call this method to test for value-equality between two <see cref="ProveedorBase">ProveedorBase</see> instances.
		/// </remarks>
		/// <param name="Object1">On the left side of equal sign </param>
		/// <param name="Object2">On the right side of equal sign</param>
		/// <returns>
		///		<see langword="true"/> if the instance values are equal; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool ValueEquals(ProveedorBase Object1, ProveedorBase Object2)
		{
			// Two null arguments count as equal, so callers can compare two unset references and
			// get true without any property being read.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null ^ Object2 == null))
				return false;

            // The result starts true and each check below can only clear it, never set it back.
            // None of them returns early, so every listed property of both instances is read even
            // after a difference is found. The final answer does not depend on the order of the
            // checks.
            bool equalsValue = true;
			                        // Properties compared without a null guard, like IdProveedor
			                        // here, rely on their type's != operator alone. One differing
			                        // value is enough to make the whole result false.
			                        if (Object1.IdProveedor != Object2.IdProveedor) 
			equalsValue = false;
                        // Guarded properties follow a three-way pattern. If both values are
                        // non-null, the inner != decides. If exactly one is null, the XOR branch
                        // clears the result. If both are null, neither branch runs and the pair
                        // counts as equal.
                        if (Object1.RazonSocial != null && Object2.RazonSocial != null)
            {
			                        // The != used here is whatever operator the property's type
			                        // defines, so the meaning of "equal" for this value comes from
			                        // that type, not from this method.
			                        if (Object1.RazonSocial != Object2.RazonSocial) 
			equalsValue = false;
			}
            else if (Object1.RazonSocial == null ^  Object2.RazonSocial == null)
            {
                equalsValue = false;
            }
                        if (Object1.CIFDNI != null && Object2.CIFDNI != null)
            {
			                        if (Object1.CIFDNI != Object2.CIFDNI) 
			equalsValue = false;
			}
            else if (Object1.CIFDNI == null ^  Object2.CIFDNI == null)
            {
                equalsValue = false;
            }
                        // IdSysEmpresa is compared directly, with no null guard, like IdProveedor;
                        // a change in either one makes the instances unequal.
                        if (Object1.IdSysEmpresa != Object2.IdSysEmpresa) 
			equalsValue = false;
                        if (Object1.Empresa != null && Object2.Empresa != null)
            {
			                        if (Object1.Empresa != Object2.Empresa) 
			equalsValue = false;
			}
            else if (Object1.Empresa == null ^  Object2.Empresa == null)
            {
                equalsValue = false;
            }
                        if (Object1.Actividad != null && Object2.Actividad != null)
            {
			                        if (Object1.Actividad != Object2.Actividad) 
			equalsValue = false;
			}
            else if (Object1.Actividad == null ^  Object2.Actividad == null)
            {
                equalsValue = false;
            }
                        // Homologado is another unguarded check. The method mixes guarded and
                        // unguarded checks, and each property keeps the form used for it here.
                        if (Object1.Homologado != Object2.Homologado) 
			equalsValue = false;
                        if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
            {
			                        if (Object1.IdDepartamento != Object2.IdDepartamento) 
			equalsValue = false;
			}
            else if (Object1.IdDepartamento == null ^  Object2.IdDepartamento == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdClasificacionProveedor != null && Object2.IdClasificacionProveedor != null)
            {
			                        if (Object1.IdClasificacionProveedor != Object2.IdClasificacionProveedor) 
			equalsValue = false;
			}
            else if (Object1.IdClasificacionProveedor == null ^  Object2.IdClasificacionProveedor == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdClienteDelProveedor != null && Object2.IdClienteDelProveedor != null)
            {
			                        if (Object1.IdClienteDelProveedor != Object2.IdClienteDelProveedor) 
			equalsValue = false;
			}
            else if (Object1.IdClienteDelProveedor == null ^  Object2.IdClienteDelProveedor == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdIdioma != null && Object2.IdIdioma != null)
            {
			                        if (Object1.IdIdioma != Object2.IdIdioma) 
			equalsValue = false;
			}
            else if (Object1.IdIdioma == null ^  Object2.IdIdioma == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdSector != null && Object2.IdSector != null)
            {
			                        if (Object1.IdSector != Object2.IdSector) 
			equalsValue = false;
			}
            else if (Object1.IdSector == null ^  Object2.IdSector == null)
            {
                equalsValue = false;
            }
                        if (Object1.ObservacionesProveedor != null && Object2.ObservacionesProveedor != null)
            {
			                        if (Object1.ObservacionesProveedor != Object2.ObservacionesProveedor) 
			equalsValue = false;
			}
            else if (Object1.ObservacionesProveedor == null ^  Object2.ObservacionesProveedor == null)
            {
                equalsValue = false;
            }
                        // TratamientoIVA and Bloqueado are compared directly, so these two
                        // properties do not go through the three-way null pattern.
                        if (Object1.TratamientoIVA != Object2.TratamientoIVA) 
			equalsValue = false;
                        if (Object1.Bloqueado != Object2.Bloqueado) 
			equalsValue = false;
                        // From here the payment-related properties each use the same guarded
                        // pattern. Two instances with DtoProntoPago null on both sides still count
                        // as equal on this property.
                        if (Object1.DtoProntoPago != null && Object2.DtoProntoPago != null)
            {
			                        if (Object1.DtoProntoPago != Object2.DtoProntoPago) 
			equalsValue = false;
			}
            else if (Object1.DtoProntoPago == null ^  Object2.DtoProntoPago == null)
            {
                equalsValue = false;
            }
                        if (Object1.NumeroPagos != null && Object2.NumeroPagos != null)
            {
			                        if (Object1.NumeroPagos != Object2.NumeroPagos) 
			equalsValue = false;
			}
            else if (Object1.NumeroPagos == null ^  Object2.NumeroPagos == null)
            {
                equalsValue = false;
            }
                        if (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
            {
			                        if (Object1.DiasPrimerPago != Object2.DiasPrimerPago) 
			equalsValue = false;
			}
            else if (Object1.DiasPrimerPago == null ^  Object2.DiasPrimerPago == null)
            {
                equalsValue = false;
            }
                        if (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
            {
			                        if (Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos) 
			equalsValue = false;
			}
            else if (Object1.DiasSiguientesPagos == null ^  Object2.DiasSiguientesPagos == null)
            {
                equalsValue = false;
            }
                        if (Object1.DiaPago1 != null && Object2.DiaPago1 != null)
            {
			                        if (Object1.DiaPago1 != Object2.DiaPago1) 
			equalsValue = false;
			}
            else if (Object1.DiaPago1 == null ^  Object2.DiaPago1 == null)
            {
                equalsValue = false;
            }
                        if (Object1.DiaPago2 != null && Object2.DiaPago2 != null)
            {
			                        if (Object1.DiaPago2 != Object2.DiaPago2) 
			equalsValue = false;
			}
            else if (Object1.DiaPago2 == null ^  Object2.DiaPago2 == null)
            {
                equalsValue = false;
            }
                        if (Object1.InicioNoPago != null && Object2.InicioNoPago != null)
            {
			                        if (Object1.InicioNoPago != Object2.InicioNoPago) 
			equalsValue = false;
			}
            else if (Object1.InicioNoPago == null ^  Object2.InicioNoPago == null)
            {
                equalsValue = false;
            }
                        if (Object1.FinNoPago != null && Object2.FinNoPago != null)
            {
			                        if (Object1.FinNoPago != Object2.FinNoPago) 
			equalsValue = false;
			}
            else if (Object1.FinNoPago == null ^  Object2.FinNoPago == null)
            {
                equalsValue = false;
            }
                        // MantenerCambioDivisa is an unguarded check placed between guarded ones;
                        // the order has no effect on the result because nothing short-circuits.
                        if (Object1.MantenerCambioDivisa != Object2.MantenerCambioDivisa) 
			equalsValue = false;
                        if (Object1.IdFormaPago != null && Object2.IdFormaPago != null)
            {
			                        if (Object1.IdFormaPago != Object2.IdFormaPago) 
			equalsValue = false;
			}
            else if (Object1.IdFormaPago == null ^  Object2.IdFormaPago == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdBanco != null && Object2.IdBanco != null)
            {
			                        if (Object1.IdBanco != Object2.IdBanco) 
			equalsValue = false;
			}
            else if (Object1.IdBanco == null ^  Object2.IdBanco == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
            {
			                        if (Object1.IdOficinaBanco != Object2.IdOficinaBanco) 
			equalsValue = false;
			}
            else if (Object1.IdOficinaBanco == null ^  Object2.IdOficinaBanco == null)
            {
                equalsValue = false;
            }
                        // DC, CCC and IBAN are each checked on their own with the guarded pattern.
                        // A difference in any one of them alone makes the result false.
                        if (Object1.DC != null && Object2.DC != null)
            {
			                        if (Object1.DC != Object2.DC) 
			equalsValue = false;
			}
            else if (Object1.DC == null ^  Object2.DC == null)
            {
                equalsValue = false;
            }
                        if (Object1.CCC != null && Object2.CCC != null)
            {
			                        if (Object1.CCC != Object2.CCC) 
			equalsValue = false;
			}
            else if (Object1.CCC == null ^  Object2.CCC == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdTransportista != null && Object2.IdTransportista != null)
            {
			                        if (Object1.IdTransportista != Object2.IdTransportista) 
			equalsValue = false;
			}
            else if (Object1.IdTransportista == null ^  Object2.IdTransportista == null)
            {
                equalsValue = false;
            }
                        if (Object1.IBAN != null && Object2.IBAN != null)
            {
			                        if (Object1.IBAN != Object2.IBAN) 
			equalsValue = false;
			}
            else if (Object1.IBAN == null ^  Object2.IBAN == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdIncoterm != null && Object2.IdIncoterm != null)
            {
			                        if (Object1.IdIncoterm != Object2.IdIncoterm) 
			equalsValue = false;
			}
            else if (Object1.IdIncoterm == null ^  Object2.IdIncoterm == null)
            {
                equalsValue = false;
            }
                        if (Object1.TipoPortes != null && Object2.TipoPortes != null)
            {
			                        if (Object1.TipoPortes != Object2.TipoPortes) 
			equalsValue = false;
			}
            else if (Object1.TipoPortes == null ^  Object2.TipoPortes == null)
            {
                equalsValue = false;
            }
                        if (Object1.MunicipioIncoterm != null && Object2.MunicipioIncoterm != null)
            {
			                        if (Object1.MunicipioIncoterm != Object2.MunicipioIncoterm) 
			equalsValue = false;
			}
            else if (Object1.MunicipioIncoterm == null ^  Object2.MunicipioIncoterm == null)
            {
                equalsValue = false;
            }
                        // VencimientoNatural is compared directly with !=, so it is never treated
                        // as "both null, therefore equal".
                        if (Object1.VencimientoNatural != Object2.VencimientoNatural) 
			equalsValue = false;
                        if (Object1.CuentaContable != null && Object2.CuentaContable != null)
            {
			                        if (Object1.CuentaContable != Object2.CuentaContable) 
			equalsValue = false;
			}
            else if (Object1.CuentaContable == null ^  Object2.CuentaContable == null)
            {
                equalsValue = false;
            }
                        // The contact properties (Telefono, Telefono2, FAX, EMail, Web) each use
                        // the guarded pattern. A value set on one instance and null on the other
                        // counts as a difference.
                        if (Object1.Telefono != null && Object2.Telefono != null)
            {
			                        if (Object1.Telefono != Object2.Telefono) 
			equalsValue = false;
			}
            else if (Object1.Telefono == null ^  Object2.Telefono == null)
            {
                equalsValue = false;
            }
                        if (Object1.Telefono2 != null && Object2.Telefono2 != null)
            {
			                        if (Object1.Telefono2 != Object2.Telefono2) 
			equalsValue = false;
			}
            else if (Object1.Telefono2 == null ^  Object2.Telefono2 == null)
            {
                equalsValue = false;
            }
                        if (Object1.FAX != null && Object2.FAX != null)
            {
			                        if (Object1.FAX != Object2.FAX) 
			equalsValue = false;
			}
            else if (Object1.FAX == null ^  Object2.FAX == null)
            {
                equalsValue = false;
            }
                        if (Object1.EMail != null && Object2.EMail != null)
            {
			                        if (Object1.EMail != Object2.EMail) 
			equalsValue = false;
			}
            else if (Object1.EMail == null ^  Object2.EMail == null)
            {
                equalsValue = false;
            }
                        if (Object1.Web != null && Object2.Web != null)
            {
			                        if (Object1.Web != Object2.Web) 
			equalsValue = false;
			}
            else if (Object1.Web == null ^  Object2.Web == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdRegion != null && Object2.IdRegion != null)
            {
			                        if (Object1.IdRegion != Object2.IdRegion) 
			equalsValue = false;
			}
            else if (Object1.IdRegion == null ^  Object2.IdRegion == null)
            {
                equalsValue = false;
            }
                        if (Object1.Direccion != null && Object2.Direccion != null)
            {
			                        if (Object1.Direccion != Object2.Direccion) 
			equalsValue = false;
			}
            else if (Object1.Direccion == null ^  Object2.Direccion == null)
            {
                equalsValue = false;
            }
                        if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
            {
			                        if (Object1.CodigoPostal != Object2.CodigoPostal) 
			equalsValue = false;
			}
            else if (Object1.CodigoPostal == null ^  Object2.CodigoPostal == null)
            {
                equalsValue = false;
            }
                        if (Object1.Municipio != null && Object2.Municipio != null)
            {
			                        if (Object1.Municipio != Object2.Municipio) 
			equalsValue = false;
			}
            else if (Object1.Municipio == null ^  Object2.Municipio == null)
            {
                equalsValue = false;
            }
                        if (Object1.Provincia != null && Object2.Provincia != null)
            {
			                        if (Object1.Provincia != Object2.Provincia) 
			equalsValue = false;
			}
            else if (Object1.Provincia == null ^  Object2.Provincia == null)
            {
                equalsValue = false;
            }
                        // IdPais and IdMoneda are guarded checks, like the other Id properties
                        // that are compared here.
                        if (Object1.IdPais != null && Object2.IdPais != null)
            {
			                        if (Object1.IdPais != Object2.IdPais) 
			equalsValue = false;
			}
            else if (Object1.IdPais == null ^  Object2.IdPais == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdMoneda != null && Object2.IdMoneda != null)
            {
			                        if (Object1.IdMoneda != Object2.IdMoneda) 
			equalsValue = false;
			}
            else if (Object1.IdMoneda == null ^  Object2.IdMoneda == null)
            {
                equalsValue = false;
            }
                        if (Object1.TipoExpedicion != null && Object2.TipoExpedicion != null)
            {
			                        if (Object1.TipoExpedicion != Object2.TipoExpedicion) 
			equalsValue = false;
			}
            else if (Object1.TipoExpedicion == null ^  Object2.TipoExpedicion == null)
            {
                equalsValue = false;
            }
                        if (Object1.FormaPago != null && Object2.FormaPago != null)
            {
			                        if (Object1.FormaPago != Object2.FormaPago) 
			equalsValue = false;
			}
            else if (Object1.FormaPago == null ^  Object2.FormaPago == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdGrupoEmpresarial != null && Object2.IdGrupoEmpresarial != null)
            {
			                        if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial) 
			equalsValue = false;
			}
            else if (Object1.IdGrupoEmpresarial == null ^  Object2.IdGrupoEmpresarial == null)
            {
                equalsValue = false;
            }
                        if (Object1.ContarPago != null && Object2.ContarPago != null)
            {
			                        if (Object1.ContarPago != Object2.ContarPago) 
			equalsValue = false;
			}
            else if (Object1.ContarPago == null ^  Object2.ContarPago == null)
            {
                equalsValue = false;
            }
                        if (Object1.ExtensionTelefono != null && Object2.ExtensionTelefono != null)
            {
			                        if (Object1.ExtensionTelefono != Object2.ExtensionTelefono) 
			equalsValue = false;
			}
            else if (Object1.ExtensionTelefono == null ^  Object2.ExtensionTelefono == null)
            {
                equalsValue = false;
            }
                        if (Object1.RefProveedor != null && Object2.RefProveedor != null)
            {
			                        if (Object1.RefProveedor != Object2.RefProveedor) 
			equalsValue = false;
			}
            else if (Object1.RefProveedor == null ^  Object2.RefProveedor == null)
            {
                equalsValue = false;
            }
                        if (Object1.TiempoEntregaPedido != null && Object2.TiempoEntregaPedido != null)
            {
			                        if (Object1.TiempoEntregaPedido != Object2.TiempoEntregaPedido) 
			equalsValue = false;
			}
            else if (Object1.TiempoEntregaPedido == null ^  Object2.TiempoEntregaPedido == null)
            {
                equalsValue = false;
            }
                        // EsFabricante and ImporteTransporte are unguarded, like the other direct
                        // checks in this method.
                        if (Object1.EsFabricante != Object2.EsFabricante) 
			equalsValue = false;
                        if (Object1.IdDomicilioEnvio != null && Object2.IdDomicilioEnvio != null)
            {
			                        if (Object1.IdDomicilioEnvio != Object2.IdDomicilioEnvio) 
			equalsValue = false;
			}
            else if (Object1.IdDomicilioEnvio == null ^  Object2.IdDomicilioEnvio == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdDomicilioFactura != null && Object2.IdDomicilioFactura != null)
            {
			                        if (Object1.IdDomicilioFactura != Object2.IdDomicilioFactura) 
			equalsValue = false;
			}
            else if (Object1.IdDomicilioFactura == null ^  Object2.IdDomicilioFactura == null)
            {
                equalsValue = false;
            }
                        if (Object1.ImporteTransporte != Object2.ImporteTransporte) 
			equalsValue = false;
                        if (Object1.DtoCompras != null && Object2.DtoCompras != null)
            {
			                        if (Object1.DtoCompras != Object2.DtoCompras) 
			equalsValue = false;
			}
            else if (Object1.DtoCompras == null ^  Object2.DtoCompras == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdRepresentante != null && Object2.IdRepresentante != null)
            {
			                        if (Object1.IdRepresentante != Object2.IdRepresentante) 
			equalsValue = false;
			}
            else if (Object1.IdRepresentante == null ^  Object2.IdRepresentante == null)
            {
                equalsValue = false;
            }
                        // TipoComision, FactorComision and PorcentajeRetencion are compared
                        // directly, one after another.
                        if (Object1.TipoComision != Object2.TipoComision) 
			equalsValue = false;
                        if (Object1.FactorComision != Object2.FactorComision) 
			equalsValue = false;
                        if (Object1.PorcentajeRetencion != Object2.PorcentajeRetencion) 
			equalsValue = false;
                        // IdSysStamp is part of the comparison, so two instances that differ only
                        // in this value are reported as unequal.
                        if (Object1.IdSysStamp != Object2.IdSysStamp) 
			equalsValue = false;
                        if (Object1.IdMonedaComision != null && Object2.IdMonedaComision != null)
            {
			                        if (Object1.IdMonedaComision != Object2.IdMonedaComision) 
			equalsValue = false;
			}
            else if (Object1.IdMonedaComision == null ^  Object2.IdMonedaComision == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdTipoTransaccion != null && Object2.IdTipoTransaccion != null)
            {
			                        if (Object1.IdTipoTransaccion != Object2.IdTipoTransaccion) 
			equalsValue = false;
			}
            else if (Object1.IdTipoTransaccion == null ^  Object2.IdTipoTransaccion == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdContinente != null && Object2.IdContinente != null)
            {
			                        if (Object1.IdContinente != Object2.IdContinente) 
			equalsValue = false;
			}
            else if (Object1.IdContinente == null ^  Object2.IdContinente == null)
            {
                equalsValue = false;
            }
                        if (Object1.IdTarifa != null && Object2.IdTarifa != null)
            {
			                        if (Object1.IdTarifa != Object2.IdTarifa) 
			equalsValue = false;
			}
            else if (Object1.IdTarifa == null ^  Object2.IdTarifa == null)
            {
                equalsValue = false;
            }
                        // EsTrader and HomologadoEUDR are direct checks. The dates beside them
                        // (FechaHomologacion, FechaHomologacionEUDR) use the guarded pattern.
                        if (Object1.EsTrader != Object2.EsTrader) 
			equalsValue = false;
                        if (Object1.IdDomicilioProcedencia != null && Object2.IdDomicilioProcedencia != null)
            {
			                        if (Object1.IdDomicilioProcedencia != Object2.IdDomicilioProcedencia) 
			equalsValue = false;
			}
            else if (Object1.IdDomicilioProcedencia == null ^  Object2.IdDomicilioProcedencia == null)
            {
                equalsValue = false;
            }
                        if (Object1.FechaHomologacion != null && Object2.FechaHomologacion != null)
            {
			                        if (Object1.FechaHomologacion != Object2.FechaHomologacion) 
			equalsValue = false;
			}
            else if (Object1.FechaHomologacion == null ^  Object2.FechaHomologacion == null)
            {
                equalsValue = false;
            }
                        if (Object1.HomologadoEUDR != Object2.HomologadoEUDR) 
			equalsValue = false;
                        // This is the last property compared. A new property added to the
                        // comparison needs its own block in one of the two forms used above, or it
                        // will be ignored.
                        if (Object1.FechaHomologacionEUDR != null && Object2.FechaHomologacionEUDR != null)
            {
			                        if (Object1.FechaHomologacionEUDR != Object2.FechaHomologacionEUDR) 
			equalsValue = false;
			}
            else if (Object1.FechaHomologacionEUDR == null ^  Object2.FechaHomologacionEUDR == null)
            {
                equalsValue = false;
            }

			// The method returns true only if no check cleared the result. Properties not named in
			// this method play no part in the answer, and nothing from a base class is compared.
			return equalsValue;
		}

		#endregion
		
	#region Source Site Property
		/// <summary>
		/// These attributes keep Site out of XML and SOAP serialization and hide it from property
		/// browsers, so it stays a runtime-only link.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Site simply reads and writes the _site field, with no checks and no notification
			// when it changes.
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region Dispose Methods
		/// <summary>
		/// Occurs when the instance is disposed by a call to the <see cref="Dispose()"/> method.
		/// </summary>
		/// <seealso cref="Dispose()"/>
		/// <seealso cref="Dispose(Boolean)"/>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the <see cref="ProveedorBase"/> object.
		/// </summary>
		/// <exclude/>
		public virtual void Dispose()
		{
			// parentCollection is cleared before Dispose(true) runs. As a result, Disposed
			// handlers already see the instance detached from its parent collection.
			this.parentCollection = null;

			// The public Dispose passes true, so the Disposed event is raised on this path.
			this.Dispose(true);
			// Suppressing finalization means the runtime will not later call a finalizer for an
			// instance that has already been disposed this way.
			GC.SuppressFinalize(this);			
		}
		
 	    /// <summary>
		/// Releases the unmanaged resources used by the <see cref="ProveedorBase"/> object and optionally releases the managed resources. 
		/// </summary>
		/// <param name="disposing">If <see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
		/// <seealso cref="Disposed"/>
		/// <seealso cref="Dispose()"/>
		protected virtual void Dispose(bool disposing)
		{
		    // The Disposed event is raised only when disposing is true. A call with false does
		    // nothing here.
		    if (disposing)
		    {
		        // The delegate is copied to a local before the null test, so an unsubscribe on
		        // another thread between the test and the call cannot leave a null to invoke.
		        // Disposed is marked field:NonSerialized, so its subscribers are not serialized
		        // with the entity.
		        EventHandler handler = this.Disposed; 
		        // The sender is this instance and the arguments are EventArgs.Empty. Each call to
		        // Dispose raises the event again, since nothing records that disposal already
		        // happened.
		        if (handler != null) handler(this, EventArgs.Empty);
 	        }
		}
		#endregion
		
		#region IEntityId Members

		/// <summary>
		/// EntityId is left out of XML serialization, and the getter builds a key on demand, so a
		/// deserialized instance still has a key on first read.
		/// </summary>
		[XmlIgnore]
		public virtual ProveedorKey EntityId
		{
			get 
			{
				// The key is created lazily, and only once per instance until the field is
				// cleared.
				if (_entityId == null)
				{
					// The new ProveedorKey is given this instance, so the key is built from the
					// entity's current state.
					_entityId = new ProveedorKey(this);
				}		
				
				// Later reads return the same cached key object, not a fresh one.
				return _entityId;
			}
			set
			{
				// A null value is allowed and clears the cache. The next read of the getter then
				// builds a new key from the instance. For example, after setting null, the next
				// read creates a new ProveedorKey(this).
				if(value != null)
				{
					// A key assigned from outside is pointed back at this instance through Entity,
					// so a key moved from another entity now refers to this one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion


		#region IsNew / IsDirty

		/// <summary>
		/// The current edit state of the instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{ 
			// EntityState is stored in entityData, not in a field of this class, so it follows
			// whatever that object holds.
			get { return this.entityData.EntityState; }
			// Setting the state writes straight through to entityData, with no validation of the
			// transition.
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets a string that uniquely identifies the <see cref="Proveedor"/> instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				// The key is built once and cached. For example, IdProveedor 42 gives
				// "Proveedor|42". If IdProveedor changes after the first read, the cached string
				// keeps the old value.
				return this.entityTrackingKey ?? (this.entityTrackingKey =
		            new StringBuilder("Proveedor")
  					.Append("|")
					.Append(this.IdProveedor.ToString()).ToString());
			}
			set 
			{
				// Null assignments are ignored, so the cached key cannot be reset by setting null;
				// only a non-null string replaces it.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion
	}
	#endregion
}
