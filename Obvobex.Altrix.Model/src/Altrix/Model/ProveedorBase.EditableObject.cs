/*
 * Gives the supplier entity buffered editing for data binding, its validation rules and its table
 * metadata. BeginEdit saves a copy of entityData in backupData and sets inTxn. CancelEdit puts
 * that copy back and, for a row created through binding, removes the row from its parent TList.
 * EndEdit drops the copy and, if the entity is dirty, moves EntityState forward. While inTxn is
 * true, OnEntityChanged does not notify the parent collection. AddValidationRules registers
 * not-null and maximum-length rules, then raises AfterAddValidationRules so subscribers can add
 * more.
 */
#region Using directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

#pragma warning disable 0008, 1591

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'Proveedor' table
	/// </summary>
	public abstract partial class ProveedorBase : EntityBase, IProveedor, IEntityId<ProveedorKey>
	{
  		#region OnAddNew, OnCancelAddNew
  		/// <summary>
  		/// The field target puts NonSerialized on the event's backing field, so subscribers'
  		/// handlers are not serialized along with the entity.
  		/// </summary>
  		[field: NonSerialized]
  		public event CancelAddNewEventHandler CancelAddNew;
  		
  		public void OnCancelAddNew()
  		{
  			// When SuppressEntityEvents is set, the cancellation is not announced to anyone.
  			if ( !SuppressEntityEvents )
  			{
  				// Copying the delegate to a local keeps the null check and the call on the same
  				// instance, even if the last handler unsubscribes in between.
  				CancelAddNewEventHandler handler = CancelAddNew;
  				if ( handler != null )
  				{
  					handler( this, EventArgs.Empty );
  				}
  			}
  		}
		#endregion
  
		#region Source/Target Object Members
	
		/// <summary> 
		/// 	Begins an edit on an object. 
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit before EndEdit or CancelEdit is ignored, so the copy from the
			// first call is kept. Without this, a repeated call would overwrite the copy with
			// already edited values.
			if (!inTxn)
			{
				// The Clone gives CancelEdit separate data to restore, independent of later
				// changes to entityData.
				backupData = entityData.Clone() as ProveedorEntityData;
				inTxn = true;
			}
		}
		
		/// <summary> 
		/// 	Discards changes since the last BeginEdit call. 
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The saved copy replaces the live data object outright rather than having values
				// copied back into it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that binding created through AddNew and that is cancelled before its first
				// EndEdit is removed from the parent list instead of being kept as an empty row.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( ( Proveedor )this );
				}
			}
		}
		
		/// <summary> 
		/// 	Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A clean entity keeps its state. Tracing a dirty entity: if bindingIsNew is set,
				// it becomes Added. If it was Unchanged, it becomes Changed. An entity already
				// Added or Changed stays as it is.
				if (IsDirty)
				{
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				
				// This is cleared even when nothing changed, so the row is treated as existing
				// from now on and a later CancelEdit will not remove it.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// 	The parent collection of this object
		/// </summary>
		[XmlIgnore]
		[Browsable( false )]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Because of the "as" cast, a value that is not a TList<Proveedor> stores null.
				// That detaches the entity, so OnEntityChanged and CancelEdit then skip the
				// collection.
				this.parentCollection = value as TList<Proveedor>;
			}
		}
		
		/// <summary>
		/// 	This method should be called by objects internally if a property value changes
		/// </summary>
		private void OnEntityChanged()
		{
			// The collection is told only outside an edit transaction, when events are not
			// suppressed and a parent exists. Changes made between BeginEdit and EndEdit therefore
			// raise no collection notification here.
			if (!SuppressEntityEvents && !inTxn 
				&& parentCollection != null)
			{
				parentCollection.EntityChanged(this as Proveedor);
			}
		}
		#endregion
		
		#region Validation Rules
		/// <summary>
		/// Calls code to add various validation rules
		/// </summary>
		protected override void AddValidationRules()
		{
		
			// IdProveedor gets two rules, not-null and at most 20 characters. The other text
			// columns only get a length limit, so null passes for them.
			ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("IdProveedor", "Id Proveedor"));
			// Each MaxLengthRuleArgs takes the property name, a display name used for messages,
			// and the maximum length. For example, a 21-character IdProveedor fails this rule.
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Empresa", "Empresa", 150));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Actividad", "Actividad", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClasificacionProveedor", "Id Clasificacion Proveedor", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClienteDelProveedor", "Id Cliente Del Proveedor", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSector", "Id Sector", 5));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesProveedor", "Observaciones Proveedor", 1024));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoPortes", "Tipo Portes", 1));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioIncoterm", "Municipio Incoterm", 75));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono2", "Telefono2", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Web", "Web", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRegion", "Id Region", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdGrupoEmpresarial", "Id Grupo Empresarial", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExtensionTelefono", "Extension Telefono", 5));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RefProveedor", "Ref Proveedor", 25));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
			// IdSysStamp is only checked for null here; no length limit is registered for it.
			ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));
			
			// The event fires after all built-in rules are added, so handlers can add their own
			// rules on top of these.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules( this, new EntityEventArgs(this) );
		}
		#endregion		
		
		#region String Properties
 
   			
		/// <summary>
		///		Gets the Data Repository TableName to which this entity belongs
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The name is fixed and returned as a literal.
			get { return "Proveedor"; }
		}
		
/// <summary>
		///		Gets the Data Repository TableColumnNames to which this entity belongs
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
 			{ 
 				// A new array is built on every read, so a caller that modifies the result does
 				// not affect other callers. Columns that are not strings, such as flags, dates and
 				// amounts, appear here even though they have no length rule above.
 				return new string[]{"IdProveedor", "RazonSocial", "CIFDNI", "IdSysEmpresa", "Empresa", "Actividad", "Homologado", "IdDepartamento", "IdClasificacionProveedor", "IdClienteDelProveedor", "IdIdioma", "IdSector", "ObservacionesProveedor", "TratamientoIVA", "Bloqueado", "DtoProntoPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "InicioNoPago", "FinNoPago", "MantenerCambioDivisa", "IdFormaPago", "IdBanco", "IdOficinaBanco", "DC", "CCC", "IdTransportista", "IBAN", "IdIncoterm", "TipoPortes", "MunicipioIncoterm", "VencimientoNatural", "CuentaContable", "Telefono", "Telefono2", "FAX", "EMail", "Web", "IdRegion", "Direccion", "CodigoPostal", "Municipio", "Provincia", "IdPais", "IdMoneda", "TipoExpedicion", "FormaPago", "IdGrupoEmpresarial", "ContarPago", "ExtensionTelefono", "RefProveedor", "TiempoEntregaPedido", "EsFabricante", "IdDomicilioEnvio", "IdDomicilioFactura", "ImporteTransporte", "DtoCompras", "IdRepresentante", "TipoComision", "FactorComision", "PorcentajeRetencion", "IdSysStamp", "IdMonedaComision", "IdTipoTransaccion", "IdContinente", "IdTarifa", "EsTrader", "IdDomicilioProcedencia", "FechaHomologacion", "HomologadoEUDR", "FechaHomologacionEUDR"}; 
 			}
		}
 
   		#endregion
	}
}
