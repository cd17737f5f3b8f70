#region " Using Directives "

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'TasaInteresDiario' table.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class TasaInteresDiarioBase : EntityBase, Obvobex.Altrix.Model.ITasaInteresDiario, IEntityId<TasaInteresDiarioKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region " Private Fields "
        
        /// <summary>
        /// Current values and entity state; undo, accept and cancel all work by swapping or cloning
        /// this object.
        /// </summary>
        private TasaInteresDiarioEntityData entityData;
		
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until that has run at least once.
		/// </summary>
		private TasaInteresDiarioEntityData _originalData;
		
		/// <summary>
		/// Holds the values captured by BeginEdit so CancelEdit can restore them; null outside an
		/// edit.
		/// </summary>
		private TasaInteresDiarioEntityData backupData;
		
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity is detached from any list and raises no list
		/// change notices.
		/// </summary>
		[NonSerialized]
		private TList<TasaInteresDiario> parentCollection;
		
		private TasaInteresDiarioKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, list change notices are
		/// held back.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		#region " Events "
		
		/// <summary>
		///  Occurs when a TasaInteresDiario column value is changing.
		/// </summary>
		[field: NonSerialized]		
		public event TasaInteresDiarioEventHandler ColumnChanging;
				
		/// <summary>
		///  Occurs after a TasaInteresDiario column value has changed.
		/// </summary>
		[field: NonSerialized]		
		public event TasaInteresDiarioEventHandler ColumnChanged;
		
		/// <summary>
		///  Occurs after a TasaInteresDiario Add validation rules.
		///	 Subscribe to this event to add extra validation rules using the base Rules. 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;		
		#endregion
		#region " Constructors "

		/// <summary>
		///		Initializes a new instance of the <see cref = "TasaInteresDiarioBase"></see> class.
		/// </summary>
		public TasaInteresDiarioBase()
		{
			this.entityData = new TasaInteresDiarioEntityData();
			this.backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref = "TasaInteresDiarioBase"></see> class.
		/// </summary>		
		public TasaInteresDiarioBase(long _idTasaInteresDiario, System.DateTime _fecha, decimal? _eonia, decimal? _euribor1m, decimal? _euribor3m, decimal? _euribor6m, decimal? _euribor12m)
		{
			this.entityData = new TasaInteresDiarioEntityData();
			this.backupData = null;

			// Going through the setters means change events fire and the key is updated as each
			// value is assigned.
			this.IdTasaInteresDiario = _idTasaInteresDiario;
			this.Fecha = _fecha;
			this.Eonia = _eonia;
			this.Euribor1m = _euribor1m;
			this.Euribor3m = _euribor3m;
			this.Euribor6m = _euribor6m;
			this.Euribor12m = _euribor12m;
		}
		
		/// <summary>
		/// Factory method to create an instance of Obvobex.Altrix.Model.TasaInteresDiario
		/// </summary>		
		/// <returns>An instance of the Obvobex.Altrix.Model.TasaInteresDiario class.</returns>		
		public static TasaInteresDiario CreateTasaInteresDiario(long _idTasaInteresDiario, System.DateTime _fecha, decimal? _eonia, decimal? _euribor1m, decimal? _euribor3m, decimal? _euribor6m, decimal? _euribor12m)
		{
			TasaInteresDiario newTasaInteresDiario = new TasaInteresDiario();
			newTasaInteresDiario.IdTasaInteresDiario = _idTasaInteresDiario;
			newTasaInteresDiario.Fecha = _fecha;
			newTasaInteresDiario.Eonia = _eonia;
			newTasaInteresDiario.Euribor1m = _euribor1m;
			newTasaInteresDiario.Euribor3m = _euribor3m;
			newTasaInteresDiario.Euribor6m = _euribor6m;
			newTasaInteresDiario.Euribor12m = _euribor12m;
			return newTasaInteresDiario;
		}

		#endregion

		#region " Standard Properties "
		#region IdTasaInteresDiario
		
		///<summary>
		/// Id Tasa Interés
		/// </summary>		
		/// <value>This property is required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual long IdTasaInteresDiario
		{
			get
			{
				return entityData.IdTasaInteresDiario;
			}
			
			set
			{
				// An unchanged value returns early, so no events fire and the state is not marked
				// Changed.
				if (entityData.IdTasaInteresDiario == value)
					return;
				
				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(TasaInteresDiarioColumn.IdTasaInteresDiario, entityData.IdTasaInteresDiario);
				
				entityData.IdTasaInteresDiario = value;
				
				
				// The cached key is kept in step so lookups by key follow the new id.
				this.EntityId.IdTasaInteresDiario = value;
				// Only Unchanged moves to Changed; Added and Deleted states are left as they are.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.IdTasaInteresDiario, entityData.IdTasaInteresDiario);
				OnPropertyChanged("IdTasaInteresDiario");
			}
		}
		
		[BrowsableAttribute(false)]
		public virtual long OriginalIdTasaInteresDiario
		{
			get
			{
				return entityData.OriginalIdTasaInteresDiario;
			}
			
			// Sets the stored original id directly, with no events and no state change.
			set
			{
				entityData.OriginalIdTasaInteresDiario = value;
			}
		}
		
		#endregion
		#region Fecha
			
		///<summary>
		/// Date the rates apply to.
		/// </summary>		
		/// <value>This property is required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual System.DateTime Fecha
		{
			get
			{
				return entityData.Fecha;
			}
			
			set
			{
				if (entityData.Fecha == value)
					return;
				
				OnColumnChanging(TasaInteresDiarioColumn.Fecha, entityData.Fecha);
				
				entityData.Fecha = value;
				
				

				// Same state rule as the id: only an Unchanged entity becomes Changed.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
		#endregion
		#region Eonia
		
		///<summary>
		/// Nivel del indicador al cierre de la sesión.
		/// </summary>		
		/// <value>This property is not required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual decimal? Eonia
		{
			get
			{
				return entityData.Eonia;
			}
			
			set
			{
				// Nullable comparison: null equals null, and null never equals a value, so going
				// to or from null counts as a change.
				if (entityData.Eonia == value)
					return;
				
				OnColumnChanging(TasaInteresDiarioColumn.Eonia, entityData.Eonia);
				
				entityData.Eonia = value;
				
				

				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.Eonia, entityData.Eonia);
				OnPropertyChanged("Eonia");
			}
		}
		#endregion
		#region Euribor1m
		
		///<summary>
		/// Nivel del indicador al cierre de la sesión.
		/// </summary>		
		/// <value>This property is not required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual decimal? Euribor1m
		{
			get
			{
				return entityData.Euribor1m;
			}
			
			set
			{
				if (entityData.Euribor1m == value)
					return;
				
				OnColumnChanging(TasaInteresDiarioColumn.Euribor1m, entityData.Euribor1m);
				
				entityData.Euribor1m = value;
				
				

				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.Euribor1m, entityData.Euribor1m);
				OnPropertyChanged("Euribor1m");
			}
		}
		#endregion
		#region Euribor3m
		
		///<summary>
		/// Nivel del indicador al cierre de la sesión.
		/// </summary>		
		/// <value>This property is not required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual decimal? Euribor3m
		{
			get
			{
				return entityData.Euribor3m;
			}
			
			set
			{
				if (entityData.Euribor3m == value)
					return;
				
				OnColumnChanging(TasaInteresDiarioColumn.Euribor3m, entityData.Euribor3m);
				
				entityData.Euribor3m = value;
				
				

				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.Euribor3m, entityData.Euribor3m);
				OnPropertyChanged("Euribor3m");
			}
		}
		#endregion
		#region Euribor6m
		
		///<summary>
		/// Nivel del indicador al cierre de la sesión.
		/// </summary>		
		/// <value>This property is not required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual decimal? Euribor6m
		{
			get
			{
				return entityData.Euribor6m;
			}
			
			set
			{
				if (entityData.Euribor6m == value)
					return;
				
				OnColumnChanging(TasaInteresDiarioColumn.Euribor6m, entityData.Euribor6m);
				
				entityData.Euribor6m = value;
				
				

				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.Euribor6m, entityData.Euribor6m);
				OnPropertyChanged("Euribor6m");
			}
		}
		#endregion
		#region Euribor12m
		
		///<summary>
		/// Nivel del indicador al cierre de la sesión.
		/// </summary>		
		/// <value>This property is not required.</value>		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual decimal? Euribor12m
		{
			get
			{
				return entityData.Euribor12m;
			}
			
			set
			{
				if (entityData.Euribor12m == value)
					return;
				
				OnColumnChanging(TasaInteresDiarioColumn.Euribor12m, entityData.Euribor12m);
				
				entityData.Euribor12m = value;
				
				

				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TasaInteresDiarioColumn.Euribor12m, entityData.Euribor12m);
				OnPropertyChanged("Euribor12m");
			}
		}
		#endregion

		#region Validation Logic
		/// <summary>
		///		Adds any rules used to validate <see cref="TasaInteresDiario"/> instances.
		/// </summary>
		protected override void AddValidationRules() 
		{	
			// OnAfterAddValidationRules		
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));		
	
		}
		#endregion

		#endregion
		#region " TableName "
		///<summary>
		/// Gets the name of the corresponding table.
		/// </summary>
		/// <value>The name of the table.</value>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName  { get { return "TasaInteresDiario"; } }
		#endregion
		
		#region " TableColumns "
		///<summary>
		/// Gets the names of the columns.
		/// </summary>
		/// <value>The names of the columns.</value>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns  
		{ 
			get 
			{
				// The order and names match the column enum and the mapped table; a new array is
				// built on each call.
				return new string[] { 
				"IdTasaInteresDiario",
				"Fecha",
				"Eonia",
				"Euribor1m",
				"Euribor3m",
				"Euribor6m",
				"Euribor12m"
				};
			} 
		}
		#endregion
		
		#region " Implementation of ICancelAddNew  & IBindingList.CancelNew"
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this notice, for example while Copy fills a new
			// object.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, EventArgs.Empty);
				}
			}
			
		}	
		
		#endregion
		
		#region " IEditableObject Members "
		/// <summary>
		///		Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup always holds the
			// values from the first call.
			if (!inTxn)
			{
				// Clone makes a separate copy, so later edits to the current values do not reach
				// the backup.
				backupData = this.entityData.Clone() as TasaInteresDiarioEntityData;
				inTxn = true;
			}
	
		}

		/// <summary>
		///		Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the current data; it is not cloned again
				// because the backup field is cleared straight after.
				this.entityData = backupData;
                backupData = null;
     			inTxn = false;
     			
				// A row added by a binding list and then cancelled is taken back out of its list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TasaInteresDiario) this);
				}
			}
			
		}

		/// <summary>
		///		Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> 
		///		call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state changes only when the data is dirty; a new row with no edits stays in
				// its old state but still loses its new-row flag.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row added by binding becomes Added once its first edit is
						// committed.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					    EntityState = EntityState.Changed;
				}				
				
				// Cleared here as well, so a clean commit also ends the new-row status.
				bindingIsNew = false;
				inTxn = false;
			}
			
		}
		
		#endregion " IEditableObject Members "
		
		#region " Parent Accessor "
		
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList of this type is stored as null, which turns off list
			// notices.
			set { parentCollection = value as TList<Obvobex.Altrix.Model.TasaInteresDiario>; }
		}
		
		/// <summary>
		///		Called by any property change method in an implementing class. 
		/// </summary>
		private void OnEntityChanged()
		{
			// List notices are held back during an edit, when events are suppressed, and when
			// there is no parent list.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TasaInteresDiario);
			}
		}
		
        #endregion " IEditableObject"
		
		#region " Copy Methods "
        
		/// <summary>
		///		Creates a new <see cref = "TasaInteresDiario"></see> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies. Used for cyclical dependencies</param>
		/// <returns>A new <see cref = "TasaInteresDiario"></see> object that is a copy of this instance.</returns>
		protected virtual TasaInteresDiario Copy(IDictionary existingCopies)
		{
			// Callers may pass null; a fresh table then tracks the copies made by this call only.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}						
			
			TasaInteresDiario copy = new TasaInteresDiario();

			// Records the copy against this source so cyclic graphs can reuse it; an entry already
			// there is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			 // Events are suppressed while the setters run, so filling the copy fires nothing and
			 // touches no list.
			 copy.SuppressEntityEvents = true;

			copy.IdTasaInteresDiario = this.IdTasaInteresDiario;
			// The original id is copied on its own because the setters do not carry it over.
			copy.OriginalIdTasaInteresDiario = this.OriginalIdTasaInteresDiario;			
			copy.Fecha = this.Fecha;
			copy.Eonia = this.Eonia;
			copy.Euribor1m = this.Euribor1m;
			copy.Euribor3m = this.Euribor3m;
			copy.Euribor6m = this.Euribor6m;
			copy.Euribor12m = this.Euribor12m;
					
					
			// Custom fields are copied by name through SetPropertyValue after the table columns.
			foreach (DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			
			// The state is copied last because the setters above can change it; the copy ends in
			// the same state as this object.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
        }

		/// <summary>
		///		Creates a new <see cref = "TasaInteresDiario"></see> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref = "TasaInteresDiario"></see> object that is a copy of this instance.</returns>
		public virtual TasaInteresDiario Copy()
		{
			// A null table starts a new cycle map for this copy.
			return this.Copy(null);
		}
		
        /// <summary>
        ///     Clones the current <see cref="TasaInteresDiario"/> entity.
        /// </summary>
        public object Clone() 
        { 
            return Copy(null);            
        }
        
        /// <summary>
        ///     Clones the current <see cref="TasaInteresDiario"/> entity.
        /// </summary>
        public object Clone(IDictionary existingCopies) 
        { 
            return Copy(existingCopies);
        }
		
		#region " ICloneable Utility Methods "
        /// <summary>
        ///     Static method that simply calls the instance (non-static) <see cref="ICloneable.Clone()"/> method. 
        ///		Parameter <paramref name="x"/> must also inherit from <see cref="ICloneable"/> interface.
        /// </summary>
        /// <param name="x">Instance of object to clone. (must implement <see cref="ICloneable"/>)</param>
        public static object MakeCopyOf(object x) 
        { 
            // A null input gives null back rather than an error.
            if (x == null) return null;
            
            if (x is ICloneable)
            {
                return ((ICloneable) x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }
		
        /// <summary>
        ///     Static method that simply calls the instance (non-static) <see cref="ICloneableEx.Clone()"/> method. 
        ///		Parameter <paramref name="x"/> must also inherit from <see cref="ICloneableEx"/> interface.
        /// </summary>
        /// <param name="x">Instance of object to clone. (must implement <see cref="ICloneableEx"/>)</param>
        /// <param name="existingCopies">A list of existing copies. Used for cyclical dependencies</param>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;
            
            // ICloneableEx is tried first so the cycle table is passed on; plain ICloneable
            // ignores it.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx) x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable) x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
            }
        }
        
		#endregion
		
		
		/// <summary>
		///		Creates a new <see cref = "TasaInteresDiario"></see> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref = "TasaInteresDiario"></see> object that is a deep copy of this instance.</returns>
		public virtual TasaInteresDiario DeepCopy()
		{
			// Goes through the shared helper and not through Copy, so the result may differ from
			// the shallow Copy.
			return EntityHelper.Clone<TasaInteresDiario>(this as TasaInteresDiario);
		}
		#endregion

		#region " Cancel Changes "
		/// <summary>
		///		Cancels the changes made to this instance of <see cref = "TasaInteresDiarioBase"></see> object.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			
			// CancelEdit may have put the backup in place, but the current data is then replaced
			// with the accepted snapshot anyway.
			this.entityData = null;
			
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TasaInteresDiarioEntityData;
			}
			else
			{
				// With no snapshot, cancelling resets every field to its default and the state to
				// Added.
				this.entityData = new TasaInteresDiarioEntityData();
				
			}
		}
		#endregion " Cancel Changes " 

		#region " AcceptChanges "
		
		/// <summary>
		///		Accepts any changes to the current entity and populates the 'original' data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the state it sets is included in the snapshot cloned below.
			base.AcceptChanges();		
			
			_originalData = null;					
			// A clone is stored, so later edits leave the snapshot as it was.
			_originalData = this.entityData.Clone() as TasaInteresDiarioEntityData;

		}
		#endregion "

		#region " IsPropertyChanged "
		/// <summary>
		///		Determines if the given column's value has changed.
		/// </summary>
		/// <param name="column">The column to evaluate.</param>
		/// <returns>
		///		<c>true</c> if the value for the given column is different than the original entity; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TasaInteresDiarioColumn column)
		{
			// Before the first AcceptChanges the snapshot is null and the entity counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				// For nullable columns, null against a value counts as changed and null against
				// null does not.
				case TasaInteresDiarioColumn.IdTasaInteresDiario: return !(entityData.IdTasaInteresDiario == _originalData.IdTasaInteresDiario);
				case TasaInteresDiarioColumn.Fecha: return entityData.Fecha != _originalData.Fecha;
				case TasaInteresDiarioColumn.Eonia: return entityData.Eonia != _originalData.Eonia; 
				case TasaInteresDiarioColumn.Euribor1m: return entityData.Euribor1m != _originalData.Euribor1m; 
				case TasaInteresDiarioColumn.Euribor3m: return entityData.Euribor3m != _originalData.Euribor3m; 
				case TasaInteresDiarioColumn.Euribor6m: return entityData.Euribor6m != _originalData.Euribor6m; 
				case TasaInteresDiarioColumn.Euribor12m: return entityData.Euribor12m != _originalData.Euribor12m; 
				default: return false;
			}
		}

		#endregion " IsPropertyChanged "
		
		#region " HasDataChanged "
		/// <summary>
		///		Determines if any column values have changed from the original values.
		/// </summary>
		/// <returns>
		///		<c>true</c> if any columns are dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed with no snapshot from
			// AcceptChanges.
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			
			// properties stored in the entityData struct
			hasDataChanged			 = hasDataChanged || !(entityData.IdTasaInteresDiario == _originalData.IdTasaInteresDiario);
			hasDataChanged			 = hasDataChanged || entityData.Fecha != _originalData.Fecha;
			hasDataChanged			 = hasDataChanged || entityData.Eonia != _originalData.Eonia;
			hasDataChanged			 = hasDataChanged || entityData.Euribor1m != _originalData.Euribor1m;
			hasDataChanged			 = hasDataChanged || entityData.Euribor3m != _originalData.Euribor3m;
			hasDataChanged			 = hasDataChanged || entityData.Euribor6m != _originalData.Euribor6m;
			hasDataChanged			 = hasDataChanged || entityData.Euribor12m != _originalData.Euribor12m;

			return hasDataChanged;
		}
		#endregion " HasDataChanged "
		
		#region " GetOriginal Entity "
		
		/// <summary>
		///		Returns a "copy" of the original <see cref = "TasaInteresDiarioEntityData"></see> struct.
		/// </summary>
		/// <returns>
		///		A new instance of <see cref = "TasaInteresDiario"></see> with data from the original entityData.
		/// </returns>
		public TasaInteresDiario GetOriginalEntity()
		{
			// Without a snapshot the current values are cloned instead, so the result then holds
			// any edits made since.
			return (_originalData != null) ? TasaInteresDiario.CreateTasaInteresDiario(_originalData.IdTasaInteresDiario, _originalData.Fecha, _originalData.Eonia, _originalData.Euribor1m, _originalData.Euribor3m, _originalData.Euribor6m, _originalData.Euribor12m) : (TasaInteresDiario)this.Clone();
		}		
		#endregion " GetOriginalEntity "	
			
		#region " Equals Overloads "
		
		/// <summary>
		///		Determines whether the specified <see cref = "T:Object"></see> is equal to the current <see cref = "T:Object"></see>.
		/// </summary>
		/// <param name="Object1">The <see cref = "T:Object"></see> to compare with the current <see cref = "T:Object"></see>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref = "T:Object"></see> is equal to the current <see cref = "T:Object"></see>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so a database null never equals an entity.
			if (Object1 == null || Object1 == DBNull.Value)
				return false;
			if (Object1 is TasaInteresDiarioBase)
				return ValueEquals(this, (TasaInteresDiarioBase)Object1);
			return false;
		}		
		
		/// <summary>
		///		Serves as a hash function for a particular type, suitable for use in hashing algorithms 
		///		and data structures like a hash table. (<see cref = "GetHashCode"></see> is overridden.)
		/// </summary>
		/// <returns>
		///		A hash code for the current <see cref = "T:Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// Nullable values are hashed through their strings, with null hashed as an empty
			// string; decimals with a different scale, such as 1.0 and 1.00, can then get
			// different hashes even though they compare equal.
			return this.IdTasaInteresDiario.GetHashCode() ^ this.Fecha.GetHashCode() ^ (this.Eonia.HasValue ? this.Eonia.ToString() : string.Empty).GetHashCode() ^ (this.Euribor1m.HasValue ? this.Euribor1m.ToString() : string.Empty).GetHashCode() ^ (this.Euribor3m.HasValue ? this.Euribor3m.ToString() : string.Empty).GetHashCode() ^ (this.Euribor6m.HasValue ? this.Euribor6m.ToString() : string.Empty).GetHashCode() ^ (this.Euribor12m.HasValue ? this.Euribor12m.ToString() : string.Empty).GetHashCode();
		}

		/// <summary>
		///		Determines whether this object is value equal to another object of the same type.
		/// </summary>
		/// <param name="toObject">The object to compare with the current object.</param>
		/// <returns>
		///		<c>true</c> if the current object is value equal to the <paramref name="toObject"/> parameter; 
		///		otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TasaInteresDiarioBase toObject)
		{
			if (toObject == null)
				return false;
			return TasaInteresDiarioBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Determines whether value of the specified <see cref = "TasaInteresDiarioBase"></see> instances are considered equal. 
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>
		///		<c>true</c> if the specified instances are considered equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TasaInteresDiarioBase Object1, TasaInteresDiarioBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one null makes the pair unequal.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool Equal = true;
			// Every column is checked with no early exit, and the result is only false if some
			// column differs.
			if (Object1.IdTasaInteresDiario != Object2.IdTasaInteresDiario)
				Equal = false;
			if (Object1.Fecha != Object2.Fecha)
				Equal = false;
			// Two non-null values are compared by value; with at least one null, the else branch
			// counts it as a difference only when just one side is null.
			if (Object1.Eonia != null && Object2.Eonia != null && Object1.Eonia != Object2.Eonia)
				Equal = false;
			else
			{
			    if ((Object1.Eonia == null) ^ (Object2.Eonia == null))
				    Equal = false;
			}	
            if (Object1.Euribor1m != null && Object2.Euribor1m != null && Object1.Euribor1m != Object2.Euribor1m)
				Equal = false;
			else
			{
			    if ((Object1.Euribor1m == null) ^ (Object2.Euribor1m == null))
				    Equal = false;
			}	
            if (Object1.Euribor3m != null && Object2.Euribor3m != null && Object1.Euribor3m != Object2.Euribor3m)
				Equal = false;
			else
			{
			    if ((Object1.Euribor3m == null) ^ (Object2.Euribor3m == null))
				    Equal = false;
			}	
            if (Object1.Euribor6m != null && Object2.Euribor6m != null && Object1.Euribor6m != Object2.Euribor6m)
				Equal = false;
			else
			{
			    if ((Object1.Euribor6m == null) ^ (Object2.Euribor6m == null))
				    Equal = false;
			}	
            if (Object1.Euribor12m != null && Object2.Euribor12m != null && Object1.Euribor12m != Object2.Euribor12m)
				Equal = false;
			else
			{
			    if ((Object1.Euribor12m == null) ^ (Object2.Euribor12m == null))
				    Equal = false;
			}				
			
			return Equal;
		}

		#endregion " Equals Overloads "
		
		#region " Implements IComponent "
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		///		Represents the site of the <see cref = "IComponent.Site"></see> object.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[BrowsableAttribute(false)]
		public System.ComponentModel.ISite Site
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
        #endregion
	
		[field: NonSerialized]
		public event EventHandler Disposed;
		

		/// <summary>
		///		Disposes this instance of the <see cref = "TasaInteresDiarioBase"></see> class 
		///		and frees any resources associated with the instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed fires, so list notices stop.
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///		Disposes this instance of the <see cref = "TasaInteresDiarioBase"></see> class 
		///		and frees any resources associated with the instance.
		/// </summary>
		/// <param name="disposing">
		///		A value indicating whether this instance is currently being disposed.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{			
			if(disposing)
			{
				// Disposed fires only through the public Dispose path, since a finalizer call
				// passes false.
				if ( this.Disposed != null )
					this.Disposed(this, EventArgs.Empty);
			}
		}
		

		#region " EntityId "
		
		///<summary>
		/// Interface properity to expose a system unique identifier for this object
		///</summary>
		[XmlIgnore]
		public virtual TasaInteresDiarioKey EntityId 
		{
			get
			{
				// The key is built on first use and bound to this entity, so later id changes flow
				// through it.
				if (_entityId == null)
				{
					_entityId = new TasaInteresDiarioKey(this);
				}
				return _entityId;
				
			}
			set
			{	
				// The new key is bound to this entity, so its id setter writes into this entity
				// from then on.
				if (value != null)
					value.Entity = this;
			
				_entityId = value;
			}
		}	
		#endregion
		
		#region " EntityState "
		///<summary>
		/// Tracks the current state of the entity
		///</summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{			
				// The state lives in the data object, so a clone, cancel or accept of the data
				// also carries or resets the state.
				return entityData.EntityState;			
			}
			set
			{
				entityData.EntityState = value;
			}
		}	
		#endregion
		
		#region " EntityTrackingKey "
		
		/// <summary>
		/// Gets a value that uniquely identifies this Entity instance.
		/// </summary>
		/// <returns>Unique <see cref="string"/> based on the Primary Key values.</returns>
		/// <remarks>Used a StringBuilder instead of string.Concat for better performance.</remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is cached on first read, so an id changed later does not alter a key
				// already built, for example "TasaInteresDiario|42".
				if(entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("TasaInteresDiario").Append("|").Append( IdTasaInteresDiario.ToString() ).ToString(); 
				
				return entityTrackingKey;				
			}
			set
			{
				// Setting null is ignored, so once a key has been built it can never be cleared.
				if (value != null)
				    entityTrackingKey = value;	            
			}
		}
		#endregion " EntityTrackingKey "
			
		#region " ToString Methods "
		
		public override string ToString()
		{
			// Placeholders 7 and 8 are the newline and the type name, so the output starts with
			// the type and puts each column on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- IdTasaInteresDiario: {0}{7}- Fecha: {1}{7}- Eonia: {2}{7}- Euribor1m: {3}{7}- Euribor3m: {4}{7}- Euribor6m: {5}{7}- Euribor12m: {6}{7}", IdTasaInteresDiario, Fecha, (this.Eonia.HasValue ? this.Eonia.ToString() : string.Empty), (this.Euribor1m.HasValue ? this.Euribor1m.ToString() : string.Empty), (this.Euribor3m.HasValue ? this.Euribor3m.ToString() : string.Empty), (this.Euribor6m.HasValue ? this.Euribor6m.ToString() : string.Empty), (this.Euribor12m.HasValue ? this.Euribor12m.ToString() : string.Empty), Environment.NewLine, GetType());
		}
		#endregion
		
		#region " OnColumnChanging|OnColumnChanged Methods "
		
		/// <summary>
		///		Raises the <see cref = "ColumnChanging"></see> event.
		/// </summary>
		/// <param name = "column">The <see cref = "TasaInteresDiarioColumn"></see> being changed.</param>
		public virtual void OnColumnChanging(TasaInteresDiarioColumn column)
		{
			// A null value is passed, so handlers see no old value for this overload.
			OnColumnChanging(column, null);
		}

		/// <summary>
		///		Raises the <see cref = "ColumnChanged"></see> event.
		/// </summary>
		/// <param name = "column">The <see cref = "TasaInteresDiarioColumn"></see> that was changed.</param>
		public virtual void OnColumnChanged(TasaInteresDiarioColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		///		Raises the <see cref = "ColumnChanging"></see> event.
		/// </summary>
		/// <param name = "column">The <see cref = "TasaInteresDiarioColumn"></see> being changed.</param>
		/// <param name = "value">The new value being set.</param>
		public virtual void OnColumnChanging(TasaInteresDiarioColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TasaInteresDiarioEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TasaInteresDiarioEventArgs(column, value));
				}
			}
		}

		/// <summary>
		///		Raises the <see cref = "ColumnChanged"></see> event.
		/// </summary>
		/// <param name = "column">The <see cref = "TasaInteresDiarioColumn"></see> that was changed.</param>
		/// <param name = "value">The new value.</param>
		public virtual void OnColumnChanged(TasaInteresDiarioColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TasaInteresDiarioEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new TasaInteresDiarioEventArgs(column, value) );
				}
				
				// Call OnEntityChanged regardless
				OnEntityChanged();
			}
		}
		
		#endregion " OnColumnChanging|OnColumnChanged Methods "
		
		#region " Extended Properties Code Region "

		/// <summary>
		///		Gets the <see cref = "TasaInteresDiario"></see> original value data.
		/// </summary>		
		[BrowsableAttribute(false)]
		public TasaInteresDiarioEntityData OriginalData 
		{
			get
			{
				return _originalData;
			}			
		}		

		/// <summary>
		///		Gets or sets if the current <see cref = "TasaInteresDiario"></see> instance was
		///		produced from a service method call (<c>false</c>) or was produced 
		///		internally by another <see cref = "TasaInteresDiario"></see> (<c>true</c>).
		///		This value is used for concurrancy checks to make sure a record oly gets checked once, and then processed over multiple operations.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			// Always false for this type.
			get
			{
				return false;
			}
		}

		#endregion " Extended Properties Code Region "
		
		#region " Supporting Classes "

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TasaInteresDiarioEntityData
		: ICloneable, ICloneableEx
		{
			#region " Public/Protected Data Members "
			public long 			IdTasaInteresDiario;
			
			/// <summary>
			/// Kept apart from the current id so the stored key can still be found after the id is
			/// changed.
			/// </summary>
			public long				OriginalIdTasaInteresDiario;
			
			public System.DateTime 		Fecha = System.DateTime.MinValue;
			public decimal? 		Eonia = null;
			public decimal? 		Euribor1m = null;
			public decimal? 		Euribor3m = null;
			public decimal? 		Euribor6m = null;
			public decimal? 		Euribor12m = null;
			
			/// <summary>
			/// A fresh data object starts as Added, so a new entity counts as a new row until it is
			/// accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			

			#region ICloneable Members
			public object Clone()
			{
				TasaInteresDiarioEntityData copy = new TasaInteresDiarioEntityData();
				
				copy.IdTasaInteresDiario = this.IdTasaInteresDiario;
				copy.OriginalIdTasaInteresDiario = this.OriginalIdTasaInteresDiario;
				copy.Fecha = this.Fecha;
				copy.Eonia = this.Eonia;
				copy.Euribor1m = this.Euribor1m;
				copy.Euribor3m = this.Euribor3m;
				copy.Euribor6m = this.Euribor6m;
				copy.Euribor12m = this.Euribor12m;
				copy.EntityState = this.EntityState;
				
				return copy;
				
			}

			/// <summary>
			/// The cycle table is not used, because this object holds only value fields; the result
			/// is the same as Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TasaInteresDiarioEntityData copy = new TasaInteresDiarioEntityData();
				copy.IdTasaInteresDiario = this.IdTasaInteresDiario;
				copy.OriginalIdTasaInteresDiario = this.OriginalIdTasaInteresDiario;
				copy.Fecha = this.Fecha;
				copy.Eonia = this.Eonia;
				copy.Euribor1m = this.Euribor1m;
				copy.Euribor3m = this.Euribor3m;
				copy.Euribor6m = this.Euribor6m;
				copy.Euribor12m = this.Euribor12m;
				copy.EntityState = this.EntityState;
				
				return copy;
			}

			#endregion

			#region " Entity State "
			/// <summary>
			///		Tracks current and past states of an <see cref = "TasaInteresDiario"></see> instance.
			/// </summary>
			[BrowsableAttribute(false)]
			[XmlIgnore]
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
			#endregion " Entity State "
			
					}
		#endregion
	}
	
	#region " TasaInteresDiarioEventArgs "
	/// <summary>
	///		Provides data for the <see cref = "TasaInteresDiarioBase.ColumnChanging"></see> and <see cref = "TasaInteresDiarioBase.ColumnChanged"></see> events.
	/// </summary>
	public class TasaInteresDiarioEventArgs : System.EventArgs
	{
		private TasaInteresDiarioColumn column;
		private object value = null;

		/// <summary>
		///		Initializes an instance of the <see cref="TasaInteresDiarioEventArgs"/> class.		
		/// </summary>
		public TasaInteresDiarioEventArgs(TasaInteresDiarioColumn column)
		{
			this.column = column;
		}

		/// <summary>
		///		Intitializes an instance of the <see cref="TasaInteresDiarioEventArgs"/> class.		
		/// </summary>
		public TasaInteresDiarioEventArgs(TasaInteresDiarioColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///		Gets the <see cref = "TasaInteresDiarioColumn"></see> represented by this instance.
		/// </summary>
		public TasaInteresDiarioColumn Column
		{ 
			get { return column; }
		}

		/// <summary>
		///		Gets the value associated with the given
		///		<see cref = "TasaInteresDiarioEventArgs.Column"></see> for this instance.
		/// </summary>
		public object Value
		{ 
			get { return value; }
		}
	}
	#endregion
	
	#region " Custom Comparer "
	/// <summary>
	///		Performs a comparison of two object types.
	/// </summary>
	public class TasaInteresDiarioComparer : System.Collections.Generic.IComparer<TasaInteresDiario>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		TasaInteresDiarioColumn whichComparison;
		
		/// <summary>
		///		Initializes an instance of the <see cref = "TasaInteresDiarioComparer"></see> class.		
		/// </summary>
		public TasaInteresDiarioComparer() 
		{
			whichComparison = (TasaInteresDiarioColumn)Enum.GetValues(typeof(TasaInteresDiarioColumn)).GetValue(0);
		}
		
		/// <summary>
		///		Initializes an instance of the <see cref = "TasaInteresDiarioComparer"></see> class.		
		/// </summary>
		public TasaInteresDiarioComparer(TasaInteresDiarioColumn column) 
		{
			whichComparison = column;
		}
		
		///<summary>
		/// Determines whether the specified Objects are equal.
		///</summary>
		///<param name="a">First Object to compare</param>
		///<param name="b">Second object to compare</param>
		///<returns>true if equal; false otherwise</returns>
		public bool Equals(TasaInteresDiario a, TasaInteresDiario b)
		{
			return this.Compare(a, b) == 0;
		}
		
		///<summary>
		/// Gets the hashcode of the object.
		///</summary>
		///<param name="entity">The Object to get a hashcode for</param>
		///<returns>The object's hashcode</returns>
		public int GetHashCode(TasaInteresDiario entity)
		{
  			// Uses the value hash, so it is not tied to the column that Equals compares.
  			return entity.GetHashCode();
		}

		/// <summary>
		///		Called by the Sort method to perform a comparison of two object types.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>
		///		An <c>int</c> indicating a value less than, equal to or greater than zero 
		///		representing lesser than, equal to and greater than, respectively.
		/// </returns>
		public int Compare(TasaInteresDiario a, TasaInteresDiario b)
		{
			// The column name is passed as the property name, so enum members must match property
			// names.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		
		/// <summary>
		///		Gets or sets the column to perform the sort comparison on.
		/// </summary>
		public TasaInteresDiarioColumn WhichComparison
		{
			get	{ return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
}
