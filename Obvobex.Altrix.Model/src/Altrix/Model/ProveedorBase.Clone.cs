/*
 * Builds copies of a supplier entity and tracks its edits against a saved snapshot. Copy creates a
 * new Proveedor and registers it in an identity map (existingCopies). It then copies the scalar
 * columns, the related single entities, the custom fields and the child collections, passing that
 * same map down through MakeCopyOf so that related objects can reuse copies already made in the
 * same pass. Clone and the parameterless Copy start a fresh map for each call. AcceptChanges
 * stores a clone of the current entityData in _originalData, and CancelChanges restores from that
 * clone. IsPropertyChanged compares one column of the current data with the clone, so it only
 * gives per-column answers after AcceptChanges has run at least once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using atormodel = Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	#region ProveedorBase Class
	/// <summary>
	/// Represents a single business entity that maps to the Proveedor table.	
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract partial class ProveedorBase : EntityBase, IProveedor, IEntityId<ProveedorKey>
	{

		#region Copy and Clone methods

		/// <summary>
		/// 	Returns a new copy of this instance.
		/// </summary>
		protected virtual atormodel.Proveedor Copy(System.Collections.IDictionary existingCopies)
		{
			// Callers may pass null to start a new copy pass. The Hashtable created here is the
			// single map threaded through every nested MakeCopyOf call made from this invocation,
			// so everything copied in one pass shares it.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			// The target object is created before any value is copied so that it can be entered in
			// the map first.
			atormodel.Proveedor copy = new atormodel.Proveedor();
			
			// Registering this entity before any related object is copied lets a related entity
			// that points back here, and looks itself up in the map, reuse this copy instead of
			// starting another. The Contains guard matters because Hashtable.Add throws
			// ArgumentException on a duplicate key. If the caller has already put this entity in
			// the map, the earlier entry stays and the copy built here is not recorded.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Entity events stay suppressed while the many property setters below fill the copy.
			// They are switched back on just before the copy is returned.
			copy.SuppressEntityEvents = true;
			// Both the current key and OriginalIdProveedor are carried over, so the copy holds the
			// same key pair as its source, including a key that has been edited since loading.
			copy.IdProveedor = this.IdProveedor;
			copy.OriginalIdProveedor = this.OriginalIdProveedor;
			copy.RazonSocial = this.RazonSocial;
			copy.CIFDNI = this.CIFDNI;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.Empresa = this.Empresa;
			copy.Actividad = this.Actividad;
			copy.Homologado = this.Homologado;
			// The conditional gives the same value as a plain assignment: null stays null and
			// anything else is assigned unchanged. Reference values such as strings are therefore
			// shared between source and copy, not duplicated, and nullable columns copy their
			// value.
			copy.IdDepartamento = this.IdDepartamento == null ? null : this.IdDepartamento;
			copy.IdClasificacionProveedor = this.IdClasificacionProveedor == null ? null : this.IdClasificacionProveedor;
			copy.IdClienteDelProveedor = this.IdClienteDelProveedor == null ? null : this.IdClienteDelProveedor;
			copy.IdIdioma = this.IdIdioma == null ? null : this.IdIdioma;
			copy.IdSector = this.IdSector == null ? null : this.IdSector;
			copy.ObservacionesProveedor = this.ObservacionesProveedor == null ? null : this.ObservacionesProveedor;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.Bloqueado = this.Bloqueado;
			copy.DtoProntoPago = this.DtoProntoPago == null ? null : this.DtoProntoPago;
			copy.NumeroPagos = this.NumeroPagos == null ? null : this.NumeroPagos;
			copy.DiasPrimerPago = this.DiasPrimerPago == null ? null : this.DiasPrimerPago;
			copy.DiasSiguientesPagos = this.DiasSiguientesPagos == null ? null : this.DiasSiguientesPagos;
			copy.DiaPago1 = this.DiaPago1 == null ? null : this.DiaPago1;
			copy.DiaPago2 = this.DiaPago2 == null ? null : this.DiaPago2;
			copy.InicioNoPago = this.InicioNoPago == null ? null : this.InicioNoPago;
			copy.FinNoPago = this.FinNoPago == null ? null : this.FinNoPago;
			copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
			copy.IdFormaPago = this.IdFormaPago == null ? null : this.IdFormaPago;
			copy.IdBanco = this.IdBanco == null ? null : this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco == null ? null : this.IdOficinaBanco;
			copy.DC = this.DC == null ? null : this.DC;
			copy.CCC = this.CCC == null ? null : this.CCC;
			copy.IdTransportista = this.IdTransportista == null ? null : this.IdTransportista;
			copy.IBAN = this.IBAN == null ? null : this.IBAN;
			copy.IdIncoterm = this.IdIncoterm == null ? null : this.IdIncoterm;
			copy.TipoPortes = this.TipoPortes == null ? null : this.TipoPortes;
			copy.MunicipioIncoterm = this.MunicipioIncoterm == null ? null : this.MunicipioIncoterm;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.CuentaContable = this.CuentaContable == null ? null : this.CuentaContable;
			copy.Telefono = this.Telefono == null ? null : this.Telefono;
			copy.Telefono2 = this.Telefono2 == null ? null : this.Telefono2;
			copy.FAX = this.FAX == null ? null : this.FAX;
			copy.EMail = this.EMail == null ? null : this.EMail;
			copy.Web = this.Web == null ? null : this.Web;
			copy.IdRegion = this.IdRegion == null ? null : this.IdRegion;
			copy.Direccion = this.Direccion == null ? null : this.Direccion;
			copy.CodigoPostal = this.CodigoPostal == null ? null : this.CodigoPostal;
			copy.Municipio = this.Municipio == null ? null : this.Municipio;
			copy.Provincia = this.Provincia == null ? null : this.Provincia;
			copy.IdPais = this.IdPais == null ? null : this.IdPais;
			copy.IdMoneda = this.IdMoneda == null ? null : this.IdMoneda;
			copy.TipoExpedicion = this.TipoExpedicion == null ? null : this.TipoExpedicion;
			copy.FormaPago = this.FormaPago == null ? null : this.FormaPago;
			copy.IdGrupoEmpresarial = this.IdGrupoEmpresarial == null ? null : this.IdGrupoEmpresarial;
			copy.ContarPago = this.ContarPago == null ? null : this.ContarPago;
			copy.ExtensionTelefono = this.ExtensionTelefono == null ? null : this.ExtensionTelefono;
			copy.RefProveedor = this.RefProveedor == null ? null : this.RefProveedor;
			copy.TiempoEntregaPedido = this.TiempoEntregaPedido == null ? null : this.TiempoEntregaPedido;
			copy.EsFabricante = this.EsFabricante;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio == null ? null : this.IdDomicilioEnvio;
			copy.IdDomicilioFactura = this.IdDomicilioFactura == null ? null : this.IdDomicilioFactura;
			copy.ImporteTransporte = this.ImporteTransporte;
			copy.DtoCompras = this.DtoCompras == null ? null : this.DtoCompras;
			copy.IdRepresentante = this.IdRepresentante == null ? null : this.IdRepresentante;
			copy.TipoComision = this.TipoComision;
			copy.FactorComision = this.FactorComision;
			copy.PorcentajeRetencion = this.PorcentajeRetencion;
			copy.IdSysStamp = this.IdSysStamp;
			copy.IdMonedaComision = this.IdMonedaComision == null ? null : this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion == null ? null : this.IdTipoTransaccion;
			copy.IdContinente = this.IdContinente == null ? null : this.IdContinente;
			copy.IdTarifa = this.IdTarifa == null ? null : this.IdTarifa;
			copy.EsTrader = this.EsTrader;
			copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia == null ? null : this.IdDomicilioProcedencia;
			copy.FechaHomologacion = this.FechaHomologacion == null ? null : this.FechaHomologacion;
			copy.HomologadoEUDR = this.HomologadoEUDR;
			copy.FechaHomologacionEUDR = this.FechaHomologacionEUDR == null ? null : this.FechaHomologacionEUDR;
			// Every related single entity follows the same rule. If the map already holds a copy
			// of the referenced object, that copy is reused, so two references to one object still
			// point to one object in the copied graph. Otherwise MakeCopyOf copies it, returning
			// null for a null reference. The `as` cast yields null if the copied object is not of
			// the expected type.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource =  existingCopies[this.IdBancoSource] as atormodel.Bancos;
			else
				copy.IdBancoSource =  MakeCopyOf(this.IdBancoSource, existingCopies) as atormodel.Bancos;	
			if (this.IdClasificacionProveedorSource != null && existingCopies.Contains(this.IdClasificacionProveedorSource))
				copy.IdClasificacionProveedorSource =  existingCopies[this.IdClasificacionProveedorSource] as atormodel.ClasificacionProveedor;
			else
				copy.IdClasificacionProveedorSource =  MakeCopyOf(this.IdClasificacionProveedorSource, existingCopies) as atormodel.ClasificacionProveedor;	
			if (this.IdContinenteSource != null && existingCopies.Contains(this.IdContinenteSource))
				copy.IdContinenteSource =  existingCopies[this.IdContinenteSource] as atormodel.Continente;
			else
				copy.IdContinenteSource =  MakeCopyOf(this.IdContinenteSource, existingCopies) as atormodel.Continente;	
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource =  existingCopies[this.IdDepartamentoSource] as atormodel.Departamentos;
			else
				copy.IdDepartamentoSource =  MakeCopyOf(this.IdDepartamentoSource, existingCopies) as atormodel.Departamentos;	
			// The three Domicilios references are resolved one after another against the same map.
			// If invoice and delivery point to one Domicilios whose own Copy registered itself in
			// the map, the delivery reference reuses the invoice copy instead of making a second
			// one.
			if (this.IdDomicilioFacturaSource != null && existingCopies.Contains(this.IdDomicilioFacturaSource))
				copy.IdDomicilioFacturaSource =  existingCopies[this.IdDomicilioFacturaSource] as atormodel.Domicilios;
			else
				copy.IdDomicilioFacturaSource =  MakeCopyOf(this.IdDomicilioFacturaSource, existingCopies) as atormodel.Domicilios;	
			if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				copy.IdDomicilioEnvioSource =  existingCopies[this.IdDomicilioEnvioSource] as atormodel.Domicilios;
			else
				copy.IdDomicilioEnvioSource =  MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as atormodel.Domicilios;	
			if (this.IdDomicilioProcedenciaSource != null && existingCopies.Contains(this.IdDomicilioProcedenciaSource))
				copy.IdDomicilioProcedenciaSource =  existingCopies[this.IdDomicilioProcedenciaSource] as atormodel.Domicilios;
			else
				copy.IdDomicilioProcedenciaSource =  MakeCopyOf(this.IdDomicilioProcedenciaSource, existingCopies) as atormodel.Domicilios;	
			// The payment-method entity is copied independently of the FormaPago column copied
			// above. The scalar and the related object are separate values, and each is carried
			// over as it stands.
			if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
				copy.IdFormaPagoSource =  existingCopies[this.IdFormaPagoSource] as atormodel.FormaPagos;
			else
				copy.IdFormaPagoSource =  MakeCopyOf(this.IdFormaPagoSource, existingCopies) as atormodel.FormaPagos;	
			if (this.IdGrupoEmpresarialSource != null && existingCopies.Contains(this.IdGrupoEmpresarialSource))
				copy.IdGrupoEmpresarialSource =  existingCopies[this.IdGrupoEmpresarialSource] as atormodel.GrupoEmpresarial;
			else
				copy.IdGrupoEmpresarialSource =  MakeCopyOf(this.IdGrupoEmpresarialSource, existingCopies) as atormodel.GrupoEmpresarial;	
			if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
				copy.IdIdiomaSource =  existingCopies[this.IdIdiomaSource] as atormodel.Idiomas;
			else
				copy.IdIdiomaSource =  MakeCopyOf(this.IdIdiomaSource, existingCopies) as atormodel.Idiomas;	
			if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
				copy.IdIncotermSource =  existingCopies[this.IdIncotermSource] as atormodel.Incoterm;
			else
				copy.IdIncotermSource =  MakeCopyOf(this.IdIncotermSource, existingCopies) as atormodel.Incoterm;	
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource =  existingCopies[this.IdMonedaSource] as atormodel.Monedas;
			else
				copy.IdMonedaSource =  MakeCopyOf(this.IdMonedaSource, existingCopies) as atormodel.Monedas;	
			// IdMonedaComisionSource and IdMonedaSource are both Monedas, and the same map-based
			// reuse applies when they refer to one currency object.
			if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				copy.IdMonedaComisionSource =  existingCopies[this.IdMonedaComisionSource] as atormodel.Monedas;
			else
				copy.IdMonedaComisionSource =  MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as atormodel.Monedas;	
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource =  existingCopies[this.IdPaisSource] as atormodel.Paises;
			else
				copy.IdPaisSource =  MakeCopyOf(this.IdPaisSource, existingCopies) as atormodel.Paises;	
			if (this.IdRegionSource != null && existingCopies.Contains(this.IdRegionSource))
				copy.IdRegionSource =  existingCopies[this.IdRegionSource] as atormodel.Regiones;
			else
				copy.IdRegionSource =  MakeCopyOf(this.IdRegionSource, existingCopies) as atormodel.Regiones;	
			if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource =  existingCopies[this.IdRepresentanteSource] as atormodel.Representantes;
			else
				copy.IdRepresentanteSource =  MakeCopyOf(this.IdRepresentanteSource, existingCopies) as atormodel.Representantes;	
			if (this.IdSectorSource != null && existingCopies.Contains(this.IdSectorSource))
				copy.IdSectorSource =  existingCopies[this.IdSectorSource] as atormodel.Sectores;
			else
				copy.IdSectorSource =  MakeCopyOf(this.IdSectorSource, existingCopies) as atormodel.Sectores;	
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource =  existingCopies[this.IdTarifaSource] as atormodel.Tarifa;
			else
				copy.IdTarifaSource =  MakeCopyOf(this.IdTarifaSource, existingCopies) as atormodel.Tarifa;	
			// TipoComisionSource is copied here while the TipoComision column value was copied
			// earlier. The copy keeps both, just as the source holds them.
			if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				copy.TipoComisionSource =  existingCopies[this.TipoComisionSource] as atormodel.TipoComision;
			else
				copy.TipoComisionSource =  MakeCopyOf(this.TipoComisionSource, existingCopies) as atormodel.TipoComision;	
			if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
				copy.IdTipoTransaccionSource =  existingCopies[this.IdTipoTransaccionSource] as atormodel.TipoTransaccion;
			else
				copy.IdTipoTransaccionSource =  MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as atormodel.TipoTransaccion;	
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource =  existingCopies[this.IdTransportistaSource] as atormodel.Transportistas;
			else
				copy.IdTransportistaSource =  MakeCopyOf(this.IdTransportistaSource, existingCopies) as atormodel.Transportistas;	
			
			// Custom fields are copied by enumerating the dictionary and writing each entry
			// through SetPropertyValue, with the key turned into a string. The values are assigned
			// as they are, not cloned.
			System.Collections.IDictionaryEnumerator en = this.CustomFields.GetEnumerator();
			while (en.MoveNext())
				copy.SetPropertyValue(en.Key.ToString(), en.Value);

			// Child collections go through MakeCopyOf with the same map, so their items can reuse
			// copies already made in this pass. The direct cast throws InvalidCastException if the
			// result is not the expected TList type. A null collection stays null, because
			// MakeCopyOf returns null and casting null succeeds.
			copy.ArticulosCollectionGetByIdProveedor = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdProveedor, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.MuestraCalidadCollection = (TList<MuestraCalidad>) MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) MakeCopyOf(this.SGAPedidoEntradaCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			copy.LoteMuestraCollection = (TList<LoteMuestra>) MakeCopyOf(this.LoteMuestraCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>) MakeCopyOf(this.OTMCollection, existingCopies);
			copy.ProyectoCollection = (TList<Proyecto>) MakeCopyOf(this.ProyectoCollection, existingCopies);
			// Articulos appears as two collections, one keyed by supplier and one by manufacturer.
			// Both are copied with the same map, so an article present in both lists can resolve
			// to one copy if its own Copy records itself in the map.
			copy.ArticulosCollectionGetByIdFabricante = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdFabricante, existingCopies);
			copy.AnaliticaCollection = (TList<Analitica>) MakeCopyOf(this.AnaliticaCollection, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>) MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(this.FacturaCompraCollection, existingCopies);
			copy.TransportistasCollection = (TList<Transportistas>) MakeCopyOf(this.TransportistasCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			copy.AsistenteFormacionCollection = (TList<AsistenteFormacion>) MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>) MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);

			// EntityState is assigned after every property, so the copy ends with exactly the
			// source's state, whatever the setters above did to it along the way.
			copy.EntityState = this.EntityState;
			// Events are re-enabled only once the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// 	Returns a new copy of this instance.
		/// </summary>
		public virtual atormodel.Proveedor Copy()
		{
			// Each call starts its own map, so two separate Copy calls share no objects between
			// their results.
			return this.Copy(null);
		}
		
		

		#region IClonable methods

		/// <summary>
		/// 	Returns a new <see cref="T:atormodel.Proveedor"/> that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="T:atormodel.Proveedor"/> that is a copy of this instance.</returns> 
		public object Clone()
		{
			// The ICloneable entry point does the same as Copy(), with a fresh map, and returns
			// the result typed as object.
			return this.Copy(null);
		}

		/// <summary>
		/// Clone is a synonym for Copy.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// This map-taking overload is what MakeCopyOf reaches through ICloneableEx when
			// another entity's copy pass includes this supplier. Passing the caller's map keeps
			// the whole graph in one pass.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Helper function to copy source to target.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// The single-argument helper keeps no map. A null input gives null.
			if (x == null)
				return null;
			else if (x is System.ICloneable) {
				// Any ICloneable object is copied by its own Clone, however deep or shallow that
				// is.
				return ((ICloneable)x).Clone();
			}
			else {
				// Objects that cannot clone themselves are rejected instead of being shared by
				// reference.
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Helper function to copy source to target.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// Null references pass through as null, which is what the related-entity and
			// collection copies above rely on for unset relations.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tested first so that the shared map travels into the nested
				// copy. If ICloneable were checked first, a type implementing both would be cloned
				// with no map.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable) {
				// The plain ICloneable fallback cannot receive the map. Anything copied beneath it
				// starts its own copying and does not see copies made in this pass.
				return ((ICloneable)x).Clone();
			}
			else {
				// Reached for a non-null object that implements neither interface. The exception
				// stops the whole Copy call that led here.
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		#endregion

		/// <summary>
		/// Returns a new <see cref="T:atormodel.Proveedor"/> that is a deep-copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="T:atormodel.Proveedor"/> that is a deep-copy of this instance.</returns> 
		public virtual atormodel.Proveedor DeepCopy()
		{
			// Delegates the deep copy to EntityHelper.Clone. The `as` cast returns null if the
			// helper's result is not a Proveedor.
			return EntityHelper.Clone(this as atormodel.Proveedor) as atormodel.Proveedor;
		}
		#endregion

		#region CancelChanges

		/// <summary>
		/// Restore all properties to their original values.  
		/// </summary>	
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// CancelEdit runs before the data is replaced, then the current data is discarded.
			this.entityData = null;
			
			// When a snapshot exists, a clone of it is installed rather than the snapshot object
			// itself. Edits made after cancelling then go to separate data, and the snapshot stays
			// available for a later cancel or comparison.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ProveedorEntityData;
			}
			else
			{
				// With no snapshot from an earlier AcceptChanges, cancelling resets every column
				// to the defaults of a new ProveedorEntityData instead of keeping the current
				// values.
				entityData = new ProveedorEntityData();
			}
		}
					
		#endregion

		#region AcceptChanges

		/// <summary>
		/// Accepts the changes.
		/// </summary>	
		public override void AcceptChanges ()
		{

			// The base class accepts its own changes first, and then the snapshot is taken from
			// the data as it stands afterwards.
			base.AcceptChanges ();

			_originalData = null;			
			// The snapshot is a clone, so later edits to entityData do not alter it. It becomes
			// the baseline that both CancelChanges and IsPropertyChanged use.
			_originalData = entityData.Clone() as ProveedorEntityData;

		}
		#endregion

		/// <summary>
		///  Determines whether the value of the specified column differs from its original value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns><c>true</c> if [is property changed] [the specified column]; otherwise, <c>false</c>.</returns>	
		public bool IsPropertyChanged(ProveedorColumn column)
		{
			// Each column is compared with the value from the last AcceptChanges. With no snapshot
			// taken, the entity counts as changed.
			if (_originalData == null)
				return true;
			// Each case compares the current value with the snapshot value using !=, which for
			// strings and nullable values compares contents, and a pair of nulls counts as equal.
			// Example: RazonSocial is accepted as "A", edited to "B", then back to "A". The method
			// returns false, because only the current and saved values are compared, not the
			// history of edits.
			switch (column) 
			{

				// The key is compared with its value at the last AcceptChanges, not with
				// OriginalIdProveedor, so the two ways of judging a key change can disagree.
				case ProveedorColumn.IdProveedor:
					return entityData.IdProveedor != _originalData.IdProveedor;
				case ProveedorColumn.RazonSocial:
					return entityData.RazonSocial != _originalData.RazonSocial;
				case ProveedorColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case ProveedorColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case ProveedorColumn.Empresa:
					return entityData.Empresa != _originalData.Empresa;
				case ProveedorColumn.Actividad:
					return entityData.Actividad != _originalData.Actividad;
				case ProveedorColumn.Homologado:
					return entityData.Homologado != _originalData.Homologado;
				case ProveedorColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento;
				case ProveedorColumn.IdClasificacionProveedor:
					return entityData.IdClasificacionProveedor != _originalData.IdClasificacionProveedor;
				case ProveedorColumn.IdClienteDelProveedor:
					return entityData.IdClienteDelProveedor != _originalData.IdClienteDelProveedor;
				case ProveedorColumn.IdIdioma:
					return entityData.IdIdioma != _originalData.IdIdioma;
				case ProveedorColumn.IdSector:
					return entityData.IdSector != _originalData.IdSector;
				case ProveedorColumn.ObservacionesProveedor:
					return entityData.ObservacionesProveedor != _originalData.ObservacionesProveedor;
				case ProveedorColumn.TratamientoIVA:
					return entityData.TratamientoIVA != _originalData.TratamientoIVA;
				case ProveedorColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case ProveedorColumn.DtoProntoPago:
					return entityData.DtoProntoPago != _originalData.DtoProntoPago;
				case ProveedorColumn.NumeroPagos:
					return entityData.NumeroPagos != _originalData.NumeroPagos;
				case ProveedorColumn.DiasPrimerPago:
					return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
				case ProveedorColumn.DiasSiguientesPagos:
					return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
				case ProveedorColumn.DiaPago1:
					return entityData.DiaPago1 != _originalData.DiaPago1;
				case ProveedorColumn.DiaPago2:
					return entityData.DiaPago2 != _originalData.DiaPago2;
				case ProveedorColumn.InicioNoPago:
					return entityData.InicioNoPago != _originalData.InicioNoPago;
				case ProveedorColumn.FinNoPago:
					return entityData.FinNoPago != _originalData.FinNoPago;
				case ProveedorColumn.MantenerCambioDivisa:
					return entityData.MantenerCambioDivisa != _originalData.MantenerCambioDivisa;
				case ProveedorColumn.IdFormaPago:
					return entityData.IdFormaPago != _originalData.IdFormaPago;
				case ProveedorColumn.IdBanco:
					return entityData.IdBanco != _originalData.IdBanco;
				case ProveedorColumn.IdOficinaBanco:
					return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
				case ProveedorColumn.DC:
					return entityData.DC != _originalData.DC;
				case ProveedorColumn.CCC:
					return entityData.CCC != _originalData.CCC;
				case ProveedorColumn.IdTransportista:
					return entityData.IdTransportista != _originalData.IdTransportista;
				case ProveedorColumn.IBAN:
					return entityData.IBAN != _originalData.IBAN;
				case ProveedorColumn.IdIncoterm:
					return entityData.IdIncoterm != _originalData.IdIncoterm;
				case ProveedorColumn.TipoPortes:
					return entityData.TipoPortes != _originalData.TipoPortes;
				case ProveedorColumn.MunicipioIncoterm:
					return entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm;
				case ProveedorColumn.VencimientoNatural:
					return entityData.VencimientoNatural != _originalData.VencimientoNatural;
				case ProveedorColumn.CuentaContable:
					return entityData.CuentaContable != _originalData.CuentaContable;
				case ProveedorColumn.Telefono:
					return entityData.Telefono != _originalData.Telefono;
				case ProveedorColumn.Telefono2:
					return entityData.Telefono2 != _originalData.Telefono2;
				case ProveedorColumn.FAX:
					return entityData.FAX != _originalData.FAX;
				case ProveedorColumn.EMail:
					return entityData.EMail != _originalData.EMail;
				case ProveedorColumn.Web:
					return entityData.Web != _originalData.Web;
				case ProveedorColumn.IdRegion:
					return entityData.IdRegion != _originalData.IdRegion;
				case ProveedorColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case ProveedorColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case ProveedorColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case ProveedorColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case ProveedorColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case ProveedorColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ProveedorColumn.TipoExpedicion:
					return entityData.TipoExpedicion != _originalData.TipoExpedicion;
				case ProveedorColumn.FormaPago:
					return entityData.FormaPago != _originalData.FormaPago;
				case ProveedorColumn.IdGrupoEmpresarial:
					return entityData.IdGrupoEmpresarial != _originalData.IdGrupoEmpresarial;
				case ProveedorColumn.ContarPago:
					return entityData.ContarPago != _originalData.ContarPago;
				case ProveedorColumn.ExtensionTelefono:
					return entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
				case ProveedorColumn.RefProveedor:
					return entityData.RefProveedor != _originalData.RefProveedor;
				case ProveedorColumn.TiempoEntregaPedido:
					return entityData.TiempoEntregaPedido != _originalData.TiempoEntregaPedido;
				case ProveedorColumn.EsFabricante:
					return entityData.EsFabricante != _originalData.EsFabricante;
				case ProveedorColumn.IdDomicilioEnvio:
					return entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio;
				case ProveedorColumn.IdDomicilioFactura:
					return entityData.IdDomicilioFactura != _originalData.IdDomicilioFactura;
				case ProveedorColumn.ImporteTransporte:
					return entityData.ImporteTransporte != _originalData.ImporteTransporte;
				case ProveedorColumn.DtoCompras:
					return entityData.DtoCompras != _originalData.DtoCompras;
				case ProveedorColumn.IdRepresentante:
					return entityData.IdRepresentante != _originalData.IdRepresentante;
				case ProveedorColumn.TipoComision:
					return entityData.TipoComision != _originalData.TipoComision;
				case ProveedorColumn.FactorComision:
					return entityData.FactorComision != _originalData.FactorComision;
				case ProveedorColumn.PorcentajeRetencion:
					return entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
				// IdSysStamp is compared like any other column, so a changed stamp alone is enough
				// to report this column as changed.
				case ProveedorColumn.IdSysStamp:
					return entityData.IdSysStamp != _originalData.IdSysStamp;
				case ProveedorColumn.IdMonedaComision:
					return entityData.IdMonedaComision != _originalData.IdMonedaComision;
				case ProveedorColumn.IdTipoTransaccion:
					return entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;
				case ProveedorColumn.IdContinente:
					return entityData.IdContinente != _originalData.IdContinente;
				case ProveedorColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case ProveedorColumn.EsTrader:
					return entityData.EsTrader != _originalData.EsTrader;
				case ProveedorColumn.IdDomicilioProcedencia:
					return entityData.IdDomicilioProcedencia != _originalData.IdDomicilioProcedencia;
				case ProveedorColumn.FechaHomologacion:
					return entityData.FechaHomologacion != _originalData.FechaHomologacion;
				case ProveedorColumn.HomologadoEUDR:
					return entityData.HomologadoEUDR != _originalData.HomologadoEUDR;
				case ProveedorColumn.FechaHomologacionEUDR:
					return entityData.FechaHomologacionEUDR != _originalData.FechaHomologacionEUDR;
				// A column value with no case of its own, such as an enum value not listed here,
				// is reported as unchanged instead of raising an error.
				default:
					return false;
			}
		}
		
	}//End Class

	#endregion
}//End Namespace
