/*
 * Entity class for a Festivo row whose four column values and EntityState live together in a
 * FestivoEntityData object, with IdCalendario and Fecha mirrored into a FestivoKey. Each column
 * setter skips equal values, raises ColumnChanging with the old value, stores the new one, moves
 * Unchanged to Changed, then raises ColumnChanged, notifies the parent collection and raises
 * PropertyChanged. AcceptChanges snapshots the data into _originalData, which IsPropertyChanged,
 * HasDataChanged, GetOriginalEntity and CancelChanges compare against or restore. IEditableObject
 * keeps a separate backupData for one binding edit at a time. Copy carries related Calendario and
 * TipoFestivo objects through a shared dictionary so an object reached twice is copied once, while
 * FestivoEventArgs and FestivoComparer support the change events and single-column sorting.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using CommonRules = Obvobex.Altrix.Model.Validation.CommonRules;
using ValidationRuleHandler = Obvobex.Altrix.Model.Validation.ValidationRuleHandler;
using ValidationRuleArgs = Obvobex.Altrix.Model.Validation.ValidationRuleArgs;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  Encapsulates the 'Festivo' entity.
	/// </summary>
	/// <remarks>
	///  Base class for the 'Festivo' object model.
	/// </remarks>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class FestivoBase 
	: EntityBase, IFestivo, IEntityId<FestivoKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values plus the EntityState; every column getter reads from it, and
		/// CancelEdit and CancelChanges replace it with a different instance.
		/// </summary>
		private FestivoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private FestivoEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and put back by CancelEdit; null outside a
		/// binding edit.
		/// </summary>
		private FestivoEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read; OnColumnChanging passes this field
		/// to EntityManager.StopTracking.
		/// </summary>
		private String entityTrackingKey;
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent collection to notify
		/// or remove itself from.
		/// </summary>
		[NonSerialized]
		private TList<Festivo> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, nested BeginEdit calls are
		/// ignored and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Created lazily by EntityId from the current key columns.
		/// </summary>
		private FestivoKey _entityId;
		#endregion 
		
		#region Constructors

		public FestivoBase()
		{
			// A fresh FestivoEntityData starts in EntityState.Added, and the setters only move
			// Unchanged to Changed, so a new entity stays Added.
			entityData = new FestivoEntityData();
			backupData = null;
		}
		
		public FestivoBase(long _idCalendario, DateTime _fecha, string _festivo, int _idTipoFestivo)
		{
			entityData = new FestivoEntityData();
			backupData = null;

			// Goes through the setters, so a value equal to the default (IdCalendario 0, Fecha
			// DateTime.MinValue, Festivo null, IdTipoFestivo 0) returns early and raises no event.
			this.IdCalendario = _idCalendario;
			this.Fecha = _fecha;
			this.Festivo = _festivo;
			this.IdTipoFestivo = _idTipoFestivo;
		}
		
		/// <summary>
		/// Same as the four-argument constructor but returns the concrete Festivo type;
		/// GetOriginalEntity uses it to rebuild an entity from the snapshot.
		/// </summary>
		public static Festivo CreateFestivo(long _idCalendario, DateTime _fecha, string _festivo, int _idTipoFestivo)
		{
			Festivo newFestivo = new Festivo();
			newFestivo.IdCalendario = _idCalendario;
			newFestivo.Fecha = _fecha;
			newFestivo.Festivo = _festivo;
			newFestivo.IdTipoFestivo = _idTipoFestivo;
			return newFestivo;
		}		
		#endregion Constructors

		#region Events
		
		// multicast event for property change notifications
		[field:NonSerialized]
		public event FestivoEventHandler ColumnChanging;

		// multicast event for property change notifications
		[field:NonSerialized]
		public event FestivoEventHandler ColumnChanged;
		#endregion Events
		
		#region Object Model Properties
		/// <summary>
		/// 	Gets or sets the IdCalendario column (bigint).
		/// </summary>
		/// <value>This type is bigint .</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]		
		public virtual long IdCalendario 
		{
		    set
		    {
		        // Equal values return before any event, state change or key update, which also
		        // stops the FestivoKey setter from recursing back in here.
		        if( entityData.IdCalendario == value )
					return;
		        // Handlers receive the old value here and the new value in ColumnChanged.
		        OnColumnChanging(FestivoColumn.IdCalendario, entityData.IdCalendario);
		        entityData.IdCalendario = value;
		        // entityData must already hold the new value: the FestivoKey setter writes back
		        // into this property, and the equality check above then returns at once.
		        this.EntityId.IdCalendario = value;
				
				// Only Unchanged moves to Changed; an Added entity keeps its Added state.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
		        OnColumnChanged(FestivoColumn.IdCalendario, entityData.IdCalendario);
		        OnPropertyChanged("IdCalendario");
		    }
		    get { return entityData.IdCalendario; }
		}

		[Browsable(false)]		
		public virtual long OriginalIdCalendario 
		{
		    // Sets the stored original value directly, with no event, state change or key update;
		    // Copy uses it to carry the value across.
		    set { entityData.OriginalIdCalendario = value; }
		    get { return entityData.OriginalIdCalendario; }
		}
		/// <summary>
		/// 	Gets or sets the Fecha column (datetime).
		/// </summary>
		/// <value>This type is datetime .</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]		
		public virtual DateTime Fecha 
		{
		    set
		    {
		        // DateTime equality compares ticks only, so a value that differs only in Kind
		        // counts as unchanged and returns here.
		        if( entityData.Fecha == value )
					return;
		        OnColumnChanging(FestivoColumn.Fecha, entityData.Fecha);
		        entityData.Fecha = value;
		        // Keeps the key's Fecha in step, under the same ordering rule as IdCalendario.
		        this.EntityId.Fecha = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
		        OnColumnChanged(FestivoColumn.Fecha, entityData.Fecha);
		        OnPropertyChanged("Fecha");
		    }
		    get { return entityData.Fecha; }
		}

		[Browsable(false)]		
		public virtual DateTime OriginalFecha 
		{
		    set { entityData.OriginalFecha = value; }
		    get { return entityData.OriginalFecha; }
		}
		/// <summary>
		/// 	Gets or sets the Festivo column (nvarchar, nullable).
		///  Decripción del festivo
		/// </summary>
		/// <value>This type is nvarchar .</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 150)]		
		public virtual System.String Festivo 
		{
		    set
		    {
		        // String equality is by value, so assigning an equal string raises nothing, while
		        // switching between null and an empty string counts as a change.
		        if( entityData.Festivo == value )
					return;
		        OnColumnChanging(FestivoColumn.Festivo, entityData.Festivo);
		        // Not a key column, so unlike IdCalendario and Fecha the EntityId is left alone.
		        entityData.Festivo = value;
		        
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
		        OnColumnChanged(FestivoColumn.Festivo, entityData.Festivo);
		        OnPropertyChanged("Festivo");
		    }
		    get { return entityData.Festivo; }
		}
		/// <summary>
		/// 	Gets or sets the IdTipoFestivo column (int).
		/// </summary>
		/// <value>This type is int .</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]		
		public virtual System.Int32 IdTipoFestivo 
		{
		    set
		    {
		        if( entityData.IdTipoFestivo == value )
					return;
		        OnColumnChanging(FestivoColumn.IdTipoFestivo, entityData.IdTipoFestivo);
		        entityData.IdTipoFestivo = value;
		        
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
		        OnColumnChanged(FestivoColumn.IdTipoFestivo, entityData.IdTipoFestivo);
		        OnPropertyChanged("IdTipoFestivo");
		    }
		    get { return entityData.IdTipoFestivo; }
		}
		/// <summary>
		/// Gets/Sets the source entity as a Calendario
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Calendario IdCalendarioSource 
		{
			// Related objects are stored beside the columns with no events or state change; the
			// clone methods copy them along with the data.
			get { return entityData.IdCalendarioSource; }
			set { entityData.IdCalendarioSource = value; }
		}
		
		/// <summary>
		/// Gets/Sets the source entity as a TipoFestivo
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoFestivo IdTipoFestivoSource 
		{
			get { return entityData.IdTipoFestivoSource; }
			set { entityData.IdTipoFestivoSource = value; }
		}
		
		#endregion Object Model Properties

		#region Data Properties	
		/// <summary>
		/// The 150-character limit matches the length in the DataObjectField attribute on Festivo.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Festivo", "Festivo", 150));
		}

		[Browsable(false)]
		[XmlIgnore]		
        public override string TableName 
		{
			get { return "Festivo"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			// A new array is built on every call, so a caller that changes it does not affect
			// later results.
			get { return new string[]{"IdCalendario", "Fecha", "Festivo", "IdTipoFestivo"}; }
		}

		#endregion Data Properties	
		
		#region Data Methods
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to temp means a handler removed between the null check and
				// the call cannot cause a null invocation.
				CancelAddNewEventHandler temp = CancelAddNew; 
				if (temp != null)
				{ 
					temp(this, EventArgs.Empty);
				} 
			} 
		}
		
		void IEditableObject.BeginEdit() 
		{
			// Only the first BeginEdit takes a backup; later calls keep it, so CancelEdit restores
			// the state from before the edit began.
			if (!inTxn) 
			{
				backupData = entityData.Clone() as FestivoEntityData;
				inTxn = true;
			}
		} 
		
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// The backup replaces entityData wholesale, so EntityState and the related source
				// objects also return to their pre-edit values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An item that binding added and then cancelled is removed from its parent TList,
				// if it has one.
				if( bindingIsNew )
				{
					if( parentCollection != null )
						parentCollection.Remove((Festivo)this);
				}
			}
		} 

		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				backupData = null;
				
				// IsDirty decides whether the state changes at all; with no edits the state stays
				// as it was.
				if(IsDirty)
				{
					if( bindingIsNew )
					{
						// A binding-new item becomes Added at its first committed edit.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// item from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }
            // Anything that is not a TList<Festivo>, including null, leaves the field null.
            set { parentCollection = value as TList<Festivo>; }
        }

		private void OnEntityChanged()
		{                  
			// Skipped while events are suppressed or a binding edit is open, so the parent
			// collection hears about changes only outside those windows.
			if (!SuppressEntityEvents && !inTxn && (parentCollection != null))
			{
			    parentCollection.EntityChanged(this as Festivo);
            }
		}

        protected virtual Festivo Copy(IDictionary existingCopies)
        {
            // A null dictionary starts a fresh copy operation; a passed one is shared with the
            // copies of related objects.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
			
            Festivo copy = new Festivo();
			// Registered before any related object is copied, so a cycle leading back here
			// resolves to this copy instead of recursing; adding the same object twice to one
			// dictionary makes Hashtable.Add throw.
			existingCopies.Add(this, copy);
			// Keeps the setters below from raising ColumnChanging, ColumnChanged or parent
			// notifications on the copy.
			copy.SuppressEntityEvents = true;
			copy.IdCalendario = this.IdCalendario;
			copy.OriginalIdCalendario = this.OriginalIdCalendario;
			copy.Fecha = this.Fecha;
			copy.OriginalFecha = this.OriginalFecha;
			copy.Festivo = this.Festivo;
			copy.IdTipoFestivo = this.IdTipoFestivo;
			
			// Reuses a copy already in the dictionary; otherwise MakeCopyOf copies it, and a null
			// source stays null.
			if(this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
				copy.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else
				copy.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
			if(this.IdTipoFestivoSource != null && existingCopies.Contains(this.IdTipoFestivoSource))
				copy.IdTipoFestivoSource = existingCopies[this.IdTipoFestivoSource] as TipoFestivo;
			else
				copy.IdTipoFestivoSource = MakeCopyOf(this.IdTipoFestivoSource, existingCopies) as TipoFestivo;
			// Overrides the Added state that a new Festivo starts with, so the copy reports the
			// same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
        }

        /// <summary>
		/// Creates a new <see cref="Festivo"/> instance that is a copy of the current one.
		/// </summary>
		/// <returns>A new <see cref="Festivo"/> instance that is a copy of this instance.</returns>
		public virtual Festivo Copy()
		{
		    return this.Copy(null);
		}

		/// <summary>
		/// ICloneable.Clone() Member, returns the Shallow Copy of this entity.
		/// </summary>
		public object Clone()
		{
			// Goes through Copy, so related source objects are copied rather than shared.
			return this.Copy(null);
		}

		/// <summary>
		/// ICloneableEx.Clone() Member, returns the Shallow Copy of this entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the given object through its ICloneable implementation.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; any object without ICloneable makes this throw
			// NotSupportedException.
			if (x == null)
				return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the given object, reusing already copied instances where possible.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the shared dictionary reaches the related object's
			// copy; a plain ICloneable object is cloned on its own and is not recorded in
			// existingCopies.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a new <see cref="Festivo"/> instance that is a deep copy of the current one.
		/// Warning!!! Calling this method will cause an immediate deep load of the entire object graph.
		/// This can be very long running and expensive operation.
		/// </summary>
		/// <returns>A new <see cref="Festivo"/> instance that is a deep copy of the current one.</returns>
		public virtual Festivo DeepCopy()
		{
			return EntityHelper.Clone<Festivo>(this as Festivo);
		}
		
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Closes any open binding edit, clearing inTxn and the backup, and may remove a
			// binding-new item from its collection, before the data is replaced below.
			obj.CancelEdit();
			// With no accepted snapshot the entity goes back to empty data.
			entityData = null;
			
			if(_originalData != null)
			{
				// A clone is restored rather than the snapshot itself, so later edits leave
				// _originalData intact; EntityState, kept inside the data, returns to the
				// snapshot's value too.
				entityData = _originalData.Clone() as FestivoEntityData;
			}
			else
			{
				entityData = new FestivoEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot records the EntityState as
			// base.AcceptChanges leaves it.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later setter calls on entityData do not alter it.
			_originalData = entityData.Clone() as FestivoEntityData;
		}
		#endregion Data Methods

		#region Methods
        public bool IsPropertyChanged(Obvobex.Altrix.Model.FestivoColumn column)
        {
            // Before the first AcceptChanges _originalData is null and the entity counts as
            // changed.
            if(_originalData == null)
                return true;
            // For example, after AcceptChanges with Fecha D, setting Fecha to D2 makes this return
            // true for Fecha and false for the other three; any column not listed returns false.
            switch(column)
            {
                case FestivoColumn.IdCalendario:
                    return entityData.IdCalendario != _originalData.IdCalendario;
                case FestivoColumn.Fecha:
                    return entityData.Fecha != _originalData.Fecha;
                case FestivoColumn.Festivo:
                    return entityData.Festivo != _originalData.Festivo;
                case FestivoColumn.IdTipoFestivo:
                    return entityData.IdTipoFestivo != _originalData.IdTipoFestivo;
                default:
                    return false;
            }
        }

        public bool HasDataChanged()
        {
            bool result = false;
            if(_originalData == null)
                return true;
            // Short-circuits on the first differing column; like IsPropertyChanged, it counts the
            // entity as changed with no snapshot.
            result = (result || entityData.IdCalendario != _originalData.IdCalendario);
            result = (result || entityData.Fecha != _originalData.Fecha);
            result = (result || entityData.Festivo != _originalData.Festivo);
            result = (result || entityData.IdTipoFestivo != _originalData.IdTipoFestivo);
            return result;
        }

        public Festivo GetOriginalEntity()
        {
            // Rebuilds an entity from the snapshot's four column values only, with no Original
            // values or source objects; without a snapshot the current entity is copied instead.
            if(_originalData != null)
                return CreateFestivo(_originalData.IdCalendario, _originalData.Fecha, _originalData.Festivo, _originalData.IdTipoFestivo);
            else
                return (Festivo)Clone();
        }

        public override bool Equals(object Object1)
        {
            // DBNull.Value is rejected explicitly, and any FestivoBase, whatever its concrete
            // type, is compared by value.
            if (Object1 != null && Object1 != System.DBNull.Value && Object1 is FestivoBase)
                return FestivoBase.ValueEquals(this, (FestivoBase)Object1);
            else
                return false;
        }

        public override int GetHashCode()
        {
            // XOR of the four column hashes; a null Festivo is hashed as the empty string.
            return this.IdCalendario.GetHashCode() ^ this.Fecha.GetHashCode() ^ (this.Festivo == null ? string.Empty : this.Festivo.ToString()).GetHashCode() ^ this.IdTipoFestivo.GetHashCode();
        }

        public virtual bool Equals(FestivoBase toObject)
        {
            if(toObject == null) return false;
            return FestivoBase.ValueEquals(this, toObject);
        }

        public static bool ValueEquals(FestivoBase Object1, FestivoBase Object2)
        {
            // Two nulls are equal and exactly one null is unequal, so the column checks below
            // never see a null argument.
            if (Object1 == null && Object2 == null)
                return true;
            
            if (Object1 == null ^ Object2 == null)
                return false;
            
            // All four columns are checked with no early exit; for Festivo, two nulls match, null
            // against a string differs, and two strings compare by value.
            bool equal = true;
            if (Object1.IdCalendario != Object2.IdCalendario)
                equal = false;
            if (Object1.Fecha != Object2.Fecha)
                equal = false;
            if (Object1.Festivo != null && Object2.Festivo != null)
            {
                if (Object1.Festivo != Object2.Festivo)
                    equal = false;
            }
            else if (Object1.Festivo == null ^ Object2.Festivo == null)
            {
                equal = false;
            }
            if (Object1.IdTipoFestivo != Object2.IdTipoFestivo)
                equal = false;
            return equal;
        }
        #endregion Methods

        #region IComponent Members
        
        ISite _site = null;
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site 
        {
            get { return _site; }
            set { _site = value; }
        }
        
        [field:NonSerialized]
        public event EventHandler Disposed;

        public virtual void Dispose()
        {
            // The parent link is cleared before Disposed is raised, so handlers see an entity no
            // longer attached to a collection.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // With disposing false nothing happens; with true, Disposed is raised only if someone
            // subscribed.
            if(disposing)
            {
                if(Disposed != null)
                    Disposed(this, EventArgs.Empty);
            }
        }
        #endregion	

        #region IEntityId Members
        
        [XmlIgnore]
        public virtual FestivoKey EntityId
        {
            get
            {
                // Built on first use from the current IdCalendario and Fecha; afterwards the
                // column setters keep it in step.
                if (_entityId == null)
                {
                    _entityId = new FestivoKey(this);
                }
                return _entityId;
            }
            set
            {
                if (value != null)
                {
                    // Binds the key to this entity, so later changes to the key's IdCalendario or
                    // Fecha are written into this entity's columns; the assignment itself copies
                    // no values.
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
        #endregion

		#region New Generic EntityState Members
		[Browsable(false)]
		[XmlIgnore]	
		public override EntityState EntityState
		{
			// EntityState lives inside entityData, so swapping that object in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get 
			{
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Festivo").Append("|").Append( IdCalendario.ToString()).Append("|").Append( Fecha.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			// The type name comes first, then one line per column, each ending in a newline; a
			// null Festivo prints as empty.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdCalendario: {0}{4}- Fecha: {1}{4}- Festivo: {2}{4}- IdTipoFestivo: {3}{4}", 
				this.IdCalendario, 
				this.Fecha, 
				(this.Festivo == null ? string.Empty : this.Festivo.ToString()), 
				this.IdTipoFestivo, 
				System.Environment.NewLine, 
				GetType());
		}
		#endregion

		#region Column Change Notification
		public virtual void OnColumnChanging(FestivoColumn column)
		{
			// Passes null as the value carried in the event args.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(FestivoColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(FestivoColumn column, object value)
		{
			// Runs before the event check: a tracked entity that is not Added stops being tracked
			// when the EntityManager does not track changed entities, even with events suppressed.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				FestivoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new FestivoEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(FestivoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FestivoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new FestivoEventArgs(column, value));
				}
				
				// Parent notification follows the ColumnChanged handlers and is skipped along with
				// them when events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		[Browsable(false)]
		public FestivoEntityData OriginalData
		{
			// Null until the first AcceptChanges; it returns the stored snapshot itself, not a
			// copy.
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region Definitions

		#region FestivoEntityData class
		[EditorBrowsable(EditorBrowsableState.Never)]		
		[Serializable]
		public class FestivoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The setters compare against these defaults, so assigning a default value to a new
			/// entity raises no event.
			/// </summary>
			public long IdCalendario = (long)0;
			public long OriginalIdCalendario = (long)0;
			public DateTime Fecha = System.DateTime.MinValue;
			public DateTime OriginalFecha = System.DateTime.MinValue;
			public System.String Festivo = null;
			public System.Int32 IdTipoFestivo = 0;
			private Calendario _idCalendarioSource = null;
			private TipoFestivo _idTipoFestivoSource = null;

			[XmlIgnore]	
			[Browsable(false)]
			public virtual Calendario IdCalendarioSource 
			{
				get { return _idCalendarioSource; }
				set { _idCalendarioSource = value; }
			}
			
			[XmlIgnore]	
			[Browsable(false)]
			public virtual TipoFestivo IdTipoFestivoSource 
			{
				get { return _idTipoFestivoSource; }
				set { _idTipoFestivoSource = value; }
			}
			
			public object Clone()
			{
				// Copies columns and state; related sources go through the one-argument
				// MakeCopyOf, so each is cloned without a shared dictionary.
				FestivoEntityData _tmp = new FestivoEntityData();
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.OriginalIdCalendario = this.OriginalIdCalendario;
				_tmp.Fecha = this.Fecha;
				_tmp.OriginalFecha = this.OriginalFecha;
				_tmp.Festivo = this.Festivo;
				_tmp.IdTipoFestivo = this.IdTipoFestivo;
				if(IdCalendarioSource != null)
					_tmp.IdCalendarioSource = FestivoBase.MakeCopyOf(this.IdCalendarioSource) as Calendario;
					
				if(IdTipoFestivoSource != null)
					_tmp.IdTipoFestivoSource = FestivoBase.MakeCopyOf(this.IdTipoFestivoSource) as TipoFestivo;
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// Same as Clone() except that related sources already in existingCopies are reused
				// instead of being copied again.
				if (existingCopies == null)
                    existingCopies = new Hashtable();
				
				FestivoEntityData _tmp = new FestivoEntityData();
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.OriginalIdCalendario = this.OriginalIdCalendario;
				_tmp.Fecha = this.Fecha;
				_tmp.OriginalFecha = this.OriginalFecha;
				_tmp.Festivo = this.Festivo;
				_tmp.IdTipoFestivo = this.IdTipoFestivo;
				if(IdCalendarioSource != null)
					if (existingCopies.Contains(IdCalendarioSource))
						_tmp.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
					else
						_tmp.IdCalendarioSource = FestivoBase.MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
				if(IdTipoFestivoSource != null)
					if (existingCopies.Contains(IdTipoFestivoSource))
						_tmp.IdTipoFestivoSource = existingCopies[this.IdTipoFestivoSource] as TipoFestivo;
					else
						_tmp.IdTipoFestivoSource = FestivoBase.MakeCopyOf(this.IdTipoFestivoSource, existingCopies) as TipoFestivo;
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// The EntityState of the EntityBase.  This is used by the 
			/// EntityManager to know how an entity should be persisted.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]	
			public EntityState EntityState
			{
				get{ return currentEntityState;}
				
				set{ currentEntityState = value;}
			}
			
			/// <summary>
			/// New data starts Added, which is the state of any entity built through FestivoBase's
			/// constructors until something else sets it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion FestivoEntityData class

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion Definitions
    }	

	#region FestivoEventArgs class
	/// <summary>
	/// This class is used for the ColumnChanging and ColumnChanged 
	/// events of the Festivo class
	/// </summary>
	public partial class FestivoEventArgs : System.EventArgs
	{
		private Obvobex.Altrix.Model.FestivoColumn column;
		private object value;

		/// <summary>
		/// Leaves Value null, matching what the one-argument OnColumnChanging and OnColumnChanged
		/// pass.
		/// </summary>
		public FestivoEventArgs(Obvobex.Altrix.Model.FestivoColumn column)
		{
			this.column = column;
		}

		public FestivoEventArgs(Obvobex.Altrix.Model.FestivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public Obvobex.Altrix.Model.FestivoColumn Column
		{
			get{return this.column;}
		}

		public object Value
		{
			get{return this.value;}
		}
	}
	#endregion FestivoEventArgs class

	#region FestivoComparer class		
	/// <summary>
	/// This class is an implmentation of the 'IComparer' interface.
	/// </summary>
	public class FestivoComparer : System.Collections.Generic.IComparer<Festivo>
	{
		private FestivoColumn whichComparison;
		public FestivoComparer()
		{
			// Enum.GetValues returns values sorted by their numeric value, so the default compares
			// on the column with the lowest value.
			this.whichComparison = (FestivoColumn)Enum.GetValues(typeof(FestivoColumn)).GetValue(0);
		}
		public FestivoComparer(FestivoColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<Festivo> Members

		/// <summary>
		/// Two entities count as equal here when the chosen column compares as zero, not when all
		/// columns match.
		/// </summary>
		public bool Equals(Festivo a, Festivo b) 
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(Festivo entity) 
		{
			// Hashes all four columns through the entity's own GetHashCode, not just the compared
			// column.
			return entity.GetHashCode();
		}

		public int Compare(Festivo a, Festivo b)
		{
			// A new EntityPropertyComparer is built on each call, using the column's enum name as
			// the property name.
			EntityPropertyComparer ec = new EntityPropertyComparer(whichComparison.ToString());
			return ec.Compare(a, b);
		}
		
		public FestivoColumn WhichComparison
		{
			get { return whichComparison; }
			// Changing this affects every later Compare call on the same comparer.
			set { whichComparison = value; }
		}
		
		#endregion
	}
	#endregion FestivoComparer class
}
