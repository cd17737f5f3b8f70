/*
 * Gives Clientes entities in-place editing with rollback, deep copying and change tracking. The
 * IEditableObject methods form a transaction: BeginEdit snapshots entityData into backupData,
 * CancelEdit restores that snapshot and drops a row that was added through binding, and EndEdit
 * discards the snapshot and moves EntityState to Added or Changed. Copy walks the scalar fields,
 * related entities and child collections, and passes one existingCopies dictionary through
 * MakeCopyOf so that shared and circular references can map to a single copy. AcceptChanges and
 * CancelChanges use a second snapshot, _originalData, which CancelChanges restores after closing
 * any open edit transaction.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;




namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Clientes"/> implementation.
	/// It exists to provide a clean separation between developer memory space and generated memory space.
	/// </summary>
	public abstract partial class ClientesBase : EntityBase, IEntityId<ClientesKey>, IComparable, ICloneable, ICloneableEx, IEditableObject, IClientes
	{

		#region CancelAddNew

		/// <summary>
		/// Occurs when the user cancels adding a new row of this type to an <see cref="Obvobex.Altrix.Model.TList{Clientes}"/>.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is set, for example while Copy fills a new instance, no
			// subscriber is told that an add was cancelled.
			if(!SuppressEntityEvents)
			{
				// The delegate is read into a local so that a subscriber removed between the null
				// check and the call cannot turn the call into a null dereference.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					// The sender is this entity and no extra data is passed; subscribers must
					// inspect the sender to learn which row was abandoned.
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Transaction Handling
		/// <summary>
		/// Explicit implementation, so it is reached through an IEditableObject reference such as a
		/// binding grid or CancelChanges below.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored; only the first one takes a snapshot, so
			// CancelEdit always returns to the data as it was before the outermost BeginEdit.
			if(!this.inTxn)
			{
				// A clone is stored, not the live entityData, so later property edits do not alter
				// the backup.
				this.backupData = this.entityData.Clone() as ClientesEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Does nothing unless BeginEdit opened a transaction, so calling it twice or without
		/// BeginEdit is harmless.
		/// </summary>
		void IEditableObject.CancelEdit()
		{			
			if(this.inTxn)
			{
				// The backup object itself becomes the current data; it is not cloned again
				// because it is dropped from backupData on the next line.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row created through binding and then cancelled is removed from its parent
				// collection instead of being kept with blank or restored values.
				if(this.bindingIsNew)
				{
					// With no parent collection the cancelled new row simply stays detached; the
					// flags are already cleared above in either case.
					if(this.parentCollection != null)
						this.parentCollection.Remove((Clientes)this);
				}
			}
		}
		
		/// <summary>
		/// Commits a transaction opened by BeginEdit; outside a transaction it does nothing.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				// The snapshot is dropped first, so after EndEdit a later CancelEdit has nothing
				// to restore.
				this.backupData = null;

				// EntityState only moves when IsDirty is true. For example, an Unchanged entity
				// edited in a grid becomes Changed, a new binding row with edits becomes Added,
				// and a row already Added or in any other state keeps that state.
				if(this.IsDirty == true)
				{
					if(this.bindingIsNew)
					{
						((IEntity)this).EntityState = EntityState.Added;
						// Cleared here so the row is no longer treated as a fresh binding row that
						// CancelEdit would remove.
						this.bindingIsNew = false;
					}
					else if (((IEntity)this).EntityState == EntityState.Unchanged)
						((IEntity)this).EntityState = EntityState.Changed;
				}
				// Also cleared when nothing was dirty, so an untouched new binding row stops being
				// a candidate for removal once EndEdit is called.
				this.bindingIsNew = false;
				// Clearing inTxn last lets OnEntityChanged notify the parent collection again from
				// here on.
				this.inTxn = false;
			}
		}
		#endregion
		
		#region ParentCollection
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Returns the typed field, so a value set with a type other than TList of Clientes
			// reads back as null.
			get {return this.parentCollection;}
			// The cast uses as, so assigning any other kind of collection clears the parent link
			// instead of throwing.
			set {this.parentCollection = value as TList<Clientes>;}
		}
		#endregion
		
		#region OnEntityChanged Event
		/// <summary>
		/// Tells the parent collection that this entity changed, which keeps the list informed of
		/// edits made outside a binding transaction.
		/// </summary>
		private void OnEntityChanged()
		{
			// All three conditions must hold: events not suppressed, no open BeginEdit transaction
			// and a parent to notify. Changes made inside an edit transaction therefore send no
			// notification.
			if(!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				// The entity passes itself as Clientes; for an instance that is not a Clientes the
				// argument would be null.
				this.parentCollection.EntityChanged(this as Clientes);
			}
		}
		#endregion OnEntityChanged Event


		/// <summary> 
		/// Infrastructure. Used to support copy inheritance in certain scenarios.
		/// <remarks>For internal use only. Not intended to be called from any of your code.</remarks>
		/// </summary>
		protected virtual Clientes Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map means this is the root of a copy operation, so a new reference map is
			// started and then shared with every nested copy.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			// The new instance is registered in the map before any related object is copied, so a
			// reference chain that leads back to this entity can resolve to toReturn instead of
			// copying it again.
			Clientes toReturn = new Clientes();				
			// If this entity is already a key, the earlier mapping is kept and this new instance
			// is not recorded in the map.
			if(!existingCopies.Contains(this))existingCopies.Add(this, toReturn);
				// Events are suppressed while the copy is being filled, so guarded raisers such as
				// OnEntityChanged and OnCancelAddNew stay silent until the copy is complete.
				toReturn.SuppressEntityEvents = true;
						// Scalar values are assigned one by one through the properties, so a
						// value-type field is duplicated and a reference-type field is shared with
						// the source.
						toReturn.IdCliente = this.IdCliente;
							toReturn.OriginalIdCliente = this.OriginalIdCliente;
							toReturn.IdSysEmpresa = this.IdSysEmpresa;
							toReturn.RazonSocial = this.RazonSocial;
							toReturn.CIFDNI = this.CIFDNI;
							toReturn.Empresa = this.Empresa;
							toReturn.Actividad = this.Actividad;
							toReturn.IdIdioma = this.IdIdioma;
							toReturn.IdSector = this.IdSector;
							toReturn.ObservacionesCliente = this.ObservacionesCliente;
							toReturn.TratamientoIVA = this.TratamientoIVA;
							toReturn.Bloqueado = this.Bloqueado;
							toReturn.DtoProntoPago = this.DtoProntoPago;
							toReturn.CopiasAlbaran = this.CopiasAlbaran;
							toReturn.CopiasFactura = this.CopiasFactura;
							toReturn.PeriodicidadFacturas = this.PeriodicidadFacturas;
							toReturn.AgruparAlbaranes = this.AgruparAlbaranes;
							toReturn.NumeroPagos = this.NumeroPagos;
							toReturn.DiasPrimerPago = this.DiasPrimerPago;
							toReturn.DiasSiguientesPagos = this.DiasSiguientesPagos;
							toReturn.DiaPago1 = this.DiaPago1;
							toReturn.DiaPago2 = this.DiaPago2;
							toReturn.InicioNoPago = this.InicioNoPago;
							toReturn.FinNoPago = this.FinNoPago;
							toReturn.MantenerCambioDivisa = this.MantenerCambioDivisa;
							toReturn.IdFormaPago = this.IdFormaPago;
							toReturn.IdBanco = this.IdBanco;
							toReturn.IdOficinaBanco = this.IdOficinaBanco;
							toReturn.DC = this.DC;
							toReturn.CCC = this.CCC;
							toReturn.IdRepresentante = this.IdRepresentante;
							toReturn.IdRepresentante2 = this.IdRepresentante2;
							toReturn.IdTransportista = this.IdTransportista;
							toReturn.IBAN = this.IBAN;
							toReturn.IdIncoterm = this.IdIncoterm;
							toReturn.TipoPortes = this.TipoPortes;
							toReturn.MunicipioIncoterm = this.MunicipioIncoterm;
							toReturn.VencimientoNatural = this.VencimientoNatural;
							toReturn.CuentaContable = this.CuentaContable;
							toReturn.LimiteCESCESolicitado = this.LimiteCESCESolicitado;
							toReturn.LimiteCESCEConcedido = this.LimiteCESCEConcedido;
							toReturn.Telefono = this.Telefono;
							toReturn.Telefono2 = this.Telefono2;
							toReturn.FAX = this.FAX;
							toReturn.EMail = this.EMail;
							toReturn.Web = this.Web;
							toReturn.IdRegion = this.IdRegion;
							toReturn.IdClasificacionCliente = this.IdClasificacionCliente;
							toReturn.Direccion = this.Direccion;
							toReturn.CodigoPostal = this.CodigoPostal;
							toReturn.Municipio = this.Municipio;
							toReturn.Provincia = this.Provincia;
							toReturn.IdPais = this.IdPais;
							toReturn.DireccionFactura = this.DireccionFactura;
							toReturn.CodigoPostalFactura = this.CodigoPostalFactura;
							toReturn.MunicipioFactura = this.MunicipioFactura;
							toReturn.ProvinciaFactura = this.ProvinciaFactura;
							toReturn.IdPaisFactura = this.IdPaisFactura;
							toReturn.IdMoneda = this.IdMoneda;
							toReturn.AlbaranValorado = this.AlbaranValorado;
							toReturn.IdCuentaBancaria = this.IdCuentaBancaria;
							toReturn.TipoExpedicion = this.TipoExpedicion;
							toReturn.FormaPago = this.FormaPago;
							toReturn.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
							toReturn.ContarPago = this.ContarPago;
							toReturn.RazonSocialFactura = this.RazonSocialFactura;
							toReturn.ExtensionTelefono = this.ExtensionTelefono;
							toReturn.RefCliente = this.RefCliente;
							toReturn.FactorComision = this.FactorComision;
							toReturn.TipoComision = this.TipoComision;
							toReturn.IdContinente = this.IdContinente;
							toReturn.IdDomicilioEnvio = this.IdDomicilioEnvio;
							toReturn.IdSysStamp = this.IdSysStamp;
							toReturn.IdAtradius = this.IdAtradius;
							toReturn.SujetoAtradius = this.SujetoAtradius;
							toReturn.OcultarEnPlanning = this.OcultarEnPlanning;
							toReturn.DestinatariosEnPlanning = this.DestinatariosEnPlanning;
							toReturn.CriticoPago = this.CriticoPago;
							toReturn.ReclamacionPara = this.ReclamacionPara;
							toReturn.ReclamacionCopia = this.ReclamacionCopia;
							toReturn.SujetoRPA = this.SujetoRPA;
							toReturn.IdDomicilioConsignado = this.IdDomicilioConsignado;
							toReturn.IdMonedaComision = this.IdMonedaComision;
							toReturn.IdTipoTransaccion = this.IdTipoTransaccion;
							toReturn.SujetoRPAExport = this.SujetoRPAExport;
							toReturn.DtoVentas = this.DtoVentas;
							toReturn.LimiteCreditoInterno = this.LimiteCreditoInterno;
							toReturn.IdTarifa = this.IdTarifa;
							toReturn.TipoAgrupacionAlbaran = this.TipoAgrupacionAlbaran;
							toReturn.ValidarTickets = this.ValidarTickets;
							toReturn.LimiteCreditoInternoVM = this.LimiteCreditoInternoVM;
							toReturn.LimiteCESCESolicitadoVM = this.LimiteCESCESolicitadoVM;
							toReturn.LimiteCESCEConcedidoVM = this.LimiteCESCEConcedidoVM;
							toReturn.IdTipoPlanificacion = this.IdTipoPlanificacion;
			// Each related entity follows the same rule: if this pass has already copied it, that
			// copy is reused; otherwise MakeCopyOf copies it with the same map. A null reference
			// skips the lookup and MakeCopyOf returns null, so the copy's relation is null too.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				toReturn.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				toReturn.IdBancoSource = MakeCopyOf((object)this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdClasificacionClienteSource != null && existingCopies.Contains(this.IdClasificacionClienteSource))
				toReturn.IdClasificacionClienteSource = existingCopies[this.IdClasificacionClienteSource] as ClasificacionCliente;
			else
				toReturn.IdClasificacionClienteSource = MakeCopyOf((object)this.IdClasificacionClienteSource, existingCopies) as ClasificacionCliente;
			if (this.IdContinenteSource != null && existingCopies.Contains(this.IdContinenteSource))
				toReturn.IdContinenteSource = existingCopies[this.IdContinenteSource] as Continente;
			else
				toReturn.IdContinenteSource = MakeCopyOf((object)this.IdContinenteSource, existingCopies) as Continente;
			if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
				toReturn.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
			else
				toReturn.IdCuentaBancariaSource = MakeCopyOf((object)this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
			if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				toReturn.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
			else
				toReturn.IdDomicilioEnvioSource = MakeCopyOf((object)this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
			// IdDomicilioEnvioSource and IdDomicilioConsignadoSource can point at the same
			// Domicilios; if the first copy was entered in the map, this branch reuses it instead
			// of making a second one.
			if (this.IdDomicilioConsignadoSource != null && existingCopies.Contains(this.IdDomicilioConsignadoSource))
				toReturn.IdDomicilioConsignadoSource = existingCopies[this.IdDomicilioConsignadoSource] as Domicilios;
			else
				toReturn.IdDomicilioConsignadoSource = MakeCopyOf((object)this.IdDomicilioConsignadoSource, existingCopies) as Domicilios;
			if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
				toReturn.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			else
				toReturn.IdFormaPagoSource = MakeCopyOf((object)this.IdFormaPagoSource, existingCopies) as FormaPagos;
			if (this.IdGrupoEmpresarialSource != null && existingCopies.Contains(this.IdGrupoEmpresarialSource))
				toReturn.IdGrupoEmpresarialSource = existingCopies[this.IdGrupoEmpresarialSource] as GrupoEmpresarial;
			else
				toReturn.IdGrupoEmpresarialSource = MakeCopyOf((object)this.IdGrupoEmpresarialSource, existingCopies) as GrupoEmpresarial;
			if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
				toReturn.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
			else
				toReturn.IdIdiomaSource = MakeCopyOf((object)this.IdIdiomaSource, existingCopies) as Idiomas;
			if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
				toReturn.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
			else
				toReturn.IdIncotermSource = MakeCopyOf((object)this.IdIncotermSource, existingCopies) as Incoterm;
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				toReturn.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				toReturn.IdMonedaSource = MakeCopyOf((object)this.IdMonedaSource, existingCopies) as Monedas;
			// As with the two Domicilios relations, IdMonedaSource and IdMonedaComisionSource are
			// looked up separately, so each can reuse whatever the map already holds for its
			// object.
			if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				toReturn.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
			else
				toReturn.IdMonedaComisionSource = MakeCopyOf((object)this.IdMonedaComisionSource, existingCopies) as Monedas;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				toReturn.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				toReturn.IdPaisSource = MakeCopyOf((object)this.IdPaisSource, existingCopies) as Paises;
			if (this.IdPaisFacturaSource != null && existingCopies.Contains(this.IdPaisFacturaSource))
				toReturn.IdPaisFacturaSource = existingCopies[this.IdPaisFacturaSource] as Paises;
			else
				toReturn.IdPaisFacturaSource = MakeCopyOf((object)this.IdPaisFacturaSource, existingCopies) as Paises;
			if (this.IdRegionSource != null && existingCopies.Contains(this.IdRegionSource))
				toReturn.IdRegionSource = existingCopies[this.IdRegionSource] as Regiones;
			else
				toReturn.IdRegionSource = MakeCopyOf((object)this.IdRegionSource, existingCopies) as Regiones;
			if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				toReturn.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				toReturn.IdRepresentanteSource = MakeCopyOf((object)this.IdRepresentanteSource, existingCopies) as Representantes;
			if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
				toReturn.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
			else
				toReturn.IdRepresentante2Source = MakeCopyOf((object)this.IdRepresentante2Source, existingCopies) as Representantes;
			if (this.IdSectorSource != null && existingCopies.Contains(this.IdSectorSource))
				toReturn.IdSectorSource = existingCopies[this.IdSectorSource] as Sectores;
			else
				toReturn.IdSectorSource = MakeCopyOf((object)this.IdSectorSource, existingCopies) as Sectores;
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				toReturn.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				toReturn.IdTarifaSource = MakeCopyOf((object)this.IdTarifaSource, existingCopies) as Tarifa;
			if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				toReturn.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
			else
				toReturn.TipoComisionSource = MakeCopyOf((object)this.TipoComisionSource, existingCopies) as TipoComision;
			if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
				toReturn.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
			else
				toReturn.IdTipoTransaccionSource = MakeCopyOf((object)this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				toReturn.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				toReturn.IdTransportistaSource = MakeCopyOf((object)this.IdTransportistaSource, existingCopies) as Transportistas;
			// Custom field values are passed as they are through SetPropertyValue under the key's
			// string form; this loop does not clone them itself.
			foreach(System.Collections.DictionaryEntry field in this.CustomFields)
				toReturn.SetPropertyValue(field.Key.ToString(), field.Value);

			// Child collections go through MakeCopyOf with the shared map. The explicit cast
			// throws InvalidCastException if a clone comes back as another type, and a null
			// collection stays null.
			toReturn.MuestraCollection = (TList<Muestra>)MakeCopyOf(this.MuestraCollection, existingCopies);
			toReturn.ExclusionesPaletCollection = (TList<ExclusionesPalet>)MakeCopyOf(this.ExclusionesPaletCollection, existingCopies);
			toReturn.FacturasCollection = (TList<Facturas>)MakeCopyOf(this.FacturasCollection, existingCopies);
			toReturn.GPGranjaCollection = (TList<GPGranja>)MakeCopyOf(this.GPGranjaCollection, existingCopies);
			toReturn.PotencialClienteFamiliaCollection = (TList<PotencialClienteFamilia>)MakeCopyOf(this.PotencialClienteFamiliaCollection, existingCopies);
			toReturn.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			// ContratosCollectionGetByIdCliente and ContratosCollectionGetByIdClienteDestino are
			// distinct collections and are copied separately, even though they hold the same
			// entity type.
			toReturn.ContratosCollectionGetByIdCliente = (TList<Contratos>)MakeCopyOf(this.ContratosCollectionGetByIdCliente, existingCopies);
			toReturn.IdSysFormulaFormulaCollection_From_FormulaEmpresa = (TList<Formula>)MakeCopyOf(this.IdSysFormulaFormulaCollection_From_FormulaEmpresa, existingCopies);
			toReturn.ContratosCollectionGetByIdClienteDestino = (TList<Contratos>)MakeCopyOf(this.ContratosCollectionGetByIdClienteDestino, existingCopies);
			toReturn.GrupoComercialClienteCollection = (TList<GrupoComercialCliente>)MakeCopyOf(this.GrupoComercialClienteCollection, existingCopies);
			toReturn.OfertasCollectionGetByIdCliente = (TList<Ofertas>)MakeCopyOf(this.OfertasCollectionGetByIdCliente, existingCopies);
			toReturn.OFCollection = (TList<OF>)MakeCopyOf(this.OFCollection, existingCopies);
			toReturn.GPRecetaCollection = (TList<GPReceta>)MakeCopyOf(this.GPRecetaCollection, existingCopies);
			toReturn.AlbaranesCollectionGetByIdClienteDestino = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollectionGetByIdClienteDestino, existingCopies);
			toReturn.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>)MakeCopyOf(this.SGAPedidoSalidaCollection, existingCopies);
			toReturn.PedidosCollectionGetByIdCliente = (TList<Pedidos>)MakeCopyOf(this.PedidosCollectionGetByIdCliente, existingCopies);
			toReturn.ParamEspecArticulosClientesCollection = (TList<ParamEspecArticulosClientes>)MakeCopyOf(this.ParamEspecArticulosClientesCollection, existingCopies);
			toReturn.OfertasCollectionGetByIdClienteDestino = (TList<Ofertas>)MakeCopyOf(this.OfertasCollectionGetByIdClienteDestino, existingCopies);
			toReturn.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection, existingCopies);
			toReturn.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia = (TList<Familias>)MakeCopyOf(this.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia, existingCopies);
			toReturn.PedidosCollectionGetByIdClienteDestino = (TList<Pedidos>)MakeCopyOf(this.PedidosCollectionGetByIdClienteDestino, existingCopies);
			toReturn.ProcedimientoClienteCollection = (TList<ProcedimientoCliente>)MakeCopyOf(this.ProcedimientoClienteCollection, existingCopies);
			toReturn.FormulaEmpresaCollection = (TList<FormulaEmpresa>)MakeCopyOf(this.FormulaEmpresaCollection, existingCopies);
			toReturn.LineaOperacionOFCollection = (TList<LineaOperacionOF>)MakeCopyOf(this.LineaOperacionOFCollection, existingCopies);
			toReturn.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente = (TList<GrupoComercial>)MakeCopyOf(this.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente, existingCopies);
			toReturn.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)MakeCopyOf(this.ParametroProduccionClienteCollection, existingCopies);
			toReturn.GPPesadaPublicaCollection = (TList<GPPesadaPublica>)MakeCopyOf(this.GPPesadaPublicaCollection, existingCopies);
			toReturn.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(this.ProyectoCollection, existingCopies);
			toReturn.AlbaranesCollectionGetByIdCliente = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollectionGetByIdCliente, existingCopies);
			// Set after all fields and relations, so the copy ends with the source's state
			// whatever the assignments above did to it.
			toReturn.EntityState = this.EntityState;
			// Events are turned back on only at the end; if any step above throws, for example
			// NotSupportedException from MakeCopyOf, no copy is returned.
			toReturn.SuppressEntityEvents = false;
			return toReturn;
		}
		
		/// <summary> 
		/// Deep Copy method. Performs a deep copy of the Entity Object using MakeCopyOf(). 
		/// This is a shortcut to MakeCopyOf() with no Parameters.
		/// </summary>
		/// <returns>
		/// Returns a new <c>Clientes</c> instance.
		/// </returns>
		public virtual Clientes Copy()
		{
		  // Starts a fresh copy with no reference map, so the protected overload creates one.
		  return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the <c>Clientes</c> instance by calling the protected Copy method.
		/// </summary>
		/// <returns>Creates a new copy of the <c>Clientes</c> instance.</returns>
		public object Clone()
		{
			// Same as Copy() but typed as object to satisfy ICloneable.
			return this.Copy(null);
		}

        //Begin Clone Ex Support
        //Provides Support for Inheritance in Complex scenarios
        /// <summary>
        /// Copies an implmenting Object. Performs a Deep Copy.
        /// </summary>
        /// <param name="existingCopies">An Iditionary containing existing copies for circular references.</param>
        /// <returns></returns>
        public object Clone(System.Collections.IDictionary existingCopies)
        {
            // This is the ICloneableEx entry point, so a parent entity that is copying this one
            // can pass its own map and keep shared references consistent.
            return this.Copy(existingCopies);
        }


        /// <summary>
        /// Copies an object. Performs a deep copy.
        /// </summary>
        /// <param name="x">The source Object to Copy.</param>
        /// <returns>Copied Object.</returns>
        public static object MakeCopyOf(object x)
        {
            // A null source gives a null result rather than an exception.
            if(x == null)return null;

            // Only the plain Clone() is used here, so no reference map is carried into the copied
            // object.
            if (x is System.ICloneable)
            {
                return ((System.ICloneable)x).Clone();
            }
            else
            {
                // Objects that cannot clone themselves make the whole copy fail instead of being
                // shared by reference.
                throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }

		/// <summary>
        /// Optionally broken out into new protected method, this method supports Copy Inheritance. Idiosyncratic methods 
		/// that are separate within MakeCopyOf and PerformShallowCopy scenarios may be brought in here.
		/// </summary>
		/// <param name="x">The Object to Copy.</param>
		/// <param name="existingCopies">An IDictionary containing a reference map of existing copies for circular references.</param>
		/// <returns>The Copied Object.</returns>
        public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            // A null source gives null, which is how Copy leaves empty relations and collections
            // empty.
            if (x == null)return null;

            //Support for ICloneableEx for inheritance
            if (x is ICloneableEx)
            {
                // ICloneableEx is checked before ICloneable so that the shared map travels into
                // the nested copy; an object implementing both always gets the map.
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is System.ICloneable)
            {
                // Fallback for objects that only implement ICloneable: they are copied without the
                // map, so references inside them cannot reuse copies made elsewhere in this pass.
                return ((System.ICloneable)x).Clone();
            }
            else
            {
                // Anything implementing neither interface aborts the copy with
                // NotSupportedException.
                throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
            }
        }
        //End Clone Ex

		/// <summary> 
		/// Deep Copy method. Serializes current Entity and returns as a Clone.
		/// </summary>
		/// <returns>Creates a new deep copy of the <c>Clientes</c> Instance.</returns>
		public virtual Clientes DeepCopy()
		{
			// Unlike Copy, the whole object is handed to EntityHelper.Clone, and no existingCopies
			// map is used here.
			return EntityHelper.Clone<Clientes>(this as Clientes);
		}
		
		/// <summary>
		/// Reconstitutes the current object to it's last know saved state.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit runs first so any open BeginEdit transaction is closed and a new binding
			// row is removed from its parent collection before the data is reset.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			// The data restored by CancelEdit is then discarded, so the result depends only on
			// _originalData.
			this.entityData = null;

			// A clone of _originalData is used, so later edits cannot change the saved snapshot
			// and CancelChanges can be called again with the same result.
			if (_originalData != null)
			{
				// Reset the Entity to the _originalData
				entityData = _originalData.Clone() as ClientesEntityData;
			}
			else
			{
				// there is no _originalData (probably because the entity is new)
				// but let's reset it just for kicks
				entityData = new ClientesEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>After you call AcceptChanges, both the Original and Current values for any given field
		/// are the same. Additionally, if you call this method explicitly, there is no way to cancel the
		/// changes in a subsequent call to <see cref="CancelChanges"/>. Typically, you will call this
		/// method after saving changes when you know already that all of your changes were persisted
		/// in the data source successfully.</para>
		/// <para>This method is automatically called when the Entity is saved by an Obvobex. Data. Provider.
		/// For example, when you call <see cref="DataRepository.ClientesProvider.Save(Clientes)"/>, we internally
		/// call <see cref="AcceptChanges"/> after the entity is persisted to the data source. Similarly, the
		/// data provider typically retrieves results as read-only. Therefore, it calls <see cref="AcceptChanges"/>
		/// before returning the entity.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first; the snapshot is then taken from the data as it is after
			// that call.
			base.AcceptChanges();
			this._originalData = null;
			// The current data is cloned rather than referenced, so later edits to entityData do
			// not alter the original that CancelChanges returns to.
			this._originalData = this.entityData.Clone() as ClientesEntityData;
		}
		
		/// <summary>
		/// Lists the column names in the same order as the scalar fields copied in Copy;
		/// OriginalIdCliente is copied there but is not listed as a column.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// A new array is built on every read, so a caller that changes its copy does not
			// affect other callers.
			get
			{
				// Each name is a verbatim literal; adding or renaming a column means keeping this
				// list and the assignments in Copy in step.
				return new string[]
				{
					@"IdCliente",
					@"IdSysEmpresa",
					@"RazonSocial",
					@"CIFDNI",
					@"Empresa",
					@"Actividad",
					@"IdIdioma",
					@"IdSector",
					@"ObservacionesCliente",
					@"TratamientoIVA",
					@"Bloqueado",
					@"DtoProntoPago",
					@"CopiasAlbaran",
					@"CopiasFactura",
					@"PeriodicidadFacturas",
					@"AgruparAlbaranes",
					@"NumeroPagos",
					@"DiasPrimerPago",
					@"DiasSiguientesPagos",
					@"DiaPago1",
					@"DiaPago2",
					@"InicioNoPago",
					@"FinNoPago",
					@"MantenerCambioDivisa",
					@"IdFormaPago",
					@"IdBanco",
					@"IdOficinaBanco",
					@"DC",
					@"CCC",
					@"IdRepresentante",
					@"IdRepresentante2",
					@"IdTransportista",
					@"IBAN",
					@"IdIncoterm",
					@"TipoPortes",
					@"MunicipioIncoterm",
					@"VencimientoNatural",
					@"CuentaContable",
					@"LimiteCESCESolicitado",
					@"LimiteCESCEConcedido",
					@"Telefono",
					@"Telefono2",
					@"FAX",
					@"EMail",
					@"Web",
					@"IdRegion",
					@"IdClasificacionCliente",
					@"Direccion",
					@"CodigoPostal",
					@"Municipio",
					@"Provincia",
					@"IdPais",
					@"DireccionFactura",
					@"CodigoPostalFactura",
					@"MunicipioFactura",
					@"ProvinciaFactura",
					@"IdPaisFactura",
					@"IdMoneda",
					@"AlbaranValorado",
					@"IdCuentaBancaria",
					@"TipoExpedicion",
					@"FormaPago",
					@"IdGrupoEmpresarial",
					@"ContarPago",
					@"RazonSocialFactura",
					@"ExtensionTelefono",
					@"RefCliente",
					@"FactorComision",
					@"TipoComision",
					@"IdContinente",
					@"IdDomicilioEnvio",
					@"IdSysStamp",
					@"IdAtradius",
					@"SujetoAtradius",
					@"OcultarEnPlanning",
					@"DestinatariosEnPlanning",
					@"CriticoPago",
					@"ReclamacionPara",
					@"ReclamacionCopia",
					@"SujetoRPA",
					@"IdDomicilioConsignado",
					@"IdMonedaComision",
					@"IdTipoTransaccion",
					@"SujetoRPAExport",
					@"DtoVentas",
					@"LimiteCreditoInterno",
					@"IdTarifa",
					@"TipoAgrupacionAlbaran",
					@"ValidarTickets",
					@"LimiteCreditoInternoVM",
					@"LimiteCESCESolicitadoVM",
					@"LimiteCESCEConcedidoVM",
					@"IdTipoPlanificacion"
				};
			}
		}
		
	}
}
