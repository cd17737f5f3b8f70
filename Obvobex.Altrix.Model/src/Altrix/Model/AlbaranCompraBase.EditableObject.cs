/*
 * Gives the purchase-document entity its field rules, table mapping and edit-transaction behaviour
 * for data binding. AddValidationRules registers required-value and maximum-length checks by
 * property name, then raises an event once all of them are in place. TableName and TableColumns
 * describe the storage table through fixed strings. The IEditableObject methods share inTxn,
 * backupData, entityData, bindingIsNew and parentCollection. BeginEdit snapshots the data,
 * CancelEdit restores the snapshot and drops a row that binding had just added, and EndEdit
 * discards the snapshot and moves EntityState forward. CancelEdit and EndEdit do nothing unless
 * BeginEdit ran first, and OnEntityChanged stays silent while that transaction is open.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region AlbaranCompraBase

	public abstract partial class AlbaranCompraBase : EntityBase, IAlbaranCompra, IEntityId<AlbaranCompraKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		
	
		#region Variable Declarations

		#endregion
	
		#region Validation
		
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each rule pairs a shared check from CommonRules with the property name it reads and
			// a spaced display name. IdAlbaran gets both a required-value rule and a 15-character
			// cap, registered in that order.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdAlbaran", "Id Albaran"));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdAlbaran", "Id Albaran", 15));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPedido", "Id Pedido", 15));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFactura", "Id Factura", 15));
			// Like IdAlbaran, IdProveedor has both a required rule and a length cap. A
			// 21-character value passes the required rule but exceeds the 20 allowed by the next
			// line.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdProveedor", "Id Proveedor"));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdAlbaranDelProveedor", "Id Albaran Del Proveedor", 50));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesAlbaran", "Observaciones Albaran", 255));
			// The currency code is required and capped at 3 characters, so a value such as "EURO"
			// would exceed its limit while a three-letter code fits.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdMoneda", "Id Moneda"));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150));
			// TipoPortes, like TipoExpedicion further down, is capped at a single character, so
			// these fields can only hold one-character values.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoPortes", "Tipo Portes", 1));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MunicipioIncoterm", "Municipio Incoterm", 75));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			// The bank account is held as separate pieces with caps of 4, 4, 2 and 10 characters,
			// plus a 25-character IBAN. Each piece is checked only for its own length, so no rule
			// here checks that the pieces agree with one another.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesExpedicion", "Observaciones Expedicion", 255));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdResponsableDescarga", "Id Responsable Descarga", 20));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUsuarioSolicita", "Id Usuario Solicita", 50));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MuelleDescarga", "Muelle Descarga", 100));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPaisProcedencia", "Id Pais Procedencia", 3));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));
			// IdSerieAlbaranCompra is required and capped at 25 characters, longer than the 15
			// allowed for IdAlbaran.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSerieAlbaranCompra", "Id Serie Albaran Compra"));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdSerieAlbaranCompra", "Id Serie Albaran Compra", 25));
			// IdSysStamp is only checked for a value. Unlike the other required properties, no
			// length rule is registered for it.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Conductor", "Conductor", 255));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DireccionProcedencia", "Direccion Procedencia", 200));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPostalProcedencia", "Codigo Postal Procedencia", 10));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ProvinciaProcedencia", "Provincia Procedencia", 75));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MunicipioProcedencia", "Municipio Procedencia", 75));
			// IdPaisProcedencia2 carries its own 3-character rule, registered separately from the
			// one for IdPaisProcedencia above.
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPaisProcedencia2", "Id Pais Procedencia2", 3));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CodigoPrecintoContainer", "Codigo Precinto Container", 25));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Procedencia", "Procedencia", 50));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MatriculaRemolque", "Matricula Remolque", 25));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			base.ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Transportista", "Transportista", 255));
			// Raised only after every rule above is registered, so any subscriber sees the full
			// set and receives this entity in the event arguments. With no subscriber, nothing
			// further happens.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion
	
		#region Properties
			
		///<summary>
		/// Nombre de la tabla a la que hace referencia el objeto <see cref="AlbaranCompraEntityData">AlbaranCompraEntityData</see>
		///</summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public override string TableName 
        {
           // The table name is a fixed literal, so it has to be edited here if the storage table
           // is renamed.
           get { return "AlbaranCompra"; }
        } //tableName
       		
		///<summary>
		/// Nombres de las columnas de la tabla a la que hace referencia el objeto <see cref="AlbaranCompraEntityData">AlbaranCompraEntityData</see>
		///</summary>
		[System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public override string[] TableColumns  
		{
           // Properties with no rule above, such as BaseImponible or FechaAlbaran, still appear
           // here, so this list covers every stored column, not only the validated ones.
           get
           {
                // A new array is built on every read, so a caller may change the returned array
                // without affecting later reads, at the cost of one allocation per access. The
                // order of the names is fixed by this literal.
                return new string[] {@"EjercicioAlbaran", @"IdAlbaran", @"IdSysAlbaran", @"EjercicioContrato", @"IdContrato", @"EjercicioPedido", @"IdPedido", @"EjercicioFactura", @"IdFactura", @"FechaAlbaran", @"EstadoAlbaranCompra", @"IdProveedor", @"IdAlbaranDelProveedor", @"NumLineas", @"ObservacionesAlbaran", @"BaseImponible", @"ImporteTotal", @"ImporteIVA", @"ImporteDtoProntoPago", @"IdMoneda", @"TratamientoIVA", @"DtoProntoPago", @"Direccion", @"CodigoPostal", @"Provincia", @"Municipio", @"IdPais", @"IdFormaPago", @"FormaPago", @"NumeroPagos", @"DiasPrimerPago", @"DiasSiguientesPagos", @"DiaPago1", @"DiaPago2", @"InicioNoPago", @"FinNoPago", @"TipoPortes", @"IdIncoterm", @"MunicipioIncoterm", @"VencimientoNatural", @"ObservacionesFactura", @"IdTransportista", @"ImporteTransporte", @"IdBanco", @"IdOficinaBanco", @"DC", @"CCC", @"IBAN", @"TipoExpedicion", @"FechaHoraDescarga", @"ObservacionesExpedicion", @"MatriculaVehiculo", @"HoraLlegadaVehiculo", @"HoraSalidaVehiculo", @"FactorCambioDivisas", @"MantenerCambioDivisa", @"DireccionEnvio", @"CodigoPostalEnvio", @"ProvinciaEnvio", @"MunicipioEnvio", @"IdPaisEnvio", @"IdCheckList", @"IdDomicilioEnvio", @"IdResponsableDescarga", @"DtoCompras", @"ImporteDtoComprasLinea", @"ImporteDtoCompras", @"IdDepartamento", @"IdUsuarioSolicita", @"IdProyecto", @"Bloqueado", @"IdSysContrato", @"IdSysPedido", @"IdSysFactura", @"IdRepresentante", @"TipoComision", @"ImporteComision", @"FactorComision", @"IdSysImportacion", @"IdIncidencia", @"BaseImponibleEuro", @"ImporteTotalEuro", @"ImporteIVAEuro", @"MuelleDescarga", @"GastosTransporte", @"GastosSeguros", @"GastosFletes", @"PorcentajeGastosSeguros", @"GastosAranceles", @"PorcentajeGastosAranceles", @"SujetoAranceles", @"IdPaisProcedencia", @"IdTipoTratamiento", @"IdMonedaComision", @"IdTipoTransaccion", @"SujetoRPAImport", @"SeguroTransporte", @"IdSysAlbaranTransporte", @"IdPlan", @"IdTarifa", @"BaseRetencion", @"BaseRetencionEuro", @"IdSerieAlbaranCompra", @"IdSysStamp", @"Conductor", @"IdSysFacturaOriginal", @"TipoRectificativa", @"IdDomicilioProcedencia", @"DireccionProcedencia", @"CodigoPostalProcedencia", @"ProvinciaProcedencia", @"MunicipioProcedencia", @"IdPaisProcedencia2", @"GastosVarios", @"CodigoPrecintoContainer", @"Procedencia", @"IdSysConductor", @"MatriculaRemolque", @"CIFDNI", @"Transportista", @"ValidarCentroProductivo", @"ImporteRetencion", @"ImporteRetencionEuro", @"IdSysCentroProductivo"};
           }
        }
		
		#endregion // Properties
				
		#region Cancel support
		
		/// <summary>
		/// The field: target puts NonSerialized on the event's backing delegate field, so
		/// subscribed handlers are left out when the entity goes through formatter-based
		/// serialization.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises CancelAddNew with empty arguments. It changes neither the entity nor its parent
		/// list, so any clean-up is left to subscribers.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, the call does nothing, and the notification is not
			// kept for later.
			if ( !this.SuppressEntityEvents )
			{
				// Copying the delegate to a local first means that an unsubscribe on another
				// thread, between the null check and the call, cannot leave a null delegate to
				// invoke.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion		
		#region IEditableObject Members
		
		/// <summary>
		/// This is an explicit interface implementation, so it is reached only through an
		/// IEditableObject reference, such as a binding source holds, and not through the entity's
		/// public members.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Data binding can call BeginEdit several times for one edit. The guard keeps the
			// first snapshot, so a later CancelEdit returns to the state from before the first
			// call.
			if (!inTxn)
			{
				// Stores the snapshot that CancelEdit swaps back in. It is taken from entityData
				// through Clone and converted with as to the entity's data type.
				this.backupData = this.entityData.Clone() as AlbaranCompraEntityData;
				// Set only after the snapshot is taken, so CancelEdit and EndEdit see an open
				// transaction only once there is something to restore or discard.
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Without an earlier BeginEdit, this does nothing and the entity keeps its current values.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores by swapping the whole data object back rather than copying fields one
				// by one, so the snapshot object itself becomes the live data.
				this.entityData = this.backupData;
				// Clearing the reference releases the snapshot, and the next BeginEdit takes a
				// fresh one.
				this.backupData = null;
				inTxn = false;
                
                // When bindingIsNew is set, cancelling also takes the entity out of its parent
                // list, so a cancelled new row disappears instead of staying with its restored
                // values.
                if ( this.bindingIsNew )
                {
					// With no parent list there is nothing to remove from. The cast needs the
					// runtime object to be an AlbaranCompra, otherwise it throws
					// InvalidCastException.
					if (this.parentCollection != null)
						this.parentCollection.Remove((AlbaranCompra)this);
				}
			}
		}
		
		/// <summary>
		/// Commits the edit: the edited entityData stays in place and only the snapshot is dropped,
		/// after which the entity state moves on if anything changed.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
			
				// If nothing was changed during the edit, EntityState is left as it was. Only a
				// dirty entity is marked Added or Changed.
				if (this.IsDirty)
				{
					// Example: an item created through binding and then filled in is dirty and
					// new, so it becomes Added. A loaded Unchanged item with an edited field
					// becomes Changed. Any other state, such as Added, is kept because the else
					// branch only moves Unchanged.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so after the first EndEdit a later
				// CancelEdit no longer removes the item from its list.
				this.bindingIsNew = false;
				// Closing the transaction last lets the next BeginEdit take a new snapshot and
				// lets OnEntityChanged report changes again.
				inTxn = false;
			}
		}
		#endregion
		
		#region IEntity Members
		/// <summary>
		/// Parent Collection
		/// </summary>
        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			// Returns null when the stored field does not hold a TList<AlbaranCompra>.
			get
			{	return this.parentCollection as TList<AlbaranCompra>; }
			// Any value that is not a TList<AlbaranCompra>, including null, leaves the field null.
			// That turns off the list removal in CancelEdit and the notification in
			// OnEntityChanged.
			set
			{ this.parentCollection = value as TList<AlbaranCompra>; }
		}
		#endregion
		
		#region Factory Methods
		#endregion Factory Methods
		
		#region EntityBase Overrides
		
		/// <summary>
		/// Passes this entity to the parent list's EntityChanged. Because it is private, only code
		/// inside the class can call it.
		/// </summary>
		private void OnEntityChanged()
		{
			// All three conditions must hold: events are not suppressed, no edit transaction is
			// open, and a parent list is set. Changes made between BeginEdit and EndEdit are
			// therefore not reported one by one.
			if (!this.SuppressEntityEvents && (!inTxn && this.parentCollection != null))
			{
				// The cast needs the runtime object to be an AlbaranCompra, the item type of the
				// parent list.
				this.parentCollection.EntityChanged((AlbaranCompra)this);
			}
		}
		
		#endregion
	}
	#endregion
}
