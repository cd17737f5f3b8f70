#region using directives

using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type supports the Altrix infrastructure. It is not intended to be used directly from your code.
	/// </summary>
	/// <remarks>
	/// Represents a record of the 'FormulaArticuloEmpresa' table.
	/// </remarks>
	[Serializable, DataObject(), CLSCompliant(true)]
	public abstract class FormulaArticuloEmpresaBase : Obvobex.Altrix.Model.EntityBase, IFormulaArticuloEmpresa, IEntityId<FormulaArticuloEmpresaKey>, ICloneable, IEditableObject, IComponent
	{
		#region Variable Declarations

		/// <summary>
		/// Live column values and state; setters write here, and CancelEdit/CancelChanges replace
		/// the whole object rather than resetting fields.
		/// </summary>
		private FormulaArticuloEmpresaEntityData entityData = new FormulaArticuloEmpresaEntityData();
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, so IsPropertyChanged and
		/// HasDataChanged count a record never accepted as changed.
		/// </summary>
		private FormulaArticuloEmpresaEntityData _originalData = null;
		/// <summary>
		/// Holds the BeginEdit snapshot only while inTxn is true; EndEdit and CancelEdit both clear
		/// it.
		/// </summary>
		private FormulaArticuloEmpresaEntityData backupData = null;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		// Key refernce
		private string entityTrackingKey;
		
		/// <summary>
		/// Excluded from binary serialization, so a deserialized record has no parent collection
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized] 
		private TList<FormulaArticuloEmpresa> parentCollection;
		private FormulaArticuloEmpresaKey _entityId;
		

		#endregion

		#region Events and member Variables specific for object implementing the IComponent interface

		[field: NonSerialized]
		public event FormulaArticuloEmpresaEventHandler ColumnChanging;

		[field: NonSerialized]
		public event FormulaArticuloEmpresaEventHandler ColumnChanged;
		
		#endregion		
		
		#region Constructors

		public FormulaArticuloEmpresaBase()
		{ 
		}
		
		/// <summary>
		/// Sets keys through the property setters, so change events fire and EntityId is created
		/// and kept in step.
		/// </summary>
		public FormulaArticuloEmpresaBase(System.Int64 idSysArticuloEmpresa, System.Int64 idSysFormula)
		{
			this.IdSysArticuloEmpresa = idSysArticuloEmpresa;
			this.IdSysFormula = idSysFormula;
		}
		
		public static FormulaArticuloEmpresa CreateFormulaArticuloEmpresa(System.Int64 idSysArticuloEmpresa, System.Int64 idSysFormula)
		{
			FormulaArticuloEmpresa newFormulaArticuloEmpresa = new FormulaArticuloEmpresa();
			newFormulaArticuloEmpresa.IdSysArticuloEmpresa = idSysArticuloEmpresa;
			newFormulaArticuloEmpresa.IdSysFormula = idSysFormula;
			return newFormulaArticuloEmpresa;
		}
		
		#endregion

		#region Properties

		[Description(""), Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int64 IdSysArticuloEmpresa
		{
			get
			{
				return entityData.IdSysArticuloEmpresa;
			}
						
			set
			{
				// Assigning the same value is a no-op: no events fire and EntityState is not
				// touched.
				if (entityData.IdSysArticuloEmpresa == value)
					return;

				OnColumnChanging(FormulaArticuloEmpresaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				// Keeps the cached key in step; the key's setter writes back to this property,
				// which then returns early because the value already matches.
				EntityId.IdSysArticuloEmpresa = value;	
				// Only Unchanged moves to Changed, so Added and Deleted records keep their state.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(FormulaArticuloEmpresaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}

		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysArticuloEmpresa
		{
			get
			{
				return entityData.OriginalIdSysArticuloEmpresa;
			}
			set
			{
				entityData.OriginalIdSysArticuloEmpresa = value;
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int64 IdSysFormula
		{
			get
			{
				return entityData.IdSysFormula;
			}
						
			set
			{
				if (entityData.IdSysFormula == value)
					return;

				OnColumnChanging(FormulaArticuloEmpresaColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				// Same key sync as IdSysArticuloEmpresa; the key's write-back ends at the equality
				// check above.
				EntityId.IdSysFormula = value;	
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(FormulaArticuloEmpresaColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysFormula
		{
			get
			{
				return entityData.OriginalIdSysFormula;
			}
			set
			{
				entityData.OriginalIdSysFormula = value;
			}
		}

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get { return entityData.IdSysArticuloEmpresaSource; }
			set { entityData.IdSysArticuloEmpresaSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
		
		
		
		

		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Events are suppressed while copying so the copy's setters neither notify nor touch
		/// tracking; EntityState is copied last because those setters can change it.
		/// </summary>
		public virtual FormulaArticuloEmpresa Copy()
		{
			//shallow copy entity
			FormulaArticuloEmpresa copy = new FormulaArticuloEmpresa();
			copy.SuppressEntityEvents = true;
			copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			copy.OriginalIdSysArticuloEmpresa = this.OriginalIdSysArticuloEmpresa;
			copy.IdSysFormula = this.IdSysFormula;
			copy.OriginalIdSysFormula = this.OriginalIdSysFormula;
			// Throws NotSupportedException if the source object does not implement ICloneable.
			copy.IdSysArticuloEmpresaSource = MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
			copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource) as Formula;
			copy.EntityState = this.EntityState;	
			copy.SuppressEntityEvents = false;
			return copy;
		}

      	[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set 
			{ 
				// Any object that is not a TList of this type becomes null here.
				parentCollection = value as TList<FormulaArticuloEmpresa>; 

				
			}
		}
		
		#endregion

		#region Build specific TableColumns reflected in this entity
		protected override void AddValidationRules()
		{
				 
		}
		#endregion
		#region Build specific TableName reflected in this entity	
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "FormulaArticuloEmpresa"; }
		}
		#endregion
		#region Build specific TableColumns reflected in this entity
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] {"IdSysArticuloEmpresa", "IdSysFormula"}; }
		}
		#endregion		

		#region Events and member Variables specific for object implementing the IBindingList interface

		/// <summary>
		/// This event comes into play when the object is involved in BeginEdit, CancelEdit and EndEdit
		/// actions.  This event only fires when the object is within an edit block or transaction 
		/// and is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;

				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		#region EditableChildRemote Members
		/// <summary>
		/// A second BeginEdit inside an open edit keeps the first snapshot, so CancelEdit rolls
		/// back to the outermost BeginEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as FormulaArticuloEmpresaEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restoring the snapshot also restores EntityState, because state lives inside
				// entityData.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and cancelled before its first EndEdit is taken out
				// of its parent collection.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove ((FormulaArticuloEmpresa)this);
				}
			}
		}
			
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A row new from binding becomes Added; otherwise only Unchanged moves to Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit will not remove the
				// row.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region Parent and Children Collection events

		private void OnEntityChanged()
		{
			// notify the Typed Collection of a change that was made only if 
			// this object is not in the middle of a BeginEdit/CancelEdit/EndEdit -or- 
			// notify the Typed Collection if the BeginEdit/CancelEdit/EndEdit transaction 
			// has been completed (i.e. Transaction is closed).
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as FormulaArticuloEmpresa);
				}
			}
		}

		#endregion

		#region ICloneable Members

			
		public object Clone()
		{
			return ((FormulaArticuloEmpresa)this).Copy();
		}
				
		/// <summary>
		/// Creates a new instance, and any typed child objects are also cloned
    /// thus creating a copy that is dependent on the original.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)	return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// A Deep copy of the entity.  New instance, and all typed child and source properties are also cloned
		/// thus creating a copy that is independant from original.
		/// </summary>
		/// <returns></returns>
		public virtual FormulaArticuloEmpresa DeepCopy()
		{
			return EntityHelper.Clone<FormulaArticuloEmpresa>(this as FormulaArticuloEmpresa);
		}
		
		#endregion

		#region Data Properties
		
		#region CancelChanges
		
		/// <summary>
		/// CancelEdit is called first to close any open edit, then values revert to the
		/// AcceptChanges snapshot; with no snapshot entityData stays null and later property access
		/// throws.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as FormulaArticuloEmpresaEntityData;
			}
			else
			{
				this.entityData = new FormulaArticuloEmpresaEntityData();
			}
		}
		
		#endregion

		#region AcceptChanges
		
		/// <summary>
		/// For internal use
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after base.AcceptChanges, so it records the state that call
			// leaves behind.
			base.AcceptChanges();
			this._originalData = null;
			// We should be making a backup so that if the entity was modified, we can still grab originals
			this._originalData = entityData.Clone() as FormulaArticuloEmpresaEntityData;
		}
		
		#endregion
	
		#region IsPropertyChanged

		/// <summary>
		/// Returns true if the specified column was changed with respect to IEditableObject's
		/// BeginEdit/EndEdit/CancelEdit transactions
		/// </summary>
		public bool IsPropertyChanged(FormulaArticuloEmpresaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case FormulaArticuloEmpresaColumn.IdSysArticuloEmpresa:
					// Compares with the AcceptChanges snapshot, not the BeginEdit backup.
					return this.entityData.IdSysArticuloEmpresa != this._originalData.IdSysArticuloEmpresa;
				case FormulaArticuloEmpresaColumn.IdSysFormula:
					return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				default:
					return false;
			}
		}
		
		#endregion

		#region HasDataChanged
		
		/// <summary>
		/// Returns true if one or more column values has changed with respect to the 
		/// original value.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
		
		result = result || (this.entityData.IdSysArticuloEmpresa != this._originalData.IdSysArticuloEmpresa);
		result = result || (this.entityData.IdSysFormula != this._originalData.IdSysFormula);
			return result;
		}
		
		#endregion
		
		#endregion

		#region Object overrides
	
	/// <summary>Determines whether the specified Object is equal to the current Object.</summary>
	public override bool Equals(object Object1)
	{
		// Equality uses only the two key values, so two instances with the same ids are equal
		// whatever their state or sources.
		if (Object1 is FormulaArticuloEmpresaBase)
			return FormulaArticuloEmpresaBase.Equals(this, (FormulaArticuloEmpresaBase)Object1);
		else
			return false;
	}

	/// <summary>Serves as a hash function for a particular type.</summary>
	public override int GetHashCode()
	{
		// XOR of the two ids: swapping the values gives the same hash, e.g. (3,5) and (5,3) both
		// give 3^5 = 6.
		return
			this.IdSysArticuloEmpresa.GetHashCode ()  ^ 
			this.IdSysFormula.GetHashCode () ;
	}
	
	/// <summary>Determines whether the specified object instances are considered equal.</summary>
	public virtual bool Equals(FormulaArticuloEmpresaBase toObject)
	{
		if (toObject == null) return false;
		return FormulaArticuloEmpresaBase.Equals(this, toObject);
	}
	
	/// <summary>
	/// Determines whether the specific object instances are considered equal by
	/// comparing individual property values.
	/// </summary>
	public static bool Equals(FormulaArticuloEmpresaBase Object1, FormulaArticuloEmpresaBase Object2)
	{
		// both are null
		if (Object1 == null && Object2 == null) return true;
		
		// one or the other is null, but not both, return false
		if ((Object1 == null ^ Object2 == null)) return false;
		
		bool Equal = true;

		if (Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa) Equal = false;
				if (Object1.IdSysFormula != Object2.IdSysFormula) Equal = false;
			
		return Equal;
	}

		#endregion
		
		#region IComponent Members
		
		/// <summary>
		/// Detaches from the parent collection before the Disposed event fires.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		ISite _site = null;
		
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing){
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region Data Properties
			
		#region EntityTrackingKey		

		/// <summary>
		/// This wrapper is required to prevent XmlSerializer from attempting to deserialize 
		/// a read-only property in which no setter inplementation exists. By incorporating 
		/// this approach XmlSerializers will correctly understand which property to De/Serialize.
		/// </summary>
		[XmlIgnore]
		public virtual FormulaArticuloEmpresaKey EntityId
		{
			get
			{
				// Created lazily from the current key values and tied back to this record.
				if( _entityId  == null )
				{
					_entityId  = new FormulaArticuloEmpresaKey( this );
				}
				
				return _entityId ;
			}
			set
			{
				if( value != null )
				{
					// An assigned key is bound to this record so later key writes reach its
					// properties.
					value.Entity = this;
				}
				_entityId  = value;
			}
		}
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// EntityTrackingKey is made up of the table name and the values of all the primary key properties.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get	
			{ 
				// Built once and cached, e.g. ids 12 and 7 give "FormulaArticuloEmpresa|12|7";
				// changing the ids later does not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("FormulaArticuloEmpresa")
						.Append("|").Append( this.IdSysArticuloEmpresa.ToString() )
						.Append("|").Append( this.IdSysFormula.ToString() ).ToString();
				return entityTrackingKey; 
			}
			
			set 
			{ 
				// A null value is ignored, so a key that has been set cannot be cleared to force a
				// rebuild.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
		#endregion

		#endregion
		
		#region ToString Method
		
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdSysArticuloEmpresa: {0}{2}- IdSysFormula: {1}{2}", this.IdSysArticuloEmpresa, this.IdSysFormula, 	System.Environment.NewLine, this.GetType());
		}
		
		#endregion

		#region Helper Methods

		public void OnColumnChanging(FormulaArticuloEmpresaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public void OnColumnChanged(FormulaArticuloEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public void OnColumnChanging(FormulaArticuloEmpresaColumn column, Object value)
		{
		   // A tracked record that is not Added stops being tracked once a column is about to
		   // change, unless EntityManager is set to track changed entities.
		   if (this.IsEntityTracked
		   && this.EntityState != EntityState.Added
		   && !EntityManager.TrackChangedEntities)
			EntityManager.StopTracking(entityTrackingKey);
			
			if (!this.SuppressEntityEvents)
			{
				FormulaArticuloEmpresaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new FormulaArticuloEmpresaEventArgs(column, value));
				}
			}
		}

		public void OnColumnChanged(FormulaArticuloEmpresaColumn column, Object value)
		{
			if (!this.SuppressEntityEvents)
			{
				FormulaArticuloEmpresaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new FormulaArticuloEmpresaEventArgs(column, value));
				}
				// The parent collection is notified only when events are not suppressed;
				// OnEntityChanged also holds off during an open edit.
				this.OnEntityChanged();
			}
		}

		#endregion

		#region Original Data

		[Browsable(false)]
		public FormulaArticuloEmpresaEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region EntityData class

		/// <summary>
		/// This type supports the Altrix infrastructure. It is not intended to be used directly from your code.
		/// </summary>
		/// <remarks>
		/// Represents a record of the 'FormulaArticuloEmpresa' table.
		/// </remarks>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FormulaArticuloEmpresaEntityData : ICloneable
		{
			public System.Int64 IdSysArticuloEmpresa = (long)0;
			public System.Int64 OriginalIdSysArticuloEmpresa = (long)0;
			public System.Int64 IdSysFormula = (long)0;
			public System.Int64 OriginalIdSysFormula = (long)0;
			
		    #region Source Properties
			
		private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
		[XmlIgnore, Browsable(false)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get { return _idSysArticuloEmpresaSource; }
			set { _idSysArticuloEmpresaSource = value; }
		}
		private Formula _idSysFormulaSource = null;
		[XmlIgnore, Browsable(false)]
		public virtual Formula IdSysFormulaSource
		{
			get { return _idSysFormulaSource; }
			set { _idSysFormulaSource = value; }
		}
		#endregion

			#region ICloneable Members
			
			/// <summary>
			/// Creates a new instance, and any typed child objects are also cloned
			/// thus creating a copy that is independant of the original.
			/// </summary>
			public object Clone()
			{
				FormulaArticuloEmpresaEntityData copy = new FormulaArticuloEmpresaEntityData();
				
				copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				copy.OriginalIdSysArticuloEmpresa = this.OriginalIdSysArticuloEmpresa;
				copy.IdSysFormula = this.IdSysFormula;
				copy.OriginalIdSysFormula = this.OriginalIdSysFormula;
				// Sources are cloned, not shared, so snapshots do not see later changes to the
				// referenced objects.
				if (this.IdSysArticuloEmpresaSource != null)
					copy.IdSysArticuloEmpresaSource = FormulaArticuloEmpresaBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if (this.IdSysFormulaSource != null)
					copy.IdSysFormulaSource = FormulaArticuloEmpresaBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;
				copy.EntityState = this.EntityState;
				
				return copy;
			}

			#endregion

			#region Data Properties

			/// <summary>
			/// New data starts as Added, so a fresh record counts as a new row until its state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			#endregion

		}
		
		#endregion AltrixEntityData class

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
