using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="RepresentanteDocumento"/> implementation.
	/// It exists to provide functionality for the <see cref="RepresentanteDocumento"/> class
	/// and is an abstract class to force users to work with the descendent.
	/// </summary>
	/// <remarks>
	/// This ensures a proper separation of generated and user defined code.
	/// </remarks>
	[System.Serializable,System.CLSCompliant(true)]
	public abstract partial class RepresentanteDocumentoBase: EntityBase, IRepresentanteDocumento, IEntityId<RepresentanteDocumentoKey>, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ICloneable, ICloneableEx, System.IComparable
	{
		#region EntityEvents

		/// <summary>
		/// Occurs after the validation rules of a <c>RepresentanteDocumento</c> have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region Delegates and Events

		#region Delegates

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion

		#region Events

		/// <summary>
		/// Occurs when the RepresentanteDocumento.CancelAddNew operation is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Entity events are raised only while SuppressEntityEvents is false, so Copy can fill
			// a new entity without notifying listeners.
			if (!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// between the null check and the call cannot cause a null reference.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
				
		/// <summary>
		/// Occurs when the specified RepresentanteDocumento column value is set.
		/// </summary>
		[field: NonSerialized]
		public event RepresentanteDocumentoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the specified RepresentanteDocumento column value is set.
		/// </summary>
		[field: NonSerialized]
		public event RepresentanteDocumentoEventHandler ColumnChanged;

		#endregion
		#endregion

		#region EntityData
		/// <summary>
		/// entityData holds the live values; _originalData holds the last accepted snapshot used by
		/// IsPropertyChanged, HasDataChanged and CancelChanges; backupData is non-null only between
		/// BeginEdit and the end of that edit.
		/// </summary>
		private RepresentanteDocumentoEntityData entityData;
		private RepresentanteDocumentoEntityData _originalData;
		private RepresentanteDocumentoEntityData backupData;
		/// <summary>
		/// The tracking key is built on first read and then cached, so a later change to
		/// IdRepresentanteDocumento does not update it.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Hold protected data.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class RepresentanteDocumentoEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations

			// last state of entity (whether its new, changed or unchanged)
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// RepresentanteDocumento.IdRepresentanteDocumento.
			/// </summary>
			public long IdRepresentanteDocumento;
			/// <summary>
			/// RepresentanteDocumento.IdRepresentante.
			/// </summary>
			public string IdRepresentante = string.Empty;
			/// <summary>
			/// RepresentanteDocumento.IdTabla.
			/// </summary>
			public int IdTabla = (int)0;
			/// <summary>
			/// RepresentanteDocumento.IdDocumento.
			/// </summary>
			public string IdDocumento = string.Empty;
			/// <summary>
			/// RepresentanteDocumento.IdCargo.
			/// </summary>
			public string IdCargo = null;
			/// <summary>
			/// RepresentanteDocumento.PorcentajePropiedad.
			/// </summary>
			public decimal PorcentajePropiedad = 0.0M;
			
			/// <summary>
			/// Related entities are kept next to the column values so that swapping the whole data
			/// object during CancelEdit also restores them.
			/// </summary>
			private Cargos _idCargoSource = null;
			
			private Representantes _idRepresentanteSource = null;
			
			private Tabla _idTablaSource = null;

			#endregion

			#region Public Properties

			/// <summary>
			/// This property represents a 
			/// RepresentanteDocumento.Cargos property
			/// and can be used to set and store information on the reletionship of the <see cref="RepresentanteDocumento"/> to the <see cref="Cargos"/> entity.
			/// </summary>
            [XmlIgnore]
            [Browsable(false)]
			public virtual Cargos IdCargoSource
			{
				get { return this._idCargoSource; }
				set { this._idCargoSource = value; }
			}
			
			/// <summary>
			/// This property represents a 
			/// RepresentanteDocumento.Representantes property
			/// and can be used to set and store information on the reletionship of the <see cref="RepresentanteDocumento"/> to the <see cref="Representantes"/> entity.
			/// </summary>
            [XmlIgnore]
            [Browsable(false)]
			public virtual Representantes IdRepresentanteSource
			{
				get { return this._idRepresentanteSource; }
				set { this._idRepresentanteSource = value; }
			}
			
			/// <summary>
			/// This property represents a 
			/// RepresentanteDocumento.Tabla property
			/// and can be used to set and store information on the reletionship of the <see cref="RepresentanteDocumento"/> to the <see cref="Tabla"/> entity.
			/// </summary>
            [XmlIgnore]
            [Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get { return this._idTablaSource; }
				set { this._idTablaSource = value; }
			}
			
			#endregion

			#region Cloning

			/// <summary>
			/// The related entities are copied through MakeCopyOf, so each one must implement
			/// ICloneable or this throws NotSupportedException. Plain field values are copied as
			/// they are; strings are immutable, so sharing them is harmless.
			/// </summary>
			public object Clone()
			{
				RepresentanteDocumentoEntityData copy = new RepresentanteDocumentoEntityData();
				copy.IdRepresentanteDocumento = this.IdRepresentanteDocumento;
				copy.IdRepresentante = this.IdRepresentante;
				copy.IdTabla = this.IdTabla;
				copy.IdDocumento = this.IdDocumento;
				copy.IdCargo = this.IdCargo;
				copy.PorcentajePropiedad = this.PorcentajePropiedad;
				if (this.IdCargoSource != null) copy.IdCargoSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdCargoSource) as Cargos;
				if (this.IdRepresentanteSource != null) copy.IdRepresentanteSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdRepresentanteSource) as Representantes;
				if (this.IdTablaSource != null) copy.IdTablaSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdTablaSource) as Tabla;
			    // EntityState is copied as well, so a restored backup brings back the Added,
			    // Changed or Unchanged state the entity had when the edit began.
			    copy.EntityState = this.EntityState;
			    return copy;
			}

			/// <summary>
			/// existingCopies maps each source object to its copy. A related entity that has
			/// already been copied is reused instead of copied again, which keeps shared references
			/// shared and stops cycles from recursing forever.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new Hashtable, so callers may pass null on the first
				// call.
				if (existingCopies == null) existingCopies = new Hashtable();
				RepresentanteDocumentoEntityData copy = new RepresentanteDocumentoEntityData();
				copy.IdRepresentanteDocumento = this.IdRepresentanteDocumento;
				copy.IdRepresentante = this.IdRepresentante;
				copy.IdTabla = this.IdTabla;
				copy.IdDocumento = this.IdDocumento;
				copy.IdCargo = this.IdCargo;
				copy.PorcentajePropiedad = this.PorcentajePropiedad;
				if (this.IdCargoSource != null && existingCopies.Contains(this.IdCargoSource)) copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
				else copy.IdCargoSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
				if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource)) copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
				else copy.IdRepresentanteSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource)) copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else copy.IdTablaSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			    copy.EntityState = this.EntityState;
			    return copy;
			}
            
            [XmlIgnore]
			[Browsable(false)]
            public EntityState EntityState
            {
                get {return this.currentEntityState;}
                set {this.currentEntityState = value;}
            }
			#endregion
		}
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoBase"/> class.
		/// </summary>
		public RepresentanteDocumentoBase()
		{
			// A new entity starts in EntityState.Added, because that is the default inside the
			// data object.
			this.entityData = new RepresentanteDocumentoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoBase"/> class.
		/// </summary>
		/// <param name="_idRepresentante">_id representante.</param>
		/// <param name="_idTabla">_id tabla.</param>
		/// <param name="_idDocumento">_id documento.</param>
		/// <param name="_idCargo">_id cargo.</param>
		/// <param name="_porcentajePropiedad">_porcentaje propiedad.</param>
		public RepresentanteDocumentoBase(string _idRepresentante, int _idTabla, string _idDocumento, string _idCargo, decimal _porcentajePropiedad)
		{
			this.entityData = new RepresentanteDocumentoEntityData();
			this.backupData = null;

			// The values go through the property setters, so column-change events fire and IdCargo
			// may be left null.
			this.IdRepresentante = _idRepresentante;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.IdCargo = _idCargo;
			this.PorcentajePropiedad = _porcentajePropiedad;
		}
		
		/// <summary>
		/// Creates a new <see cref="RepresentanteDocumento"/> object.
		/// </summary>
		/// <param name="_idRepresentante">_id representante.</param>
		/// <param name="_idTabla">_id tabla.</param>
		/// <param name="_idDocumento">_id documento.</param>
		/// <param name="_idCargo">_id cargo.</param>
		/// <param name="_porcentajePropiedad">_porcentaje propiedad.</param>
		/// <returns>A new <see cref="RepresentanteDocumento"/> object.</returns>
		public static RepresentanteDocumento CreateRepresentanteDocumento(string _idRepresentante, int _idTabla, string _idDocumento, string _idCargo, decimal _porcentajePropiedad)
		{
			// Only the five non-key columns are set, so the new entity keeps
			// IdRepresentanteDocumento at 0 and stays in the Added state.
			RepresentanteDocumento entity = new RepresentanteDocumento();
			entity.IdRepresentante = _idRepresentante;
			entity.IdTabla = _idTabla;
			entity.IdDocumento = _idDocumento;
			entity.IdCargo = _idCargo;
			entity.PorcentajePropiedad = _porcentajePropiedad;
			return entity;
		}
		#endregion

		#region Public Properties

		
		/// <summary>
		/// 	Gets or sets the IdRepresentanteDocumento property.
		/// </summary>
		/// <value>The IdRepresentanteDocumento property.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual long IdRepresentanteDocumento
		{
			get
			{
				return this.entityData.IdRepresentanteDocumento;
			}
			
			set
			{
				// Assigning an equal value returns early, so it raises no events and does not
				// change EntityState.
				if (this.entityData.IdRepresentanteDocumento == value) return;
				
				// The value passed to ColumnChanging is the old one; ColumnChanged, further down,
				// receives the new one.
				this.OnColumnChanging(RepresentanteDocumentoColumn.IdRepresentanteDocumento, this.entityData.IdRepresentanteDocumento);
				this.entityData.IdRepresentanteDocumento = value;
				// The key object is kept in step with this column. The EntityId getter creates the
				// key on first use, and the key's own setter writes back to this property, where
				// the equality check above ends the round trip.
				EntityId.IdRepresentanteDocumento = value;
				// Only Unchanged moves to Changed; an entity that is Added or Deleted keeps its
				// state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(RepresentanteDocumentoColumn.IdRepresentanteDocumento, this.entityData.IdRepresentanteDocumento);
				this.OnPropertyChanged("IdRepresentanteDocumento");
			}
		}


		
		/// <summary>
		/// 	Gets or sets the IdRepresentante property.
		/// </summary>
		/// <value>The IdRepresentante property.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
			get
			{
				return entityData.IdRepresentante;
			}
			
			set
			{
				if (entityData.IdRepresentante == value) return;
				
				OnColumnChanging(RepresentanteDocumentoColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;
																if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RepresentanteDocumentoColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}
		}
		
		
		/// <summary>
		/// 	Gets or sets the IdTabla property.
		/// </summary>
		/// <value>The IdTabla property.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTabla
		{
			get
			{
				return entityData.IdTabla;
			}
			
			set
			{
				if (entityData.IdTabla == value) return;
				
				OnColumnChanging(RepresentanteDocumentoColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
																if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RepresentanteDocumentoColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		
		/// <summary>
		/// 	Gets or sets the IdDocumento property.
		/// </summary>
		/// <value>The IdDocumento property.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get
			{
				return entityData.IdDocumento;
			}
			
			set
			{
				if (entityData.IdDocumento == value) return;
				
				OnColumnChanging(RepresentanteDocumentoColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
																if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RepresentanteDocumentoColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		
		/// <summary>
		/// 	Gets or sets the IdCargo property.
		/// </summary>
		/// <value>The IdCargo property.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCargo
		{
			get
			{
				return entityData.IdCargo;
			}
			
			set
			{
				if (entityData.IdCargo == value) return;
				
				OnColumnChanging(RepresentanteDocumentoColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
																if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RepresentanteDocumentoColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}
		
		
		/// <summary>
		/// 	Gets or sets the PorcentajePropiedad property.
		/// </summary>
		/// <value>The PorcentajePropiedad property.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PorcentajePropiedad
		{
			get
			{
				return entityData.PorcentajePropiedad;
			}
			
			set
			{
				if (entityData.PorcentajePropiedad == value) return;
				
				OnColumnChanging(RepresentanteDocumentoColumn.PorcentajePropiedad, entityData.PorcentajePropiedad);
				entityData.PorcentajePropiedad = value;
																if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RepresentanteDocumentoColumn.PorcentajePropiedad, entityData.PorcentajePropiedad);
				OnPropertyChanged("PorcentajePropiedad");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Cargos in a one-to-many relationship.
		/// </summary>
		/// <remarks>
		/// This property represents a <c>Cargos</c> 
		/// property and offers an alternative to using the <c>RepresentanteDocumentoService</c> and
		/// <c>CargosService</c> objects to get the related <see cref="Cargos"/> objects.
		/// </remarks>
		/// <value>The IdCargoSource property.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Cargos IdCargoSource
		{
			get
			{
				return entityData.IdCargoSource;
			}
			set
			{
				entityData.IdCargoSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the Representantes in a one-to-many relationship.
		/// </summary>
		/// <remarks>
		/// This property represents a <c>Representantes</c> 
		/// property and offers an alternative to using the <c>RepresentanteDocumentoService</c> and
		/// <c>RepresentantesService</c> objects to get the related <see cref="Representantes"/> objects.
		/// </remarks>
		/// <value>The IdRepresentanteSource property.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentanteSource
		{
			get
			{
				return entityData.IdRepresentanteSource;
			}
			set
			{
				entityData.IdRepresentanteSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the Tabla in a one-to-many relationship.
		/// </summary>
		/// <remarks>
		/// This property represents a <c>Tabla</c> 
		/// property and offers an alternative to using the <c>RepresentanteDocumentoService</c> and
		/// <c>TablaService</c> objects to get the related <see cref="Tabla"/> objects.
		/// </remarks>
		/// <value>The IdTablaSource property.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return entityData.IdTablaSource;
			}
			set
			{
				entityData.IdTablaSource = value;
			}
		}
		#endregion

		#region Validation Methods
		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// The limits of 20, 30 and 15 characters apply to IdRepresentante, IdDocumento and
			// IdCargo. IdCargo has no NotNull rule, so null is accepted for it.
			ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("IdRepresentante", "Id Representante"));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
				
			ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("IdDocumento", "Id Documento"));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
				
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));
				

                    
                    // The static handler runs after the built-in rules, so subscribers can add
                    // further rules to any instance. Because the event is static, a subscription
                    // applies to every RepresentanteDocumento.
                    if (AfterAddValidationRules != null)
            AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        
		#endregion

		#region Properties
		/// <summary>
		/// Gets the name of the underlying database table that this class maps to.
		/// </summary>
		/// <value>The name of the database table that this class maps to.</value>
		[Browsable(false), XmlIgnore]
        public override string TableName
		{
			get
			{
				return "RepresentanteDocumento";
			}
		}

        /// <summary>
		/// Gets the all the columns names of the underlying database table that this class maps to.
		/// </summary>
		/// <value>The columns names of the database table that this class maps to.</value>
        [Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order of these names matches the order of the fields in the data object.
				return new string[] {"IdRepresentanteDocumento", "IdRepresentante", "IdTabla", "IdDocumento", "IdCargo", "PorcentajePropiedad"};
			}
		}
		#endregion
		
		#region IEditableObject Members
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// A repeated BeginEdit is ignored, so the snapshot from the first call is the one that
			// stays in force.
			if (inTxn) return;
			
			// The snapshot is a copy, so the setters change entityData while the backup keeps the
			// values from before the edit.
			backupData = this.entityData.Clone() as RepresentanteDocumentoEntityData;
			inTxn = true;
		}

		void IEditableObject.CancelEdit()
		{
			if (!inTxn) return;
			
			// Putting the snapshot back restores values, related entities and EntityState
			// together, and raises no change events.
			this.entityData = backupData;
			backupData = null;
			inTxn = false;
			
			// An item added through data binding and then cancelled is taken out of its list
			// again.
			if (bindingIsNew)
			{
				if (this.parentCollection != null) this.parentCollection.Remove((RepresentanteDocumento)this);
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == false) return;
			
			backupData = null;
			
            // IsDirty decides whether the state changes. A binding-new item that was edited
            // becomes Added; an Unchanged item that was edited becomes Changed.
            if (IsDirty)
            {
                if (bindingIsNew)
                {
                    this.EntityState = EntityState.Added;
                    bindingIsNew = false;
                }
                else if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
            }
            
			// This flag is cleared even when nothing changed, so a later CancelEdit will not
			// remove the item from its list.
			bindingIsNew = false;
            inTxn = false;
		}
		#endregion
        
		#region Parent
		[NonSerialized]
		private TList<RepresentanteDocumento> parentCollection;
        
        [XmlIgnore,Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of RepresentanteDocumento is stored as null.
			set { this.parentCollection = value as TList<RepresentanteDocumento>; }
		}        

        void OnEntityChanged()
        {
            // The parent list is not notified during an edit or while events are suppressed.
            if (!SuppressEntityEvents && !inTxn)
            {
                if (this.parentCollection != null)
                  {
                     this.parentCollection.EntityChanged(this as RepresentanteDocumento);
                  }
            }
        }        
		#endregion
        
		#region Copy Methods
		/// <summary>
		/// Returns a Typed RepresentanteDocumento Entity which is a deep copy of the current entity.`
		/// </summary>
		/// <remarks>
		/// This function is different from Clone() since it copies the collection
		/// properties also (if available).
		/// </remarks>
		/// <returns>A copy of this entity</returns>
		protected virtual RepresentanteDocumento Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			RepresentanteDocumento copy = new RepresentanteDocumento();
			// The copy is registered before the related entities are copied, so a cycle that leads
			// back to this entity finds the existing copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);			copy.SuppressEntityEvents = true;
			copy.IdRepresentanteDocumento = this.IdRepresentanteDocumento;
			copy.IdRepresentante = this.IdRepresentante;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.IdCargo = this.IdCargo;
			copy.PorcentajePropiedad = this.PorcentajePropiedad;
			if (this.IdCargoSource != null && existingCopies.Contains(this.IdCargoSource))
				copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
			else
				copy.IdCargoSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos; 
			if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				copy.IdRepresentanteSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes; 
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				copy.IdTablaSource = RepresentanteDocumentoBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla; 
			// Custom fields are copied through SetPropertyValue, using each key's string form as
			// the property name.
			foreach (System.Collections.DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			// The source's EntityState is applied last, because the setters above may have moved
			// the copy out of Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a Typed RepresentanteDocumento Entity which is a shallow copy of the current entity.`
		/// </summary>
		/// <returns>A copy of this entity</returns>
		public virtual RepresentanteDocumento Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="RepresentanteDocumento"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="RepresentanteDocumento"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="RepresentanteDocumento"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>A new <see cref="RepresentanteDocumento"/> object that is a copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives a null result. An input that is not ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first, so the existingCopies map is passed on; plain
			// ICloneable copies lose that map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="RepresentanteDocumento"/> object that is a copy of the current instance.
		/// It is useful for those <see cref="RepresentanteDocumentoBase"></see> subclasses to override
		/// </summary>
		/// <remarks>This is a shallow copy of the object. </remarks>
		/// <returns>A new <see cref="RepresentanteDocumentoBase"/> object that is a copy of this instance.</returns>
		public virtual RepresentanteDocumento DeepCopy()
		{
			return EntityHelper.Clone<RepresentanteDocumento>(this as RepresentanteDocumento);
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Roll the entity data back to the previous values if the entity is in Edit mode.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			
			// This runs after CancelEdit has already restored any edit, and then overwrites the
			// result with the accepted snapshot. Without that snapshot, every column falls back to
			// its default.
			entityData = null;
			if (_originalData != null) 
			{
				entityData = _originalData.Clone() as RepresentanteDocumentoEntityData;
			}
			else
			{
				entityData = new RepresentanteDocumentoEntityData();
			}
			
		}

		/// <summary>
		/// Accepts all changes made to this entity. All <see cref="OriginalData">OriginalData</see>
		/// is discarded and <see cref="OriginalData">OriginalData</see> is reset with new values.
		/// </summary>
		public override void AcceptChanges()
		{
			// let the base do what ever it needs to do
			base.AcceptChanges();

			// discard original data
			this._originalData = null;

			// current goes to original
			this._originalData = entityData.Clone() as RepresentanteDocumentoEntityData; 

		}

		/// <summary>
		/// Returns true if the specified RepresentanteDocumento.column value has been modified.
		/// </summary>
		/// <remarks>
		///	This method compares the current value of the specified <c>RepresentanteDocumento</c> column to the
		///	original value of that column and returns true if different; otherwise false.
		/// </remarks>
		/// <returns>Returns true if the specified RepresentanteDocumento column value has been changed.</returns>
		public bool IsPropertyChanged(RepresentanteDocumentoColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case RepresentanteDocumentoColumn.IdRepresentanteDocumento:
					// _originalData is null until AcceptChanges has run, so before then the entity
					// counts as changed.
					return !(this.entityData.IdRepresentanteDocumento == this._originalData.IdRepresentanteDocumento);
				case RepresentanteDocumentoColumn.IdRepresentante:
					return this.entityData.IdRepresentante != _originalData.IdRepresentante;
				case RepresentanteDocumentoColumn.IdTabla:
					return !(this.entityData.IdTabla == this._originalData.IdTabla);
				case RepresentanteDocumentoColumn.IdDocumento:
					return this.entityData.IdDocumento != _originalData.IdDocumento;
				case RepresentanteDocumentoColumn.IdCargo:
					return this.entityData.IdCargo != _originalData.IdCargo;
				case RepresentanteDocumentoColumn.PorcentajePropiedad:
					return this.entityData.PorcentajePropiedad != _originalData.PorcentajePropiedad;
				default:
					return false;
			}
		}


		/// <summary>
		/// Returns true if any of the <see cref="RepresentanteDocumento"/> properties has been modified.
		/// </summary>
		/// <returns>Returns true if any <c>RepresentanteDocumento</c> column value has been modified.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null) return true;
			// As in IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData.
			result = result || !(this.entityData.IdRepresentanteDocumento == this._originalData.IdRepresentanteDocumento);
			result = result || this.entityData.IdRepresentante != this._originalData.IdRepresentante;
			result = result || !(this.entityData.IdTabla == this._originalData.IdTabla);
			result = result || this.entityData.IdDocumento != this._originalData.IdDocumento;
			result = result || this.entityData.IdCargo != this._originalData.IdCargo;
			result = result || this.entityData.PorcentajePropiedad != this._originalData.PorcentajePropiedad;
			return result;
		}
		
        /// <summary>
        /// Returns this entity, with properties set to their original (loaded) values.
        /// if Updates were not allowed, this method will return the current live entity.
        /// </summary>
		/// <returns>This entity with original (loaded) values.</returns>
		public RepresentanteDocumento GetOriginalEntity()
		{
			// The result is a new Added entity. Its key is 0, because the original
			// IdRepresentanteDocumento is not passed on.
			if (_originalData != null)return CreateRepresentanteDocumento(_originalData.IdRepresentante, _originalData.IdTabla, _originalData.IdDocumento, _originalData.IdCargo, _originalData.PorcentajePropiedad);
            return (RepresentanteDocumento) this.Clone();
		}
		#endregion
		#region Equals Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal
		/// to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to
		/// this instance; otherwise, <c>false</c>.
		/// </returns>
        /// 
		public override bool Equals(object Object1)
		{
			 // Equality compares column values, not references; a DBNull argument is never equal.
			 if (Object1 != null && Object1 != DBNull.Value && Object1 is RepresentanteDocumentoBase)
				 return ValueEquals(this, (RepresentanteDocumentoBase)Object1);            
             else
                 return false;
        }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="RepresentanteDocumentoBase"/>.
		/// </returns>
		/// <remarks>
		/// GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
		/// </remarks>
		public override int GetHashCode()
		{
			// A null IdRepresentante, IdDocumento or
			// IdCargo hashes the same as an empty string. The hash is built from mutable columns,
			// so an entity stored in a hash-based collection must not be changed while it is
			// there.
			return (
				this.IdRepresentanteDocumento.GetHashCode() ^
				(this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString()).GetHashCode() ^
				this.IdTabla.GetHashCode() ^
				(this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^
				(this.IdCargo == null ? string.Empty : this.IdCargo.ToString()).GetHashCode() ^
				this.PorcentajePropiedad.GetHashCode()
			).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="RepresentanteDocumentoBase"/> instance is equal
		/// to this instance.
		/// </summary>
		/// <remarks>Two objects are equal when all their column values are equal.</remarks>
		/// <param name="toObject">The <see cref="RepresentanteDocumentoBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="RepresentanteDocumentoBase"/> is equal to
		/// this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(RepresentanteDocumentoBase toObject)
		{
			if (toObject == null) return false;
			return RepresentanteDocumentoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values of two specified <see cref="RepresentanteDocumentoBase"></see> objects to 
		/// determine if they are equal.
		/// </summary>
		/// <param name="Object1">The first instance.</param>
		/// <param name="Object2">The second instance.</param>
		/// <returns></returns>
		public static bool ValueEquals(RepresentanteDocumentoBase Object1, RepresentanteDocumentoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			bool result = true;
			if (!(Object1.IdRepresentanteDocumento == Object2.IdRepresentanteDocumento)) result = false;
			if (Object1.IdRepresentante != Object2.IdRepresentante) result = false;
			if (!(Object1.IdTabla == Object2.IdTabla)) result = false;
			if (Object1.IdDocumento != Object2.IdDocumento) result = false;
			// Two null IdCargo values count as equal; one null and one non-null do not.
			if (Object1.IdCargo != null && Object2.IdCargo != null)
			{
				if (Object1.IdCargo != Object2.IdCargo) result = false;
			}
			else if (Object1.IdCargo == null ^ Object2.IdCargo == null)
			{
				result = false;
			}
			if (Object1.PorcentajePropiedad != Object2.PorcentajePropiedad) result = false;
			return result;
		}
		#endregion Equals Methods

		#region ISite Members
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.IComponent"/>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.
		/// </returns>
		[XmlIgnore,SoapIgnore,Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return this._site;}
			set {this._site = value;}
		}
		#endregion
		#region IDisposable and Event Members
		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary>
		/// <remarks>Object consumers should not call this method directly.
		/// Instead they should call the Dispose() method.</remarks>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent reference is dropped before the Disposed event runs.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by this component instance.
		/// </summary>
		/// <param name="disposing">Boolean value indicating whether the object's Dispose method has been called.</param>
		/// <remarks>Developers should override this method to keep returning the status
		/// of the IsDisposed boolean property.</remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null) 
					this.Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion


		#region IEntityId<RepresentanteDocumentoKey>	Members

		RepresentanteDocumentoKey _entityId;
		/// <summary>
		/// Represents the primary key in the underlying database for this object.
		/// </summary>
		/// <value>The EntityId.</value>
		[XmlIgnore]
        public virtual RepresentanteDocumentoKey EntityId
		{
			get
			{
				// The key is created on first read and is bound to this entity, so setting the key
				// also sets the entity's column.
				if(_entityId == null)
				{
					_entityId = new RepresentanteDocumentoKey(this);
				}

				return _entityId;
			}
			set 
			{
				if (value != null) {
					// A key that is assigned is bound back to this entity, which makes later
					// changes to the key's IdRepresentanteDocumento reach this entity as well.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion IEntityId<RepresentanteDocumentoKey> Members
		#region IEntity Members
		/// <summary>
		/// Gets or sets the entity's modification state.
		/// </summary>
		/// <value></value>
		/// <remarks>When the property is set to <c>Unchanged</c>, all references to the original values are discarded.
		/// When set to <c>Added</c> or <c>Modified</c>, the original values are maintained.
		/// When set to <c>Deleted</c>, the entity is marked for deletion.
		/// </remarks>
		[Browsable(false),XmlIgnore]
		public override EntityState EntityState
		{
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}

		/// <summary>
		/// Gets the entity's tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// For example, with IdRepresentanteDocumento 42 the key is
				// "RepresentanteDocumento|42".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = (new System.Text.StringBuilder("RepresentanteDocumento")).Append("|").Append(this.IdRepresentanteDocumento.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			// A null value is ignored, so a key that has been set cannot be cleared.
			set {if(value != null) this.entityTrackingKey = value;}
		}
		#endregion
		#region method ToString

		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="RepresentanteDocumento"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="string"/> that represents the current <see cref="RepresentanteDocumento"/>.
		/// </returns>
		public override string ToString()
		{
			// The format indexes follow the argument order: 6 is the newline and 7 is the runtime
			// type name that starts the text.
			return string.Format
			(
				CultureInfo.InvariantCulture,
				"{7}{6}" + 
				"- IdRepresentanteDocumento: {0}{6}" + 
				"- IdRepresentante: {1}{6}" + 
				"- IdTabla: {2}{6}" + 
				"- IdDocumento: {3}{6}" + 
				"- IdCargo: {4}{6}" + 
				"- PorcentajePropiedad: {5}{6}" + 
				"",
				this.IdRepresentanteDocumento, 
				this.IdRepresentante, 
				this.IdTabla, 
				this.IdDocumento, 
				(this.IdCargo == null ? string.Empty : this.IdCargo.ToString()), 
				this.PorcentajePropiedad, 
				System.Environment.NewLine, 
				GetType()
			);
		}
		#endregion
		#region Misc Public Methods
		/// <summary>
        /// Raises the <see cref="ColumnChanging">ColumnChanging</see> event.
		/// </summary>
		/// <remarks>
		/// This allows inheriting classes to handle the event without
		/// attaching a delegate.
		/// </remarks>
		/// <param name="column">The column being changed.</param> 
		public virtual void OnColumnChanging(RepresentanteDocumentoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
        /// Raises the <see cref="ColumnChanged">ColumnChanged</see> event.
		/// </summary>
		/// <remarks>
		/// This allows inheriting classes to handle the event without
		/// attaching a delegate.
		/// </remarks>
		/// <param name="column">The column being changed.</param> 
        public virtual void OnColumnChanged(RepresentanteDocumentoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
        /// Raises the <see cref="ColumnChanging">ColumnChanging</see> event.
		/// </summary>
		/// <remarks>
		/// This allows inheriting classes to handle the event without
		/// attaching a delegate.
		/// </remarks>
		/// <param name="column">The column being changed.</param> 
		/// <param name="value">The new value of the column.</param> 
        public virtual void OnColumnChanging(RepresentanteDocumentoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				RepresentanteDocumentoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new RepresentanteDocumentoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
        /// Raises the <see cref="ColumnChanged">ColumnChanged</see> event.
		/// </summary>
		/// <remarks>
		/// This allows inheriting classes to handle the event without
		/// attaching a delegate.
		/// </remarks>
		/// <param name="column">The column being changed.</param> 
		/// <param name="value">The new value of the column.</param> 
        public virtual void OnColumnChanged(RepresentanteDocumentoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
	            RepresentanteDocumentoEventHandler handler = ColumnChanged;
	            if(handler != null)
	            {
	               handler(this, new RepresentanteDocumentoEventArgs(column ,value));
	            }
	            // The parent list hears of the change only after the ColumnChanged handlers have
	            // run.
	            this.OnEntityChanged();
			}
        }
		#endregion


		/// <summary>
		/// Gets the original data.
		/// </summary>
		[Browsable(false)]
        public RepresentanteDocumentoEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#region Source Property Sync Implementation

                
		/// <summary>
		/// Gets a value indicating whether [is internal].
		/// </summary>
		/// <value><c>true</c> if [is internal]; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion	
	}
}
