/*
 * Wraps one 'ContratosCompra' row so it can be edited in place through IEditableObject, linked to
 * its owning TList, and described and validated by column. BeginEdit, CancelEdit and EndEdit share
 * the inTxn, backupData, entityData and bindingIsNew fields: BeginEdit keeps a clone of
 * entityData, CancelEdit puts that clone back, and EndEdit drops it and moves EntityState forward.
 * A new row whose edit is cancelled is also taken out of parentCollection. OnEntityChanged passes
 * changes to the parent list only while no edit is open and entity events are not suppressed.
 * AddValidationRules registers not-null and maximum-length rules for the columns, then lets
 * subscribers add more.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region ContratosCompraBase
	
	/// <summary>
	/// Encapsulates access to a row of data in the 'ContratosCompra' table.
	/// </summary>
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, IEntityId<ContratosCompraKey>
	{
		#region Events
		
		/// <summary>
		/// The field: target puts NonSerialized on the compiler-generated delegate field, so
		/// subscribers are not written out when the entity is serialized.
		/// </summary>
		[field: NonSerializedAttribute()]
		/// <summary>
		/// This event fires after the item has been canceled during editing.
		/// </summary>
        public event CancelAddNewEventHandler CancelAddNew;
					
		/// <summary>
		/// Method called when after the item has been canceled during editing.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is set, no handler runs, and a subscriber never learns of
			// the cancellation.
			if (SuppressEntityEvents)
				return;
				
			// Copying the delegate to a local means the null check and the call use the same
			// invocation list, even if a subscriber detaches in between.
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				// The sender is this entity, and EventArgs.Empty is passed because the event
				// carries no data.
				handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
	#region IEditableObject Members
		/// <summary>
		/// This is an explicit interface implementation, so it is reached only through an
		/// IEditableObject reference, as data binding uses. Only the first call in a transaction
		/// takes a snapshot, so a repeated BeginEdit does not overwrite the backup with values that
		/// have already been edited.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn) 
			{ 
				// This clone is the exact state CancelEdit restores, so it must be taken before
				// any property is changed.
				backupData = entityData.Clone() as ContratosCompraEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// If called without a prior BeginEdit, this does nothing, because inTxn is false and there
		/// is no backup.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This swaps the entityData reference back to the snapshot instead of copying
				// fields, so every edit made since BeginEdit is dropped at once.
				entityData = backupData;
				// Clearing the backup and inTxn lets the next BeginEdit take a fresh snapshot.
				backupData = null;
				inTxn = false;
				//if this is a deferred save, then we'll remove it from the collection.
                if (bindingIsNew)
                {
                    // A row that is still bindingIsNew was added to the list only for this edit,
                    // so cancelling removes it. With no parent list it simply stays detached, and
                    // bindingIsNew is left set here.
                    if (parentCollection != null)
                        parentCollection.Remove((ContratosCompra)(object)this);
                }
			}
		}
		
		/// <summary>
		/// EndEdit commits the open edit by dropping the backup and deciding the new EntityState
		/// from IsDirty and bindingIsNew.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// After this, a later CancelEdit cannot revert the committed values, because the
				// inTxn guard and the null backup both block it.
				backupData = null;
				
				// A clean edit leaves EntityState alone. For example, BeginEdit followed by
				// EndEdit with no property set keeps an Unchanged row Unchanged.
				if (IsDirty)
				{
				    if (bindingIsNew)
				    {
					    // A dirty row that was still pending as new becomes Added rather than
					    // Changed, so it is inserted rather than updated.
					    this.EntityState = EntityState.Added;
					    bindingIsNew = false;
				    }
				    else if (this.EntityState == EntityState.Unchanged)
					    this.EntityState = EntityState.Changed;
				}
			    // This is cleared even when nothing was dirty, so after any EndEdit a later
			    // CancelEdit no longer removes the row from its parent list.
			    bindingIsNew = false;
				// Closing the transaction re-enables OnEntityChanged notifications, which are
				// skipped while inTxn is true.
				inTxn = false;
			}
		}

		#endregion


		/// <summary>
		/// Gets or sets the parent <see cref="TList{ContratosCompra}"/> object 
		/// to which this <see cref="ContratosCompra"/> belongs.
		/// This is used internally only.
		/// </summary>
        /// <value>The parent <see cref="TList{ContratosCompra}"/> object.</value>
        [Browsable(false)]
        [XmlIgnore()]
        public override object ParentCollection
        {
            // Returns the typed list as an object, to match the base-class signature.
            get { return this.parentCollection; }
            // The as cast stores null for any value that is not a TList<ContratosCompra>, which
            // detaches the entity from list notifications and from removal on cancel.
            set { this.parentCollection = value as TList<ContratosCompra>; }
        }

		/// <summary>
		/// OnEntityChanged notifies the parent list of a change only when all three conditions
		/// hold. Changes made during an open edit are not reported one by one.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
			{
				// Passes this entity cast to the concrete ContratosCompra type that the list
				// holds.
				parentCollection.EntityChanged(this as ContratosCompra);
			}
		}

		#region ICloneableEx members

		/// <summary>
		/// TableName always returns the fixed table name 'ContratosCompra', whatever the instance
		/// holds.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName 
		{
			get { return "ContratosCompra"; }
		}

		/// <summary>
		/// TableColumns lists the column names for this row's table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on each call, so a caller that changes the returned array does
			// not affect other callers or later calls.
			get { return new string[] {"EjercicioContrato", "IdContrato", "IdSysContrato", "FechaContrato", "IdProveedor", "IdContratoDelProveedor", "Bloqueado", "FechaInicioContrato", "FechaFinContrato", "AcuerdoEntrega", "NumLineas", "TextoIntroductorioContrato", "TextoCierreContrato", "ObservacionesContrato", "IdMoneda", "EstadoContrato", "BaseImponible", "ImporteIVA", "ImporteTotal", "ImporteDtoProntoPago", "DtoProntoPago", "TratamientoIVA", "TipoPortes", "IdIncoterm", "MunicipioIncoterm", "Direccion", "CodigoPostal", "Municipio", "Provincia", "IdPais", "IdFormaPago", "FormaPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "InicioNoPago", "FinNoPago", "VencimientoNatural", "IdBanco", "IdOficinaBanco", "DC", "CCC", "IBAN", "IdTransportista", "IdContacto", "EntregaUnica", "FactorCambioDivisas", "MantenerCambioDivisa", "ContarPago", "NumPedidos", "NumAlbaranes", "OrigenContrato", "DireccionEnvio", "CodigoPostalEnvio", "ProvinciaEnvio", "MunicipioEnvio", "IdPaisEnvio", "TipoExpedicion", "IdDomicilioEnvio", "DtoCompras", "ImporteDtoComprasLinea", "ImporteDtoCompras", "IdDepartamento", "IdUsuarioSolicita", "IdProyecto", "IdRepresentante", "TipoComision", "ImporteComision", "FactorComision", "GastosTransporte", "GastosFletes", "GastosSeguros", "PorcentajeGastosSeguros", "GastosAranceles", "PorcentajeGastosAranceles", "SujetoAranceles", "IdPaisProcedencia", "EstadoEstimacion", "IdOfertaDelProveedor", "IdSysStamp", "IdMonedaComision", "IdTipoTransaccion", "SujetoRPAImport", "Nombre", "AtencionDe", "ConCopia", "DocumentoPara", "SeguroTransporte", "IdPlan", "IdTarifa", "IdDomicilioProcedencia", "DireccionProcedencia", "CodigoPostalProcedencia", "ProvinciaProcedencia", "MunicipioProcedencia", "IdPaisProcedencia2", "GastosVarios", "EsRatio", "TipoFijacion", "Mercado", "ValidarCentroProductivo", "IdSysCentroProductivo", "ConformeEUDR", "IdTipoPrecio"}; }
		}
		
		/// <summary>
		/// Each rule is keyed by property name, with a spaced display name for messages. NotNull
		/// covers IdContrato, IdProveedor, IdMoneda and IdSysStamp; the other rules cap string
		/// length. For example, a 16-character IdContrato fails its 15-character limit, and a
		/// two-letter TipoPortes fails its limit of 1.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdContrato is checked for null and, on the next rule, for length, so it must be
			// present and at most 15 characters.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdContrato", "Id Contrato"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdProveedor", "Id Proveedor"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdContratoDelProveedor", "Id Contrato Del Proveedor", 50));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TextoIntroductorioContrato", "Texto Introductorio Contrato", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TextoCierreContrato", "Texto Cierre Contrato", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesContrato", "Observaciones Contrato", 255));
			// IdMoneda likewise must be present and, on the next rule, is limited to 3 characters.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdMoneda", "Id Moneda"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoPortes", "Tipo Portes", 1));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MunicipioIncoterm", "Municipio Incoterm", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUsuarioSolicita", "Id Usuario Solicita", 50));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPaisProcedencia", "Id Pais Procedencia", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdOfertaDelProveedor", "Id Oferta Del Proveedor", 50));
			// IdSysStamp gets only a not-null rule, with no length limit.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("AtencionDe", "Atencion De", 100));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ConCopia", "Con Copia", 100));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DireccionProcedencia", "Direccion Procedencia", 200));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPostalProcedencia", "Codigo Postal Procedencia", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ProvinciaProcedencia", "Provincia Procedencia", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MunicipioProcedencia", "Municipio Procedencia", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPaisProcedencia2", "Id Pais Procedencia2", 3));
			// AfterAddValidationRules runs after all built-in rules are registered, so a
			// subscriber can add rules on top of them. It is skipped when nothing is subscribed.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		
		#endregion		

	} // End Class
	#endregion
	
} // End namespace
