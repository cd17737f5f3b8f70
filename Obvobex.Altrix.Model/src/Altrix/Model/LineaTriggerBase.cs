/*
 * Holds one trigger-line record: a key type, an abstract entity base that stores its eight
 * columns, a comparer, and change-event arguments. Current values live in entityData, a snapshot
 * taken by AcceptChanges lives in _originalData, and backupData holds a copy during an
 * IEditableObject edit. Every column setter skips writes that change nothing, raises
 * ColumnChanging with the old value and ColumnChanged with the new one, moves the state from
 * Unchanged to Changed, and tells the parent collection unless an edit is open. The key and the
 * entity point at each other, and a key id write is passed on to the entity. Copy and Clone share
 * a dictionary of objects already copied, so related objects reached twice map to one copy.
 */
#region Using Directives
using System;
using System.Data;
using System.Web;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Model
{
	#region LineaTriggerKey
	
	/// <summary>
	/// This class is the entity keys for the LineaTrigger type.
	/// </summary>
	[Serializable]		// Required when using Remoting
	[CLSCompliant(true)]	// Required for all public entities
	public class LineaTriggerKey : EntityKeyBase
	{
		#region Private Fields
		
		/// <summary>
		/// The entity this key is bound to; while it is set, every id write on the key is also
		/// written to the entity.
		/// </summary>
		LineaTriggerBase _entity;
		private long _idLineaTrigger;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Default Initializer
		/// </summary>
		public LineaTriggerKey()
		{
		}
		
		/// <summary>
		/// Initializer
		/// </summary>
		public LineaTriggerKey(LineaTriggerBase entity)
		{
			// Entity is bound first, so the next line writes the same id back to the entity; the
			// entity setter sees an equal value and returns at once.
			Entity = entity;
			
			if(entity != null)
			{
				this.IdLineaTrigger = entity.IdLineaTrigger;
			}
		}
		
		/// <summary>
		/// No entity is bound here, so the setter only stores the id.
		/// </summary>
		public LineaTriggerKey(long _idLineaTrigger)
		{
			this.IdLineaTrigger = _idLineaTrigger;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Provides access to the associated Entity
		/// </summary>
		public LineaTriggerBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdLineaTrigger
		{
			get
			{
				return this._idLineaTrigger;
			}
			set
			{
				// Write-through keeps key and entity in step; it cannot loop because the entity
				// setter stores its own value before it touches the key.
				if(Entity != null)
					 this.Entity.IdLineaTrigger = value;
				this._idLineaTrigger = value;
			}
		}
		#endregion
		
		#region ToString Method
		
		///<summary>
		/// ToString Method of the Entity Key
		///</summary>
		public override string ToString()
		{
			// An id of 5 gives "IdLineaTrigger: 5" followed by a newline.
			return  string.Format("IdLineaTrigger: {0}{1}", IdLineaTrigger, Environment.NewLine);
		}
		#endregion
		
		#region Load Method
		
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0; any other value goes through
				// EntityUtil.ChangeType, so a boxed int or a numeric string can load as long.
				this.IdLineaTrigger = (values["IdLineaTrigger"] != null ? ( long ) EntityUtil.ChangeType(values["IdLineaTrigger"], typeof(long)) : (long) 0);
			}
		}
		#endregion
		
		#region ToDictionary Method
		
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
			// The map has a single entry under the same name that Load reads, so a ToDictionary
			// result can be fed back into Load.
			map.Add("IdLineaTrigger", IdLineaTrigger);
			return map;
		}
		#endregion
	} // End of Key Class
	#endregion
	
	#region Entity Base Class
	/// <summary>
	/// This class represents an object of type 'LineaTrigger'.
	/// </summary>
	[Serializable]		// Required when using Remoting
	[CLSCompliant(true)]	// Required for all public entities
	public abstract class LineaTriggerBase : EntityBase, ILineaTrigger, IEntityId<LineaTriggerKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 	
		#region Variable Declarations
		/// <summary>
		/// Current column values and the entity state; replacing this object (cancel, reset)
		/// replaces every column and the state at once.
		/// </summary>
		private LineaTriggerEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; null until then, and HasDataChanged,
		/// IsPropertyChanged, CancelChanges and GetOriginalEntity all branch on that null.
		/// </summary>
		private LineaTriggerEntityData _originalData;	
		/// <summary>
		/// Copy of entityData made by BeginEdit and restored by CancelEdit; null outside an edit.
		/// </summary>
		private LineaTriggerEntityData backupData;	
		private string entityTrackingKey;	
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, column changes are not
		/// reported to the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Left out of serialization, so a deserialized entity has no parent collection until one
		/// is assigned.
		/// </summary>
		[NonSerialized]
		private TList<LineaTrigger> parentCollection;
		
		/// <summary>
		/// Created on first read of EntityId; see that property.
		/// </summary>
		private LineaTriggerKey _entityId;
		#endregion 
		
		#region Contructors

		/// <summary>
		/// The fresh data starts in the Added state with every column at its default, and no
		/// snapshot exists yet.
		/// </summary>
		public LineaTriggerBase()
		{
			this.entityData = new LineaTriggerEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so change events fire and a value equal to its
		/// default (for example 0 or false) is skipped; the state stays Added because setters only
		/// move Unchanged to Changed.
		/// </summary>
		public LineaTriggerBase(long _idLineaTrigger, int _idTrigger, System.Nullable<int> _idTabla, int _token, string _evento, System.Nullable<long> _idScript, bool _asincrono, bool _abortOnException)
		{
			this.entityData = new LineaTriggerEntityData();
			this.backupData = null;

			this.IdLineaTrigger = _idLineaTrigger;
			this.IdTrigger = _idTrigger;
			this.IdTabla = _idTabla;
			this.Token = _token;
			this.Evento = _evento;
			this.IdScript = _idScript;
			this.Asincrono = _asincrono;
			this.AbortOnException = _abortOnException;
		}

		/// <summary>
		/// Builds the concrete LineaTrigger type through its setters, so the same skip-on-equal and
		/// event rules apply as in the constructor above.
		/// </summary>
		public static LineaTrigger CreateLineaTrigger(long _idLineaTrigger, int _idTrigger, System.Nullable<int> _idTabla, int _token, string _evento, System.Nullable<long> _idScript, bool _asincrono, bool _abortOnException)
		{
			LineaTrigger newLineaTrigger = new LineaTrigger();
			newLineaTrigger.IdLineaTrigger = _idLineaTrigger;
			newLineaTrigger.IdTrigger = _idTrigger;
			newLineaTrigger.IdTabla = _idTabla;
			newLineaTrigger.Token = _token;
			newLineaTrigger.Evento = _evento;
			newLineaTrigger.IdScript = _idScript;
			newLineaTrigger.Asincrono = _asincrono;
			newLineaTrigger.AbortOnException = _abortOnException;
			return newLineaTrigger;
		}
		#endregion
		
		#region Events

		/// <summary>
		/// Static, so one handler list serves every instance; it lets outside code add rules after
		/// the built-in ones.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event LineaTriggerEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineaTriggerEventHandler ColumnChanged;

		#region OnColumnChanging, OnColumnChanged

		/// <summary>
		/// Raises ColumnChanging without a value; unlike OnColumnChanged, the changing side never
		/// notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanging(LineaTriggerColumn column)
		{
			if(!SuppressEntityEvents)
			{
				LineaTriggerEventHandler handler = ColumnChanging;
				if((handler != null))
				{
					handler(this, new LineaTriggerEventArgs(column));
				}
			}
		}

		/// <summary>
		/// Forwards with a null value, so handlers get Value null in this case.
		/// </summary>
		public virtual void OnColumnChanged(LineaTriggerColumn column)
		{
			OnColumnChanged(column, null);
		}
		public virtual void OnColumnChanging(LineaTriggerColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaTriggerEventHandler handler = ColumnChanging;
				if((handler != null))
				{
					handler(this, new LineaTriggerEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Setters pass the value already stored, so handlers see the new value here and the old
		/// value in ColumnChanging.
		/// </summary>
		public virtual void OnColumnChanged(LineaTriggerColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaTriggerEventHandler handler = ColumnChanged;
				if((handler != null))
				{
					handler(this, new LineaTriggerEventArgs(column,value));
				}
				// Runs only when events are not suppressed, so a Copy (which suppresses them)
				// never notifies a collection.
				OnEntityChanged();
			}
		}
		#endregion
		
		#endregion		
		
		#region Properties	
		[Description(@""), Bindable(true)]
		public virtual long IdLineaTrigger
		{
			get { return entityData.IdLineaTrigger; }
			set
			{
				// Equal values return early with no events and no state change; this early return
				// is also what stops the key's write-through from recursing.
				if( entityData.IdLineaTrigger == value ) return;
				OnColumnChanging(LineaTriggerColumn.IdLineaTrigger, entityData.IdLineaTrigger);
				// Must precede the key update: the key setter writes the id back into this setter,
				// which then finds the value equal and stops; in the other order the two setters
				// would call each other without end.
				this.entityData.IdLineaTrigger = value;
				EntityId.IdLineaTrigger = value;
				// Added and Deleted states are left alone; only Unchanged becomes Changed.
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.IdLineaTrigger, entityData.IdLineaTrigger);
				OnPropertyChanged("IdLineaTrigger");
			}
		}  
		
		/// <summary>
		/// A plain store into entityData with no events, no state change and no equality check.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaTrigger
		{
			get { return entityData.OriginalIdLineaTrigger; }
			set { entityData.OriginalIdLineaTrigger = value; }
		}
		
		[Description(@""), Bindable(true)]
		public virtual int IdTrigger
		{
			get { return entityData.IdTrigger; }
			set
			{
				// Same pattern as IdLineaTrigger minus the key update: skip on equal,
				// ColumnChanging with old value, store, Unchanged to Changed, ColumnChanged with
				// new value, then PropertyChanged.
				if( entityData.IdTrigger == value ) return;
				OnColumnChanging(LineaTriggerColumn.IdTrigger, entityData.IdTrigger);
				this.entityData.IdTrigger = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.IdTrigger, entityData.IdTrigger);
				OnPropertyChanged("IdTrigger");
			}
		}  
		
		[Description(@""), Bindable(true)]
		public virtual System.Nullable<int> IdTabla
		{
			get { return entityData.IdTabla; }
			set
			{
				// Nullable == is true when both are null or both hold the same value, so null to
				// null is a no-op but null to 0 is a change.
				if( entityData.IdTabla == value ) return;
				OnColumnChanging(LineaTriggerColumn.IdTabla, entityData.IdTabla);
				this.entityData.IdTabla = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}  
		
		[Description(@""), Bindable(true)]
		public virtual int Token
		{
			get { return entityData.Token; }
			set
			{
				if( entityData.Token == value ) return;
				OnColumnChanging(LineaTriggerColumn.Token, entityData.Token);
				this.entityData.Token = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.Token, entityData.Token);
				OnPropertyChanged("Token");
			}
		}  
		
		[Description(@""), Bindable(true)]
		public virtual string Evento
		{
			get { return entityData.Evento; }
			set
			{
				// String == compares contents, so assigning an equal but separate string raises
				// nothing.
				if( entityData.Evento == value ) return;
				OnColumnChanging(LineaTriggerColumn.Evento, entityData.Evento);
				this.entityData.Evento = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.Evento, entityData.Evento);
				OnPropertyChanged("Evento");
			}
		}  
		
		[Description(@""), Bindable(true)]
		public virtual System.Nullable<long> IdScript
		{
			get { return entityData.IdScript; }
			set
			{
				if( entityData.IdScript == value ) return;
				OnColumnChanging(LineaTriggerColumn.IdScript, entityData.IdScript);
				this.entityData.IdScript = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.IdScript, entityData.IdScript);
				OnPropertyChanged("IdScript");
			}
		}  
		
		[Description(@""), Bindable(true)]
		public virtual bool Asincrono
		{
			get { return entityData.Asincrono; }
			set
			{
				if( entityData.Asincrono == value ) return;
				OnColumnChanging(LineaTriggerColumn.Asincrono, entityData.Asincrono);
				this.entityData.Asincrono = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.Asincrono, entityData.Asincrono);
				OnPropertyChanged("Asincrono");
			}
		}  
		
		[Description(@""), Bindable(true)]
		public virtual bool AbortOnException
		{
			get { return entityData.AbortOnException; }
			set
			{
				if( entityData.AbortOnException == value ) return;
				OnColumnChanging(LineaTriggerColumn.AbortOnException, entityData.AbortOnException);
				this.entityData.AbortOnException = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTriggerColumn.AbortOnException, entityData.AbortOnException);
				OnPropertyChanged("AbortOnException");
			}
		}  
		
		/// <summary>
		/// Kept in entityData, so BeginEdit, CancelEdit and CancelChanges swap it along with the
		/// columns; setting it raises no events and leaves the state alone.
		/// </summary>
		[XmlIgnore]		// Web Service Support
		[Browsable(false)]// Windows Forms DataBinding Support
		[Bindable(false)]
		public virtual Script IdScriptSource
		{
			get { return entityData.IdScriptSource; }
			set { entityData.IdScriptSource = value; }
		}
		
		[XmlIgnore]		// Web Service Support
		[Browsable(false)]// Windows Forms DataBinding Support
		[Bindable(false)]
		public virtual Trigger IdTriggerSource
		{
			get { return entityData.IdTriggerSource; }
			set { entityData.IdTriggerSource = value; }
		}
		#endregion
		
		#region Extended Properties 

		#region ValidationRules
		protected override void AddValidationRules()
		{
			// Evento is limited to 200 characters; the shown setter does not check this, so the
			// limit applies only when the validation rules run.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Evento", "Evento", 200));

			// The static hook runs after the built-in rule, so handlers can add rules on top of
			// it.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		#endregion

		#region Table Meta Data
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get { return "LineaTrigger"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array on each read, in the same order as the constructor parameters and
				// ToString fields.
				return new string[] {
				   "IdLineaTrigger"
				 , "IdTrigger"
				 , "IdTabla"
				 , "Token"
				 , "Evento"
				 , "IdScript"
				 , "Asincrono"
				 , "AbortOnException"
				};
			}
		}
		#endregion
		
		#region IEditableObject

		/// <summary>
		/// Handler for the cancellation of a new item.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]		
		public event CancelAddNewEventHandler CancelAddNew; 
	
		/// <summary>
		/// Raised only when entity events are not suppressed.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{	
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaTriggerEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				
				// Restoring the backup also restores the state and both related objects, since all
				// of them live in entityData.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// An item created through binding and cancelled before its first EndEdit is taken
				// out of its parent collection.
				if(bindingIsNew)
				{
					if(parentCollection != null) parentCollection.Remove((LineaTrigger)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// Nothing changes in state when IsDirty is false, but the binding flag is cleared
				// below in either case.
				if( IsDirty )
				{
					// A first commit of a bound new item marks it Added; a later commit moves
					// Unchanged to Changed.
					if(bindingIsNew)
					{						
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<LineaTrigger> is stored as null.
			set { parentCollection = value as TList<LineaTrigger>; }
		}

		
		private void OnEntityChanged()
		{
			// Changes made during an open edit are not reported; EndEdit itself does not report
			// them either.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				this.parentCollection.EntityChanged((LineaTrigger)this);
			}
		}
		#endregion

		#region ICloneable, ICloneableEx Members
		protected virtual LineaTrigger Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				// A null dictionary starts a new copy graph.
				existingCopies = new Hashtable();
			}
			LineaTrigger copy = new LineaTrigger();
			// The copy is registered before related objects are copied, so a path that leads back
			// to this entity resolves to this copy instead of copying again.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
						// Events are suppressed so the setters below do not reach handlers or a
						// collection; the state they touch is overwritten further down.
						copy.SuppressEntityEvents = true;
			copy.IdLineaTrigger = IdLineaTrigger;
			copy.OriginalIdLineaTrigger = OriginalIdLineaTrigger;
			copy.IdTrigger = IdTrigger;
			copy.IdTabla = IdTabla;
			copy.Token = this.Token;
			copy.Evento = Evento;
			copy.IdScript = IdScript;
			copy.Asincrono = Asincrono;
			copy.AbortOnException = AbortOnException;
			// A related object already in the dictionary is reused; otherwise MakeCopyOf copies it
			// with the same dictionary, and a null stays null.
			if (IdScriptSource != null && existingCopies.Contains(IdScriptSource))
			copy.IdScriptSource = existingCopies[IdScriptSource] as Script;
			else
			copy.IdScriptSource = MakeCopyOf(IdScriptSource, existingCopies) as Script;
			if (IdTriggerSource != null && existingCopies.Contains(IdTriggerSource))
			copy.IdTriggerSource = existingCopies[IdTriggerSource] as Trigger;
			else
			copy.IdTriggerSource = MakeCopyOf(IdTriggerSource, existingCopies) as Trigger;
			// Custom fields are applied by name through SetPropertyValue.
			foreach (DictionaryEntry item in this.CustomFields)
			{
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			}
			// The copy takes this entity's state, so copying a Changed entity yields a Changed
			// copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// Copy and Clone each start a new dictionary, so separate calls never share copied
		/// objects.
		/// </summary>
		public virtual LineaTrigger Copy()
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
		/// Static Copy method
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; anything not ICloneable throws NotSupportedException.
			if (x == null)
			  return null;
			else if (x is ICloneable)
			{
			  return ((ICloneable)x).Clone();
			}
			else
			  throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Static Copy method
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			  return null;
			else if (x is ICloneableEx)
			{
			  return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
			  return ((ICloneable)x).Clone();
			}
			else
			  throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region DeepCopy Methods
		public virtual LineaTrigger DeepCopy()
		{
			// Works through EntityHelper.Clone rather than the Copy logic above.
			return Obvobex.Altrix.Model.EntityHelper.Clone<LineaTrigger>(this as LineaTrigger);
		}
		#endregion

		#region AcceptChanges, CancelChanges

		/// <summary>
		/// Reverts the entity to its last accepted values.
		/// </summary>
		public override void CancelChanges()
		{
			// Cancels any open edit first, which may also remove a new bound item from its
			// collection.
			IEditableObject editable = this;
			editable.CancelEdit();

			// With a snapshot, the columns and the state return to what they were when
			// AcceptChanges ran.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as LineaTriggerEntityData;
			}
			else
			{
				// Without a snapshot, every column goes back to its default and the state returns
				// to Added.
				this.entityData = new LineaTriggerEntityData();
			}
		}

		/// <summary>
		/// Accepts the current values as the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records whatever state that call
			// leaves.
			base.AcceptChanges();
			this._originalData = this.entityData.Clone() as LineaTriggerEntityData;
		}
		#endregion

		#region Original Data

		[Browsable(false)]
		public LineaTriggerEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy; changes to its fields change what
			// later comparisons and CancelChanges use.
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region EntityData Struct

		/// <summary>
		/// This type is used internally by the LineaTrigger entity.
		/// It holds all the columns for the entity object.
		/// <remarks>This type can be XML serialized.</remarks>
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaTriggerEntityData : ICloneable, ICloneableEx
		{
			#pragma warning disable 1591
			/// <summary>
			/// Public fields hold the raw columns; writing them directly skips events and state
			/// changes.
			/// </summary>
			public long IdLineaTrigger;
			public long OriginalIdLineaTrigger;
			/// <summary>
			/// Defaults here are what a new entity and a CancelChanges without a snapshot show.
			/// </summary>
			public int IdTrigger = 0;
			public System.Nullable<int> IdTabla = null;
			public int Token = 0;
			public string Evento = null;
			public System.Nullable<long> IdScript = null;
			public bool Asincrono = false;
			public bool AbortOnException = false;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Script IdScriptSource 
			{
				get { return this._idScriptSource; }
				set { this._idScriptSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Trigger IdTriggerSource 
			{
				get { return this._idTriggerSource; }
				set { this._idTriggerSource = value;}
			}
			private Script _idScriptSource = null;
			private Trigger _idTriggerSource = null;
			#pragma warning restore 1591

			#region ICloneable Members
			
			/// <summary>
			/// Related objects are passed through the one-argument MakeCopyOf, so each goes through
			/// its own Clone and no dictionary is shared.
			/// </summary>
			public object Clone()
			{
				LineaTriggerEntityData _tmp = new LineaTriggerEntityData();
				_tmp.IdLineaTrigger = this.IdLineaTrigger;
				_tmp.OriginalIdLineaTrigger = this.OriginalIdLineaTrigger;
				_tmp.IdTrigger = this.IdTrigger;
				_tmp.IdTabla = this.IdTabla;
				_tmp.Token = this.Token;
				_tmp.Evento = this.Evento;
				_tmp.IdScript = this.IdScript;
				_tmp.Asincrono = this.Asincrono;
				_tmp.AbortOnException = this.AbortOnException;
				if (this.IdScriptSource != null)
				_tmp.IdScriptSource = LineaTriggerBase.MakeCopyOf(this.IdScriptSource) as Script;
				if (this.IdTriggerSource != null)
				_tmp.IdTriggerSource = LineaTriggerBase.MakeCopyOf(this.IdTriggerSource) as Trigger;
				// The state travels with the data, which is why restoring a backup or snapshot
				// restores the state too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// Same rules as the entity's Copy: reuse entries already in the dictionary,
				// otherwise copy through it.
				if (existingCopies == null) existingCopies = new Hashtable();
				LineaTriggerEntityData _tmp = new LineaTriggerEntityData();
				_tmp.IdLineaTrigger = this.IdLineaTrigger;
				_tmp.OriginalIdLineaTrigger = this.OriginalIdLineaTrigger;
				_tmp.IdTrigger = this.IdTrigger;
				_tmp.IdTabla = this.IdTabla;
				_tmp.Token = this.Token;
				_tmp.Evento = this.Evento;
				_tmp.IdScript = this.IdScript;
				_tmp.Asincrono = this.Asincrono;
				_tmp.AbortOnException = this.AbortOnException;
				if (this.IdScriptSource != null && existingCopies.Contains(this.IdScriptSource))
				_tmp.IdScriptSource = existingCopies[this.IdScriptSource] as Script;
				else
				_tmp.IdScriptSource = LineaTriggerBase.MakeCopyOf(this.IdScriptSource, existingCopies) as Script;
				if (this.IdTriggerSource != null && existingCopies.Contains(this.IdTriggerSource))
				_tmp.IdTriggerSource = existingCopies[this.IdTriggerSource] as Trigger;
				else
				_tmp.IdTriggerSource = LineaTriggerBase.MakeCopyOf(this.IdTriggerSource, existingCopies) as Trigger;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Fresh data counts as Added until something changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			#endregion
		}
		#endregion
		
		#region HasDataChanged

		/// <summary>
		/// Determines whether any column differs from its original value.
		/// </summary>
		public bool HasDataChanged()
		{
			// _originalData is null before the first AcceptChanges, so the entity counts as
			// changed.
			bool changed = false;
			if(_originalData == null) return true;
			// OriginalIdLineaTrigger and both related objects are not compared; for example, only
			// changing IdScriptSource still gives false.
			changed = changed || entityData.IdLineaTrigger != _originalData.IdLineaTrigger;
			changed = changed || entityData.IdTrigger != _originalData.IdTrigger;
			changed = changed || entityData.IdTabla != _originalData.IdTabla;
			changed = changed || entityData.Token != _originalData.Token;
			changed = changed || entityData.Evento != _originalData.Evento;
			changed = changed || entityData.IdScript != _originalData.IdScript;
			changed = changed || entityData.Asincrono != _originalData.Asincrono;
			changed = changed || entityData.AbortOnException != _originalData.AbortOnException;
			return changed;
		}
		#endregion HasDataChanged
		
		#region GetOriginalEntity Method

		/// <summary>
		/// Retrieves the original version of the LineaTrigger object as an LineaTrigger object.
		/// </summary>
		/// <returns>An LineaTrigger object.</returns>
		public new LineaTrigger GetOriginalEntity()
		{
			// Built from the snapshot's eight columns only, so OriginalIdLineaTrigger, related
			// objects and custom fields are not carried over.
			if(this._originalData != null)
				return LineaTriggerBase.CreateLineaTrigger(this._originalData.IdLineaTrigger, this._originalData.IdTrigger, this._originalData.IdTabla, this._originalData.Token, this._originalData.Evento, this._originalData.IdScript, this._originalData.Asincrono, this._originalData.AbortOnException);
			else 
				return (LineaTrigger) this.Clone();
		}
		#endregion
		
		#region ToString Method

		///<summary>
		/// ToString Method of the Entity LineaTrigger
		///</summary>
		public override string ToString()
		{
			// Argument 9 is the runtime type and argument 8 the newline; nulls print as empty, so
			// a null IdTabla prints as "- IdTabla: " with nothing after it.
			return  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{9}{8}- IdLineaTrigger: {0}{8}- IdTrigger: {1}{8}- IdTabla: {2}{8}- Token: {3}{8}- Evento: {4}{8}- IdScript: {5}{8}- Asincrono: {6}{8}- AbortOnException: {7}{8}"
	, IdLineaTrigger, IdTrigger, IdTabla.HasValue ? IdTabla.ToString() : string.Empty, Token, Evento != null ? Evento : string.Empty, IdScript.HasValue ? IdScript.ToString() : string.Empty, Asincrono, AbortOnException, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Equality and Ordering

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly; any LineaTriggerBase, including another subclass, is
			// compared by column values, not by reference.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaTriggerBase)
			{
				return ValueEquals(this, (LineaTriggerBase)Object1);
			}
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// Uses the same eight columns as ValueEquals, so equal entities hash alike; a null
			// IdTabla or IdScript hashes like an empty string, and changing any column changes the
			// hash, so an entity should not be changed while it is a key in a hash table.
			return this.IdLineaTrigger.GetHashCode() ^ this.IdTrigger.GetHashCode() ^ (this.IdTabla.HasValue ? this.IdTabla.ToString() : string.Empty).GetHashCode() ^ this.Token.GetHashCode() ^ (this.Evento != null ? this.Evento.GetHashCode() : string.Empty.GetHashCode()) ^ (this.IdScript.HasValue ? this.IdScript.ToString() : string.Empty).GetHashCode() ^ this.Asincrono.GetHashCode() ^ this.AbortOnException.GetHashCode();
		}		

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(LineaTriggerBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static equals method
		/// </summary>
		public static bool ValueEquals(LineaTriggerBase Object1, LineaTriggerBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal; after this both arguments are
			// non-null.
			if (Object1 == null && Object2 == null) return true;
			else if ((Object1 == null) ^ (Object2 == null)) return false;
			bool equal = true;
			// Every column is checked even after a mismatch, with no early exit.
			if (Object1.IdLineaTrigger != Object2.IdLineaTrigger) equal = false;
			if (Object1.IdTrigger != Object2.IdTrigger) equal = false;
			// Two nulls count as equal; null against any value, 0 included, counts as unequal.
			if (Object1.IdTabla != null && Object2.IdTabla != null)
			{
				if (Object1.IdTabla != Object2.IdTabla) equal = false;
			}
			else if (Object1.IdTabla == null && Object2.IdTabla != null || Object1.IdTabla != null && Object2.IdTabla == null)
			{
				equal = false;
			}
			if (Object1.Token != Object2.Token) equal = false;
			// Two null Evento values are equal; null against "" is not.
			if (Object1.Evento != null && Object2.Evento != null)
			{
				if (Object1.Evento != Object2.Evento) equal = false;
			}
			else if (Object1.Evento == null ^ Object2.Evento == null)
			{
				equal = false;
			}
			if (Object1.IdScript != null && Object2.IdScript != null)
			{
				if (Object1.IdScript != Object2.IdScript) equal = false;
			}
			else if (Object1.IdScript == null && Object2.IdScript != null || Object1.IdScript != null && Object2.IdScript == null)
			{
				equal = false;
			}
			if (Object1.Asincrono != Object2.Asincrono) equal = false;
			if (Object1.AbortOnException != Object2.AbortOnException) equal = false;
			return equal;
		}
		#endregion Equals Method
		
		#region IComponent Members
		/// <summary>
		/// Only stored for IComponent; nothing else in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members
		
		[field:NonSerialized]		
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose method
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose method
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path raises Disposed.
			if (disposing && this.Disposed != null) Disposed(this, EventArgs.Empty);			
		}
		#endregion
		
		#region IEntityId<LineaTriggerKey> Members

		[XmlIgnore]
		public virtual LineaTriggerKey EntityId
		{
			get
			{
				// Built lazily from this entity; the IdLineaTrigger setter relies on this getter,
				// so the key exists after the first id change.
				if(_entityId == null)
				{
					_entityId = new LineaTriggerKey(this);
				}
				return _entityId;
			}
			set
			{
				// The given key is bound to this entity but its id is not copied in, so the key
				// keeps whatever id it already had.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		
		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State is kept in entityData, not in the base class, so it moves with every backup,
			// snapshot and clone of the data.
			get {return entityData.EntityState;}
			set { entityData.EntityState = value; }
		}
		#endregion
	
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "LineaTrigger|5"; a later IdLineaTrigger
				// change does not update the cached text.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaTrigger")
					.Append("|").Append( this.IdLineaTrigger.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached value cannot be cleared this way.
				if( value != null) entityTrackingKey = value;
			}
		}
		#endregion


		#region IsPropertyChanged Method
		public bool IsPropertyChanged(LineaTriggerColumn column) 
        {
			// Returns true for every column until the first AcceptChanges.
			if(_originalData == null) return true;
			switch(column) 
			{
				case LineaTriggerColumn.IdLineaTrigger:
				// Like HasDataChanged, this counts the entity as changed until AcceptChanges
				// sets _originalData.
				return !entityData.IdLineaTrigger.Equals(_originalData.IdLineaTrigger);
				case LineaTriggerColumn.IdTrigger:
				return !entityData.IdTrigger.Equals(_originalData.IdTrigger);
				case LineaTriggerColumn.IdTabla:
				return entityData.IdTabla != _originalData.IdTabla;
				case LineaTriggerColumn.Token:
				return !entityData.Token.Equals(_originalData.Token);
				case LineaTriggerColumn.Evento:
				return entityData.Evento != _originalData.Evento;
				case LineaTriggerColumn.IdScript:
				return entityData.IdScript != _originalData.IdScript;
				case LineaTriggerColumn.Asincrono:
				return !entityData.Asincrono.Equals(_originalData.Asincrono);
				case LineaTriggerColumn.AbortOnException:
				return !entityData.AbortOnException.Equals(_originalData.AbortOnException);
				// Any other column value, such as one outside the listed members, reports no
				// change.
				default:
					return false;
			}
		}
		#endregion
	}
	#endregion
	
	#region LineaTriggerComparer : IComparer<LineaTrigger>
	/// <summary>
	/// LineaTrigger Comparer
	/// </summary>
	public class LineaTriggerComparer : System.Collections.Generic.IComparer<LineaTrigger>
	{
		LineaTriggerColumn whichComparison;		

		/// <summary>
		/// Constructor for Comparer
		/// </summary>
		public LineaTriggerComparer()
		{
			this.whichComparison = (LineaTriggerColumn)Enum.GetValues(typeof(LineaTriggerColumn)).GetValue(0);
		}
		
		/// <summary>
		/// parameterized constructor for Comparer
		/// </summary>
		public LineaTriggerComparer(LineaTriggerColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// IComparer<LineaTrigger> Members
		/// </summary>
		public bool Equals(LineaTrigger a, LineaTrigger b)
		{
			// Equality here means the chosen column compares as equal, not that the entities are
			// equal.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// IComparer<LineaTrigger> Members
		/// </summary>
		public int GetHashCode(LineaTrigger entity)
		{
			// Uses the entity's own value-based hash, whatever column is selected.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// IComparer<LineaTrigger> Members
		/// </summary>
		public int Compare(LineaTrigger a, LineaTrigger b)
		{
			// The column name is used as the property name to compare. The default comparer, built
			// without a column, compares on the enum's first (lowest) defined member.
			EntityPropertyComparer gen = new EntityPropertyComparer(whichComparison.ToString());
			// A new property comparer is built on each call, so changing WhichComparison takes
			// effect on the next comparison.
			return gen.Compare(a, b);
		}
		
		/// <summary>
		/// Property for setting/retrieving which column to compare on.
		/// </summary>
		public LineaTriggerColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}//End Comparer
	
	#endregion

	#region LineaTriggerEventArgs
	/// <summary>
	/// LineaTrigger Event Args
	/// </summary>
	public class LineaTriggerEventArgs : EventArgs
	{
		private LineaTriggerColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used.
		/// </summary>
		private object value;

		///<summary>
		///</summary>
		public LineaTriggerEventArgs(LineaTriggerColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		///</summary>
		public LineaTriggerEventArgs(LineaTriggerColumn column, object value)
		{
			this.column = column;
            this.value = value;
		}
		
		///<summary>
		///</summary>
		public LineaTriggerColumn Column { get {return column;}}
		///<summary>
		///</summary>
		public object Value { get { return value;}}
	}
	#endregion LineaTriggerEventArgs
} // end namespace
