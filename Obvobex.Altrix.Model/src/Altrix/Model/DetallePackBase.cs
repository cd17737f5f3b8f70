#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'DetallePack' table
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class DetallePackBase : EntityBase, IDetallePack, IEntityId<DetallePackKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variable Declarations

		// declare the delgate
		/// <summary>
		/// Delegate type for the CancelAddNew event
		/// </summary>
		public delegate void CancelAddNewEventHandler( object sender, System.EventArgs e );
		
		/// <summary>
		/// entityData holds the current values, _originalData the values as of the last
		/// AcceptChanges, and backupData the snapshot taken by BeginEdit for CancelEdit.
		/// </summary>
		private DetallePackEntityData entityData;
		private DetallePackEntityData _originalData;
		private DetallePackEntityData backupData;
		
		/// <summary>
		/// Current Entity's tracking key.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Collection container for DetallePack Entity objects.
		/// </summary>
		[NonSerialized]
		private TList<DetallePack> parentCollection;
		
		private DetallePackKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it blocks a second snapshot and holds
		/// back collection change notifications.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// This event occurs after instance creation has completed, automatically wiring-up validation rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Events

		/// <summary>
		/// Occurs when the value for a DetallePack entity property is changing.
		/// </summary>
		[field: NonSerialized]
		public event DetallePackEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after the value for DetallePack entity property has changed.
		/// </summary>
		[field: NonSerialized]
		public event DetallePackEventHandler ColumnChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DetallePack class.
		/// </summary>
		public DetallePackBase()
		{
			this.entityData = new DetallePackEntityData();
			this.backupData = null;
		}
		/// <summary>
		/// Initializes a new instance of the DetallePack class.
		/// </summary>
		public DetallePackBase(long _idDetallePack, int _idPack, long _idSysArticulo, decimal _unidades, System.Nullable<long> _idGPArticulo, System.Nullable<int> _tipoTratamientoPack)
		{
			// Properties are assigned through their setters, so ColumnChanging and ColumnChanged
			// fire for every value that differs from the default.
			this.entityData = new DetallePackEntityData();
			this.backupData = null;
			this.IdDetallePack = _idDetallePack;
			this.IdPack = _idPack;
			this.IdSysArticulo = _idSysArticulo;
			this.Unidades = _unidades;
			this.IdGPArticulo = _idGPArticulo;
			this.TipoTratamientoPack = _tipoTratamientoPack;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DetallePack"/> class.
		/// Required by DataRepository.
		/// </summary>
		/// <returns>A new instance of the <see cref="DetallePack"/> class.</returns>
		public static DetallePack CreateDetallePack(long _idDetallePack, int _idPack, long _idSysArticulo, decimal _unidades, System.Nullable<long> _idGPArticulo, System.Nullable<int> _tipoTratamientoPack)
		{
			// Values are set through the setters, so the new entity's EntityState stays at its
			// initial Added value.
			DetallePack newDetallePack = new DetallePack();
			newDetallePack.IdDetallePack = _idDetallePack;
			newDetallePack.IdPack = _idPack;
			newDetallePack.IdSysArticulo = _idSysArticulo;
			newDetallePack.Unidades = _unidades;
			newDetallePack.IdGPArticulo = _idGPArticulo;
			newDetallePack.TipoTratamientoPack = _tipoTratamientoPack;
			return newDetallePack;
		}

		
		#endregion Constructors

		#region Properties

		#region IdDetallePack
		/// <summary>
		///		The id del detalle del pack
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// The current value of the IdDetallePack property.
		/// </remarks>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Int64 IdDetallePack
		{
			get
			{
				return this.entityData.IdDetallePack;
			}
			
			set
			{
				// Assigning the same value is a no-op: no events, no state change.
				if (this.entityData.IdDetallePack == value)
				{
					return;
				}

				// The changing event receives the old value; the changed event below receives the
				// new one.
				OnColumnChanging(DetallePackColumn.IdDetallePack, this.entityData.IdDetallePack);
				
				this.entityData.IdDetallePack = value;
				// Keeps the key in step with the row id; reading EntityId creates the key on first
				// use.
				EntityId.IdDetallePack = value;
			
				// Only Unchanged is promoted; Added or Deleted rows keep their state when a column
				// is edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(DetallePackColumn.IdDetallePack, this.entityData.IdDetallePack);
				OnPropertyChanged("IdDetallePack");
			}
		}
		
		
		[Browsable(false)]
		public virtual long OriginalIdDetallePack
		{
			get
			{
				return this.entityData.OriginalIdDetallePack;
			}
			
			// Written directly to the data with no events and no state change.
			set
			{
				this.entityData.OriginalIdDetallePack = value;
			}
		}
		#endregion

		#region IdPack
		/// <summary>
		///		The id del pack a la que pertenece el detalle
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// The current value of the IdPack property.
		/// </remarks>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Int32 IdPack
		{
			get
			{
				return this.entityData.IdPack;
			}
			
			set
			{
				if (this.entityData.IdPack == value)
				{
					return;
				}

				OnColumnChanging(DetallePackColumn.IdPack, this.entityData.IdPack);
				
				this.entityData.IdPack = value;
			
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(DetallePackColumn.IdPack, this.entityData.IdPack);
				OnPropertyChanged("IdPack");
			}
		}
		#endregion

		#region IdSysArticulo
		/// <summary>
		///		El id del artículo del detalle
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// The current value of the IdSysArticulo property.
		/// </remarks>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Int64 IdSysArticulo
		{
			get
			{
				return this.entityData.IdSysArticulo;
			}
			
			set
			{
				if (this.entityData.IdSysArticulo == value)
				{
					return;
				}

				OnColumnChanging(DetallePackColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				
				this.entityData.IdSysArticulo = value;
			
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(DetallePackColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}
		#endregion

		#region Unidades
		/// <summary>
		///		La cantidad de unidades del artículo
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		/// The current value of the Unidades property.
		/// </remarks>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Decimal Unidades
		{
			get
			{
				return this.entityData.Unidades;
			}
			
			set
			{
				if (this.entityData.Unidades == value)
				{
					return;
				}

				OnColumnChanging(DetallePackColumn.Unidades, this.entityData.Unidades);
				
				this.entityData.Unidades = value;
			
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(DetallePackColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		#endregion

		#region IdGPArticulo
		/// <summary>
		///		El id del artículo del detalle de GP
		/// </summary>
		/// <value>This property can be set to null.</value>
		/// <remarks>
		/// The current value of the IdGPArticulo property.
		/// </remarks>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Nullable<System.Int64> IdGPArticulo
		{
			get
			{
				return this.entityData.IdGPArticulo;
			}
			
			set
			{
				if (this.entityData.IdGPArticulo == value)
				{
					return;
				}

				OnColumnChanging(DetallePackColumn.IdGPArticulo, this.entityData.IdGPArticulo);
				
				this.entityData.IdGPArticulo = value;
			
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(DetallePackColumn.IdGPArticulo, this.entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}
		#endregion

		#region TipoTratamientoPack
		/// <summary>
		///		El tipo de tratamiento del pack
		/// </summary>
		/// <value>This property can be set to null.</value>
		/// <remarks>
		/// The current value of the TipoTratamientoPack property.
		/// </remarks>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Nullable<System.Int32> TipoTratamientoPack
		{
			get
			{
				return this.entityData.TipoTratamientoPack;
			}
			
			set
			{
				if (this.entityData.TipoTratamientoPack == value)
				{
					return;
				}

				OnColumnChanging(DetallePackColumn.TipoTratamientoPack, this.entityData.TipoTratamientoPack);
				
				this.entityData.TipoTratamientoPack = value;
			
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(DetallePackColumn.TipoTratamientoPack, this.entityData.TipoTratamientoPack);
				OnPropertyChanged("TipoTratamientoPack");
			}
		}
		#endregion

		#region IdSysArticuloSource	
	
		/// <summary>
		/// 	Holds instance of the parent GPArticulo Entity associated through the FK_DetallePack_GPArticulo Foreign Key Constraint
		/// </summary>
		[XmlIgnore]
		[BindableAttribute(false)]
		[BrowsableAttribute(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get
			{
				return entityData.IdSysArticuloSource;
			}
			set
			{
				entityData.IdSysArticuloSource = value;
			}
		}
	
		#endregion
		
		#region IdPackSource	
	
		/// <summary>
		/// 	Holds instance of the parent Pack Entity associated through the Pack_DetallePack Foreign Key Constraint
		/// </summary>
		[XmlIgnore]
		[BindableAttribute(false)]
		[BrowsableAttribute(false)]
		public virtual Pack IdPackSource
		{
			get
			{
				return entityData.IdPackSource;
			}
			set
			{
				entityData.IdPackSource = value;
			}
		}
	
		#endregion
		#endregion //Properties

		#region Methods

		/// <summary>
		/// Sets up some rules for the class
		/// </summary>
		protected override void AddValidationRules()		
		{
			// Lets external code attach validation rules to every instance through a single static
			// handler.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}

		}
	
		#endregion //Validation Methods

		#region Methods
		
		#region implementation of the IEditableObject interface

		/// <summary>
		/// Gets the name of the TList&lt;T&gt; where DetallePack is a member.
		/// </summary>
		/// <value>TList&lt;DetallePack&gt;</value>
		[Browsable(false)]
		[XmlIgnore()] 
        public override string TableName { get { return "DetallePack" ; } }

		/// <summary>
		/// Gets the names of the columns that are particle of this table.
		/// </summary>		
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore()] 
		public override string[] TableColumns
		{
			// A new array is returned on each call, so callers may modify it.
			get { return new string[]{"IdDetallePack", "IdPack", "IdSysArticulo", "Unidades", "IdGPArticulo", "TipoTratamientoPack"}; }
		}
		
		#region Delegates
		/// <summary>
		/// Occurs when adding a new instance is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// This method raises the event
		/// Allows subclasses to manage raising the event without needing an object reference.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed the cancellation is not reported.
			if (!SuppressEntityEvents)
			{
				DetallePackBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Allows subclasses to respond to the begin edit event
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// wrap in an if to prevent double calls
			if (!inTxn)
			{
				// The snapshot is a copy, so later edits to entityData do not touch it; CancelEdit
				// restores it.
				backupData = entityData.Clone() as DetallePackEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Allows subclasses to respond to the cancel edit event
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The saved copy replaces the current data, including its EntityState.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is removed from its collection as
				// well.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((DetallePack)(Object)this);
				}
			}
		}

		/// <summary>
		/// Allows subclasses to respond to the end edit event
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped whether or not anything changed.
				backupData = null;
				if (this.IsDirty)
				{
					if(bindingIsNew)
					{
						// A row that was new through binding and was edited becomes Added instead
						// of Changed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared on both paths so a later edit is no longer treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection
		
		/// <summary>
		/// 	Encapsulated parent Collection container defining what collection is 
		/// 	this DetallePack entity is a member of.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false)]		
		public override object ParentCollection 
		{
			get{ return parentCollection; }
			// Any object that is not a TList<DetallePack> leaves the parent as null.
			set{ parentCollection = value as TList<DetallePack>;}
		}

		/// <summary>
		/// Raises the 'Entity Changed' event
		/// </summary>
		private void OnEntityChanged()
		{
			//Execute change when no edit transaction is active
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Called only outside an edit transaction, so collection listeners are not told
				// about values that CancelEdit may still undo.
				parentCollection.EntityChanged(this as DetallePack);
	 		}

		}
		#endregion
	

	
		/// <summary>
		///	Creates a new <see cref="DetallePack"/> instance and copies the public, non-collection property values
		///	from the current instance into the new instance.
		/// </summary>
		/// <remarks>
		///	Any property or collection that is part of a one-to-one or a
		///	one-to-many relationship is skipped.        
		/// </remarks>
		/// <returns>DetallePack Instance</returns>
		protected virtual DetallePack Copy( IDictionary existingCopies)
		{
			// The dictionary maps each original to its copy; sharing it across the graph makes an
			// object reached twice be copied once, and stops cycles.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			DetallePack copy = new DetallePack();
			
			// The copy is registered before the related entities are copied, so a cycle back to
			// this row finds this copy rather than recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);			
			// Events are switched off so that filling the copy raises no change notifications.
			copy.SuppressEntityEvents = true;

			copy.IdDetallePack = this.IdDetallePack;
			copy.OriginalIdDetallePack = this.OriginalIdDetallePack;
			copy.IdPack = this.IdPack;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.Unidades = this.Unidades;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.TipoTratamientoPack = this.TipoTratamientoPack;
			// A related entity already copied in this pass is reused; otherwise it is copied, and
			// a null reference stays null.
			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
			if (this.IdPackSource != null && existingCopies.Contains(this.IdPackSource))
				copy.IdPackSource = existingCopies[this.IdPackSource] as Pack;
			else
				copy.IdPackSource = MakeCopyOf(this.IdPackSource, existingCopies) as Pack;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			// Set last because the setters above may have changed the state; the copy ends with
			// the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///	Creates a new <see cref="DetallePack"/> instance and copies the public, non-collection property values
		///	from the current instance into the new instance.
		/// </summary>
		/// <remarks>
		///	Any property or collection that is part of a one-to-one or a
		///	one-to-many relationship is skipped.        
		/// </remarks>
		/// <returns>DetallePack Instance</returns>
		public virtual DetallePack Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///	Returns an identical copy of this instance, including a
		///	copy of reference properties and collections.
		/// </summary>
		/// <returns>DetallePack Instance</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		///	Called by Clone and allows the passing of an existingCopies IDictionary
		///	Used to keep track of copied objects to avoid recursion For internal use only.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Called by Clone ; For internal use only.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable) {
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Called by Clone ; For internal use only.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx) {
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable) {
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
				
		/// <summary>
		///	Returns a reference to the current instance with the Identity hopefully correct
		/// </summary>
		/// <returns></returns>
		public virtual DetallePack DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper.Clone.
			return EntityHelper.Clone<DetallePack>(this as DetallePack);
		}

		/// <summary>
		/// Return the EntityState of this entity back to it's original state when it was first created.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// Any open edit is dropped first, then the values go back to the last accepted
			// snapshot, or to defaults when none exists.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as DetallePackEntityData;
			}
			else
			{
				entityData = new DetallePackEntityData();
			}
		}
		
		/// <summary>
		/// Resets the current state of this entity so that it is no longer marked as dirty.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// Snapshot of the current values; IsPropertyChanged and HasDataChanged compare against
			// it.
			_originalData = entityData.Clone() as DetallePackEntityData;

		}

		/// <summary>
		/// Determines if column value has changed from its original value.
		/// </summary>
		/// <remarks>
		/// This metod is similar to the "Dirty" property in that it determines 
		/// if the individual column value is different than its original.
		/// </remarks>
		/// <param name="column">DetallePackColumn</param>
		/// <returns>true if the current value of the row property
		/// is different from its original value.</returns>
		public bool IsPropertyChanged(DetallePackColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
			
				case DetallePackColumn.IdDetallePack:
				
					// _originalData is only set by AcceptChanges, so before that the entity
					// counts as changed.
					return (this.entityData.IdDetallePack != this._originalData.IdDetallePack);
				
				case DetallePackColumn.IdPack:
				
					return (this.entityData.IdPack != this._originalData.IdPack);
				
				case DetallePackColumn.IdSysArticulo:
				
					return (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
				
				case DetallePackColumn.Unidades:
				
					return (this.entityData.Unidades != this._originalData.Unidades);
				
				case DetallePackColumn.IdGPArticulo:
				
					return (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);
				
				case DetallePackColumn.TipoTratamientoPack:
				
					return (this.entityData.TipoTratamientoPack != this._originalData.TipoTratamientoPack);
				
				default:
                    return false;
			}
		}

		/// <summary>
		/// Determines if this entity's data has changed from its original state.
		/// </summary>
		/// <remarks>
		/// This metod is similar to the "Dirty" property in that it determines 
		/// if ANY of the data has been changed.
		/// </remarks>
		/// <returns>true if any of the values differ from the values when last retrieved from the database.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// Uses || so once one column differs the others are not compared; like
			// IsPropertyChanged it counts the entity as changed while _originalData is null.
			hasDataChanged = hasDataChanged || (this.entityData.IdDetallePack != this._originalData.IdDetallePack);
			hasDataChanged = hasDataChanged || (this.entityData.IdPack != this._originalData.IdPack);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
			hasDataChanged = hasDataChanged || (this.entityData.Unidades != this._originalData.Unidades);
			hasDataChanged = hasDataChanged || (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);
			hasDataChanged = hasDataChanged || (this.entityData.TipoTratamientoPack != this._originalData.TipoTratamientoPack);
			return hasDataChanged;
		}
		
		/// <summary>
		///	Returns a new instance holding the original values of this entity.
		/// </summary>
		/// <remarks>
		///	When no original values are stored, a copy of the current instance is returned.
		/// </remarks>
		public DetallePack GetOriginalEntity()
		{
			// Built through CreateDetallePack, so the returned entity has Added state and no
			// related Source entities.
			if (_originalData != null)
				return DetallePack.CreateDetallePack(this._originalData.IdDetallePack, this._originalData.IdPack, this._originalData.IdSysArticulo, this._originalData.Unidades, this._originalData.IdGPArticulo, this._originalData.TipoTratamientoPack);
			else
				return (DetallePack)this.Clone();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns><c>true</c> if this.Equals(((DetallePackBase)Object1));</returns>
		public override System.Boolean Equals(System.Object Object1)
		{
			// DBNull and objects of other types are never equal to a row.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is DetallePackBase)
				return ValueEquals(this, (DetallePackBase)Object1);
			return false;
		}

		/// <summary>
		/// Overloaded method to compute a hashcode using the field values participating in the primary key.
		/// </summary>
		/// <returns></returns>
		public override Int32 GetHashCode()
		{
			// Built from all columns, not only the key, so changing any column changes the hash; a
			// row must not be edited while it is a key in a hash set or dictionary. Nullable ids
			// hash through their string form, with null as the empty string.
			return this.IdDetallePack.GetHashCode()
				^ this.IdPack.GetHashCode()
				^ this.IdSysArticulo.GetHashCode()
				^ this.Unidades.GetHashCode()
				^ ((this.IdGPArticulo == null) ? string.Empty : this.IdGPArticulo.ToString()).GetHashCode()
				^ ((this.TipoTratamientoPack == null) ? string.Empty : this.TipoTratamientoPack.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="DetallePack"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="DetallePack"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>true if value equals; otherwise, false.</returns>
		public virtual bool Equals(DetallePackBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this,  toObject);
		}
		
		/// <summary>
		/// Compares two DetallePack objects by value, not by reference.
		/// </summary>
		/// <param name="Object1">A DetallePack object.</param>
		/// <param name="Object2">A DetallePack object.</param>
		/// <returns>True if all properties of both objects are equal; otherwise, false.</returns>
		public static bool ValueEquals(DetallePackBase Object1, DetallePackBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) return true;
			else if(Object1 == null ^  Object2 == null) return false;
			
			bool equal = true;
			if(!Object1.IdDetallePack.Equals(Object2.IdDetallePack))
			{
				equal = false;
			}
			
			if(!Object1.IdPack.Equals(Object2.IdPack))
			{
				equal = false;
			}
			
			if(!Object1.IdSysArticulo.Equals(Object2.IdSysArticulo))
			{
				equal = false;
			}
			
			if(!Object1.Unidades.Equals(Object2.Unidades))
			{
				equal = false;
			}
			
			// Two null values count as equal; a null and a value do not.
			if(Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if(!Object1.IdGPArticulo.Equals(Object2.IdGPArticulo))
				{
					equal = false;
				}
			}
			else if(Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
			{
				equal = false;
			}
			
			if(Object1.TipoTratamientoPack != null && Object2.TipoTratamientoPack != null)
			{
				if(!Object1.TipoTratamientoPack.Equals(Object2.TipoTratamientoPack))
				{
					equal = false;
				}
			}
			else if(Object1.TipoTratamientoPack == null ^ Object2.TipoTratamientoPack == null)
			{
				equal = false;
			}
			
			return equal;
		}

		#region Entity Events (virtual methods supplied in Base)
		
		private ISite _site = null;

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// This event occurs after the value of the Disposed property has been set.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
				
		/// <summary>
		///	Disposes the <see cref="DetallePackBase"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed fires.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		///	See the 
		///	<see href="http://msdn.microsoft.com/library/?url=/library/en-us/cpref/html/frlrfsystemcomponentmodelcomponentclassdisposetopic.asp">
		///	Component.Dispose
		///	</see> for more information.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		/// <summary>
		/// Returns the entity identity.
		/// </summary>
		/// <returns>The <see cref="DetallePackKey"/> instance.</returns>
		[XmlIgnore]
		public virtual DetallePackKey EntityId
		{
			get
			{
				// Created on first read, so the key always holds the current entity.
				if ( _entityId == null )
				{
					_entityId = new DetallePackKey(this);
				}
				return _entityId;
			}

			set
			{
				if ( value != null )
				{
					// Assigning a key attaches it to this entity, and later id changes on either
					// side reach the other.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
			/// <summary>
			///	The current edit state of the Entity.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public override EntityState EntityState
			{
				get
				{
					return entityData.EntityState;
				}
				set
				{
					entityData.EntityState = value;
				}				
			}
												
		
		/// <summary>
		/// Returns the current instance's key in the format [tablename]|[idvalue]
		/// Example: DetallePack|1234
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read; a later change to IdDetallePack does not update it. For
				// example, id 1234 gives DetallePack|1234.
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("DetallePack").Append("|").Append( this.IdDetallePack.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null keeps the cached value.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		/// <summary>
		/// 	Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Nullable values print as empty. Argument 6 is the newline and 7 the runtime type
			// name that opens the text.
			return string.Format(CultureInfo.InvariantCulture, @"{7}{6}- IdDetallePack: {0}{6}- IdPack: {1}{6}- IdSysArticulo: {2}{6}- Unidades: {3}{6}- IdGPArticulo: {4}{6}- TipoTratamientoPack: {5}{6}", this.IdDetallePack, this.IdPack, this.IdSysArticulo, this.Unidades, ((this.IdGPArticulo == null) ? string.Empty : this.IdGPArticulo.ToString()), ((this.TipoTratamientoPack == null) ? string.Empty : this.TipoTratamientoPack.ToString()), System.Environment.NewLine, this.GetType());
		}
		
		#region Extended Properties
			
        /// <summary>
		/// The <see cref="ColumnChanging"/> event occurs when changing the value 
		/// of an Entity's properties.
        /// </summary>
		/// <remarks>
		/// You can call the OnColumnChanging method directly to apply your business rules 
		/// without registering for the Column changing event.
		/// </remarks>
        public virtual void OnColumnChanging(DetallePackColumn column)
		{
			OnColumnChanging(column, null);
        }
		
		/// <summary>
		/// The <see cref="ColumnChanged"/> event occurs after changing the value 
		/// of an Entity's properties.
        /// </summary>
		/// <remarks>
		/// You can call the OnColumnChanged method directly to apply your business rules 
		/// without registering for the Column changed event.
		/// </remarks>
        public virtual void OnColumnChanged(DetallePackColumn column)
		{
			OnColumnChanged(column, null);
		}
		
 		/// <summary>
		/// The <see cref="ColumnChanging"/> event occurs when changing the value 
		/// of an Entity's properties.
        /// </summary>
		/// <remarks>
		/// You can call the OnColumnChanging method directly to apply your business rules 
		/// without registering for the Column changing event.
		/// </remarks>
        public virtual void OnColumnChanging(DetallePackColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				DetallePackEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new DetallePackEventArgs(column, value));
				}	
			}			
        }
		
		/// <summary>
		/// The <see cref="ColumnChanged"/> event occurs after changing the value 
		/// of an Entity's properties.
        /// </summary>
		/// <remarks>
		/// You can call the OnColumnChanged method directly to apply your business rules 
		/// without registering for the Column changed event.
		/// </remarks>
        public virtual void OnColumnChanged(DetallePackColumn column, object value)
		{
			// The entity-changed notice is sent only when events are enabled, and only after the
			// ColumnChanged handlers run.
			if (!SuppressEntityEvents)
			{
				DetallePackEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new DetallePackEventArgs(column, value));
				}	
					
				// Notifies 'this' collection of entity change
				OnEntityChanged();
			}
		}
		#endregion

		#endregion

		#endregion

		#region Public Properties
		
		///<summary>
		///	Get a reference to the DetallePackEntityData instance that stores the 
		/// original (non-modifed) property values for the entity.
		///</summary>
		[Browsable(false)]		
		public DetallePackEntityData OriginalData { get { return _originalData; } }    
		
		/// <summary>
		/// This is a temporal implementation to determine if the entity is a 'Saved Search' or not. 
		/// Intended to be overrided in SearchBase class.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal 
		{ 
			get
			{
				return false;
			}
		} 
		
		#endregion

		#region DetallePackEntityData class
		
		/// <summary>
		/// Data structure holding the Entity's values and related objects.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class DetallePackEntityData : ICloneable, ICloneableEx
		{
		
			#region Variable Declarations

			/// <summary>
			/// New data starts as Added; a row reaches Unchanged only through code outside this
			/// class.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public System.Int64 IdDetallePack = 0;
			public System.Int64 OriginalIdDetallePack = 0;
			public System.Int32 IdPack = 0;
			public System.Int64 IdSysArticulo = 0;
			public System.Decimal Unidades = 0.0M;
			public System.Nullable<System.Int64> IdGPArticulo = null;
			public System.Nullable<System.Int32> TipoTratamientoPack = null;
		
			private GPArticulo _idSysArticuloSource = null;
			private Pack _idPackSource = null;
		
			#endregion
			#region Properties
			
		#region EntityState
			/// <summary>
			///	Current edit state of this instance
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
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
			#endregion
			
		
		#region IdSysArticuloSource	
	
			/// <summary>
			/// 	Holds instance of the parent GPArticulo Entity associated through the FK_DetallePack_GPArticulo Foreign Key Constraint
			/// </summary>
			[XmlIgnore]
			[BrowsableAttribute(false)]	
			public virtual GPArticulo IdSysArticuloSource
			{
				get
				{
					return _idSysArticuloSource;
				}
				set
				{
					_idSysArticuloSource = value;
				}
			}
		#endregion	
		#region IdPackSource	
	
			/// <summary>
			/// 	Holds instance of the parent Pack Entity associated through the Pack_DetallePack Foreign Key Constraint
			/// </summary>
			[XmlIgnore]
			[BrowsableAttribute(false)]	
			public virtual Pack IdPackSource
			{
				get
				{
					return _idPackSource;
				}
				set
				{
					_idPackSource = value;
				}
			}
		#endregion
			#endregion //Properties
						
			#region ICloneable Members
		
			/// <summary>
			/// Provides a strong-typed version of <see cref="ICloneable.Clone"/>.
			/// </summary>
			public object Clone()
			{				
				DetallePackEntityData _tmp = new DetallePackEntityData();
				
				_tmp.IdDetallePack = this.IdDetallePack;
				_tmp.OriginalIdDetallePack = this.OriginalIdDetallePack;
				_tmp.IdPack = this.IdPack;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.TipoTratamientoPack = this.TipoTratamientoPack;
				if (_idSysArticuloSource != null)
				{
					// Related entities are copied with plain Clone, not the tracked overload, so
					// nothing here guards against cycles.
					_tmp.IdSysArticuloSource = DetallePackBase.MakeCopyOf(_idSysArticuloSource) as GPArticulo;
				}
				if (_idPackSource != null)
				{
					_tmp.IdPackSource = DetallePackBase.MakeCopyOf(_idPackSource) as Pack;
				}

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Provides a strong-typed version of <see cref="ICloneable.Clone"/>.
			/// </summary>
			/// <param name="existingCopies">IDictionary to keep track of objects already created.
			///  This allows for inter-linking of references without causing an infinitive recursion</param>
			/// <returns>DetallePackEntityData object</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				DetallePackEntityData _tmp = new DetallePackEntityData();
				
				_tmp.IdDetallePack = this.IdDetallePack;
				_tmp.OriginalIdDetallePack = this.OriginalIdDetallePack;
				_tmp.IdPack = this.IdPack;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.TipoTratamientoPack = this.TipoTratamientoPack;
				// Reuses a related copy already made in this pass; otherwise copies it with the
				// shared dictionary.
				if (_idSysArticuloSource != null && existingCopies.Contains(this._idSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
				else
					_tmp.IdSysArticuloSource = DetallePackBase.MakeCopyOf(_idSysArticuloSource, existingCopies) as GPArticulo;
				if (_idPackSource != null && existingCopies.Contains(this._idPackSource))
					_tmp.IdPackSource = existingCopies[this.IdPackSource] as Pack;
				else
					_tmp.IdPackSource = DetallePackBase.MakeCopyOf(_idPackSource, existingCopies) as Pack;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}		

			#endregion
		}
		#endregion
	}
}
