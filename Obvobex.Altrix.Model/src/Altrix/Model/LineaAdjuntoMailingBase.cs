#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'LineaAdjuntoMailing' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaAdjuntoMailingBase : EntityBase, ILineaAdjuntoMailing, IEntityId<LineaAdjuntoMailingKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// Current values. Property setters read and write this object, and CancelEdit and
		/// CancelChanges swap it out.
		/// </summary>
		private LineaAdjuntoMailingEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges has run, and
		/// IsPropertyChanged and HasDataChanged compare against it.
		/// </summary>
		private LineaAdjuntoMailingEntityData _originalData;
		/// <summary>
		/// Copy used for one BeginEdit/CancelEdit round. It is non-null only while inTxn is true.
		/// </summary>
		private LineaAdjuntoMailingEntityData backupData;
		/// <summary>
		/// Built lazily from the id on first read, then kept. A later id change does not refresh
		/// it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and no longer reports
		/// changes to one.
		/// </summary>
		[NonSerialized]
		private TList<LineaAdjuntoMailing> parentCollection;
		private LineaAdjuntoMailingKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. While it is true, change notices to the
		/// parent collection are held back.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// static event is fired after the class instance invokes AddValidationRules method.
		/// Subscribe to this event if you need to execute custom logic after validation rules were added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingBase"/> class.
		/// </summary>
		public LineaAdjuntoMailingBase()
		{
			// backupData starts null because no edit is open yet.
			entityData = new LineaAdjuntoMailingEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailingBase"/> class.
		/// </summary>
		public LineaAdjuntoMailingBase(int _idLineaAdjuntoMailing, int _idMailing, string _nombre, string _archivo)
		{
			entityData = new LineaAdjuntoMailingEntityData();
			backupData = null;

			// The values go through the property setters, so the column events and state changes
			// run for each field set here.
			this.IdLineaAdjuntoMailing = _idLineaAdjuntoMailing;
			this.IdMailing = _idMailing;
			this.Nombre = _nombre;
			this.Archivo = _archivo;
		}

		/// <summary>
		/// A simple factory method to create instances of <see cref="LineaAdjuntoMailingBase"/>.
		/// </summary>
		public static LineaAdjuntoMailing CreateLineaAdjuntoMailing(int _idLineaAdjuntoMailing, int _idMailing, string _nombre, string _archivo)
		{
			// Each assignment goes through the setters. An assignment equal to the default (0 or
			// empty string) returns early and raises no events.
			var newLineaAdjuntoMailing = new LineaAdjuntoMailing();
			newLineaAdjuntoMailing.IdLineaAdjuntoMailing = _idLineaAdjuntoMailing;
			newLineaAdjuntoMailing.IdMailing = _idMailing;
			newLineaAdjuntoMailing.Nombre = _nombre;
			newLineaAdjuntoMailing.Archivo = _archivo;
			return newLineaAdjuntoMailing;
		}
		#endregion Constructors

		#region Public Properties

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdLineaAdjuntoMailing
		{
			get {return entityData.IdLineaAdjuntoMailing; }
			set
			{
				// Writing the same value is a no-op, so no events fire and the state is left
				// alone.
				if (entityData.IdLineaAdjuntoMailing == value)
					return;

				// The changing event carries the old value, and the changed event further down
				// carries the new one.
				OnColumnChanging(LineaAdjuntoMailingColumn.IdLineaAdjuntoMailing, this.entityData.IdLineaAdjuntoMailing);
				entityData.IdLineaAdjuntoMailing = value;
				// Also updates the key object. If none exists yet, the EntityId getter creates one
				// linked to this entity.
				EntityId.IdLineaAdjuntoMailing = value;
				// Only Unchanged becomes Changed. Added and other states are kept, so a new entity
				// stays Added.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaAdjuntoMailingColumn.IdLineaAdjuntoMailing, this.entityData.IdLineaAdjuntoMailing );
				OnPropertyChanged("IdLineaAdjuntoMailing");
			}
		}
		
		/// <summary>
		/// The original property value.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdLineaAdjuntoMailing
		{
			// Stored next to the current id and copied with it. The IdLineaAdjuntoMailing setter
			// never changes it.
			get { return entityData.OriginalIdLineaAdjuntoMailing; }
			set { entityData.OriginalIdLineaAdjuntoMailing = value; }
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdMailing
		{
			get {return entityData.IdMailing; }
			set
			{
				if (entityData.IdMailing == value)
					return;

				OnColumnChanging(LineaAdjuntoMailingColumn.IdMailing, this.entityData.IdMailing);
				entityData.IdMailing = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaAdjuntoMailingColumn.IdMailing, this.entityData.IdMailing );
				OnPropertyChanged("IdMailing");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get {return entityData.Nombre; }
			set
			{
				// String comparison is by value, so setting an equal string raises no events. Null
				// and empty count as different values.
				if (entityData.Nombre == value)
					return;

				OnColumnChanging(LineaAdjuntoMailingColumn.Nombre, this.entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaAdjuntoMailingColumn.Nombre, this.entityData.Nombre );
				OnPropertyChanged("Nombre");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Archivo
		{
			get {return entityData.Archivo; }
			set
			{
				if (entityData.Archivo == value)
					return;

				OnColumnChanging(LineaAdjuntoMailingColumn.Archivo, this.entityData.Archivo);
				entityData.Archivo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaAdjuntoMailingColumn.Archivo, this.entityData.Archivo );
				OnPropertyChanged("Archivo");
			}
		}

		/// <summary>
		/// Represents the in-memory version of the IdMailingSource property.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Mailing IdMailingSource
		{
			// Held only in memory. It is skipped by XML serialization and is not checked against
			// IdMailing.
			get { return entityData.IdMailingSource; }
			set { entityData.IdMailingSource = value; }
		}

		#endregion	
			
		#region Validation
		protected override void AddValidationRules()
		{
			// Nombre must be non-null and at most 75 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre","Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre","Nombre", 75));
			// Archivo must be non-null and at most 150 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Archivo","Archivo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Archivo","Archivo", 150));
			
			// This static event fires for every instance that builds its rules, so a subscriber
			// affects all LineaAdjuntoMailing entities.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Data Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaAdjuntoMailing"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// The order and spelling must match the table's columns. A new array is returned on
			// each call.
			get { return new string[]{"IdLineaAdjuntoMailing", "IdMailing", "Nombre", "Archivo"}; }
		}
		#endregion
			
		#region Events
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[NonSerialized] private CancelAddNewEventHandler CancelAddNewEvent;
		
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { CancelAddNewEvent += value; }
			remove { CancelAddNewEvent -= value; }	
		}

		// This will allow the EntityBase class to propagate events up to the
		// collection class that holds the EntityBase object.
		public void OnCancelAddNew()
		{
			// When events are suppressed, for example during Copy, handlers are not called.
			if ( ! SuppressEntityEvents )
			{
				// The delegate is copied to a local so a handler removed on another thread between
				// the check and the call does not cause a null call.
				CancelAddNewEventHandler handler = CancelAddNewEvent;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Events
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first backup, so CancelEdit goes back to the state
			// before the outermost BeginEdit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaAdjuntoMailingEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the values and the entity state held in the backup.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
	
				// An entity that is still new to its binding is taken out of its collection when
				// the edit is cancelled.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((LineaAdjuntoMailing) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// The edits are kept and the backup is dropped.
				this.backupData = null;
				
				if(this.IsDirty)
				{
					// A row newly added through binding becomes Added; an existing Unchanged row
					// becomes Changed.
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so the row no longer counts as new after its
				// first EndEdit.
				this.bindingIsNew = false;
				
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property
		/// <summary>
		/// Provides a reference to the parent collection object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any object that is not a TList<LineaAdjuntoMailing> is stored as null.
				this.parentCollection = value as TList<LineaAdjuntoMailing>;
			}
		}
		#endregion
				
		#region Changed Event Handler
		private void OnEntityChanged()
		{
			// Change notices to the parent collection are skipped while events are suppressed or
			// an edit is open.
			if ( ! this.SuppressEntityEvents && ! this.inTxn )
			{
				if ( this.parentCollection != null )
				{
					this.parentCollection.EntityChanged((LineaAdjuntoMailing) this);
				}
			}
		}
		
		#endregion Changed Event Handler
		
		#region Copy Methods
		
		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailing"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaAdjuntoMailing"/> that is a copy of this instance.</returns>
		protected virtual LineaAdjuntoMailing Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaAdjuntoMailing copy = new LineaAdjuntoMailing();
						
			// The original is recorded before the related objects are copied. A Mailing that
			// refers back to this entity then reuses this copy and does not recurse without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so that filling the copy does not notify anyone or touch a
			// parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdLineaAdjuntoMailing = this.IdLineaAdjuntoMailing;
			copy.OriginalIdLineaAdjuntoMailing = this.OriginalIdLineaAdjuntoMailing;
			copy.IdMailing = this.IdMailing;
			copy.Nombre = this.Nombre;
			copy.Archivo = this.Archivo;			
			// A related Mailing that was already copied is reused, so one shared source gives one
			// shared copy.
			if (this.IdMailingSource != null && existingCopies.Contains(this.IdMailingSource))
				copy.IdMailingSource = existingCopies[this.IdMailingSource] as Obvobex.Altrix.Model.Mailing;
			else
				copy.IdMailingSource = LineaAdjuntoMailingBase.MakeCopyOf(this.IdMailingSource, existingCopies) as Obvobex.Altrix.Model.Mailing;

			// Custom fields are copied by key name through SetPropertyValue.
			foreach(DictionaryEntry o in this.CustomFields) copy.SetPropertyValue(o.Key.ToString(), o.Value);
			// Set last because the setters above may have changed the state. The copy ends in the
			// same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}	

		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailing"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaAdjuntoMailing"/> that is a copy of this instance.</returns>
		public virtual LineaAdjuntoMailing Copy()
		{
			return this.Copy(null);
		}

		
		
		#region ICloneable Members

		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailing"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaAdjuntoMailing"/> that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailing"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary that contains a list of the objects already copied.</param>
		/// <returns>A new <see cref="LineaAdjuntoMailing"/> that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		
		/// <summary>
		/// Creates a copy of the object being passed if it implements the ICloneable interface.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>The new cloned object or null if the object does not implement ICloneable.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. An object that does not implement ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a copy of the object being passed if it implements the IClonable interface.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">A dictionary that contains a list of the objects already copied.</param>
		/// <returns>The new cloned object or null if the object does not implement IClonable.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx) 
			{
				// ICloneableEx is checked first so the shared copy dictionary travels down into
				// nested copies.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailing"/> object that is a copy of
		/// the current instance.  All child properties are recursively cloned as well.
		/// </summary>
		/// <returns>A new <see cref="LineaAdjuntoMailing"/> that is a copy of this instance.</returns>
		public virtual LineaAdjuntoMailing DeepCopy()
		{
			return EntityHelper.Clone<LineaAdjuntoMailing>(this as LineaAdjuntoMailing);		
		}	
		#endregion

		#region Data Methods
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// Any open edit is cancelled first. The values then go back to the AcceptChanges
			// snapshot, or to defaults if AcceptChanges has not run.
			this.entityData = null;
			if( this._originalData != null)
			{
				// A clone is taken so that later edits do not change the snapshot.
				this.entityData = this._originalData.Clone() as LineaAdjuntoMailingEntityData;
			}
			else
			{
				this.entityData = new LineaAdjuntoMailingEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is taken after base.AcceptChanges, so it includes whatever state the
			// base leaves behind.
			this._originalData = this.entityData.Clone() as LineaAdjuntoMailingEntityData;	
		}
		#endregion
		
		#region Delta Methods
		/// <summary>
		/// Checks to see if a specific column has been modified.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///		<c>true</c> if property has changed; otherwise <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(LineaAdjuntoMailingColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case LineaAdjuntoMailingColumn.IdLineaAdjuntoMailing:
					// Compares against the AcceptChanges snapshot.
					return this.entityData.IdLineaAdjuntoMailing != this._originalData.IdLineaAdjuntoMailing;
				case LineaAdjuntoMailingColumn.IdMailing:
					return this.entityData.IdMailing != this._originalData.IdMailing;
				case LineaAdjuntoMailingColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
				case LineaAdjuntoMailingColumn.Archivo:
					return this.entityData.Archivo != this._originalData.Archivo;
				default:
					return false;
			}
		}
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
			// Each field is compared against the snapshot, and the || operator stops at the first
			// difference.
			hasChanged = hasChanged || ( this.entityData.IdLineaAdjuntoMailing != this._originalData.IdLineaAdjuntoMailing);
			hasChanged = hasChanged || ( this.entityData.IdMailing != this._originalData.IdMailing);
			hasChanged = hasChanged || ( this.entityData.Nombre != this._originalData.Nombre);
			hasChanged = hasChanged || ( this.entityData.Archivo != this._originalData.Archivo);
			return hasChanged;
		}

		/// <summary>
		/// Gets the original instance of the <see cref="LineaAdjuntoMailing"/> [LineaAdjuntoMailing].
		/// </summary>
		/// <returns>The original <see cref="LineaAdjuntoMailing"/>.</returns>
		public LineaAdjuntoMailing GetOriginalEntity()
		{
			// Without a snapshot this returns a clone of the current values.
			if(_originalData != null)
				return LineaAdjuntoMailingBase.CreateLineaAdjuntoMailing(this._originalData.IdLineaAdjuntoMailing , this._originalData.IdMailing , this._originalData.Nombre , this._originalData.Archivo );
			else
				return (LineaAdjuntoMailing) this.Clone();
		}
		#endregion

		#region ToString Method
		#endregion

		#region Source Delegates
		#endregion

		#region Inherited from Object
        public override bool Equals(object Object1)
        {
			// DBNull and objects of another type are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaAdjuntoMailingBase)
                return LineaAdjuntoMailingBase.ValueEquals(this, (LineaAdjuntoMailingBase)Object1);
			else
                return false;
        }
		
		public override int GetHashCode()
		{
			// The hash uses every field and changes whenever a field changes, so the entity must
			// not be edited while it is used as a key in a hashed collection.
			return this.IdLineaAdjuntoMailing.GetHashCode() ^ this.IdMailing.GetHashCode() ^ (this.Nombre == null ? 0 : this.Nombre.GetHashCode()) ^ (this.Archivo == null ? 0 : this.Archivo.GetHashCode());
		}
		#endregion	
		
		#region ILineaAdjuntoMailing Members
		#region Value Equality Method
		public virtual bool Equals(LineaAdjuntoMailingBase toObject)
		{
			if (toObject == null)		
				return false;

			return LineaAdjuntoMailingBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Equality means all four fields are equal. Entity state and IdMailingSource are not
		/// compared.
		/// </summary>
		public static bool ValueEquals(LineaAdjuntoMailingBase Object1, LineaAdjuntoMailingBase Object2)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(Object1, Object2))
				return true;

			// If one is null, but not both, return false.
			if (((object)Object1 == null) || ((object)Object2 == null))
				return false;

			// Compare all the properties
			bool Equal = true;
			if (!(Object1.IdLineaAdjuntoMailing == Object2.IdLineaAdjuntoMailing))
				Equal = false;
			if (!(Object1.IdMailing == Object2.IdMailing))
				Equal = false;
			if (!(Object1.Nombre == Object2.Nombre))
				Equal = false;
			if (!(Object1.Archivo == Object2.Archivo))
				Equal = false;
			return Equal;
		}
		#endregion 
		#endregion

		#region IComponent Members
		private ISite _site = null;

		/// <summary>
		///  When implemented by a class, gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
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
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		[NonSerialized]
		private EventHandler disposed;

		/// <summary>
		/// Represents the method that handles the <see cref="Disposed"/> event of a <see cref="LineaAdjuntoMailingBase"/>".
		/// </summary>
		public event EventHandler Disposed
		{
			add { this.disposed += value; }
			remove { this.disposed -= value; }
		}
		
		public virtual void Dispose()
		{		
			// Dropping the collection reference stops further change notices from reaching it.
			this.parentCollection = null;		
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) 
		{ 
			if (disposing) 
			{ 
				// Call our Disposed event.
				EventHandler handler = this.disposed;
				// Disposed is raised only on the Dispose(true) path.
				if (handler != null) handler(this, EventArgs.Empty); 
			} 
		}		
		#endregion
		
		#region EntityId Property
		/// <summary>
		/// Gets or sets a LineaAdjuntoMailingKey object that allows you to load this LineaAdjuntoMailingBase entity
		/// using the LineaAdjuntoMailingProvider.Load(LineaAdjuntoMailingKey key) method.
		///
		/// When LineaAdjuntoMailingKey is set, the Key object to which it is set will call the LineaAdjuntoMailing
		/// Load() method when LineaAdjuntoMailing.Key.Load() is called.
		///</summary>
		[XmlIgnore]
		public virtual LineaAdjuntoMailingKey EntityId
		{
			get
			{
				// Created lazily and linked to this entity, so setting the key's id also updates
				// this entity.
				if(_entityId == null)
				{
					_entityId = new LineaAdjuntoMailingKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned here is relinked to this entity; a null value unlinks it.
				if(value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState Methods
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey Methods
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: an id of 12 gives "LineaAdjuntoMailing|12".
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaAdjuntoMailing").Append("|").Append(this.IdLineaAdjuntoMailing.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Setting null is ignored, so the stored key is never cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion		
		#region ToString Methods
		public override string ToString()
		{
			// The invariant culture keeps the number format the same on every machine. The type
			// name comes first, followed by one line per field.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdLineaAdjuntoMailing: {0}{4}- IdMailing: {1}{4}- Nombre: {2}{4}- Archivo: {3}{4}",this.IdLineaAdjuntoMailing, this.IdMailing, this.Nombre, this.Archivo, System.Environment.NewLine, this.GetType().ToString());
		}		
		#endregion
		
		#region OnColumnChanging,OnColumnChanged
		public virtual void OnColumnChanging(LineaAdjuntoMailingColumn column)
		{
			// Passes a null value, so handlers get null as Value.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaAdjuntoMailingColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(LineaAdjuntoMailingColumn column, object value)
		{
			if ( ! this.SuppressEntityEvents )
			{
				LineaAdjuntoMailingEventHandler handler = this.ColumnChanging;
				if( handler != null )
				{
					handler(this, new LineaAdjuntoMailingEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(LineaAdjuntoMailingColumn column, object value)
		{
			if ( ! this.SuppressEntityEvents )
			{
				LineaAdjuntoMailingEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaAdjuntoMailingEventArgs(column, value));
				}
				// The parent collection is notified only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();			
			}
		}
		#endregion
		
		#region Properties
		[Browsable(false)]
		public LineaAdjuntoMailingEntityData OriginalData
		{
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Properties
		
		
		#region Custom Methods
		#endregion Custom Methods
		
		[field: NonSerialized]
		public event LineaAdjuntoMailingEventHandler ColumnChanging;
		[field: NonSerialized]
		public event LineaAdjuntoMailingEventHandler ColumnChanged;
	
		#region LineaAdjuntoMailingEntityData class
		[Serializable]
		[EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaAdjuntoMailingEntityData : ICloneable, ICloneableEx
		{
			#region EntityState
			[NonSerialized]
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

			#region Variable Declarations
			public int IdLineaAdjuntoMailing;
			public int OriginalIdLineaAdjuntoMailing;
			/// <summary>
			/// Starts at 0 and empty strings, so a new entity passes the not-null rules until a
			/// field is set to null.
			/// </summary>
			public int IdMailing = 0 ;
			public string Nombre = string.Empty;
			public string Archivo = string.Empty;
			#endregion 

			#region IdMailingSource Property
			private Mailing _idMailingSource = null;

			/// <summary>
			/// Represents the in-memory version of the IdMailingSource property.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Mailing IdMailingSource
			{
				get { return _idMailingSource; }
				set { _idMailingSource = value; }
			}
			#endregion
			
			#region ICloneable Members
			public object Clone()
			{
				LineaAdjuntoMailingEntityData copy = new LineaAdjuntoMailingEntityData();
							
				copy.IdLineaAdjuntoMailing = this.IdLineaAdjuntoMailing;
				copy.OriginalIdLineaAdjuntoMailing = this.OriginalIdLineaAdjuntoMailing;
				copy.IdMailing = this.IdMailing;
				copy.Nombre = this.Nombre;
				copy.Archivo = this.Archivo;			
				// This overload uses plain ICloneable, so shared related objects are not
				// deduplicated here.
				if (this.IdMailingSource != null)
					copy.IdMailingSource = LineaAdjuntoMailingBase.MakeCopyOf(this.IdMailingSource) as Obvobex.Altrix.Model.Mailing;
				copy.EntityState = this.EntityState;
				return copy;		
			}
			#endregion

			#region ICloneableEx Members
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				LineaAdjuntoMailingEntityData copy = new LineaAdjuntoMailingEntityData();
							
				copy.IdLineaAdjuntoMailing = this.IdLineaAdjuntoMailing;
				copy.OriginalIdLineaAdjuntoMailing = this.OriginalIdLineaAdjuntoMailing;
				copy.IdMailing = this.IdMailing;
				copy.Nombre = this.Nombre;
				copy.Archivo = this.Archivo;			
				if (this.IdMailingSource != null && existingCopies.Contains(this.IdMailingSource))
					copy.IdMailingSource = existingCopies[this.IdMailingSource] as Obvobex.Altrix.Model.Mailing;
				else
					copy.IdMailingSource = LineaAdjuntoMailingBase.MakeCopyOf(this.IdMailingSource, existingCopies) as Obvobex.Altrix.Model.Mailing;
				copy.EntityState = this.EntityState;
				return copy;		
			}
			#endregion
		}
		#endregion
	}
}
