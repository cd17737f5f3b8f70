namespace Obvobex.Altrix.Model
{
	#region using using directives

	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using System.ComponentModel;

	#endregion


	#region ContratosCompraBase class
	/// <summary>
	/// This class is the base class for the ContratosCompra class.
	/// <br/> The Abstract class and the virtual properties provide a simple API for
	/// <br/> handling one or more ContratosCompra objects.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, IEntityId<ContratosCompraKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
#region Base Methods

        /// <summary>
        /// Makes a deep copy of this object and its related objects based
        /// upon the provided <see cref="IDictionary"/> that has
        /// key/value pairs of source objects and their respective
        /// copies.
        /// </summary>
        /// <param name="existingCopies">A dictionary of existing copies to replace the related
        /// objects with. This uses an MxN relationship.  You may
        /// map one object to many copies.  It's up to the provider
        /// to find and create instances to replace MxN copies of the
        /// same source object.</param>
        /// <returns>A new ContratosCompra instance.</returns>
        protected virtual ContratosCompra Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                // Passing null starts a fresh copy map, so one top-level call and every nested
                // clone it triggers share the same Hashtable and can find copies made earlier in
                // the same pass.
                existingCopies = new Hashtable();
            }
            ContratosCompra copy = new ContratosCompra();

            // The new copy is registered before any related object is cloned, so a related entity
            // that points back to this contract finds this copy in the map instead of recursing
            // into another Copy of it. Without this step a cycle between the contract and its
            // lines, orders or delivery notes would recurse without end.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);

            // Events stay off while the scalar properties are copied one by one, so the copy does
            // not raise a change notification for each assignment. They are turned back on only at
            // the very end, after EntityState has been set.
            copy.SuppressEntityEvents = true;

            copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.IdSysContrato = this.IdSysContrato;
			copy.OriginalIdSysContrato = this.OriginalIdSysContrato;
			copy.FechaContrato = this.FechaContrato;
			copy.IdProveedor = this.IdProveedor;
			copy.IdContratoDelProveedor = this.IdContratoDelProveedor;
			copy.Bloqueado = this.Bloqueado;
			copy.FechaInicioContrato = this.FechaInicioContrato;
			copy.FechaFinContrato = this.FechaFinContrato;
			copy.AcuerdoEntrega = this.AcuerdoEntrega;
			copy.NumLineas = this.NumLineas;
			copy.TextoIntroductorioContrato = this.TextoIntroductorioContrato;
			copy.TextoCierreContrato = this.TextoCierreContrato;
			copy.ObservacionesContrato = this.ObservacionesContrato;
			copy.IdMoneda = this.IdMoneda;
			copy.EstadoContrato = this.EstadoContrato;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.DtoProntoPago = this.DtoProntoPago;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.TipoPortes = this.TipoPortes;
			copy.IdIncoterm = this.IdIncoterm;
			copy.MunicipioIncoterm = this.MunicipioIncoterm;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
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
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.IdTransportista = this.IdTransportista;
			copy.IdContacto = this.IdContacto;
			copy.EntregaUnica = this.EntregaUnica;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
			copy.ContarPago = this.ContarPago;
			copy.NumPedidos = this.NumPedidos;
			copy.NumAlbaranes = this.NumAlbaranes;
			copy.OrigenContrato = this.OrigenContrato;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
			copy.DtoCompras = this.DtoCompras;
			copy.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
			copy.ImporteDtoCompras = this.ImporteDtoCompras;
			copy.IdDepartamento = this.IdDepartamento;
			copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
			copy.IdProyecto = this.IdProyecto;
			copy.IdRepresentante = this.IdRepresentante;
			copy.TipoComision = this.TipoComision;
			copy.ImporteComision = this.ImporteComision;
			copy.FactorComision = this.FactorComision;
			copy.GastosTransporte = this.GastosTransporte;
			copy.GastosFletes = this.GastosFletes;
			copy.GastosSeguros = this.GastosSeguros;
			copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			copy.GastosAranceles = this.GastosAranceles;
			copy.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
			copy.SujetoAranceles = this.SujetoAranceles;
			copy.IdPaisProcedencia = this.IdPaisProcedencia;
			copy.EstadoEstimacion = this.EstadoEstimacion;
			copy.IdOfertaDelProveedor = this.IdOfertaDelProveedor;
			copy.IdSysStamp = this.IdSysStamp;
			copy.IdMonedaComision = this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.SujetoRPAImport = this.SujetoRPAImport;
			copy.Nombre = this.Nombre;
			copy.AtencionDe = this.AtencionDe;
			copy.ConCopia = this.ConCopia;
			copy.DocumentoPara = this.DocumentoPara;
			copy.SeguroTransporte = this.SeguroTransporte;
			copy.IdPlan = this.IdPlan;
			copy.IdTarifa = this.IdTarifa;
			copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
			copy.DireccionProcedencia = this.DireccionProcedencia;
			copy.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
			copy.ProvinciaProcedencia = this.ProvinciaProcedencia;
			copy.MunicipioProcedencia = this.MunicipioProcedencia;
			copy.IdPaisProcedencia2 = this.IdPaisProcedencia2;
			copy.GastosVarios = this.GastosVarios;
			copy.EsRatio = this.EsRatio;
			copy.TipoFijacion = this.TipoFijacion;
			copy.Mercado = this.Mercado;
			copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.ConformeEUDR = this.ConformeEUDR;
			copy.IdTipoPrecio = this.IdTipoPrecio;
			// Each related entity follows the same rule: if it was already copied during this
			// pass, the existing copy is reused, so two references to one source object still
			// point to one shared copy. Otherwise MakeCopyOf clones it with the same map. A null
			// source stays null, because MakeCopyOf returns null for null.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
				copy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
			else
				copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
			else
				copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
			// Both address references use the Domicilios type, but each is looked up by its own
			// source instance, so two distinct addresses get two copies and one address used twice
			// gets one copy.
			if (this.IdDomicilioProcedenciaSource != null && existingCopies.Contains(this.IdDomicilioProcedenciaSource))
				copy.IdDomicilioProcedenciaSource = existingCopies[this.IdDomicilioProcedenciaSource] as Domicilios;
			else
				copy.IdDomicilioProcedenciaSource = MakeCopyOf(this.IdDomicilioProcedenciaSource, existingCopies) as Domicilios;
			if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
				copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			else
				copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
			if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
				copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
			else
				copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			// The commission currency and the contract currency can be the same Monedas instance;
			// the map then hands back the copy made a few lines earlier rather than a second one.
			if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
			else
				copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			if (this.IdPaisProcedenciaSource != null && existingCopies.Contains(this.IdPaisProcedenciaSource))
				copy.IdPaisProcedenciaSource = existingCopies[this.IdPaisProcedenciaSource] as Paises;
			else
				copy.IdPaisProcedenciaSource = MakeCopyOf(this.IdPaisProcedenciaSource, existingCopies) as Paises;
			if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
				copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
			else
				copy.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
			if (this.IdPaisProcedencia2Source != null && existingCopies.Contains(this.IdPaisProcedencia2Source))
				copy.IdPaisProcedencia2Source = existingCopies[this.IdPaisProcedencia2Source] as Paises;
			else
				copy.IdPaisProcedencia2Source = MakeCopyOf(this.IdPaisProcedencia2Source, existingCopies) as Paises;
			if (this.IdPlanSource != null && existingCopies.Contains(this.IdPlanSource))
				copy.IdPlanSource = existingCopies[this.IdPlanSource] as Plan;
			else
				copy.IdPlanSource = MakeCopyOf(this.IdPlanSource, existingCopies) as Plan;
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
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
			if (this.IdUsuarioSolicitaSource != null && existingCopies.Contains(this.IdUsuarioSolicitaSource))
				copy.IdUsuarioSolicitaSource = existingCopies[this.IdUsuarioSolicitaSource] as Usuarios;
			else
				copy.IdUsuarioSolicitaSource = MakeCopyOf(this.IdUsuarioSolicitaSource, existingCopies) as Usuarios;
            // Custom fields are copied by name through SetPropertyValue. Their values are passed
            // across as they are, not cloned.
            foreach (DictionaryEntry field in this.CustomFields)
                copy.SetPropertyValue(field.Key.ToString(), field.Value);

			// Child collections are copied after the contract itself is in the map, so children
			// that refer back to their contract resolve to this copy. The cast throws if
			// MakeCopyOf returns something other than the expected TList type, and a null
			// collection stays null.
			copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>) MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			// The copy takes the source's tracking state instead of keeping the Added state it
			// gets from construction, so a copy of a loaded, unchanged contract is not later
			// treated as a new insert. This is set last, and setting it to Unchanged also drops
			// the copy's own original snapshot.
			copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }


        /// <summary>
        /// Makes a deep copy of this object.
        /// </summary>
        public virtual ContratosCompra Copy()
		{
			// Starts a new copy pass with an empty map.
			return Copy(null);
		}

        /// <summary>
        /// A simple alias for Copy() since ICloneable requires the method be named Clone.
        /// </summary>
        /// <returns>A new Contratos Compra instance.</returns>
        public object Clone()
        {
            // Clone goes through the same path as Copy, so it is a deep copy and not a memberwise
            // one.
            return Copy(null);
        }

        /// <summary>
        /// A simple alias for Copy() since ICloneable requires the method be named Clone.
        /// </summary>
        /// <param name="existingCopies">A dictionary of existing copies to replace the related
        /// objects with. This uses an MxN relationship.  You may
        /// map one object to many copies.  It's up to the provider
        /// to find and create instances to replace MxN copies of the
        /// same source object.</param>
        /// <returns>A new ContratosCompra instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
            // Lets an enclosing copy pass hand in its map, so this contract is copied once and
            // shared by everything in that pass that points to it.
            return Copy(existingCopies);
        }


        /// <summary>
        /// Clone the target object.
        /// </summary>
        /// <param name="x">The object to clone</param>
        /// <returns>A cloned <see cref="object"/></returns>
        public static object MakeCopyOf(object x)
        {
            // A null source gives a null result rather than an exception, so optional references
            // can be passed here without a check.
            if (x == null) return null;
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            // Any non-null object that cannot be cloned is rejected outright, so a related type
            // without ICloneable makes the whole copy fail.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Clone the target object.
        /// </summary>
        /// <param name="x">The object to clone</param>
        /// <param name="existingCopies">A dictionary of existing copies to replace the related
        /// objects with. This uses an MxN relationship.  You may
        /// map one object to many copies.  It's up to the provider
        /// to find and create instances to replace MxN copies of the
        /// same source object.</param>
        /// <returns>A cloned <see cref="object"/></returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is tried first so the shared copy map reaches nested objects and
            // duplicates and cycles stay resolved. If the object only has ICloneable, the map is
            // lost from that point down and anything below may be copied more than once.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }


        /// <summary>
        /// Creates a deep copy of this instance.  
        /// </summary>
        /// <returns>A new ContratosCompra instance.</returns>
        public virtual ContratosCompra DeepCopy()
        {
            // This goes through EntityHelper.Clone, not through the Copy chain above, so its
            // result does not come from the existing-copies map.
            return EntityHelper.Clone<ContratosCompra>(this as ContratosCompra);

        }	
	
        /// <summary>
        /// Cancels the changes made to the current object.
        /// </summary>
        public override void CancelChanges()
        {
            // The edit session is ended first so that the IEditableObject state does not still
            // refer to the data about to be replaced.
            IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();
            this.entityData = null;
            // With a snapshot from the last AcceptChanges, the data is restored to a clone of it,
            // so the snapshot stays untouched and can be restored again. Without a snapshot every
            // field goes back to the defaults of a new ContratosCompraEntityData, not to the
            // values loaded.
            if (_originalData != null)
            {
                this.entityData =  _originalData.Clone() as ContratosCompraEntityData;
            }
            else
            {
                this.entityData = new ContratosCompraEntityData();
            }
        }
        /// <summary>
        /// Accepts the changes made to this object.
        /// </summary>
        /// <remarks>After calling this method, properties like 
        /// IsDirty and IsDeleted will be false among others.
        /// This is usually called by providers when they are done updating
        /// the current object.
        /// </remarks>
        public override void AcceptChanges()
        {
            // The base state is reset first, then a fresh snapshot of the current data is taken.
            // CancelChanges later rolls back to this point.
            base.AcceptChanges();
            this._originalData = null;
            // A clone is stored rather than the live object, so later property writes to
            // entityData do not also change the snapshot.
            this._originalData = this.entityData.Clone() as ContratosCompraEntityData;
        }
		#endregion
	}
	#endregion
}
