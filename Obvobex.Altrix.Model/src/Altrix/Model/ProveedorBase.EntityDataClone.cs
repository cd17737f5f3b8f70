/*
 * Copies a supplier record held in ProveedorEntityData and defines the event-argument and comparer
 * types used with it. Clone() makes a new instance and assigns each scalar field from the source.
 * It then replaces each non-null related-entity reference, and each collection whose backing field
 * is set, with the result of MakeCopyOf, and sets EntityState last. Clone(IDictionary) keeps the
 * same order, but first looks each related entity up in a map of existing copies, reuses any hit,
 * and passes that map to every MakeCopyOf call. ProveedorComparer orders Proveedor entities by the
 * property named after its selected ProveedorColumn.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to represent a row in the [dbo].[Proveedor] table.
	/// </summary>
	public abstract partial class ProveedorBase : EntityBase, IProveedor, IEntityId<ProveedorKey>
	{
		#region Variable Declarations
        #region ProveedorEntityData struct
        public partial class ProveedorEntityData : ICloneable, ICloneableEx
        {
            #region Clone Methods
            
            /// <summary>
            /// Clones this instance.
            /// </summary>
            /// <returns>Returns the value from Clone.</returns>
            public object Clone()
            {
                ProveedorEntityData copy;
                
                // A fresh instance starts with the field initializers declared below, including
                // EntityState Added from currentEntityState. The rest of the method overwrites
                // those values from this instance.
                copy = new ProveedorEntityData();
                
                // Both the key and OriginalIdProveedor are copied, so a copy whose key differs
                // from its original value keeps both values instead of resetting one to the other.
                copy.IdProveedor = this.IdProveedor;
                copy.OriginalIdProveedor = this.OriginalIdProveedor;
                // Strings, value types and nullable value types are assigned directly. Strings are
                // immutable and the others are copied by value, so none of these assignments ties
                // the copy back to the source except the byte array further down.
                copy.RazonSocial = this.RazonSocial;
                copy.CIFDNI = this.CIFDNI;
                copy.IdSysEmpresa = this.IdSysEmpresa;
                copy.Empresa = this.Empresa;
                copy.Actividad = this.Actividad;
                copy.Homologado = this.Homologado;
                copy.IdDepartamento = this.IdDepartamento;
                copy.IdClasificacionProveedor = this.IdClasificacionProveedor;
                copy.IdClienteDelProveedor = this.IdClienteDelProveedor;
                copy.IdIdioma = this.IdIdioma;
                copy.IdSector = this.IdSector;
                copy.ObservacionesProveedor = this.ObservacionesProveedor;
                copy.TratamientoIVA = this.TratamientoIVA;
                copy.Bloqueado = this.Bloqueado;
                copy.DtoProntoPago = this.DtoProntoPago;
                copy.NumeroPagos = this.NumeroPagos;
                copy.DiasPrimerPago = this.DiasPrimerPago;
                copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
                copy.DiaPago1 = this.DiaPago1;
                copy.DiaPago2 = this.DiaPago2;
                copy.InicioNoPago = this.InicioNoPago;
                copy.FinNoPago = this.FinNoPago;
                copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
                copy.IdFormaPago = this.IdFormaPago;
                copy.IdBanco = this.IdBanco;
                copy.IdOficinaBanco = this.IdOficinaBanco;
                copy.DC = this.DC;
                copy.CCC = this.CCC;
                copy.IdTransportista = this.IdTransportista;
                copy.IBAN = this.IBAN;
                copy.IdIncoterm = this.IdIncoterm;
                copy.TipoPortes = this.TipoPortes;
                copy.MunicipioIncoterm = this.MunicipioIncoterm;
                copy.VencimientoNatural = this.VencimientoNatural;
                copy.CuentaContable = this.CuentaContable;
                copy.Telefono = this.Telefono;
                copy.Telefono2 = this.Telefono2;
                copy.FAX = this.FAX;
                copy.EMail = this.EMail;
                copy.Web = this.Web;
                copy.IdRegion = this.IdRegion;
                copy.Direccion = this.Direccion;
                copy.CodigoPostal = this.CodigoPostal;
                copy.Municipio = this.Municipio;
                copy.Provincia = this.Provincia;
                copy.IdPais = this.IdPais;
                copy.IdMoneda = this.IdMoneda;
                copy.TipoExpedicion = this.TipoExpedicion;
                // FormaPago is a plain string, separate from the IdFormaPago key and from the
                // entity-typed IdFormaPagoSource; each of the three is copied on its own line.
                copy.FormaPago = this.FormaPago;
                copy.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
                copy.ContarPago = this.ContarPago;
                copy.ExtensionTelefono = this.ExtensionTelefono;
                copy.RefProveedor = this.RefProveedor;
                copy.TiempoEntregaPedido = this.TiempoEntregaPedido;
                copy.EsFabricante = this.EsFabricante;
                copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
                copy.IdDomicilioFactura = this.IdDomicilioFactura;
                copy.ImporteTransporte = this.ImporteTransporte;
                copy.DtoCompras = this.DtoCompras;
                copy.IdRepresentante = this.IdRepresentante;
                copy.TipoComision = this.TipoComision;
                copy.FactorComision = this.FactorComision;
                copy.PorcentajeRetencion = this.PorcentajeRetencion;
                // IdSysStamp is a byte array, so this puts the same array object in both
                // instances. Writing into its elements through one instance is visible through the
                // other, while assigning a new array to either field is not.
                copy.IdSysStamp = this.IdSysStamp;
                copy.IdMonedaComision = this.IdMonedaComision;
                copy.IdTipoTransaccion = this.IdTipoTransaccion;
                copy.IdContinente = this.IdContinente;
                copy.IdTarifa = this.IdTarifa;
                copy.EsTrader = this.EsTrader;
                copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
                copy.FechaHomologacion = this.FechaHomologacion;
                copy.HomologadoEUDR = this.HomologadoEUDR;
                copy.FechaHomologacionEUDR = this.FechaHomologacionEUDR;
                // A related entity is copied only when present; a null one is skipped and the
                // copy's reference is left unassigned. The as cast yields null, rather than
                // throwing, if MakeCopyOf returns something that is not a Bancos.
                if (this.IdBancoSource != null)
                	copy.IdBancoSource = MakeCopyOf(this.IdBancoSource) as Bancos;
                // Each block below follows the same test-then-copy pattern with its own type in
                // the as cast. That type has to stay in step with the property's type, because a
                // mismatch makes the cast yield null with no error.
                if (this.IdClasificacionProveedorSource != null)
                	copy.IdClasificacionProveedorSource = MakeCopyOf(this.IdClasificacionProveedorSource) as ClasificacionProveedor;
                if (this.IdContinenteSource != null)
                	copy.IdContinenteSource = MakeCopyOf(this.IdContinenteSource) as Continente;
                if (this.IdDepartamentoSource != null)
                	copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
                if (this.IdDomicilioFacturaSource != null)
                	copy.IdDomicilioFacturaSource = MakeCopyOf(this.IdDomicilioFacturaSource) as Domicilios;
                // IdDomicilioFacturaSource, IdDomicilioEnvioSource and
                // IdDomicilioProcedenciaSource all hold Domicilios, as IdMonedaSource and
                // IdMonedaComisionSource both hold Monedas. If two of them point to the same
                // object, this overload calls MakeCopyOf for each one separately, with no map to
                // relate the calls.
                if (this.IdDomicilioEnvioSource != null)
                	copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource) as Domicilios;
                if (this.IdDomicilioProcedenciaSource != null)
                	copy.IdDomicilioProcedenciaSource = MakeCopyOf(this.IdDomicilioProcedenciaSource) as Domicilios;
                if (this.IdFormaPagoSource != null)
                	copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
                if (this.IdGrupoEmpresarialSource != null)
                	copy.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource) as GrupoEmpresarial;
                if (this.IdIdiomaSource != null)
                	copy.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource) as Idiomas;
                if (this.IdIncotermSource != null)
                	copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource) as Incoterm;
                if (this.IdMonedaSource != null)
                	copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
                if (this.IdMonedaComisionSource != null)
                	copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource) as Monedas;
                if (this.IdPaisSource != null)
                	copy.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Paises;
                if (this.IdRegionSource != null)
                	copy.IdRegionSource = MakeCopyOf(this.IdRegionSource) as Regiones;
                if (this.IdRepresentanteSource != null)
                	copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource) as Representantes;
                if (this.IdSectorSource != null)
                	copy.IdSectorSource = MakeCopyOf(this.IdSectorSource) as Sectores;
                if (this.IdTarifaSource != null)
                	copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource) as Tarifa;
                // TipoComisionSource is distinct from the TipoComision field copied earlier: that
                // field is an Int32, this one is an entity of type TipoComision, and each is
                // carried over on its own.
                if (this.TipoComisionSource != null)
                	copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource) as TipoComision;
                if (this.IdTipoTransaccionSource != null)
                	copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource) as TipoTransaccion;
                if (this.IdTransportistaSource != null)
                	copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource) as Transportistas;
                // Collections are tested through their private backing fields, not the public
                // properties. A collection never set on the source is therefore left alone on the
                // copy, and the property getter runs only when something is stored. The explicit
                // TList cast throws InvalidCastException if MakeCopyOf returns another type,
                // unlike the as casts above.
                if (this._articulosIdProveedorGetByIdProveedor != null) 
                	copy.ArticulosCollectionGetByIdProveedor = (TList<Articulos>)MakeCopyOf(this.ArticulosCollectionGetByIdProveedor);
                if (this._lineaOTMIdProveedor != null) 
                	copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection);
                if (this._muestraCalidadIdFabricante != null) 
                	copy.MuestraCalidadCollection = (TList<MuestraCalidad>)MakeCopyOf(this.MuestraCalidadCollection);
                if (this._pedidosCompraIdProveedor != null) 
                	copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection);
                if (this._sGAPedidoEntradaIdProveedor != null) 
                	copy.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>)MakeCopyOf(this.SGAPedidoEntradaCollection);
                if (this._lineaParteOTMIdProveedor != null) 
                	copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection);
                if (this._loteMuestraIdFabricante != null) 
                	copy.LoteMuestraCollection = (TList<LoteMuestra>)MakeCopyOf(this.LoteMuestraCollection);
                if (this._albaranCompraIdProveedor != null) 
                	copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection);
                if (this._oTMIdProveedor != null) 
                	copy.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection);
                if (this._proyectoIdProveedor != null) 
                	copy.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(this.ProyectoCollection);
                // This is the second Articulos collection, reached through
                // _articulosIdProveedorGetByIdFabricante rather than
                // _articulosIdProveedorGetByIdProveedor, and it is copied into its own property.
                if (this._articulosIdProveedorGetByIdFabricante != null) 
                	copy.ArticulosCollectionGetByIdFabricante = (TList<Articulos>)MakeCopyOf(this.ArticulosCollectionGetByIdFabricante);
                if (this._analiticaIdProveedor != null) 
                	copy.AnaliticaCollection = (TList<Analitica>)MakeCopyOf(this.AnaliticaCollection);
                if (this._representantesIdProveedor != null) 
                	copy.RepresentantesCollection = (TList<Representantes>)MakeCopyOf(this.RepresentantesCollection);
                if (this._facturaCompraIdProveedor != null) 
                	copy.FacturaCompraCollection = (TList<FacturaCompra>)MakeCopyOf(this.FacturaCompraCollection);
                if (this._transportistasIdProveedor != null) 
                	copy.TransportistasCollection = (TList<Transportistas>)MakeCopyOf(this.TransportistasCollection);
                if (this._contratosCompraIdProveedor != null) 
                	copy.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(this.ContratosCompraCollection);
                if (this._asistenteFormacionIdProveedor != null) 
                	copy.AsistenteFormacionCollection = (TList<AsistenteFormacion>)MakeCopyOf(this.AsistenteFormacionCollection);
                if (this._empleadosIdProveedor != null) 
                	copy.EmpleadosCollection = (TList<Empleados>)MakeCopyOf(this.EmpleadosCollection);
                if (this._lineasContratosCompraIdFabricante != null) 
                	copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollection);
                if (this._gPPesadaEntradaIdSysProveedor != null) 
                	copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)MakeCopyOf(this.GPPesadaEntradaCollection);
                // Assigned after every other member, so the copy ends with the source's state
                // whatever the earlier assignments did. Without it, the copy would keep the Added
                // default from currentEntityState.
                copy.EntityState = this.EntityState;
                // Returned as object to meet ICloneable.Clone, so callers cast the result back to
                // ProveedorEntityData.
                return copy;
            }
            
            /// <summary>
            /// Clones the specified existing copies.
            /// </summary>
            /// <param name="existingCopies">The existing copies.</param>
            /// <returns>Returns the value from Clone.</returns>
            public object Clone(System.Collections.IDictionary existingCopies)
            {
                // A null map is replaced with an empty Hashtable, so callers may pass null. In
                // that case no lookup below can hit at this level, and each related-entity
                // reference goes to MakeCopyOf together with the new map.
                if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
                ProveedorEntityData copy;
                
                copy = new ProveedorEntityData();
                
                // These scalar assignments match Clone() field for field; the map plays no part in
                // them because none of these values is an entity.
                copy.IdProveedor = this.IdProveedor;
                copy.OriginalIdProveedor = this.OriginalIdProveedor;
                copy.RazonSocial = this.RazonSocial;
                copy.CIFDNI = this.CIFDNI;
                copy.IdSysEmpresa = this.IdSysEmpresa;
                copy.Empresa = this.Empresa;
                copy.Actividad = this.Actividad;
                copy.Homologado = this.Homologado;
                copy.IdDepartamento = this.IdDepartamento;
                copy.IdClasificacionProveedor = this.IdClasificacionProveedor;
                copy.IdClienteDelProveedor = this.IdClienteDelProveedor;
                copy.IdIdioma = this.IdIdioma;
                copy.IdSector = this.IdSector;
                copy.ObservacionesProveedor = this.ObservacionesProveedor;
                copy.TratamientoIVA = this.TratamientoIVA;
                copy.Bloqueado = this.Bloqueado;
                copy.DtoProntoPago = this.DtoProntoPago;
                copy.NumeroPagos = this.NumeroPagos;
                copy.DiasPrimerPago = this.DiasPrimerPago;
                copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
                copy.DiaPago1 = this.DiaPago1;
                copy.DiaPago2 = this.DiaPago2;
                copy.InicioNoPago = this.InicioNoPago;
                copy.FinNoPago = this.FinNoPago;
                copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
                copy.IdFormaPago = this.IdFormaPago;
                copy.IdBanco = this.IdBanco;
                copy.IdOficinaBanco = this.IdOficinaBanco;
                copy.DC = this.DC;
                copy.CCC = this.CCC;
                copy.IdTransportista = this.IdTransportista;
                copy.IBAN = this.IBAN;
                copy.IdIncoterm = this.IdIncoterm;
                copy.TipoPortes = this.TipoPortes;
                copy.MunicipioIncoterm = this.MunicipioIncoterm;
                copy.VencimientoNatural = this.VencimientoNatural;
                copy.CuentaContable = this.CuentaContable;
                copy.Telefono = this.Telefono;
                copy.Telefono2 = this.Telefono2;
                copy.FAX = this.FAX;
                copy.EMail = this.EMail;
                copy.Web = this.Web;
                copy.IdRegion = this.IdRegion;
                copy.Direccion = this.Direccion;
                copy.CodigoPostal = this.CodigoPostal;
                copy.Municipio = this.Municipio;
                copy.Provincia = this.Provincia;
                copy.IdPais = this.IdPais;
                copy.IdMoneda = this.IdMoneda;
                copy.TipoExpedicion = this.TipoExpedicion;
                copy.FormaPago = this.FormaPago;
                copy.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
                copy.ContarPago = this.ContarPago;
                copy.ExtensionTelefono = this.ExtensionTelefono;
                copy.RefProveedor = this.RefProveedor;
                copy.TiempoEntregaPedido = this.TiempoEntregaPedido;
                copy.EsFabricante = this.EsFabricante;
                copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
                copy.IdDomicilioFactura = this.IdDomicilioFactura;
                copy.ImporteTransporte = this.ImporteTransporte;
                copy.DtoCompras = this.DtoCompras;
                copy.IdRepresentante = this.IdRepresentante;
                copy.TipoComision = this.TipoComision;
                copy.FactorComision = this.FactorComision;
                copy.PorcentajeRetencion = this.PorcentajeRetencion;
                // As in Clone(), the IdSysStamp array object is shared between source and copy
                // rather than duplicated.
                copy.IdSysStamp = this.IdSysStamp;
                copy.IdMonedaComision = this.IdMonedaComision;
                copy.IdTipoTransaccion = this.IdTipoTransaccion;
                copy.IdContinente = this.IdContinente;
                copy.IdTarifa = this.IdTarifa;
                copy.EsTrader = this.EsTrader;
                copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
                copy.FechaHomologacion = this.FechaHomologacion;
                copy.HomologadoEUDR = this.HomologadoEUDR;
                copy.FechaHomologacionEUDR = this.FechaHomologacionEUDR;
                // The source object itself is the map key, so with a Hashtable a hit depends on
                // that object's Equals and GetHashCode. A hit reuses the stored copy; otherwise
                // MakeCopyOf receives the reference and the same map. A null reference fails the
                // first test and so also reaches MakeCopyOf, unlike in Clone(), where nulls are
                // skipped.
                if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
                	copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
                else
                	copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
                if (this.IdClasificacionProveedorSource != null && existingCopies.Contains(this.IdClasificacionProveedorSource))
                	copy.IdClasificacionProveedorSource = existingCopies[this.IdClasificacionProveedorSource] as ClasificacionProveedor;
                else
                	copy.IdClasificacionProveedorSource = MakeCopyOf(this.IdClasificacionProveedorSource, existingCopies) as ClasificacionProveedor;
                if (this.IdContinenteSource != null && existingCopies.Contains(this.IdContinenteSource))
                	copy.IdContinenteSource = existingCopies[this.IdContinenteSource] as Continente;
                else
                	copy.IdContinenteSource = MakeCopyOf(this.IdContinenteSource, existingCopies) as Continente;
                if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
                	copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
                else
                	copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
                // If the Domicilios references share one object and MakeCopyOf records its result
                // in the map, the later references find that entry here and reuse it. This method
                // only reads the map and adds no entry itself.
                if (this.IdDomicilioFacturaSource != null && existingCopies.Contains(this.IdDomicilioFacturaSource))
                	copy.IdDomicilioFacturaSource = existingCopies[this.IdDomicilioFacturaSource] as Domicilios;
                else
                	copy.IdDomicilioFacturaSource = MakeCopyOf(this.IdDomicilioFacturaSource, existingCopies) as Domicilios;
                if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
                	copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
                else
                	copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
                if (this.IdDomicilioProcedenciaSource != null && existingCopies.Contains(this.IdDomicilioProcedenciaSource))
                	copy.IdDomicilioProcedenciaSource = existingCopies[this.IdDomicilioProcedenciaSource] as Domicilios;
                else
                	copy.IdDomicilioProcedenciaSource = MakeCopyOf(this.IdDomicilioProcedenciaSource, existingCopies) as Domicilios;
                if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
                	copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
                else
                	copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
                if (this.IdGrupoEmpresarialSource != null && existingCopies.Contains(this.IdGrupoEmpresarialSource))
                	copy.IdGrupoEmpresarialSource = existingCopies[this.IdGrupoEmpresarialSource] as GrupoEmpresarial;
                else
                	copy.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource, existingCopies) as GrupoEmpresarial;
                if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
                	copy.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
                else
                	copy.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
                if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
                	copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
                else
                	copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;
                if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
                	copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
                else
                	copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
                // IdMonedaSource and IdMonedaComisionSource are both Monedas and go through the
                // same lookup, so a single shared object can end up as one copy under the same
                // condition as the Domicilios references.
                if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
                	copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
                else
                	copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
                if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
                	copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
                else
                	copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
                if (this.IdRegionSource != null && existingCopies.Contains(this.IdRegionSource))
                	copy.IdRegionSource = existingCopies[this.IdRegionSource] as Regiones;
                else
                	copy.IdRegionSource = MakeCopyOf(this.IdRegionSource, existingCopies) as Regiones;
                if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
                	copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
                else
                	copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
                if (this.IdSectorSource != null && existingCopies.Contains(this.IdSectorSource))
                	copy.IdSectorSource = existingCopies[this.IdSectorSource] as Sectores;
                else
                	copy.IdSectorSource = MakeCopyOf(this.IdSectorSource, existingCopies) as Sectores;
                if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
                	copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
                else
                	copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
                if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
                	copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
                else
                	copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
                if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
                	copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
                else
                	copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
                if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
                	copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
                else
                	copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
                	// Unlike Clone(), the collections are copied with no null check and read
                	// through each public property rather than the backing field. No map lookup is
                	// done here: the map only goes on to MakeCopyOf, and each result passes
                	// through an explicit TList cast that throws InvalidCastException on a
                	// different type.
                	copy.ArticulosCollectionGetByIdProveedor = (TList<Articulos>)MakeCopyOf(this.ArticulosCollectionGetByIdProveedor, existingCopies);
                	copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection, existingCopies);
                	copy.MuestraCalidadCollection = (TList<MuestraCalidad>)MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
                	copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection, existingCopies);
                	copy.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>)MakeCopyOf(this.SGAPedidoEntradaCollection, existingCopies);
                	copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
                	copy.LoteMuestraCollection = (TList<LoteMuestra>)MakeCopyOf(this.LoteMuestraCollection, existingCopies);
                	copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
                	copy.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection, existingCopies);
                	copy.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(this.ProyectoCollection, existingCopies);
                	copy.ArticulosCollectionGetByIdFabricante = (TList<Articulos>)MakeCopyOf(this.ArticulosCollectionGetByIdFabricante, existingCopies);
                	copy.AnaliticaCollection = (TList<Analitica>)MakeCopyOf(this.AnaliticaCollection, existingCopies);
                	copy.RepresentantesCollection = (TList<Representantes>)MakeCopyOf(this.RepresentantesCollection, existingCopies);
                	copy.FacturaCompraCollection = (TList<FacturaCompra>)MakeCopyOf(this.FacturaCompraCollection, existingCopies);
                	copy.TransportistasCollection = (TList<Transportistas>)MakeCopyOf(this.TransportistasCollection, existingCopies);
                	copy.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(this.ContratosCompraCollection, existingCopies);
                	copy.AsistenteFormacionCollection = (TList<AsistenteFormacion>)MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);
                	copy.EmpleadosCollection = (TList<Empleados>)MakeCopyOf(this.EmpleadosCollection, existingCopies);
                	copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
                	copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
                // Set last, as in Clone(), so the copy reports the source's state rather than the
                // Added default.
                copy.EntityState = this.EntityState;
                return copy;
            }
            #endregion Clone Methods
            
            #region Data Properties
            /// <summary>
            /// Hidden from XML serialization and from designer property grids; the value lives only
            /// in currentEntityState.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]	
            public EntityState EntityState
            {
                get { return currentEntityState;}
                // Plain field access with no notification, so setting EntityState changes nothing
                // else in the instance.
                set { currentEntityState = value;}
            }
            
            /// <summary>
            /// Each newly constructed instance starts as Added; both Clone overloads overwrite this
            /// with the source's value as their final step.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            
            	
            	/// <summary>
            	/// These are public fields, not properties, so assigning them runs no code and the
            	/// Clone overloads copy them without side effects. Reference types default to null,
            	/// non-nullable numbers to 0 and booleans to false, while nullable types default to
            	/// null, which keeps an absent value distinct from zero.
            	/// </summary>
            	public System.String RazonSocial = null;
            	public System.String CIFDNI = null;
            	public System.Int64 IdSysEmpresa = (long)0;
            	public System.String Empresa = null;
            	public System.String Actividad = null;
            	public System.Boolean Homologado = (bool)false;
            	public System.String IdDepartamento = null;
            	public System.String IdClasificacionProveedor = null;
            	public System.String IdClienteDelProveedor = null;
            	public System.String IdIdioma = null;
            	public System.String IdSector = null;
            	public System.String ObservacionesProveedor = null;
            	public System.Int32 TratamientoIVA = (int)0;
            	public System.Boolean Bloqueado = (bool)false;
            	/// <summary>
            	/// Nullable, so null here is distinct from 0 and is what a new instance holds until
            	/// a value is assigned.
            	/// </summary>
            	public System.Decimal? DtoProntoPago = null;
            	public System.Int32? NumeroPagos = null;
            	public System.Int32? DiasPrimerPago = null;
            	public System.Int32? DiasSiguientesPagos = null;
            	public System.Int32? DiaPago1 = null;
            	public System.Int32? DiaPago2 = null;
            	public System.DateTime? InicioNoPago = null;
            	public System.DateTime? FinNoPago = null;
            	public System.Boolean MantenerCambioDivisa = (bool)false;
            	public System.String IdFormaPago = null;
            	public System.String IdBanco = null;
            	public System.String IdOficinaBanco = null;
            	public System.String DC = null;
            	public System.String CCC = null;
            	public System.String IdTransportista = null;
            	public System.String IBAN = null;
            	public System.String IdIncoterm = null;
            	public System.String TipoPortes = null;
            	public System.String MunicipioIncoterm = null;
            	public System.Boolean VencimientoNatural = (bool)false;
            	public System.Int64? CuentaContable = null;
            	public System.String Telefono = null;
            	public System.String Telefono2 = null;
            	public System.String FAX = null;
            	public System.String EMail = null;
            	public System.String Web = null;
            	public System.String IdRegion = null;
            	public System.String Direccion = null;
            	public System.String CodigoPostal = null;
            	public System.String Municipio = null;
            	public System.String Provincia = null;
            	public System.String IdPais = null;
            	public System.String IdMoneda = null;
            	public System.String TipoExpedicion = null;
            	public System.String FormaPago = null;
            	public System.String IdGrupoEmpresarial = null;
            	public System.Int32? ContarPago = null;
            	public System.String ExtensionTelefono = null;
            	public System.String RefProveedor = null;
            	public System.Int32? TiempoEntregaPedido = null;
            	public System.Boolean EsFabricante = (bool)false;
            	/// <summary>
            	/// Int32? keys: null means no value, while 0 would be a stored value like any
            	/// other.
            	/// </summary>
            	public System.Int32? IdDomicilioEnvio = null;
            	public System.Int32? IdDomicilioFactura = null;
            	/// <summary>
            	/// ImporteTransporte and FactorComision are non-nullable decimals starting at 0,
            	/// unlike DtoProntoPago and DtoCompras, which start at null.
            	/// </summary>
            	public System.Decimal ImporteTransporte = (decimal)0;
            	public System.Decimal? DtoCompras = null;
            	public System.String IdRepresentante = null;
            	public System.Int32 TipoComision = (int)0;
            	public System.Decimal FactorComision = (decimal)0;
            	/// <summary>
            	/// 0.0m is a decimal zero with a scale of one: it equals 0m in comparisons but
            	/// formats as 0.0 rather than 0.
            	/// </summary>
            	public System.Decimal PorcentajeRetencion = 0.0m;
            	/// <summary>
            	/// Starts as an empty array, not null, so Length is 0 on a new instance until
            	/// something assigns a different array.
            	/// </summary>
            	public System.Byte[] IdSysStamp = new byte[]{};
            	public System.String IdMonedaComision = null;
            	public System.Int32? IdTipoTransaccion = null;
            	public System.Int32? IdContinente = null;
            	public System.Int64? IdTarifa = null;
            	public System.Boolean EsTrader = (bool)false;
            	public System.Int32? IdDomicilioProcedencia = null;
            	public System.DateTime? FechaHomologacion = null;
            	public System.Boolean HomologadoEUDR = (bool)false;
            	public System.DateTime? FechaHomologacionEUDR = null;
            #endregion Data Properties
            
            #region Source Properties
            /// <summary>
            /// Private storage for the related entities, each null until set; the Clone overloads
            /// reach them through the matching Source properties. Clone() skips the null ones,
            /// while Clone(IDictionary) passes them to MakeCopyOf.
            /// </summary>
            private Bancos _idBancoSource = null;
            
            private ClasificacionProveedor _idClasificacionProveedorSource = null;
            
            private Continente _idContinenteSource = null;
            
            private Departamentos _idDepartamentoSource = null;
            
            /// <summary>
            /// Three fields share the Domicilios type and are kept apart, so each can refer to a
            /// different object or all can refer to the same one.
            /// </summary>
            private Domicilios _idDomicilioFacturaSource = null;
            
            private Domicilios _idDomicilioEnvioSource = null;
            
            private Domicilios _idDomicilioProcedenciaSource = null;
            
            private FormaPagos _idFormaPagoSource = null;
            
            private GrupoEmpresarial _idGrupoEmpresarialSource = null;
            
            private Idiomas _idIdiomaSource = null;
            
            private Incoterm _idIncotermSource = null;
            
            /// <summary>
            /// Two Monedas fields, kept apart in the same way as the Domicilios ones.
            /// </summary>
            private Monedas _idMonedaSource = null;
            
            private Monedas _idMonedaComisionSource = null;
            
            private Paises _idPaisSource = null;
            
            private Regiones _idRegionSource = null;
            
            private Representantes _idRepresentanteSource = null;
            
            private Sectores _idSectorSource = null;
            
            private Tarifa _idTarifaSource = null;
            
            private TipoComision _tipoComisionSource = null;
            
            private TipoTransaccion _idTipoTransaccionSource = null;
            
            private Transportistas _idTransportistaSource = null;
            #endregion Source Properties
           		
        }
        #endregion ProveedorEntityData struct
		#endregion Variable Declarations

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
	
	#region ProveedorEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ProveedorEventArgs : System.EventArgs
	{
		/// <summary>
		/// The column the event concerns; both constructors set it, and it is read only through
		/// Column.
		/// </summary>
		private ProveedorColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used.
		/// </summary>
		private object value;
	
   		/// <summary>
		/// Initializes a new instance of the ProveedorEventArgs class.
		/// </summary>
		public ProveedorEventArgs(ProveedorColumn column)
		{
			// Only the column is stored, so Value returns null for events built this way.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the ProveedorEventArgs class.
		/// </summary>
		public ProveedorEventArgs(ProveedorColumn column, object value)
		{
	    	// Stores both values. A null value passed here cannot be told apart, through Value,
	    	// from the one-argument case.
	    	this.column = column;
			this.value = value;
		}
	
		/// <summary>
		/// Gets the Column affected by the operation.
		/// </summary>
		public ProveedorColumn Column
		{
			get {return this.column;}
		}
	
		/// <summary>
		/// Gets the value of the Property.
		/// </summary>
		public object Value
		{
			// Returned exactly as stored, so a boxed value type has to be unboxed to its own type
			// by the caller.
			get {return this.value;}
		}
	}
	#endregion ProveedorEventArgs class

	#region ProveedorComparer Class
	/// <summary>
	/// Custom IComparer for Proveedor entities.
	/// </summary>
	public class ProveedorComparer : System.Collections.Generic.IComparer<Proveedor>
	{
		/// <summary>
		/// With the parameterless constructor this keeps the enum's first (lowest) defined member, so comparisons
		/// run on that column until WhichComparison is set.
		/// </summary>
		private ProveedorColumn whichComparison;
	
		///<summary>
		/// Constructor
		///</summary>
		public ProveedorComparer()
		{
			// Enum.GetValues returns an array of the members, GetValue(0) takes its first element,
			// and the cast turns that element back into ProveedorColumn. After construction, the
			// selection changes only through WhichComparison.
			this.whichComparison = (ProveedorColumn)Enum.GetValues(typeof(ProveedorColumn)).GetValue(0);
		}
		
		///<summary>
		/// Convenience constructor to set comparison.
		///</summary>
		public ProveedorComparer(ProveedorColumn column)
		{
			// No check is made that the value is a defined ProveedorColumn member. An undefined
			// value reaches Compare as its numeric ToString text.
			this.whichComparison = column;
		}
		
		///<summary>
		/// Determines whether the specified entities are equal.
		///</summary>
		public bool Equals(Proveedor a, Proveedor b)
		{
			// Equality means equal on the selected column only: two different entities with the
			// same value in that property compare equal, and changing WhichComparison can change
			// the answer.
			return this.Compare(a, b) == 0;
		}
		
		///<summary>
		/// Returns a hash code for the specified entity.
		///</summary>
		public int GetHashCode(Proveedor entity)
		{
			// A null entity throws NullReferenceException here.
			return entity.GetHashCode();
		}
		
		///<summary>
		/// Compares two instances.
		///</summary>
		public int Compare(Proveedor a, Proveedor b)
		{
			// A new EntityPropertyComparer is built on every call from the enum member's name, so
			// a change to WhichComparison takes effect on the next Compare. For a member named
			// RazonSocial, the string passed would be exactly "RazonSocial".
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			// The sign of the result and the handling of null entities come entirely from
			// EntityPropertyComparer; this method adds nothing of its own.
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public ProveedorColumn WhichComparison
		{
			get{ return whichComparison; }
			// No validation; the new column applies from the next Compare or Equals call, because
			// the comparer is rebuilt on each call.
			set{ whichComparison = value; }
		}
	} // End Comparer Class
	#endregion ProveedorComparer Class
}
