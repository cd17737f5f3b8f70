using System;
using Obvobex.Altrix.Model.Validation;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Drawing.Design;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base class for the DUA entity.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract partial class DUABase: EntityBase, IDUA, IEntityId<DUAKey>, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		//Data storage object
		private DUAEntityData entityData;
		private DUAEntityData _originalData;
		private DUAEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<DUA> parentCollection;
		private DUAKey _entityId;
		
		
		#endregion Variable Declarations
		#region Events trigger

		#region events
		
		
		// This is called when a user defined Validation rule inside
        // the partial DUA class need to be added
		// You can trap this event by handling the OnAfterAddValidationRules method
        // of the partial mappedEntity class.

		
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		///	 Represents the method that will handle the <see cref="ColumnChanging"/> event of a <see cref="DUA"/>.
		/// </summary>
		[field:NonSerialized]
		public event DUAEventHandler ColumnChanging;
		
		/// <summary>
		///	 Represents the method that will handle the <see cref="ColumnChanged"/> event of a <see cref="DUA"/>.
		/// </summary>
		[field:NonSerialized]
		public event DUAEventHandler ColumnChanged;
		#endregion
		
		#endregion Event

		#region Constructors

		private bool inTxn = false;

		/// <summary>
		///	  Initializes a new instance of the <see cref="DUABase"/> class.
		/// </summary>
		public DUABase()
		{
			entityData = new DUAEntityData();
			backupData = null;
		}
	
		/// <summary>
		///	 	Initializes a new instance of the <see cref="DUABase"/> class.
		/// </summary>
		/// <param name="_dUA">
		///		Initialization value for the <see cref="DUA"/> property.
		/// </param>
		/// <param name="_fechaDUA">
		///		Initialization value for the <see cref="FechaDUA"/> property.
		/// </param>
		/// <param name="_esDVDA">
		///		Initialization value for the <see cref="EsDVDA"/> property.
		/// </param>
		/// <param name="_observaciones">
		///		Initialization value for the <see cref="Observaciones"/> property.
		/// </param>
		/// <param name="_idSysDUA">
		///		Initialization value for the <see cref="IdSysDUA"/> property.
		/// </param>
		/// <param name="_idSysImportacion">
		///		Initialization value for the <see cref="IdSysImportacion"/> property.
		/// </param>
		public DUABase(string _dUA, DateTime _fechaDUA, bool _esDVDA, string _observaciones, Int64 _idSysDUA, Int64 _idSysImportacion)
		{
			entityData = new DUAEntityData();
			backupData = null;

			this.DUA = _dUA;
			this.FechaDUA = _fechaDUA;
			this.EsDVDA = _esDVDA;
			this.Observaciones = _observaciones;
			this.IdSysDUA = _idSysDUA;
			this.IdSysImportacion = _idSysImportacion;
		}
		
		public static DUA CreateDUA(string _dUA, DateTime _fechaDUA, bool _esDVDA, string _observaciones, Int64 _idSysDUA, Int64 _idSysImportacion)
		{
			DUA newDUA = new DUA();
			newDUA.DUA = _dUA;
			newDUA.FechaDUA = _fechaDUA;
			newDUA.EsDVDA = _esDVDA;
			newDUA.Observaciones = _observaciones;
			newDUA.IdSysDUA = _idSysDUA;
			newDUA.IdSysImportacion = _idSysImportacion;
			return newDUA;
		}
		#endregion Constructors
	
		#region Public Properties
		
		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		///		
		/// </remarks>
		[Description("")]
		[Bindable(true)]
		public virtual System.String DUA
		{
			get { return entityData.DUA; }
			set
			{
				// Setting a value equal to the current one returns early, raising no events and
				// leaving the state unchanged.
				if (entityData.DUA == value)
					return;
				// ColumnChanging receives the value before the change and ColumnChanged the value
				// after it, despite the argument names used in the handlers.
				OnColumnChanging(DUAColumn.DUA, entityData.DUA);
				entityData.DUA = value;
				// Only an Unchanged entity becomes Changed; Added or Deleted states are left
				// alone, so a new entity still inserts rather than updates.
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DUAColumn.DUA, entityData.DUA);
				OnPropertyChanged("DUA");
			}
		}

		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is smalldatetime</value>
		/// <remarks>
		///		
		/// </remarks>
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime FechaDUA
		{
			get { return entityData.FechaDUA; }
			set
			{
				if (entityData.FechaDUA == value)
					return;
				OnColumnChanging(DUAColumn.FechaDUA, entityData.FechaDUA);
				entityData.FechaDUA = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DUAColumn.FechaDUA, entityData.FechaDUA);
				OnPropertyChanged("FechaDUA");
			}
		}

		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is bit</value>
		/// <remarks>
		///		
		/// </remarks>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean EsDVDA
		{
			get { return entityData.EsDVDA; }
			set
			{
				if (entityData.EsDVDA == value)
					return;
				OnColumnChanging(DUAColumn.EsDVDA, entityData.EsDVDA);
				entityData.EsDVDA = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DUAColumn.EsDVDA, entityData.EsDVDA);
				OnPropertyChanged("EsDVDA");
			}
		}

		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		///		
		/// </remarks>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value)
					return;
				OnColumnChanging(DUAColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DUAColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks>
		///		
		/// </remarks>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysDUA
		{
			get { return entityData.IdSysDUA; }
			set
			{
				if (entityData.IdSysDUA == value)
					return;
				OnColumnChanging(DUAColumn.IdSysDUA, entityData.IdSysDUA);
				entityData.IdSysDUA = value;
				// The cached key is kept in step with the id; the key's own setter writes back to
				// this property, and the equality check at the top stops that round trip from
				// looping.
				this.EntityId.IdSysDUA = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DUAColumn.IdSysDUA, entityData.IdSysDUA);
				OnPropertyChanged("IdSysDUA");
			}
		}

		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks>
		///		
		/// </remarks>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysDUA
		{
			get { return entityData.OriginalIdSysDUA; }
			set { entityData.OriginalIdSysDUA = value; }
		}

		/// <summary>
		///				
		///				
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks>
		///		
		/// </remarks>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysImportacion
		{
			get { return entityData.IdSysImportacion; }
			set
			{
				if (entityData.IdSysImportacion == value)
					return;
				OnColumnChanging(DUAColumn.IdSysImportacion, entityData.IdSysImportacion);
				entityData.IdSysImportacion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DUAColumn.IdSysImportacion, entityData.IdSysImportacion);
				OnPropertyChanged("IdSysImportacion");
			}
		}
		
		/// <summary>This property provides access to the immediate reference for the Entity IdSysImportacionSource associated with</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Importacion IdSysImportacionSource
		{
			get { return entityData.IdSysImportacionSource; }
			set { entityData.IdSysImportacionSource = value; }
		}
		/// <summary>This property provides access to the collection of LineaDUA objects that
		/// have a foreign key relationship to this collection.
		/// </summary>
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TList<LineaDUA> LineaDUACollection
		{
			get { return entityData.LineaDUACollection; }
			set { entityData.LineaDUACollection = value; }
		}
		/// <summary>This property provides access to the collection of Transporte objects that
		/// have a foreign key relationship to this collection.
		/// </summary>
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TList<Transporte> TransporteCollection
		{
			get { return entityData.TransporteCollection; }
			set { entityData.TransporteCollection = value; }
		}
		#endregion
		#region Validation

		
		
		/// <summary>
		/// Called when [after add validation rules].
		/// </summary>
		protected override void AddValidationRules()
		{
			//DUA
			ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("DUA", "DUA"));
			// The limits of 18 and 512 characters match the column widths given in IDUA;
			// Observaciones may be null, DUA may not.
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("DUA", "DUA", 18));
			//Observaciones
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
				
			
			// Hook for rules added elsewhere; it runs after the built-in rules, so handlers can
			// add to them but not run ahead of them.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Data Properties

		/// <summary>	
		///		Identifies this business object's type within the system.
		///</summary>
		[Browsable(false), XmlIgnore]
        public override string TableName
		{
			get { return "DUA"; }
		}
		
		/// <summary>	
		///		Provides access to the columns exposed by this entity.
		///</summary>
		[Browsable(false), XmlIgnore]
        public override string[] TableColumns { get { return new string[] {"DUA"	
,"FechaDUA"	
,"EsDVDA"	
,"Observaciones"	
,"IdSysDUA"	
,"IdSysImportacion"	
}; } }
		
		#endregion

		#region Cancel AddNew
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// BeginEdit snapshots the current data only on the first call; nested BeginEdit
				// calls while a transaction is open keep the first snapshot, so CancelEdit always
				// rolls back to the state before the outermost edit began.
				backupData = entityData.Clone() as DUAEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup snapshot replaces the live data wholesale, which also restores the
				// entity state held inside it, so a property set during the edit that moved the
				// state from Unchanged to Changed is undone as well.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through data binding that is cancelled before its first EndEdit is
				// removed from the owning list, so an abandoned new grid row does not stay in the
				// collection.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as DUA);
				}
			}
		}
	
		void System.ComponentModel.IEditableObject.EndEdit()
		{		
			if(inTxn)
			{	
				backupData = null;
				// The entity state is only promoted when IsDirty reports a change; an edit that
				// touched nothing leaves the state as it was.
				if(this.IsDirty)
				{
                    if(bindingIsNew)
					{
                        this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
                    else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit
				// after a committed edit never removes the row from its parent list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>Gets the parent collection.</summary>
		/// <value>The parent collection.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set
			{
				parentCollection = value as TList<DUA>;
			}
		}

		private void OnEntityChanged()
		{
			// List change notifications are held back while an edit transaction is open, so a
			// bound list is not refreshed for every keystroke of an uncommitted edit.
			if (!SuppressEntityEvents && !inTxn)
			{ // do not throw event while the object is in transaction
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as DUA);
				}
			}
		}
		
		#endregion

		#region ICloneable Members

		/// <summary>
		///		Deep copy (uses new instances for reference types) of current entity to a new entity of type
		///</summary>
		/// <returns></returns>
		protected virtual DUA Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			//Shallow copy all the base type properties
			DUA newEntity = new DUA();
			// The source is registered before any reference is copied, so a navigation object that
			// points back to this entity resolves to the new copy instead of recursing forever.
			if (!existingCopies.Contains( this ))
                existingCopies.Add(this, newEntity);

			// Events stay suppressed while the copy is filled in, so setting each property on the
			// copy raises no column or list change events.
			newEntity.SuppressEntityEvents = true;


				newEntity.DUA = this.DUA;
				newEntity.FechaDUA = this.FechaDUA;
				newEntity.EsDVDA = this.EsDVDA;
				newEntity.Observaciones = this.Observaciones;
				newEntity.IdSysDUA = this.IdSysDUA;
				// OriginalIdSysDUA has no change tracking of its own and would otherwise be lost,
				// so it is copied explicitly.
				newEntity.OriginalIdSysDUA = this.OriginalIdSysDUA;
				newEntity.IdSysImportacion = this.IdSysImportacion;
			// A related object already copied in this pass is reused, so two entities sharing the
			// same related object still share one copy after a deep copy.
			if (this.IdSysImportacionSource != null && existingCopies.Contains( this.IdSysImportacionSource ) )
				newEntity.IdSysImportacionSource = existingCopies[ this.IdSysImportacionSource ] as Obvobex.Altrix.Model.Importacion;
			else
				newEntity.IdSysImportacionSource = MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Obvobex.Altrix.Model.Importacion;
			foreach (DictionaryEntry entry in CustomFields)
				newEntity.SetPropertyValue(entry.Key.ToString(), entry.Value);
				newEntity.LineaDUACollection = (Obvobex.Altrix.Model.TList<LineaDUA>) MakeCopyOf(this.LineaDUACollection, existingCopies);
				newEntity.TransporteCollection = (Obvobex.Altrix.Model.TList<Transporte>) MakeCopyOf(this.TransporteCollection, existingCopies);
			// The state is copied last because each property set above would turn a state of
			// Unchanged into Changed; this restores the source's exact state.
			newEntity.EntityState = this.EntityState;

			newEntity.SuppressEntityEvents = false;
			return newEntity;
		}

		/// <summary>
		///		Deep copy (uses new instances for reference types) of current entity to a new entity of type
		///</summary>
		public virtual DUA Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		///		Copies current entity into a new entity of type 
		/// This is the basic copy implementation. If you want a deep copy or customize the Copy, update the DeepCopy() or Copy() Method on the Entity Class
		///</summary>
		#region Clone()
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone( IDictionary existingCopies )
		{
			return this.Copy( existingCopies );
		}

		public static object MakeCopyOf( object x )
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		/// <summary>
		/// Creates a Deep Copy of this entity
		/// </summary>
		public virtual DUA DeepCopy()
		{
			return EntityHelper.Clone<DUA>(this as DUA);
		}
		#endregion
		/// <summary>
		/// Revert the change made to the <see cref="DUABase"/> object.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelChanges first ends any open edit transaction, then discards the live data and
			// restores a fresh copy of the snapshot taken by AcceptChanges; without a snapshot the
			// entity is reset to default values with state Added.
			entityData = null;
			if (_originalData != null)
			{	
				// A clone is restored rather than the snapshot itself, so later edits never alter
				// the snapshot and CancelChanges can be repeated.
				entityData = _originalData.Clone() as DUAEntityData;
					
			}
			else
			{
				entityData = new DUAEntityData();
			}	
		}
		#region IDataRecordInstanceProvider Methods

		#region AcceptChanges
        /// <summary>
        /// Accept the Changes
        /// </summary>
		public override void AcceptChanges() 
		{
            base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone taken after the base class has updated the state, so it
			// records the accepted values and state rather than sharing the live data object.
			_originalData = entityData.Clone() as DUAEntityData;
		}

		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// Verifies if the current <see cref="DUAColumn"/> has changed or not.
		/// </summary>
		/// <returns>True if the current <see cref="DUAColumn"/> has changed.</returns>
		public bool IsPropertyChanged(DUAColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case DUAColumn.DUA:
					// IsPropertyChanged and HasDataChanged read the snapshot directly; before the
					// first AcceptChanges there is no snapshot and the entity counts as changed.
					return entityData.DUA != _originalData.DUA;
				case DUAColumn.FechaDUA:
					return entityData.FechaDUA != _originalData.FechaDUA;
				case DUAColumn.EsDVDA:
					return entityData.EsDVDA != _originalData.EsDVDA;
				case DUAColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case DUAColumn.IdSysDUA:
					return entityData.IdSysDUA != _originalData.IdSysDUA;
				case DUAColumn.IdSysImportacion:
					return entityData.IdSysImportacion != _originalData.IdSysImportacion;
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Verifies if the current entity has changed or not.
		/// </summary>
		/// <returns>True if the current entity has changed.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || (entityData.DUA != _originalData.DUA);
			result = result || (entityData.FechaDUA != _originalData.FechaDUA);
			result = result || (entityData.EsDVDA != _originalData.EsDVDA);
			result = result || (entityData.Observaciones != _originalData.Observaciones);
			result = result || (entityData.IdSysDUA != _originalData.IdSysDUA);
			result = result || (entityData.IdSysImportacion != _originalData.IdSysImportacion);
			return result;
		}	
		#endregion
		
		#region GetOriginalEntity
		
		/// <summary>
		/// Gets a copy of this entity with its original values.
		/// </summary>
		/// <returns></returns>
		public DUA GetOriginalEntity()
		{
			// Without an accepted snapshot there are no original values to rebuild from, so a copy
			// of the current values is returned instead.
			if (_originalData != null)
				return CreateDUA(_originalData.DUA, _originalData.FechaDUA, _originalData.EsDVDA, _originalData.Observaciones, _originalData.IdSysDUA, _originalData.IdSysImportacion);
			return (DUA)Clone();
		}

		#endregion	
		#endregion
		
		#region Override Methods

		#region Equals
		/// <summary>
		/// <para>Check if an Object is equal to the current <see cref="DUA"/>.</para>
		/// </summary>
		/// <param name="Object1">Object to check.</param>
		/// <returns>
		/// <para>True if equal</para>
		/// </returns>
		public override bool Equals(object Object1) 
		{
			if (Object1 == null || Object1 == System.DBNull.Value) 
			{
				return false;
			}else if ( Object1 is DUABase )
			{
				return ValueEquals(this, (DUABase) Object1 );
			}
			return false;

		}
		#endregion
		
		#region GetHashCode
		/// <summary>
		/// <para>Serves as a hash function for a particular type. </para>
		/// </summary>
		/// <returns>
		/// <para>A hash code for the current <see cref="object"/>.</para>
		/// </returns>
		public override int GetHashCode() 
		{
			// Null strings hash as the empty string, so a null and an empty Observaciones hash
			// alike, while ValueEquals treats them as different; equal objects still get equal
			// hashes.
			return 
				(this.DUA == null ? string.Empty : this.DUA).GetHashCode() ^
				this.FechaDUA.GetHashCode() ^ 
				this.EsDVDA.GetHashCode() ^ 
				(this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^ 
				this.IdSysDUA.GetHashCode() ^ 
				this.IdSysImportacion.GetHashCode();
		}
		#endregion
		
		#region Equals
		/// <summary>
		/// <para>Indicates whether the current object is equal to another <see cref="DUABase"/>.</para>
		/// </summary>
		/// <returns>
		/// <para>True if equal</para>
		/// </returns>
		public virtual bool Equals(DUABase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return ValueEquals( this, toObject );
		}
				
		/// <summary>
		/// Compares if the values are the same
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns></returns>
		public static bool ValueEquals(DUABase Object1, DUABase Object2)
		{	
			if (Object1 == null && Object2 == null) return true;
			// Exactly one side null means unequal; both non-null falls through to the field
			// comparison.
			if (Object1 == null ^ Object2 == null) return false;			
			bool retValue = true;
			if (Object1.DUA != Object2.DUA) retValue = false;
			if (Object1.FechaDUA != Object2.FechaDUA) retValue = false;
			if (Object1.EsDVDA != Object2.EsDVDA) retValue = false;
			// Null Observaciones equals only another null, never an empty string.
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) retValue = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				retValue = false;
			}

			if (Object1.IdSysDUA != Object2.IdSysDUA) retValue = false;
			if (Object1.IdSysImportacion != Object2.IdSysImportacion) retValue = false;
		   return retValue;
		}	
		#endregion

		#endregion

		#region IComponent Members

		/// <summary>
		///	Represents the System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		/// <remarks>
		///		A <see cref="ISite"/> object that represents the site of the DUABase.
		/// </remarks>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site;	}
			set	{ _site = value; }
		}
		/// <summary>
		///	Represents the method that will handle the Disposed event of Component.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		///	Dispose
		/// </summary>
		public virtual void Dispose() 
		{
			// The parent list reference is dropped before the Disposed event fires, so handlers
			// cannot reach the list through this entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		///	Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing) 
		{
			if(disposing)
			{
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		private ISite _site = null;
		#endregion

		#region IEntityKey
		/// <summary>
		///		Gets or Sets the <see cref="DUAKey"/> associated with this DUABase.
		/// </summary>
		/// <seealso cref="DUAKey"/>
		[XmlIgnore]
		public virtual DUAKey EntityId
		{
			get
			{
				// The key is created lazily from the current id and tied back to this entity, so
				// setting either side keeps the other current.
				if (_entityId == null)
				{
					_entityId = new DUAKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity, so later changes to the key's id
					// write through to the entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion	
		#region EntityState
        /// <summary>
        /// Gets or sets the state of the entity.
        /// </summary>
        /// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
        /// <summary>
        /// Gets or sets the entity tracking key.
        /// </summary>
        /// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built lazily once, for example "DUA|42" for IdSysDUA 42, and is not
				// rebuilt if the id changes later.
				if ((entityTrackingKey == null))
					entityTrackingKey = new System.Text.StringBuilder("DUA").Append("|").Append(this.IdSysDUA.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can be set but never cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString()
		/// <summary>
		/// <para>Returns a <see cref="string"/> that represents the current <see cref="object"/>.</para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="string"/> that represents the current <see cref="object"/>.</para>
		/// </returns>
		public override string ToString()
		{
			//Output detailed message including type and state info and string values of all populated properties.
			return string.Format(CultureInfo.InvariantCulture,
								 "{7}{6}" +
"- DUA: {0}{6}" +
"- FechaDUA: {1}{6}" +
"- EsDVDA: {2}{6}" +
"- Observaciones: {3}{6}" +
"- IdSysDUA: {4}{6}" +
"- IdSysImportacion: {5}{6}" 
			, this.DUA
			, this.FechaDUA
			, this.EsDVDA
			, this.Observaciones == null ? string.Empty : this.Observaciones.ToString()
			, this.IdSysDUA
			, this.IdSysImportacion
			, System.Environment.NewLine, this.GetType());
		}
		#endregion
		#region OnColumnChanging / OnColumnChanged
        /// <summary>
        /// Raises the <see cref="DUA.ColumnChanging" /> event.
        /// </summary>
        /// <param name="column">The changing column.</param>
		public virtual void OnColumnChanging(DUAColumn column)
		{
			this.OnColumnChanging( column, null );
		}

        /// <summary>
        /// Raises the <see cref="DUA.ColumnChanged" /> event.
        /// </summary>
        /// <param name="column">The changed column.</param>
		public virtual void OnColumnChanged(DUAColumn column)
		{
			this.OnColumnChanged( column, null );
		}
		/// <summary>
		/// Raises the <see cref="DUA.ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The changing column.</param>
		/// <param name="value">The column new value.</param>
		public virtual void OnColumnChanging(DUAColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				DUAEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new DUAEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="DUA.ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The changed column.</param>
		/// <param name="value">The old column value.</param>
		public virtual void OnColumnChanged(DUAColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{	
				DUAEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new DUAEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}

		#endregion
		#region OriginalData object

		/// <summary>	
		///		This is a snapshot of the class data as it was initialised
		///</summary>
		[Browsable(false)]
		public DUAEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		#region IsInternal 
		/// <summary>
		///Indicates this is a user defined entity
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]		
		public override bool IsInternal { get{ return false; } }
		#endregion
		#region EntityData class

		/// <summary>
		///		Main data container for the DUA entity.
		///</summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class DUAEntityData : ICloneable, ICloneableEx
		{
			#region Private Members

			#region EntityState
            /// <summary>
            /// New data containers start as Added; the default constructor therefore yields an
            /// entity that will insert.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            /// <summary>
            /// Gets or sets the state of the entity.
            /// </summary>
            /// <value>The state of the entity.</value>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion EntityState

			#region _dUA
			//This type is varchar
			/// <summary>
			///		Member variable for DUA.
			/// </summary>
            ///<value>This type is varchar</value>
			public string DUA = string.Empty;
			#endregion _dUA
			#region _fechaDUA
			//This type is smalldatetime
			/// <summary>
			///		Member variable for FechaDUA.
			/// </summary>
            ///<value>This type is smalldatetime</value>
			public System.DateTime FechaDUA = DateTime.MinValue;
			#endregion _fechaDUA
			#region _esDVDA
			//This type is bit
			/// <summary>
			///		Member variable for EsDVDA.
			/// </summary>
            ///<value>This type is bit</value>
			public bool EsDVDA = false;
			#endregion _esDVDA
			#region _observaciones
			//This type is varchar
			/// <summary>
			///		Member variable for Observaciones.
			/// </summary>
            ///<value>This type is varchar</value>
			public string Observaciones = null;
			#endregion _observaciones
			#region _idSysDUA
			//This type is int
			/// <summary>
			///		Member variable for IdSysDUA.
			/// </summary>
            ///<value>This type is int</value>
			public Int64 IdSysDUA = 0;
			#endregion _idSysDUA
			#region _idSysDUA
			//This type is int
			/// <summary>
			///		Member variable for OriginalIdSysDUA.
			/// </summary>
            ///<value>This type is int</value>
			public Int64 OriginalIdSysDUA;
			#endregion _idSysDUA
			#region _idSysImportacion
			//This type is int
			/// <summary>
			///		Member variable for IdSysImportacion.
			/// </summary>
            ///<value>This type is int</value>
			public Int64 IdSysImportacion = 0;
			#endregion _idSysImportacion
			#region Navigation Property Members
			private Importacion _idSysImportacionSource = null;
			
			
			#region LineaDUACollection
			private TList<LineaDUA> _lineaDUAIdSysDUA;
			#endregion
			#region TransporteCollection
			private TList<Transporte> _transporteIdSysDUA;
			#endregion
			#endregion

			
			#endregion  Private Members

			#region Navigation Properties

			/// <summary>This property provides access to the immediate reference for the Entity IdSysImportacionSource associated with</summary>
			[Browsable(false), XmlIgnore]
			public virtual Importacion IdSysImportacionSource
			{
				get { return _idSysImportacionSource; }
				set { _idSysImportacionSource = value; }
			}
			/// <summary>This property provides access to the collection of LineaDUA objects that
			/// have a foreign key relationship to this collection.
			/// </summary>
			public TList<LineaDUA> LineaDUACollection
			{
				get
				{
					// Child collections are created on first read, so callers never see null,
					// while Clone checks the backing fields so that empty, unread collections are
					// not copied.
					if (_lineaDUAIdSysDUA == null)
					{
						_lineaDUAIdSysDUA = new TList<LineaDUA>();
					}
					return _lineaDUAIdSysDUA;
				}
				set { _lineaDUAIdSysDUA = value; }
			}
			/// <summary>This property provides access to the collection of Transporte objects that
			/// have a foreign key relationship to this collection.
			/// </summary>
			public TList<Transporte> TransporteCollection
			{
				get
				{
					if (_transporteIdSysDUA == null)
					{
						_transporteIdSysDUA = new TList<Transporte>();
					}
					return _transporteIdSysDUA;
				}
				set { _transporteIdSysDUA = value; }
			}
			#endregion


			#region ICloneable Members
            /// <summary>
            /// Copies the current entity.
            /// </summary>
            /// <returns></returns>
			public object Clone()
			{				
				// This implementation provides a shallow copy of the instance.
				DUAEntityData newData = new DUAEntityData();
				newData.IdSysDUA = this.IdSysDUA;
				newData.OriginalIdSysDUA = this.OriginalIdSysDUA;
				newData.DUA = this.DUA;
				newData.FechaDUA = this.FechaDUA;
				newData.EsDVDA = this.EsDVDA;
				newData.Observaciones = this.Observaciones;
				newData.IdSysImportacion = this.IdSysImportacion;
				// This copy clones related objects with plain Clone and no map of existing copies,
				// so shared or circular references are duplicated rather than shared.
				if (this.IdSysImportacionSource != null)
					newData.IdSysImportacionSource = DUABase.MakeCopyOf(this.IdSysImportacionSource) as Importacion;
				if (this._lineaDUAIdSysDUA != null)
					newData.LineaDUACollection = (TList<LineaDUA>) DUABase.MakeCopyOf(this.LineaDUACollection);
				if (this._transporteIdSysDUA != null)
					newData.TransporteCollection = (TList<Transporte>) DUABase.MakeCopyOf(this.TransporteCollection);
				newData.EntityState = this.EntityState;
				return newData;
			}
			/// <summary>
			/// Copies current entity using list of existing copied objects.
			/// </summary>
			/// <param name="existingCopies">List of existing copied objects.</param>
			/// <returns>Reference to the copied entity.</returns>
			public object Clone( IDictionary existingCopies )
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}

				// This implementation provides a shallow copy of the instance.
				DUAEntityData newData = new DUAEntityData();
					newData.IdSysDUA = this.IdSysDUA;
					newData.OriginalIdSysDUA = this.OriginalIdSysDUA;
					newData.DUA = this.DUA;
					newData.FechaDUA = this.FechaDUA;
					newData.EsDVDA = this.EsDVDA;
					newData.Observaciones = this.Observaciones;
					newData.IdSysImportacion = this.IdSysImportacion;
					// The map-based copy reuses related objects already copied in the same pass,
					// keeping shared references shared across the copied graph.
					if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
						newData.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Obvobex.Altrix.Model.Importacion;
					else
						newData.IdSysImportacionSource = DUABase.MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Obvobex.Altrix.Model.Importacion;
					newData.LineaDUACollection = (Obvobex.Altrix.Model.TList<LineaDUA>) DUABase.MakeCopyOf(this.LineaDUACollection, existingCopies);
					newData.TransporteCollection = (Obvobex.Altrix.Model.TList<Transporte>) DUABase.MakeCopyOf(this.TransporteCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}		
			#endregion
		}       
		#endregion
	}
	
	// class definition comments
	// <summary>
	// This class represent the key for DUA_IX_IdSysDUA index.
	// </summary>
	// <remarks>
	// Entity based class that represents a row in the 'DUA' table.  
	// The DUAKey class can be used in many methods that select, update, or delete data
	// on a specific record in the database. Instances of the DUAKey class can also be used
	// by instances of the DUA class to specify relationships.
	// </remarks>
	// <seealso cref="DUAKey"/>    
	#region	DUAKey Class

	/// <summary>
	/// <para>Represents the key for index 'DUAKey'.</para>
	/// </summary>
	/// <remarks>
	/// Entity based class that represents a row in the 'DUA'.
	/// </remarks>
	/// <seealso cref="Obvobex.Altrix.Model.DUA"/>
	[Serializable(), CLSCompliant(true)]
	public class DUAKey : EntityKeyBase
	{
		#region Variable Declarations
		private DUABase _entity;
		private long _idSysDUA;

		#endregion
		
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DUAKey"/> class.
        /// </summary>
		public DUAKey()
		{
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="DUAKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="DUABase"/> instance.</param>
		public DUAKey(DUABase entity)
		{
			// The entity is linked before the id is set, so the id assignment writes back to the
			// same entity; for an equal value the entity's setter returns early.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSysDUA = entity.IdSysDUA;
			}
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="DUAKey"/> class.
        /// </summary>
        /// <param name="_idSysDUA">A <see cref="System.Int64"/> instance.</param>
		public DUAKey(Int64 _idSysDUA)
		{
			this.IdSysDUA = _idSysDUA;
		}

		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or Sets the <see cref="T:DUABase"/> instance associated
        /// with this EntityKey object.
		/// </summary>
		/// <seealso cref="Entity"/>
		public DUABase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		
		/// <summary>
		/// Represents the value of the 
        /// internal field that represents the <see cref="IdSysDUA"/> property.
		/// </summary>
		/// <seealso cref="IdSysDUA"/>
		public Int64 IdSysDUA
		{
			get { return this._idSysDUA; }
			set
			{
				// Setting the key also updates the linked entity's id, which updates this key
				// again through the entity's setter.
				if (this.Entity != null) this.Entity.IdSysDUA = value;
				this._idSysDUA = value;
			}
		}
		#endregion
		#region Methods

        /// <summary>
        /// Loads the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing id loads as zero instead of throwing, and the value is converted to
				// long whatever type it is stored as.
				this.IdSysDUA = values["IdSysDUA"] != null ? (long) EntityUtil.ChangeType(values["IdSysDUA"], typeof(long)) : (long)0;
			}
		}

        /// <summary>
        /// To the dictionary.
        /// </summary>
        /// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdSysDUA", this.IdSysDUA);
			return values;
		}
		/// <summary>
		/// Returns a System.String that represents the current System.Object.
		/// </summary>
		/// <returns>A System.String that represents the current System.Object.</returns>
		public override string ToString()
		{
			return string.Format("IdSysDUA: {0}{1}" 
			, this.IdSysDUA
			, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion DUAKey Class	
}
