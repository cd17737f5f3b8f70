using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The delegate that is used to handle notification events. 
	/// </summary>
	public delegate void UbicacionEventHandler(object sender, UbicacionEventArgs e);

	/// <summary>
	///		Represents a single row of data in the Ubicacion table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UbicacionBase : EntityBase, IUbicacion, IEntityId<UbicacionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, System.ComponentModel.IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region UbicacionEntityData Class
				
		/// <summary>
		///		Holds the underlying data for the <see cref="Ubicacion"/> object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class UbicacionEntityData : System.ICloneable, ICloneableEx		
		{
			#region Private Members

			/// <summary>
			/// A newly built data holder starts as Added, not Unchanged.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdUbicacion = 0;

			/// <summary>
			/// Set only by direct assignment; changing it never raises events or changes the entity
			/// state.
			/// </summary>
			public int OriginalIdUbicacion = 0;

			public string Ubicacion = null;

			public string ObservacionesUbicacion = null;

			public int IdSysAlmacen = 0;

			private Almacen _idSysAlmacenSource = null;

			#endregion Private Members

			#region Public Methods

			#region Clone
			/// <summary>
			/// The related Almacen is copied too, so the clone does not share that object with this
			/// one.
			/// </summary>
			public object Clone()
			{
				UbicacionBase.UbicacionEntityData _tmp = new UbicacionBase.UbicacionEntityData();
				_tmp.IdUbicacion = this.IdUbicacion;
				_tmp.OriginalIdUbicacion = this.OriginalIdUbicacion;
				_tmp.Ubicacion = this.Ubicacion;
				_tmp.ObservacionesUbicacion = this.ObservacionesUbicacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				if ( this.IdSysAlmacenSource != null )
					_tmp.IdSysAlmacenSource = UbicacionBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				// The state is copied last so the clone carries the same tracking state as its
				// source.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
			/// </summary>
			/// <param name="existingCopies"></param>
			public object Clone(IDictionary existingCopies)
			{
				// The map pairs each source object with its copy, so an object reached twice
				// within one graph is copied only once.
				if( existingCopies == null )
					existingCopies = new Hashtable( );
				
				UbicacionBase.UbicacionEntityData _tmp = new UbicacionBase.UbicacionEntityData();
				_tmp.IdUbicacion = this.IdUbicacion;
				_tmp.OriginalIdUbicacion = this.OriginalIdUbicacion;
				_tmp.Ubicacion = this.Ubicacion;
				_tmp.ObservacionesUbicacion = this.ObservacionesUbicacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				// A source that was already copied within this graph is reused, which keeps shared
				// references shared and stops cycles from recursing.
				if ( this.IdSysAlmacenSource != null && existingCopies.Contains( this.IdSysAlmacenSource ) )
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = UbicacionBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies ) as Almacen;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
			
			#region IdSysAlmacenSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return this._idSysAlmacenSource;}
				set
				{
					this._idSysAlmacenSource = value;
				}
			}
			#endregion

			#region CurrententityState
			/// <summary>
			/// Represents the current entitystate of the entity
			/// </summary>
			[XmlIgnore]
			[Browsable( false )]
			public EntityState EntityState 
			{ 
				get { return currentEntityState; }
				set { 
					currentEntityState = value; 
				}
			}	
			#endregion

			#endregion Public Methods
		}
	
		#endregion UbicacionEntityData Class

		#region Private Members
		/// <summary>
		/// Holds the live values. BeginEdit, CancelEdit and CancelChanges can swap it for another
		/// instance, so it must not be cached.
		/// </summary>
		private UbicacionEntityData entityData;
		/// <summary>
		/// Baseline for IsPropertyChanged and HasDataChanged. It stays null until AcceptChanges
		/// runs.
		/// </summary>
		private UbicacionEntityData _originalData = null;
		
		/// <summary>
		/// Snapshot taken by BeginEdit and restored by CancelEdit. It is non-null only while an
		/// edit is open.
		/// </summary>
		private	UbicacionEntityData backupData = null;

		private string entityTrackingKey;

		/// <summary>
		/// Event to be invoked after ValidationRules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#region ParentCollection
		[NonSerialized]
		private TList<Ubicacion> parentCollection;
		#endregion

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, changes are not
		/// reported to the parent collection.
		/// </summary>
		private bool inTxn = false;

		private UbicacionKey _entityId = null;
		#endregion

		#region Events and Event Handlers
		
		/// <summary>
		/// The event that is raised before the values in a column change.
		/// </summary>
		[field: NonSerialized]
		public event UbicacionEventHandler ColumnChanging;

		/// <summary>
		/// The event that is raised after the values in a column have changed.
		/// </summary>
		[field: NonSerialized]
		public event UbicacionEventHandler ColumnChanged;
		#endregion
						
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the UbicacionBase class.
		/// </summary>
		public UbicacionBase()
		{
			entityData = new UbicacionEntityData();
			backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the UbicacionBase class.
		/// </summary>
		public UbicacionBase(int _idUbicacion, string _ubicacion, string _observacionesUbicacion, int _idSysAlmacen)
		{
			// The data holder must exist before the property setters below run, because they read
			// and write it.
			entityData = new UbicacionEntityData();
			backupData = null;
			
			this.IdUbicacion = _idUbicacion;
			this.Ubicacion = _ubicacion;
			this.ObservacionesUbicacion = _observacionesUbicacion;
			this.IdSysAlmacen = _idSysAlmacen;
		}
		#endregion Constructors

		#region Factory Methods
		/// <summary>
		/// Creates a new <see cref="Ubicacion"/> object.
		/// </summary>
		public static Ubicacion CreateUbicacion(int _idUbicacion, string _ubicacion, string _observacionesUbicacion, int _idSysAlmacen)
		{
			Ubicacion newUbicacion = new Ubicacion();
			newUbicacion.IdUbicacion = _idUbicacion;
			newUbicacion.Ubicacion = _ubicacion;
			newUbicacion.ObservacionesUbicacion = _observacionesUbicacion;
			newUbicacion.IdSysAlmacen = _idSysAlmacen;
			return newUbicacion;
		}
		#endregion Factory Methods
		
		#region Add Validation Rules

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules for this object.
		/// </remarks>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Ubicacion", "Ubicacion",150));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("ObservacionesUbicacion", "Observaciones Ubicacion",255));

			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion

		#region Properties
		
		#region IdUbicacion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdUbicacion
		{
			get
			{
				return entityData.IdUbicacion;
			}

			set
			{
				// Assigning the same value does nothing: no events, no state change, no key
				// update.
				if ( entityData.IdUbicacion == value )
				{
					return;
				}
			
				// The changing event carries the old value because it fires before the assignment;
				// the changed event below carries the new one.
				this.OnColumnChanging(UbicacionColumn.IdUbicacion, this.entityData.IdUbicacion);
				
				entityData.IdUbicacion = value;

				// Keeps the key in step with the entity. The key's setter writes the id back to
				// this entity, and the equality check above stops that write from recursing.
				this.EntityId.IdUbicacion = value;
				
				// Only Unchanged moves to Changed. An entity in the Added state stays Added after
				// later edits.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;		
				
				this.OnColumnChanged(UbicacionColumn.IdUbicacion, this.entityData.IdUbicacion);
				this.OnPropertyChanged("IdUbicacion");
			}
		}

				
		[Browsable(false)]
		public virtual int OriginalIdUbicacion
		{
			get
			{
				return entityData.OriginalIdUbicacion;
			}

			// Assigning here bypasses the change events and the entity state.
			set
			{
				// we don't track these changes
				entityData.OriginalIdUbicacion = value;
			}
		}

		#endregion		
				
		#region Ubicacion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Ubicacion
		{
			get
			{
				return entityData.Ubicacion;
			}

			set
			{
				if ( entityData.Ubicacion == value )
				{
					return;
				}
			
				this.OnColumnChanging(UbicacionColumn.Ubicacion, this.entityData.Ubicacion);
				
				entityData.Ubicacion = value;
				

				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;		
				
				this.OnColumnChanged(UbicacionColumn.Ubicacion, this.entityData.Ubicacion);
				this.OnPropertyChanged("Ubicacion");
			}
		}
		#endregion
				
		#region ObservacionesUbicacion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesUbicacion
		{
			get
			{
				return entityData.ObservacionesUbicacion;
			}

			set
			{
				if ( entityData.ObservacionesUbicacion == value )
				{
					return;
				}
			
				this.OnColumnChanging(UbicacionColumn.ObservacionesUbicacion, this.entityData.ObservacionesUbicacion);
				
				entityData.ObservacionesUbicacion = value;
				

				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;		
				
				this.OnColumnChanged(UbicacionColumn.ObservacionesUbicacion, this.entityData.ObservacionesUbicacion);
				this.OnPropertyChanged("ObservacionesUbicacion");
			}
		}
		#endregion
				
		#region IdSysAlmacen
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}

			set
			{
				if ( entityData.IdSysAlmacen == value )
				{
					return;
				}
			
				// The id is not pushed to IdSysAlmacenSource; the id and the related object are
				// set on their own.
				this.OnColumnChanging(UbicacionColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				
				entityData.IdSysAlmacen = value;
				

				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;		
				
				this.OnColumnChanged(UbicacionColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion
				
		#region IdSysAlmacenSource
		/// <summary>
		///		Represents the Almacen that this Ubicacion is related to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{ return this.entityData.IdSysAlmacenSource; }
			// Setting this raises no events and does not mark the entity as changed.
			set => this.entityData.IdSysAlmacenSource = value;
		}
		#endregion

		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Ubicacion"; }
		}
		
		/// <summary>
		///		The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on every call, so callers may change it without affecting
				// the entity.
				return new string[] {"IdUbicacion", "Ubicacion", "ObservacionesUbicacion", "IdSysAlmacen"};
			}
		}
		#endregion
				
		#region BindingIsNew for Databinding
		#endregion
				
		#endregion
		
		#region Public Methods
		
		#region Entity Events
		#region ColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(UbicacionColumn column)
		{
			OnColumnChanging(column, null);
		}

		#endregion
				
		#region ColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(UbicacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		#endregion
				
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event for the specified column and value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(UbicacionColumn column, object value)
		{
			// When events are suppressed, for example while Copy fills a new object, no handler
			// runs.
			if( this.SuppressEntityEvents )
			{
				return;
			}
			// The handler is read into a local once, so a handler removed during the raise cannot
			// cause a null call.
			UbicacionEventHandler handler = this.ColumnChanging;
			if( handler != null )
			{
				handler(this, new UbicacionEventArgs(column, value));
			}
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event for the specified column and value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(UbicacionColumn column, object value)
		{
			if( this.SuppressEntityEvents )
			{
				return;
			}
			
			UbicacionEventHandler handler = this.ColumnChanged;
			if( handler != null )
			{
				handler(this, new UbicacionEventArgs(column, value));
			}
			
			// The parent collection is notified only after the column has changed, never while it
			// is changing.
			this.OnEntityChanged();
		}
		#endregion
		#endregion
		
		#region CancelAddNew
		/// <summary>
		/// Occurs when adding a new item is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;


		/// <summary>
		/// The delegate that is used to handle the CancelAddNew event. 
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		#endregion	
		
		#region BeginEdit
		/// <summary>
		/// A second BeginEdit while an edit is open is ignored, so the snapshot from the first call
		/// is kept.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			
			if( !inTxn )
			{
				backupData = entityData.Clone() as UbicacionEntityData;
				inTxn = true;
			}
		}
		#endregion
		
		#region CancelEdit
		void IEditableObject.CancelEdit()
		{
			if( inTxn )
			{
				// The whole data holder is put back, including its EntityState.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An item added through data binding and then cancelled is taken out of its parent
				// collection.
				if( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove((Ubicacion)this);
				}
			}
		}
		#endregion
		
		#region EndEdit
		void IEditableObject.EndEdit()
		{
			if( inTxn )
			{
				backupData = null;

				// The state changes only if IsDirty reports pending edits. A binding-new item
				// becomes Added; an Unchanged item becomes Changed.
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				

				// This is cleared even when nothing was dirty, so the item is no longer treated as
				// binding-new.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region OnEntityChanged
		private void OnEntityChanged()
		{
			
			// Changes made during an edit session are not reported to the collection one by one.
			if ( !this.SuppressEntityEvents && !inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as Ubicacion);
			}
		}
		#endregion Entity Events
		
		#region ITrackable Stuff
		[XmlIgnore]
		[Browsable( false )]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Ubicacion>;}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Makes a copy with the same values, related Almacen, custom fields and state. A null map
		/// starts a fresh graph.
		/// </summary>
		protected virtual Ubicacion Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			Ubicacion copy = new Ubicacion();
			// The copy is registered before the related objects are copied, so a cycle back to
			// this entity resolves to this copy.
			if ( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
			// Suppresses events so that filling the copy raises none.
			copy.SuppressEntityEvents = true;
			copy.IdUbicacion = this.IdUbicacion;
			copy.OriginalIdUbicacion = this.OriginalIdUbicacion;
			copy.Ubicacion = this.Ubicacion;
			copy.ObservacionesUbicacion = this.ObservacionesUbicacion;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			if ( this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource) )
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			foreach (DictionaryEntry entry in this.CustomFields) 
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set after the property setters have run, so the copy ends with this
			// entity's state and not one changed by the setters.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual Ubicacion Copy()
		{
			return this.Copy(null);
		}


		#region Clone
		public object Clone()
		{
			return this.Copy(null);
		}
		
		#endregion


		#region Clone (with IDictionary)
		/// <summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion

		#region CloneUnTyped
		/// <summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		/// </summary>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, so callers can pass an optional reference without checking it.
			if( x == null )
				return null;
			if( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null )
				return null;
			// Uses the map-aware clone where possible, so shared references within a graph stay
			// shared.
			if( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone( existingCopies );
			}
			else if( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		#region DeepCopy
		public virtual Ubicacion DeepCopy()
		{
			return EntityHelper.Clone<Ubicacion>(this as Ubicacion);
		}
		#endregion
		#endregion
		

		#region CancelChanges
		/// <summary>
		///  Cancels the current edit session, rejecting changes made to the current record.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit runs first so that an open edit is closed and a binding-new item leaves
			// its collection. The data is then replaced.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// A clone is used so later edits do not change the saved baseline.
				entityData = (UbicacionEntityData)_originalData.Clone();
			}
			else 
			{
				// With no baseline saved, the entity returns to empty defaults in the Added state.
				entityData = new UbicacionEntityData();
			}
		}
		#endregion
	
		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>It resets the internal state of the object 
		/// so that it's as if the object was just loaded from 
		/// the database.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
		
			/* Resets the _originalData member to reflect the current object state;
			 * calling CancelChanges after calling AcceptChanges will essentially 
			 * roll back the changes to the point when AcceptChanges was called.
			 */
			this._originalData = null;	
			// Once this has run, CancelChanges rolls back to this point and IsPropertyChanged
			// compares against these values.
			this._originalData = (UbicacionEntityData)entityData.Clone();
		}

		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines whether a specific property has changed.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>Returns <c>true</c> if the specified property has changed; otherwise <c>false</c>.</returns>
		public bool IsPropertyChanged( UbicacionColumn column )
		{
			if (this._originalData == null)
				return true;
			switch( column )
			{
				case UbicacionColumn.IdUbicacion:
				// Compares the current values with the snapshot taken by AcceptChanges.
				return !( this.entityData.IdUbicacion == this._originalData.IdUbicacion )
;
				case UbicacionColumn.Ubicacion:
				return !( this.entityData.Ubicacion == this._originalData.Ubicacion );
				case UbicacionColumn.ObservacionesUbicacion:
				return !( this.entityData.ObservacionesUbicacion == this._originalData.ObservacionesUbicacion );
				case UbicacionColumn.IdSysAlmacen:
				return !( this.entityData.IdSysAlmacen == this._originalData.IdSysAlmacen );
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Determines whether any attributes or updatable properties have been updated.
		/// </summary>
		/// <returns>Returns <c>true</c> if any underlying attributes or updatable properties have been updated; otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			bool hasDataChanged = false;
			hasDataChanged |= !( this.entityData.IdUbicacion == this._originalData.IdUbicacion );
			hasDataChanged |= !( this.entityData.Ubicacion == this._originalData.Ubicacion );
			hasDataChanged |= !( this.entityData.ObservacionesUbicacion == this._originalData.ObservacionesUbicacion );
			hasDataChanged |= !( this.entityData.IdSysAlmacen == this._originalData.IdSysAlmacen );
			return hasDataChanged;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets a version of the entity with the original (current before edits) data.
		/// </summary>
		/// <returns><see cref="Ubicacion"/></returns>
		public Ubicacion GetOriginalEntity()
		{
			// With no baseline saved, a clone of the current values is returned instead.
			if ( this._originalData != null )
				return CreateUbicacion(this._originalData.IdUbicacion, this._originalData.Ubicacion, this._originalData.ObservacionesUbicacion, this._originalData.IdSysAlmacen);
			else
				return (Ubicacion)this.Clone();
		}
		#endregion
		
		#region OriginalData
		/// <summary>
		/// Gets the original version of the object
		/// </summary>
		[Browsable(false)]
		public UbicacionEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }			
		}
		#endregion
		

		#region Equals Method
		/// <summary>
		/// Override of the Equals method.	
		/// </summary>
		public override bool Equals(object Object1)
		{
			// are they both UbicacionBase type
			if(Object1 != null && 
			   Object1 != DBNull.Value &&
			   Object1 is UbicacionBase
			   ) 
					return ValueEquals(this, (UbicacionBase)Object1);
			return false;
		}
		#endregion
		
		#region GetHashCode() Method
		public override int GetHashCode()
		{
			int returnHashCode;
			// The hash XORs the hashes of all four values, and a null string counts as empty.
			returnHashCode = IdUbicacion.GetHashCode();
			returnHashCode ^= (this.Ubicacion == null ? string.Empty : this.Ubicacion.ToString()).GetHashCode();
			returnHashCode ^= ( ObservacionesUbicacion == null ? string.Empty : ObservacionesUbicacion.ToString()).GetHashCode();
			returnHashCode ^= IdSysAlmacen.GetHashCode();
			return returnHashCode;
		}
		#endregion
		
		#region EqualsTyped Method
		/// <summary>
		/// Type-specific Equals
		/// </summary>
		public virtual bool Equals(UbicacionBase toObject)
		{
			if(toObject == null)
				return false;
					
			return ValueEquals(this, toObject);
		}
		#endregion
		
		#region ValueEquals
		public static bool ValueEquals(UbicacionBase Object1, UbicacionBase Object2)
		{
			// both null, return true
			if(Object1 == null && Object2 == null)
				return true;

			// only one is null, return false
			if((Object1 == null) != (Object2 == null))
				return false;

			bool same =	true;
			if(!(Object1.IdUbicacion == Object2.IdUbicacion))
				same =	false;
			// Strings are compared by value with ==, which is ordinal and case-sensitive.
			if((Object1.Ubicacion != null) && (Object2.Ubicacion != null))
			{
				if(Object1.Ubicacion != Object2.Ubicacion)
					same =	false;
			}
			else if((Object1.Ubicacion == null) != (Object2.Ubicacion == null))
			{
				same =	false;
			}
			if((Object1.ObservacionesUbicacion != null) && (Object2.ObservacionesUbicacion != null))
			{
				if(Object1.ObservacionesUbicacion != Object2.ObservacionesUbicacion)
					same =	false;
			}
			else if((Object1.ObservacionesUbicacion == null) != (Object2.ObservacionesUbicacion == null))
			{
				same =	false;
			}
			if(!(Object1.IdSysAlmacen == Object2.IdSysAlmacen))
				same =	false;
			
			return same;
		}
		#endregion
		
		/// <summary>
		/// Comparison is not supported for this entity.
		/// </summary>
		/// <param name="obj"></param>
		public virtual int CompareTo(object obj)
		{
			// Throws for any argument, so this type cannot be sorted by its default comparison.
			// UbicacionComparer sorts by a chosen column instead.
			throw new NotSupportedException();
		}

		#region IComponent

		#region Site
	
		private ISite _site = null;
		
		/// <summary>
		///	Returns the <see cref="ISite"/> associated with the <see cref="IComponent" />.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value;}
		}
		

		#endregion Site

		#region Disposed

		/// <summary>
		///	Occurs when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		#endregion Disposed

		#region Dispose

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the collection before the Disposed event is raised.
			this.parentCollection = null;
        
			// Dispose of custom resources.
			this.Dispose(true);
        
			// Suppress finalization.
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Disposes of resources this instance is using.
		/// </summary>
		/// <param name="disposing">If <c>true</c> the instance is being dispose of; otherwise it is being finalized.</param>
		/// <remarks>
		/// <para>If disposing equals <c>true</c>, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.</para>
		/// <para>If disposing equals <c>false</c>, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.</para>
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
				{
					// Raise the Disposed event
					EventHandler disposedHandler = Disposed;
					if (disposedHandler != null)
						disposedHandler( this, EventArgs.Empty );
				}
		}

		#endregion Dispose

		#endregion IComponent
		#region Interfaces

		#region IEntityId<UbicacionKey> Members

		#region EntityId
		[XmlIgnore]
		public virtual UbicacionKey EntityId
		{
			get
			{
				// The key is created on first use and is tied to this entity.
				if ( _entityId == null )
				{
					_entityId = new UbicacionKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// A key that is assigned here is rebound to this entity, so later id changes
					// made through the key reach this entity.
					value.Entity = (UbicacionBase)this;
				}
				_entityId = value;
			}
		}
		#endregion

		#endregion

		#endregion Interfaces

		#region EntityState
		/// <summary>
		/// Represents the current <see cref="EntityState"/> of the object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState 
		{ 
			get { return entityData.EntityState; }
			set	{entityData.EntityState = value; }
		}	
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Represents the key used to track an entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{ 
			get 
			{ 
				// Built once and then cached. Example: an IdUbicacion of 42 gives "Ubicacion|42".
				// A later change to the id does not update the cached value.
				if( entityTrackingKey == null ) entityTrackingKey = new System.Text.StringBuilder("Ubicacion").Append("|").Append(this.IdUbicacion.ToString()).ToString(); 

				return entityTrackingKey;
			}

			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared through this
				// setter.
				if( value != null) entityTrackingKey = value;
			}
		}	
		#endregion

		#region ToString Method
		/// <summary>
		/// Infrastructure. Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>		
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{			
			// Uses the invariant culture so the text does not depend on the thread's culture.
			// Placeholder {5} is the runtime type name and {4} is the newline.
			return	string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{5}{4}- IdUbicacion: {0}{4}- Ubicacion: {1}{4}- ObservacionesUbicacion: {2}{4}- IdSysAlmacen: {3}{4}",
													IdUbicacion,
										(this.Ubicacion == null ? string.Empty : this.Ubicacion.ToString()),
					(ObservacionesUbicacion == null ? string.Empty : ObservacionesUbicacion.ToString()),
													IdSysAlmacen,
				System.Environment.NewLine, GetType()
				);
		}
		#endregion

		#endregion Public Methods

	} // End Class

		/// <summary>
	///		Represents a type-safe enumeration of writable columns within this type of object.
	/// </summary>
	/// <remarks>
	///		This enumeration is useful when implementing the 
	///		<see cref="UbicacionBase.ColumnChanging"/> and <see cref="UbicacionBase.ColumnChanged"/> 
	///		events and the <see cref="UbicacionBase.OnColumnChanging(UbicacionColumn)"/> 
	///		and <see cref="UbicacionBase.OnColumnChanged(UbicacionColumn)"/> methods.
	/// </remarks>
	/// <seealso cref="UbicacionBase.ColumnChanged"/>
	/// <seealso cref="UbicacionBase.ColumnChanging"/>
	[Serializable]
	public enum UbicacionColumn
	{
		/// <summary>
		/// Represents the IdUbicacion column within the Altrix database.
		/// </summary>
		IdUbicacion = 0,
		/// <summary>
		/// Represents the Ubicacion column within the Altrix database.
		/// </summary>
		Ubicacion = 1,
		/// <summary>
		/// Represents the ObservacionesUbicacion column within the Altrix database.
		/// </summary>
		ObservacionesUbicacion = 2,
		/// <summary>
		/// Represents the IdSysAlmacen column within the Altrix database.
		/// </summary>
		IdSysAlmacen = 3
	}//End enum

} // end namespace
