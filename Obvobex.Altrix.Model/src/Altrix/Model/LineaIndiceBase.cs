#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Data;
using System.Text;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the LineaIndice class which 
	/// represents an item in the LineaIndice mapped data source.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaIndiceBase : EntityBase, ILineaIndice, IEntityId<LineaIndiceKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Contains all actual entity data.
		/// </summary>
		private LineaIndiceEntityData entityData;

		/// <summary>
		/// Contains the original values for an entity's properites when the entity was retrieved from the original data source.
		/// This behavior resembles the behavior of a DataRow.
		/// </summary>
		private LineaIndiceEntityData _originalData;

		/// <summary>
		/// Contains backup entity data used for cancelling an edit.
		/// </summary>
		private LineaIndiceEntityData backupData;

		/// <summary>
		/// Contains the unique tracking key for the entity.</summary>
		private string entityTrackingKey;

		/// <summary>
		/// Occurs after the validation rules of a LineaIndice have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Contains the entity parent collection that this entity is contained in, if any.
		/// </summary>
		[NonSerialized]
		private TList<LineaIndice> parentCollection;
		/// <summary>
		/// Created lazily by EntityId and kept in step with IdLineaIndice by its setter; holds a
		/// back reference to this entity.
		/// </summary>
		private LineaIndiceKey _entityId;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaIndiceBase"/> class.
		/// </summary>
		public LineaIndiceBase()
		{
			// Every property reads and writes through entityData, so it must never be null;
			// CancelChanges replaces it rather than leaving it null.
			entityData = new LineaIndiceEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaIndiceBase"/> class.
		/// </summary>
		public LineaIndiceBase(int _idLineaIndice, int _idIndice, int _idLineaTabla, bool _descendente, bool _esPersonalizado) : this()
		{
			this.IdLineaIndice = _idLineaIndice;
			this.IdIndice = _idIndice;
			this.IdLineaTabla = _idLineaTabla;
			this.Descendente = _descendente;
			this.EsPersonalizado = _esPersonalizado;
		}
		
		/// <summary>
		/// Unlike the constructor, this builds the concrete LineaIndice type; IdSysStamp and the
		/// associations keep their defaults.
		/// </summary>
		public static LineaIndice CreateLineaIndice(int _idLineaIndice, int _idIndice, int _idLineaTabla, bool _descendente, bool _esPersonalizado)
		{
			LineaIndice newLineaIndice = new LineaIndice();
			newLineaIndice.IdLineaIndice = _idLineaIndice;
			newLineaIndice.IdIndice = _idIndice;
			newLineaIndice.IdLineaTabla = _idLineaTabla;
			newLineaIndice.Descendente = _descendente;
			newLineaIndice.EsPersonalizado = _esPersonalizado;
			return newLineaIndice;
		}
		#endregion Constructors

		#region Properties	

		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdLineaIndice
		{
			get
			{
				return entityData.IdLineaIndice; 
			}
			
			set
			{
				// Setting an unchanged value raises no events and leaves EntityState alone.
				if (entityData.IdLineaIndice == value)
					return;
		
				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(LineaIndiceColumn.IdLineaIndice, entityData.IdLineaIndice);
				entityData.IdLineaIndice = value;
				// Keeps the key object in step; the key's own setter writes back here, but the
				// equality check above stops the loop.
				EntityId.IdLineaIndice = value;
				// Added and Deleted states are kept; only Unchanged moves to Changed.
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIndiceColumn.IdLineaIndice, entityData.IdLineaIndice);
				OnPropertyChanged("IdLineaIndice");
			}
		}
		
		[Browsable(false)]
		public virtual int OriginalIdLineaIndice
		{
			get
			{
				return entityData.OriginalIdLineaIndice; 
			}
			
			set
			{
				// Written straight to the data without events or a state change, so it can be set
				// freely when loading from the data source.
				entityData.OriginalIdLineaIndice = value;
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdIndice
		{
			get
			{
				return entityData.IdIndice; 
			}
			
			set
			{
				if (entityData.IdIndice == value)
					return;
		
				OnColumnChanging(LineaIndiceColumn.IdIndice, entityData.IdIndice);
				entityData.IdIndice = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIndiceColumn.IdIndice, entityData.IdIndice);
				OnPropertyChanged("IdIndice");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdLineaTabla
		{
			get
			{
				return entityData.IdLineaTabla; 
			}
			
			set
			{
				if (entityData.IdLineaTabla == value)
					return;
		
				OnColumnChanging(LineaIndiceColumn.IdLineaTabla, entityData.IdLineaTabla);
				entityData.IdLineaTabla = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIndiceColumn.IdLineaTabla, entityData.IdLineaTabla);
				OnPropertyChanged("IdLineaTabla");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool Descendente
		{
			get
			{
				return entityData.Descendente; 
			}
			
			set
			{
				if (entityData.Descendente == value)
					return;
		
				OnColumnChanging(LineaIndiceColumn.Descendente, entityData.Descendente);
				entityData.Descendente = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIndiceColumn.Descendente, entityData.Descendente);
				OnPropertyChanged("Descendente");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual byte[] IdSysStamp
		{
			get
			{
				return entityData.IdSysStamp; 
			}
			
			set
			{
				// This compares array references, so assigning a new array with the same bytes
				// still counts as a change.
				if (entityData.IdSysStamp == value)
					return;
		
				OnColumnChanging(LineaIndiceColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIndiceColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool EsPersonalizado
		{
			get
			{
				return entityData.EsPersonalizado; 
			}
			
			set
			{
				if (entityData.EsPersonalizado == value)
					return;
		
				OnColumnChanging(LineaIndiceColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaIndiceColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}
		#endregion Properties
		
		#region Source Properties
		
		/// <summary>
		/// Represents the 'Indice_LineaIndice' association.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Indice IdIndiceSource
		{
			get { return entityData.IdIndiceSource; }
			set { entityData.IdIndiceSource = value; }
		}

		/// <summary>
		/// Represents the 'LineaTabla_LineaIndice' association.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineaTabla IdLineaTablaSource
		{
			get { return entityData.IdLineaTablaSource; }
			set { entityData.IdLineaTablaSource = value; }
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// Validates the LineaIndice instance 
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdSysStamp defaults to an empty array, so this rule fails only when null is assigned
			// explicitly.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			// Lets outside code add extra rules for every LineaIndice, since the event is static
			// and shared by all instances.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));	
			}
		#endregion

		#region Misc
		/// <summary>
		/// Gets the name of the current table.
		/// </summary>
		/// <value>The name of the current Table.</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "LineaIndice";
			}
		}
		
		/// <summary>
		/// Gets an array of column names.
		/// </summary>
		/// <value>The array containing the column names of the Table.</value>
		[Browsable(false), XmlIgnore]
        public override string[] TableColumns
		{
			get 
			{
				return new string[] {"IdLineaIndice",  "IdIndice",  "IdLineaTabla",  "Descendente",  "IdSysStamp",  "EsPersonalizado"};
			}
		}
		#endregion
		         
		#region Entity Services
		[field:NonSerialized]
		public event LineaIndiceEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event LineaIndiceEventHandler ColumnChanged;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, the parent collection is
		/// not told about changes.
		/// </summary>
		private bool inTxn = false;
		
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

        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
    			
        public delegate void CancelAddNewEventHandler(Object sender, EventArgs e);

		#region IEditableObject 

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit returns to the state
			// from the first call.
			if (!inTxn) 
			{
				backupData = entityData.Clone() as LineaIndiceEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				// The backup also holds EntityState, so a cancel restores the state as well as the
				// values.
				entityData = backupData;
				backupData = null;
			
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its collection.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaIndice) this);	
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				backupData = null;
				// With no change the state is left as it was, even for a row added through
				// binding.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;	
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

                // Cleared on both paths so that a later edit is not treated as a new row.
                this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property	
		[XmlIgnore, Browsable(false)]
		public override Object ParentCollection
		{
			get 
			{ 
				return parentCollection;
			}
			set 
			{ 
				// Any other type is stored as null, which detaches the entity from change notices.
				parentCollection = value as TList<LineaIndice>;
			}
		}
		#endregion

		/// <summary>
		/// Called when the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// notify the collection that the entity has changed
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				// Only called from OnColumnChanged, so a batch of edits inside a binding
				// transaction sends no notice until later.
				this.parentCollection.EntityChanged(this as LineaIndice);
			}
		}
		#region Copy Members
				
		#region Copy
		/// <summary>
		/// existingCopies maps each source object to its copy, so shared or circular references are
		/// copied once and reused.
		/// </summary>
		protected virtual LineaIndice Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaIndice copy = new LineaIndice();
			// Registered before the associations are copied so that a cycle leading back here
			// finds this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressed so that filling in the copy raises no column events and the setters do
			// not change its state.
			copy.SuppressEntityEvents = true;
				copy.IdLineaIndice = this.IdLineaIndice;
				copy.OriginalIdLineaIndice = this.OriginalIdLineaIndice;
				copy.IdIndice = this.IdIndice;
				copy.IdLineaTabla = this.IdLineaTabla;
				copy.Descendente = this.Descendente;
				// The byte array is shared with the source rather than duplicated.
				copy.IdSysStamp = this.IdSysStamp;
				copy.EsPersonalizado = this.EsPersonalizado;
                if (this.IdIndiceSource != null && existingCopies.Contains(this.IdIndiceSource))
    		        copy.IdIndiceSource = existingCopies[this.IdIndiceSource] as Indice;
                else
				    copy.IdIndiceSource = MakeCopyOf(this.IdIndiceSource, existingCopies) as Indice;
                if (this.IdLineaTablaSource != null && existingCopies.Contains(this.IdLineaTablaSource))
    		        copy.IdLineaTablaSource = existingCopies[this.IdLineaTablaSource] as LineaTabla;
                else
				    copy.IdLineaTablaSource = MakeCopyOf(this.IdLineaTablaSource, existingCopies) as LineaTabla;
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			// Set last, because the setters above would otherwise change the copy's state from
			// Unchanged to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
	    
        /// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual LineaIndice Copy()
		{	
			return this.Copy(null);
		}
		
			
		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary> 
        public object Clone()
		{
			return this.Copy(null);
		}
		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary> 
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#region MakeCopyOf
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}	
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
                return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
                return ((ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region DeepCopy

		/// <summary>
		/// Creates a deep copy of the current <see cref="LineaIndice"/> entity.
		/// </summary>
		/// <returns>A new <see cref="LineaIndice"/> that is a deep copy of the current entity.</returns>	
		public virtual LineaIndice DeepCopy()
		{
			// Delegates to EntityHelper, unlike Copy, which walks the associations by hand.
			return EntityHelper.Clone<LineaIndice>(this as LineaIndice);
		}
		#endregion
		
		#endregion  
		#endregion
		#endregion

		#region Changed

		#region CancelChanges	
		/// <summary>
		/// Reverts all the changes made to this row since the last time AcceptChanges was called.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			// The cancel comes first so that an open binding edit ends before entityData is
			// replaced; its restored data is then thrown away.
			obj.CancelEdit();  
			entityData = null;
			//If we've got data in originalValues, reload it.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaIndiceEntityData;
			}
			else
			{
				// With no accepted snapshot the entity is reset to defaults, which also sets its
				// state to Added.
				entityData = new LineaIndiceEntityData();
			}
		}
		#endregion
		#region AcceptChanges	

		/// <summary>
		/// Commits all the changes made to this row since the last time OnAcceptChanges was called.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData do not change it.
			_originalData = entityData.Clone() as LineaIndiceEntityData;
		}
		#endregion
		
		#region IsPropertyChanged

		/// <summary>
		/// Gets a value indicating whether a specific property was changed.
		/// </summary>
		/// <param name="column">The column to check for changes.</param>
		/// <returns><c>True</c> if the specified property is different than
		/// its original value; otherwise, <c>False</c>.</returns>		
		public bool IsPropertyChanged(LineaIndiceColumn column)
		{
			// _originalData is only set by AcceptChanges, so before the first accept the entity
			// counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case LineaIndiceColumn.IdLineaIndice:
					return !(entityData.IdLineaIndice == _originalData.IdLineaIndice);
				case LineaIndiceColumn.IdIndice:
					return !(entityData.IdIndice == _originalData.IdIndice);
				case LineaIndiceColumn.IdLineaTabla:
					return !(entityData.IdLineaTabla == _originalData.IdLineaTabla);
				case LineaIndiceColumn.Descendente:
					return !(entityData.Descendente == _originalData.Descendente);
				case LineaIndiceColumn.IdSysStamp:
					// Arrays are compared by reference, so an equal but distinct stamp counts as
					// changed.
					return !(entityData.IdSysStamp == _originalData.IdSysStamp);
				case LineaIndiceColumn.EsPersonalizado:
					return !(entityData.EsPersonalizado == _originalData.EsPersonalizado);
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Gets a value indicating whether the data has changed.
		/// </summary>
		/// <returns><c>True</c> if the any of the properites have changed; otherwise, <c>False</c>.</returns>
		public bool HasDataChanged()
		{
			// Before the first AcceptChanges the entity counts as changed.
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			hasDataChanged = hasDataChanged || !(entityData.IdLineaIndice == _originalData.IdLineaIndice);
			hasDataChanged = hasDataChanged || !(entityData.IdIndice == _originalData.IdIndice);
			hasDataChanged = hasDataChanged || !(entityData.IdLineaTabla == _originalData.IdLineaTabla);
			hasDataChanged = hasDataChanged || !(entityData.Descendente == _originalData.Descendente);
			hasDataChanged = hasDataChanged || !(entityData.IdSysStamp == _originalData.IdSysStamp);
			hasDataChanged = hasDataChanged || !(entityData.EsPersonalizado == _originalData.EsPersonalizado);
			return hasDataChanged;
		}
		#endregion

		#region GetOriginalEntity
		/// <summary>
		/// Gets the original entity object with the original, unchanged data.
		/// </summary>
		/// <returns>An <see cref="LineaIndice"/> object.</returns>
		public LineaIndice GetOriginalEntity()
		{
			if (_originalData != null)
				return LineaIndice.CreateLineaIndice(_originalData.IdLineaIndice, _originalData.IdIndice, _originalData.IdLineaTabla, _originalData.Descendente, _originalData.EsPersonalizado);
			else
				return (LineaIndice) Clone();
		}
		#endregion

        #region Comparison Methods

        #region Equals

        /// <summary>
		/// Determines whether the specified object is equal to the current instance.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
		/// <returns></returns>
		public override bool Equals(Object Object1)
		{
			// DBNull is turned away explicitly so that database nulls never compare equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaIndiceBase)
				return ValueEquals(this, (LineaIndiceBase) Object1);
			return false;
		}

		/// <summary>
		/// Gets the hash code for this instance.
		/// Returns the result of an XOR operation of the property values.
		/// </summary>
		/// <returns>Returns the hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// Hashing the stamp uses the array reference, which matches the reference comparison
			// in ValueEquals. Descendente and EsPersonalizado hash to 1 or 0, so they only flip
			// the lowest bit.
			return IdLineaIndice.GetHashCode() ^ IdIndice.GetHashCode() ^ IdLineaTabla.GetHashCode() ^ Descendente.GetHashCode() ^ (IdSysStamp == null ? 0 : IdSysStamp.GetHashCode()) ^ EsPersonalizado.GetHashCode();
		}
		
		/// <summary>
		/// Functional equality.
		/// </summary> 
		public virtual bool Equals(LineaIndiceBase toObject)
		{
		    if (toObject == null) return false;
	        
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Returns whether the objects' properties are equalavent
		/// </summary>
		/// <param name="Object1">The right source object.</param>
        /// <param name="Object2">The left source object.</param>
		/// <returns></returns>
		public static bool ValueEquals(LineaIndiceBase Object1, LineaIndiceBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			bool iseq = true;
			if(Object1.IdLineaIndice != Object2.IdLineaIndice) iseq = false;
			if(Object1.IdIndice != Object2.IdIndice) iseq = false;
			if(Object1.IdLineaTabla != Object2.IdLineaTabla) iseq = false;
			if(Object1.Descendente != Object2.Descendente) iseq = false;
			// This is reference equality on byte arrays, not a byte-by-byte comparison.
			if(Object1.IdSysStamp != Object2.IdSysStamp) iseq = false;
			if(Object1.EsPersonalizado != Object2.EsPersonalizado) iseq = false;
			return iseq;
		}
		#endregion
		
		#region IComparable
		
		/// <summary>
		/// Ordering is not supported for this entity.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
            // Any sort that falls back on IComparable fails; use LineaIndiceComparer for ordering.
            throw new NotSupportedException("LineaIndice does not support ordering.");
		}
        #endregion
        #endregion
        #endregion
		#region ISite interface Implementation
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		private ISite _site = null;

		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// Detached first, so the Disposed handlers no longer see the entity in its collection.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion

		#region IDisposable Interface
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Entity Identifier
		/// <summary>
		///  Represents the unique identifier for the <see cref="LineaIndice"/> object.
		/// </summary>
		[XmlIgnore]
		public virtual LineaIndiceKey EntityId 
		{
			get
			{
				// Built from the current IdLineaIndice on first access; the key then keeps itself
				// in step through the IdLineaIndice setter.
				if(_entityId == null)
				{
					_entityId = new LineaIndiceKey(this);
				}
				return _entityId;			
			}
			set
			{
				if(value != null)
				{
					// The assigned key is bound to this entity, but its IdLineaIndice is not
					// copied into the entity here.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion 

		#region EntityTrackingKey
		/// <summary>
		/// Gets the state of the entity object.
		/// </summary>
		/// <value>The state.</value>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets a value that uniquely identifies the instance of the entity in the 
		/// life-time of the application.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once and cached, so a later change to IdLineaIndice does not change the
				// key. For example, id 5 gives "LineaIndice|5".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaIndice")
						.Append("|").Append(this.IdLineaIndice.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared once it is set.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method

		/// <summary>Returns the string representation of the current LineaIndice object.</summary>
		/// <returns>A string representation of the current LineaIndice.</returns>
		public override string ToString()
		{
			// Slot 7 is the type name and slot 6 is the line break placed after each field;
			// IdSysStamp prints as its type name, not its bytes.
			return String.Format(CultureInfo.InvariantCulture, "{7}{6}- IdLineaIndice: {0}{6}- IdIndice: {1}{6}- IdLineaTabla: {2}{6}- Descendente: {3}{6}- IdSysStamp: {4}{6}- EsPersonalizado: {5}{6}"
			, this.IdLineaIndice
			, this.IdIndice
			, this.IdLineaTabla
			, this.Descendente
			, this.IdSysStamp
			, this.EsPersonalizado
			, Environment.NewLine
			, this.GetType()
			);

		}

		#endregion
		#region computed columns
		#endregion
		#region OnColumnChanging/OnColumnChanged
		public virtual void OnColumnChanging(LineaIndiceColumn column)
		{
			this.OnColumnChanging(column, null);		
		}
		
		public virtual void OnColumnChanged(LineaIndiceColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(LineaIndiceColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
    				    
			LineaIndiceEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new LineaIndiceEventArgs(column, value));
			}
			
			}
		}
		
		public virtual void OnColumnChanged(LineaIndiceColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
    				    
			LineaIndiceEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new LineaIndiceEventArgs(column, value));
			}
			// Runs only when events are not suppressed, so Copy and other suppressed writes never
			// notify the collection.
			OnEntityChanged();
			}
		}
		#endregion
		/// <summary>
		/// Gets the original entity data.
		/// </summary>
		/// <value>The original entity data.</value>
		[Browsable(false)]
		public LineaIndiceEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		/// <summary>
		/// Indicates whether this entity is an internal entity.
		/// </summary>
		/// <value><c>true</c> if this entity is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
				
		#region EntityData class
		/// <summary>
		/// Holds all entity data as a single compilation unit.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaIndiceEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Holds values for all columns contained in the LineaIndice table of the mapped data source.
			/// </summary>
			public int IdLineaIndice;
			
			/// <summary>
			/// Holds the original value of the IdLineaIndice column.
			/// </summary>
			public int OriginalIdLineaIndice;
			
			public int IdIndice = 0;
			
			public int IdLineaTabla = 0;
			
			public bool Descendente = false;
			
			/// <summary>
			/// Starts as an empty array rather than null, so the NotNull rule passes for new
			/// entities.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];
			
			public bool EsPersonalizado = false;

			[XmlIgnore, Browsable(false)]
			public virtual Indice IdIndiceSource
			{
				get { return this._idIndiceSource; }
				set { this._idIndiceSource = value; }
			}
			private Indice _idIndiceSource = null;

			[XmlIgnore, Browsable(false)]
			public virtual LineaTabla IdLineaTablaSource
			{
				get { return this._idLineaTablaSource; }
				set { this._idLineaTablaSource = value; }
			}
			private LineaTabla _idLineaTablaSource = null;
			/// <summary>
			/// New data starts as Added; this matters for the reset in CancelChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#region ICloneable Members

			public object Clone()
			{
				LineaIndiceEntityData copy = new LineaIndiceEntityData();
				copy.IdLineaIndice = this.IdLineaIndice;
				copy.OriginalIdLineaIndice = this.OriginalIdLineaIndice;
				copy.IdIndice = this.IdIndice;
				copy.IdLineaTabla = this.IdLineaTabla;
				copy.Descendente = this.Descendente;
				// The array is shared between the clones, not duplicated.
				copy.IdSysStamp = this.IdSysStamp;
				copy.EsPersonalizado = this.EsPersonalizado;
				if (this.IdIndiceSource != null)
					copy.IdIndiceSource = LineaIndice.MakeCopyOf(this.IdIndiceSource) as Indice;
				if (this.IdLineaTablaSource != null)
					copy.IdLineaTablaSource = LineaIndice.MakeCopyOf(this.IdLineaTablaSource) as LineaTabla;					
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				LineaIndiceEntityData copy = new LineaIndiceEntityData();
				copy.IdLineaIndice = this.IdLineaIndice;
				copy.OriginalIdLineaIndice = this.OriginalIdLineaIndice;
				copy.IdIndice = this.IdIndice;
				copy.IdLineaTabla = this.IdLineaTabla;
				copy.Descendente = this.Descendente;
				copy.IdSysStamp = this.IdSysStamp;
				copy.EsPersonalizado = this.EsPersonalizado;
				if (this.IdIndiceSource != null && existingCopies.Contains(this.IdIndiceSource))
    		        copy.IdIndiceSource = existingCopies[this.IdIndiceSource] as Indice;
                else
				    copy.IdIndiceSource = LineaIndice.MakeCopyOf(this.IdIndiceSource, existingCopies) as Indice;
                if (this.IdLineaTablaSource != null && existingCopies.Contains(this.IdLineaTablaSource))
    		        copy.IdLineaTablaSource = existingCopies[this.IdLineaTablaSource] as LineaTabla;
                else
				    copy.IdLineaTablaSource = LineaIndice.MakeCopyOf(this.IdLineaTablaSource, existingCopies) as LineaTabla;					
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			public LineaIndiceEntityData()
			{
			}
		}
		#endregion
	}
	
	#region LineaIndiceEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class LineaIndiceEventArgs : EventArgs
	{
		private LineaIndiceColumn column;
		private object value;

		public LineaIndiceEventArgs(LineaIndiceColumn column)
		{
			this.column = column;
		}

		public LineaIndiceEventArgs(LineaIndiceColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public LineaIndiceColumn Column {
			get { return this.column; }
		}

		public object Value {
			get { return this.value; }
		}
	}
	
	#endregion
} // end namespace
#pragma warning restore 1591
