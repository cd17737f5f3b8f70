/*
 * Wraps each field of the record held in entityData in a bindable, overridable property, and sends
 * every assignment through the same change-tracking sequence. Each setter returns without side
 * effects when the incoming value equals the stored one. Otherwise it passes the old value to
 * OnColumnChanging, writes the field, moves EntityState from Unchanged to Changed, passes the new
 * value to OnColumnChanged, and last raises OnPropertyChanged with the property name. Getters read
 * straight from entityData, so this part of the class keeps no state of its own. Whether two
 * values count as equal follows the C# == operator of each field's type, and that operator acts
 * differently for strings, nullable numbers, decimals and byte arrays.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model
{
    public abstract partial class ProveedorBase : EntityBase, IProveedor
    {
        #region IProveedor Members
                
        /// <summary>
        /// Gets or sets the IdFormaPago.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdFormaPago
        {
            // The getter has no side effects and no caching. It returns whatever entityData holds
            // at that moment, including null.
            get { return entityData.IdFormaPago; }
            // This setter writes only the IdFormaPago field. FormaPago further down is a separate
            // column with its own setter, so changing one never updates the other.
            set
            {
                // String == compares contents ordinally, so assigning an equal but distinct string
                // instance does nothing. Null and the empty string are not equal, so replacing
                // null with an empty string runs the full sequence.
                if (entityData.IdFormaPago == value) return;
                // This hook runs before the write, so it sees the value that is about to be
                // replaced. Its second argument is the old value, not the incoming one.
                OnColumnChanging(ProveedorColumn.IdFormaPago, entityData.IdFormaPago);
                entityData.IdFormaPago = value;
                // Only Unchanged is promoted. An entity in any other state keeps that state, so
                // the first edit flips Unchanged to Changed and later edits leave it at Changed.
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                // This call reads entityData after the assignment, so it receives the new value.
                // For a change from X to Y, OnColumnChanging got X and this call gets Y.
                OnColumnChanged(ProveedorColumn.IdFormaPago, entityData.IdFormaPago);
                // This is raised last, after the column hooks and the state update, so anything
                // reacting to it already sees EntityState as Changed.
                OnPropertyChanged("IdFormaPago");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdBanco.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdBanco
        {
            get { return entityData.IdBanco; }
            set
            {
                // The early return stops redundant assignments from marking the entity Changed or
                // raising any hook. An example is assigning back the value just read from the
                // getter.
                if (entityData.IdBanco == value) return;
                OnColumnChanging(ProveedorColumn.IdBanco, entityData.IdBanco);
                entityData.IdBanco = value;
                // State is never moved back. On an Unchanged entity, setting IdBanco from A to B
                // makes it Changed, and setting it back to A leaves it Changed even though the
                // value matches the starting one.
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdBanco, entityData.IdBanco);
                OnPropertyChanged("IdBanco");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdOficinaBanco.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdOficinaBanco
        {
            get { return entityData.IdOficinaBanco; }
            set
            {
                // The comparison is case-sensitive, so changing only letter case, for example abc
                // to ABC, counts as a change and raises every notification.
                if (entityData.IdOficinaBanco == value) return;
                OnColumnChanging(ProveedorColumn.IdOficinaBanco, entityData.IdOficinaBanco);
                // The caller's string is stored as given. No trimming, length check or format
                // validation happens here.
                entityData.IdOficinaBanco = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdOficinaBanco, entityData.IdOficinaBanco);
                OnPropertyChanged("IdOficinaBanco");
            }
        }
                
        /// <summary>
        /// Gets or sets the DC.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String DC
        {
            get { return entityData.DC; }
            set
            {
                // Whitespace counts in the comparison. A value that differs only by a trailing
                // space is treated as new and goes through the full change sequence.
                if (entityData.DC == value) return;
                // Each setter passes the ProveedorColumn member that pairs with its own field. A
                // new property written in this pattern needs its own member.
                OnColumnChanging(ProveedorColumn.DC, entityData.DC);
                entityData.DC = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.DC, entityData.DC);
                OnPropertyChanged("DC");
            }
        }
                
        /// <summary>
        /// Gets or sets the CCC.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String CCC
        {
            get { return entityData.CCC; }
            set
            {
                // Passing null when the field already holds null returns at once, so clearing an
                // already empty field raises nothing.
                if (entityData.CCC == value) return;
                OnColumnChanging(ProveedorColumn.CCC, entityData.CCC);
                // The write sits between the two hooks. If OnColumnChanging throws, the field
                // still holds its old value, because this assignment has not run yet.
                entityData.CCC = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.CCC, entityData.CCC);
                OnPropertyChanged("CCC");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdTransportista.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdTransportista
        {
            get { return entityData.IdTransportista; }
            set
            {
                if (entityData.IdTransportista == value) return;
                OnColumnChanging(ProveedorColumn.IdTransportista, entityData.IdTransportista);
                entityData.IdTransportista = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                // If OnColumnChanged throws, the field and EntityState have already been updated,
                // but OnPropertyChanged is skipped for this assignment.
                OnColumnChanged(ProveedorColumn.IdTransportista, entityData.IdTransportista);
                OnPropertyChanged("IdTransportista");
            }
        }
                
        /// <summary>
        /// Gets or sets the IBAN.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IBAN
        {
            // The property is virtual. An override that does not call base skips the column hooks,
            // the state promotion and the property notification.
            get { return entityData.IBAN; }
            set
            {
                if (entityData.IBAN == value) return;
                OnColumnChanging(ProveedorColumn.IBAN, entityData.IBAN);
                entityData.IBAN = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IBAN, entityData.IBAN);
                OnPropertyChanged("IBAN");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdIncoterm.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdIncoterm
        {
            get { return entityData.IdIncoterm; }
            set
            {
                if (entityData.IdIncoterm == value) return;
                OnColumnChanging(ProveedorColumn.IdIncoterm, entityData.IdIncoterm);
                entityData.IdIncoterm = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdIncoterm, entityData.IdIncoterm);
                // The name is passed as a string literal. If the property is renamed and this
                // literal is not updated, listeners that match on the property name are no longer
                // notified.
                OnPropertyChanged("IdIncoterm");
            }
        }
                
        /// <summary>
        /// Gets or sets the TipoPortes.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String TipoPortes
        {
            get { return entityData.TipoPortes; }
            set
            {
                if (entityData.TipoPortes == value) return;
                OnColumnChanging(ProveedorColumn.TipoPortes, entityData.TipoPortes);
                // The string is stored verbatim and is not interpreted or looked up here.
                entityData.TipoPortes = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.TipoPortes, entityData.TipoPortes);
                OnPropertyChanged("TipoPortes");
            }
        }
                
        /// <summary>
        /// Gets or sets the MunicipioIncoterm.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String MunicipioIncoterm
        {
            // This property is separate from Municipio further down. Each reads its own field in
            // entityData, so the two may hold different values.
            get { return entityData.MunicipioIncoterm; }
            set
            {
                if (entityData.MunicipioIncoterm == value) return;
                OnColumnChanging(ProveedorColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
                entityData.MunicipioIncoterm = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
                OnPropertyChanged("MunicipioIncoterm");
            }
        }
                
        /// <summary>
        /// Gets or sets the VencimientoNatural.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Boolean VencimientoNatural
        {
            get { return entityData.VencimientoNatural; }
            set
            {
                // For a Boolean, assigning true to a field that is already true returns early. Of
                // two identical assignments in a row, only the first records a change.
                if (entityData.VencimientoNatural == value) return;
                OnColumnChanging(ProveedorColumn.VencimientoNatural, entityData.VencimientoNatural);
                entityData.VencimientoNatural = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                // A bool can only change from false to true or from true to false. So when this
                // line is reached, this hook always receives the opposite of what OnColumnChanging
                // received.
                OnColumnChanged(ProveedorColumn.VencimientoNatural, entityData.VencimientoNatural);
                OnPropertyChanged("VencimientoNatural");
            }
        }
                
        /// <summary>
        /// Gets or sets the CuentaContable.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Int64? CuentaContable
        {
            get { return entityData.CuentaContable; }
            set
            {
                // This uses lifted == on Int64?. Null equals null, but null and 0 are not equal,
                // so setting 0 on a null field records a change, and so does setting null on 0.
                if (entityData.CuentaContable == value) return;
                // When the field was null, the old value passed here is null rather than a number.
                OnColumnChanging(ProveedorColumn.CuentaContable, entityData.CuentaContable);
                entityData.CuentaContable = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.CuentaContable, entityData.CuentaContable);
                OnPropertyChanged("CuentaContable");
            }
        }
                
        /// <summary>
        /// Gets or sets the Telefono.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String Telefono
        {
            // Telefono, Telefono2 and ExtensionTelefono are separate fields. Each setter touches
            // only its own field.
            get { return entityData.Telefono; }
            set
            {
                if (entityData.Telefono == value) return;
                OnColumnChanging(ProveedorColumn.Telefono, entityData.Telefono);
                entityData.Telefono = value;
                // Editing Telefono and then Telefono2 on an Unchanged entity promotes the state on
                // the first edit only. The second edit finds it already Changed and leaves it.
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.Telefono, entityData.Telefono);
                OnPropertyChanged("Telefono");
            }
        }
                
        /// <summary>
        /// Gets or sets the Telefono2.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String Telefono2
        {
            get { return entityData.Telefono2; }
            set
            {
                if (entityData.Telefono2 == value) return;
                OnColumnChanging(ProveedorColumn.Telefono2, entityData.Telefono2);
                entityData.Telefono2 = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.Telefono2, entityData.Telefono2);
                OnPropertyChanged("Telefono2");
            }
        }
                
        /// <summary>
        /// Gets or sets the FAX.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String FAX
        {
            get { return entityData.FAX; }
            set
            {
                // An identical assignment is rejected before any hook runs, so OnColumnChanging
                // never sees an edit that changes nothing.
                if (entityData.FAX == value) return;
                OnColumnChanging(ProveedorColumn.FAX, entityData.FAX);
                entityData.FAX = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.FAX, entityData.FAX);
                OnPropertyChanged("FAX");
            }
        }
                
        /// <summary>
        /// Gets or sets the EMail.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String EMail
        {
            get { return entityData.EMail; }
            set
            {
                if (entityData.EMail == value) return;
                OnColumnChanging(ProveedorColumn.EMail, entityData.EMail);
                // No format check is made, and any string is stored as given.
                entityData.EMail = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.EMail, entityData.EMail);
                OnPropertyChanged("EMail");
            }
        }
                
        /// <summary>
        /// Gets or sets the Web.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String Web
        {
            get { return entityData.Web; }
            set
            {
                if (entityData.Web == value) return;
                OnColumnChanging(ProveedorColumn.Web, entityData.Web);
                // No normalisation is applied. Two spellings that differ only in case or a
                // trailing slash compare unequal and count as a change.
                entityData.Web = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.Web, entityData.Web);
                OnPropertyChanged("Web");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdRegion.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdRegion
        {
            get { return entityData.IdRegion; }
            set
            {
                if (entityData.IdRegion == value) return;
                OnColumnChanging(ProveedorColumn.IdRegion, entityData.IdRegion);
                entityData.IdRegion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdRegion, entityData.IdRegion);
                OnPropertyChanged("IdRegion");
            }
        }
                
        /// <summary>
        /// Gets or sets the Direccion.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String Direccion
        {
            get { return entityData.Direccion; }
            set
            {
                if (entityData.Direccion == value) return;
                OnColumnChanging(ProveedorColumn.Direccion, entityData.Direccion);
                entityData.Direccion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.Direccion, entityData.Direccion);
                OnPropertyChanged("Direccion");
            }
        }
                
        /// <summary>
        /// Gets or sets the CodigoPostal.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String CodigoPostal
        {
            get { return entityData.CodigoPostal; }
            set
            {
                // The value is compared as text, so leading zeros matter. 08001 and 8001 are
                // different values, and switching between them records a change.
                if (entityData.CodigoPostal == value) return;
                OnColumnChanging(ProveedorColumn.CodigoPostal, entityData.CodigoPostal);
                entityData.CodigoPostal = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.CodigoPostal, entityData.CodigoPostal);
                OnPropertyChanged("CodigoPostal");
            }
        }
                
        /// <summary>
        /// Gets or sets the Municipio.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String Municipio
        {
            get { return entityData.Municipio; }
            set
            {
                if (entityData.Municipio == value) return;
                OnColumnChanging(ProveedorColumn.Municipio, entityData.Municipio);
                entityData.Municipio = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.Municipio, entityData.Municipio);
                OnPropertyChanged("Municipio");
            }
        }
                
        /// <summary>
        /// Gets or sets the Provincia.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String Provincia
        {
            get { return entityData.Provincia; }
            set
            {
                if (entityData.Provincia == value) return;
                OnColumnChanging(ProveedorColumn.Provincia, entityData.Provincia);
                entityData.Provincia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.Provincia, entityData.Provincia);
                OnPropertyChanged("Provincia");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdPais.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdPais
        {
            get { return entityData.IdPais; }
            set
            {
                if (entityData.IdPais == value) return;
                OnColumnChanging(ProveedorColumn.IdPais, entityData.IdPais);
                entityData.IdPais = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdPais, entityData.IdPais);
                OnPropertyChanged("IdPais");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdMoneda.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdMoneda
        {
            // This property is separate from IdMonedaComision near the end. Assigning one leaves
            // the other untouched.
            get { return entityData.IdMoneda; }
            set
            {
                if (entityData.IdMoneda == value) return;
                OnColumnChanging(ProveedorColumn.IdMoneda, entityData.IdMoneda);
                entityData.IdMoneda = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdMoneda, entityData.IdMoneda);
                OnPropertyChanged("IdMoneda");
            }
        }
                
        /// <summary>
        /// Gets or sets the TipoExpedicion.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String TipoExpedicion
        {
            get { return entityData.TipoExpedicion; }
            set
            {
                if (entityData.TipoExpedicion == value) return;
                OnColumnChanging(ProveedorColumn.TipoExpedicion, entityData.TipoExpedicion);
                entityData.TipoExpedicion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.TipoExpedicion, entityData.TipoExpedicion);
                OnPropertyChanged("TipoExpedicion");
            }
        }
                
        /// <summary>
        /// Gets or sets the FormaPago.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String FormaPago
        {
            get { return entityData.FormaPago; }
            set
            {
                // This comparison is independent of IdFormaPago. An equal value here is skipped
                // even if IdFormaPago was just changed.
                if (entityData.FormaPago == value) return;
                OnColumnChanging(ProveedorColumn.FormaPago, entityData.FormaPago);
                entityData.FormaPago = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.FormaPago, entityData.FormaPago);
                OnPropertyChanged("FormaPago");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdGrupoEmpresarial.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdGrupoEmpresarial
        {
            get { return entityData.IdGrupoEmpresarial; }
            set
            {
                if (entityData.IdGrupoEmpresarial == value) return;
                OnColumnChanging(ProveedorColumn.IdGrupoEmpresarial, entityData.IdGrupoEmpresarial);
                entityData.IdGrupoEmpresarial = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdGrupoEmpresarial, entityData.IdGrupoEmpresarial);
                OnPropertyChanged("IdGrupoEmpresarial");
            }
        }
                
        /// <summary>
        /// Gets or sets the ContarPago.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Int32? ContarPago
        {
            get { return entityData.ContarPago; }
            set
            {
                // This is an Int32? comparison. Assigning null to a field that is already null
                // does nothing, while 0 and null differ. A change from 3 to null passes 3 to
                // OnColumnChanging and then null to OnColumnChanged.
                if (entityData.ContarPago == value) return;
                OnColumnChanging(ProveedorColumn.ContarPago, entityData.ContarPago);
                entityData.ContarPago = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.ContarPago, entityData.ContarPago);
                OnPropertyChanged("ContarPago");
            }
        }
                
        /// <summary>
        /// Gets or sets the ExtensionTelefono.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String ExtensionTelefono
        {
            get { return entityData.ExtensionTelefono; }
            set
            {
                // The value is held as a string, so 007 keeps its leading zeros and compares
                // unequal to 7.
                if (entityData.ExtensionTelefono == value) return;
                OnColumnChanging(ProveedorColumn.ExtensionTelefono, entityData.ExtensionTelefono);
                entityData.ExtensionTelefono = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.ExtensionTelefono, entityData.ExtensionTelefono);
                OnPropertyChanged("ExtensionTelefono");
            }
        }
                
        /// <summary>
        /// Gets or sets the RefProveedor.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String RefProveedor
        {
            get { return entityData.RefProveedor; }
            set
            {
                if (entityData.RefProveedor == value) return;
                OnColumnChanging(ProveedorColumn.RefProveedor, entityData.RefProveedor);
                entityData.RefProveedor = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.RefProveedor, entityData.RefProveedor);
                OnPropertyChanged("RefProveedor");
            }
        }
                
        /// <summary>
        /// Gets or sets the TiempoEntregaPedido.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Int32? TiempoEntregaPedido
        {
            get { return entityData.TiempoEntregaPedido; }
            set
            {
                // No range check is made. A negative number is stored and compared like any other
                // Int32, and only null is distinct from every number.
                if (entityData.TiempoEntregaPedido == value) return;
                OnColumnChanging(ProveedorColumn.TiempoEntregaPedido, entityData.TiempoEntregaPedido);
                entityData.TiempoEntregaPedido = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.TiempoEntregaPedido, entityData.TiempoEntregaPedido);
                OnPropertyChanged("TiempoEntregaPedido");
            }
        }
                
        /// <summary>
        /// Gets or sets the EsFabricante.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Boolean EsFabricante
        {
            get { return entityData.EsFabricante; }
            set
            {
                if (entityData.EsFabricante == value) return;
                OnColumnChanging(ProveedorColumn.EsFabricante, entityData.EsFabricante);
                entityData.EsFabricante = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.EsFabricante, entityData.EsFabricante);
                OnPropertyChanged("EsFabricante");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdDomicilioEnvio.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Int32? IdDomicilioEnvio
        {
            // This returns null when no value is stored, so callers reading .Value must test
            // HasValue first or they get an InvalidOperationException.
            get { return entityData.IdDomicilioEnvio; }
            set
            {
                if (entityData.IdDomicilioEnvio == value) return;
                OnColumnChanging(ProveedorColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
                entityData.IdDomicilioEnvio = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
                OnPropertyChanged("IdDomicilioEnvio");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdDomicilioFactura.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Int32? IdDomicilioFactura
        {
            get { return entityData.IdDomicilioFactura; }
            set
            {
                // This property is independent of IdDomicilioEnvio. Both may hold the same number,
                // and setting one never copies into the other.
                if (entityData.IdDomicilioFactura == value) return;
                OnColumnChanging(ProveedorColumn.IdDomicilioFactura, entityData.IdDomicilioFactura);
                entityData.IdDomicilioFactura = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdDomicilioFactura, entityData.IdDomicilioFactura);
                OnPropertyChanged("IdDomicilioFactura");
            }
        }
                
        /// <summary>
        /// Gets or sets the ImporteTransporte.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Decimal ImporteTransporte
        {
            get { return entityData.ImporteTransporte; }
            set
            {
                // Decimal == ignores scale. Assigning 5.00m when 5.0m is stored returns early, so
                // the field keeps 5.0m with its scale of one.
                if (entityData.ImporteTransporte == value) return;
                OnColumnChanging(ProveedorColumn.ImporteTransporte, entityData.ImporteTransporte);
                // The type is non-nullable, so there is no null state. Resetting the value means
                // assigning a number such as 0m.
                entityData.ImporteTransporte = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.ImporteTransporte, entityData.ImporteTransporte);
                OnPropertyChanged("ImporteTransporte");
            }
        }
                
        /// <summary>
        /// Gets or sets the DtoCompras.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Decimal? DtoCompras
        {
            get { return entityData.DtoCompras; }
            set
            {
                // Both rules apply here. Null and 0m count as different, so that is a change,
                // while 2.5m and 2.50m count as equal because lifted decimal equality ignores
                // scale.
                if (entityData.DtoCompras == value) return;
                OnColumnChanging(ProveedorColumn.DtoCompras, entityData.DtoCompras);
                entityData.DtoCompras = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.DtoCompras, entityData.DtoCompras);
                OnPropertyChanged("DtoCompras");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdRepresentante.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdRepresentante
        {
            get { return entityData.IdRepresentante; }
            set
            {
                if (entityData.IdRepresentante == value) return;
                OnColumnChanging(ProveedorColumn.IdRepresentante, entityData.IdRepresentante);
                entityData.IdRepresentante = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdRepresentante, entityData.IdRepresentante);
                OnPropertyChanged("IdRepresentante");
            }
        }
                
        /// <summary>
        /// Gets or sets the TipoComision.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Int32 TipoComision
        {
            get { return entityData.TipoComision; }
            set
            {
                // This is a plain Int32 value comparison. Any integer is accepted, with no check
                // that it falls in a known set.
                if (entityData.TipoComision == value) return;
                OnColumnChanging(ProveedorColumn.TipoComision, entityData.TipoComision);
                entityData.TipoComision = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.TipoComision, entityData.TipoComision);
                OnPropertyChanged("TipoComision");
            }
        }
                
        /// <summary>
        /// Gets or sets the FactorComision.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Decimal FactorComision
        {
            get { return entityData.FactorComision; }
            set
            {
                if (entityData.FactorComision == value) return;
                OnColumnChanging(ProveedorColumn.FactorComision, entityData.FactorComision);
                // The value is stored at full decimal precision with no rounding, so 0.12345m is
                // kept exactly as assigned.
                entityData.FactorComision = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.FactorComision, entityData.FactorComision);
                OnPropertyChanged("FactorComision");
            }
        }
                
        /// <summary>
        /// Gets or sets the PorcentajeRetencion.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Decimal PorcentajeRetencion
        {
            get { return entityData.PorcentajeRetencion; }
            set
            {
                // No range check is made. Values above 100 or below 0 are stored as given.
                if (entityData.PorcentajeRetencion == value) return;
                OnColumnChanging(ProveedorColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
                entityData.PorcentajeRetencion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
                OnPropertyChanged("PorcentajeRetencion");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdSysStamp.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.Byte[] IdSysStamp
        {
            // The getter returns the stored array itself, not a copy. Changing its elements alters
            // entityData without passing through the setter, so no hook runs and EntityState stays
            // as it was.
            get { return entityData.IdSysStamp; }
            set
            {
                // Array == compares references. A different array with identical contents counts
                // as a change and raises every hook. Reassigning the same array instance returns
                // early, even if its elements were edited in the meantime.
                if (entityData.IdSysStamp == value) return;
                OnColumnChanging(ProveedorColumn.IdSysStamp, entityData.IdSysStamp);
                entityData.IdSysStamp = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                // The hook receives the array that is now stored. Code that keeps that reference
                // sees any later in-place edits to it.
                OnColumnChanged(ProveedorColumn.IdSysStamp, entityData.IdSysStamp);
                OnPropertyChanged("IdSysStamp");
            }
        }
                
        /// <summary>
        /// Gets or sets the IdMonedaComision.
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
        public virtual System.String IdMonedaComision
        {
            get { return entityData.IdMonedaComision; }
            set
            {
                // This value is compared ordinally as text like the other string columns. It is
                // not checked against IdMoneda, so the two may differ or match.
                if (entityData.IdMonedaComision == value) return;
                OnColumnChanging(ProveedorColumn.IdMonedaComision, entityData.IdMonedaComision);
                entityData.IdMonedaComision = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
                OnColumnChanged(ProveedorColumn.IdMonedaComision, entityData.IdMonedaComision);
                // A property added after this one must repeat the whole sequence, including a
                // matching name literal and its own ProveedorColumn member.
                OnPropertyChanged("IdMonedaComision");
            }
        }

        #endregion
    }
}
