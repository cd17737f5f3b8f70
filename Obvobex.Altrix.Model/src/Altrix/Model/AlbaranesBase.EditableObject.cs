/*
 * Holds the editing, binding and validation behaviour of an abstract partial entity for the
 * "Albaranes" table, keeping all field values, including two child collections, inside the
 * entityData object. BeginEdit snapshots entityData into backupData and sets inTxn. CancelEdit
 * puts the snapshot back, and EndEdit drops it and moves EntityState forward. While inTxn is set,
 * OnEntityChanged sends nothing to the parent collection. AddValidationRules registers not-null
 * and string-length rules for the table's fields, then raises a hook so callers can add more.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#pragma warning disable 109

namespace Obvobex.Altrix.Model
{
abstract public partial class AlbaranesBase : EntityBase, IAlbaranes, IEditableObject, IEntityId<AlbaranesKey>
{	
		#region Variable Declarations

		#region "ParteOTMCollection"
		/// <summary>
		/// Reads and writes go straight through entityData, so when CancelEdit replaces entityData
		/// this property returns whatever collection that restored object holds. BindableSupport.No
		/// keeps it out of data-binding column generation.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get
			{
				return entityData.ParteOTMCollection;
			}	
			set
			{
				entityData.ParteOTMCollection = value;
			}
		}
		#endregion	
	

		#region "LineasAlbaranesCollection"
		/// <summary>
		/// Also stored on entityData, like ParteOTMCollection, so it follows any replacement of
		/// entityData during CancelEdit.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get
			{
				return entityData.LineasAlbaranesCollection;
			}	
			set
			{
				entityData.LineasAlbaranesCollection = value;
			}
		}
		#endregion	
	
		#endregion

		#region Properties
		
		[Browsable(false),XmlIgnore] 
		public override string TableName
		{
			// Fixed table name. Browsable(false) and XmlIgnore keep it out of property grids and
			// XML serialization.
			get { return "Albaranes"; }
		}

		/// <summary>
		/// This property provides direct access to an array of SQL Table Columns
		/// </summary>
		[Browsable(false),XmlIgnore] 
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so a caller that changes the returned array
				// does not affect later callers.
				return new string[] {
									"EjercicioAlbaran",
									"IdAlbaran",
									"IdSysAlbaran",
									"EjercicioContrato",
									"IdContrato",
									"EjercicioPedido",
									"IdPedido",
									"EjercicioFactura",
									"IdFactura",
									"FechaDocumento",
									"FechaAlbaran",
									"EstadoAlbaran",
									"IdCliente",
									"IdPedidoDelCliente",
									"NumLineas",
									"ObservacionesAlbaran",
									"BaseImponible",
									"ImporteTotal",
									"ImporteIVA",
									"ImporteDtoProntoPago",
									"IdMoneda",
									"TratamientoIVA",
									"DtoProntoPago",
									"IdRepresentante",
									"IdRepresentante2",
									"Direccion",
									"CodigoPostal",
									"Provincia",
									"Municipio",
									"IdPais",
									"IdFormaPago",
									"FormaPago",
									"NumeroPagos",
									"DiasPrimerPago",
									"DiasSiguientesPagos",
									"DiaPago1",
									"DiaPago2",
									"InicioNoPago",
									"FinNoPago",
									"TipoPortes",
									"IdIncoterm",
									"MunicipioIncoterm",
									"VencimientoNatural",
									"IdClienteDestino",
									"ObservacionesFactura",
									"IdTransportista",
									"FechaEntrega",
									"ImporteTransporte",
									"IdCuentaBancaria",
									"IdBanco",
									"IdOficinaBanco",
									"DC",
									"CCC",
									"IBAN",
									"TipoExpedicion",
									"IdDomicilioEnvio",
									"DireccionEnvio",
									"CodigoPostalEnvio",
									"ProvinciaEnvio",
									"MunicipioEnvio",
									"IdPaisEnvio",
									"FechaHoraCarga",
									"ObservacionesExpedicion",
									"MatriculaVehiculo",
									"CodigoContainer",
									"CodigoPrecintoContainer",
									"HoraLlegadaVehiculo",
									"HoraSalidaVehiculo",
									"ImporteComision",
									"TipoComision",
									"FactorComision",
									"FactorCambioDivisas",
									"ContarPago",
									"AgenteAduana",
									"FechaBillOfLading",
									"BillOfLading",
									"AcuerdoEntrega",
									"NombreBarco",
									"Bloqueado",
									"PrecioTransporte",
									"BaseImponibleEuro",
									"ImporteTotalEuro",
									"ImporteIVAEuro",
									"IdProyecto",
									"SujetoAtradius",
									"IdSysContrato",
									"IdSysPedido",
									"IdSysFactura",
									"GastosFletes",
									"GastosSeguros",
									"GastosTransporte",
									"PorcentajeGastosSeguros",
									"SeguroTransporte",
									"IdIncidencia",
									"IdTipoTratamiento",
									"IdMonedaComision",
									"IdTipoTransaccion",
									"SujetoRPAExport",
									"IdRPA",
									"DUA",
									"FechaDUA",
									"RegistroEstadoLiquidacion",
									"FechaRegistroEstadoLiquidacion",
									"DtoVentas",
									"ImporteDtoVentas",
									"IdTarifa",
									"IdSerieAlbaranes",
									"BaseRetencion",
									"BaseRetencionEuro",
									"IdSysStamp",
									"EstadoEntrega",
									"Conductor",
									"IdSysFacturaOriginal",
									"TipoRectificativa",
									"GastosVarios",
									"ValidarCentroProductivo",
									"IdSysCentroProductivo"				
									};
			}
		}
		
		/// <summary>
		/// NonSerialized on the backing field stops subscribers from being serialized along with
		/// the entity.
		/// </summary>
		[field:NonSerialized]public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Does nothing when SuppressEntityEvents is set. The handler is copied to a local first,
		/// so an unsubscribe between the null check and the call cannot cause a null dereference.
		/// </summary>
		public void OnCancelAddNew()
        {
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
					{
						handler(this, EventArgs.Empty);
					}
			}
		}
		
		#endregion
		
		#region Methods
	
        #region IEditableObject Members

          /// <summary>
          /// Only the first BeginEdit of an edit session takes a snapshot. Repeated calls before
          /// EndEdit or CancelEdit keep the original backup, so a cancel rolls back to the state
          /// before the first call.
          /// </summary>
          void IEditableObject.BeginEdit()
          {
			 if (!inTxn)
			 {
			    this.backupData = entityData.Clone() as AlbaranesEntityData;
				inTxn = true; 
			 } 
		  }
		
		/// <summary>
		/// Does nothing unless an edit is open.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores by swapping the whole entityData reference back to the snapshot, which
				// undoes every field change made since BeginEdit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// An entity that binding created during this edit (bindingIsNew) is removed from
				// its parent list on cancel. The cast through object lets the base type be
				// converted to the derived Albaranes type.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Albaranes)(object)this);
				}
			}
		}
		
		/// <summary>
		/// Keeps the edits and drops the snapshot. EntityState changes only if the entity is dirty.
		/// A new binding item becomes Added, and an Unchanged one becomes Changed. Any other state,
		/// such as Added or Changed, stays as it is. Example: a grid row is added and edited, then
		/// EndEdit makes it Added; a later edit and EndEdit leaves it Added because it is no longer
		/// Unchanged.
		/// </summary>
		void IEditableObject.EndEdit()
		{   
			if(inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;

					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = Model.EntityState.Changed;
				}

				// reset flags
				this.bindingIsNew = false;
				// bindingIsNew is cleared even when nothing was dirty, so a later CancelEdit will
				// not remove the item from its parent list.
				inTxn = false;
			}
		}
		#endregion

		#region IEntity Members

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}	
			set
			{
				// Any value that is not a TList<Albaranes> becomes null through the "as" cast,
				// which detaches the entity from its parent, so OnEntityChanged and CancelEdit
				// stop reaching any list.
				parentCollection = value as TList<Albaranes>;
			}
		}

		/// <summary>
		/// Notifies the parent list only outside an edit session and when events are not
		/// suppressed. A change made between BeginEdit and EndEdit raises nothing here.
		/// </summary>
		private void OnEntityChanged()
		{
			// check if we are not in edit mode 
			if (!SuppressEntityEvents && !inTxn )
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Albaranes);
				}
			}
		}
		#endregion	
		
		#region Validation

		/// <summary>
		/// Each rule names the property and then a display name. NotNull rules cover IdAlbaran,
		/// IdCliente, IdMoneda, IdSerieAlbaranes and IdSysStamp. The length rules give upper limits
		/// only. For example, IdMoneda must be non-null and at most 3 characters, so "EURO" (4
		/// characters) fails.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdAlbaran", "Id Albaran")); 
			
			// IdAlbaran, IdContrato, IdPedido and IdFactura share a 15-character limit.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAlbaran", "Id Albaran", 15)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedido", "Id Pedido", 15)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFactura", "Id Factura", 15)); 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente")); 
			
			// IdCliente is limited to 20 characters, while IdPedidoDelCliente allows up to 50.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedidoDelCliente", "Id Pedido Del Cliente", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesAlbaran", "Observaciones Albaran", 255)); 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda")); 
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante2", "Id Representante2", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150)); 
			// TipoPortes and TipoExpedicion allow at most a single character.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoPortes", "Tipo Portes", 1)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioIncoterm", "Municipio Incoterm", 75)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClienteDestino", "Id Cliente Destino", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCuentaBancaria", "Id Cuenta Bancaria", 10)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC", "DC", 2)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10)); 
			// IBAN allows up to 25 characters, while the separate bank parts (IdBanco,
			// IdOficinaBanco, DC, CCC) have their own smaller limits.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesExpedicion", "Observaciones Expedicion", 255)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoContainer", "Codigo Container", 25)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPrecintoContainer", "Codigo Precinto Container", 25)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AgenteAduana", "Agente Aduana", 150)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BillOfLading", "Bill Of Lading", 25)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreBarco", "Nombre Barco", 150)); 
			// PrecioTransporte is checked as a string with a limit of 50 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PrecioTransporte", "Precio Transporte", 50)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DUA", "DUA", 18)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RegistroEstadoLiquidacion", "Registro Estado Liquidacion", 20)); 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSerieAlbaranes", "Id Serie Albaranes")); 
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSerieAlbaranes", "Id Serie Albaranes", 25)); 
			// IdSysStamp gets only a not-null rule, with no length limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp")); 
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Conductor", "Conductor", 255)); 
			// Raised after all the built-in rules are registered, so subscribers can add or extend
			// rules with this entity passed in the event args.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this,new EntityEventArgs(this)); 
		}
		
		#endregion		
	
		#endregion
	}

}
