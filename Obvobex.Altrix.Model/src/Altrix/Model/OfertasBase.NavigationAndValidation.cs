/*
 * Represents one row of the Ofertas table, holding its values in entityData, which
 * BeginEdit/CancelEdit copy to and restore from backupData. Navigation properties pass related
 * objects and child collections straight to and from entityData. The IEditableObject members let a
 * bound list stage edits: BeginEdit takes a snapshot, CancelEdit restores it and drops a new row
 * from its parent list, and EndEdit moves EntityState forward. Column setters skip a write when
 * the value is unchanged. Otherwise they raise changing and changed notifications around it and
 * move Unchanged to Changed. AddValidationRules registers not-null and length rules per column,
 * then lets subscribers add their own.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	public abstract partial class OfertasBase : EntityBase, Obvobex.Altrix.Model.IOfertas, IEntityId<Obvobex.Altrix.Model.OfertasKey>
	{
		#region Source Foreign Key Property
		/// <summary>
		/// Each Source property reads and writes entityData directly, with no equality check, state
		/// change or events, unlike the column setters further down. The attributes keep the
		/// related object out of XML serialization, property grids and data binding.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.CentrosProductivos IdSysCentroProductivoSource
		{
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Clientes IdClienteSource
		{
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}

		/// <summary>
		/// Holds a Clientes object apart from IdClienteSource even though both have the same type.
		/// It sits alongside the IdClienteDestino column, which is validated to 20 characters.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Clientes IdClienteDestinoSource
		{
			get { return entityData.IdClienteDestinoSource; }
			set { entityData.IdClienteDestinoSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Contactos IdContactoSource
		{
			get { return entityData.IdContactoSource; }
			set { entityData.IdContactoSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Incoterm IdIncotermSource
		{
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}

		/// <summary>
		/// IdMonedaSource, IdMonedaComisionSource and IdMonedaComision2Source all hold Monedas
		/// objects. Each has a column with the same stem, and validation limits each of those
		/// columns to three characters.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaComisionSource
		{
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaComision2Source
		{
			get { return entityData.IdMonedaComision2Source; }
			set { entityData.IdMonedaComision2Source = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Representantes IdRepresentanteSource
		{
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Representantes IdRepresentante2Source
		{
			get { return entityData.IdRepresentante2Source; }
			set { entityData.IdRepresentante2Source = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}

		/// <summary>
		/// TipoComision and TipoComision2 also appear as plain columns in TableColumns. These two
		/// properties hold the related objects, not the column values.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoComision TipoComisionSource
		{
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}

		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoComision TipoComision2Source
		{
			get { return entityData.TipoComision2Source; }
			set { entityData.TipoComision2Source = value; }
		}

		/// <summary>
		/// The child collections carry no XmlIgnore, so XML serialization includes them while the
		/// single-object Source properties are left out. The setter replaces the whole list
		/// reference in entityData rather than merging items.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> LineasOfertasCollection
		{	
			get { return entityData.LineasOfertasCollection; }
			set { entityData.LineasOfertasCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionOferta> FacturacionOfertaCollection
		{	
			get { return entityData.FacturacionOfertaCollection; }
			set { entityData.FacturacionOfertaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos> ContratosCollection
		{	
			get { return entityData.ContratosCollection; }
			set { entityData.ContratosCollection = value; }
		}

		#endregion Source Foreign Key Property

		#region Changed Event Handler
		/// <summary>
		/// Marking the backing field NonSerialized keeps event subscribers out of binary
		/// serialization of the entity.
		/// </summary>
		[field: NonSerialized]
		public event OfertasBase.CancelAddNewEventHandler CancelAddNew;
 		
		/// <summary>
		/// Raises CancelAddNew with EventArgs.Empty unless SuppressEntityEvents is set. If nobody
		/// is subscribed, nothing happens.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents) 
			{
				// Copying to a local means an unsubscribe between the null check and the call
				// cannot leave a null delegate to invoke.
				OfertasBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region System.ComponentModel.IEditableObject Interface Impl --- BeginEdit
		/// <summary>
		/// Starts a staged edit by snapshotting the current data, so that CancelEdit can roll back
		/// to it.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the snapshot always reflects the state at the
			// first call of an edit.
			if (this.inTxn)
				return;

			// A clone is needed because setters write into entityData in place. Keeping the same
			// reference would make the backup change along with the edits.
			this.backupData = this.entityData.Clone() as OfertasEntityData;
			this.inTxn = true;
		}
		#endregion 

		#region System.ComponentModel.IEditableObject Interface Impl --- CancelEdit
		/// <summary>
		/// Rolls back to the BeginEdit snapshot. It does nothing if no edit is in progress.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (!this.inTxn)
				return;

			// Restores the snapshot object as the live data. This method raises no
			// property-changed notifications for the reverted values.
			this.entityData = this.backupData;
			this.backupData = null;
			this.inTxn = false;

			// A row added through a binding list's AddNew is withdrawn from its parent collection
			// on cancel, which undoes the add itself.
			if (this.bindingIsNew)
			{
				if (this.parentCollection != null)
					this.parentCollection.Remove((Obvobex.Altrix.Model.Ofertas)this);
			}
		}
		#endregion 
		
		#region System.ComponentModel.IEditableObject Interface Impl --- EndEdit
		/// <summary>
		/// Commits a staged edit by dropping the snapshot and moving EntityState forward.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// For example, a new bound row that received values becomes Added. An existing
				// Unchanged row that was edited becomes Changed. An Added or Deleted row keeps its
				// state.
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

				// This is cleared even when nothing was dirty. Once EndEdit has run, a later
				// CancelEdit never removes this row from the collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		#region EntityParent Property

		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection 
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<Ofertas> ends up as null. That turns the parent-list
			// removal in CancelEdit and the notification in OnEntityChanged into no-ops.
			set { this.parentCollection = value as TList<Obvobex.Altrix.Model.Ofertas>; }
		}
		#endregion
		
		private void OnEntityChanged()
		{
			// Tells the parent list about a change only when events are not suppressed and no
			// staged edit is open. Changes made between BeginEdit and EndEdit therefore trigger no
			// notification here.
			if( !this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null ) 
			{
				this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.Ofertas);
			}
		}
		#region Validate
		
		/// <summary>
		/// Registers rules that the shared ValidationRules engine checks by property name. The
		/// second argument of each rule is the display name used for that column.
		/// </summary>
		protected override void AddValidationRules()
		{
			#region IdOferta
			// IdOferta must be non-null and at most 15 characters. IdCliente and IdMoneda below
			// follow the same not-null-plus-length pattern, and every other rule here checks
			// length only.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdOferta", "Id Oferta"));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOferta", "Id Oferta", 15));
			#endregion
			
			#region IdCliente
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdCliente", "Id Cliente"));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			#endregion
			
			#region TextoIntroductorioOferta
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TextoIntroductorioOferta", "Texto Introductorio Oferta", 255));
			#endregion
			
			#region TextoCierreOfertas
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TextoCierreOfertas", "Texto Cierre Ofertas", 255));
			#endregion
			
			#region ObservacionesOferta
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesOferta", "Observaciones Oferta", 255));
			#endregion
			
			#region PeriodoValidezOferta
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PeriodoValidezOferta", "Periodo Validez Oferta", 100));
			#endregion
			
			#region IdRepresentante
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
			#endregion
			
			#region IdRepresentante2
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante2", "Id Representante2", 20));
			#endregion
			
			#region IdMoneda
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdMoneda", "Id Moneda"));
			// For example, "EUR" passes, "EURO" fails the three-character limit, and null fails
			// NotNull.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			#endregion
			
			#region Direccion
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			#endregion
			
			#region CodigoPostal
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			#endregion
			
			#region Municipio
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			#endregion
			
			#region Provincia
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			#endregion
			
			#region IdPais
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			#endregion
			
			#region IdFormaPago
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			#endregion
			
			#region FormaPago
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150));
			#endregion
			
			#region TipoPortes
			// TipoPortes, and TipoExpedicion further down, may hold at most one character.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoPortes", "Tipo Portes", 1));
			#endregion
			
			#region IdIncoterm
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3));
			#endregion
			
			#region MunicipioIncoterm
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioIncoterm", "Municipio Incoterm", 75));
			#endregion
			
			#region AtencionDe
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AtencionDe", "Atencion De", 100));
			#endregion
			
			#region ConCopia
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ConCopia", "Con Copia", 100));
			#endregion
			
			#region IdClienteDestino
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClienteDestino", "Id Cliente Destino", 20));
			#endregion
			
			#region TipoExpedicion
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));
			#endregion
			
			#region IdMonedaComision
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));
			#endregion
			
			#region Nombre
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			#endregion
			
			#region IdMonedaComision2
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision2", "Id Moneda Comision2", 3));
			#endregion
			
			#region IdProyecto
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			#endregion
			
			// Runs after all built-in rules are registered, so subscribers can add or extend rules
			// for the entity.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this)); 
		}
		#endregion

		#region Properties

		/// <summary> 
		/// Gets the name of the current table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// This is a fixed table name and does not depend on instance state.
			get { return "Ofertas"; }
		}
		
		/// <summary> 
		/// Gets the column names of the current table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so a caller that changes the returned array
				// affects no other caller.
				return new string[] {
					
					@"EjercicioOferta",
					@"IdOferta",
					@"IdSysOferta",
					@"FechaOferta",
					@"IdCliente",
					@"FechaInicioContrato",
					@"FechaFinContrato",
					@"NumLineas",
					@"TextoIntroductorioOferta",
					@"TextoCierreOfertas",
					@"ObservacionesOferta",
					@"PeriodoValidezOferta",
					@"EstadoOferta",
					@"BaseImponible",
					@"ImporteTotal",
					@"ImporteIVA",
					@"ImporteDtoProntoPago",
					@"TratamientoIVA",
					@"DtoProntoPago",
					@"IdRepresentante",
					@"IdRepresentante2",
					@"IdMoneda",
					@"IdDomicilioOferta",
					@"Direccion",
					@"CodigoPostal",
					@"Municipio",
					@"Provincia",
					@"IdPais",
					@"IdFormaPago",
					@"FormaPago",
					@"NumeroPagos",
					@"DiasPrimerPago",
					@"DiasSiguientesPagos",
					@"DiaPago1",
					@"DiaPago2",
					@"InicioNoPago",
					@"FinNoPago",
					@"TipoPortes",
					@"IdIncoterm",
					@"MunicipioIncoterm",
					@"VencimientoNatural",
					@"AtencionDe",
					@"ConCopia",
					@"TipoComision",
					@"FactorComision",
					@"ImporteComision",
					@"OfertaPara",
					@"FactorCambioDivisas",
					@"IdContacto",
					@"ContarPago",
					@"EntregaUnica",
					@"IdClienteDestino",
					@"GastosTransporte",
					@"GastosFletes",
					@"GastosSeguros",
					@"PorcentajeGastosSeguros",
					@"TipoExpedicion",
					@"IdMonedaComision",
					@"Nombre",
					@"FechaConfirmacionContrato",
					@"PorcentajeEsperanza",
					@"TipoComision2",
					@"FactorComision2",
					@"ImporteComision2",
					@"IdMonedaComision2",
					@"PorcentajePropiedad",
					@"PorcentajePropiedad2",
					@"IdProyecto",
					@"IdTarifa",
					@"GastosVarios",
					@"ValidarCentroProductivo",
					@"IdSysCentroProductivo",
				};
			}
		}
		#endregion

		#region IOfertas Members

		/// <summary>
		/// Every column setter in this region uses the same steps: skip equal values, raise
		/// changing with the old value, assign, promote the state, raise changed with the new
		/// value, then raise the property-changed event by name.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> ImporteComision2
		{
			get { return entityData.ImporteComision2; }
			set
			{		
				// Nullable decimal equality compares values and ignores scale. Writing 1.00m over
				// a stored 1.0m is therefore a no-op, while null versus 0 counts as a change.
				if(entityData.ImporteComision2 == value)
					return;
				
				// The changing notification receives the value before assignment, and the changed
				// notification below receives the value after it.
				OnColumnChanging(OfertasColumn.ImporteComision2, entityData.ImporteComision2);
				entityData.ImporteComision2 = value;
				// Only Unchanged is promoted. An Added row stays Added, so it is still inserted
				// rather than updated.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.ImporteComision2, entityData.ImporteComision2);
				OnPropertyChanged("ImporteComision2");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMonedaComision2
		{
			get { return entityData.IdMonedaComision2; }
			set
			{		
				// String equality compares contents, so re-assigning an equal string raises
				// nothing. Null and an empty string count as different values.
				if(entityData.IdMonedaComision2 == value)
					return;
				
				OnColumnChanging(OfertasColumn.IdMonedaComision2, entityData.IdMonedaComision2);
				entityData.IdMonedaComision2 = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdMonedaComision2, entityData.IdMonedaComision2);
				OnPropertyChanged("IdMonedaComision2");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> PorcentajePropiedad
		{
			get { return entityData.PorcentajePropiedad; }
			set
			{		
				if(entityData.PorcentajePropiedad == value)
					return;
				
				OnColumnChanging(OfertasColumn.PorcentajePropiedad, entityData.PorcentajePropiedad);
				entityData.PorcentajePropiedad = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.PorcentajePropiedad, entityData.PorcentajePropiedad);
				OnPropertyChanged("PorcentajePropiedad");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> PorcentajePropiedad2
		{
			get { return entityData.PorcentajePropiedad2; }
			set
			{		
				if(entityData.PorcentajePropiedad2 == value)
					return;
				
				OnColumnChanging(OfertasColumn.PorcentajePropiedad2, entityData.PorcentajePropiedad2);
				entityData.PorcentajePropiedad2 = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.PorcentajePropiedad2, entityData.PorcentajePropiedad2);
				OnPropertyChanged("PorcentajePropiedad2");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto; }
			set
			{		
				if(entityData.IdProyecto == value)
					return;
				
				OnColumnChanging(OfertasColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{		
				// A nullable Int64 comparison: assigning null over a stored id, or an id over
				// null, counts as a change.
				if(entityData.IdTarifa == value)
					return;
				
				OnColumnChanging(OfertasColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal GastosVarios
		{
			get { return entityData.GastosVarios; }
			set
			{		
				// GastosVarios is a plain decimal, never null. Its default value is 0 until
				// something is assigned.
				if(entityData.GastosVarios == value)
					return;
				
				OnColumnChanging(OfertasColumn.GastosVarios, entityData.GastosVarios);
				entityData.GastosVarios = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.GastosVarios, entityData.GastosVarios);
				OnPropertyChanged("GastosVarios");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Boolean> ValidarCentroProductivo
		{
			get { return entityData.ValidarCentroProductivo; }
			set
			{		
				// This property has three states, null, true and false, and moving between any two
				// of them counts as a change.
				if(entityData.ValidarCentroProductivo == value)
					return;
				
				OnColumnChanging(OfertasColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				entityData.ValidarCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				OnPropertyChanged("ValidarCentroProductivo");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo; }
			set
			{		
				// This setter writes only the id column. It does not itself assign
				// IdSysCentroProductivoSource at the top of the class.
				if(entityData.IdSysCentroProductivo == value)
					return;
				
				OnColumnChanging(OfertasColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}

		#endregion
	}
}
