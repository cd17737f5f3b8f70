/*
 * Supplies the undo, commit and copy behaviour of a purchase delivery-note entity. CancelChanges
 * first calls CancelEdit, then rebuilds the working data from a clone of the snapshot. If there is
 * no snapshot, it uses an empty record instead. AcceptChanges stores a clone of the current data
 * as the new snapshot. Copy builds a new AlbaranCompra in three steps: scalar values first, then
 * each referenced entity, then the child collections. It threads one dictionary from original to
 * copy through every nested MakeCopyOf call, so an object reached twice maps to a single copy.
 * Both Clone overloads and the parameterless Copy delegate to it.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;


#endregion

namespace Obvobex.Altrix.Model
{
	#region AlbaranCompraBase Class
	public abstract partial class AlbaranCompraBase : EntityBase, IAlbaranCompra, IEntityId<AlbaranCompraKey>
	{
		#region IEditableObject Members

		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.EndEdit"/> call.
		/// </summary>
		public override void CancelChanges()
		{
			// Makes sure that our underlying data version *wins*
			((IEditableObject) this).CancelEdit();

			// Rollback the changes we had pushed to our data store
			entityData = null;

			// The snapshot is only set by AcceptChanges, so it is null until the first accept.
			// Cancelling before that point cannot restore earlier values and falls back to an
			// empty record.
			if (_originalData != null)
			{
                // Cloning the snapshot, rather than assigning it, keeps later edits to the working
                // data from changing the snapshot. That way a second cancel still restores the
                // same values. The as cast leaves entityData null if Clone returns a different
                // type.
                entityData = _originalData.Clone() as AlbaranCompraEntityData;
			}
			else
			{
                // An empty record replaces the data, so cancelling an entity that was never
                // accepted clears every field instead of keeping the edited values.
                entityData = new AlbaranCompraEntityData();
			}
		}
		
		#endregion

		#region Misc Methods
		
        /// <summary>
        /// Graph-aware copy. existingCopies maps each original object already visited to its copy.
        /// Reference properties consult it before cloning, and the same dictionary is passed into
        /// every nested clone. This lets a referenced entity or collection that points back to this
        /// record resolve to the copy being built instead of recursing again.
        /// </summary>
        protected virtual AlbaranCompra Copy(IDictionary existingCopies)
	    {
	        // A null map means this call starts a new copy operation. The Hashtable created here
	        // is then shared by every nested MakeCopyOf call below.
	        if (existingCopies == null)
	        {
	            existingCopies = new Hashtable();
	        }

	        // The copy is created before any nested cloning starts, so it can be registered and
	        // found by objects reached during the reference and collection steps.
	        AlbaranCompra copy = new AlbaranCompra();
	        // The record is registered before references and collections are processed. For
	        // example, if IdSysAlbaranTransporteSource or an item in AlbaranCompraCollection
	        // points back to this same object, the check at that property finds it here and reuses
	        // copy. If this object is already a key, the earlier mapping stays and this copy is
	        // not recorded.
	        if (!existingCopies.Contains(this))
	            existingCopies.Add(this, copy);
	        
			// The flag stays set through every assignment below and is cleared only just before
			// returning. All setters, custom fields and collection assignments therefore run with
			// entity events suppressed.
			copy.SuppressEntityEvents = true;
			// Plain values are copied by assignment. Any value that is a reference type ends up
			// shared between the original and the copy, not duplicated.
			copy.EjercicioAlbaran = this.EjercicioAlbaran;
			copy.IdAlbaran = this.IdAlbaran;
			copy.IdSysAlbaran = this.IdSysAlbaran;
			// The original identifier is copied as it stands rather than being set from
			// IdSysAlbaran. The copy therefore keeps the same original key as the source.
			copy.OriginalIdSysAlbaran = this.OriginalIdSysAlbaran;
			copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.EjercicioPedido = this.EjercicioPedido;
			copy.IdPedido = this.IdPedido;
			copy.EjercicioFactura = this.EjercicioFactura;
			copy.IdFactura = this.IdFactura;
			copy.FechaAlbaran = this.FechaAlbaran;
			copy.EstadoAlbaranCompra = this.EstadoAlbaranCompra;
			copy.IdProveedor = this.IdProveedor;
			copy.IdAlbaranDelProveedor = this.IdAlbaranDelProveedor;
			copy.NumLineas = this.NumLineas;
			copy.ObservacionesAlbaran = this.ObservacionesAlbaran;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.IdMoneda = this.IdMoneda;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.DtoProntoPago = this.DtoProntoPago;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Provincia = this.Provincia;
			copy.Municipio = this.Municipio;
			copy.IdPais = this.IdPais;
			copy.IdFormaPago = this.IdFormaPago;
			copy.FormaPago = this.FormaPago;
			copy.NumeroPagos = this.NumeroPagos;
			copy.DiasPrimerPago = this.DiasPrimerPago;
			copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
			copy.DiaPago1 = this.DiaPago1;
			copy.DiaPago2 = this.DiaPago2;
			copy.InicioNoPago = this.InicioNoPago;
			copy.FinNoPago = this.FinNoPago;
			copy.TipoPortes = this.TipoPortes;
			copy.IdIncoterm = this.IdIncoterm;
			copy.MunicipioIncoterm = this.MunicipioIncoterm;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.ObservacionesFactura = this.ObservacionesFactura;
			copy.IdTransportista = this.IdTransportista;
			copy.ImporteTransporte = this.ImporteTransporte;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.FechaHoraDescarga = this.FechaHoraDescarga;
			copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
			copy.HoraSalidaVehiculo = this.HoraSalidaVehiculo;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.IdCheckList = this.IdCheckList;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
			copy.IdResponsableDescarga = this.IdResponsableDescarga;
			copy.DtoCompras = this.DtoCompras;
			copy.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
			copy.ImporteDtoCompras = this.ImporteDtoCompras;
			copy.IdDepartamento = this.IdDepartamento;
			copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
			copy.IdProyecto = this.IdProyecto;
			copy.Bloqueado = this.Bloqueado;
			copy.IdSysContrato = this.IdSysContrato;
			copy.IdSysPedido = this.IdSysPedido;
			copy.IdSysFactura = this.IdSysFactura;
			copy.IdRepresentante = this.IdRepresentante;
			copy.TipoComision = this.TipoComision;
			copy.ImporteComision = this.ImporteComision;
			copy.FactorComision = this.FactorComision;
			copy.IdSysImportacion = this.IdSysImportacion;
			copy.IdIncidencia = this.IdIncidencia;
			copy.BaseImponibleEuro = this.BaseImponibleEuro;
			copy.ImporteTotalEuro = this.ImporteTotalEuro;
			copy.ImporteIVAEuro = this.ImporteIVAEuro;
			copy.MuelleDescarga = this.MuelleDescarga;
			copy.GastosTransporte = this.GastosTransporte;
			copy.GastosSeguros = this.GastosSeguros;
			copy.GastosFletes = this.GastosFletes;
			copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			copy.GastosAranceles = this.GastosAranceles;
			copy.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
			copy.SujetoAranceles = this.SujetoAranceles;
			copy.IdPaisProcedencia = this.IdPaisProcedencia;
			copy.IdTipoTratamiento = this.IdTipoTratamiento;
			copy.IdMonedaComision = this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.SujetoRPAImport = this.SujetoRPAImport;
			copy.SeguroTransporte = this.SeguroTransporte;
			copy.IdSysAlbaranTransporte = this.IdSysAlbaranTransporte;
			copy.IdPlan = this.IdPlan;
			copy.IdTarifa = this.IdTarifa;
			copy.BaseRetencion = this.BaseRetencion;
			copy.BaseRetencionEuro = this.BaseRetencionEuro;
			copy.IdSerieAlbaranCompra = this.IdSerieAlbaranCompra;
			copy.IdSysStamp = this.IdSysStamp;
			copy.Conductor = this.Conductor;
			copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
			copy.TipoRectificativa = this.TipoRectificativa;
			copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
			copy.DireccionProcedencia = this.DireccionProcedencia;
			copy.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
			copy.ProvinciaProcedencia = this.ProvinciaProcedencia;
			copy.MunicipioProcedencia = this.MunicipioProcedencia;
			copy.IdPaisProcedencia2 = this.IdPaisProcedencia2;
			copy.GastosVarios = this.GastosVarios;
			copy.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
			copy.Procedencia = this.Procedencia;
			copy.IdSysConductor = this.IdSysConductor;
			copy.MatriculaRemolque = this.MatriculaRemolque;
			copy.CIFDNI = this.CIFDNI;
			copy.Transportista = this.Transportista;
			copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
			copy.ImporteRetencion = this.ImporteRetencion;
			copy.ImporteRetencionEuro = this.ImporteRetencionEuro;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			// Each reference follows the same pattern. If the referenced object is already in the
			// map, its existing copy is reused. Otherwise MakeCopyOf clones it with the same map,
			// or returns null when the reference is null. For example, if IdPaisSource and
			// IdPaisEnvioSource hold the same Paises object and the first clone records itself in
			// the map, the second lookup finds it and both properties share one copy. The as cast
			// yields null if the stored copy is of another type.
			if (IdSysAlbaranTransporteSource != null && existingCopies.Contains(IdSysAlbaranTransporteSource))
			    copy.IdSysAlbaranTransporteSource = existingCopies[IdSysAlbaranTransporteSource] as AlbaranCompra;
			else
			    copy.IdSysAlbaranTransporteSource = MakeCopyOf(IdSysAlbaranTransporteSource, existingCopies) as AlbaranCompra;
			
			// Null references skip the lookup and reach MakeCopyOf, which returns null for them.
			// The copy's property is then set to null as well.
			if (IdBancoSource != null && existingCopies.Contains(IdBancoSource))
			    copy.IdBancoSource = existingCopies[IdBancoSource] as Bancos;
			else
			    copy.IdBancoSource = MakeCopyOf(IdBancoSource, existingCopies) as Bancos;
			
			if (IdSysCentroProductivoSource != null && existingCopies.Contains(IdSysCentroProductivoSource))
			    copy.IdSysCentroProductivoSource = existingCopies[IdSysCentroProductivoSource] as CentrosProductivos;
			else
			    copy.IdSysCentroProductivoSource = MakeCopyOf(IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			
			if (IdCheckListSource != null && existingCopies.Contains(IdCheckListSource))
			    copy.IdCheckListSource = existingCopies[IdCheckListSource] as CheckList;
			else
			    copy.IdCheckListSource = MakeCopyOf(IdCheckListSource, existingCopies) as CheckList;
			
			if (IdSysContratoSource != null && existingCopies.Contains(IdSysContratoSource))
			    copy.IdSysContratoSource = existingCopies[IdSysContratoSource] as ContratosCompra;
			else
			    copy.IdSysContratoSource = MakeCopyOf(IdSysContratoSource, existingCopies) as ContratosCompra;
			
			if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
			    copy.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
			else
			    copy.IdDepartamentoSource = MakeCopyOf(IdDepartamentoSource, existingCopies) as Departamentos;
			
			// Both domicile references below can point to the same Domicilios object. The shared
			// map is what lets them resolve to one copy rather than two.
			if (IdDomicilioEnvioSource != null && existingCopies.Contains(IdDomicilioEnvioSource))
			    copy.IdDomicilioEnvioSource = existingCopies[IdDomicilioEnvioSource] as Domicilios;
			else
			    copy.IdDomicilioEnvioSource = MakeCopyOf(IdDomicilioEnvioSource, existingCopies) as Domicilios;
			
			if (IdDomicilioProcedenciaSource != null && existingCopies.Contains(IdDomicilioProcedenciaSource))
			    copy.IdDomicilioProcedenciaSource = existingCopies[IdDomicilioProcedenciaSource] as Domicilios;
			else
			    copy.IdDomicilioProcedenciaSource = MakeCopyOf(IdDomicilioProcedenciaSource, existingCopies) as Domicilios;
			
			if (IdResponsableDescargaSource != null && existingCopies.Contains(IdResponsableDescargaSource))
			    copy.IdResponsableDescargaSource = existingCopies[IdResponsableDescargaSource] as Empleados;
			else
			    copy.IdResponsableDescargaSource = MakeCopyOf(IdResponsableDescargaSource, existingCopies) as Empleados;
			
			if (IdSysFacturaSource != null && existingCopies.Contains(IdSysFacturaSource))
			    copy.IdSysFacturaSource = existingCopies[IdSysFacturaSource] as FacturaCompra;
			else
			    copy.IdSysFacturaSource = MakeCopyOf(IdSysFacturaSource, existingCopies) as FacturaCompra;
			
			if (IdFormaPagoSource != null && existingCopies.Contains(IdFormaPagoSource))
			    copy.IdFormaPagoSource = existingCopies[IdFormaPagoSource] as FormaPagos;
			else
			    copy.IdFormaPagoSource = MakeCopyOf(IdFormaPagoSource, existingCopies) as FormaPagos;
			
			if (IdSysConductorSource != null && existingCopies.Contains(IdSysConductorSource))
			    copy.IdSysConductorSource = existingCopies[IdSysConductorSource] as GPConductor;
			else
			    copy.IdSysConductorSource = MakeCopyOf(IdSysConductorSource, existingCopies) as GPConductor;
			
			if (IdSysImportacionSource != null && existingCopies.Contains(IdSysImportacionSource))
			    copy.IdSysImportacionSource = existingCopies[IdSysImportacionSource] as Importacion;
			else
			    copy.IdSysImportacionSource = MakeCopyOf(IdSysImportacionSource, existingCopies) as Importacion;
			
			if (IdIncidenciaSource != null && existingCopies.Contains(IdIncidenciaSource))
			    copy.IdIncidenciaSource = existingCopies[IdIncidenciaSource] as Incidencia;
			else
			    copy.IdIncidenciaSource = MakeCopyOf(IdIncidenciaSource, existingCopies) as Incidencia;
			
			if (IdIncotermSource != null && existingCopies.Contains(IdIncotermSource))
			    copy.IdIncotermSource = existingCopies[IdIncotermSource] as Incoterm;
			else
			    copy.IdIncotermSource = MakeCopyOf(IdIncotermSource, existingCopies) as Incoterm;
			
			if (IdMonedaSource != null && existingCopies.Contains(IdMonedaSource))
			    copy.IdMonedaSource = existingCopies[IdMonedaSource] as Monedas;
			else
			    copy.IdMonedaSource = MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
			
			if (IdMonedaComisionSource != null && existingCopies.Contains(IdMonedaComisionSource))
			    copy.IdMonedaComisionSource = existingCopies[IdMonedaComisionSource] as Monedas;
			else
			    copy.IdMonedaComisionSource = MakeCopyOf(IdMonedaComisionSource, existingCopies) as Monedas;
			
			// Four country references follow, all typed Paises. Whenever the same country object
			// appears in more than one of them, the map lookup is what keeps those references
			// pointing to one shared copy.
			if (IdPaisSource != null && existingCopies.Contains(IdPaisSource))
			    copy.IdPaisSource = existingCopies[IdPaisSource] as Paises;
			else
			    copy.IdPaisSource = MakeCopyOf(IdPaisSource, existingCopies) as Paises;
			
			if (IdPaisEnvioSource != null && existingCopies.Contains(IdPaisEnvioSource))
			    copy.IdPaisEnvioSource = existingCopies[IdPaisEnvioSource] as Paises;
			else
			    copy.IdPaisEnvioSource = MakeCopyOf(IdPaisEnvioSource, existingCopies) as Paises;
			
			if (IdPaisProcedenciaSource != null && existingCopies.Contains(IdPaisProcedenciaSource))
			    copy.IdPaisProcedenciaSource = existingCopies[IdPaisProcedenciaSource] as Paises;
			else
			    copy.IdPaisProcedenciaSource = MakeCopyOf(IdPaisProcedenciaSource, existingCopies) as Paises;
			
			if (IdPaisProcedencia2Source != null && existingCopies.Contains(IdPaisProcedencia2Source))
			    copy.IdPaisProcedencia2Source = existingCopies[IdPaisProcedencia2Source] as Paises;
			else
			    copy.IdPaisProcedencia2Source = MakeCopyOf(IdPaisProcedencia2Source, existingCopies) as Paises;
			
			if (IdSysPedidoSource != null && existingCopies.Contains(IdSysPedidoSource))
			    copy.IdSysPedidoSource = existingCopies[IdSysPedidoSource] as PedidosCompra;
			else
			    copy.IdSysPedidoSource = MakeCopyOf(IdSysPedidoSource, existingCopies) as PedidosCompra;
			
			if (IdPlanSource != null && existingCopies.Contains(IdPlanSource))
			    copy.IdPlanSource = existingCopies[IdPlanSource] as Plan;
			else
			    copy.IdPlanSource = MakeCopyOf(IdPlanSource, existingCopies) as Plan;
			
			if (IdProveedorSource != null && existingCopies.Contains(IdProveedorSource))
			    copy.IdProveedorSource = existingCopies[IdProveedorSource] as Proveedor;
			else
			    copy.IdProveedorSource = MakeCopyOf(IdProveedorSource, existingCopies) as Proveedor;
			
			if (IdProyectoSource != null && existingCopies.Contains(IdProyectoSource))
			    copy.IdProyectoSource = existingCopies[IdProyectoSource] as Proyecto;
			else
			    copy.IdProyectoSource = MakeCopyOf(IdProyectoSource, existingCopies) as Proyecto;
			
			if (IdRepresentanteSource != null && existingCopies.Contains(IdRepresentanteSource))
			    copy.IdRepresentanteSource = existingCopies[IdRepresentanteSource] as Representantes;
			else
			    copy.IdRepresentanteSource = MakeCopyOf(IdRepresentanteSource, existingCopies) as Representantes;
			
			if (IdSerieAlbaranCompraSource != null && existingCopies.Contains(IdSerieAlbaranCompraSource))
			    copy.IdSerieAlbaranCompraSource = existingCopies[IdSerieAlbaranCompraSource] as Series;
			else
			    copy.IdSerieAlbaranCompraSource = MakeCopyOf(IdSerieAlbaranCompraSource, existingCopies) as Series;
			
			if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
			    copy.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
			else
			    copy.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
			
			if (TipoComisionSource != null && existingCopies.Contains(TipoComisionSource))
			    copy.TipoComisionSource = existingCopies[TipoComisionSource] as TipoComision;
			else
			    copy.TipoComisionSource = MakeCopyOf(TipoComisionSource, existingCopies) as TipoComision;
			
			if (IdTipoTransaccionSource != null && existingCopies.Contains(IdTipoTransaccionSource))
			    copy.IdTipoTransaccionSource = existingCopies[IdTipoTransaccionSource] as TipoTransaccion;
			else
			    copy.IdTipoTransaccionSource = MakeCopyOf(IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
			
			if (IdTipoTratamientoSource != null && existingCopies.Contains(IdTipoTratamientoSource))
			    copy.IdTipoTratamientoSource = existingCopies[IdTipoTratamientoSource] as TipoTratamiento;
			else
			    copy.IdTipoTratamientoSource = MakeCopyOf(IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
			
			if (IdTransportistaSource != null && existingCopies.Contains(IdTransportistaSource))
			    copy.IdTransportistaSource = existingCopies[IdTransportistaSource] as Transportistas;
			else
			    copy.IdTransportistaSource = MakeCopyOf(IdTransportistaSource, existingCopies) as Transportistas;
			
			if (IdUsuarioSolicitaSource != null && existingCopies.Contains(IdUsuarioSolicitaSource))
			    copy.IdUsuarioSolicitaSource = existingCopies[IdUsuarioSolicitaSource] as Usuarios;
			else
			    copy.IdUsuarioSolicitaSource = MakeCopyOf(IdUsuarioSolicitaSource, existingCopies) as Usuarios;
			
            // Custom fields are replayed by name through SetPropertyValue instead of being
            // assigned as a whole. Each key is converted to its string form, and each value is
            // passed as the same reference.
            foreach (DictionaryEntry entry in CustomFields)
                copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

		    // Collections are copied after the references, with the same map. Items already copied
		    // through a reference, or the record itself, can then be found there. Unlike the
		    // reference properties, these use a direct cast, so a clone of another type throws
		    // InvalidCastException instead of becoming null. A null collection stays null.
		    copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) MakeCopyOf(GPPesadaEntradaCollection, existingCopies);
		    copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(AlbaranCompraCollection, existingCopies);
		    copy.LineaAlbaranCompraInspeccionCollection = (TList<LineaAlbaranCompraInspeccion>) MakeCopyOf(LineaAlbaranCompraInspeccionCollection, existingCopies);
		    copy.RelacionCompraVentaCollection = (TList<RelacionCompraVenta>) MakeCopyOf(RelacionCompraVentaCollection, existingCopies);
		    copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(LineaAlbaranCompraCollection, existingCopies);
		    copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection, existingCopies);
		    // The state is copied after every assignment above. The copy therefore ends in the
		    // source's state, whatever the setters and collection assignments did to it along the
		    // way.
		    copy.EntityState = this.EntityState;
	        // Events are turned back on only after the copy is complete. Anything listening sees
	        // the finished object rather than each intermediate assignment.
	        copy.SuppressEntityEvents = false;
	        return copy;
        }
		
		/// <summary>
		/// Entry point for a standalone copy. Passing null makes the overload above start a new,
		/// empty map.
		/// </summary>
		public virtual AlbaranCompra Copy()
	    {
	        return this.Copy(null);
	    }
		
		/// <summary>
		/// Method called when the AcceptChanges method is invoked.
		/// </summary>
		/// <remarks>
		/// Do not call this method. It is for framework purposes only.
		/// </remarks>
		public override void AcceptChanges()
		{
			// Push the changes we had pushed to our data store
			base.AcceptChanges();

			// clear the original version
			_originalData = null;

			// Set original version equal to current data
			this._originalData = this.entityData.Clone() as AlbaranCompraEntityData;
			
		}

		#endregion
		
		#region Cloneable Methods
    	#region MakeCopyOf methods
        /// <summary>
        /// Returns a copy of the given object
        /// if the given object implements the ICloneable interface.
        /// </summary>
        /// <param name="x">The object to create a copy of.</param>
        /// <returns>A copy of the object.</returns>
        public static object MakeCopyOf(object x)
        {
            // A null input gives a null result instead of an exception. That is how optional
            // references come through a copy as null.
            if (x == null)
                return null;
            else if (x is ICloneable)
            {
                // This overload has no map. The object's own Clone decides the depth, and two
                // calls on the same object give two independent copies.
                return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        /// <summary>
        /// Returns a copy of the given object
        /// if the given object implements the ICloneable interface.
        /// </summary>
        /// <param name="x">The object to create a copy of.</param>
        /// <param name="existingCopies"></param>
        /// <returns>A copy of the object.</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // Same null rule as the one-argument overload. Callers such as Copy rely on it to pass
            // unset references straight through.
            if (x == null)
                return null;
            else if (x is ICloneableEx)
            {
                // Objects that implement ICloneableEx get the shared map. This is how
                // already-copied objects are found again in nested graphs. This check comes before
                // ICloneable, so an object that implements both always gets the map-aware path.
                return ((ICloneableEx) x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                // Objects that only implement ICloneable are cloned without the map. Anything they
                // reference is not matched against copies already made in this operation.
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
    
        /// <summary>
        /// Delegates to EntityHelper.Clone rather than to Copy, so the map-based logic above plays
        /// no part here.
        /// </summary>
        public virtual AlbaranCompra DeepCopy()
        {
            // The as cast gives null when this instance is an AlbaranCompraBase subclass that does
            // not derive from AlbaranCompra. The helper then receives null.
            return EntityHelper.Clone<AlbaranCompra>(this as AlbaranCompra);
        }
        #endregion
    
        #region ICloneable Members
    
        /// <summary>
        /// The ICloneable implementation. It starts a new copy operation with its own map and
        /// returns the result as object.
        /// </summary>
        public object Clone()
        {
            return this.Copy(null);
        }
    
        #endregion
        #region ICloneableEx Members
    
        /// <summary>
        /// The ICloneableEx implementation. An outer copy operation passes its map in, so this
        /// record reuses copies already made and adds its own to the map.
        /// </summary>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
    
        #endregion
        #endregion Cloneable Methods        
	}
	#endregion
}
