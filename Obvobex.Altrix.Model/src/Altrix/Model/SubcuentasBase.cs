namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Serialization;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	#endregion
	
	/// <summary>
	///		This class represents the object layer for the Subcuentas table.
	/// </summary> 
	[Serializable]
	[DataObject()]
	[CLSCompliant(true)]
	public abstract partial class SubcuentasBase : EntityBase, Obvobex.Altrix.Model.ISubcuentas, System.ICloneable, ICloneableEx, System.IComparable, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged, IEntityId<SubcuentasKey>
	{	
		#region Variable Declarations
		private SubcuentasEntityData entityData;
		
		/// <summary>
		/// Holds the original data, if any.
		/// </summary>
		private SubcuentasEntityData _originalData;
		
		/// <summary>
		/// Work copy, for BeginEdit, CancelEdit, and EndEdit.
		/// </summary>
		private SubcuentasEntityData backupData;
		
		/// <summary>
		/// Key used for the IPropertyChange interface.
		/// </summary>		
		private string entityTrackingKey;
		
		/// <summary>
		/// Parent collection pointer, if any.
		/// </summary>
		[NonSerialized]		
		private TList<Subcuentas> parentCollection;
		
		private SubcuentasKey _entityId;
		#endregion

		#region Events
		/// <summary> 
		/// Event that can be subscribed to, in order to allow working with the entity model.
		/// When properties/columns are added, this event must also be updated, to include the new properties/columns.
		/// </summary>		
		[field: NonSerialized]
		public event SubcuentasEventHandler ColumnChanging;
		
		/// <summary> 
		/// Event that can be subscribed to, in order to allow working with the entity model.
		/// When properties/columns are added, this event must also be updated, to include the new properties/columns.
		/// </summary>		
		[field: NonSerialized]
		public event SubcuentasEventHandler ColumnChanged;
		#endregion
		
		
		#region Private Or Internal Members

		/// <summary>
		/// A boolean that indicates that an entity is tracked under a transaction.
		/// </summary>
		private bool inTxn = false;


		/// <summary>
		/// Ctors
		/// </summary>		
		public SubcuentasBase()
		{
			entityData = new SubcuentasEntityData();
			backupData = null;
		}
		
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubcuentasBase"/> class.
		/// </summary>
		/// <param name="_cod"></param>
		/// <param name="_titulo"></param>
		/// <param name="_nif"></param>
		/// <param name="_domicilio"></param>
		/// <param name="_poblacion"></param>
		/// <param name="_provincia"></param>
		/// <param name="_codPostal"></param>
		/// <param name="_divisa"></param>
		/// <param name="_coddivisa"></param>
		/// <param name="_documento"></param>
		/// <param name="_ajustame"></param>
		/// <param name="_tipoIVA"></param>
		/// <param name="_proye"></param>
		/// <param name="_subEquiv"></param>
		public SubcuentasBase(System.String _cod, System.String _titulo, System.String _nif, System.String _domicilio, System.String _poblacion, System.String _provincia, System.String _codPostal, System.Boolean _divisa, System.String _coddivisa, System.Boolean _documento, System.Boolean _ajustame, System.String _tipoIVA, System.String _proye, System.String _subEquiv)
		{
			entityData = new SubcuentasEntityData();
			backupData = null;

			// These assignments run through the setters, so each one raises column events. State
			// stays Added because only Unchanged moves to Changed.
			this.Cod = _cod;
			this.Titulo = _titulo;
			this.Nif = _nif;
			this.Domicilio = _domicilio;
			this.Poblacion = _poblacion;
			this.Provincia = _provincia;
			this.CodPostal = _codPostal;
			this.Divisa = _divisa;
			this.Coddivisa = _coddivisa;
			this.Documento = _documento;
			this.Ajustame = _ajustame;
			this.TipoIVA = _tipoIVA;
			this.Proye = _proye;
			this.SubEquiv = _subEquiv;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="Subcuentas"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Subcuentas"/> instance.</returns>
		public static Subcuentas CreateSubcuentas(System.String _cod, System.String _titulo, System.String _nif, System.String _domicilio, System.String _poblacion, System.String _provincia, System.String _codPostal, System.Boolean _divisa, System.String _coddivisa, System.Boolean _documento, System.Boolean _ajustame, System.String _tipoIVA, System.String _proye, System.String _subEquiv)
		{
			// The factory sets only the business fields. PkId stays 0 and the state stays Added,
			// so the result is a new row.
			Subcuentas newInstance = new Subcuentas();
			newInstance.Cod = _cod;
			newInstance.Titulo = _titulo;
			newInstance.Nif = _nif;
			newInstance.Domicilio = _domicilio;
            newInstance.Poblacion = _poblacion;
			newInstance.Provincia = _provincia;
			newInstance.CodPostal = _codPostal;
			newInstance.Divisa = _divisa;
			newInstance.Coddivisa = _coddivisa;
			newInstance.Documento = _documento;
			newInstance.Ajustame = _ajustame;
			newInstance.TipoIVA = _tipoIVA;
			newInstance.Proye = _proye;
			newInstance.SubEquiv = _subEquiv;
			return newInstance;
		}
		#endregion
				
		#region Properties	

		[DataObjectField(true, true, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual System.Int64 PkId
		{
			get
			{
				return entityData.PkId; 
			}
			
			set
			{	
				// The assignment is skipped when the value is unchanged, so EntityState, events
				// and the key stay as they are.
				if (entityData.PkId == value)
					return;

				// ColumnChanging receives the old value, while ColumnChanged below receives the
				// new one.
				OnColumnChanging(SubcuentasColumn.PkId, entityData.PkId);
				
				entityData.PkId = value;
				// The key object is kept in step with the stored id. Reading EntityId creates the
				// key on first use.
				EntityId.PkId = value;
				
				// Only Unchanged moves to Changed. Added and Deleted stay as they are, so a new
				// row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.PkId, entityData.PkId);
				OnPropertyChanged("PkId");
			}
		}
		
		[DataObjectField(false, false, false, 12)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Cod
		{
			get
			{
				return entityData.Cod; 
			}
			
			set
			{	
				if (entityData.Cod == value)
					return;

				OnColumnChanging(SubcuentasColumn.Cod, entityData.Cod);
				
				entityData.Cod = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Cod, entityData.Cod);
				OnPropertyChanged("Cod");
			}
		}
		
		[DataObjectField(false, false, false, 40)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Titulo
		{
			get
			{
				return entityData.Titulo; 
			}
			
			set
			{	
				if (entityData.Titulo == value)
					return;

				OnColumnChanging(SubcuentasColumn.Titulo, entityData.Titulo);
				
				entityData.Titulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Titulo, entityData.Titulo);
				OnPropertyChanged("Titulo");
			}
		}
		
		[DataObjectField(false, false, false, 15)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nif
		{
			get
			{
				return entityData.Nif; 
			}
			
			set
			{	
				if (entityData.Nif == value)
					return;

				OnColumnChanging(SubcuentasColumn.Nif, entityData.Nif);
				
				entityData.Nif = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Nif, entityData.Nif);
				OnPropertyChanged("Nif");
			}
		}
		
		[DataObjectField(false, false, false, 35)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Domicilio
		{
			get
			{
				return entityData.Domicilio; 
			}
			
			set
			{	
				if (entityData.Domicilio == value)
					return;

				OnColumnChanging(SubcuentasColumn.Domicilio, entityData.Domicilio);
				
				entityData.Domicilio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Domicilio, entityData.Domicilio);
				OnPropertyChanged("Domicilio");
			}
		}
		
		[DataObjectField(false, false, false, 25)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Poblacion
		{
			get
			{
				return entityData.Poblacion; 
			}
			
			set
			{	
				if (entityData.Poblacion == value)
					return;

				OnColumnChanging(SubcuentasColumn.Poblacion, entityData.Poblacion);
				
				entityData.Poblacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Poblacion, entityData.Poblacion);
				OnPropertyChanged("Poblacion");
			}
		}
		
		[DataObjectField(false, false, false, 20)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Provincia
		{
			get
			{
				return entityData.Provincia; 
			}
			
			set
			{	
				if (entityData.Provincia == value)
					return;

				OnColumnChanging(SubcuentasColumn.Provincia, entityData.Provincia);
				
				entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		[DataObjectField(false, false, false, 5)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CodPostal
		{
			get
			{
				return entityData.CodPostal; 
			}
			
			set
			{	
				if (entityData.CodPostal == value)
					return;

				OnColumnChanging(SubcuentasColumn.CodPostal, entityData.CodPostal);
				
				entityData.CodPostal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.CodPostal, entityData.CodPostal);
				OnPropertyChanged("CodPostal");
			}
		}
		
		[DataObjectField(false, false, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Divisa
		{
			get
			{
				return entityData.Divisa; 
			}
			
			set
			{	
				if (entityData.Divisa == value)
					return;

				OnColumnChanging(SubcuentasColumn.Divisa, entityData.Divisa);
				
				entityData.Divisa = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Divisa, entityData.Divisa);
				OnPropertyChanged("Divisa");
			}
		}
		
		[DataObjectField(false, false, false, 5)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Coddivisa
		{
			get
			{
				return entityData.Coddivisa; 
			}
			
			set
			{	
				if (entityData.Coddivisa == value)
					return;

				OnColumnChanging(SubcuentasColumn.Coddivisa, entityData.Coddivisa);
				
				entityData.Coddivisa = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Coddivisa, entityData.Coddivisa);
				OnPropertyChanged("Coddivisa");
			}
		}
		
		[DataObjectField(false, false, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Documento
		{
			get
			{
				return entityData.Documento; 
			}
			
			set
			{	
				if (entityData.Documento == value)
					return;

				OnColumnChanging(SubcuentasColumn.Documento, entityData.Documento);
				
				entityData.Documento = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Documento, entityData.Documento);
				OnPropertyChanged("Documento");
			}
		}
		
		[DataObjectField(false, false, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Ajustame
		{
			get
			{
				return entityData.Ajustame; 
			}
			
			set
			{	
				if (entityData.Ajustame == value)
					return;

				OnColumnChanging(SubcuentasColumn.Ajustame, entityData.Ajustame);
				
				entityData.Ajustame = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Ajustame, entityData.Ajustame);
				OnPropertyChanged("Ajustame");
			}
		}
		
		[DataObjectField(false, false, false, 1)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TipoIVA
		{
			get
			{
				return entityData.TipoIVA; 
			}
			
			set
			{	
				if (entityData.TipoIVA == value)
					return;

				OnColumnChanging(SubcuentasColumn.TipoIVA, entityData.TipoIVA);
				
				entityData.TipoIVA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.TipoIVA, entityData.TipoIVA);
				OnPropertyChanged("TipoIVA");
			}
		}
		
		[DataObjectField(false, false, false, 9)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Proye
		{
			get
			{
				return entityData.Proye; 
			}
			
			set
			{	
				if (entityData.Proye == value)
					return;

				OnColumnChanging(SubcuentasColumn.Proye, entityData.Proye);
				
				entityData.Proye = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.Proye, entityData.Proye);
				OnPropertyChanged("Proye");
			}
		}
		
		[DataObjectField(false, false, false, 12)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String SubEquiv
		{
			get
			{
				return entityData.SubEquiv; 
			}
			
			set
			{	
				if (entityData.SubEquiv == value)
					return;

				OnColumnChanging(SubcuentasColumn.SubEquiv, entityData.SubEquiv);
				
				entityData.SubEquiv = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SubcuentasColumn.SubEquiv, entityData.SubEquiv);
				OnPropertyChanged("SubEquiv");
			}
		}
		
		#endregion
		
		#region Validation
		
		#region AfterAddValidationRules
		/// <summary>
		///  Static Event AfterAddValidationRules which is called when validation rules are being added to this instance of the type.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		/// <summary>
		/// Add validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each string column gets a non-null rule and a maximum length that matches its
			// DataObjectField length. For example, Cod allows at most 12 characters. Divisa,
			// Documento and Ajustame are bool and have no rule.
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Cod", "Cod"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Cod", "Cod", 12));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Titulo", "Titulo"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Titulo", "Titulo", 40));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Nif", "Nif"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Nif", "Nif", 15));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Domicilio", "Domicilio"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Domicilio", "Domicilio", 35));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Poblacion", "Poblacion"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Poblacion", "Poblacion", 25));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Provincia", "Provincia"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 20));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("CodPostal", "Cod Postal"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("CodPostal", "Cod Postal", 5));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Coddivisa", "Coddivisa"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Coddivisa", "Coddivisa", 5));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("TipoIVA", "Tipo IVA"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TipoIVA", "Tipo IVA", 1));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Proye", "Proye"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Proye", "Proye", 9));
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("SubEquiv", "Sub Equiv"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("SubEquiv", "Sub Equiv", 12));
			
			// Subscribers can add more rules after the built-in ones. The event is static, so one
			// handler applies to every Subcuentas instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		
		#region Source Table Info
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Subcuentas"; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				// The column order here matches the SubcuentasColumn members and the ToString
				// placeholders {0} to {14}.
				return new string[]{ "PkId", "Cod", "Titulo", "Nif", "Domicilio", "Poblacion", "Provincia", "CodPostal", "Divisa", "Coddivisa", "Documento", "Ajustame", "TipoIVA", "Proye", "SubEquiv"};
			}
		}
		#endregion
		
		#region Delegates and Events
		/// <summary>
		/// Delegate CancelAddNewEventHandler.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The EventArgs instance containing the event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when the editing of a new row of data is canceled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}

		#endregion
		
		#region IEditableObject Members
		
		/// <summary>
		/// Begins the edit.
		/// </summary>
		void IEditableObject.BeginEdit() {
		    // Only the first BeginEdit in an edit takes a snapshot. Binding lists may call
		    // BeginEdit several times for the same row, and a later snapshot would overwrite the
		    // true starting values.
		    if(!inTxn) {
		        backupData = entityData.Clone() as SubcuentasEntityData;
		        inTxn = true;
		    } 
        }
        
		/// <summary>
		/// Cancels the edit.
		/// </summary>
		void IEditableObject.CancelEdit() {
			if(inTxn) {
				// Restores the snapshot taken by BeginEdit, so every field change since then is
				// undone, including EntityState, which lives inside entityData. The backup becomes
				// the live data object rather than a copy, so backupData is cleared to keep the
				// two from sharing an instance.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added by a binding list and then cancelled is taken back out of its parent
				// list, so an empty new row does not stay behind. Without a parent list the entity
				// is only reverted.
				if(this.bindingIsNew) {
					if (parentCollection != null)
						parentCollection.Remove((Subcuentas) this);
				}
			}
		}

		/// <summary>
		/// Ends the edit.
		/// </summary>
		void IEditableObject.EndEdit() {
			if(inTxn) {
				backupData = null;
				if(this.IsDirty) {
					// A row first created through binding becomes Added on commit rather than
					// Changed, so it is inserted and not updated. Both paths clear bindingIsNew,
					// so a second EndEdit does not repeat this step.
					if(this.bindingIsNew) {
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					} else {
                        if (EntityState == EntityState.Unchanged)
                            EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Properties
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A list of any other type is stored as null, and the entity then counts as having no
			// parent.
			set { this.parentCollection = value as TList<Subcuentas>; }
		}
		#endregion	

			
		#region OnEntityChanged
		
		/// <summary>
		/// Occurs when something changes in the entity, allowing it to report it's parent list that it has changed, if any.
		/// </summary>
        private void OnEntityChanged()
        {
			// Parent list notification is held back during an edit and while events are
			// suppressed, so a data-bound list does not refresh on every keystroke. Changes made
			// between BeginEdit and EndEdit are not reported to the list as they happen.
			if ( !SuppressEntityEvents && !inTxn )
			{	
				if (ParentCollection != null && ParentCollection is TList<Subcuentas>)
			    {
                    TList<Subcuentas> list = ParentCollection as TList<Subcuentas>;
                    list.EntityChanged(this as Subcuentas);
				}
			}
		}
		
		#endregion
		
		#region Copy Methods
		
		
		/// <summary>
		/// Creates a new <see cref="Subcuentas"/> instance and copies the values from the current instance.
		/// </summary>
		/// <returns>A new <see cref="Subcuentas"/> instance with copied values from the current instance.</returns>
		protected virtual Subcuentas Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Subcuentas copy = new Subcuentas();
			// The source is registered before its fields are copied, so a graph that points back
			// to this entity reuses this copy and does not recurse. Passing the same source twice
			// with one dictionary throws, because Hashtable.Add rejects a duplicate key.
			existingCopies.Add(this, copy);
			// Events are suppressed so that filling the copy raises no column events and sends no
			// parent notifications. EntityState is copied last because every setter call above may
			// move the state from Unchanged to Changed.
			copy.SuppressEntityEvents = true;
			copy.PkId = this.PkId;
			copy.Cod = this.Cod;
			copy.Titulo = this.Titulo;
			copy.Nif = this.Nif;
			copy.Domicilio = this.Domicilio;
			copy.Poblacion = this.Poblacion;
			copy.Provincia = this.Provincia;
			copy.CodPostal = this.CodPostal;
			copy.Divisa = this.Divisa;
			copy.Coddivisa = this.Coddivisa;
			copy.Documento = this.Documento;
			copy.Ajustame = this.Ajustame;
			copy.TipoIVA = this.TipoIVA;
			copy.Proye = this.Proye;
			copy.SubEquiv = this.SubEquiv;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="Subcuentas"/> instance and copies the values from the current instance.
		/// </summary>
		/// <returns>A new <see cref="Subcuentas"/> instance with copied values from the current instance.</returns>
		public virtual Subcuentas Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>System.Object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>System.Object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Standard Copy Method to provide ICloneable support for all subclasses
		/// </summary>
		/// <param name="x">An <see cref="System.Object" /> to MakeCopyOf.</param>
		/// <returns>An <see cref="System.Object" />.</returns>
		public static object MakeCopyOf(object x)
		{
		    if (x == null)
		        return null;
		        
			// Null gives null. An object that cannot be cloned throws NotSupportedException rather
			// than being returned shared.
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Standard Copy Method to provide IClonableEx support for all subclasses
		/// </summary>
		/// <param name="x">An <see cref="System.Object" /> to MakeCopyOf.</param>
		/// <param name="existingCopies">An <see cref="IDictionary" /> of existing copies. This is a way to pass along knowledge of which references have already been cloned.</param>
		/// <returns>An <see cref="System.Object" />.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		    if (x == null)
		        return null;
		    
			// ICloneableEx is tried before ICloneable, so objects that support it share the
			// existing-copies dictionary.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion

		/// <summary>
		/// Returns a deeply copied list. If the references already exist, they don't get duplicated.
		/// </summary>
		/// <returns>A deeply copied <see cref="Subcuentas" />.</returns>
		public virtual Subcuentas DeepCopy()
		{
			#region Recursive Deep Copy

			return EntityHelper.Clone<Subcuentas>(this as Subcuentas);
			
			#endregion
		}
		#endregion

		#region Changed Transaction Methods
		/// <summary>
		/// Cancels any changes made to the data.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;

			//Cancel any Pending Edits
			obj.CancelEdit();

			// Any pending edit is cancelled first, so the restore below is not overwritten by a
			// later CancelEdit. Values come from a clone of _originalData, so later edits cannot
			// change the saved originals. With no originals, all fields reset to their defaults
			// (empty strings, false, Added).
			entityData = null;
			// if we have a backup copy, reset to those values
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as SubcuentasEntityData;
			}
			else
			{
				entityData = new SubcuentasEntityData();
			}
		}
		#endregion
		
		
		#region AcceptChanges
		/// <summary>
		/// Resets Dirty Properties by setting Original Values to Current Values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// reset the backup copy of the data
			_originalData = null;
			
			// save a copy of the modified data
			_originalData = entityData.Clone() as SubcuentasEntityData;
		}
		#endregion
	
		#region IsPropertyChanged methods
		/// <summary>
		/// Gets a value indicating whether the property has changed.
		/// </summary>
		/// <param name="column">The SubcuentasColumn enumeration's member you want to check.</param>
        /// <returns><c>true</c> if the property has changed; otherwise, <c>false</c>.</returns>
		public bool IsPropertyChanged(SubcuentasColumn column)
		{
			// _originalData is set only by AcceptChanges. Before the first AcceptChanges it is
			// null, and the entity counts as changed. Unknown columns return false.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case SubcuentasColumn.PkId:
					return (this.entityData.PkId != this._originalData.PkId);
				case SubcuentasColumn.Cod:
					return (this.entityData.Cod != this._originalData.Cod);
				case SubcuentasColumn.Titulo:
					return (this.entityData.Titulo != this._originalData.Titulo);
				case SubcuentasColumn.Nif:
					return (this.entityData.Nif != this._originalData.Nif);
				case SubcuentasColumn.Domicilio:
					return (this.entityData.Domicilio != this._originalData.Domicilio);
				case SubcuentasColumn.Poblacion:
					return (this.entityData.Poblacion != this._originalData.Poblacion);
				case SubcuentasColumn.Provincia:
					return (this.entityData.Provincia != this._originalData.Provincia);
				case SubcuentasColumn.CodPostal:
					return (this.entityData.CodPostal != this._originalData.CodPostal);
				case SubcuentasColumn.Divisa:
					return (this.entityData.Divisa != this._originalData.Divisa);
				case SubcuentasColumn.Coddivisa:
					return (this.entityData.Coddivisa != this._originalData.Coddivisa);
				case SubcuentasColumn.Documento:
					return (this.entityData.Documento != this._originalData.Documento);
				case SubcuentasColumn.Ajustame:
					return (this.entityData.Ajustame != this._originalData.Ajustame);
				case SubcuentasColumn.TipoIVA:
					return (this.entityData.TipoIVA != this._originalData.TipoIVA);
				case SubcuentasColumn.Proye:
					return (this.entityData.Proye != this._originalData.Proye);
				case SubcuentasColumn.SubEquiv:
					return (this.entityData.SubEquiv != this._originalData.SubEquiv);
			
				default:
					return false;
			}			
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance has changed data.
		/// </summary>
		/// <returns><c>true</c> if this instance has data changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed. The || short-circuits, so comparisons stop at the first field that
			// differs.
			bool _dataHasChanged = false;
			if (this._originalData == null)
				return true;
			_dataHasChanged = _dataHasChanged || (this.entityData.PkId != this._originalData.PkId);
			_dataHasChanged = _dataHasChanged || (this.entityData.Cod != this._originalData.Cod);
			_dataHasChanged = _dataHasChanged || (this.entityData.Titulo != this._originalData.Titulo);
			_dataHasChanged = _dataHasChanged || (this.entityData.Nif != this._originalData.Nif);
			_dataHasChanged = _dataHasChanged || (this.entityData.Domicilio != this._originalData.Domicilio);
			_dataHasChanged = _dataHasChanged || (this.entityData.Poblacion != this._originalData.Poblacion);
			_dataHasChanged = _dataHasChanged || (this.entityData.Provincia != this._originalData.Provincia);
			_dataHasChanged = _dataHasChanged || (this.entityData.CodPostal != this._originalData.CodPostal);
			_dataHasChanged = _dataHasChanged || (this.entityData.Divisa != this._originalData.Divisa);
			_dataHasChanged = _dataHasChanged || (this.entityData.Coddivisa != this._originalData.Coddivisa);
			_dataHasChanged = _dataHasChanged || (this.entityData.Documento != this._originalData.Documento);
			_dataHasChanged = _dataHasChanged || (this.entityData.Ajustame != this._originalData.Ajustame);
			_dataHasChanged = _dataHasChanged || (this.entityData.TipoIVA != this._originalData.TipoIVA);
			_dataHasChanged = _dataHasChanged || (this.entityData.Proye != this._originalData.Proye);
			_dataHasChanged = _dataHasChanged || (this.entityData.SubEquiv != this._originalData.SubEquiv);
			
			return _dataHasChanged;
		}
		#endregion

		#region GetOriginalEntity
		/// <summary>
		/// Gets an entity built from the original values, or a clone of this instance if there are none.
		/// </summary>
		/// <returns>A <see cref="Subcuentas"/> instance.</returns>
		public Subcuentas GetOriginalEntity()
		{
			// Originals are rebuilt through the factory, so PkId and EntityState are not carried
			// over. The result has PkId 0 and state Added. With no originals the current values
			// are cloned instead, PkId and state included.
			if (this._originalData != null)
				return CreateSubcuentas(this._originalData.Cod, this._originalData.Titulo, this._originalData.Nif, this._originalData.Domicilio, this._originalData.Poblacion, this._originalData.Provincia, this._originalData.CodPostal, this._originalData.Divisa, this._originalData.Coddivisa, this._originalData.Documento, this._originalData.Ajustame, this._originalData.TipoIVA, this._originalData.Proye, this._originalData.SubEquiv);
			return (Subcuentas)this.Clone();
		}
		#endregion
		
		#region IComparable Members and Static Compare methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected before the type test. Any SubcuentasBase subtype is compared by
			// value alone, so two different instances with equal fields count as equal.
			return (Object1 != null && Object1 != DBNull.Value && Object1 is SubcuentasBase) ? ValueEquals(this, Object1 as SubcuentasBase) : false;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
		public override int GetHashCode()
		{
			unchecked
			{
				// Every string field is hashed directly, and a null string field adds zero. The
				// hash is taken from mutable fields, so changing any of them while the entity is
				// in a hash-based set or a dictionary key leaves it unfindable.
				return this.PkId.GetHashCode() ^ (this.Cod == null ? 0 : this.Cod.GetHashCode()) ^ (this.Titulo == null ? 0 : this.Titulo.GetHashCode()) ^ (this.Nif == null ? 0 : this.Nif.GetHashCode()) ^ (this.Domicilio == null ? 0 : this.Domicilio.GetHashCode()) ^ (this.Poblacion == null ? 0 : this.Poblacion.GetHashCode()) ^ (this.Provincia == null ? 0 : this.Provincia.GetHashCode()) ^ (this.CodPostal == null ? 0 : this.CodPostal.GetHashCode()) ^ this.Divisa.GetHashCode() ^ (this.Coddivisa == null ? 0 : this.Coddivisa.GetHashCode()) ^ this.Documento.GetHashCode() ^ this.Ajustame.GetHashCode() ^ (this.TipoIVA == null ? 0 : this.TipoIVA.GetHashCode()) ^ (this.Proye == null ? 0 : this.Proye.GetHashCode()) ^ (this.SubEquiv == null ? 0 : this.SubEquiv.GetHashCode());
			}
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="SubcuentasBase"/> has the same values as this instance.
		/// </summary>
		/// <param name="toObject">The object to compare.</param>
		/// <returns><c>true</c> if the values are equal; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(SubcuentasBase toObject)
		{
			if (toObject == null) return false;

			return SubcuentasBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two instances have the same values.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns></returns>
		public static bool ValueEquals(SubcuentasBase Object1, SubcuentasBase Object2)
		{
			// Two nulls are equal, and exactly one null is not equal. After this point both are
			// non-null. Every field is checked even after the first mismatch.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || Object2 == null)
				return false;
			
			bool _equals = true;

			if (Object1.PkId != Object2.PkId) _equals = false;
			if (Object1.Cod != Object2.Cod) _equals = false;
			if (Object1.Titulo != Object2.Titulo) _equals = false;
			if (Object1.Nif != Object2.Nif) _equals = false;
			if (Object1.Domicilio != Object2.Domicilio) _equals = false;
			if (Object1.Poblacion != Object2.Poblacion) _equals = false;
			if (Object1.Provincia != Object2.Provincia) _equals = false;
			if (Object1.CodPostal != Object2.CodPostal) _equals = false;
			if (Object1.Divisa != Object2.Divisa) _equals = false;
			if (Object1.Coddivisa != Object2.Coddivisa) _equals = false;
			if (Object1.Documento != Object2.Documento) _equals = false;
			if (Object1.Ajustame != Object2.Ajustame) _equals = false;
			if (Object1.TipoIVA != Object2.TipoIVA) _equals = false;
			if (Object1.Proye != Object2.Proye) _equals = false;
			if (Object1.SubEquiv != Object2.SubEquiv) _equals = false;

			return _equals;
		}

		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[XmlIgnore]
        [SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		ISite _site = null;

		/// <summary>
		///  Event Disposed which is called after the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="SubcuentasBase"/> is reclaimed by garbage collection [sic].
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already detached from its list.
			this.parentCollection = null;
			Dispose(true);			
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion		
		
		#region Entity IEntityId<SubcuentasKey> Members

		#region EntityId
		/// <summary>
		/// Gets or sets the EntityId, a <see cref="SubcuentasKey"/> instance that can serve as the primary key.
		/// </summary>
		[XmlIgnore()]
		public virtual SubcuentasKey EntityId
		{
			get
			{
			    // The key is created lazily and bound to this entity. A key assigned through the
			    // setter is also pointed back to this entity.
			    if (_entityId == null)
			    {
					_entityId = new SubcuentasKey(this);
				}
			    return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		#endregion
		
		#region Entity EntityState Members
		///<summary>
		/// Current EntityState of this instance.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
		#endregion
		
		#region IPropertyChanged Members
		///<summary>
		/// Current EntityTrackingKey of this instance - which uniquely identifies the instance and it's EntityState inside the internal tracking collection.
		///</summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built on first read from the PkId at that moment and then cached. For
				// example, PkId 42 gives "Subcuentas|42". A later PkId change does not update it,
				// and assigning null leaves the cached key in place.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Subcuentas").Append("|").Append( this.PkId.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Returns a <see cref="string"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="string"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Invariant culture keeps the output the same on every machine. {15} is the newline
			// and {16} is the runtime type.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture
				, "{16}{15}- PkId: {0}{15}- Cod: {1}{15}- Titulo: {2}{15}- Nif: {3}{15}- Domicilio: {4}{15}- Poblacion: {5}{15}- Provincia: {6}{15}- CodPostal: {7}{15}- Divisa: {8}{15}- Coddivisa: {9}{15}- Documento: {10}{15}- Ajustame: {11}{15}- TipoIVA: {12}{15}- Proye: {13}{15}- SubEquiv: {14}{15}"
				, this.PkId
				, this.Cod
				, this.Titulo
				, this.Nif
				, this.Domicilio
				, this.Poblacion
				, this.Provincia
				, this.CodPostal
				, this.Divisa
				, this.Coddivisa
				, this.Documento
				, this.Ajustame
				, this.TipoIVA
				, this.Proye
				, this.SubEquiv
				, System.Environment.NewLine
				, this.GetType());
		}
		
		#region Raise Property Changed Events

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(SubcuentasColumn column)
		{
			OnColumnChanging(column, null);
		}	
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(SubcuentasColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event with the specified value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(SubcuentasColumn column, object value)
		{
			// If the entity is tracked and not new, and the manager is not set to track changed
			// entities, tracking stops as soon as any column begins to change. This step runs even
			// when SuppressEntityEvents is set, so Copy on a tracked source still affects the
			// copy's own tracking state.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if (!SuppressEntityEvents)
			{	
				SubcuentasEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new SubcuentasEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event with the specified value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(SubcuentasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SubcuentasEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new SubcuentasEventArgs(column, value));
				}	
				// The parent list is told about the change only after ColumnChanged handlers have
				// run, and only when events are not suppressed.
				this.OnEntityChanged(); 
			}
		}
		
		#endregion
		
		/// <summary>
		/// Gets or sets the OriginalData, which represents the values in the row before any changes where made.	 Affects CancelChanges().
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public SubcuentasEntityData OriginalData
		{
		
			get{ return this._originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal and not exposed in public interfaces.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false; }
		}
		#region SubcuentasEntityData class

		/// <summary>
		/// Used to represent the entity .
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SubcuentasEntityData: ICloneable, ICloneableEx
		{	
			#region Data Properties
			
			public System.Int64 PkId;

			
			#region ICloneable Members

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				SubcuentasEntityData _tmp = new SubcuentasEntityData();
				_tmp.PkId = this.PkId;
				_tmp.Cod = this.Cod;
				_tmp.Titulo = this.Titulo;
				_tmp.Nif = this.Nif;
				_tmp.Domicilio = this.Domicilio;
				_tmp.Poblacion = this.Poblacion;
				_tmp.Provincia = this.Provincia;
				_tmp.CodPostal = this.CodPostal;
				_tmp.Divisa = this.Divisa;
				_tmp.Coddivisa = this.Coddivisa;
				_tmp.Documento = this.Documento;
				_tmp.Ajustame = this.Ajustame;
				_tmp.TipoIVA = this.TipoIVA;
				_tmp.Proye = this.Proye;
				_tmp.SubEquiv = this.SubEquiv;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns><see cref="System.Object" />, A copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is accepted but never read or filled. This data holds no
				// references to other entities, so both Clone overloads produce the same result.
				if (existingCopies == null)
					existingCopies = new Hashtable();
			
				SubcuentasEntityData _tmp = new SubcuentasEntityData();
				_tmp.PkId = this.PkId;
				_tmp.Cod = this.Cod;
				_tmp.Titulo = this.Titulo;
				_tmp.Nif = this.Nif;
				_tmp.Domicilio = this.Domicilio;
				_tmp.Poblacion = this.Poblacion;
				_tmp.Provincia = this.Provincia;
				_tmp.CodPostal = this.CodPostal;
				_tmp.Divisa = this.Divisa;
				_tmp.Coddivisa = this.Coddivisa;
				_tmp.Documento = this.Documento;
				_tmp.Ajustame = this.Ajustame;
				_tmp.TipoIVA = this.TipoIVA;
				_tmp.Proye = this.Proye;
				_tmp.SubEquiv = this.SubEquiv;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
	
			#endregion
	
			/// <summary>
			/// Current EntityState of this instance. Default is <see cref="Model.EntityState.Added" />.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A new data object starts as Added, so a freshly constructed entity counts as new
			/// until AcceptChanges or a state change.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
				
			/// <summary>
			/// String fields default to empty rather than null. This meets the NotNull rules and
			/// lets GetHashCode run on a new entity.
			/// </summary>
			public System.String Cod = string.Empty;

			public System.String Titulo = string.Empty;

			public System.String Nif = string.Empty;

			public System.String Domicilio = string.Empty;

			public System.String Poblacion = string.Empty;

			public System.String Provincia = string.Empty;

			public System.String CodPostal = string.Empty;

			public System.Boolean Divisa = false;

			public System.String Coddivisa = string.Empty;

			public System.Boolean Documento = false;

			public System.Boolean Ajustame = false;

			public System.String TipoIVA = string.Empty;

			public System.String Proye = string.Empty;

			public System.String SubEquiv = string.Empty;

			#endregion
		} // End EntityData class
		#endregion
	} // End Class
} // End Namespace
