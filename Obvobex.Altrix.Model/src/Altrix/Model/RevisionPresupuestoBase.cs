using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		The domain object class for RevisionPresupuesto.
	/// </summary>
	/// <remarks>
	/// The base class [RevisionPresupuestoBase] that is inherited by the domain object class, RevisionPresupuesto,
	/// <br />contains the columns as properties. It also contains properties to hold the DataRow values, the EntityState, and
	/// <br />all original values. The original values, the datarow, and the entity state
	/// <br />properties are all needed for update, insert, and delete functionality.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]	
	public abstract class RevisionPresupuestoBase : EntityBase, IRevisionPresupuesto, IEntityId<RevisionPresupuestoKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values; the column properties read and write here, and EntityState is
		/// stored inside this object, so swapping it also swaps the state.
		/// </summary>
		private RevisionPresupuestoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, in which case IsPropertyChanged and
		/// HasDataChanged count the entity as changed.
		/// </summary>
		private RevisionPresupuestoEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit; null outside an edit.
		/// </summary>
		private RevisionPresupuestoEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized]
		private TList<RevisionPresupuesto> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, column changes are not
		/// reported to the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Occurs after the validation rules of the entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Class RevisionPresupuestoEntityData
		/// <summary>
		/// RevisionPresupuesto Entity Data.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class RevisionPresupuestoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public long IdRevisionPresupuesto;
			public long IdPresupuesto = (long)0;
			public string Nombre = string.Empty;
			public DateTime FechaAlta = System.DateTime.MinValue;
			public string Revision = string.Empty;
			#endregion
		
			#region Navigation Dependent Entities
			// Foreign Keys
			private Presupuesto _idPresupuestoSource = null;

			#region Parent Property
			[XmlIgnore]
			[Browsable(false)]
			public virtual Presupuesto IdPresupuestoSource
			{
				get { return _idPresupuestoSource; }
				set { _idPresupuestoSource = value; }
			}
			#endregion

			#endregion

			#region ICloneable Members

			public object Clone()
			{
				RevisionPresupuestoEntityData _tmp = new RevisionPresupuestoEntityData();

				_tmp.IdRevisionPresupuesto = this.IdRevisionPresupuesto;
				_tmp.IdPresupuesto = this.IdPresupuesto;
				_tmp.Nombre = this.Nombre;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.Revision = this.Revision;

				// The parent budget is copied too, so the clone does not share it with this
				// instance.
				if (this.IdPresupuestoSource != null)
					_tmp.IdPresupuestoSource = MakeCopyOf(this.IdPresupuestoSource) as Presupuesto;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies) 
			{
				// A null map is replaced, so callers may pass null to start a fresh copy graph.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				RevisionPresupuestoEntityData _tmp = new RevisionPresupuestoEntityData();

				_tmp.IdRevisionPresupuesto = this.IdRevisionPresupuesto;
				_tmp.IdPresupuesto = this.IdPresupuesto;
				_tmp.Nombre = this.Nombre;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.Revision = this.Revision;

				// Reusing an already-made copy keeps shared references shared and stops cycles
				// from recursing forever.
				if (this.IdPresupuestoSource != null && existingCopies.Contains(this.IdPresupuestoSource))
					_tmp.IdPresupuestoSource = existingCopies[this.IdPresupuestoSource] as Presupuesto;
				else
					_tmp.IdPresupuestoSource = MakeCopyOf(this.IdPresupuestoSource, existingCopies) as Presupuesto;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			#region Properties
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity counts as an insert until
			/// its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}		
			#endregion
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the RevisionPresupuestoBase class.
		/// </summary>
		public RevisionPresupuestoBase()
		{		
			this.entityData = new RevisionPresupuestoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the RevisionPresupuestoBase class. Optional arguments specify column values.
		/// </summary>
		public RevisionPresupuestoBase(long _idPresupuesto, string _nombre, DateTime _fechaAlta, string _revision)
		{
			this.entityData = new RevisionPresupuestoEntityData();
			this.backupData = null;

			// Assigning through the properties raises column events and marks state, unlike
			// writing entityData directly.
			this.IdPresupuesto = _idPresupuesto;
			this.Nombre = _nombre;
			this.FechaAlta = _fechaAlta;
			this.Revision = _revision;
		}

		/// <summary>
		/// Creates and Initializes a new instance of RevisionPresupuesto.
		/// Optional arguments specify column values.
		/// </summary>
		public static RevisionPresupuesto CreateRevisionPresupuesto(long _idPresupuesto, string _nombre, DateTime _fechaAlta, string _revision)
		{
			RevisionPresupuesto _temp = new RevisionPresupuesto();

			_temp.IdPresupuesto = _idPresupuesto;
			_temp.Nombre = _nombre;
			_temp.FechaAlta = _fechaAlta;
			_temp.Revision = _revision;

			return _temp;
		}

		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		///	The IdRevisionPresupuesto property maps to the "IdRevisionPresupuesto" column in the database.
		/// </summary>
		/// <value>An long representing the IdRevisionPresupuesto property.</value>
		/// <remarks>
		///		When the EntityState property is EntityState.Deleted, the original value is returned.
		/// </remarks>
		[Description(""), ReadOnly(false), Bindable(BindableSupport.Yes)]
		public virtual long IdRevisionPresupuesto
		{
			get { return entityData.IdRevisionPresupuesto; }
			set 
			{ 
				// Assigning the same value is a no-op: no events fire and the state is not
				// changed.
				if (entityData.IdRevisionPresupuesto == value)
					return;
					
				OnColumnChanging(RevisionPresupuestoColumn.IdRevisionPresupuesto, entityData.IdRevisionPresupuesto);
				entityData.IdRevisionPresupuesto = value;
				// Keeps the key object in step with the column; the key's setter writes back here,
				// but the equality check above stops that from looping.
				EntityId.IdRevisionPresupuesto = value;
				// Only Unchanged moves to Changed, so Added and Deleted entities keep their state
				// when edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// Fires after the value is stored, so handlers see the new value in both the
				// argument and the entity.
				OnColumnChanged(RevisionPresupuestoColumn.IdRevisionPresupuesto, entityData.IdRevisionPresupuesto);
				OnPropertyChanged("IdRevisionPresupuesto");
			}
		}
		
		/// <summary>
		///	The IdPresupuesto property maps to the "IdPresupuesto" column in the database.
		/// </summary>
		/// <value>An long representing the IdPresupuesto property.</value>
		/// <remarks>
		///		When the EntityState property is EntityState.Deleted, the original value is returned.
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdPresupuesto
		{
			get { return entityData.IdPresupuesto; }
			set
			{
				if (entityData.IdPresupuesto == value)
					return;
				
				OnColumnChanging(RevisionPresupuestoColumn.IdPresupuesto, entityData.IdPresupuesto);
				entityData.IdPresupuesto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(RevisionPresupuestoColumn.IdPresupuesto, entityData.IdPresupuesto);
				OnPropertyChanged("IdPresupuesto");
			}
		}
		
		/// <summary>
		///	The Nombre property maps to the "Nombre" column in the database.
		/// </summary>
		/// <value>An string representing the Nombre property.</value>
		/// <remarks>
		///		When the EntityState property is EntityState.Deleted, the original value is returned.
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			set 
			{ 
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(RevisionPresupuestoColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(RevisionPresupuestoColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		/// <summary>
		///	The FechaAlta property maps to the "FechaAlta" column in the database.
		/// </summary>
		/// <value>An DateTime representing the FechaAlta property.</value>
		/// <remarks>
		///		When the EntityState property is EntityState.Deleted, the original value is returned.
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaAlta
		{
			get { return entityData.FechaAlta; }
			set 
			{ 
				if (entityData.FechaAlta == value)
					return;
					
				OnColumnChanging(RevisionPresupuestoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(RevisionPresupuestoColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		
		/// <summary>
		///	The Revision property maps to the "Revision" column in the database.
		/// </summary>
		/// <value>An string representing the Revision property.</value>
		/// <remarks>
		///		When the EntityState property is EntityState.Deleted, the original value is returned.
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Revision
		{
			get { return entityData.Revision; }
			set 
			{ 
				if (entityData.Revision == value)
					return;
					
				OnColumnChanging(RevisionPresupuestoColumn.Revision, entityData.Revision);
				entityData.Revision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(RevisionPresupuestoColumn.Revision, entityData.Revision);
				OnPropertyChanged("Revision");
			}
		}
		
		#region Foreign property
		/// <summary>
		/// Setting the parent budget does not raise events or change EntityState, unlike the column
		/// properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Presupuesto IdPresupuestoSource 
		{
			get { return entityData.IdPresupuestoSource; }
			set { entityData.IdPresupuestoSource = value; }
		}
		
		#endregion
		
		#endregion
		
		#region Private Members
		
		// Add Validation Rules
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			// Nombre may hold at most 75 characters; Revision below at most 50.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));		
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Revision", "Revision"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Revision", "Revision", 50));		

			// Lets outside code add further rules once the built-in ones are in place.
			if (RevisionPresupuestoBase.AfterAddValidationRules != null)
				RevisionPresupuestoBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region Ovverride properties
		/// <summary>
		/// Table table name
		/// </summary>
		/// <value></value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get
			{
				return "RevisionPresupuesto";
			}
		}
		
		/// <summary>
		/// Table column array
		/// </summary>
		/// <value></value>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdRevisionPresupuesto", "IdPresupuesto", "Nombre", "FechaAlta", "Revision"};
			}
		}
		
		/// <summary>
		/// Handler for the cancellation of a new object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Event handling editing a new object.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Handlers are not called while entity events are suppressed.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Ovverride properties

		#region IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first backup, so CancelEdit restores the state from the
			// outermost BeginEdit.
			if (!this.inTxn)
			{
				this.backupData = entityData.Clone() as RevisionPresupuestoEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data block, including EntityState and the parent budget
				// reference.
				this.entityData = this.backupData;		
				this.backupData = null;
				this.inTxn = false;
				
				// A row added by a binding and then cancelled is taken out of its collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as RevisionPresupuesto);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A new binding row only becomes Added if it was edited; the flag is cleared
				// either way below.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{					
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				this.bindingIsNew = false;
				this.inTxn = false;

			}
		}
		#endregion	
		
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<RevisionPresupuesto>; }
		}
		
		private void OnEntityChanged()
		{
			// During an edit the collection is not told of each change.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as RevisionPresupuesto);
				}
			}
		}
		#endregion
		
		#region Copy methods

		/// <summary>
		/// Deep copy.
		/// </summary>
		protected virtual RevisionPresupuesto Copy(IDictionary existingCopies) 
		{ 
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			RevisionPresupuesto _tmp = new RevisionPresupuesto();
			// Registers this copy before copying references, so a cycle back to this entity reuses
			// it.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);

			// Suppressing events stops the assignments below from firing handlers or altering the
			// copied state, which is set last.
			_tmp.SuppressEntityEvents = true; // turn off change tracking
			_tmp.IdRevisionPresupuesto = this.IdRevisionPresupuesto;
			_tmp.IdPresupuesto = this.IdPresupuesto;
			_tmp.Nombre = this.Nombre;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.Revision = this.Revision;
			if (this.IdPresupuestoSource != null && existingCopies.Contains(this.IdPresupuestoSource))
				_tmp.IdPresupuestoSource = existingCopies[this.IdPresupuestoSource] as Presupuesto;
			else
				_tmp.IdPresupuestoSource = MakeCopyOf(this.IdPresupuestoSource, existingCopies) as Presupuesto;
			
			// Custom fields are carried over by name through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				_tmp.SetPropertyValue(de.Key.ToString(), de.Value);

			// Set after the columns so the copy carries the source's state rather than one caused
			// by the assignments.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
           
		/// <summary>
		/// Deep copy.
		/// </summary>
		public virtual RevisionPresupuesto Copy() 
		{
			return this.Copy(null);
  		}

		/// <summary>
		/// Clone is member of ICloneable.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Deep copy.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Static method making a deep copy: calls Clone if possible.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static method making a deep copy: calls Clone if possible.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so the shared copy map is passed on; plain ICloneable gets
			// no map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Performs a deep copy.
		/// </summary>
		public virtual RevisionPresupuesto DeepCopy()
		{
			return EntityHelper.Clone<RevisionPresupuesto>(this as RevisionPresupuesto);
		}

		#endregion

		#region Methods
		

		/// <summary>
		/// Cancels the changes made to this object since the last time the entity
		/// was loaded or when changes were last accepted.
		/// </summary>
		public override void CancelChanges(){
		    IEditableObject obj = (this as IEditableObject);
		    // Any open edit is rolled back first, then replaced by the accepted snapshot.
		    obj.CancelEdit();
			entityData = null; // Clear Everything
			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as RevisionPresupuestoEntityData;
			}
			else
			{
				// With no snapshot the entity resets to defaults, including EntityState Added.
				entityData = new RevisionPresupuestoEntityData();
			}		
		}

		/// <summary>
		/// Accepts the changes made to this object. i.e. Considers the current state of
		/// the object as Unchanged
		/// </summary>
		/// <remarks>
		/// The AcceptChanges Method Commits all the changes made to this object since the last time
		/// AcceptChanges was called.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The snapshot is taken after the base call, so it holds the accepted state.
			_originalData = null;
			_originalData = entityData.Clone() as RevisionPresupuestoEntityData;
		}
		
    	/// <summary>
		/// Determines whether a particular column or foreign property changed.
		/// </summary>
		public bool IsPropertyChanged(RevisionPresupuestoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
            {
            	case RevisionPresupuestoColumn.IdRevisionPresupuesto:
            		// Before the first AcceptChanges _originalData is null and the entity counts
            		// as changed.
            		return this.entityData.IdRevisionPresupuesto != _originalData.IdRevisionPresupuesto;
            	case RevisionPresupuestoColumn.IdPresupuesto:
            		return this.entityData.IdPresupuesto != _originalData.IdPresupuesto;
            	case RevisionPresupuestoColumn.Nombre:
            		return this.entityData.Nombre != _originalData.Nombre;
            	case RevisionPresupuestoColumn.FechaAlta:
            		return this.entityData.FechaAlta != _originalData.FechaAlta;
            	case RevisionPresupuestoColumn.Revision:
            		return this.entityData.Revision != _originalData.Revision;
            	default: 
            		return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current object has changed at all.
		/// </summary>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			if (_originalData == null)
				return true;
			_hasDataChanged = _hasDataChanged || this.entityData.IdRevisionPresupuesto != _originalData.IdRevisionPresupuesto;
			_hasDataChanged = _hasDataChanged || this.entityData.IdPresupuesto != _originalData.IdPresupuesto;
			_hasDataChanged = _hasDataChanged || this.entityData.Nombre != _originalData.Nombre;
			_hasDataChanged = _hasDataChanged || this.entityData.FechaAlta != _originalData.FechaAlta;
			_hasDataChanged = _hasDataChanged || this.entityData.Revision != _originalData.Revision;
			return _hasDataChanged;
		}

		/// <summary>
		///  Gets an instance of a RevisionPresupuesto that represents the original(last retrieved) state of the current object.
		/// </summary>
		public RevisionPresupuesto GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateRevisionPresupuesto(_originalData.IdPresupuesto, _originalData.Nombre, _originalData.FechaAlta, _originalData.Revision);
			else
				return (RevisionPresupuesto)this.Clone();
		}

		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is RevisionPresupuestoBase)
				return ValueEquals(this, (RevisionPresupuestoBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
		    // A null Nombre or Revision contributes zero. Mutable columns are used, so the hash changes
		    // when they do.
		    return   IdRevisionPresupuesto.GetHashCode()
			^ IdPresupuesto.GetHashCode()
			^ (Nombre == null ? 0 : Nombre.GetHashCode())
			^ FechaAlta.GetHashCode()
			^ (Revision == null ? 0 : Revision.GetHashCode())
			;
		}

		public virtual bool Equals(RevisionPresupuestoBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(RevisionPresupuestoBase Object1, RevisionPresupuestoBase Object2)
		{
			// Two nulls count as equal; one null does not.
			if (Object1 == null && Object2 == null)
				return true;
			else if (((Object1 == null) || (Object2 == null)))
				return false;

			bool Equal = true;
			if (Object1.IdRevisionPresupuesto != Object2.IdRevisionPresupuesto) Equal = false;
			if (Object1.IdPresupuesto != Object2.IdPresupuesto) Equal = false;
			if (Object1.Nombre != Object2.Nombre) Equal = false;
			if (Object1.FechaAlta != Object2.FechaAlta) Equal = false;
			if (Object1.Revision != Object2.Revision) Equal = false;
			return Equal;
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		///		Original values of the RevisionPresupuesto instance.
		/// </summary>
		/// <remarks>
		///		The original values are read from the database when the RevisionPresupuesto
		///		instance was retrieved from the database. They records the
		///		original values for the columns that are updatable in the database.
		/// </remarks>
		[Browsable(false)]
		public RevisionPresupuestoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		#endregion
		
		#region ISite Members
		/// <summary>
		/// ISite is the design-mode counterpart to IComponent.
		/// </summary>
		private ISite _site = null;

		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value ;}
		}

		#endregion ISite
		
		#region IComponent Members
		/// <summary>
		/// The Disposed event is part of the IComponent interface.
		/// It occurs when the component is disposed by a call to the Dispose() method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Clean up.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
    		Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		// The bulk of the clean-up code is implemented in Dispose(bool)
		protected virtual void Dispose(bool disposing) 
		{
			if(disposing) 
			{
				// free other state (managed objects)
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<RevisionPresupuestoKey> Members
		private RevisionPresupuestoKey _entityId;
		
    	[XmlIgnore]
        public virtual RevisionPresupuestoKey EntityId
        {
            get
            {
                // Created lazily from the current column values and bound to this entity.
                if (this._entityId == null)
                {
                    this._entityId = new RevisionPresupuestoKey(this);
                }

                return this._entityId;
            }
            set
            {
                if (value != null)
                {
                    // Binding the key makes later key changes write back to this entity.
                    value.Entity = this;
                }

                this._entityId = value;
            }
        }
		#endregion
		
		#region IEntity Members
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once; later changes to IdRevisionPresupuesto do not alter it. For id 42 it
				// is "RevisionPresupuesto|42".
				if((object)entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("RevisionPresupuesto").Append("|").Append( IdRevisionPresupuesto.ToString()).ToString();
						
				return entityTrackingKey;
			}
			// A null value is ignored, so the key cannot be reset to be rebuilt.
			set {if ((object)value != null) entityTrackingKey = value;}
		}
		
		#endregion
		
		#region ToString() method override

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Type name first, then each column on its own line, formatted with invariant culture.
			return  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdRevisionPresupuesto: {0}{5}- IdPresupuesto: {1}{5}- Nombre: {2}{5}- FechaAlta: {3}{5}- Revision: {4}{5}", IdRevisionPresupuesto, IdPresupuesto, Nombre, FechaAlta, Revision, Environment.NewLine, this.GetType()); 
		}

		#endregion
		
		#region Events
		#region OnColumnChanging
		/// <summary>
		/// Fires the ColumnChanging event so that you can provide custom functionality
		/// before a column value of the RevisionPresupuesto object is changed.
		/// </summary>
		/// <param name="column">The column about to be changed.</param>
		/// <remarks>
		/// Use the ColumnChanging event if is more appropriate for you to allow outside code
		/// the opportunity to supply custom functionality when the value of a column is about
		/// to change. At this point in the process, no events have been fired yet and no changes
		/// made, so this is the first indication that the column is about to have a property change.
		/// </remarks>
		public virtual void OnColumnChanging(RevisionPresupuestoColumn column)
		{
			OnColumnChanging(column, null);
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Fires the ColumnChanged event so that you can provide custom functionality
		/// after a column value of the RevisionPresupuesto object is changed.
		/// </summary>
		/// <param name="column">The column that was just changed.</param>
		/// <remarks>
		/// Use the ColumnChanged event if is more appropriate for you to allow outside code
		/// the opportunity to supply custom functionality when the value of a column has just
		/// been changed. This is the last indication you have
		/// of the column being changed.
		/// </remarks>
		public virtual void OnColumnChanged(RevisionPresupuestoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">Which column.</param>
		/// <param name="value">Value being changed.</param>
		public virtual void OnColumnChanging(RevisionPresupuestoColumn column, object value)
		{				
			// With events suppressed neither handlers nor the parent collection are notified.
			if (!this.SuppressEntityEvents)
			{
				RevisionPresupuestoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new RevisionPresupuestoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(RevisionPresupuestoColumn column, object value)
		{				
			if (!this.SuppressEntityEvents)
			{
				RevisionPresupuestoEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new RevisionPresupuestoEventArgs(column, value));
				}
				
				// The parent collection is notified only after the ColumnChanged handlers run.
				this.OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Occurs when a column in RevisionPresupuesto is about to change.
		/// </summary>
		[field: NonSerialized]
		public event RevisionPresupuestoEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column in RevisionPresupuesto has changed.
		/// </summary>
		[field: NonSerialized]
		public event RevisionPresupuestoEventHandler ColumnChanged;
		
		#endregion Events
		
		#region IsInternal
		/// <summary>
		/// IsInternal
		/// </summary> 
		[Browsable(false)]
		public override bool IsInternal
		{
			get	{ return false; }
		}
		#endregion
	}
}
