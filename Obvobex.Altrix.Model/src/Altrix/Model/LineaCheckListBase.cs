using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a business object based on the <see cref="LineaCheckListBase"/> class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineaCheckListBase : EntityBase, ILineaCheckList, IEntityId<LineaCheckListKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region Variable Declarations

		
		
		private string entityTrackingKey;

		private LineaCheckListEntityData entityData;
		private LineaCheckListEntityData _originalData;
		[NonSerialized]
		private TList<LineaCheckList> parentCollection;


		private LineaCheckListEntityData backupData;

		#endregion

		#region Standard Constructors

		/// <summary>Initializes a new instance of the <see cref="LineaCheckListBase"/> class.</summary>
		public LineaCheckListBase()
		{
			entityData = new LineaCheckListEntityData();
			backupData = null;
		}

		/// <summary>Initializes a new instance of the <see cref="LineaCheckListBase"/> class.</summary>
		public LineaCheckListBase(long _idCheckList, string _itemCheckList, bool _itemChecked, bool _conforme, System.Nullable<System.DateTime> _fechaRecepcion, System.Nullable<System.DateTime> _fechaConformidad, string _descripcionItem) : this()
		{
			this.IdCheckList = _idCheckList;
			this.ItemCheckList = _itemCheckList;
			this.ItemChecked = _itemChecked;
			this.Conforme = _conforme;
			this.FechaRecepcion = _fechaRecepcion;
			this.FechaConformidad = _fechaConformidad;
			this.DescripcionItem = _descripcionItem;
		}
		
		/// <summary>
		/// Convenience factory method used to create new instances of the LineaCheckList class with
		/// some require properties initialized.
		/// </summary>
		/// <example>
		/// LineaCheckList myMethodLineaCheckList = LineaCheckList.CreateLineaCheckList();
		/// myMethodLineaCheckList.SomeValue = SomeValue;
		/// myMethodLineaCheckList.AnotherValue = AnotherValue;
		/// DataRepository.LineaCheckListProvider.Save(myMethodLineaCheckList);
		/// </example>
		/// <returns>A new instance of the <see cref="LineaCheckList"/> class.</returns>
		public static LineaCheckList CreateLineaCheckList(long _idCheckList, string _itemCheckList, bool _itemChecked, bool _conforme, System.Nullable<System.DateTime> _fechaRecepcion, System.Nullable<System.DateTime> _fechaConformidad, string _descripcionItem)
		{
			LineaCheckList newLineaCheckList = new LineaCheckList();
			newLineaCheckList.IdCheckList = _idCheckList;
			newLineaCheckList.ItemCheckList = _itemCheckList;
			newLineaCheckList.ItemChecked = _itemChecked;
			newLineaCheckList.Conforme = _conforme;
			newLineaCheckList.FechaRecepcion = _fechaRecepcion;
			newLineaCheckList.FechaConformidad = _fechaConformidad;
			newLineaCheckList.DescripcionItem = _descripcionItem;
			return newLineaCheckList;
		}

		#endregion Standard Constructors
		
		#region Properties

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdCheckList
		{
			get
			{
				return entityData.IdCheckList;
			}
			
			set
			{
				// Setting the same value returns here, so no events fire and the state stays the
				// same.
				if (entityData.IdCheckList == value)
					return;

				// The changing event carries the old value, and the changed event below carries
				// the new one.
				OnColumnChanging(LineaCheckListColumn.IdCheckList, entityData.IdCheckList);
				entityData.IdCheckList = value;
				// Only Unchanged moves to Changed, so an Added or Deleted state is kept.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.IdCheckList, entityData.IdCheckList);
				OnPropertyChanged("IdCheckList");
			}
		}

		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdLineaCheckList
		{
			get
			{
				return entityData.IdLineaCheckList;
			}
			
			set
			{
				if (entityData.IdLineaCheckList == value)
					return;

				OnColumnChanging(LineaCheckListColumn.IdLineaCheckList, entityData.IdLineaCheckList);
				entityData.IdLineaCheckList = value;
				// Also updates the cached key. Reading EntityId creates the key on first use.
				this.EntityId.IdLineaCheckList = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.IdLineaCheckList, entityData.IdLineaCheckList);
				OnPropertyChanged("IdLineaCheckList");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ItemCheckList
		{
			get
			{
				return entityData.ItemCheckList;
			}
			
			set
			{
				if (entityData.ItemCheckList == value)
					return;

				OnColumnChanging(LineaCheckListColumn.ItemCheckList, entityData.ItemCheckList);
				entityData.ItemCheckList = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.ItemCheckList, entityData.ItemCheckList);
				OnPropertyChanged("ItemCheckList");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean ItemChecked
		{
			get
			{
				return entityData.ItemChecked;
			}
			
			set
			{
				if (entityData.ItemChecked == value)
					return;

				OnColumnChanging(LineaCheckListColumn.ItemChecked, entityData.ItemChecked);
				entityData.ItemChecked = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.ItemChecked, entityData.ItemChecked);
				OnPropertyChanged("ItemChecked");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean Conforme
		{
			get
			{
				return entityData.Conforme;
			}
			
			set
			{
				if (entityData.Conforme == value)
					return;

				OnColumnChanging(LineaCheckListColumn.Conforme, entityData.Conforme);
				entityData.Conforme = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.Conforme, entityData.Conforme);
				OnPropertyChanged("Conforme");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaRecepcion
		{
			get
			{
				return entityData.FechaRecepcion;
			}
			
			set
			{
				// Nullable comparison: two nulls are equal, so clearing an already null date does
				// nothing.
				if( entityData.FechaRecepcion == value )
					return;

				OnColumnChanging(LineaCheckListColumn.FechaRecepcion, entityData.FechaRecepcion);
				entityData.FechaRecepcion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.FechaRecepcion, entityData.FechaRecepcion);
				OnPropertyChanged("FechaRecepcion");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaConformidad
		{
			get
			{
				return entityData.FechaConformidad;
			}
			
			set
			{
				if( entityData.FechaConformidad == value )
					return;

				OnColumnChanging(LineaCheckListColumn.FechaConformidad, entityData.FechaConformidad);
				entityData.FechaConformidad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.FechaConformidad, entityData.FechaConformidad);
				OnPropertyChanged("FechaConformidad");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String DescripcionItem
		{
			get
			{
				return entityData.DescripcionItem;
			}
			
			set
			{
				if (entityData.DescripcionItem == value)
					return;

				OnColumnChanging(LineaCheckListColumn.DescripcionItem, entityData.DescripcionItem);
				entityData.DescripcionItem = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaCheckListColumn.DescripcionItem, entityData.DescripcionItem);
				OnPropertyChanged("DescripcionItem");
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CheckList IdCheckListSource
		{
			get { return entityData.IdCheckListSource; }
			set { entityData.IdCheckListSource = value; }
		}

		#endregion
		
		#region Data Properties

		/// <summary>This event fires prior to <see cref="LineaCheckListBase"/> property value changes.</summary>
		[field: NonSerializedAttribute()]
		public event LineaCheckListEventHandler ColumnChanging;
		
		/// <summary>This event fires after <see cref="LineaCheckListBase"/> properties have been changed.</summary>
		[field: NonSerializedAttribute()]
		public event LineaCheckListEventHandler ColumnChanged;
		
		#endregion
	

	
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		/// <seealso cref="AcceptChanges()"/>
		public override void CancelChanges()
		{
		    // Any open edit is rolled back first; otherwise CancelEdit would later put back the
		    // backup it holds over the restored data.
		    IEditableObject obj = (IEditableObject)this;
		    obj.CancelEdit();
           
			entityData = null;				    
			// With no accepted snapshot, the entity resets to defaults, and the state returns to
			// Added.
			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as LineaCheckListEntityData;
			}
			else
			{
				entityData = new LineaCheckListEntityData();
			}           

		}
        
        /// <summary>
        /// Registers for an AfterAddValidationRules event. You should call AddRule or AddNoTrimRule methods
        /// in the event call. 
	    /// </summary>
		/// <example>
		/// LineaCheckList.AfterAddValidationRules += new EntityEventHandler(_LineaCheckList_AfterAddValidationRules);					
		/// private void _LineaCheckList_AfterAddValidationRules(object sender, EntityEventArgs e)
		/// {
		///	   AddRule("MyCustomProperty", new ValidationHandler(PropagateCustomProperty), new ValidationRuleArgs("MyCustomProperty"));
		///					
		///    // MyCustomProperty will be validated for the custom rule you just added.				
		/// }
		/// </example>
		public static event EntityEventHandler AfterAddValidationRules;

	
		
			
		/// <summary>
		/// Add Validation Rules for properties.
		/// </summary>
		protected override void AddValidationRules()
		{			
			// ItemCheckList : 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ItemCheckList", "Item Check List"));
			// Both rules apply to ItemCheckList: it must not be null and may be at most 150
			// characters. DescripcionItem may be null.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ItemCheckList","Item Check List", 150));
			// DescripcionItem : 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionItem","Descripcion Item", 255));
			
			// Register custom rules supplied by the user.
			if ( AfterAddValidationRules != null )
			{
				// The event is static, so its handlers run for every instance as its rules are
				// added.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}

		#region IEditableObject		
		
		bool inTxn = false;
		
		/// <summary>
		/// To capture the variables (for transaction).
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so only the first call's state can
			// be restored.
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as LineaCheckListEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// To Cancel the transactions and restore the captured variables.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{				
				// The backup holds the state as well, so cancelling an edit also puts back the
				// EntityState.
				entityData = backupData;
				backupData = null;
				inTxn = false;				
				
				// A new binding row that is cancelled is taken out of its list so it does not
				// remain as an empty entry.
				if ( bindingIsNew )
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaCheckList)this);
					}
			}
		}
		
		/// <summary>
		/// Set Entity State properly 
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// A new binding row with no changes leaves its state as it was.
				if( this.IsDirty )
				{
					if( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}						
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// This flag is cleared even when nothing changed, so a later cancel will not
				// remove the row.
				bindingIsNew = false;
				inTxn = false;
				
			}
		}
		#endregion 		

		# region ComponentModel
		private System.ComponentModel.ISite _site = null;
		[XmlIgnore()]
		[SoapIgnore]
		[Browsable( false )]		
		public System.ComponentModel.ISite Site
		{
			get{ return _site; }
			set{ _site = value;	}
		}				
		
		/// <summary>
		/// The event raised once this object gets disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Dispose the Object.
		/// </summary>
		virtual public void Dispose()
		{
			// The parent link is dropped before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		///<summary>
		/// Dispose Pattern
		///</summary>
		virtual protected void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( this.Disposed != null )
					this.Disposed(this, System.EventArgs.Empty);
			}
		}
        #endregion ComponentModel
		
		#region IEntity Implementation Methods

		/// <summary>This event fires when the CancelAddNew method is called (called by the underlying bindinglist) </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Communicates to the BindingList that the new item transaction was ended. This prevents the entity from
		/// being added twice when cancelling the new item transaction.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		
		/// <summary>
		/// Gets or sets a reference to the parent collection that contains this <see cref="LineaCheckListBase"/> object.
		/// </summary>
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
				// Any value that is not a TList of LineaCheckList is stored as null.
				this.parentCollection = value as TList<LineaCheckList>;
			}
		}

		private void OnEntityChanged()
		{
			if( !SuppressEntityEvents )
			{
				// During an edit the parent collection is not told of changes, so notices are held
				// back until the edit ends.
				if (!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as LineaCheckList);
				}
			}
		}

		#endregion

		#region CopyTo Methods

		/// <summary>
		/// Returns a Copy this object
		/// </summary>
		protected virtual LineaCheckList Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			LineaCheckList copy = new LineaCheckList();
			// The copy is registered before related objects are copied, so a cycle back to this
			// entity gets this copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are turned off so that setting each field on the copy neither fires events
			// nor changes its state.
			copy.SuppressEntityEvents = true;
			copy.IdCheckList = this.IdCheckList;
			copy.IdLineaCheckList = this.IdLineaCheckList;
			copy.ItemCheckList = this.ItemCheckList;
			copy.ItemChecked = this.ItemChecked;
			copy.Conforme = this.Conforme;
			copy.FechaRecepcion = this.FechaRecepcion;
			copy.FechaConformidad = this.FechaConformidad;
			copy.DescripcionItem = this.DescripcionItem;
			if ( IdCheckListSource != null && existingCopies.Contains(IdCheckListSource) )
				copy.IdCheckListSource = existingCopies[IdCheckListSource] as CheckList;
			else
				copy.IdCheckListSource = MakeCopyOf( this.IdCheckListSource, existingCopies ) as CheckList;
			
			// Custom properties
			foreach (System.Collections.DictionaryEntry prop in this.CustomFields)
				copy.SetPropertyValue(prop.Key.ToString(), prop.Value);
				
			// EntityState
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}


		/// <summary>
		/// Returns a Typed LineaCheckList Entity which is a copy of this object.
		/// </summary>
		/// <returns>A new LineaCheckList object.</returns>
		public virtual LineaCheckList Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a Typed LineaCheckList Entity which is a copy of this object.
		/// </summary>
		/// <returns>A new LineaCheckList object.</returns>		
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Clone's the object</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Static copy method to return a copy of an object or null if the passed value is null.
		/// </summary>
		/// <param name="x">An object to copy that supports ICloneable.</param>
		/// <returns>The copy of the object with a safe cast.</returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;
			else if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
		
			// Reached only for a non-null object that cannot be cloned.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static copy method to return a copy of an object or null if the passed value is null.
		/// </summary>
		/// <param name="x">An object to copy that supports ICloneableEx or ICloneable.</param>
		/// <returns>The copy of the object with a safe cast.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null )
				return null;
			else if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
	
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		#endregion

		#region Extended Properties Methods

		#region DeepCopy Methods
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// All child properties are recursively cloned as well.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual LineaCheckList DeepCopy()
		{
			return EntityHelper.Clone<LineaCheckList>(this as LineaCheckList);
		}
		#endregion

		#endregion
		
		#region AcceptChanges Methods

		/// <summary>
		/// Accepts the changes made to this object and keeps the current values as the original data.
		/// </summary>
		/// <seealso cref="CancelChanges()"/>
		public override void AcceptChanges()
		{	
			base.AcceptChanges();

			this._originalData = null;
			// The accepted values become the baseline used by IsPropertyChanged, HasDataChanged,
			// CancelChanges and GetOriginalEntity.
			this._originalData = entityData.Clone() as LineaCheckListEntityData;	
		}
		#endregion
		
		#region Changed Methods
		
		///<summary>
		/// Determines whether the specific property value has changed.
		///</summary>
		///<param name="column">The column to check.</param>
		///<returns>
		///		<c>true</c> if the specified property value has changed; otherwise, <c>false</c>.
		///</returns>
		public bool IsPropertyChanged(LineaCheckListColumn column)
		{
			
			// Each branch reads _originalData, which is null until AcceptChanges runs, so before
			// then the entity counts as changed.
			if (_originalData == null)
				return true;
			switch(column)
			{	
				case LineaCheckListColumn.IdCheckList:
					return entityData.IdCheckList != _originalData.IdCheckList;
    			
				case LineaCheckListColumn.IdLineaCheckList:
					return entityData.IdLineaCheckList != _originalData.IdLineaCheckList;
    			
				case LineaCheckListColumn.ItemCheckList:
					return entityData.ItemCheckList != _originalData.ItemCheckList;
    			
				case LineaCheckListColumn.ItemChecked:
					return entityData.ItemChecked != _originalData.ItemChecked;
    			
				case LineaCheckListColumn.Conforme:
					return entityData.Conforme != _originalData.Conforme;
    			
				case LineaCheckListColumn.FechaRecepcion:
					return entityData.FechaRecepcion != _originalData.FechaRecepcion;
    			
				case LineaCheckListColumn.FechaConformidad:
					return entityData.FechaConformidad != _originalData.FechaConformidad;
    			
				case LineaCheckListColumn.DescripcionItem:
					return entityData.DescripcionItem != _originalData.DescripcionItem;
    			
				default:
					return false;
			}
		}

		
		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns>
		///		<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{		
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed.
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || (entityData.IdCheckList != _originalData.IdCheckList);
			result = result || (entityData.IdLineaCheckList != _originalData.IdLineaCheckList);
			result = result || (entityData.ItemCheckList != _originalData.ItemCheckList);
			result = result || (entityData.ItemChecked != _originalData.ItemChecked);
			result = result || (entityData.Conforme != _originalData.Conforme);
			result = result || (entityData.FechaRecepcion != _originalData.FechaRecepcion);
			result = result || (entityData.FechaConformidad != _originalData.FechaConformidad);
			result = result || (entityData.DescripcionItem != _originalData.DescripcionItem);
   			return result;
		}
		#endregion
		
		#region Comparison Methods
	
		/// <summary>
		/// Returns an instance of LineaCheckList, whose fields have the orginal values.
		/// </summary>
		/// <returns>
		/// An instance of LineaCheckList, whose fields have the orginal values.
		/// </returns>
		public LineaCheckList GetOriginalEntity()
		{
			// Built from the accepted snapshot; the resulting entity's id, source object and state
			// come from the factory, not from the snapshot.
			if (this._originalData != null)
				return 	LineaCheckListBase.CreateLineaCheckList(_originalData.IdCheckList, _originalData.ItemCheckList, _originalData.ItemChecked, _originalData.Conforme, _originalData.FechaRecepcion, _originalData.FechaConformidad, _originalData.DescripcionItem);
			else
				return (LineaCheckList)this.Clone();
		}


		/// <summary>
		/// Returns true if the given object is a LineaCheckListBase whose values equal those of this entity.
		/// </summary>
		public override bool Equals(Object Object1)
		{			
			// DBNull is ruled out on its own, so it is never treated as equal to an entity.
			if(	(Object1 != null) &&
				((Object1 != System.DBNull.Value)) &&
				(Object1 is LineaCheckListBase) 
				)
				return LineaCheckListBase.ValueEquals(this, (LineaCheckListBase)Object1);				
			else 
				return false;
		}

		/// <summary>
		/// Gets the hashcode for this object.
		/// Should this entity contain nullable datatypes that are null, the hashcode of an empty string is used for that datatype.
		/// </summary>
		/// <returns>The hash code for the entity.</returns>
		public override int GetHashCode()
		{
			// Fields are combined with XOR, so equal values in two fields can cancel each other
			// out. The hash also follows mutable fields, so it changes when a property is edited.
			int _hashCode = 0;
			_hashCode ^= IdCheckList.GetHashCode();
			_hashCode ^= IdLineaCheckList.GetHashCode();
			// A null ItemCheckList hashes like an empty string, as the later fields do.
			_hashCode ^= ((ItemCheckList == null) ? string.Empty : ItemCheckList.ToString()).GetHashCode();
			_hashCode ^= ItemChecked.GetHashCode();
			_hashCode ^= Conforme.GetHashCode();
			_hashCode ^= ((!FechaRecepcion.HasValue) ? string.Empty : FechaRecepcion.ToString()).GetHashCode();
			_hashCode ^= ((!FechaConformidad.HasValue) ? string.Empty : FechaConformidad.ToString()).GetHashCode();
			_hashCode ^= ((DescripcionItem == null) ? string.Empty : DescripcionItem.ToString()).GetHashCode();
			
			return _hashCode;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="toObject">The object to compare with this entity.</param>
		/// <returns>True if the objects are the same, false otherwise.</returns>
		public virtual bool Equals(LineaCheckListBase toObject)
		{
			if( toObject == null )
				return false;	// No catch term as this is user error

			return LineaCheckListBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if 2 LineaCheckListBase objects are value equal. 
		/// <para>Each property is compared for equality as opposed to instance equality.</para>
		/// </summary>
		/// <param name="Object1">First LineaCheckListBase object.</param>
		/// <param name="Object2">Second LineaCheckListBase object.</param>
		/// <returns><c>true</c> if the objects are value equal, <c>false</c> otherwise.</returns>
		public static bool ValueEquals(LineaCheckListBase Object1, LineaCheckListBase Object2)
		{
			if( (Object1 == null) && (Object2 == null) )
				return true;
			else if ( (Object1 == null) ^ (Object2 == null) )
				return false;
		
			bool equal = true;
			if (Object1.IdCheckList != Object2.IdCheckList)
				equal = false;	
			if (Object1.IdLineaCheckList != Object2.IdLineaCheckList)
				equal = false;	
			if (Object1.ItemCheckList != Object2.ItemCheckList)
				equal = false;	
			if (Object1.ItemChecked != Object2.ItemChecked)
				equal = false;	
			if (Object1.Conforme != Object2.Conforme)
				equal = false;	
			// Two null dates count as equal, and a null date never equals a set one.
			if ( Object1.FechaRecepcion.HasValue && Object2.FechaRecepcion.HasValue )
			{
				if ( Object1.FechaRecepcion.Value != Object2.FechaRecepcion.Value )
					equal = false;
			}
			else if ( Object1.FechaRecepcion.HasValue ^ Object2.FechaRecepcion.HasValue )
			{
				equal = false;
			}

			if ( Object1.FechaConformidad.HasValue && Object2.FechaConformidad.HasValue )
			{
				if ( Object1.FechaConformidad.Value != Object2.FechaConformidad.Value )
					equal = false;
			}
			else if ( Object1.FechaConformidad.HasValue ^ Object2.FechaConformidad.HasValue )
			{
				equal = false;
			}

			if ((Object1.DescripcionItem != null) && (Object2.DescripcionItem != null))
			{
				if (Object1.DescripcionItem != Object2.DescripcionItem)
					equal = false;
			}
			else if ( (Object1.DescripcionItem == null) ^ (Object2.DescripcionItem == null) )
			{
				equal = false;
			}	
	
			
			return equal;
		}


		#endregion		
		
		#region OriginalData class
		
		/// <summary>
		/// Represents the entity with the original data.
		/// </summary>
		[Browsable(false)]
		public LineaCheckListEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region To String Methods
		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Argument 9 is the runtime type, shown as a header line; argument 8 is the line break
			// between fields.
			return string.Format(CultureInfo.InvariantCulture, 
				"{9}{8}- IdCheckList: {0}{8}- IdLineaCheckList: {1}{8}- ItemCheckList: {2}{8}- ItemChecked: {3}{8}- Conforme: {4}{8}- FechaRecepcion: {5}{8}- FechaConformidad: {6}{8}- DescripcionItem: {7}{8}",
				this.IdCheckList, 
				this.IdLineaCheckList, 
				this.ItemCheckList, 
				this.ItemChecked, 
				this.Conforme, 
				(!this.FechaRecepcion.HasValue) ? string.Empty : this.FechaRecepcion.ToString(), 
				(!this.FechaConformidad.HasValue) ? string.Empty : this.FechaConformidad.ToString(), 
				(this.DescripcionItem == null) ? string.Empty : this.DescripcionItem.ToString(), 
				System.Environment.NewLine,
				this.GetType());
		}

        #endregion
        
        #region LineaCheckListEntityData class
		/// <summary>
		/// Data structure to hold the LineaCheckList object.
		/// </summary>
		[Serializable]	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaCheckListEntityData : ICloneable, ICloneableEx
		{
		
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so a fresh entity stays Added after its setters run.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int64 IdLineaCheckList;
			public System.Int64 IdCheckList = 0;
			public System.String ItemCheckList = String.Empty;
			public System.Boolean ItemChecked = false;
			public System.Boolean Conforme = false;
			public System.Nullable<System.DateTime> FechaRecepcion;
			public System.Nullable<System.DateTime> FechaConformidad;
			/// <summary>
			/// DescripcionItem defaults to null, while ItemCheckList defaults to the empty string,
			/// which meets the NotNull rule.
			/// </summary>
			public System.String DescripcionItem = null;
			private CheckList _idCheckListSource = null;
			#endregion

			
			#region Properties
		
			/// <summary>
			/// Tracks the current state of the entity.
			/// This is used in the connectionless scenario.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set	{ this.currentEntityState = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual CheckList IdCheckListSource
			{
				get { return _idCheckListSource; }
				set	{ _idCheckListSource = value; }
			}
			#endregion
		
        	#region ICloneable Members

		    /// <summary>
		    /// Create a clone of this object
		    /// </summary>
			public object Clone()
            {
                LineaCheckListEntityData _tmp = new LineaCheckListEntityData();
                
	            _tmp.IdLineaCheckList = IdLineaCheckList;
				_tmp.IdCheckList = IdCheckList;
				_tmp.ItemCheckList = ItemCheckList;
				_tmp.ItemChecked = ItemChecked;
				_tmp.Conforme = Conforme;
				_tmp.FechaRecepcion = FechaRecepcion;
				_tmp.FechaConformidad = FechaConformidad;
				_tmp.DescripcionItem = DescripcionItem;
				if (this.IdCheckListSource != null)
					_tmp.IdCheckListSource = LineaCheckListBase.MakeCopyOf(this.IdCheckListSource) as CheckList;
				_tmp.EntityState = this.EntityState;
	            return _tmp;
            }

		    /// <summary>
		    /// Create a clone of this object
		    /// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
            {
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

                LineaCheckListEntityData _tmp = new LineaCheckListEntityData();
                
	            _tmp.IdLineaCheckList = IdLineaCheckList;
				_tmp.IdCheckList = IdCheckList;
				_tmp.ItemCheckList = ItemCheckList;
				_tmp.ItemChecked = ItemChecked;
				_tmp.Conforme = Conforme;
				_tmp.FechaRecepcion = FechaRecepcion;
				_tmp.FechaConformidad = FechaConformidad;
				_tmp.DescripcionItem = DescripcionItem;
				// Reuses a copy already made in this pass, so shared or cyclic references stay
				// single.
				if ( IdCheckListSource != null && existingCopies.Contains(IdCheckListSource) )
					_tmp.IdCheckListSource = existingCopies[IdCheckListSource] as CheckList;
				else
					_tmp.IdCheckListSource = LineaCheckListBase.MakeCopyOf( this.IdCheckListSource, existingCopies ) as CheckList;
				_tmp.EntityState = this.EntityState;
	            return _tmp;
            }

		    #endregion
		}
		#endregion
				
		#region IEntityId Members
		[XmlIgnore()]
		public virtual LineaCheckListKey EntityId
		{
			get
			{
				// Created lazily from the current id, and later id changes are pushed into it by
				// the IdLineaCheckList setter.
				if ( this._entityId == null )
					this._entityId = new LineaCheckListKey(this);					
				
				return this._entityId;			
			}

			set
			{
				// Assigning a key attaches it to this entity; the key's own IdLineaCheckList
				// setter then writes through to the entity.
				if ( value != null )
					value.Entity = this;				
				
				this._entityId = value;
			}
		}

		private LineaCheckListKey _entityId;
		#endregion
				

		#region IEntity Members

		/// <summary>
		/// Gets or sets the entity tracking key which lets you track through different states with the underlying data.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The key is built once from the id at first read, so a later id change does not
				// alter it, for example "LineaCheckList|0" for an unsaved line.
				if ( this.entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("LineaCheckList").Append("|").Append( this.IdLineaCheckList.ToString() ).ToString();
				
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// A null assignment is ignored, so the key cannot be reset to be rebuilt.
				if( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Get or sets the EntityState for the entity. This is used in the connectionless scenario.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in entityData, so replacing the data, as cancel and restore do, also
			// replaces the state.
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}

		#region IColumns

		/// <summary>
		/// Called when a column is changing.
		/// </summary>
		public virtual void OnColumnChanging(LineaCheckListColumn column)
		{
			this.OnColumnChanging(column, null);
		}
				
		/// <summary>
		/// Called when a column is changed.
		/// </summary>
		public virtual void OnColumnChanged(LineaCheckListColumn column)
		{
			this.OnColumnChanged(column, null);
		}
			
		/// <summary>
		/// Called when a column is changing.
		/// </summary>
		public virtual void OnColumnChanging(LineaCheckListColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				LineaCheckListEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new LineaCheckListEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when a column is changed.
		/// </summary>
		public virtual void OnColumnChanged(LineaCheckListColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaCheckListEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new LineaCheckListEventArgs(column, value));
				}
				// Parent notification follows the changed event and is skipped while events are
				// suppressed.
				OnEntityChanged();
			}
		}
	
		#endregion

		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName 
		{
			get { return "LineaCheckList"; }
		}
	
	
		/// <summary>
		/// Gets the name of the underlying database table columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns 
		{
			get 
			{ 
				return new string[]
				{
					"IdCheckList",
					"IdLineaCheckList",
					"ItemCheckList",
					"ItemChecked",
					"Conforme",
					"FechaRecepcion",
					"FechaConformidad",
					"DescripcionItem"
				};
			}
		}

        /// <summary>
        /// Indicates wether this Object is from an internal source or not. 
        /// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region Custom Event Handlers
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event raised on a <see cref="LineaCheckListBase"/> object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}
}
