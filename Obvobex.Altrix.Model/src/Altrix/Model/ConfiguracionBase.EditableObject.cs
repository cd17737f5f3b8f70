/*
 * Defines the persistence and data-binding side of the configuration entity: it registers
 * validation rules, names the backing table and its columns, and implements IEditableObject for
 * edit sessions. The validation rules cap string lengths and require the document-series ids to be
 * non-null. BeginEdit, CancelEdit and EndEdit share the inTxn flag, the backupData snapshot,
 * entityData and bindingIsNew, so an edit must open with BeginEdit before a cancel or commit has
 * any effect. While an edit is open, OnEntityChanged stays silent toward the parent collection,
 * and the collection is told of changes only outside an edit session.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model {
	public abstract partial class ConfiguracionBase : EntityBase, IConfiguracion, IEntityId<ConfiguracionKey>, ICloneableEx, System.ComponentModel.IEditableObject {
		#region Constructors

        /// <summary>
        /// Each rule reaches its property only through the first string argument, so a property
        /// rename needs the matching string changed here; the second string is the readable name
        /// used for the property in the rule. Most properties get only a maximum-length rule, while
        /// the six series ids further down also get a not-null rule.
        /// </summary>
        protected override void AddValidationRules() {
            #region Generate property validated
            // Long character rule
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdTipoIVAPortesVenta", "Id Tipo IVA Portes Venta", 10));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdTipoIVAPortesCompra", "Id Tipo IVA Portes Compra", 10));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("RutaContabilidad", "Ruta Contabilidad", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("OrdenanteRecibo", "Ordenante Recibo", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ExpedicionRecibo", "Expedicion Recibo", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("TextoIntroductorioOferta", "Texto Introductorio Oferta", 255));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("TextoCierreOfertas", "Texto Cierre Ofertas", 255));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("TextoIntroductorioContrato", "Texto Introductorio Contrato", 255));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("TextoCierreContrato", "Texto Cierre Contrato", 255));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("RutaIntercambioContabilidad", "Ruta Intercambio Contabilidad", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdArticuloTransporte", "Id Articulo Transporte", 20));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdArticuloComision", "Id Articulo Comision", 20));
            // The four SMTP settings share the same 100-character limit; like every rule in this
            // block, they are checked only for length, not for content or format.
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SMTPServer", "SMTP Server", 100));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("DefaultEMailFrom", "Default E Mail From", 100));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("UsuarioSMTP", "Usuario SMTP", 100));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("PasswordSMTP", "Password SMTP", 100));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SharePointSite", "Share Point Site", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SharePointDocLibrary", "Share Point Doc Library", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("URLEstadisticasAEAT", "URL Estadisticas AEAT", 255));
            // The language ids and IdMoneda allow at most three characters, so a three-character
            // value passes and a four-character value breaks the rule.
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdIdiomaDefecto", "Id Idioma Defecto", 3));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdIdiomaEsES", "Id Idioma Es ES", 3));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdIdiomaCaES", "Id Idioma Ca ES", 3));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdIdiomaEnUS", "Id Idioma En US", 3));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SharedDocuments", "Shared Documents", 150));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdArticuloOperacion", "Id Articulo Operacion", 20));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdSerieRecepcion", "Id Serie Recepcion", 25));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdArticuloFacturaEstimada", "Id Articulo Factura Estimada", 20));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdFamiliaGastos", "Id Familia Gastos", 20));
            // Not null property rule
                ValidationRules.AddRule(
                    CommonRules.NotNull,
                    new ValidationRuleArgs("IdSerieFacturacion", "Id Serie Facturacion"));

                // Long character rule
                ValidationRules.AddRule(
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("IdSerieFacturacion", "Id Serie Facturacion", 25));
            // Not null property rule
                ValidationRules.AddRule(
                    CommonRules.NotNull,
                    new ValidationRuleArgs("IdSerieFacturacionCompra", "Id Serie Facturacion Compra"));

                // Long character rule
                ValidationRules.AddRule(
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("IdSerieFacturacionCompra", "Id Serie Facturacion Compra", 25));
            // Not null property rule
                ValidationRules.AddRule(
                    CommonRules.NotNull,
                    new ValidationRuleArgs("IdSeriePedidos", "Id Serie Pedidos"));

                // Long character rule
                ValidationRules.AddRule(
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("IdSeriePedidos", "Id Serie Pedidos", 25));
            // Not null property rule
                ValidationRules.AddRule(
                    CommonRules.NotNull,
                    new ValidationRuleArgs("IdSeriePedidosCompra", "Id Serie Pedidos Compra"));

                // Long character rule
                ValidationRules.AddRule(
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("IdSeriePedidosCompra", "Id Serie Pedidos Compra", 25));
            // Not null property rule
                ValidationRules.AddRule(
                    CommonRules.NotNull,
                    new ValidationRuleArgs("IdSerieAlbaranes", "Id Serie Albaranes"));

                // Long character rule
                ValidationRules.AddRule(
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("IdSerieAlbaranes", "Id Serie Albaranes", 25));
            // Not null property rule
                ValidationRules.AddRule(
                    CommonRules.NotNull,
                    new ValidationRuleArgs("IdSerieAlbaranCompra", "Id Serie Albaran Compra"));

                // Long character rule
                ValidationRules.AddRule(
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("IdSerieAlbaranCompra", "Id Serie Albaran Compra", 25));
            // Long character rule
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdFamiliaEnvase", "Id Familia Envase", 20));
            // EmpresaEnlaceContable shares the 10-character limit of the two IVA type ids at the
            // top of the block.
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("EmpresaEnlaceContable", "Empresa Enlace Contable", 10));
            ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("DominioAD", "Dominio AD", 50));
            #endregion


            // The hook runs only after every built-in rule is registered, so subscribers can add
            // further rules to the same set; the null check skips the call when nobody has
            // subscribed.
            if (AfterAddValidationRules != null)
            {
                AfterAddValidationRules(this, new EntityEventArgs(this));
            }
        }

		#endregion Constructors

		#region Properties

		[Browsable(false)]
        [XmlIgnore]
		public override string TableName
		{
			// A fixed table name that holds for every instance.
			get { return "Configuracion"; }
		}

        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns { 
            get 
            {
                // A new array is built on every read, so a caller can change the returned array
                // without affecting later reads; the positions follow the property order, and
                // IdConfiguracion comes first.
                return new string[] { "IdConfiguracion", "CuentaCompras", "CuentaVentas", "CuentaIVASoportado", "CuentaIVARepercutido", "CuentaClientes", "CuentaProveedores", "CuentaAbonoClientes", "CuentaAbonoCompras", "IdTipoIVAPortesVenta", "IdTipoIVAPortesCompra", "RutaContabilidad", "OrdenanteRecibo", "ExpedicionRecibo", "ValoracionStock", "AvisoStockNegativo", "PermitirStockNegativo", "CopiasAlbaran", "CopiasFactura", "TextoIntroductorioOferta", "TextoCierreOfertas", "TextoIntroductorioContrato", "TextoCierreContrato", "IdSysObject", "IdTipoAlmacenDAP", "RutaIntercambioContabilidad", "TipoContabilidad", "IdArticuloTransporte", "IdArticuloComision", "SMTPServer", "DefaultEMailFrom", "UsuarioSMTP", "PasswordSMTP", "CosteFijoArticulo", "PorcentajeGastosSeguros", "SharePointSite", "SharePointDocLibrary", "URLEstadisticasAEAT", "PorcentajeGastosSegurosCompra", "IdIdiomaDefecto", "IdIdiomaEsES", "IdIdiomaCaES", "IdIdiomaEnUS", "PorcentajeGastosAranceles", "SharedDocuments", "IdArticuloOperacion", "IdSerieRecepcion", "PermiteArticuloDest", "PermiteArticuloDestCompra", "IdMoneda", "IdCalendario", "IdArticuloFacturaEstimada", "UsarSSL", "IdSysAlmacenDefecto", "IdSysAlmacenImportacion", "IdSysAlmacenTransito", "IdOperacionAtencionTelefonica", "IdFamiliaGastos", "IdSerieFacturacion", "IdSerieFacturacionCompra", "IdSeriePedidos", "IdSeriePedidosCompra", "IdSerieAlbaranes", "IdSerieAlbaranCompra", "PorcentajeRetencion", "CuentaRetencionVentas", "CuentaRetencionCompras", "TipoGestionDocumental", "SMTPPort", "IdFamiliaEnvase", "ModoFacturacionEstimada", "ModoFacturacionCompraEstimada", "EmpresaEnlaceContable", "PrecioCosteDesdeStock", "DominioAD", "NivelLogs", "BloqueaFormulaERP" }; 
            } 
        }

        #endregion Properties

		#region Methods

		#region IEditableObject Members

		// Event Added
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// The handler is copied to a local before the null check, so a handler removed between the
		/// check and the call cannot cause a null dereference; nothing fires while
		/// SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			// If the Binding Support feature is not turned off...
			if(!SuppressEntityEvents) 
			{
				// Fire the event
				global::Obvobex.Altrix.Model.ConfiguracionBase.CancelAddNewEventHandler h = this.CancelAddNew;
				if( h != null ) 
				{
					h(this, EventArgs.Empty);
				}
			}
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A repeated BeginEdit inside an open edit keeps the first snapshot, so CancelEdit
			// always restores the state from before the first BeginEdit call.
			if (!inTxn)
			{
				// The snapshot is a clone, so later property changes go to entityData and leave
				// backupData as it was.
				this.backupData = this.entityData.Clone() as ConfiguracionEntityData;
				inTxn = true;
			}			
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// CancelEdit without an open edit does nothing, so the snapshot is never applied
			// twice.
			if (inTxn)
			{
				// The whole data object is swapped back by reference rather than copied field by
				// field, and the snapshot is dropped so later edits start fresh.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;	

				// A row that binding added and that never got through EndEdit is cancelled by
				// removing it from its collection; without a parent collection the object stays as
				// it is.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Configuracion)this);
				}
			}			
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// Committing discards the snapshot, because the current entityData already holds
				// the edited values.
				this.backupData = null;
											
				// A clean edit leaves EntityState as it was; a dirty one makes a binding-created
				// row Added, turns Unchanged into Changed, and leaves Added, Changed or any other
				// state alone.
				if (this.IsDirty)
				{
					// If not new, change the EntityState to 'Changed'
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// The flag is cleared even when nothing changed, so a later CancelEdit of a new
				// edit no longer removes the row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion EditableObject Members

		#region IEntity Members

		[XmlIgnore, Browsable(false)]
		public override Object ParentCollection
		{
			get 
			{
				return parentCollection; 
			}
			set
			{
				// A value that is not a TList of Configuracion is stored as null, and the getter
				// then returns null.
				parentCollection = value as TList<Configuracion>;
			}
		}
		#endregion

		#endregion

		#region Helper Methods
		/// <summary>
		/// Called after property changes; reporting is held back both when entity events are
		/// suppressed and during an open edit, so a grid receives no change notices before EndEdit
		/// or CancelEdit.
		/// </summary>
		private void OnEntityChanged()
		{	
			// fire change events
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					// The collection is passed this entity as a Configuracion, so it can react to
					// the change in the row it holds.
					parentCollection.EntityChanged(this as Configuracion);
				}
			}
		}
		#endregion
	}
}
