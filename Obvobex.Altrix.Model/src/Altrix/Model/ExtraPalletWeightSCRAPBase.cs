/*
 * Wraps one row of the ExtraPalletWeightSCRAP table as a bindable entity whose column values and
 * EntityState live in a nested data object, entityData. Each column setter skips equal values,
 * raises ColumnChanging with the old value, writes the new value, moves Unchanged to Changed, then
 * raises ColumnChanged and PropertyChanged and tells the parent list. Two snapshots of the data
 * object are kept: AcceptChanges stores _originalData, which CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity read, and IEditableObject.BeginEdit stores backupData,
 * which CancelEdit puts back. Copy threads one dictionary of originals to copies through nested
 * clones, so a related object reached twice is copied once.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model
{	
	#region ExtraPalletWeightSCRAPBase Class
	/// <summary>
	/// Encapsulates the 'ExtraPalletWeightSCRAP' table
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ExtraPalletWeightSCRAPBase : EntityBase, IExtraPalletWeightSCRAP, IEntityId<ExtraPalletWeightSCRAPKey>
	{

		#region Variable Declarations
		/// <summary>
		/// Every property getter and setter goes through this reference, and CancelEdit and
		/// CancelChanges replace it with a whole new object. Code must therefore read it through
		/// the field each time rather than hold on to it.
		/// </summary>
		private ExtraPalletWeightSCRAPEntityData entityData;
		/// <summary>
		/// Filled only by AcceptChanges. While it is null, IsPropertyChanged and HasDataChanged
		/// report true, and CancelChanges falls back to a new default data object.
		/// </summary>
		private ExtraPalletWeightSCRAPEntityData _originalData;
		/// <summary>
		/// Holds a clone of entityData between BeginEdit and CancelEdit or EndEdit, and is null
		/// otherwise.
		/// </summary>
		private ExtraPalletWeightSCRAPEntityData backupData;
		/// <summary>
		/// Caches the tracking key. EntityTrackingKey builds it on the first read.
		/// </summary>
		string entityTrackingKey;
	
		
		
		/// <summary>
		/// Refers to the owning list and is not serialized. CancelEdit uses it to remove a
		/// cancelled new row, and OnEntityChanged uses it to forward change notices.
		/// </summary>
		[NonSerialized]
		private TList<ExtraPalletWeightSCRAP> parentCollection;	
		
		/// <summary>
		/// Created lazily by the EntityId getter.
		/// </summary>
		private ExtraPalletWeightSCRAPKey _entityId;
		#endregion
		
		#region Events
		
		/// <summary>
		/// The field: target keeps subscriber delegates out of serialization, so a deserialized
		/// entity starts with no ColumnChanging or ColumnChanged handlers.
		/// </summary>
		[field: NonSerialized]
		public event ExtraPalletWeightSCRAPEventHandler ColumnChanging;
		[field: NonSerialized]
		public event ExtraPalletWeightSCRAPEventHandler ColumnChanged;
		/// <summary>
		/// The event is static, so one subscription applies to every instance of this type each
		/// time its validation rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region Private Members

		/// <summary>
		/// Set by BeginEdit and cleared by CancelEdit and EndEdit. It stops a nested BeginEdit from
		/// overwriting the backup, and while it is true OnEntityChanged stays silent.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public ExtraPalletWeightSCRAPBase()
		{
			// A new data object starts as Added with zero numbers, an empty unit string and null
			// dates.
			entityData = new ExtraPalletWeightSCRAPEntityData();
            backupData = null;
			
		}

		/// <summary>
		/// Create a ExtraPalletWeightSCRAP and allow all properties that map to non nullable fields to be initialized.
		/// </summary>
		public ExtraPalletWeightSCRAPBase( long _idExtraPalletWeightSCRAP, int _extraPalletCompositionSCRAP, long _idSysArticuloSCRAP, decimal _pesoArticuloSCRAP, string _idUnidadBasePesoArticuloSCRAP, DateTime? _fechaInicio, DateTime? _fechaFin) : this()
		{

		// The values pass through the setters, and a value equal to the data default hits the
		// early return. For example, passing 0 for _extraPalletCompositionSCRAP raises no events.
		// The state stays Added because the setters only move Unchanged to Changed.
		this.IdExtraPalletWeightSCRAP = _idExtraPalletWeightSCRAP;

		this.ExtraPalletCompositionSCRAP = _extraPalletCompositionSCRAP;

		this.IdSysArticuloSCRAP = _idSysArticuloSCRAP;

		this.PesoArticuloSCRAP = _pesoArticuloSCRAP;

		this.IdUnidadBasePesoArticuloSCRAP = _idUnidadBasePesoArticuloSCRAP;

		this.FechaInicio = _fechaInicio;

		this.FechaFin = _fechaFin;
		}

		#endregion Constructors

		#region Public Methods
		
		/// <summary>
		/// Creates a new <see cref="ExtraPalletWeightSCRAP"/> instance. 
		///	Use this method when you need to create new instances of this class. Especially when they belong to a collection.
		/// </summary>
		public static ExtraPalletWeightSCRAP CreateExtraPalletWeightSCRAP(long _idExtraPalletWeightSCRAP, int _extraPalletCompositionSCRAP, long _idSysArticuloSCRAP, decimal _pesoArticuloSCRAP, string _idUnidadBasePesoArticuloSCRAP, DateTime? _fechaInicio, DateTime? _fechaFin)
		{
			// Takes the same path as the base constructor: the concrete type's parameterless
			// constructor, then each setter in turn.
			ExtraPalletWeightSCRAP newExtraPalletWeightSCRAP = new ExtraPalletWeightSCRAP();
		
			newExtraPalletWeightSCRAP.IdExtraPalletWeightSCRAP = _idExtraPalletWeightSCRAP;
			newExtraPalletWeightSCRAP.ExtraPalletCompositionSCRAP = _extraPalletCompositionSCRAP;
			newExtraPalletWeightSCRAP.IdSysArticuloSCRAP = _idSysArticuloSCRAP;
			newExtraPalletWeightSCRAP.PesoArticuloSCRAP = _pesoArticuloSCRAP;
			newExtraPalletWeightSCRAP.IdUnidadBasePesoArticuloSCRAP = _idUnidadBasePesoArticuloSCRAP;
			newExtraPalletWeightSCRAP.FechaInicio = _fechaInicio;
			newExtraPalletWeightSCRAP.FechaFin = _fechaFin;

			
				
			return newExtraPalletWeightSCRAP;
		}
		
		#endregion
	
		#region Public Properties
		
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdExtraPalletWeightSCRAP
		{
			get
			{
				return entityData.IdExtraPalletWeightSCRAP; 
			}
			
			set
			{
				// An equal value returns before any event or state change. Setting 5 when the
				// value is already 5 leaves an Unchanged entity Unchanged.
				if (entityData.IdExtraPalletWeightSCRAP == value)
					return;
				
				// The changing event receives the old value, which is read before the write below.
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.IdExtraPalletWeightSCRAP, entityData.IdExtraPalletWeightSCRAP);
				entityData.IdExtraPalletWeightSCRAP = value;
                // Keeps the key object in step with the column. Reading EntityId here creates the
                // key on first use.
                EntityId.IdExtraPalletWeightSCRAP = value;
                // Only Unchanged is promoted to Changed. Added, Deleted and the other states are
                // left as they are.
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// The changed event receives the value just stored.
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.IdExtraPalletWeightSCRAP, entityData.IdExtraPalletWeightSCRAP);
				OnPropertyChanged("IdExtraPalletWeightSCRAP");
			}
		}
		
		/// <summary>
		///	
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdExtraPalletWeightSCRAP
		{
			// This is a plain field on the data object, so writing it raises no event and leaves
			// EntityState alone.
			get { return entityData.OriginalIdExtraPalletWeightSCRAP; }
			set { entityData.OriginalIdExtraPalletWeightSCRAP = value; }
		}
		
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int ExtraPalletCompositionSCRAP
		{
			get
			{
				return entityData.ExtraPalletCompositionSCRAP; 
			}
			
			set
			{
				if (entityData.ExtraPalletCompositionSCRAP == value)
					return;
				
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.ExtraPalletCompositionSCRAP, entityData.ExtraPalletCompositionSCRAP);
				entityData.ExtraPalletCompositionSCRAP = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.ExtraPalletCompositionSCRAP, entityData.ExtraPalletCompositionSCRAP);
				OnPropertyChanged("ExtraPalletCompositionSCRAP");
			}
		}
		
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysArticuloSCRAP
		{
			get
			{
				return entityData.IdSysArticuloSCRAP; 
			}
			
			set
			{
				if (entityData.IdSysArticuloSCRAP == value)
					return;
				
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.IdSysArticuloSCRAP, entityData.IdSysArticuloSCRAP);
				entityData.IdSysArticuloSCRAP = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.IdSysArticuloSCRAP, entityData.IdSysArticuloSCRAP);
				OnPropertyChanged("IdSysArticuloSCRAP");
			}
		}
		
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PesoArticuloSCRAP
		{
			get
			{
				return entityData.PesoArticuloSCRAP; 
			}
			
			set
			{
				// Decimal equality ignores scale, so setting 1.00M over 1.0M is treated as no
				// change.
				if (entityData.PesoArticuloSCRAP == value)
					return;
				
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.PesoArticuloSCRAP, entityData.PesoArticuloSCRAP);
				entityData.PesoArticuloSCRAP = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.PesoArticuloSCRAP, entityData.PesoArticuloSCRAP);
				OnPropertyChanged("PesoArticuloSCRAP");
			}
		}
		
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBasePesoArticuloSCRAP
		{
			get
			{
				return entityData.IdUnidadBasePesoArticuloSCRAP; 
			}
			
			set
			{
				// String == compares by value, but null and String.Empty differ. Setting null over
				// the default empty string therefore raises both events.
				if (entityData.IdUnidadBasePesoArticuloSCRAP == value)
					return;
				
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.IdUnidadBasePesoArticuloSCRAP, entityData.IdUnidadBasePesoArticuloSCRAP);
				entityData.IdUnidadBasePesoArticuloSCRAP = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.IdUnidadBasePesoArticuloSCRAP, entityData.IdUnidadBasePesoArticuloSCRAP);
				OnPropertyChanged("IdUnidadBasePesoArticuloSCRAP");
			}
		}
			
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaInicio
		{
			get
			{
				return entityData.FechaInicio; 
			}
			
			set
			{
				// Lifted nullable equality treats two nulls as equal and null against a date as
				// unequal.
				if (entityData.FechaInicio == value)
					return;
				
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		
		/// <summary>
		///	
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaFin
		{
			get
			{
				return entityData.FechaFin; 
			}
			
			set
			{
				if (entityData.FechaFin == value)
					return;
				
				OnColumnChanging(ExtraPalletWeightSCRAPColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExtraPalletWeightSCRAPColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		/// <summary>
		/// Holds the related object on the data object with no events or state change. Nothing here
		/// keeps it in step with IdSysArticuloSCRAP.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdSysArticuloSCRAPSource
		{
			// Getter and setter go straight to entityData, so the related object is swapped out
			// along with it.
			get { return entityData.IdSysArticuloSCRAPSource; }
			set { entityData.IdSysArticuloSCRAPSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBasePesoArticuloSCRAPSource
		{
			get { return entityData.IdUnidadBasePesoArticuloSCRAPSource; }
			set { entityData.IdUnidadBasePesoArticuloSCRAPSource = value; }
		}

		#endregion
	
		#region Validation
		/// <summary>
		/// Adds Validation Rules specific to this Entity.
		/// To add additional rules, subscribe 
		/// to the AfterAddValidationRules event.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Rules are keyed by property name, with a display label as the second argument. The
			// second rule caps the string at 10 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBasePesoArticuloSCRAP", "Id Unidad Base Peso Articulo SCRAP"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBasePesoArticuloSCRAP","Id Unidad Base Peso Articulo SCRAP", 10));
			// Runs after the built-in rules so subscribers can add their own. The null check
			// covers the case with no subscribers.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Metadata

		/// <summary>
		/// Returns the name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return @"ExtraPalletWeightSCRAP"; }
		}

		/// <summary>
		/// Returns a list of the underlying database table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override string[] TableColumns
		{
			get {
			// Builds a new array on every read, so a caller changing it affects no one else. The
			// order follows the column properties.
			return new string[] {
			@"IdExtraPalletWeightSCRAP",			
			@"ExtraPalletCompositionSCRAP",			
			@"IdSysArticuloSCRAP",			
			@"PesoArticuloSCRAP",			
			@"IdUnidadBasePesoArticuloSCRAP",			
			@"FechaInicio",			
			@"FechaFin" };
				}
		}

		#endregion

		#region Transaction (IEditableObject) Methods
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        /// <summary>
        /// Raises CancelAddNew unless entity events are suppressed. Copying the handler to a local
        /// keeps the null check and the call on the same delegate.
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
		/// <summary>
		///  Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
            // A second BeginEdit before EndEdit or CancelEdit is ignored, so the backup keeps the
            // values from the first call.
            if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ExtraPalletWeightSCRAPEntityData;
				inTxn = true;
			}
		}
		
		///<summary>
		///  Discards changes since the last <c>BeginEdit</c> call.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Puts back the backup object itself, including its EntityState, since EntityState
				// lives on the data object.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// bindingIsNew comes from the base class. A row added through the binding list and
				// then cancelled is removed from its parent list.
				if (this.bindingIsNew)
				{
                    if (this.parentCollection != null) this.parentCollection.Remove(this as ExtraPalletWeightSCRAP);
				}
				
			}
		}

		///<summary>
		///  Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underling DataRow.
		///</summary>
		void IEditableObject.EndEdit()
		{
			// Outside an edit, EndEdit does nothing.
			if (this.inTxn)
			{
				this.backupData = null;
                // A dirty row added through binding becomes Added, and a dirty Unchanged row
                // becomes Changed.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                }
                // Cleared even when nothing is dirty, so a later CancelEdit will not remove the
                // row from its list.
                bindingIsNew = false;
                inTxn = false;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The 'as' cast stores null when the value is not a TList of this entity type.
			set { this.parentCollection = value as TList<ExtraPalletWeightSCRAP>; }
		}
		private void OnEntityChanged()
		{
            // Notifies the parent list only when events are on and no edit is open. During an
            // edit, ColumnChanged handlers still run but the list is not told.
            if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
                parentCollection.EntityChanged(this as ExtraPalletWeightSCRAP);
			}
		}
		#endregion
		
		#region Copy Methods


		/// <summary>
		/// Returns a Typed ExtraPalletWeightSCRAP Entity which is a deep copy of the current entity.
		/// </summary>
		protected virtual ExtraPalletWeightSCRAP Copy(IDictionary existingCopies)
		{
			// The dictionary maps each original to its copy and is shared by every nested clone.
			// An object reached twice is copied once, and a cycle ends at an existing copy.
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			ExtraPalletWeightSCRAP copy = new ExtraPalletWeightSCRAP();
			// Registers this entity's copy before the related objects are copied, so a path
			// leading back to this entity finds it.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Turns off column events and parent-list notices while the setters fill the copy.
			copy.SuppressEntityEvents = true;
			copy.IdExtraPalletWeightSCRAP = IdExtraPalletWeightSCRAP;
			// No column setter touches the original id, so it is copied on its own.
			copy.OriginalIdExtraPalletWeightSCRAP = OriginalIdExtraPalletWeightSCRAP;
			copy.ExtraPalletCompositionSCRAP = ExtraPalletCompositionSCRAP;
			copy.IdSysArticuloSCRAP = IdSysArticuloSCRAP;
			copy.PesoArticuloSCRAP = PesoArticuloSCRAP;
			copy.IdUnidadBasePesoArticuloSCRAP = IdUnidadBasePesoArticuloSCRAP;
			copy.FechaInicio = FechaInicio;
			copy.FechaFin = FechaFin;


			// Reuses a copy already in the dictionary. Otherwise MakeCopyOf clones the related
			// object, or returns null when there is none.
			if( IdSysArticuloSCRAPSource != null && existingCopies.Contains(IdSysArticuloSCRAPSource) )
				copy.IdSysArticuloSCRAPSource = existingCopies[IdSysArticuloSCRAPSource] as Articulos;
			else
				copy.IdSysArticuloSCRAPSource = MakeCopyOf(IdSysArticuloSCRAPSource,existingCopies) as Articulos;
			if( IdUnidadBasePesoArticuloSCRAPSource != null && existingCopies.Contains(IdUnidadBasePesoArticuloSCRAPSource) )
				copy.IdUnidadBasePesoArticuloSCRAPSource = existingCopies[IdUnidadBasePesoArticuloSCRAPSource] as Unidades;
			else
				copy.IdUnidadBasePesoArticuloSCRAPSource = MakeCopyOf(IdUnidadBasePesoArticuloSCRAPSource,existingCopies) as Unidades;
			
			// Custom fields from the base class are set on the copy by name.
			foreach( DictionaryEntry dictEntry in this.CustomFields )
				copy.SetPropertyValue(dictEntry.Key.ToString(), dictEntry.Value);
			// Set after the setters so the copy ends with the source's state, for example Changed,
			// rather than the Added it starts with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a Typed ExtraPalletWeightSCRAP Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual ExtraPalletWeightSCRAP Copy()
		{
			// Passing null makes Copy start a new dictionary.
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a Typed ExtraPalletWeightSCRAP Entity which is a deep copy of the current entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Returns a copy of the passed entity
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		///<summary>
		/// Returns a copy of the passed entity
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// Null yields null, an ICloneable is cloned without any shared dictionary, and any
			// other type throws NotSupportedException.
			if(x == null) return null;
			if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		///<summary>
		/// Returns a copy of the passed entity
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx so the shared dictionary reaches nested copies. A plain
			// ICloneable is cloned without it.
			if(x == null) return null;
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Returns a Typed ExtraPalletWeightSCRAP Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual ExtraPalletWeightSCRAP DeepCopy()
		{
            // Delegates to EntityHelper.Clone, which is a separate path from Copy.
            return EntityHelper.Clone<ExtraPalletWeightSCRAP>(this as ExtraPalletWeightSCRAP);
		}		
		#endregion

		#region Misc Public Methods

		///<summary>
		/// Discards all changes made to this entity since the last AcceptChanges() call or since it was deserialized.
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit first ends any open edit, then the data is replaced anyway. It becomes a
			// clone of the AcceptChanges snapshot, or a new default object in state Added if
			// AcceptChanges never ran.
			entityData = null;
			if( this._originalData != null )
			{
				// Cloning keeps _originalData intact, so CancelChanges can run again later.
				entityData = this._originalData.Clone() as ExtraPalletWeightSCRAPEntityData;
			}
			else
			{
				entityData = new ExtraPalletWeightSCRAPEntityData();
			}
		}        
		
		///<summary>
		/// Commits all changes made to this entity since it was deserialized or the last AcceptChanges() call and sets the EntityState = Unchanged
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the state as that call
			// leaves it.
			base.AcceptChanges();
			
			_originalData = null;
			// A clone, so later edits to entityData do not reach the snapshot.
			_originalData = this.entityData.Clone() as ExtraPalletWeightSCRAPEntityData;
		}

		/// <summary>
		/// Verifica si una propiedad se ha modificado.
		/// </summary>
		public bool IsPropertyChanged(ExtraPalletWeightSCRAPColumn column)
		{
			// With no snapshot, every column counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ExtraPalletWeightSCRAPColumn.IdExtraPalletWeightSCRAP:
					return entityData.IdExtraPalletWeightSCRAP != _originalData.IdExtraPalletWeightSCRAP;
				case ExtraPalletWeightSCRAPColumn.ExtraPalletCompositionSCRAP:
					return entityData.ExtraPalletCompositionSCRAP != _originalData.ExtraPalletCompositionSCRAP;
				case ExtraPalletWeightSCRAPColumn.IdSysArticuloSCRAP:
					return entityData.IdSysArticuloSCRAP != _originalData.IdSysArticuloSCRAP;
				case ExtraPalletWeightSCRAPColumn.PesoArticuloSCRAP:
					return entityData.PesoArticuloSCRAP != _originalData.PesoArticuloSCRAP;
				case ExtraPalletWeightSCRAPColumn.IdUnidadBasePesoArticuloSCRAP:
					return entityData.IdUnidadBasePesoArticuloSCRAP != _originalData.IdUnidadBasePesoArticuloSCRAP;
				case ExtraPalletWeightSCRAPColumn.FechaInicio:
					return entityData.FechaInicio != _originalData.FechaInicio;
				case ExtraPalletWeightSCRAPColumn.FechaFin:
					return entityData.FechaFin != _originalData.FechaFin;
				default:
					// A column value not listed above yields false.
					return false;
			}
		}

		/// <summary>
		/// Verifica si alguna columna de esta entidad se ha modificado.
		/// </summary>
		public bool HasDataChanged()
		{
			// The |= chain compares every column with no early exit. If only FechaFin went from
			// null to a date, the result is true.
			bool result = false;
			if (_originalData == null)
				return true;
			result |= entityData.IdExtraPalletWeightSCRAP != _originalData.IdExtraPalletWeightSCRAP;
			result |= entityData.ExtraPalletCompositionSCRAP != _originalData.ExtraPalletCompositionSCRAP;
			result |= entityData.IdSysArticuloSCRAP != _originalData.IdSysArticuloSCRAP;
			result |= entityData.PesoArticuloSCRAP != _originalData.PesoArticuloSCRAP;
			result |= entityData.IdUnidadBasePesoArticuloSCRAP != _originalData.IdUnidadBasePesoArticuloSCRAP;
			result |= entityData.FechaInicio != _originalData.FechaInicio;
			result |= entityData.FechaFin != _originalData.FechaFin;
			return result;
		}
		
		/// <summary>
		/// Gets the Original Entity.
		/// </summary>
		public ExtraPalletWeightSCRAP GetOriginalEntity()
		{
			// Rebuilds an entity from the snapshot values through the factory. The original id,
			// related objects and custom fields are not carried over, and the state is the data
			// default, Added.
			if(_originalData != null)
				return ExtraPalletWeightSCRAPBase.CreateExtraPalletWeightSCRAP(_originalData.IdExtraPalletWeightSCRAP, _originalData.ExtraPalletCompositionSCRAP, _originalData.IdSysArticuloSCRAP, _originalData.PesoArticuloSCRAP, _originalData.IdUnidadBasePesoArticuloSCRAP, _originalData.FechaInicio, _originalData.FechaFin);
			
			// Without a snapshot, a copy of the current entity stands in for the original.
			return (ExtraPalletWeightSCRAP)this.Clone();
		}

		#endregion

        #region Equals Methods
        public override bool Equals(object Object1)
        {
            // Null and DBNull give false. Any ExtraPalletWeightSCRAPBase instance is compared
            // column by column.
            if (Object1 != null && Object1 != DBNull.Value &&
                Object1 is ExtraPalletWeightSCRAPBase)
                return ValueEquals(this, (ExtraPalletWeightSCRAPBase)Object1);
            else return false;
        }

        public override int GetHashCode()
        {
            // XORs the column hashes, with a null unit string counting as 0 and a null date hashed
            // as an empty string. The hash follows the current values, so it changes whenever a
            // column is set.
            return this.IdExtraPalletWeightSCRAP.GetHashCode() 
                ^ this.ExtraPalletCompositionSCRAP.GetHashCode() 
                ^ this.IdSysArticuloSCRAP.GetHashCode() 
                ^ this.PesoArticuloSCRAP.GetHashCode() 
                ^ (this.IdUnidadBasePesoArticuloSCRAP == null ? 0 : this.IdUnidadBasePesoArticuloSCRAP.GetHashCode()) 
                ^ (!FechaInicio.HasValue? string.Empty : FechaInicio.ToString()).GetHashCode() 
                ^ (!FechaFin.HasValue? string.Empty : FechaFin.ToString()).GetHashCode();
        }

        /// <summary>
        /// Recursively Evaluates all properties on Object1 and Object2 and 
        /// returns true if they are all equal, else false.
        /// </summary>
        /// <returns>True if Equal, else false.</returns>
        public virtual bool Equals(ExtraPalletWeightSCRAPBase toObject)
        {
            if (toObject == null) return false;
            return ValueEquals(this, toObject);
        }

        /// <summary>
        /// Recursively Evaluates all properties on Object1 and Object2 and 
        /// returns true if they are all equal, else false.
        /// </summary>
        /// <returns>True if Equal, else false.</returns>
        public static bool ValueEquals(ExtraPalletWeightSCRAPBase Object1, ExtraPalletWeightSCRAPBase Object2)
        {
            // Two nulls are equal, and a null against a non-null is not.
            if (Object1 == null && Object2 == null) return true;
            if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;

            // Every column is checked, and any single difference makes the result false.
            bool equal = true;
        
            if (Object1.IdExtraPalletWeightSCRAP != Object2.IdExtraPalletWeightSCRAP)
                equal = false;
            
            if (Object1.ExtraPalletCompositionSCRAP != Object2.ExtraPalletCompositionSCRAP)
                equal = false;
            
            if (Object1.IdSysArticuloSCRAP != Object2.IdSysArticuloSCRAP)
                equal = false;
            
            if (Object1.PesoArticuloSCRAP != Object2.PesoArticuloSCRAP)
                equal = false;
            
            // String != compares by value, so null and an empty string count as different.
            if (Object1.IdUnidadBasePesoArticuloSCRAP != Object2.IdUnidadBasePesoArticuloSCRAP)
                equal = false;

            // When both dates are set their values are compared. Otherwise the XOR below is true
            // only when exactly one is null: null against null is equal, null against a date is
            // not.
            if (Object1.FechaInicio != null && Object2.FechaInicio != null)
            {
                if (Object1.FechaInicio != Object2.FechaInicio)
                    equal = false;
            }
            else
            {
                if (Object1.FechaInicio == null ^ Object2.FechaInicio == null)
                    equal = false;
            }

            if (Object1.FechaFin != null && Object2.FechaFin != null)
            {
                if (Object1.FechaFin != Object2.FechaFin)
                    equal = false;
            }
            else
            {
                if (Object1.FechaFin == null ^ Object2.FechaFin == null)
                    equal = false;
            }

            return equal;
            }

        public virtual int CompareTo(object obj)
        {
            throw (new NotImplementedException());
        }
        #endregion

        #region IComponent Members

        /// <summary>
        /// The site.
        /// </summary>
        private ISite _site = null;

        /// <summary>
        /// Gets or sets the site of the component.
        /// </summary>
        /// <value></value>
        /// <returns>The <see cref="T:System.ComponentModel.ISite"></see> 
        /// associated with the <see cref="T:System.ComponentModel.IComponent"></see>, or null if the 
        /// <see cref="T:System.ComponentModel.IComponent"></see> is not associated with an 
        /// <see cref="T:System.ComponentModel.ISite"></see>.</returns>
        [XmlIgnore, SoapIgnore]
        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return _site;
            }

            set
            {
                _site = value;
            }
        }

        /// <summary>
        /// Event Disposed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Performs application-defined tasks associated with 
        /// freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is dropped before Disposed is raised.
            this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">bool value</param>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                // Disposed is raised only on the disposing path.
                EventHandler handler = this.Disposed;
                if(handler != null)
                    handler(this, EventArgs.Empty);
            }
        }
        #endregion

		#region EntityID Property
		[XmlIgnore]
		public virtual ExtraPalletWeightSCRAPKey EntityId
		{
			get	
			{
				// Built from this entity on the first read. The IdExtraPalletWeightSCRAP setter
				// also reads it, so that setter can create the key.
				if (_entityId == null)
				{
					_entityId = new ExtraPalletWeightSCRAPKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Points a new key back at this entity. Assigning null lets the next read build a
				// fresh key.
				if( value != null )
				{
					value.Entity = this;
				}	
				_entityId = value;
			}    
		}
		#endregion 

		#region EntityState Property

		/// <summary>
		///		Returns EntityState (None/Unchanged/Changed/Added/Deleted/New).
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives on entityData, so replacing entityData in CancelEdit or
			// CancelChanges replaces the state too.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// EntityTrackingKey
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the id on the first read: id 42 gives
				// "ExtraPalletWeightSCRAP|42". It is not rebuilt when the id changes later, and
				// the setter ignores null, so it cannot be cleared.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ExtraPalletWeightSCRAP").Append("|").Append( IdExtraPalletWeightSCRAP.ToString() ).ToString();
				
				return entityTrackingKey; 
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method

	/// <summary>
	/// Returns a CSV Version of the Current Entity
	/// </summary>
	/// <returns></returns>                
	public override string ToString()
	{
		// Argument 8 is the runtime type and argument 7 is the newline that opens each line. Dates
		// are turned into text before Format runs, so they use the current culture even though
		// Format uses the invariant culture, and null dates print as empty.
		return string.Format(CultureInfo.InvariantCulture ,"{8}" + 
						"{7}- IdExtraPalletWeightSCRAP: {0}" + 
						"{7}- ExtraPalletCompositionSCRAP: {1}" + 
						"{7}- IdSysArticuloSCRAP: {2}" + 
						"{7}- PesoArticuloSCRAP: {3}" + 
						"{7}- IdUnidadBasePesoArticuloSCRAP: {4}" + 
						"{7}- FechaInicio: {5}" + 
						"{7}- FechaFin: {6}" + 
						"{7}",
						IdExtraPalletWeightSCRAP,
						ExtraPalletCompositionSCRAP,
						IdSysArticuloSCRAP,
						PesoArticuloSCRAP,
						IdUnidadBasePesoArticuloSCRAP,
						!FechaInicio.HasValue ? string.Empty : FechaInicio.ToString(),
						!FechaFin.HasValue ? string.Empty : FechaFin.ToString(),
						Environment.NewLine, this.GetType());
		}

		#endregion

		#region Events

		public virtual void OnColumnChanging(ExtraPalletWeightSCRAPColumn column)
		{
			// These overloads pass null as the value argument.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(ExtraPalletWeightSCRAPColumn column)
		{
			OnColumnChanged(column, null);
		}
		
	    public virtual void OnColumnChanging(ExtraPalletWeightSCRAPColumn column, object value)
	    {
			// When events are suppressed, handlers are skipped.
			if (!SuppressEntityEvents)
			{
				ExtraPalletWeightSCRAPEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ExtraPalletWeightSCRAPEventArgs(column, value));
				}
			}
		}
			
		public virtual void OnColumnChanged(ExtraPalletWeightSCRAPColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ExtraPalletWeightSCRAPEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ExtraPalletWeightSCRAPEventArgs(column, value));
				}
				// The parent-list notice follows the handlers, shares the suppression check, and
				// is further held back during an edit.
				this.OnEntityChanged();
			}
		}
		
		#endregion
		
		#region OriginalData Property
		
		[Browsable(false)]
		public ExtraPalletWeightSCRAPEntityData OriginalData
		{
			// Returns the snapshot reference itself, not a copy, or null before the first
			// AcceptChanges.
			get { return this._originalData; }
		}
		#endregion

		#region Properties	
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}	

		#endregion
		
		#region ExtraPalletWeightSCRAPEntityData Struct
		/// <summary>
		/// Column values are public fields. Instances serve as the live data, the AcceptChanges
		/// snapshot and the edit backup.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ExtraPalletWeightSCRAPEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public long IdExtraPalletWeightSCRAP;
			/// <summary>
			/// Only Copy, Clone and the OriginalIdExtraPalletWeightSCRAP property read or write
			/// this field.
			/// </summary>
			public long OriginalIdExtraPalletWeightSCRAP;
			#endregion
			
			#region Public Methods
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdSysArticuloSCRAPSource
			{
				get { return _idSysArticuloSCRAPSource; }
				set { this._idSysArticuloSCRAPSource = value; }
			}
			Articulos _idSysArticuloSCRAPSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBasePesoArticuloSCRAPSource
			{
				get { return _idUnidadBasePesoArticuloSCRAPSource; }
				set { this._idUnidadBasePesoArticuloSCRAPSource = value; }
			}
			Unidades _idUnidadBasePesoArticuloSCRAPSource = null;	
			
			public object Clone()
			{
				// Copies the columns, then clones each related object through the single-argument
				// MakeCopyOf, so each gets its own copy with no shared map.
				ExtraPalletWeightSCRAPEntityData _tmp = new ExtraPalletWeightSCRAPEntityData();
				
				_tmp.IdExtraPalletWeightSCRAP = this.IdExtraPalletWeightSCRAP;
				
				_tmp.OriginalIdExtraPalletWeightSCRAP = this.OriginalIdExtraPalletWeightSCRAP;
				
				_tmp.ExtraPalletCompositionSCRAP = this.ExtraPalletCompositionSCRAP;
				
				_tmp.IdSysArticuloSCRAP = this.IdSysArticuloSCRAP;
				
				_tmp.PesoArticuloSCRAP = this.PesoArticuloSCRAP;

				_tmp.IdUnidadBasePesoArticuloSCRAP = this.IdUnidadBasePesoArticuloSCRAP;
				
				_tmp.FechaInicio = this.FechaInicio;
				
				_tmp.FechaFin = this.FechaFin;

				if( this.IdSysArticuloSCRAPSource != null)
					_tmp.IdSysArticuloSCRAPSource = ExtraPalletWeightSCRAPBase.MakeCopyOf(this.IdSysArticuloSCRAPSource) as Articulos;
				if( this.IdUnidadBasePesoArticuloSCRAPSource != null)
					_tmp.IdUnidadBasePesoArticuloSCRAPSource = ExtraPalletWeightSCRAPBase.MakeCopyOf(this.IdUnidadBasePesoArticuloSCRAPSource) as Unidades;

				// Copying the state means a restored backup or snapshot brings back the state it
				// held.
				_tmp.EntityState = this.EntityState;
																													
				return _tmp;		
			}
			public object Clone(IDictionary existingCopies)
			{
				// Matches the entity's Copy by reusing any related object already in the map. The
				// data object itself is not added to the map.
				if( existingCopies == null ) existingCopies = new Hashtable();

				ExtraPalletWeightSCRAPEntityData _tmp = new ExtraPalletWeightSCRAPEntityData();
				
				_tmp.IdExtraPalletWeightSCRAP = this.IdExtraPalletWeightSCRAP;
				
				_tmp.OriginalIdExtraPalletWeightSCRAP = this.OriginalIdExtraPalletWeightSCRAP;
				
				_tmp.ExtraPalletCompositionSCRAP = this.ExtraPalletCompositionSCRAP;
				
				_tmp.IdSysArticuloSCRAP = this.IdSysArticuloSCRAP;
				
				_tmp.PesoArticuloSCRAP = this.PesoArticuloSCRAP;

				_tmp.IdUnidadBasePesoArticuloSCRAP = this.IdUnidadBasePesoArticuloSCRAP;
				
				_tmp.FechaInicio = this.FechaInicio;
				
				_tmp.FechaFin = this.FechaFin;
				if( this.IdSysArticuloSCRAPSource != null && existingCopies.Contains(this.IdSysArticuloSCRAPSource) )
					_tmp.IdSysArticuloSCRAPSource = existingCopies[this.IdSysArticuloSCRAPSource] as Articulos;
				else
					_tmp.IdSysArticuloSCRAPSource = ExtraPalletWeightSCRAPBase.MakeCopyOf(this.IdSysArticuloSCRAPSource,existingCopies) as Articulos;
				if( this.IdUnidadBasePesoArticuloSCRAPSource != null && existingCopies.Contains(this.IdUnidadBasePesoArticuloSCRAPSource) )
					_tmp.IdUnidadBasePesoArticuloSCRAPSource = existingCopies[this.IdUnidadBasePesoArticuloSCRAPSource] as Unidades;
				else
					_tmp.IdUnidadBasePesoArticuloSCRAPSource = ExtraPalletWeightSCRAPBase.MakeCopyOf(this.IdUnidadBasePesoArticuloSCRAPSource,existingCopies) as Unidades;
				_tmp.EntityState = this.EntityState;
																													
				return _tmp;		
			}
			
			/// <summary>
			/// Defaults to Added, so an entity from either constructor or the factory starts as
			/// Added.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			/// <summary>
			///		EntityState (None/Unchanged/Changed/Added/Deleted/New), default = Added.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion	
			
		#region Members For Database Fields (auto generated)
			/// <summary>
			/// These defaults are what the constructors' early-return checks compare against.
			/// </summary>
			public int ExtraPalletCompositionSCRAP = 0; 
			
			public long IdSysArticuloSCRAP = 0; 
			
			public decimal PesoArticuloSCRAP = 0.0M; 
			
			public String IdUnidadBasePesoArticuloSCRAP = String.Empty; 
			
			public DateTime? FechaInicio = null; 
			
			public DateTime? FechaFin = null; 
			#endregion
		}
		#endregion

		/// <summary>
		/// Signature of the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
}
