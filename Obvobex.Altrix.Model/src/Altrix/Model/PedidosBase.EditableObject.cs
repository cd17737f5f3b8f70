/*
 * Wraps a Pedidos entity in an IEditableObject edit transaction. BeginEdit clones entityData into
 * backupData and sets inTxn. CancelEdit puts the snapshot back and, for a row added through
 * binding, removes it from its parent list. EndEdit drops the snapshot and updates EntityState
 * from IsDirty and bindingIsNew. While inTxn is true, OnEntityChanged does not notify the parent
 * collection. The class also reports a fixed table name and column list, and registers not-null
 * and maximum-length rules per column before raising AfterAddValidationRules.
 */
using System;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a Pedidos object.
	/// </summary>
	public abstract partial class PedidosBase
				: EntityBase
				, IPedidos
	{
		#region Events

		#region OnEntity Changed
		/// <summary>
		/// The parent collection is told of a change only when three things hold: entity events are
		/// not suppressed, no edit transaction is open, and the entity is attached to a
		/// TList&lt;Pedidos&gt;. Because inTxn blocks the call, changes made between BeginEdit and
		/// EndEdit do not trigger the parent's re-sort while the edit is open. The cast uses as, so
		/// an instance that is not a Pedidos is passed to the parent as null.
		/// </summary>
		private void OnEntityChanged()
		{
			// we don't need to do anything if suppression is on
			if ((!SuppressEntityEvents) && (!inTxn) && (parentCollection != null))
			{
				// we let the parent know that something has changed
				// this allows for lists to get resorted if a sort property changes		
				parentCollection.EntityChanged(this as Pedidos);
			}
		}
		
		#endregion OnEntityChanged Methods

		#region CancelAddNew
		/// <summary>
		/// The field target puts NonSerialized on the event's backing field, so subscribed handlers
		/// are not carried along when the entity is serialized.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.PedidosBase.CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event as well as the parent notification in
			// OnEntityChanged.
			if (!this.SuppressEntityEvents)
			{
				// The handler list is copied to a local before the null check. If the last
				// subscriber detaches between the check and the call, the invocation still uses
				// the non-null copy.
				Obvobex.Altrix.Model.PedidosBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty); 
				}
			}
		}
		#endregion
		
		#endregion Events
				
		#region IEditableObject Members

		#region BeginEdit
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit while a transaction is open is ignored. The snapshot therefore
			// always reflects the state at the first BeginEdit, and repeated calls from binding do
			// not overwrite it.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as PedidosEntityData;
				inTxn = true;
			}
		}
		#endregion

		#region CancelEdit
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The entity is rolled back by swapping entityData for the cloned snapshot object,
				// so every field edited since BeginEdit reverts at once. Calling CancelEdit with
				// no open transaction does nothing.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// An item flagged bindingIsNew only existed for this edit, so cancelling also
				// takes it out of the parent list. With no parent attached, the data is rolled
				// back but nothing is removed.
				if (this.bindingIsNew)
				{					
					if (parentCollection != null)
						parentCollection.Remove(this as Pedidos);
				}
			}
		}
		#endregion

		#region EndEdit
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{					
				this.backupData = null;
					
				// The state changes only when the edit left the entity dirty. A new binding row
				// becomes Added, and an Unchanged entity becomes Changed. Any other state, for
				// example one that is already Added, is left as it is. Example: load an Unchanged
				// order, change a field, then call EndEdit, and EntityState becomes Changed.
				if (this.IsDirty)
				{													
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}										
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;					
			}
				
				// bindingIsNew is cleared even when nothing was changed, so a later CancelEdit
				// will no longer remove this item from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
		    }
		}
		#endregion

		#region parentCollection
		/// <summary>
		/// The property is hidden from XML serialization and property browsers, so the link back to
		/// the owning list is not written out or shown in designers.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Object ParentCollection
		{
			get { return parentCollection;}
			// The setter casts with as. Assigning anything that is not a TList<Pedidos>, or
			// assigning null, leaves parentCollection null, which detaches the entity.
			// OnEntityChanged and CancelEdit then skip the parent.
			set { parentCollection = value as TList<Pedidos>; }
		}
		#endregion

		#endregion
		
		#region Table Meta Data 

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "Pedidos";}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller that changes its copy does not
				// affect later callers. Each name matches a property name used by the validation
				// rules below, for example IdPedido and IdSeriePedidos.
				return new string[] {"IdSysPedido", "EjercicioPedido", "IdPedido", "EjercicioContrato", "IdContrato", "EjercicioOferta", "IdOferta", "FechaPedido", "FechaCarga", "IdCliente", "IdPedidoDelCliente", "NumLineas", "ObservacionesPedido", "BaseImponible", "ImporteTotal", "ImporteIVA", "ImporteDtoProntoPago", "IdMoneda", "TratamientoIVA", "DtoProntoPago", "IdRepresentante", "IdRepresentante2", "Direccion", "CodigoPostal", "Provincia", "Municipio", "IdPais", "IdFormaPago", "FormaPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "InicioNoPago", "FinNoPago", "TipoPortes", "IdIncoterm", "MunicipioIncoterm", "VencimientoNatural", "IdClienteDestino", "ObservacionesFactura", "EstadoPedido", "IdTransportista", "FechaEntrega", "ImporteTransporte", "IdCuentaBancaria", "IdBanco", "IdOficinaBanco", "DC", "CCC", "IBAN", "ObservacionesAlbaran", "IdDomicilioEnvio", "DireccionEnvio", "CodigoPostalEnvio", "ProvinciaEnvio", "MunicipioEnvio", "IdPaisEnvio", "TipoExpedicion", "ImporteComision", "FactorComision", "TipoComision", "FactorCambioDivisas", "ContarPago", "AcuerdoEntrega", "ObservacionesExpedicion", "AgenteAduana", "FechaBillOfLading", "BillOfLading", "NombreBarco", "PrecioTransporte", "MatriculaVehiculo", "Bloqueado", "IdSysStamp", "IdProyecto", "SujetoAtradius", "IdSysContrato", "GastosFletes", "GastosSeguros", "GastosTransporte", "PorcentajeGastosSeguros", "SeguroTransporte", "IdContratoDelCliente", "SujetoRPA", "IdDomicilioConsignado", "IdTipoTratamiento", "IdIncidencia", "EstadoAutorizacion", "IdResponsableAutorizacion", "FechaAutorizacion", "IdMonedaComision", "IdTipoTransaccion", "SujetoRPAExport", "IdRPA", "FechaDUA", "DtoVentas", "ImporteDtoVentas", "IdSysAlmacen", "IdSysAlmacenDestino", "IdTarifa", "IdSeriePedidos", "EstadoProduccion", "IdSysFacturaOriginal", "TipoRectificativa", "GastosVarios", "ValidarCentroProductivo", "IdSysCentroProductivo", "IdentificadorConductor", "NombreConductor"};
			}
		}
		#endregion

		#region Validation
		/// <summary>
		/// 	Validation rule added by the AddValidationRules method.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Five columns get a NotNull rule: IdPedido, IdCliente, IdMoneda, IdSysStamp and
			// IdSeriePedidos. Every other rule here is a StringMaxLength limit, and some columns
			// have both. The first argument is the property name the rule checks, and the second
			// is the display text for messages. For example, IdMoneda must be non-null and has a
			// limit of 3, so a four-character value breaks the length rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPedido", "Id Pedido"));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedido", "Id Pedido", 15));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOferta", "Id Oferta", 15));		
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedidoDelCliente", "Id Pedido Del Cliente", 50));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesPedido", "Observaciones Pedido", 255));		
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
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesAlbaran", "Observaciones Albaran", 255));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesExpedicion", "Observaciones Expedicion", 255));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AgenteAduana", "Agente Aduana", 150));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BillOfLading", "Bill Of Lading", 25));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreBarco", "Nombre Barco", 150));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PrecioTransporte", "Precio Transporte", 50));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));		
			// IdSysStamp has only a NotNull rule and no length limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContratoDelCliente", "Id Contrato Del Cliente", 50));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableAutorizacion", "Id Responsable Autorizacion", 20));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));		
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSeriePedidos", "Id Serie Pedidos"));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSeriePedidos", "Id Serie Pedidos", 25));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdentificadorConductor", "Identificador Conductor", 30));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreConductor", "Nombre Conductor", 100));		

			
			// The event is raised only after all built-in rules are registered, so subscribers see
			// the complete rule set. The EntityEventArgs passed with it carries this entity. The
			// null check avoids calling a delegate that has no subscribers.
			if (AfterAddValidationRules != null) 
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

	}
}
