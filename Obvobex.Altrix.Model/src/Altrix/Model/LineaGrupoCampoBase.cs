using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// LineaGrupoCampo type.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineaGrupoCampoBase : EntityBase, ILineaGrupoCampo, IEntityId<LineaGrupoCampoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
	#region Construtors
			/// <summary>
		/// Initializes a new instance of the LineaGrupoCampoBase class.
		/// </summary>		
		public LineaGrupoCampoBase()
		{
			// A new entity starts with fresh data in the Added state and no backup, since no edit
			// is open.
			this.entityData = new LineaGrupoCampoBase.LineaGrupoCampoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaGrupoCampoBase class.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
		/// <param name="_idGrupoCampo"></param>
		/// <param name="_idCampo"></param>
		public LineaGrupoCampoBase(int _idLineaGrupoCampo, int _idGrupoCampo, int _idCampo)
		{
			this.entityData = new LineaGrupoCampoBase.LineaGrupoCampoEntityData();
			this.backupData = null;

			// Going through the property setters raises column events and moves an Unchanged
			// entity to Changed, unlike direct data assignment.
			this.IdLineaGrupoCampo = _idLineaGrupoCampo;
			this.IdGrupoCampo = _idGrupoCampo;
			this.IdCampo = _idCampo;
		}
		
		/// <summary>
		/// Create a new instance of the <see cref="LineaGrupoCampo"/> class and initializes all the properties and mandatory fields.
		/// </summary>
		/// <param name="_idLineaGrupoCampo"></param>
		/// <param name="_idGrupoCampo"></param>
		/// <param name="_idCampo"></param>		
		public static LineaGrupoCampo CreateLineaGrupoCampo(int _idLineaGrupoCampo, int _idGrupoCampo, int _idCampo)
		{
			// Built through setters on a fresh instance, so the result stays in the Added state.
			LineaGrupoCampo newLineaGrupoCampo = new LineaGrupoCampo();

			newLineaGrupoCampo.IdLineaGrupoCampo = _idLineaGrupoCampo;
			newLineaGrupoCampo.IdGrupoCampo = _idGrupoCampo;
			newLineaGrupoCampo.IdCampo = _idCampo;

			return newLineaGrupoCampo;
		}
	#endregion Construtors
		#region Events

		/// <summary>
		/// Raised when an attempt to add a new entity fails due to an exception occuring.
		/// </summary> 
		[field: NonSerialized]
		public event LineaGrupoCampoBase.CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		/// Raised after the validation rules have been added.
		/// </summary>		 
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion Events

		#region Validation

		/// <summary>
		/// Raises the <see cref="AfterAddValidationRules"/> event.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Static event, so a handler attached here applies to every instance, and it stays
			// attached for the life of the process.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion Validation

		#region IEditableObject Members		
		/// <summary>
		/// Cancels the current edit and restores the values held before it.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			// Outside a BeginEdit this does nothing, so a second cancel cannot restore stale
			// backup data.
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit; no column or property events are
				// raised for the restored values.
				this.entityData = backupData;

				backupData = null;

				this.inTxn = false;

				// A row added through binding and then cancelled is removed from its list instead
				// of being kept empty.
				if (bindingIsNew)
				{																					
					if(parentCollection != null)
						parentCollection.Remove((LineaGrupoCampo)this);					
				}
			}
		}
		#endregion

		#region Clone

		/// <summary>
		/// <see cref="IEntity.Clone()"/>
		/// </summary>
		/// <returns><see cref="IEntity"/></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// <see cref="ICloneableEx.Clone"/>
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>ICloneable</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates and returns a copy of this instance.
		/// </summary>
		/// <returns><see cref="LineaGrupoCampo"/></returns>
		public virtual LineaGrupoCampo Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// IClonable.MakeCopyOf
		/// </summary>
		/// <param name="x"></param>
		/// <returns><see cref="ICloneable"/></returns>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null rather than throwing.
			if (x == null)
				return null;
			
			System.ICloneable cloner = x as System.ICloneable;
			if (cloner != null)
			{
				return cloner.Clone();
			}
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Copies an object using <see cref="ICloneableEx"/> when available.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns><see cref="ICloneable"/></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so shared references in existingCopies are reused and
			// cycles do not recurse forever.
			ICloneableEx xEx = x as ICloneableEx;
			if (xEx != null)
			{
				return xEx.Clone(existingCopies);
			}
			
			System.ICloneable cloner = x as System.ICloneable;
			if (cloner != null)
			{
				return cloner.Clone();
			}
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates and returns a deep copy of this instance.
		/// </summary>
		/// <returns><see cref="LineaGrupoCampo"/></returns>
		public virtual LineaGrupoCampo DeepCopy()
		{
			return EntityHelper.Clone(this as LineaGrupoCampo);
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// The <see cref="LineaGrupoCampoKey"/> for this instance.
		/// </summary>
		[XmlIgnore]
		public virtual LineaGrupoCampoKey EntityId
		{
			get
			{
				// Created lazily and cached, so the key keeps pointing at this instance
				// afterwards.
				if ( _entityId == null )
				{
					_entityId = new LineaGrupoCampoKey( this );
				}

				return _entityId;
			}
		
			set
			{
				// Binds the given key to this entity so later key edits flow back into it.
				if (value != null) value.Entity = this;
				this._entityId = value;
			}
		}

		/// <summary>
		/// Provides the programmer direct access to all the data relevant to this instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// this is mainly for NON-Binding Scenarios.
			// In case of Catalog Generation this is pretty important because by default it is Added
			get{ return entityData.EntityState; }
			
			// Use with Caution!
			// Used typically by the Data Access Layer!
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// The key used to track this instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read as "LineaGrupoCampo|" plus the id, for example
				// "LineaGrupoCampo|7"; changing the id later does not refresh it.
				if ( entityTrackingKey == null )
					entityTrackingKey = new System.Text.StringBuilder("LineaGrupoCampo")
						.Append("|").Append( this.IdLineaGrupoCampo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Cancels the current edit.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first so a backup cannot overwrite the restore below.
			System.ComponentModel.IEditableObject temp = (this as System.ComponentModel.IEditableObject);			
			temp.CancelEdit();			
			
			entityData = null;
			
			
			// restore OriginalData
			if ( _originalData != null )
			{
				// Restores a clone of the last accepted data, so later edits do not change the
				// saved copy.
				entityData = (LineaGrupoCampoBase.LineaGrupoCampoEntityData) _originalData.Clone();
			}
			else
			{
				// With no accepted data yet, every column resets to its default.
				entityData = new LineaGrupoCampoBase.LineaGrupoCampoEntityData();
			}
			
		}
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties
		/// <see cref="IsNew"/> and <see cref="IsDirty"/> will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			
			base.AcceptChanges();
			
			_originalData = null;	
			// The snapshot is a clone; sharing entityData would make every column look unchanged.
			_originalData = (LineaGrupoCampoBase.LineaGrupoCampoEntityData) entityData.Clone();
		}
		
		/// <summary>
		/// Determines whether the specific column has been modified.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>True if Changed</returns>
		public bool IsPropertyChanged(LineaGrupoCampoColumn column)
		{
			// Counts the entity as changed if AcceptChanges has never run, because
			// _originalData is then null.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case LineaGrupoCampoColumn.IdLineaGrupoCampo:
					return !(entityData.IdLineaGrupoCampo == _originalData.IdLineaGrupoCampo);
				case LineaGrupoCampoColumn.IdGrupoCampo:
					return !(entityData.IdGrupoCampo == _originalData.IdGrupoCampo);
				case LineaGrupoCampoColumn.IdCampo:
					return !(entityData.IdCampo == _originalData.IdCampo);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the data has changed.
		/// </summary>
		/// <returns>True if any of the columns are Changed</returns>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			if (_originalData == null)
				return true;
						
			// Every column is checked, with no early exit; like the method above, this counts
			// the entity as changed while _originalData is null.
			_hasDataChanged |= !(entityData.IdLineaGrupoCampo == _originalData.IdLineaGrupoCampo);
			_hasDataChanged |= !(entityData.IdGrupoCampo == _originalData.IdGrupoCampo);
			_hasDataChanged |= !(entityData.IdCampo == _originalData.IdCampo);
			return _hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>LineaGrupoCampo</returns>
		public LineaGrupoCampo GetOriginalEntity()
		{
			if( _originalData != null )
				return LineaGrupoCampo.CreateLineaGrupoCampo(_originalData.IdLineaGrupoCampo, _originalData.IdGrupoCampo, _originalData.IdCampo);
			
			// With no accepted data, the current state is treated as the original.
			return (LineaGrupoCampo) this.Clone();
		}

		#endregion
		
		
		#region Equals Function

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if Object1 is the same instance type and contains the same values; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so a row compared against a database null is never
			// equal.
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is LineaGrupoCampoBase )
				return ValueEquals(this, (LineaGrupoCampoBase)Object1);
			else
				return false;
		}
			
		/// <summary>
		/// Calculates the Hash Code for the instance using IdLineaGrupoCampo, IdGrupoCampo, IdCampo.
		/// </summary>
		/// <returns>Hash Code.</returns>
		public override int GetHashCode()
		{
			// XOR of the three ids; for example ids 1, 2 and 3 give 1^2^3 = 0, so permuted or
			// repeated ids collide. It changes when any id changes.
			return IdLineaGrupoCampo.GetHashCode() ^
				IdGrupoCampo.GetHashCode() ^
				IdCampo.GetHashCode();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if this instance contains the same values as the toObject parameter, using IdLineaGrupoCampo, IdGrupoCampo, IdCampo; otherwise, false.</returns>
		public virtual bool Equals(LineaGrupoCampoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);			
		}
		
		/// <summary>
		/// Compares two LineaGrupoCampoBase objects by value.
		/// </summary>
		/// <remarks>Used by <see cref="Equals(Object)"/> method.</remarks>
		/// <param name="Object1">First object to compare</param>
		/// <param name="Object2">Second object to compare</param>
		/// <returns>true if all values are the same; otherwise, false.</returns>
		public static bool ValueEquals(LineaGrupoCampoBase Object1, LineaGrupoCampoBase Object2)
		{
			// Two nulls are equal; a single null is not.
			if ( Object1 == null && Object2 == null )
				return true;
			else    
			if ( (Object1 == null && Object2 != null) ||  (Object1 != null && Object2 == null) )    
				return false;
			
			bool objectEquals = true;
		
			// Compares the three ids only; related entities, state and custom fields are ignored.
			objectEquals &= Object1.IdLineaGrupoCampo.Equals(Object2.IdLineaGrupoCampo);    
			objectEquals &= Object1.IdGrupoCampo.Equals(Object2.IdGrupoCampo);    
			objectEquals &= Object1.IdCampo.Equals(Object2.IdCampo);
			return objectEquals;
		}
		#endregion


		#region CancelAddNewEventHandler Definition
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler( object sender, EventArgs e );
		#endregion
		
		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> associated with the component,
		///  or null if the component does not have a site.
		///  </returns>		 
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			 get{ return _site; }
			 set{ _site = value; }
		}
		
		/// <summary>
		/// Raised when the container is disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
			
		/// <summary>
		/// Releases resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the list first so the Disposed handlers never see this entity still
			// linked to it.
			parentCollection = null;
			Dispose(true);
			
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="LineaGrupoCampo"/> and optionally releases the managed resources.
		/// To be overriden by dispossable objects that requiere cleanup logic.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Disposed is raised only on the disposing path.
				if ( this.Disposed != null )
					this.Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion
		#region LineaGrupoCampoEntityData class
		/// <summary>
		/// Internal data holder for LineaGrupoCampoEntity
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaGrupoCampoEntityData : ICloneable, ICloneableEx
		{
			public int IdLineaGrupoCampo;

			[Browsable(false)]
			[XmlIgnore]
			public virtual Campo IdCampoSource
			{
				get{ return _idCampoSource; }
				set{ _idCampoSource = value; }
			} 
			
			/// <summary>
			/// New data defaults to Added until the data layer or AcceptChanges says otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				// this is mainly for NON-Binding Scenarios.
				// In case of Catalog Generation this is pretty important because by default it is Added
				get{ return currentEntityState; }
				
				// Use with Caution!
				// Used typically by the Data Access Layer!
				set { currentEntityState = value; }
			}
			
			public int OriginalIdLineaGrupoCampo;
			public int IdGrupoCampo = 0;

			[Browsable(false)]
			[XmlIgnore]
			public virtual GrupoCampo IdGrupoCampoSource
			{
				get{ return _idGrupoCampoSource; }
				set{ _idGrupoCampoSource = value; }
			} 
			
			public int IdCampo = 0;
			
			
			private Campo _idCampoSource = null; 
			private GrupoCampo _idGrupoCampoSource = null; 
						
			public LineaGrupoCampoEntityData()
			{
			}
			
			public object Clone()
			{
				LineaGrupoCampoBase.LineaGrupoCampoEntityData _tmp = new LineaGrupoCampoBase.LineaGrupoCampoEntityData();
				_tmp.IdLineaGrupoCampo = this.IdLineaGrupoCampo;
				_tmp.OriginalIdLineaGrupoCampo = this.OriginalIdLineaGrupoCampo;
				_tmp.IdGrupoCampo = this.IdGrupoCampo;
				_tmp.IdCampo = this.IdCampo;
				
				// Related entities are copied too, so a cancelled edit also restores the state of
				// related objects as of BeginEdit.
				if ( this.IdCampoSource != null )
					_tmp.IdCampoSource = LineaGrupoCampoBase.MakeCopyOf(this.IdCampoSource) as Campo;
				if ( this.IdGrupoCampoSource != null )
					_tmp.IdGrupoCampoSource = LineaGrupoCampoBase.MakeCopyOf(this.IdGrupoCampoSource) as GrupoCampo;

				// EntityState
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone( System.Collections.IDictionary existingCopies )
			{
				// A fresh map is created when none is given, so sharing is tracked only within one
				// call.
				if ( existingCopies == null )
					existingCopies = new System.Collections.Hashtable();

				LineaGrupoCampoBase.LineaGrupoCampoEntityData _tmp = new LineaGrupoCampoBase.LineaGrupoCampoEntityData();
				_tmp.IdLineaGrupoCampo = this.IdLineaGrupoCampo;
				_tmp.OriginalIdLineaGrupoCampo = this.OriginalIdLineaGrupoCampo;
				_tmp.IdGrupoCampo = this.IdGrupoCampo;
				_tmp.IdCampo = this.IdCampo;
				
				// A related object that was already copied is reused, so shared references stay
				// shared in the copy.
				if ( this.IdCampoSource != null )
					if ( existingCopies.Contains(this.IdCampoSource) )
						_tmp.IdCampoSource = existingCopies[this.IdCampoSource] as Campo;
					else
						_tmp.IdCampoSource = LineaGrupoCampoBase.MakeCopyOf(this.IdCampoSource, existingCopies) as Campo;
				if ( this.IdGrupoCampoSource != null )
					if ( existingCopies.Contains(this.IdGrupoCampoSource) )
						_tmp.IdGrupoCampoSource = existingCopies[this.IdGrupoCampoSource] as GrupoCampo;
					else
						_tmp.IdGrupoCampoSource = LineaGrupoCampoBase.MakeCopyOf(this.IdGrupoCampoSource, existingCopies) as GrupoCampo;

				// EntityState
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion LineaGrupoCampoEntityData class

		#region BeginEdit,EndEdit
		/// <summary>
		///  Begin a transaction
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, as binding may call BeginEdit more
			// than once per edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as LineaGrupoCampoBase.LineaGrupoCampoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// 	Commits a transaction.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// Only dirty edits change the state; a clean EndEdit leaves it as it was.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A row created through binding is marked Added even if the setters set it
						// to Changed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit will not remove the row
				// from its list.
				bindingIsNew = false;
				inTxn = false;				
			}
		}
		#endregion Begin Edit, EndEdit
		
		
		#region ParentCollection


			
		/// <summary>
		/// The TList&lt; LineaGrupoCampo &gt; that this instance is a member of.
		/// </summary>			
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			
			get {return this.parentCollection;} 
			
			// Any value that is not TList<LineaGrupoCampo> is stored as null without an error.
			set {this.parentCollection = value as TList<LineaGrupoCampo>;} 
		}
			
		private void OnEntityChanged()
		{
			if ( !SuppressEntityEvents )
			{
				// List notification is held back during a binding edit and when the entity is not
				// in a list.
				if  ( !this.inTxn && this.parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as LineaGrupoCampo);
				}
			}
		}
		#endregion ParentCollection

		#region String Properties
					

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get { return @"LineaGrupoCampo"; }
		}
		/// <summary>
		/// The names of the columns of the underlying database table.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array each call, so callers may change it without affecting the entity.
				string[] columns = {"IdLineaGrupoCampo", "IdGrupoCampo", "IdCampo"};	
				return columns;
			}
		}

		#endregion Public Properties

		#region Entity Properties
		
		#region IdLineaGrupoCampo
		///<summary>
		/// Identifier of the line.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdLineaGrupoCampo
		{
			get{ return entityData.IdLineaGrupoCampo; }
			
			set
			{	
				// Setting the same value is a no-op, so no events fire and the state does not
				// change.
				if ( entityData.IdLineaGrupoCampo == value )
					return;
				
				// Changing gets the old value and changed gets the new one, so handlers see both
				// sides.
				OnColumnChanging(LineaGrupoCampoColumn.IdLineaGrupoCampo, entityData.IdLineaGrupoCampo);
				entityData.IdLineaGrupoCampo = value;
				// Keeps the cached key in step with the id, but not the cached EntityTrackingKey.
				this.EntityId.IdLineaGrupoCampo = value;
				// Only Unchanged moves to Changed; Added and Deleted stay as they are.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 
				OnColumnChanged(LineaGrupoCampoColumn.IdLineaGrupoCampo, entityData.IdLineaGrupoCampo);
				OnPropertyChanged("IdLineaGrupoCampo");	
			}
		}
		
		/// <summary>
		/// The original value of IdLineaGrupoCampo
		/// </summary>
		/// <value>The original value of IdLineaGrupoCampo.</value>
		[Browsable(false)]
		public virtual int OriginalIdLineaGrupoCampo
		{
			get{ return entityData.OriginalIdLineaGrupoCampo; }
			// This is not tracked as a change and raises no events.
			set{ entityData.OriginalIdLineaGrupoCampo = value; }
		}
		#endregion

		#region IdGrupoCampo
		///<summary>
		/// Identifier of the field group.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdGrupoCampo
		{
			get{ return entityData.IdGrupoCampo; }
			
			set
			{	
				if ( entityData.IdGrupoCampo == value )
					return;
				
				OnColumnChanging(LineaGrupoCampoColumn.IdGrupoCampo, entityData.IdGrupoCampo);
				entityData.IdGrupoCampo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 
				OnColumnChanged(LineaGrupoCampoColumn.IdGrupoCampo, entityData.IdGrupoCampo);
				OnPropertyChanged("IdGrupoCampo");	
			}
		}
		#endregion

		#region IdCampo
		///<summary>
		/// Identifier of the field.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdCampo
		{
			get{ return entityData.IdCampo; }
			
			set
			{	
				if ( entityData.IdCampo == value )
					return;
				
				OnColumnChanging(LineaGrupoCampoColumn.IdCampo, entityData.IdCampo);
				entityData.IdCampo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 
				OnColumnChanged(LineaGrupoCampoColumn.IdCampo, entityData.IdCampo);
				OnPropertyChanged("IdCampo");	
			}
		}
		#endregion

		#region IdCampoSource	
		/// <summary>
		/// Represents the Source entity represented by the IdCampo property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Campo IdCampoSource
		{
			get{ return entityData.IdCampoSource; }
			set{ entityData.IdCampoSource = value; }
		} 
		#endregion
		#region IdGrupoCampoSource	
		/// <summary>
		/// Represents the Source entity represented by the IdGrupoCampo property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GrupoCampo IdGrupoCampoSource
		{
			get{ return entityData.IdGrupoCampoSource; }
			set{ entityData.IdGrupoCampoSource = value; }
		} 
		#endregion
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Creates and returns an exact copy of this instance.
		/// </summary>
		/// <returns>LineaGrupoCampo instance</returns>
		protected virtual LineaGrupoCampo Copy(System.Collections.IDictionary existingCopies)
		{
			// A map is created when called without one so cycles among related objects are still
			// caught.
			if ( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			LineaGrupoCampo copy = new LineaGrupoCampo();
			// Registered before related objects are copied, so a cycle leading back here gets this
			// copy rather than recursing.
			if( !existingCopies.Contains(this) ) existingCopies.Add(this, copy );
			
				// Events are suppressed so filling in the copy raises no notifications and does
				// not reach any list.
				copy.SuppressEntityEvents = true;
				copy.IdLineaGrupoCampo = this.IdLineaGrupoCampo;
				copy.OriginalIdLineaGrupoCampo = this.OriginalIdLineaGrupoCampo;
				copy.IdGrupoCampo = this.IdGrupoCampo;
				copy.IdCampo = this.IdCampo;
				
				if ( this.IdCampoSource != null )
					if ( existingCopies.Contains(this.IdCampoSource) )
						copy.IdCampoSource = existingCopies[this.IdCampoSource] as Campo;
					else
						copy.IdCampoSource = MakeCopyOf(this.IdCampoSource, existingCopies) as Campo;
				if ( this.IdGrupoCampoSource != null )
					if ( existingCopies.Contains(this.IdGrupoCampoSource) )
						copy.IdGrupoCampoSource = existingCopies[this.IdGrupoCampoSource] as GrupoCampo;
					else
						copy.IdGrupoCampoSource = MakeCopyOf(this.IdGrupoCampoSource, existingCopies) as GrupoCampo;
				
				foreach( System.Collections.DictionaryEntry kvp in this.CustomFields)
					copy.SetPropertyValue(kvp.Key.ToString(), kvp.Value);
				// The state is set after the setters, which would otherwise leave the copy in a
				// state other than the source's.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}

        #endregion
		
	#region Data Members

	#region LineaGrupoCampoEntityData
	/// <summary>
	/// Holds the current state of the entity.
	/// </summary>	
	LineaGrupoCampoBase.LineaGrupoCampoEntityData entityData;
	/// <summary>
	/// Holds the state of the entity as of the last accepted changes.
	/// </summary>	
	private LineaGrupoCampoBase.LineaGrupoCampoEntityData _originalData;
	
	/// <summary>
	/// Holds the state of the entity before any change is made (while inside a txn), 
	/// so that the original values can be restored if the edit is cancelled.
	/// </summary>
	/// <remarks>
	/// Is null when not inside a txn
	/// </remarks>
	private LineaGrupoCampoBase.LineaGrupoCampoEntityData backupData; 

	#endregion LineaGrupoCampoEntityData
		
	#region Variable Declarations
	
	private string entityTrackingKey;

    [NonSerialized]
    private TList<LineaGrupoCampo> parentCollection;
	private LineaGrupoCampoKey _entityId;
	/// <summary>
	/// True between BeginEdit and EndEdit or CancelEdit; while true, backupData holds the snapshot.
	/// </summary>
	private bool inTxn = false;
	private System.ComponentModel.ISite _site = null;
	#endregion
	
			
	#endregion
		
	#region Publisher s
	
	/// <summary>
	/// <see cref="OnColumnChanging"/>
	/// </summary>
	[field: NonSerialized]
	public event LineaGrupoCampoEventHandler ColumnChanging;

	/// <summary>
	/// <see cref="OnColumnChanged"/>	
	/// </summary>
	[field: NonSerialized]
	public event LineaGrupoCampoEventHandler ColumnChanged;	

	#endregion
		
	#region IBindingList Members
	
	#region CancelAddNew
	/// <summary>
	/// Raises the <see cref="CancelAddNew"/> event.
	/// </summary>	
	public void OnCancelAddNew()
	{		
		if( !this.SuppressEntityEvents )
		{
			// Copied to a local so a handler removed on another thread cannot null the field
			// between the check and the call.
			LineaGrupoCampoBase.CancelAddNewEventHandler temp = this.CancelAddNew;
			if ( temp != null ) 
			{
					temp(this, EventArgs.Empty);
			}	
		}
	}

	#endregion
		
	#endregion IBindingList Members

	#region IComponent Members
	/// <summary>
	/// Computes a string representation of the object, including the property values.
	/// </summary>
	/// <returns>String representation of the object.
	/// </returns>
	public override string ToString()
	{
		// {4} is the runtime type and {3} the newline; invariant culture keeps the numbers
		// culture-neutral.
		return string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdLineaGrupoCampo: {0}{3}- IdGrupoCampo: {1}{3}- IdCampo: {2}{3}", this.IdLineaGrupoCampo, this.IdGrupoCampo, this.IdCampo, Environment.NewLine, this.GetType());
	}
	#endregion

	#region Updating/Updated Event Invocators

		/// <summary>
		/// Raises the <see cref="OnColumnChanging"/> event.
		/// </summary>
		/// <param name="column"><see cref="LineaGrupoCampoColumn"/></param>
		public virtual void OnColumnChanging(LineaGrupoCampoColumn column)
		{
			OnColumnChanging( column, null );
		}

		/// <summary>
		/// Raises the <see cref="OnColumnChanged"/> event.
		/// </summary>
		/// <param name="column"><see cref="LineaGrupoCampoColumn"/></param>
		public virtual void OnColumnChanged(LineaGrupoCampoColumn column)
		{
			OnColumnChanged( column, null );
		}

		/// <summary>
		/// Raises the <see cref="OnColumnChanging"/> event.
		/// </summary>		
		/// <param name="column"><see cref="LineaGrupoCampoColumn"/></param>
		/// <param name="value">The value of the column that has being changed.</param>
		public virtual void OnColumnChanging(LineaGrupoCampoColumn column, object value)
		{
			if( !this.SuppressEntityEvents )
			{
				LineaGrupoCampoEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new LineaGrupoCampoEventArgs(column , value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="OnColumnChanged"/> event.
		/// </summary>
		/// <param name="column"><see cref="LineaGrupoCampoColumn"/></param>
		/// <param name="value">The value of the column that has been changed.</param>
		public virtual void OnColumnChanged(LineaGrupoCampoColumn column, object value)
		{
			if( !this.SuppressEntityEvents )
			{
				LineaGrupoCampoEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new LineaGrupoCampoEventArgs(column , value ));
				}
				
				// List notification runs only when events are not suppressed, like the handlers.
				this.OnEntityChanged();
			}
		}
	#endregion
			
	#region Data Properties

	/// <summary>
	/// The data of this instance as of the last accepted changes.
	/// </summary>
	[Browsable(false)]
	public LineaGrupoCampoBase.LineaGrupoCampoEntityData OriginalData
	{
		get{ return _originalData; }
	}
	#endregion Data Properties
			
 	#region Properties	
 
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
	
	}
	
	#region LineaGrupoCampoEventArgs
	///<summary>
	/// Provides the <see cref="LineaGrupoCampoProvider"/> events and the values of the LineaGrupoCampo columns
	///	<para>Primary Key Columns: IdLineaGrupoCampo
	///	</para>
	///</summary>		
	public class LineaGrupoCampoEventArgs : System.EventArgs
	{	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoEventArgs"/> class.
		/// </summary>
		public LineaGrupoCampoEventArgs( LineaGrupoCampoColumn column )
		{	
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new  instance of the <see cref="LineaGrupoCampoEventArgs"/> class.
		/// </summary>
		public LineaGrupoCampoEventArgs( LineaGrupoCampoColumn column, object value )
		{
			this.column = column;			
			this.value = value;
		}
		#endregion Constructors

		#region Properties
		
	  	/// <summary>
		/// Gets the LineaGrupoCampoColumn column
		/// </summary>
		public LineaGrupoCampoColumn Column
		{
			get {return this.column;}
		}
		/// <summary>
		/// Gets the LineaGrupoCampoColumn value
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		#endregion Properties
		
		#region Private Members
		
		private LineaGrupoCampoColumn column;
		private object value;
		#endregion
	}
	#endregion LineaGrupoCampoEventArgs
}
