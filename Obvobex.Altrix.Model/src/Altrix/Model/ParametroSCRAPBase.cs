/*
 * Defines the change-tracked entity behind a ParametroSCRAP row. Its six column values live in a
 * nested data object that also holds the EntityState, and a clone taken by AcceptChanges is the
 * baseline for IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity. Each setter
 * skips equal values, raises ColumnChanging with the old value, stores the new one, promotes
 * Unchanged to Changed and raises ColumnChanged, which then notifies the owning TList. The
 * IEditableObject members keep a separate snapshot for one open edit. Copy walks related objects
 * through a shared dictionary so each is copied once.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[Serializable, CLSCompliant(true)]
	public abstract class ParametroSCRAPBase : EntityBase, 
	    IParametroSCRAP, IEntityId<ParametroSCRAPKey>, IEntity, System.ICloneable, ICloneableEx,
	    System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		

		#region Constructors

		/// <summary>
		/// Starts with default data (empty Parametro, null DescripcionParametro and Orden, state
		/// Added) and no edit snapshot.
		/// </summary>
		public ParametroSCRAPBase()
		{
			entityData = new ParametroSCRAPEntityData();
			backupData = null;
		}

		/// <summary>
		/// Goes through the property setters, so values equal to the defaults are skipped; the
		/// state stays Added because setters only promote Unchanged. For example, passing id 5
		/// gives Id 5 with state Added.
		/// </summary>
		public ParametroSCRAPBase(long _idParametroSCRAP, string _parametro, string _descripcionParametro, int _idSysAxType, int? _orden, bool _esParametroMPSCRAP)
		{
			entityData = new ParametroSCRAPEntityData();
			backupData = null;

			this.IdParametroSCRAP = _idParametroSCRAP;
			this.Parametro = _parametro;
			this.DescripcionParametro = _descripcionParametro;
			this.IdSysAxType = _idSysAxType;
			this.Orden = _orden;
			this.EsParametroMPSCRAP = _esParametroMPSCRAP;
		}
		
		/// <summary>
		/// Builds the derived ParametroSCRAP through its setters rather than through this
		/// constructor. The result therefore starts in state Added with OriginalIdParametroSCRAP
		/// left at 0, which is what GetOriginalEntity returns when it rebuilds from the baseline.
		/// </summary>
		public static ParametroSCRAP CreateParametroSCRAP(long _idParametroSCRAP, string _parametro, string _descripcionParametro, int _idSysAxType, int? _orden, bool _esParametroMPSCRAP)
		{
			var newParametroSCRAP = new ParametroSCRAP();
			newParametroSCRAP.IdParametroSCRAP = _idParametroSCRAP;
			newParametroSCRAP.Parametro = _parametro;
			newParametroSCRAP.DescripcionParametro = _descripcionParametro;
			newParametroSCRAP.IdSysAxType = _idSysAxType;
			newParametroSCRAP.Orden = _orden;
			newParametroSCRAP.EsParametroMPSCRAP = _esParametroMPSCRAP;
			return newParametroSCRAP;
		}

		#endregion Constructors

		#region Properties

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdParametroSCRAP
		{
			get { return entityData.IdParametroSCRAP; }
			set
			{
				// Equal values return early with no events and no state change; this early return
				// is also what ends the round trip through EntityId below.
				if (entityData.IdParametroSCRAP == value) return;
				OnColumnChanging(ParametroSCRAPColumn.IdParametroSCRAP, entityData.IdParametroSCRAP);
				entityData.IdParametroSCRAP = value;
				// This must follow the entityData assignment: the key's setter writes back to this
				// property, which then sees an equal value and returns. Reading EntityId here may
				// also create the key on first use.
				EntityId.IdParametroSCRAP = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new
				// entity stays Added however many columns it sets.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroSCRAPColumn.IdParametroSCRAP, entityData.IdParametroSCRAP);
				OnPropertyChanged("IdParametroSCRAP");
			}
		}

		[Browsable(false)] 
		public virtual long OriginalIdParametroSCRAP
		{
			// Raw baseline id, stored with no events and no state change; the copy routines carry
			// it, but equality, hashing and the change checks ignore it.
			get { return entityData.OriginalIdParametroSCRAP; }
			set { entityData.OriginalIdParametroSCRAP = value; }
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Parametro
		{
			get { return entityData.Parametro; }
			set
			{
				if (entityData.Parametro == value) return;
				OnColumnChanging(ParametroSCRAPColumn.Parametro, entityData.Parametro);
				entityData.Parametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroSCRAPColumn.Parametro, entityData.Parametro);
				OnPropertyChanged("Parametro");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string DescripcionParametro
		{
			get { return entityData.DescripcionParametro; }
			set
			{
				// Strings compare by value, so changing the default null to an empty string still
				// counts as a change and raises events.
				if (entityData.DescripcionParametro == value) return;
				OnColumnChanging(ParametroSCRAPColumn.DescripcionParametro, entityData.DescripcionParametro);
				entityData.DescripcionParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroSCRAPColumn.DescripcionParametro, entityData.DescripcionParametro);
				OnPropertyChanged("DescripcionParametro");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdSysAxType
		{
			get { return entityData.IdSysAxType; }
			set
			{
				if (entityData.IdSysAxType == value) return;
				OnColumnChanging(ParametroSCRAPColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroSCRAPColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int? Orden
		{
			get { return entityData.Orden; }
			set
			{
				// Nullable comparison: null to null is a no-op, while null to 3 or 3 to null
				// counts as a change.
				if (entityData.Orden == value) return;
				OnColumnChanging(ParametroSCRAPColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroSCRAPColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EsParametroMPSCRAP
		{
			get { return entityData.EsParametroMPSCRAP; }
			set
			{
				if (entityData.EsParametroMPSCRAP == value) return;
				OnColumnChanging(ParametroSCRAPColumn.EsParametroMPSCRAP, entityData.EsParametroMPSCRAP);
				entityData.EsParametroMPSCRAP = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroSCRAPColumn.EsParametroMPSCRAP, entityData.EsParametroMPSCRAP);
				OnPropertyChanged("EsParametroMPSCRAP");
			}
		}

		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual AxType IdSysAxTypeSource
		{
			// Related AxType object, set with no change events or state update; equality, hashing
			// and the change checks leave it out.
			get { return entityData.IdSysAxTypeSource; }
			set { entityData.IdSysAxTypeSource = value; }
		}


		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroArticuloSCRAP> ParametroArticuloSCRAPCollection
		{
			// Delegates to the data object's lazy getter, so reading never yields null; the list
			// is not part of equality or change tracking.
			get { return entityData.ParametroArticuloSCRAPCollection; }
			set { entityData.ParametroArticuloSCRAPCollection = value; }
		}

		#endregion Properties


		#region Validation
		
		protected override void AddValidationRules()
		{						
			// New entities start with an empty Parametro, which passes NotNull. Parametro is
			// limited to 150 characters; DescripcionParametro may be null and is limited to 255.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Parametro", "Parametro"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Parametro", "Parametro", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionParametro", "Descripcion Parametro", 255));
			
			// The event is static, so one handler sees every ParametroSCRAP as it builds its rules
			// and can add more.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Source Table Properties
							
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ParametroSCRAP"; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// Names follow the order of the full constructor's parameters; a new array is built on
			// each read, so changing a returned array doesn't affect later reads.
			get { return new string[]{"IdParametroSCRAP", "Parametro", "DescripcionParametro", "IdSysAxType", "Orden", "EsParametroMPSCRAP"}; }
        }		
		                
		#endregion
		
		#region Events

		/// <summary>
		/// Handlers are excluded from serialization, so a deserialized entity has no subscribers.
		/// </summary>
		[field: NonSerialized]
		public event ParametroSCRAPEventHandler ColumnChanging;
		[field: NonSerialized]
		public event ParametroSCRAPEventHandler ColumnChanged;
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Suppressed entities raise nothing; the handler is copied to a local so an
			// unsubscribe between the check and the call can't null it.
			if (SuppressEntityEvents) return;
			
			var handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		#endregion Events
		
		#region IEditableObject members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; nested calls keep it, so CancelEdit
			// returns to the state before the outermost edit.
			if (!inTxn)
			{	
				this.backupData = entityData.Clone() as ParametroSCRAPEntityData;  
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping the whole data object restores the values and the EntityState held in
				// it, and raises no change events.
				entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// When the base marks the row as newly added through binding, cancelling also
				// removes it from its owning list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((ParametroSCRAP)(object)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// When IsDirty, a binding-new row becomes Added and an Unchanged one becomes
				// Changed; bindingIsNew is cleared whether or not anything changed.
				if (this.IsDirty)
				{
					if (bindingIsNew) 
	                {
						this.EntityState = EntityState.Added;
	                    bindingIsNew = false;
					} 
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}

				bindingIsNew =  false;
				inTxn = false;
			}
		}		
		#endregion
		
		#region ParentCollection
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Through the as cast, any value that isn't a TList<ParametroSCRAP> is stored as null.
			set { this.parentCollection = value as TList<ParametroSCRAP>; }
		}

		[NonSerialized]
		private TList<ParametroSCRAP> parentCollection;

		void OnEntityChanged()
		{
			if (SuppressEntityEvents) return;
			
			// While a binding edit is open, the owning list isn't told of column changes.
			if (inTxn) return;
			
			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ParametroSCRAP);
			}
		}
		
		#endregion
		
		#region Clone Methods
		
		/// <summary>
		/// Intenal Copy method
		/// </summary>
		/// <param name="existingCopies">existing clone copies of data</param>
		/// <returns>A Copy of this Entity, A CLONE</returns>
		protected virtual ParametroSCRAP Copy(System.Collections.IDictionary existingCopies)
		{			
			// A null dictionary starts a fresh graph walk; Copy() and Clone() always pass null.
			if (existingCopies == null) 
			{
				existingCopies = new System.Collections.Hashtable();
			}			
			
			var copy = new ParametroSCRAP();
			// The copy is registered before the relations are copied, so any related object that
			// leads back to this entity reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppression stops the setters below from raising events or notifying a list; the
			// copy's state stays Added until the real state is set at the end.
			copy.SuppressEntityEvents = true;
			
				copy.IdParametroSCRAP = this.IdParametroSCRAP;
				copy.OriginalIdParametroSCRAP = this.OriginalIdParametroSCRAP;
				copy.Parametro = this.Parametro;
				copy.DescripcionParametro = this.DescripcionParametro;
				copy.IdSysAxType = this.IdSysAxType;
				copy.Orden = this.Orden;
				copy.EsParametroMPSCRAP = this.EsParametroMPSCRAP;
				// An AxType already copied in this walk is shared; otherwise it is copied, and a
				// null source stays null.
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
					copy.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
					copy.IdSysAxTypeSource = MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;


				// Custom fields are replayed by name through SetPropertyValue.
				foreach (System.Collections.DictionaryEntry field in this.CustomFields)
					copy.SetPropertyValue(field.Key.ToString(), field.Value);

				// The dictionary is passed on to the list when the list implements ICloneableEx.
				copy.ParametroArticuloSCRAPCollection = (TList<ParametroArticuloSCRAP>)MakeCopyOf(this.ParametroArticuloSCRAPCollection, existingCopies);
            
			// The baseline _originalData isn't copied, so the copy reports HasDataChanged as true
			// until AcceptChanges is called on it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Gets a Copy of this Object, though not a true .NET Clone
		/// </summary>
		/// <returns>CLONE</returns>
		public virtual ParametroSCRAP Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Gets a clone of the object.
		/// </summary>
		/// <returns>CLONE of this object</returns>
		public object Clone()
		{           
			return this.Copy(null);          
		}

		/// <summary>
		/// Clones this Entity, specifying the ExistingCopies Dictionary that may 
		/// contain Entity Associations that already exist and have been copied.
		/// This prevents an Infinite Loop.
		/// </summary>
		/// <param name="existingCopies">existing clone copies of data</param>
		/// <returns>CLONE of this object</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
            return this.Copy(existingCopies);
		}

		/// <summary>
		/// Allows for Cloning on items that are not explicitly IClonable objects
		/// </summary>
		/// <param name="x">item designated to be cloned</param>
		/// <returns>a clone of the item requested</returns>
		public static object MakeCopyOf(object x)
		{
            // Null passes through as null; an object that isn't ICloneable throws
            // NotSupportedException instead of being shared.
            if (x == null) return null;
            // make copies of reference types that are cloneable

            if (x is ICloneable) 
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Allows for Cloning on items that are not explicitly IClonable objects
		/// </summary>
		/// <param name="x">item designated to be cloned</param>
		/// <param name="existingCopies">the items to be included in the clone</param>
		/// <returns>a clone of the item requested</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
            if (x == null) return null;
            
            // ICloneableEx is tried first so the shared dictionary flows into nested copies; plain
            // ICloneable objects are copied without it.
            if (x is ICloneableEx) 
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable) 
            {
                return ((ICloneable)x).Clone();
            }
            
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#region IClonableEx Members

		/// <summary>
		/// Deep version of the Copy() Method
		/// </summary>
		/// <returns>Deep CLONE of the object</returns>
		public virtual ParametroSCRAP DeepCopy()
		{
			return EntityHelper.Clone<ParametroSCRAP>(this as ParametroSCRAP);
		}
				
		#endregion
		
		#endregion

		/// <summary>
		/// Reject Changes made to this Entity since <see cref="AcceptChanges"/> was last called.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first; CancelEdit does nothing when no edit is
			// open.
			IEditableObject obj =  this;
			obj.CancelEdit();

			entityData = null;
			
			// A clone is used so later edits can't change the baseline. With no baseline, the
			// entity is reset to default values and state Added.
			if (_originalData != null)
			{
				entityData = (_originalData.Clone() as ParametroSCRAPEntityData);
			}
			else
			{
				entityData = new ParametroSCRAPEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// The base runs first; the snapshot taken afterwards includes whatever EntityState the
			// data object then holds.
			base.AcceptChanges();
			
			_originalData = null;
			_originalData = entityData.Clone() as ParametroSCRAPEntityData;
		}
		
		/// <summary>
		/// When a column/property changes state
		/// </summary>
		/// <param name="column">the column to check</param>
		/// <returns>true if changed</returns>
		/// <remarks>The value is compared to the original data</remarks>
		public bool IsPropertyChanged(ParametroSCRAPColumn column)
		{
			// While _originalData is null, before the first AcceptChanges, the entity counts as
			// changed.
			if (_originalData == null) return true;
			// Each case compares the current value with the baseline by value; a column outside
			// the six cases returns false.
			switch(column)
			{
				case ParametroSCRAPColumn.IdParametroSCRAP:
					return entityData.IdParametroSCRAP != _originalData.IdParametroSCRAP;
				case ParametroSCRAPColumn.Parametro:
					return entityData.Parametro != _originalData.Parametro;
				case ParametroSCRAPColumn.DescripcionParametro:
					return entityData.DescripcionParametro != _originalData.DescripcionParametro;
				case ParametroSCRAPColumn.IdSysAxType:
					return entityData.IdSysAxType != _originalData.IdSysAxType;
				case ParametroSCRAPColumn.Orden:
					return entityData.Orden != _originalData.Orden;
				case ParametroSCRAPColumn.EsParametroMPSCRAP:
					return entityData.EsParametroMPSCRAP != _originalData.EsParametroMPSCRAP;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any data differs from the original data.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges
			// has set _originalData.
			bool _dataChanged = false;
			if (_originalData == null) return true;

			// Each line ORs in one column's difference; the related AxType, the list, custom
			// fields and OriginalIdParametroSCRAP are not checked.
			_dataChanged = _dataChanged || (entityData.IdParametroSCRAP != _originalData.IdParametroSCRAP);
			_dataChanged = _dataChanged || (entityData.Parametro != _originalData.Parametro);
			_dataChanged = _dataChanged || (entityData.DescripcionParametro != _originalData.DescripcionParametro);
			_dataChanged = _dataChanged || (entityData.IdSysAxType != _originalData.IdSysAxType);
			_dataChanged = _dataChanged || (entityData.Orden != _originalData.Orden);
			_dataChanged = _dataChanged || (entityData.EsParametroMPSCRAP != _originalData.EsParametroMPSCRAP);
			return _dataChanged;
		}
		
		/// <summary>
		/// Returns a copy of the original entity data
		/// </summary>
		/// <returns>the original data in a new entity</returns>
		public ParametroSCRAP GetOriginalEntity()
		{
			// The rebuilt entity has the baseline's six columns but state Added,
			// OriginalIdParametroSCRAP 0 and no relations. Without a baseline, a copy of the
			// current entity is returned.
			if (this._originalData != null)
				return CreateParametroSCRAP(this._originalData.IdParametroSCRAP, this._originalData.Parametro, this._originalData.DescripcionParametro, this._originalData.IdSysAxType, this._originalData.Orden, this._originalData.EsParametroMPSCRAP);
			else
				return (ParametroSCRAP)this.Clone();
		}
		
		public override bool Equals(object Object1)
		{
			// Compares the six column values rather than references; null, DBNull and other types
			// are never equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ParametroSCRAPBase)
				return ValueEquals(this, (ParametroSCRAPBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// XORs the column hashes, mapping null strings and a null Orden to the empty string's
			// hash and hashing Orden by its text, so values equal under ValueEquals hash alike.
			// The result changes whenever a column changes.
			return this.IdParametroSCRAP.GetHashCode()
			^  (Parametro == null ? string.Empty : Parametro).GetHashCode()
			^  (DescripcionParametro == null ? string.Empty : DescripcionParametro.ToString()).GetHashCode()
			^  IdSysAxType.GetHashCode()
			^  (!Orden.HasValue ? string.Empty : Orden.ToString()).GetHashCode()
			^  EsParametroMPSCRAP.GetHashCode();
		}
	
		/// <summary>
		/// Derived classes need to override and provide implementation to compare with their Type
		/// </summary>
		/// <param name="toObject">object to compare to this</param>
		/// <returns>true if values are equal</returns>
		public virtual bool Equals(ParametroSCRAPBase toObject)
		{
			if (toObject == null) return false;
				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Provides Value Equality between two objects.. accomodates for DBNulls, 
		/// doesn't check Object references.
		/// </summary>
		/// <param name="Object1">compare this</param>
		/// <param name="Object2">to this</param>
		/// <returns>true if they are equal</returns>
		public static bool ValueEquals(ParametroSCRAPBase Object1, ParametroSCRAPBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			
			if (Object1 == null ^ Object2 == null) return false;
			
			// Every column is checked without an early return. For example, Orden null versus null
			// counts as equal, but 3 versus null does not; OriginalIdParametroSCRAP, relations,
			// custom fields and EntityState are ignored.
			bool _equals = true;						if (Object1.IdParametroSCRAP != Object2.IdParametroSCRAP) _equals = false;
			if (Object1.Parametro != Object2.Parametro) _equals = false;
			if (Object1.DescripcionParametro != null && Object2.DescripcionParametro != null)
            {
                if (Object1.DescripcionParametro != Object2.DescripcionParametro) _equals = false;
            }
            else if (Object1.DescripcionParametro == null ^ Object2.DescripcionParametro == null)
            {
                _equals = false;
            }						if (Object1.IdSysAxType != Object2.IdSysAxType) _equals = false;            if (Object1.Orden != null && Object2.Orden != null)
            {
                if (Object1.Orden != Object2.Orden) _equals = false;
            }
            else if (Object1.Orden == null ^ Object2.Orden == null)
            {
                _equals = false;
            }						if (Object1.EsParametroMPSCRAP != Object2.EsParametroMPSCRAP) _equals = false;
			return _equals;
		}
		
		/// <summary>
		/// Accesses the internal entity data structure that holds entity specific data.
		/// </summary>
		ParametroSCRAPEntityData entityData;
		
		/// <summary>
		/// Baseline from the last AcceptChanges; it is null until then, which makes both change
		/// checks report true.
		/// </summary>
		ParametroSCRAPEntityData _originalData;
		
		/// <summary>
		/// Returns the baseline object itself, not a copy, so changes made through it alter the
		/// baseline.
		/// </summary>
		[Browsable(false)]
		public ParametroSCRAPEntityData OriginalData { get { return _originalData; } }

		/// <summary>
		/// Snapshot for the open binding edit; null when no edit is open.
		/// </summary>
		ParametroSCRAPEntityData backupData;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		bool inTxn = false;

		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		private System.ComponentModel.ISite _site = null;

		public virtual void Dispose()
		{
			// The list link is dropped first, so a disposed entity no longer notifies the list.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path; Dispose(false) does nothing.
			if (disposing)
			{
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}

		#endregion

        /// <summary>
        /// Gets i object is an internal system object.
        /// </summary>
        /// <value><c>true</c> if this object is internal; otherwise, <c>false</c>.</value>
        [Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region Nested type: ParametroSCRAPEntityData
		
		/// <summary>
		/// This class is used to store the entity specific data for the ParametroSCRAP object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroSCRAPEntityData : System.ICloneable, ICloneableEx
		{
			public ParametroSCRAPEntityData()
			{}
			
	
			public long IdParametroSCRAP = 0;
			public long OriginalIdParametroSCRAP = 0;
	
			/// <summary>
			/// These defaults are what a new entity starts with; a fresh data object's state is
			/// Added.
			/// </summary>
			public string Parametro = string.Empty;
			public string DescripcionParametro = null;
			public int IdSysAxType = 0;
			public int? Orden = null;
			public bool EsParametroMPSCRAP = false;
	
			[XmlIgnore()]
			[Browsable(false)]
			public virtual AxType IdSysAxTypeSource
			{
				get { return _idSysAxTypeSource; }
				set { _idSysAxTypeSource = value; }
			}
			private AxType _idSysAxTypeSource = null;

			#region Data Properties


			TList<ParametroArticuloSCRAP> _parametroArticuloSCRAPIdParametroSCRAP;
			// Property has a Not Null modifier
			public TList<ParametroArticuloSCRAP> ParametroArticuloSCRAPCollection
			{
				get
				{
					// Because the list is created lazily, the getter never returns null; assigning
					// null just makes the next read create a new empty list.
					if (_parametroArticuloSCRAPIdParametroSCRAP == null)
					{
						_parametroArticuloSCRAPIdParametroSCRAP = new TList<ParametroArticuloSCRAP>();
					}
					return _parametroArticuloSCRAPIdParametroSCRAP;
				}
				set { _parametroArticuloSCRAPIdParametroSCRAP = value; }
			}		
			
			#endregion
			
			#region ICloneable Members

			public object Clone()
			{
				ParametroSCRAPEntityData copy = new ParametroSCRAPEntityData();

				copy.IdParametroSCRAP = this.IdParametroSCRAP;
				copy.OriginalIdParametroSCRAP = this.OriginalIdParametroSCRAP;
				copy.Parametro = this.Parametro;
				copy.DescripcionParametro = this.DescripcionParametro;
				copy.IdSysAxType = this.IdSysAxType;
				copy.Orden = this.Orden;
				copy.EsParametroMPSCRAP = this.EsParametroMPSCRAP;
				// Related objects are copied without a shared dictionary, so this path doesn't
				// reuse copies across a graph.
				if (this.IdSysAxTypeSource != null)
					copy.IdSysAxTypeSource = ParametroSCRAPBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;
				// Checks the field rather than the property, so cloning doesn't create an empty
				// list on the source.
				if (this._parametroArticuloSCRAPIdParametroSCRAP != null)
				copy.ParametroArticuloSCRAPCollection = (TList<ParametroArticuloSCRAP>)ParametroSCRAPBase.MakeCopyOf(this.ParametroArticuloSCRAPCollection);
	
				// The state is copied too, which lets CancelEdit and CancelChanges restore it
				// along with the values.
				copy.EntityState = this.EntityState;
				return copy;
			}

			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				ParametroSCRAPEntityData copy = new ParametroSCRAPEntityData();

				copy.IdParametroSCRAP = this.IdParametroSCRAP;
				copy.OriginalIdParametroSCRAP = this.OriginalIdParametroSCRAP;
				copy.Parametro = this.Parametro;
				copy.DescripcionParametro = this.DescripcionParametro;
				copy.IdSysAxType = this.IdSysAxType;
				copy.Orden = this.Orden;
				copy.EsParametroMPSCRAP = this.EsParametroMPSCRAP;
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
					copy.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
					copy.IdSysAxTypeSource = ParametroSCRAPBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
				// Reads through the property, so a missing list is first created on the source and
				// then an empty list is copied.
				copy.ParametroArticuloSCRAPCollection = (TList<ParametroArticuloSCRAP>)ParametroSCRAPBase.MakeCopyOf(this.ParametroArticuloSCRAPCollection, existingCopies);
	
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
	

			#region EntityState
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data, and so every new entity, starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion EntityState


		}
		#endregion
	    

		#region Events handlers
        
		/// <summary>
		/// Signature of CancelAddNew, which OnCancelAddNew raises with EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		#region EntityId
		[XmlIgnore]
		public virtual ParametroSCRAPKey EntityId
		{
			get
			{
				// Created on first read from the entity's current id; assigning null through the
				// setter makes the next read rebuild it.
				if (_entityId == null)
				{
					_entityId = new ParametroSCRAPKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A non-null key is bound to this entity, so setting the key's id later also
					// updates this entity's id.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
			
		ParametroSCRAPKey _entityId;
		

		#endregion EntityId
		
		#region Entity Tracking Members
		
		/// <summary>
		/// Get or Sets the Entity Tracking Key for this Entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{
			// State lives in the data object, so replacing entityData also replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the Entity Tracking Key that uniquely identifies this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, on first read, from the type name, a bar and the id, for example
				// "ParametroSCRAP|42" for id 42; later id changes don't update the cached value.
				if (this.entityTrackingKey == null) entityTrackingKey = new System.Text.StringBuilder("ParametroSCRAP").Append("|").Append( this.IdParametroSCRAP.ToString()).ToString();
                return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so this setter can't clear the cached key.
				if (value != null)
					entityTrackingKey = value;
			}
		}		
		
		/// <summary>
		/// Contains the uniqued session based identifier key that is  
		/// used to keep track of this Entity. 
		/// </summary>
		private string entityTrackingKey;
		
		#endregion Entity Tracking Members

		#region To String


		public override string ToString()
		{
			// {7} puts the runtime type name first and {6} ends every line with a newline. A null
			// DescripcionParametro or Orden prints as empty text, and the invariant culture keeps
			// numbers the same on every machine.
			return string.Format(CultureInfo.InvariantCulture,
								 "{7}{6}- IdParametroSCRAP: {0}{6}- Parametro: {1}{6}- DescripcionParametro: {2}{6}- IdSysAxType: {3}{6}- Orden: {4}{6}- EsParametroMPSCRAP: {5}{6}",
								 this.IdParametroSCRAP,
								 this.Parametro,
								 (this.DescripcionParametro == null ? string.Empty : this.DescripcionParametro.ToString()),
								 this.IdSysAxType,
								 (!this.Orden.HasValue ? string.Empty : this.Orden.ToString()),
								 this.EsParametroMPSCRAP, Environment.NewLine, this.GetType());
		}
		#endregion To String

        #region Flex Entity Support

		/// <remarks>
		/// Don't remove unless you know what you are doing
		/// </remarks>
		public virtual void OnColumnChanging(ParametroSCRAPColumn column)
		{
			// Passes a null value to the two-argument overload.
			OnColumnChanging(column, null);
		}
		
		/// <remarks>
		/// Don't remove unless you know what you are doing
		/// </remarks>
		public virtual void OnColumnChanged(ParametroSCRAPColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <remarks>
		/// Don't remove unless you know what you are doing
		/// </remarks>
		public virtual void OnColumnChanging(ParametroSCRAPColumn column, Object value)
		{
			// Suppressed entities raise nothing.
			if (SuppressEntityEvents) return;
			
			var handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new ParametroSCRAPEventArgs(column, value));
			}
		}

		/// <remarks>
		/// Don't remove unless you know what you are doing
		/// </remarks>
		public virtual void OnColumnChanged(ParametroSCRAPColumn column, Object value)
		{
			if (SuppressEntityEvents) return;
			
			var handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new ParametroSCRAPEventArgs(column, value));
			}
			// Runs after the handlers and, like them, is skipped under SuppressEntityEvents, so a
			// suppressed change doesn't reach the owning list either.
			OnEntityChanged();
		}
		
		#endregion
    } // End of Class
}
