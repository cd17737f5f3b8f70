/*
 * Keeps one entity's seven column values in a nested CentroCosteDocumentoEntityData object. Every
 * setter writes there, moves an Unchanged state to Changed, and raises ColumnChanging,
 * ColumnChanged, PropertyChanged and a parent-list notification. Three data objects can exist at
 * once: the live one, a backupData snapshot that BeginEdit takes and CancelEdit restores, and an
 * _originalData snapshot that AcceptChanges takes. CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity work against that _originalData snapshot. Copy and the
 * Clone overloads pass a shared dictionary through MakeCopyOf so that each related CentroCoste and
 * Tabla object is copied once. Equality and hashing use only the seven column values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// This file represents the base BusinessEntity class for the <see cref="CentroCosteDocumento"/> type.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class CentroCosteDocumentoBase : EntityBase, ICentroCosteDocumento, IEntityId<CentroCosteDocumentoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged {
		#region CentroCosteDocumentoEntityData class
		/// <summary>
		/// Holds the raw column values, the two related objects and the EntityState. Swapping this
		/// whole object is how the outer class restores a snapshot: CancelEdit and CancelChanges
		/// replace the reference, so values and state return together.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CentroCosteDocumentoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public long IdCentroCosteDocumento = default(long);
			private CentroCoste _idCentroCosteSource = null;
			private Tabla _idTablaSource = null;
			public int IdCentroCoste = 0;
			public int IdTabla = 0;
			/// <summary>
			/// Starts empty rather than null.
			/// </summary>
			public string IdDocumento = string.Empty;
			public decimal PorcentajePropiedad = 0.0M;
			/// <summary>
			/// Unlike IdDocumento, this starts null, which is why ToString and GetHashCode map a
			/// null Observaciones to an empty string.
			/// </summary>
			public string Observaciones = null;
			public decimal ImporteAsignado = default(decimal);
			#endregion
			#region Constructors
			public CentroCosteDocumentoEntityData(){}
			#endregion
			#region ICloneable Members
			/// <summary>
			/// Makes a copy of this object.
			/// </summary>
			/// <returns>a copy of this object.</returns>
			public object Clone()
			{
				// Plain copy with no cycle tracking. Value fields and strings are assigned
				// directly, while the related objects are copied through MakeCopyOf(object), which
				// needs ICloneable and throws otherwise.
				CentroCosteDocumentoEntityData _tmp = new CentroCosteDocumentoEntityData();
				
				_tmp.IdCentroCosteDocumento = this.IdCentroCosteDocumento;
				
				_tmp.IdCentroCoste = this.IdCentroCoste;
				
				_tmp.IdTabla = this.IdTabla;
				
				_tmp.IdDocumento = this.IdDocumento;
				
				_tmp.PorcentajePropiedad = this.PorcentajePropiedad;
				
				_tmp.Observaciones = this.Observaciones;
				
				_tmp.ImporteAsignado = this.ImporteAsignado;
				
				// The null check is needed here because MakeCopyOf would return null anyway, and
				// without it the as-cast step would be skipped.
				if (this.IdCentroCosteSource != null)
					_tmp.IdCentroCosteSource = CentroCosteDocumentoBase.MakeCopyOf(this.IdCentroCosteSource) as CentroCoste;
				
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = CentroCosteDocumentoBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Variant used when a graph of objects is copied together. A related object already
			/// present in existingCopies is reused instead of copied again, so two entities
			/// pointing at the same CentroCoste still share one copy.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map is replaced with an empty Hashtable, so callers may pass null for a
				// standalone copy.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				
				CentroCosteDocumentoEntityData _tmp = new CentroCosteDocumentoEntityData();

				_tmp.IdCentroCosteDocumento = this.IdCentroCosteDocumento;

				_tmp.IdCentroCoste = this.IdCentroCoste;

				_tmp.IdTabla = this.IdTabla;

				_tmp.IdDocumento = this.IdDocumento;

				_tmp.PorcentajePropiedad = this.PorcentajePropiedad;

				_tmp.Observaciones = this.Observaciones;

				_tmp.ImporteAsignado = this.ImporteAsignado;

				// When the source is null, the else branch runs and MakeCopyOf returns null, so a
				// null related object stays null in the copy.
				if (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
					_tmp.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste; 
				else
					_tmp.IdCentroCosteSource = CentroCosteDocumentoBase.MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;

				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla; 
				else
					_tmp.IdTablaSource = CentroCosteDocumentoBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion
			#region Source Properties
			/// <summary>
			/// We have the data member because the framework needs it for de-serialization.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public virtual CentroCoste IdCentroCosteSource
			{
				get
				{
					return this._idCentroCosteSource;
				}
				set
				{
					this._idCentroCosteSource = value;
				}
			}
			
			/// <summary>
			/// We have the data member because the framework needs it for de-serialization.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public virtual Tabla IdTablaSource
			{
				get
				{
					return this._idTablaSource;
				}
				set
				{
					this._idTablaSource = value;
				}
			}
			#endregion
			#region Properties
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			/// <summary>
			/// New data objects start as Added, so a freshly constructed entity counts as new until
			/// its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion Organized Data Class

		/// <summary>
		/// Signature of the CancelAddNew event raised by OnCancelAddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Constructors
		/// <summary>
		/// backupData stays null until BeginEdit takes a snapshot.
		/// </summary>
		public CentroCosteDocumentoBase()
		{
			this.entityData = new CentroCosteDocumentoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Values go through the property setters, so each one raises the column events. The state
		/// stays Added because setters only promote Unchanged to Changed.
		/// </summary>
		public CentroCosteDocumentoBase(int _idCentroCoste, int _idTabla, string _idDocumento, decimal _porcentajePropiedad, string _observaciones, decimal _importeAsignado)
		{
			this.entityData = new CentroCosteDocumentoEntityData();
			this.backupData = null;

			this.IdCentroCoste = _idCentroCoste;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.PorcentajePropiedad = _porcentajePropiedad;
			this.Observaciones = _observaciones;
			this.ImporteAsignado = _importeAsignado;
		}

		/// <summary>
		/// Factory that sets every column except IdCentroCosteDocumento, so the result keeps the
		/// key a new entity starts with (0 from the data defaults).
		/// </summary>
		public static CentroCosteDocumento CreateCentroCosteDocumento(int _idCentroCoste, int _idTabla, string _idDocumento, decimal _porcentajePropiedad, string _observaciones, decimal _importeAsignado)
		{
			CentroCosteDocumento newCentroCosteDocumento = new CentroCosteDocumento();
			newCentroCosteDocumento.IdCentroCoste = _idCentroCoste;
			newCentroCosteDocumento.IdTabla = _idTabla;
			newCentroCosteDocumento.IdDocumento = _idDocumento;
			newCentroCosteDocumento.PorcentajePropiedad = _porcentajePropiedad;
			newCentroCosteDocumento.Observaciones = _observaciones;
			newCentroCosteDocumento.ImporteAsignado = _importeAsignado;	
			return newCentroCosteDocumento;
		}		
		#endregion Constructors
 
		#region Properties		
		[DescriptionAttribute("")]
	    [ReadOnlyAttribute(false)]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual long IdCentroCosteDocumento
		{
			get
			{
				return this.entityData.IdCentroCosteDocumento;
			}
			set
			{
				// The early return skips events and state changes when the value is unchanged. It
				// also ends the recursion when EntityId's key writes the same value back into this
				// property.
				if (this.entityData.IdCentroCosteDocumento == value)
					return;
				// OnColumnChanging receives the value before assignment, while OnColumnChanged
				// below receives the new one. For example, changing 5 to 7 sends 5 and then 7.
				this.OnColumnChanging(CentroCosteDocumentoColumn.IdCentroCosteDocumento, this.entityData.IdCentroCosteDocumento);
				this.entityData.IdCentroCosteDocumento = value;
				// The key object is kept in step with the entity. Its setter calls back into this
				// property, which returns at the equality check because entityData already holds
				// the value.
				this.EntityId.IdCentroCosteDocumento = value;
				// Only Unchanged moves to Changed. Added, or any other state, is left as it is, so
				// a new entity still counts as an insert after edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.IdCentroCosteDocumento, this.entityData.IdCentroCosteDocumento);
				OnPropertyChanged("IdCentroCosteDocumento");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual int IdCentroCoste
		{
			get
			{
				return this.entityData.IdCentroCoste;
			}
			set
			{
				if (this.entityData.IdCentroCoste == value)
					return;
				this.OnColumnChanging(CentroCosteDocumentoColumn.IdCentroCoste, this.entityData.IdCentroCoste);
				this.entityData.IdCentroCoste = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.IdCentroCoste, this.entityData.IdCentroCoste);
				OnPropertyChanged("IdCentroCoste");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual int IdTabla
		{
			get
			{
				return this.entityData.IdTabla;
			}
			set
			{
				if (this.entityData.IdTabla == value)
					return;
				this.OnColumnChanging(CentroCosteDocumentoColumn.IdTabla, this.entityData.IdTabla);
				this.entityData.IdTabla = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.IdTabla, this.entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get
			{
				return this.entityData.IdDocumento;
			}
			set
			{
				// Uses string ==, which compares contents and handles null on either side.
				if (this.entityData.IdDocumento == value)
					return;
				this.OnColumnChanging(CentroCosteDocumentoColumn.IdDocumento, this.entityData.IdDocumento);
				this.entityData.IdDocumento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.IdDocumento, this.entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual decimal PorcentajePropiedad
		{
			get
			{
				return this.entityData.PorcentajePropiedad;
			}
			set
			{
				if (this.entityData.PorcentajePropiedad == value)
					return;
				this.OnColumnChanging(CentroCosteDocumentoColumn.PorcentajePropiedad, this.entityData.PorcentajePropiedad);
				this.entityData.PorcentajePropiedad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.PorcentajePropiedad, this.entityData.PorcentajePropiedad);
				OnPropertyChanged("PorcentajePropiedad");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get
			{
				return this.entityData.Observaciones;
			}
			set
			{
				if (this.entityData.Observaciones == value)
					return;
				this.OnColumnChanging(CentroCosteDocumentoColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual decimal ImporteAsignado
		{
			get
			{
				return this.entityData.ImporteAsignado;
			}
			set
			{
				if (this.entityData.ImporteAsignado == value)
					return;
				this.OnColumnChanging(CentroCosteDocumentoColumn.ImporteAsignado, this.entityData.ImporteAsignado);
				this.entityData.ImporteAsignado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteDocumentoColumn.ImporteAsignado, this.entityData.ImporteAsignado);
				OnPropertyChanged("ImporteAsignado");
			}
		}

		/// <summary>
		/// Related objects are stored only on the data object. Setting one raises no events and
		/// does not change EntityState.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual CentroCoste IdCentroCosteSource
		{
			get
			{
				return this.entityData.IdCentroCosteSource;
			}
			set
			{
				this.entityData.IdCentroCosteSource = value;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return this.entityData.IdTablaSource;
			}
			set
			{
				this.entityData.IdTablaSource = value;
			}
		}
		#endregion

		#region Validation Rules

		/// <summary>
		/// Registers three rules: IdDocumento must not be null and is limited to 30 characters, and
		/// Observaciones is limited to 2048 characters. The event afterwards lets subscribers add
		/// further rules.
		/// </summary>
		protected override void AddValidationRules()
		{			
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull , new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdDocumento", "Id Documento"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength , new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength , new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			// Call the Add Validation Rules event if it is set.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}

		/// <summary>
		/// The event is static, so a handler attached once is called for every instance whose rules
		/// are built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

        #region Table Meta Data
        [XmlIgnore()]
        [Browsable(false)]
        public override string TableName
        {
            get
            {
                return "CentroCosteDocumento";
            }
        }
        [XmlIgnore()]
        [Browsable(false)]
        public override string[] TableColumns
        {
            get
            {
                // Returns a new array on each call, so a caller modifying it cannot affect later
                // calls.
                return new string[] { "IdCentroCosteDocumento", "IdCentroCoste", "IdTabla", "IdDocumento", "PorcentajePropiedad", "Observaciones", "ImporteAsignado" };
            }
        }
        #endregion
        #region CancelAddNew functions and events

		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// The handler is copied to a local before the null check, so an unsubscribe between the
        /// check and the call cannot leave a null delegate. No event fires while
        /// SuppressEntityEvents is set.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CentroCosteDocumentoBase.CancelAddNewEventHandler handler = this.CancelAddNew;
                if(handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }
#region IEditableObject Members

        /// <summary>
        /// Only the first BeginEdit takes a snapshot. Nested calls while inTxn is true are ignored,
        /// so CancelEdit always returns to the state before the outermost edit.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            if(!inTxn)
            {
                this.backupData = this.entityData.Clone() as CentroCosteDocumentoEntityData;
                inTxn = true;
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if(inTxn)
            {
                // Restores the whole data object, including EntityState, by reusing the snapshot
                // itself rather than copying it.
                this.entityData = this.backupData;
                backupData = null;
                inTxn = false;
                // An entity that was added through binding and then cancelled is removed from its
                // parent list, which leaves no empty row behind.
                if(bindingIsNew)
                {
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((CentroCosteDocumento)this);
                }
            }
        }

        /// <summary>
        /// Keeps the edits and discards the snapshot. A dirty entity that is new through binding
        /// becomes Added; otherwise an Unchanged entity becomes Changed.
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if(inTxn)
            {
                this.backupData = null;
                if(this.IsDirty)
				{
                    if (bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if(this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
				}
                bindingIsNew = false;
                inTxn = false;
            }
        }
        #endregion
        #endregion
		#region Collection Methods
        [XmlIgnore()]
        [Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// The as-cast turns any value that is not a TList<CentroCosteDocumento> into null,
				// which detaches the entity.
				this.parentCollection = value as TList<CentroCosteDocumento>;
			}
		}
        /// <summary>
        /// Skipped while an IEditableObject edit is open (inTxn). During such an edit the parent
        /// list is not told about the intermediate column changes.
        /// </summary>
        private void OnEntityChanged()
        {
            if (!SuppressEntityEvents && !inTxn)
            {
                if (this.parentCollection != null)
                {
                    this.parentCollection.EntityChanged(this as CentroCosteDocumento);
                }
            }
        }
        #endregion
		#region IComponent Members
        [Browsable(false)]
        [XmlIgnore()]
        [SoapIgnore()]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}

		[field:NonSerialized()]
		public event EventHandler Disposed;
	
		/// <summary>
		/// Detaches from the parent list before raising Disposed. SuppressFinalize is called
		/// because this type has no finalizer work to do.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing && Disposed != null) Disposed(this, EventArgs.Empty);
		}
		
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Makes a shallow, row copy of this object. Note: Use the IdCentroCosteDocumento property instead.
		/// </summary>
		/// <returns>a new instance of this type with the old properties. These should not be used as unique identifiers.</returns>
		protected virtual CentroCosteDocumento Copy(IDictionary existingCopies)
		{
			// The copy is registered in existingCopies before the related objects are copied. A
			// related object that refers back to this entity then finds the copy in the map
			// instead of recursing.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			CentroCosteDocumento copy = new CentroCosteDocumento();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the values are filled in, so copying raises no column,
			// property or list notifications.
			copy.SuppressEntityEvents = true;
			copy.IdCentroCosteDocumento = this.IdCentroCosteDocumento;
			copy.IdCentroCoste = this.IdCentroCoste;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.PorcentajePropiedad = this.PorcentajePropiedad;
			copy.Observaciones = this.Observaciones;
			copy.ImporteAsignado = this.ImporteAsignado;
			if(this.IdCentroCosteSource != null)
				if(existingCopies.Contains(this.IdCentroCosteSource))
					copy.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste;
				else
					copy.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;
			if(this.IdTablaSource != null)
				if(existingCopies.Contains(this.IdTablaSource))
					copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			// Custom fields are carried over by name through SetPropertyValue. They are not part
			// of TableColumns.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set last because the setters above may have changed it, so the copy
			// ends with the same EntityState as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual CentroCosteDocumento Copy()
		{
			return this.Copy(null);
		}
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns null for null and uses ICloneable.Clone otherwise. Any other object causes a
		/// NotSupportedException.
		/// </summary>
		static public object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx, so that the shared map travels down into the related object's own
		/// copy. It falls back to ICloneable, which copies without the map.
		/// </summary>
		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if(x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
        #endregion
        #region Object Methods

		public virtual CentroCosteDocumento DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone rather than using Copy.
			return EntityHelper.Clone<CentroCosteDocumento>(this as CentroCosteDocumento);
		}

        #region IEntity Members

        /// <summary>
        /// Closes any open edit first, then resets the live data to a copy of the last accepted
        /// snapshot. The copy keeps later edits from altering the snapshot. With no snapshot, all
        /// values and the state return to the defaults of a new entity.
        /// </summary>
        public override void CancelChanges()
        {
			IEditableObject edit = (IEditableObject)this;
			edit.CancelEdit();
            this.entityData = null;
            if(this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as CentroCosteDocumentoEntityData;
            }
            else
            {
                this.entityData = new CentroCosteDocumentoEntityData();
            }
        }

        /// <summary>
        /// base.AcceptChanges runs first, so the snapshot taken afterwards records the state that
        /// the base call leaves behind.
        /// </summary>
        public override void AcceptChanges()
        {
            base.AcceptChanges();
            this._originalData = null;
            this._originalData = this.entityData.Clone() as CentroCosteDocumentoEntityData;
        }

        /// <summary>
        /// Compares the current value with the value at the last AcceptChanges. Before the first
        /// AcceptChanges the entity counts as changed.
        /// </summary>
        public bool IsPropertyChanged(CentroCosteDocumentoColumn column)
        {
            // Without a snapshot, every column reports as changed. A column value not listed in
            // the switch reports false.
            if(this._originalData == null)
                return true;
            switch (column)
            {
                case CentroCosteDocumentoColumn.IdCentroCosteDocumento:
                    return !(entityData.IdCentroCosteDocumento == this._originalData.IdCentroCosteDocumento);
                case CentroCosteDocumentoColumn.IdCentroCoste:
                    return !(entityData.IdCentroCoste == this._originalData.IdCentroCoste);
                case CentroCosteDocumentoColumn.IdTabla:
                    return !(entityData.IdTabla == this._originalData.IdTabla);
                case CentroCosteDocumentoColumn.IdDocumento:
                    return !(entityData.IdDocumento == this._originalData.IdDocumento);
                case CentroCosteDocumentoColumn.PorcentajePropiedad:
                    return !(entityData.PorcentajePropiedad == this._originalData.PorcentajePropiedad);
                case CentroCosteDocumentoColumn.Observaciones:
                    return !(entityData.Observaciones == this._originalData.Observaciones);
                case CentroCosteDocumentoColumn.ImporteAsignado:
                    return !(entityData.ImporteAsignado == this._originalData.ImporteAsignado);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks every column against the last accepted snapshot. Before the first AcceptChanges
        /// the entity counts as changed.
        /// </summary>
        public bool HasDataChanged()
        {
            bool result = false;
			if(this._originalData == null)
				return true;
			// Each step is or-ed with the previous result, so the remaining comparisons are
			// skipped once one column differs.
			result = result || !(entityData.IdCentroCosteDocumento == this._originalData.IdCentroCosteDocumento);
			result = result || !(entityData.IdCentroCoste == this._originalData.IdCentroCoste);
			result = result || !(entityData.IdTabla == this._originalData.IdTabla);
			result = result || !(entityData.IdDocumento == this._originalData.IdDocumento);
			result = result || !(entityData.PorcentajePropiedad == this._originalData.PorcentajePropiedad);
			result = result || !(entityData.Observaciones == this._originalData.Observaciones);
			result = result || !(entityData.ImporteAsignado == this._originalData.ImporteAsignado);
            return result;
        }

        /// <summary>
        /// With a snapshot, rebuilds an entity from it through CreateCentroCosteDocumento, which
        /// does not carry IdCentroCosteDocumento or the state. Without one, returns a full copy of
        /// the current entity.
        /// </summary>
        public CentroCosteDocumento GetOriginalEntity()
        {
            if(this._originalData != null)
                return CentroCosteDocumentoBase.CreateCentroCosteDocumento(this._originalData.IdCentroCoste, this._originalData.IdTabla, this._originalData.IdDocumento, this._originalData.PorcentajePropiedad, this._originalData.Observaciones, this._originalData.ImporteAsignado);
            else
                return (CentroCosteDocumento)this.Clone();
        }
        #endregion

		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are unequal. Any subclass of
			// CentroCosteDocumentoBase is compared by value.
			if( (Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is CentroCosteDocumentoBase) )
			{
				return ValueEquals(this, (CentroCosteDocumentoBase)Object1);
			}
			return false;
		}

		public override int GetHashCode()
		{
			// XORs the hash of each column value, with null strings hashed as empty strings. The
			// hash therefore changes whenever a column changes, which matters for entities kept in
			// hashed collections.
			return (this.IdCentroCosteDocumento.GetHashCode() ^ this.IdCentroCoste.GetHashCode() ^ this.IdTabla.GetHashCode() ^ (this.IdDocumento == null?string.Empty:this.IdDocumento.ToString()).GetHashCode() ^ this.PorcentajePropiedad.GetHashCode() ^ (this.Observaciones == null?string.Empty:this.Observaciones.ToString()).GetHashCode() ^ this.ImporteAsignado.GetHashCode());
		}

		public virtual bool Equals(CentroCosteDocumentoBase toObject)
		{
			if (toObject == null) return false;
			return CentroCosteDocumentoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Two nulls are equal and a single null is unequal. Otherwise all seven columns must
		/// match, while related objects, custom fields and EntityState are ignored.
		/// </summary>
		public static bool ValueEquals(CentroCosteDocumentoBase Object1, CentroCosteDocumentoBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
			if((Object1 == null ^ Object2 == null))
				return false;
			bool Equal = true;
			if(!(Object1.IdCentroCosteDocumento == Object2.IdCentroCosteDocumento)) Equal = false;
			if(!(Object1.IdCentroCoste == Object2.IdCentroCoste)) Equal = false;
			if(!(Object1.IdTabla == Object2.IdTabla)) Equal = false;
			if(!(Object1.IdDocumento == Object2.IdDocumento)) Equal = false;
			if(!(Object1.PorcentajePropiedad == Object2.PorcentajePropiedad)) Equal = false;
			// Observaciones is equal when both values are null or both hold the same text. If
			// exactly one is null, the two are unequal.
			if((Object1.Observaciones != null) && (Object2.Observaciones != null))
			{
				if(Object1.Observaciones != Object2.Observaciones) Equal = false;
			}
			else if((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				Equal = false;
			}
			if(!(Object1.ImporteAsignado == Object2.ImporteAsignado)) Equal = false;
			return Equal;
		}
		#endregion

        #region IEntityId Members
        [XmlIgnore()]
        public virtual CentroCosteDocumentoKey EntityId
        {
            get
            {
                // The key is created on first access from the current IdCentroCosteDocumento and
                // is then kept in step by the property setter.
                if(_entityId == null)
                {
                    _entityId = new CentroCosteDocumentoKey(this);
                }
                return _entityId;
            }
            set
            {
                if(value != null)
                {
                    // The key is linked back to this entity, so setting the key's
                    // IdCentroCosteDocumento also updates the entity.
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
        #endregion

        #region Table Entity implementation

        [Browsable(false)]
        [XmlIgnore()]
        public override EntityState EntityState
        {
            get
            {
                // The state lives on the data object, so swapping entityData also swaps the state.
                return this.entityData.EntityState;
            }
            set
            {
                this.entityData.EntityState = value;
            }
        }
        #endregion
		#region entityTrackingKey

        [XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
                // Built once and cached, for example "CentroCosteDocumento|42" for key 42. A later
                // change to IdCentroCosteDocumento does not rebuild it.
                if(this.entityTrackingKey == null)
                    entityTrackingKey = new System.Text.StringBuilder("CentroCosteDocumento").Append("|").Append( this.IdCentroCosteDocumento.ToString()).ToString();
                return entityTrackingKey;
            }
            set
            {
                // A null assignment is ignored, so the key can be replaced but never cleared.
                if(value != null)
                    entityTrackingKey = value;
            }
        }

        #endregion
        #region To String and eventing code that should not be overwritten.

		public override string ToString()
		{
			// Argument 8 is the runtime type and argument 7 is the newline. Each column is
			// therefore printed on its own "- Name: value" line, under a first line holding the
			// type name.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- IdCentroCosteDocumento: {0}{7}- IdCentroCoste: {1}{7}- IdTabla: {2}{7}- IdDocumento: {3}{7}- PorcentajePropiedad: {4}{7}- Observaciones: {5}{7}- ImporteAsignado: {6}{7}", this.IdCentroCosteDocumento, this.IdCentroCoste, this.IdTabla, this.IdDocumento, this.PorcentajePropiedad, (this.Observaciones == null?string.Empty:this.Observaciones.ToString()), this.ImporteAsignado, Environment.NewLine, GetType());
		}

		public virtual void OnColumnChanging(CentroCosteDocumentoColumn column)
		{
			OnColumnChanging(column, null);
		}
	
		public virtual void OnColumnChanged(CentroCosteDocumentoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// No event fires while SuppressEntityEvents is set, so Copy can fill in values silently.
		/// </summary>
		public virtual void OnColumnChanging(CentroCosteDocumentoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				CentroCosteDocumentoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new CentroCosteDocumentoEventArgs(column, value));
				}
			}
		}
	
		public virtual void OnColumnChanged(CentroCosteDocumentoColumn column, object value)
		{
			// The parent-list notification runs only when events are not suppressed, right after
			// the ColumnChanged handlers.
			if (!SuppressEntityEvents)
			{
				CentroCosteDocumentoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new CentroCosteDocumentoEventArgs(column, value));
				}
				// Call the entity changed event for the parent list event.
				OnEntityChanged();
			}
		}

		[field:NonSerialized()]
		public event CentroCosteDocumentoEventHandler ColumnChanging;
			
		[field:NonSerialized()]
		public event CentroCosteDocumentoEventHandler ColumnChanged;

		#endregion
		#region Data Members

        /// <summary>
        /// Returns the stored snapshot itself, not a copy. Changing it changes the baseline that
        /// HasDataChanged and CancelChanges use.
        /// </summary>
        [Browsable(false)]
        public CentroCosteDocumentoEntityData OriginalData
        {
            get
            {
                return this._originalData;
            }
        }

        [Browsable(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
		#endregion

        #region Private Fields

		/// <summary>
		/// The live values. The constructors set it, and CancelEdit and CancelChanges replace it.
		/// </summary>
		private CentroCosteDocumentoEntityData entityData;
		
		/// <summary> 
        /// This type represents the entities original values when it is loaded
        /// from the database by the framework.
        /// <remarks>
        /// This data is used by concurrency checks to reload the original entity.
        /// This data is used internally to update modified entites and delete entities
        /// against the database by it's primary key.
        /// </remarks>
		/// <seealso cref="HasDataChanged"/>
		/// <seealso cref="IsPropertyChanged"/>
		/// <seealso cref="GetOriginalEntity"/>
		/// <seealso cref="CancelChanges"/>
		/// </summary>
		private CentroCosteDocumentoEntityData _originalData;
		
		/// <summary>
		/// Snapshot from BeginEdit. It is non-null only while an edit is open.
		/// </summary>
		private CentroCosteDocumentoEntityData backupData;
        
		/// <summary>
		/// Cache for EntityTrackingKey. It stays null until first read or an assignment.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
        /// This type represents the FREF reference to a potential collection that could contian multiple references
        /// to this type.
        /// </summary>
        [NonSerialized()]
		private TList<CentroCosteDocumento> parentCollection;
		
		/// <summary>
		/// Created on demand by the EntityId getter.
		/// </summary>
		private CentroCosteDocumentoKey _entityId;		

		#endregion 
	

		#region ISite Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, further BeginEdit
		/// calls and parent-list notifications are suppressed.
		/// </summary>
		private bool inTxn = false;
		#endregion

        #region ISite Members
		/// <summary>
		/// Storage for the IComponent Site property.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion
	}
} // end namespace Obvobex.Altrix.Model
