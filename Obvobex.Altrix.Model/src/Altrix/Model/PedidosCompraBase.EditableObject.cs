/*
 * Supplies the table metadata, validation rules and data-binding edit transaction for the
 * PedidosCompraBase entity. TableName and TableColumns give the table name and column list that
 * the base type reads when the entity is in the Added state. AddValidationRules registers not-null
 * and maximum-length checks, then raises AfterAddValidationRules so subscribers can extend them.
 * The explicit IEditableObject methods share the inTxn flag, the backupData snapshot and
 * bindingIsNew. BeginEdit must run first to take the snapshot; CancelEdit restores it, and EndEdit
 * discards it and advances EntityState. OnEntityChanged reports changes to the parent TList only
 * while no edit transaction is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	#region PedidosCompraBase
	
	/// <summary>
	/// This is a base for the <see cref="PedidosCompra"/> class.
	/// </summary>
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>
	{
		#region Append Column for TableAdapter Query Support
		/// <summary>
		/// 	Gets the TableName property.
		/// </summary>
		/// <remarks>This property will used when the value of <see cref="EntityState"/> property is <see cref="EntityState.Added" />.</remarks>
        [Browsable(false), XmlIgnore]
		public override string TableName
		{
			// The name is returned as a fixed literal and has to match the table that the column
			// list below describes.
			get { return "PedidosCompra"; }
		}
	
		/// <summary>
		/// 	Gets the TableColumns property.
		/// </summary>
		/// <remarks>This property will used when the value of <see cref="EntityState"/> property is <see cref="EntityState.Added" />.</remarks>
        [Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Each read builds a new array, so a caller that changes the returned array does not
			// affect later reads.
			get { return new string[]{"EjercicioPedido", "IdPedido", "IdSysPedido", "EjercicioContrato", "IdContrato", "FechaPedido", "IdProveedor", "IdPedidoDelProveedor", "NumLineas", "ObservacionesPedido", "BaseImponible", "ImporteTotal", "ImporteIVA", "ImporteDtoProntoPago", "IdMoneda", "TratamientoIVA", "DtoProntoPago", "Direccion", "CodigoPostal", "Provincia", "Municipio", "IdPais", "IdFormaPago", "FormaPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "InicioNoPago", "FinNoPago", "TipoPortes", "IdIncoterm", "MunicipioIncoterm", "VencimientoNatural", "ObservacionesFactura", "EstadoPedido", "IdTransportista", "FechaEntrega", "ImporteTransporte", "IdBanco", "IdOficinaBanco", "DC", "CCC", "IBAN", "ObservacionesAlbaran", "TipoExpedicion", "FactorCambioDivisas", "ContarPago", "ObservacionesExpedicion", "DireccionEnvio", "CodigoPostalEnvio", "ProvinciaEnvio", "MunicipioEnvio", "IdPaisEnvio", "IdContacto", "IdCheckList", "IdDomicilioEnvio", "DtoCompras", "ImporteDtoComprasLinea", "ImporteDtoCompras", "IdDepartamento", "IdUsuarioSolicita", "IdProyecto", "Bloqueado", "IdSysContrato", "IdRepresentante", "TipoComision", "ImporteComision", "FactorComision", "IdSysImportacion", "GastosTransporte", "GastosFletes", "GastosSeguros", "PorcentajeGastosSeguros", "GastosAranceles", "PorcentajeGastosAranceles", "SujetoAranceles", "IdContratoDelProveedor", "MatriculaVehiculo", "IdIncidencia", "IdPaisProcedencia", "IdTipoTratamiento", "IdResponsableAprobacion", "FechaAprobacion", "IdOfertaDelProveedor", "EstadoAutorizacion", "IdResponsableAutorizacion", "FechaAutorizacion", "IdSysStamp", "IdMonedaComision", "IdTipoTransaccion", "SujetoRPAImport", "SeguroTransporte", "IdPlan", "IdTarifa", "IdSeriePedidosCompra", "IdSysFacturaOriginal", "TipoRectificativa", "IdDomicilioProcedencia", "DireccionProcedencia", "CodigoPostalProcedencia", "ProvinciaProcedencia", "MunicipioProcedencia", "IdPaisProcedencia2", "GastosVarios", "ValidarCentroProductivo", "DdsImp", "CodigoVerificacion", "IdSysCentroProductivo", "ConformeEUDR"}; }
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// Add validation rules for this entity.
		/// </summary>
		/// <seealso cref="ValidationRuleArgs"/>
		/// <seealso cref="CommonRules"/>
		protected override void AddValidationRules()
		{
			// The first ValidationRuleArgs argument is the property the rule checks and the second
			// is its display name. MaxLengthRuleArgs adds the character limit, here 15 for
			// IdPedido.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPedido", "Id Pedido"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedido", "Id Pedido", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			// IdProveedor carries two separate rules, not-null and a 20-character limit, so a
			// 21-character value fails only the length rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdProveedor", "Id Proveedor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPedidoDelProveedor", "Id Pedido Del Proveedor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedidoDelProveedor", "Id Pedido Del Proveedor", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesPedido", "Observaciones Pedido", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			// The 3-character limit on IdMoneda matches the one applied below to IdPais,
			// IdIncoterm, IdPaisEnvio, IdPaisProcedencia, IdMonedaComision and IdPaisProcedencia2.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150));
			// TipoPortes, like TipoExpedicion further down, accepts at most one character.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoPortes", "Tipo Portes", 1));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioIncoterm", "Municipio Incoterm", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesAlbaran", "Observaciones Albaran", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesExpedicion", "Observaciones Expedicion", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuarioSolicita", "Id Usuario Solicita", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContratoDelProveedor", "Id Contrato Del Proveedor", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisProcedencia", "Id Pais Procedencia", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableAprobacion", "Id Responsable Aprobacion", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOfertaDelProveedor", "Id Oferta Del Proveedor", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableAutorizacion", "Id Responsable Autorizacion", 20));
			// IdSysStamp gets only a not-null rule, with no length limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));
			// IdSeriePedidosCompra is both required and capped at 25 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSeriePedidosCompra", "Id Serie Pedidos Compra"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSeriePedidosCompra", "Id Serie Pedidos Compra", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DireccionProcedencia", "Direccion Procedencia", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostalProcedencia", "Codigo Postal Procedencia", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProvinciaProcedencia", "Provincia Procedencia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioProcedencia", "Municipio Procedencia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisProcedencia2", "Id Pais Procedencia2", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DdsImp", "Dds Imp", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoVerificacion", "Codigo Verificacion", 50));


			// Raised only after every built-in rule is registered, so handlers can add rules on
			// top of the full set; with no subscribers the event is null and nothing is raised.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region AcceptChanges
		
		#region CancelAddNew

		/// <summary>
		/// Occurs when a new entity is canceled before it's committed
		/// to the underlying data source.
		/// </summary>
		[field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is true, no CancelAddNew handler runs.
			if (!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local first means a handler removed between the null
				// check and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion CancelAddNew
		
		#region IEditableObject members

		/// <summary>
		/// Calls made while inTxn is already true are ignored, so the snapshot stays the one taken
		/// at the first BeginEdit even if data binding calls it again.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// The snapshot is whatever entityData.Clone returns, cast with as, so a result of
				// any other type leaves backupData null.
				this.backupData = this.entityData.Clone() as PedidosCompraEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Outside a transaction this does nothing, so a CancelEdit without a prior BeginEdit
		/// leaves the data untouched.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The entity takes back the snapshot object itself and drops its own reference to
				// the backup, ending the transaction.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// An entity still flagged as new from binding is removed from its parent TList on
				// cancel. Without a parent it stays where it is, with only its data reverted.
				if (this.bindingIsNew)
				{
					if( this.parentCollection != null ) this.parentCollection.Remove((PedidosCompra)this);
				}
			}
		}

		/// <summary>
		/// Outside a transaction this does nothing. Inside one it keeps the current edits and only
		/// settles the state flags.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// EntityState moves only when the entity is dirty. A dirty new-from-binding entity
				// becomes Added, and a dirty Unchanged entity becomes Changed. Any other state,
				// such as an entity already Added, is kept as it is.
				if( this.IsDirty )
				{
					if( this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				
				// bindingIsNew is cleared even when nothing was edited, so a later CancelEdit no
				// longer removes the item from its parent collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion
		
		#region ParentCollection
		[XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as cast stores null for any value that is not a TList<PedidosCompra>, which
			// detaches the entity from change notifications.
			set { parentCollection = value as TList<PedidosCompra>; }
		}
		#endregion
		
		#region Source Delegate Event Handlers

		private void OnEntityChanged()
		{
			// No notification is sent when events are suppressed, while an edit transaction is
			// open, or when there is no parent collection.
			if(!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// The as cast passes null to EntityChanged when this instance is not a
				// PedidosCompra.
				parentCollection.EntityChanged(this as PedidosCompra);
			}
		}
		#endregion
	}
	#endregion
}
