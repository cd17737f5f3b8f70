using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;

using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// PlantillaAnaliticaArticuloBase
	/// </summary>	
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract partial class PlantillaAnaliticaArticuloBase : EntityBase, Obvobex.Altrix.Model.IPlantillaAnaliticaArticulo, System.ICloneable, ICloneableEx, System.IComparable, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IEntityId<PlantillaAnaliticaArticuloKey>
	{	
		#region Variable Declarations
		private PlantillaAnaliticaArticuloEntityData entityData;
		private PlantillaAnaliticaArticuloEntityData _originalData = null;
		private PlantillaAnaliticaArticuloEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list until one sets it again.
		/// </summary>
		[NonSerialized] private TList<PlantillaAnaliticaArticulo> parentCollection;
		private PlantillaAnaliticaArticuloKey _entityId;
	
		#endregion
 		
		#region Static View Code
		/// <summary>
		/// Static, so a handler added here runs for every instance whenever it builds its rules,
		/// after the built-in rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events
		
		[field:NonSerialized()]
		public event PlantillaAnaliticaArticuloEventHandler ColumnChanging;
		[field:NonSerialized()]
		public event PlantillaAnaliticaArticuloEventHandler ColumnChanged;
		
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaAnaliticaArticuloBase"/> class.
		/// </summary>
		public PlantillaAnaliticaArticuloBase()
		{
			entityData = new PlantillaAnaliticaArticuloEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaAnaliticaArticuloBase"/> class.
		/// </summary>
		public PlantillaAnaliticaArticuloBase(System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			entityData = new PlantillaAnaliticaArticuloEntityData();
			backupData = null;
			
			// These go through the property setters, so the values also reach EntityId and raise
			// change events.
			this.IdPlantillaAnalitica = _idPlantillaAnalitica;
			this.IdArticulo = _idArticulo;
		}
		
		/// <summary>
		/// Primary Key based constructor
		/// </summary>
		public static PlantillaAnaliticaArticulo CreatePlantillaAnaliticaArticulo(System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			PlantillaAnaliticaArticulo newInstance = new PlantillaAnaliticaArticulo();
			
			newInstance.IdPlantillaAnalitica = _idPlantillaAnalitica;
			newInstance.IdArticulo = _idArticulo;
			return newInstance;
		}
		#endregion
		#region Standard Properties
			
		[Description("")][Bindable(true)]
		public virtual System.Int32 IdPlantillaAnalitica
		{
			get { return entityData.IdPlantillaAnalitica; }
			set
			{
				// Assigning an equal value raises no events and does not move the entity out of
				// Unchanged.
				if (entityData.IdPlantillaAnalitica == value)
				{
					return; 
				}
				
				// ColumnChanging receives the old value, while ColumnChanged receives the new one.
				OnColumnChanging(PlantillaAnaliticaArticuloColumn.IdPlantillaAnalitica, entityData.IdPlantillaAnalitica);
				entityData.IdPlantillaAnalitica = value;
				// Updates the key object as well. Its setter writes back into this entity, and the
				// property setter returns early on the now-equal value.
				EntityId.IdPlantillaAnalitica = value;
				// Added and Deleted entities keep their state; only Unchanged becomes Changed.
				if (this.EntityState == EntityState.Unchanged) {this.EntityState = EntityState.Changed;}
				OnColumnChanged(PlantillaAnaliticaArticuloColumn.IdPlantillaAnalitica, entityData.IdPlantillaAnalitica);
				OnPropertyChanged("IdPlantillaAnalitica");									
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdPlantillaAnalitica
		{
			get { return entityData.OriginalIdPlantillaAnalitica; }
			set { entityData.OriginalIdPlantillaAnalitica = value; }
		}
		[Description("")][Bindable(true)]
		public virtual System.String IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value)
				{
					return; 
				}
				
				OnColumnChanging(PlantillaAnaliticaArticuloColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				EntityId.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) {this.EntityState = EntityState.Changed;}
				OnColumnChanged(PlantillaAnaliticaArticuloColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");									
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalIdArticulo
		{
			get { return entityData.OriginalIdArticulo; }
			set { entityData.OriginalIdArticulo = value; }
		}
		#region Source Properties
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual PlantillaAnalitica IdPlantillaAnaliticaSource
		{
			get { return entityData.IdPlantillaAnaliticaSource; }
			set { entityData.IdPlantillaAnaliticaSource = value; }
		}
		#endregion
	
		#endregion
		
		#region Validation	
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Model.Validation.CommonRules.NotNull,  new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Matches a 20-character limit on IdArticulo; longer strings fail validation.
			ValidationRules.AddRule(Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
			// Runs after the built-in rules, so static handlers can add to them.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {return "PlantillaAnaliticaArticulo";}
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
			return new string[] {"IdPlantillaAnalitica", "IdArticulo"};
			}
		}
		#endregion	

		#region Implementou
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the data from the
			// first call.
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as PlantillaAnaliticaArticuloEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot. A row newly added through binding is also taken out of
				// its owning list.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				if (bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((PlantillaAnaliticaArticulo)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// Only a dirty entity changes state on commit. A binding-new row becomes Added,
				// and an Unchanged one becomes Changed.
				if (this.IsDirty)
				{					
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<PlantillaAnaliticaArticulo>; }
		}
		
		private void OnEntityChanged()
		{
			// The list is not told about changes while an edit is open or while events are
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as PlantillaAnaliticaArticulo);
			}
		}
		protected virtual PlantillaAnaliticaArticulo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}						
			PlantillaAnaliticaArticulo copy = new PlantillaAnaliticaArticulo();
			// Registered before the related entities are copied, so a cycle back to this entity
			// reuses this copy instead of recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressing events keeps the setters below from raising ColumnChanging or
			// ColumnChanged on the copy.
			copy.SuppressEntityEvents = true;			
			copy.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
			copy.OriginalIdPlantillaAnalitica = this.OriginalIdPlantillaAnalitica;
			copy.IdArticulo = this.IdArticulo;
			copy.OriginalIdArticulo = this.OriginalIdArticulo;
			// A related entity already copied in this pass is shared, which keeps object identity
			// across the copied graph.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else copy.IdArticuloSource = (MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos);

			if (this.IdPlantillaAnaliticaSource != null && existingCopies.Contains(this.IdPlantillaAnaliticaSource))
				copy.IdPlantillaAnaliticaSource = existingCopies[this.IdPlantillaAnaliticaSource] as PlantillaAnalitica;
			else copy.IdPlantillaAnaliticaSource = (MakeCopyOf(this.IdPlantillaAnaliticaSource, existingCopies) as PlantillaAnalitica);

			foreach (DictionaryEntry entry in this.CustomFields)
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			// Set last because the copy starts as Added, and the setters above may have changed
			// its state. This makes the copy's state match the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// <para>Creates a deep copy of the current entity.</para>
		/// </summary>
		/// <returns>PlantillaAnaliticaArticuloBase Copy</returns>
		public virtual PlantillaAnaliticaArticulo Copy()
		{			
			return this.Copy(null);
		}
		
		public object Clone()
		{
			// Clone and Copy share the same path, so a copy made through either one gets the same
			// state and related copies.
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Reached only for non-null objects that do not implement ICloneable.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				// The dictionary is preferred when available, so shared references in a graph are
				// copied once.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
				
		/// <summary>
		/// <para>Creates a deep copy of the current entity.</para>
		/// <para>This method is equivalent to calling:
		/// <code>EntityHelper.Clone(this);</code>
		/// </para>
		/// </summary>
		/// <returns>PlantillaAnaliticaArticuloBase Copy</returns>
		public virtual PlantillaAnaliticaArticulo DeepCopy()
		{
			return EntityHelper.Clone<PlantillaAnaliticaArticulo>(this as PlantillaAnaliticaArticulo);
		}
		
		/// <summary>
		/// Cancels pending changes to an entity. An entity that has not been
		/// modified or is in an EntityState of Deleted will not be affected.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject)this;
			obj.CancelEdit();			
			
			// Rolls back to the last AcceptChanges snapshot. Without one, the data is reset to
			// empty values with state Added.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as PlantillaAnaliticaArticuloEntityData;			
			}
			else
			{
				entityData = new PlantillaAnaliticaArticuloEntityData();
			}
		}
		
		/// <summary>
		/// Accepts pending changes to an entity. Any entity with an EntityState of Deleted will 
		/// be marked as Detached after calling this method.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// Stores a separate clone, so later edits to entityData do not change the snapshot
			// used by CancelChanges and HasDataChanged.
			_originalData = entityData.Clone() as PlantillaAnaliticaArticuloEntityData;
		}
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(PlantillaAnaliticaArticuloColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PlantillaAnaliticaArticuloColumn.IdPlantillaAnalitica:
				return entityData.IdPlantillaAnalitica != _originalData.IdPlantillaAnalitica;
				case PlantillaAnaliticaArticuloColumn.IdArticulo:
				return entityData.IdArticulo != _originalData.IdArticulo;
				default: return false;
			}
		}
		
		/// <summary>
		/// The HasDataChanged method is used to determine if
		/// any value in the entity differs from it's original value.
		/// </summary>
		/// <returns>False if no values in the entity has changed from it's original value. Otherwise True.</returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;			
			if (_originalData == null)
				return true;
			hasChanged = hasChanged || entityData.IdPlantillaAnalitica != _originalData.IdPlantillaAnalitica;
			hasChanged = hasChanged || entityData.IdArticulo != _originalData.IdArticulo;
			return hasChanged;
		}
		
		/// <summary>
		/// Gets the the original entity.
		/// </summary>
		/// <returns>The the original entity.</returns>
		public PlantillaAnaliticaArticulo GetOriginalEntity()
		{
			if(_originalData != null)
			return CreatePlantillaAnaliticaArticulo(_originalData.IdPlantillaAnalitica, _originalData.IdArticulo);
			else return (PlantillaAnaliticaArticulo) Clone();
		}
		/// <summary>
		/// <para>Determines if this instance is equal to the specified object.</para>
		/// </summary>
		/// <remarks>
		/// <para>Equality is determined by comparing the key values of the two objects.</para>
		/// </remarks> 
		/// <param name="Object1">
		/// The object to compare this instance with.
		/// </param>
		/// <returns>
		/// True if both objects are considered equal, otherwise false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is PlantillaAnaliticaArticuloBase)
			{
				return ValueEquals(this, (PlantillaAnaliticaArticuloBase)Object1);
			}
			return false;
		}
		
		/// <summary>
		/// Returns a hash code for the entity.
		/// </summary>
		/// <returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode()
		{
			// Combines both key parts with XOR, so entities that compare equal by key give equal
			// hash codes.
			return this.IdPlantillaAnalitica.GetHashCode() ^
				((this.IdArticulo == null) ? string.Empty : this.IdArticulo).GetHashCode();
		}
		
		/// <summary>
		/// Performs equality check on two PlantillaAnaliticaArticuloBase objects.
		/// </summary>
		/// <param name="toObject">Object to compare this instance with.</param>
		/// <returns>True if both objects are equal</returns>
		public virtual bool Equals(PlantillaAnaliticaArticuloBase toObject)
		{
			if (toObject == null) return false;
			return PlantillaAnaliticaArticuloBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Performs equality check on two PlantillaAnaliticaArticuloBase objects.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <returns>True if both objects are equal</returns>
		public static bool ValueEquals(PlantillaAnaliticaArticuloBase Object1, PlantillaAnaliticaArticuloBase Object2)
		{
			// both are null
			if (Object1 == null &&
			Object2 == null) return true;
			
			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			// Only the two key columns take part in equality; related source entities are ignored.
			if (Object1.IdPlantillaAnalitica != Object2.IdPlantillaAnalitica)
			equal = false;
			if (Object1.IdArticulo != Object2.IdArticulo)
			equal = false;
			return equal;
		}
		
		#endregion
		
		#region Component Members
		
		/// <summary>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> associated with the <see cref="PlantillaAnaliticaArticuloBase"/>.
		/// </summary>
		/// <returns>The <see cref="System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.
		///</returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		#region Disposed Event
		
		[field:NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the <see cref="PlantillaAnaliticaArticuloBase"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the owning list before handlers run, so later changes are not reported
			// to that list.
			parentCollection = null;
		
			this.Dispose(true);
			GC.SuppressFinalize(this);			
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion		
		#endregion
		#region Entity Methods
		
		[XmlIgnore]
				public virtual PlantillaAnaliticaArticuloKey EntityId
		{
			get
			{
			if( _entityId == null )
			{
				// Created on first access from the current values. The setters then keep it in
				// step with later changes.
				_entityId = new PlantillaAnaliticaArticuloKey(this);
			}
			return _entityId; 
			}
			set
			{
			if ( value != null )
				value.Entity = this;
				_entityId = value; 
			}
		}
						
		/// <summary>
		/// Gets or sets the EntityState for this Entity. Used to determine whether an entity
		/// needs to be inserted, updated or deleted when persisting changes to the database.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets a value that is used while tracking this entity.
		/// </summary>
		/// <remarks>The EntityTrackingKey is used by the EntityManager to uniquely identify this entity instance.</remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
			// Built once and cached, so it keeps the ids present at the first read. For ids 5 and
			// "A01" it is "PlantillaAnaliticaArticulo|5|A01".
			if(entityTrackingKey == null)
			entityTrackingKey = new StringBuilder("PlantillaAnaliticaArticulo").Append("|").Append(this.IdPlantillaAnalitica.ToString()).Append("|").Append(this.IdArticulo).ToString();

			return entityTrackingKey; 
			
			}
			set 
			{ 
			// A null assignment is ignored, so the cached key is kept.
			if(value != null)
				entityTrackingKey = value; 
			
			
			}
		}
		
		/// <summary>
		/// Returns the string representation of this entity.
		/// </summary>
		/// <remarks>This instance's current values are used in this format.</remarks>
		/// <returns>String representation of this entity</returns>
		public override string ToString()
		{			
			// The type name comes first, then one "- Name: value" line for each key column, each
			// ending in NewLine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{3}{2}- IdPlantillaAnalitica: {0}{2}- IdArticulo: {1}{2}" 
				,this.IdPlantillaAnalitica 
				,this.IdArticulo 
				,System.Environment.NewLine
				,this.GetType());
		}

		/// <summary>
		/// Called when a value is changing for a specified column.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(PlantillaAnaliticaArticuloColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a value has changed for a specified column.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(PlantillaAnaliticaArticuloColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a value is changing for a specified column.
		/// </summary>
		/// <param name="column">The PlantillaAnaliticaArticuloColumn column being changed.</param>
		/// <param name="value">The new column vlaue.</param>
		public virtual void OnColumnChanging(PlantillaAnaliticaArticuloColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PlantillaAnaliticaArticuloEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
				    handler(this, new PlantillaAnaliticaArticuloEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when a value has changed for a specified column.
		/// </summary>
		/// <param name="column">The PlantillaAnaliticaArticuloColumn column that changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanged(PlantillaAnaliticaArticuloColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PlantillaAnaliticaArticuloEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
				    handler(this, new PlantillaAnaliticaArticuloEventArgs(column, value));
				}
			
				// The owning list hears of the change only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Public Override Properties
		
		[Browsable(false)]
	 	public PlantillaAnaliticaArticuloEntityData OriginalData { get { return _originalData; } }
	 	

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region PlantillaAnaliticaArticuloEntityData class
		
		/// <summary>
		/// Holds the data values of a PlantillaAnaliticaArticulo
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PlantillaAnaliticaArticuloEntityData : ICloneable, ICloneableEx
		{
			// Property variables
			public System.Int32 IdPlantillaAnalitica;
			public System.Int32 OriginalIdPlantillaAnalitica;
			public System.String IdArticulo;
			public System.String OriginalIdArticulo;
			/// <summary>
			/// New data starts as Added, so a fresh entity is treated as an insert until its state
			/// is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
						
			
			private Articulos _idArticuloSource = null;
			private PlantillaAnalitica _idPlantillaAnaliticaSource = null;
			#region Source Properties
			[XmlIgnore, Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual PlantillaAnalitica IdPlantillaAnaliticaSource
			{
				get { return this._idPlantillaAnaliticaSource; }
				set { this._idPlantillaAnaliticaSource = value; }
			}
			#endregion
			
			#region ICloneable & ICloneableEx Members			
			public object Clone()
			{
				PlantillaAnaliticaArticuloEntityData entityCopy = new PlantillaAnaliticaArticuloEntityData();
				entityCopy.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
				entityCopy.OriginalIdPlantillaAnalitica = this.OriginalIdPlantillaAnalitica; 
				entityCopy.IdArticulo = this.IdArticulo;
				entityCopy.OriginalIdArticulo = this.OriginalIdArticulo; 
				// This overload copies each related entity on its own, with no sharing between
				// copies.
				if (this.IdArticuloSource != null)
				entityCopy.IdArticuloSource = PlantillaAnaliticaArticuloBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdPlantillaAnaliticaSource != null)
				entityCopy.IdPlantillaAnaliticaSource = PlantillaAnaliticaArticuloBase.MakeCopyOf(this.IdPlantillaAnaliticaSource) as PlantillaAnalitica;
				entityCopy.EntityState = this.EntityState;
				return entityCopy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// Without a dictionary, each call starts its own map, so sharing holds only within
				// that single call.
				if (existingCopies == null) existingCopies = new Hashtable();

				PlantillaAnaliticaArticuloEntityData entityCopy = new PlantillaAnaliticaArticuloEntityData();
				entityCopy.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
				entityCopy.OriginalIdPlantillaAnalitica = this.OriginalIdPlantillaAnalitica;
				entityCopy.IdArticulo = this.IdArticulo;
				entityCopy.OriginalIdArticulo = this.OriginalIdArticulo;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					entityCopy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else entityCopy.IdArticuloSource = PlantillaAnaliticaArticuloBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdPlantillaAnaliticaSource != null && existingCopies.Contains(this.IdPlantillaAnaliticaSource))
					entityCopy.IdPlantillaAnaliticaSource = existingCopies[this.IdPlantillaAnaliticaSource] as PlantillaAnalitica;
				else entityCopy.IdPlantillaAnaliticaSource = PlantillaAnaliticaArticuloBase.MakeCopyOf(this.IdPlantillaAnaliticaSource, existingCopies) as PlantillaAnalitica;
				entityCopy.EntityState = this.EntityState;
				return entityCopy;
			}
			#endregion
			
			/// <summary>
			/// Gets or sets a value indicating the EntityState.
			/// </summary>
			/// <value>The EntityState.</value>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

		}
		#endregion
	}
}
