#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Text;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region CentrosProductivosDelegacionEventArgs
	///<summary>
	/// Provides data for the CentrosProductivosDelegacion events.
	///</summary>
	public class CentrosProductivosDelegacionEventArgs : System.EventArgs
	{
		#region Private Members
		private CentrosProductivosDelegacionColumn column;
		private object value;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		///		
		public CentrosProductivosDelegacionEventArgs(CentrosProductivosDelegacionColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public CentrosProductivosDelegacionEventArgs(CentrosProductivosDelegacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public CentrosProductivosDelegacionColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get {return this.value;}
		}
		#endregion
	}
	#endregion
	
	#region CentrosProductivosDelegacionKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="CentrosProductivosDelegacion"/> object.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class CentrosProductivosDelegacionKey : EntityKeyBase
	{
		#region Private EntityKeyBase member variables
		private CentrosProductivosDelegacionBase _entity;
		private int _idSysCentroProductivoDelegacion;
		#endregion 

		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public CentrosProductivosDelegacionKey()
		{}
		
		/// <summary>
		/// Constructs the key form an existing CentrosProductivosDelegacion entity
		/// </summary>
		public CentrosProductivosDelegacionKey(CentrosProductivosDelegacionBase entity)
		{
			Entity = entity;
			
			// A null entity leaves the key at its default of 0.
			if(entity != null)
			{
				this.IdSysCentroProductivoDelegacion = entity.IdSysCentroProductivoDelegacion;
			}
		}
		
		/// <summary>
		/// Constructs the EntityId from specified values
		/// </summary>
		public CentrosProductivosDelegacionKey(int _idSysCentroProductivoDelegacion)
		{
			this.IdSysCentroProductivoDelegacion = _idSysCentroProductivoDelegacion;
		}
		

		#region Public Properties
		/// <summary>
		/// Gets or sets the <see cref="EntityBase"/> (CentrosProductivosDelegacion) that this key represents.
		/// </summary>
		/// <value>The entity.</value>
		public CentrosProductivosDelegacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdSysCentroProductivoDelegacion key value.
		/// </summary>	
		public int IdSysCentroProductivoDelegacion
		{
			get {return _idSysCentroProductivoDelegacion;}
			set
			{
				// Writes back to the linked entity first, so the key and the entity agree; the
				// entity's setter then sets this key again, which changes nothing because the
				// value is already the same.
				if(Entity != null)
					Entity.IdSysCentroProductivoDelegacion = value;
					
				_idSysCentroProductivoDelegacion = value;
			}
		}
		#endregion
			
		#region Method(s)
		/// <summary>
		/// Loads the EntityId from an IDictionary
		/// </summary>
		/// <param name="values"></param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry gives 0 rather than an error; any other value is
				// converted to int, so boxed strings or longs are accepted.
				this.IdSysCentroProductivoDelegacion = (values["IdSysCentroProductivoDelegacion"] != null) ? (int)EntityUtil.ChangeType(values["IdSysCentroProductivoDelegacion"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Converts the IEntityId to a Dictionary
		/// </summary>
		/// <returns>An IDictionary representing the EntityId</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdSysCentroProductivoDelegacion", IdSysCentroProductivoDelegacion);
			return map;
		}

		/// <summary>
		/// Creates a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return String.Format("IdSysCentroProductivoDelegacion: {0}{1}", IdSysCentroProductivoDelegacion, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
	
	#region CentrosProductivosDelegacionBase
	///<summary>
	/// This class is the base class for any <see cref="CentrosProductivosDelegacion"/> implementation.
	/// It exists to provide functionality to the business object that may be regenerated numerous times 
	/// throughout development. Typically methods and functions in this class are overridden in the
	/// derived class. All methods in this class are virtual for this purpose.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CentrosProductivosDelegacionBase
		: EntityBase, System.IComparable, System.ICloneable, ICloneableEx, ICentrosProductivosDelegacion, IEntityId<CentrosProductivosDelegacionKey>, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{
		#region Variable Declarations
		private CentrosProductivosDelegacionEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges is first called.
		/// </summary>
		private CentrosProductivosDelegacionEntityData _originalData;
		private CentrosProductivosDelegacionEntityData backupData;

		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity is no longer attached to a list and its binding
		/// edits cannot remove it from one.
		/// </summary>
		[NonSerialized] private TList<CentrosProductivosDelegacion> parentCollection;
		private CentrosProductivosDelegacionKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, backupData holds the
		/// values from before the edit.
		/// </summary>
		private bool inTxn = false;
		#endregion 

		#region Static Methods
		
		/// <summary>
		/// Creates a new <see cref="CentrosProductivosDelegacion"/> object.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <param name="_idSysDelegacion"></param>
		public static CentrosProductivosDelegacion CreateCentrosProductivosDelegacion(System.Nullable<int> _idSysCentroProductivo, System.Nullable<int> _idSysDelegacion)
		{
			// Only the two foreign keys are set; the key column stays at 0 and the state stays
			// Added.
			CentrosProductivosDelegacion newCentrosProductivosDelegacion = new CentrosProductivosDelegacion();
			newCentrosProductivosDelegacion.IdSysCentroProductivo = _idSysCentroProductivo;
			newCentrosProductivosDelegacion.IdSysDelegacion = _idSysDelegacion;
			
			return newCentrosProductivosDelegacion;
		}
		#endregion Static Methods
	
		#region Events
		
		/// <summary>
		/// Occurs for a given ICentrosProductivosDelegacion after adding default validation rules during the default constructor call.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a CentrosProductivosDelegacion column value is changing.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CentrosProductivosDelegacionEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a CentrosProductivosDelegacion column value has changed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CentrosProductivosDelegacionEventHandler ColumnChanged;
		
		#endregion
		
		#region Construction
		///<summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacionBase"/> class.
		///</summary>
		public CentrosProductivosDelegacionBase()
		{
			this.entityData = new CentrosProductivosDelegacionEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacionBase"/> class.
		///</summary>
		public CentrosProductivosDelegacionBase(System.Nullable<int> _idSysCentroProductivo, System.Nullable<int> _idSysDelegacion)
		{
			this.entityData = new CentrosProductivosDelegacionEntityData();
			this.backupData = null;

			// Assigned through the properties, so the state stays Added but change events are
			// raised for any listeners already attached.
			this.IdSysCentroProductivo = _idSysCentroProductivo;
			this.IdSysDelegacion = _idSysDelegacion;
		}

		#endregion
		
		#region Properties	

		/// <summary>
		/// Gets or sets the IdSysCentroProductivoDelegacion.
		/// </summary>
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[Description("")]
		public virtual System.Int32 IdSysCentroProductivoDelegacion
		{
			get
			{
				return entityData.IdSysCentroProductivoDelegacion;
			}
			
			set
			{
				// Assigning the current value returns early, so no events are raised, the state is
				// not touched and listeners see only real changes.
				if (entityData.IdSysCentroProductivoDelegacion == value)
					return;
					
				// Raising the changing event before the store is written lets handlers read the
				// old value, which is also passed as the event value.
				OnColumnChanging(CentrosProductivosDelegacionColumn.IdSysCentroProductivoDelegacion, entityData.IdSysCentroProductivoDelegacion);
				entityData.IdSysCentroProductivoDelegacion = value;
				// Keeps the cached key object in step with the entity; the key's own setter writes
				// back to the entity, but the equality check above returns early on that second
				// pass, so the two setters never recurse.
				this.EntityId.IdSysCentroProductivoDelegacion = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// that is edited still counts as new when it is saved.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				// The changed event carries the value just stored, and through OnColumnChanged it
				// also notifies the parent list.
				OnColumnChanged(CentrosProductivosDelegacionColumn.IdSysCentroProductivoDelegacion, entityData.IdSysCentroProductivoDelegacion);
				OnPropertyChanged("IdSysCentroProductivoDelegacion");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSysCentroProductivo.
		/// </summary>
		[System.ComponentModel.Bindable(true)]
		[Description("")]
		public virtual System.Nullable<int> IdSysCentroProductivo
		{
			get
			{
				return entityData.IdSysCentroProductivo;
			}
			
			set
			{
				if (entityData.IdSysCentroProductivo == value)
					return;
					
				OnColumnChanging(CentrosProductivosDelegacionColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(CentrosProductivosDelegacionColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSysDelegacion.
		/// </summary>
		[System.ComponentModel.Bindable(true)]
		[Description("")]
		public virtual System.Nullable<int> IdSysDelegacion
		{
			get
			{
				return entityData.IdSysDelegacion;
			}
			
			set
			{
				if (entityData.IdSysDelegacion == value)
					return;
					
				OnColumnChanging(CentrosProductivosDelegacionColumn.IdSysDelegacion, entityData.IdSysDelegacion);
				entityData.IdSysDelegacion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(CentrosProductivosDelegacionColumn.IdSysDelegacion, entityData.IdSysDelegacion);
				OnPropertyChanged("IdSysDelegacion");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdSysCentroProductivoSource.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		[XmlIgnore]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get{ return entityData.IdSysCentroProductivoSource; }
			set{ entityData.IdSysCentroProductivoSource = value; }
		}

		/// <summary>
		/// Gets or sets the IdSysDelegacionSource.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		[XmlIgnore]
		public virtual Delegaciones IdSysDelegacionSource
		{
			get{ return entityData.IdSysDelegacionSource; }
			set{ entityData.IdSysDelegacionSource = value; }
		}
		#endregion
	
		#region Validation Methods

		/// <summary>
		/// Add any default validation rules to the object.
		/// </summary>
		/// <remarks><para>Notes to Inheritors: When overriding this method, consider
		/// calling the base functionality first to get all the
		/// <see cref="CentrosProductivosDelegacion"/> default validation rules. Then add your culture
		/// specific validation rules.</para></remarks>
		protected override void AddValidationRules()
		{
			// A static event, so a handler added here runs for every instance created after it is
			// attached.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Misc methods
		#region CollectionName
		/// <summary>
		/// Gets a value indicating the name of the Collection class.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return "CentrosProductivosDelegacion";}
		}
		
		/// <summary>
		/// Gets an array of strings specifying the column names of the object;
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// The order matches the column enum used by the comparer and by IsPropertyChanged.
			get {return new string[] {"IdSysCentroProductivoDelegacion", "IdSysCentroProductivo", "IdSysDelegacion"};}
		}
		#endregion
		
		#region OnCancelAddNew
		///<summary>
		/// Represents the method that will handle the CancelAddNew event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		///<summary>
		/// Occurs when adding a new item is cancelled.
		///</summary>
		[field:NonSerializedAttribute()]
		public event CentrosProductivosDelegacionBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				// Copied to a local for the same reason as the column events, so the null check
				// and the call see the same delegate.
				CentrosProductivosDelegacionBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the first snapshot is
			// the one kept.
			if(!this.inTxn)
			{
				// Snapshots the whole data store, state included, so that CancelEdit can restore
				// it in one assignment.
				this.backupData = this.entityData.Clone() as CentrosProductivosDelegacionEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// The backup already holds the entity state from before the edit, so the state
				// change is undone together with the values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding that is cancelled is taken out of its list rather
				// than left behind as an empty row.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((CentrosProductivosDelegacion)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				// The state changes only if the base reports the entity as dirty; a clean edit
				// leaves the state as it was.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						// A row created through binding becomes Added once it is first committed
						// with changes.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				bindingIsNew = false;
				
				this.inTxn = false;
			}
		}
		
		#endregion

		#region ParentCollection
		/// <summary>
		/// Gets or sets the parent <see cref="TList&lt;CentrosProductivosDelegacion&gt;"/> collection object.
		/// </summary>
		/// <value>The parent <see cref="CentrosProductivosDelegacion"/> collection object.</value>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection;   }
			// Any value that is not this entity's list type is stored as null.
			set { parentCollection = value as TList<CentrosProductivosDelegacion>; }
		}
		
		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents)
			{
				// Inside a BeginEdit/EndEdit pair the parent list is not told about each column
				// change.
				if(!inTxn && this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as CentrosProductivosDelegacion);
				}
			}
		}
		
		#endregion

		#region Copy Methods
		/// <summary>
		/// Creates a new <see cref="CentrosProductivosDelegacion"/> object by copying Property Values
		/// from the current Enity.
		/// </summary>
		/// <param name='existingCopies'>A collection of objects that have already been copied for a given <c>copyDepth</c>.</param>
		/// <remarks>This method uses a Dictionary as a way to keep track of already existing copied objects
		/// in order to cope with cyclic references while making the copy.</remarks>
		protected virtual CentrosProductivosDelegacion Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			CentrosProductivosDelegacion copy = new CentrosProductivosDelegacion();
			// The original is registered before its references are copied, so a cycle that leads
			// back here reuses this copy instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so its setters do not notify anyone
			// and the state set by those setters is then overwritten.
			copy.SuppressEntityEvents = true;
			copy.IdSysCentroProductivoDelegacion = this.IdSysCentroProductivoDelegacion;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.IdSysDelegacion = this.IdSysDelegacion;
			// A referenced entity that is already copied in this pass is shared, so two links to
			// the same object stay linked to one copy.
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = CentrosProductivosDelegacionBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			if (this.IdSysDelegacionSource != null && existingCopies.Contains(this.IdSysDelegacionSource))
				copy.IdSysDelegacionSource = existingCopies[this.IdSysDelegacionSource] as Delegaciones;
			else
				copy.IdSysDelegacionSource = CentrosProductivosDelegacionBase.MakeCopyOf(this.IdSysDelegacionSource, existingCopies) as Delegaciones;
			// Custom fields are copied by key and value, so the values themselves are shared, not
			// copied.
			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last, because each property assignment above can move the state from Unchanged
			// to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Creates a new <see cref="CentrosProductivosDelegacion"/> object by copying Property Values
		/// from the current Enity.
		///</summary>
		public virtual CentrosProductivosDelegacion Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Creates a new <see cref="CentrosProductivosDelegacion"/> object by copying Property Values from the object.
		/// </summary>
		/// <returns>A new CentrosProductivosDelegacion object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">A collection of objects that have already been copied for a given <c>copyDepth</c>.</param>
		/// <returns></returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Will make a copy of the object using the best appropriate method.
		/// Checks if the object is ICloneable and if it's not, it's a non supported cloneable object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Take into account a dictionary of clones that have already beed done
		/// in order to break cyclic parent/child references if both parent and
		/// child have a reference on each other.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// A null reference copies as null, so an entity with no loaded related object copies
			// cleanly.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so that the shared copy map travels into the nested
				// copy; plain ICloneable starts a fresh copy with no map.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				//If getting here, it's not a platform enabled cloneable object, 
				//call Clone normally
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new instance of the CentrosProductivosDelegacion Object.
		/// </summary>
		public virtual CentrosProductivosDelegacion DeepCopy()
		{
			return EntityHelper.Clone<CentrosProductivosDelegacion>(this as CentrosProductivosDelegacion);
		}
    
		#endregion
		
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancel all changes in the current session
		/// </summary>
		public override void CancelChanges()
		{
			// Undoes any open binding edit before the data is reset, so the backup cannot
			// overwrite the reset afterwards.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			// With no accepted snapshot the entity goes back to an empty store, whose state is
			// Added.
			if (this._originalData != null)
				entityData = this._originalData.Clone() as CentrosProductivosDelegacionEntityData;
			else
				entityData = new CentrosProductivosDelegacionEntityData();
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling <see cref="AcceptChanges"/>, IsDirty will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base is called first; the snapshot is then taken of the current values and
			// becomes the baseline for IsPropertyChanged and HasDataChanged.
			base.AcceptChanges();
			this._originalData = null;
			// A clone is kept, not a reference, so later edits to the live store do not change the
			// baseline.
			this._originalData = this.entityData.Clone() as CentrosProductivosDelegacionEntityData;
		}

		/// <summary>
		/// Returns true if the original data for the column has changed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the original data for the property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(CentrosProductivosDelegacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case CentrosProductivosDelegacionColumn.IdSysCentroProductivoDelegacion:
					// Each case compares the live store with the snapshot taken by AcceptChanges;
					// columns not listed report no change.
					return (this.entityData.IdSysCentroProductivoDelegacion != this._originalData.IdSysCentroProductivoDelegacion);
				case CentrosProductivosDelegacionColumn.IdSysCentroProductivo:
					return (this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo);
				case CentrosProductivosDelegacionColumn.IdSysDelegacion:
					return (this.entityData.IdSysDelegacion != this._originalData.IdSysDelegacion);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if any data for the entity has changed.
		/// </summary>
		/// <returns><c>true</c> if any data for the entity has changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Short-circuits on the first differing column; nullable comparisons treat two nulls
			// as equal and null against a value as different.
			result = result || (this.entityData.IdSysCentroProductivoDelegacion != this._originalData.IdSysCentroProductivoDelegacion);
			result = result || (this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo);
			result = result || (this.entityData.IdSysDelegacion != this._originalData.IdSysDelegacion);
			return result;
		}
		
		/// <summary>
		/// Returns the value of the column for the Original Data, useful if it was changed
		/// </summary>
		/// <returns>
		/// <c>Object</c> that reprsents an original property value.
		/// </returns>
		public CentrosProductivosDelegacion GetOriginalEntity()
		{
			// The entity rebuilt here carries only the two foreign key columns from the snapshot;
			// with no snapshot, a copy of the current entity is returned.
			if (this._originalData != null)
				return CreateCentrosProductivosDelegacion(this._originalData.IdSysCentroProductivo, this._originalData.IdSysDelegacion);
			else
				return (CentrosProductivosDelegacion) this.Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity, so a database null
			// can be passed in without a cast error.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is CentrosProductivosDelegacionBase)
				return ValueEquals(this, (CentrosProductivosDelegacionBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// Mixes the key with the string hash of each nullable column, using the empty string's
			// hash for null; equal entities under ValueEquals give equal hashes, because both look
			// at the same three values.
			return (this.IdSysCentroProductivoDelegacion.GetHashCode() ^ ((!this.IdSysCentroProductivo.HasValue)?(String.Empty.GetHashCode()):(this.IdSysCentroProductivo.ToString().GetHashCode())) ^ ((!this.IdSysDelegacion.HasValue)?(String.Empty.GetHashCode()):(this.IdSysDelegacion.ToString().GetHashCode())));
		}
		
		/// <summary>
		/// Determines whether the specified entity has the same values as this instance.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(CentrosProductivosDelegacionBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two entities have the same values.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(CentrosProductivosDelegacionBase Object1, CentrosProductivosDelegacionBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;

			// The XOR is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null) return false;

			bool ret = true;
			if (Object1.IdSysCentroProductivoDelegacion != Object2.IdSysCentroProductivoDelegacion) ret = false;
			// Two values are compared only when both exist; two nulls count as equal and a null
			// against a value counts as different.
			if (Object1.IdSysCentroProductivo.HasValue && Object2.IdSysCentroProductivo.HasValue)
			{
				if (Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo) ret = false;
			}
			else
			{
				if (Object1.IdSysCentroProductivo.HasValue && !Object2.IdSysCentroProductivo.HasValue ||
					!Object1.IdSysCentroProductivo.HasValue && Object2.IdSysCentroProductivo.HasValue)
				
					//But one is
					ret = false;
			}

			if (Object1.IdSysDelegacion.HasValue && Object2.IdSysDelegacion.HasValue)
			{
				if (Object1.IdSysDelegacion != Object2.IdSysDelegacion) ret = false;
			}
			else
			{
				if (Object1.IdSysDelegacion.HasValue && !Object2.IdSysDelegacion.HasValue ||
					!Object1.IdSysDelegacion.HasValue && Object2.IdSysDelegacion.HasValue)
				
					//But one is
					ret = false;
			}
			return ret;
		}	

		/// <summary>
		/// Compares to.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotSupportedException();
		}
		#endregion

		#region IComponent Members (ISite, Disposed event, Dispose())
		private System.ComponentModel.ISite _site = null;
    
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				this._site = value;
			}
		}

		///<summary>
		/// Occurs when the entity is disposed.
		///</summary>
		[field:NonSerializedAttribute()]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases the entity and raises the <see cref="Disposed"/> event.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the list before the Disposed event, so handlers cannot reach the list
			// through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event.
		/// </summary>
		/// <param name="disposing">If <c>true</c> the object is being disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Only an explicit Dispose raises the event; the false path does nothing.
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
	
		#region Primary Key

		/// <summary>
		/// Gets or sets the EntityId of the Entity, which is a <see cref="CentrosProductivosDelegacionKey"/>.
		/// </summary>
		[XmlIgnore]
		public virtual CentrosProductivosDelegacionKey EntityId
		{
			get
			{
				// Created on first use from the current key value and then kept; later changes
				// reach it through the key property setter.
				if (this._entityId == null)
				{
					this._entityId = new CentrosProductivosDelegacionKey(this);
				}
				return (CentrosProductivosDelegacionKey) this._entityId;
			}
			set
			{
				// Linking the key back to this entity lets a later change to the key update the
				// entity too.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
	
		#region Data Access methods

		/// <summary>
		/// The entity state within the ORM lifecycle.
		/// </summary> 
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key.
		/// </summary>
		/// <value>The key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached from the key at that moment; a later change to the key
				// does not rebuild it. Example: key 42 gives "CentrosProductivosDelegacion|42".
				if (this.entityTrackingKey == null) 
					this.entityTrackingKey = new StringBuilder("CentrosProductivosDelegacion")
					.Append("|").Append( IdSysCentroProductivoDelegacion.ToString() ).ToString(); 
				return this.entityTrackingKey;
			}	
			set
			{
				// A null assignment is ignored, so the value stays as it was rather than being
				// cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}	
		}
			
		/// <summary>
		/// Returns a String that represents the current <see cref="CentrosProductivosDelegacion"/>.
		/// </summary>
		/// <returns>A String that represents the current <see cref="CentrosProductivosDelegacion"/>.</returns>
		public override string ToString()
		{
			// Argument 4 is the runtime type and 3 is the line break, so the text starts with the
			// type name on its own line; null columns print as empty.
			return	string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				@"{4}{3}- IdSysCentroProductivoDelegacion: {0}{3}- IdSysCentroProductivo: {1}{3}- IdSysDelegacion: {2}{3}",
				this.IdSysCentroProductivoDelegacion, (!this.IdSysCentroProductivo.HasValue)?(String.Empty):(this.IdSysCentroProductivo.ToString()), (!this.IdSysDelegacion.HasValue)?(String.Empty):(this.IdSysDelegacion.ToString())
				, Environment.NewLine, this.GetType()
			);
		}
		#endregion
	
		#region Public Methods
	
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">A <see cref="CentrosProductivosDelegacionColumn"/> that contains the event data.</param>
		public virtual void OnColumnChanging(CentrosProductivosDelegacionColumn column)
		{
			OnColumnChanging(column, null);
		}
	
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">A <see cref="CentrosProductivosDelegacionColumn"/> that contains the event data.</param>
		public virtual void OnColumnChanged(CentrosProductivosDelegacionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">A <see cref="CentrosProductivosDelegacionColumn"/> that contains the event data.</param>
		/// <param name="value">The value for the column.</param>
		public virtual void OnColumnChanging(CentrosProductivosDelegacionColumn column, object value)
		{
			// Suppressed events also skip the parent list notification raised from
			// OnColumnChanged.
			if(!SuppressEntityEvents)
			{
				// The delegate is copied to a local so a handler removed on another thread between
				// the check and the call cannot cause a null call.
				CentrosProductivosDelegacionEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new CentrosProductivosDelegacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">A <see cref="CentrosProductivosDelegacionColumn"/> that contains the event data.</param>
		/// <param name="value">The value for the column.</param>
		public virtual void OnColumnChanged(CentrosProductivosDelegacionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				CentrosProductivosDelegacionEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new CentrosProductivosDelegacionEventArgs(column, value));
				}
				// Runs even when nobody listens to ColumnChanged, so the parent list is still told
				// about the change.
				OnEntityChanged();
			}
		}
		
		#endregion
	
		#region Private Properties
	
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[System.ComponentModel.Browsable(false)]
		public CentrosProductivosDelegacionEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region Internal Properties

		/// <summary>
		/// Used internally to get a flag indicating whether this is a brand new item.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Always false for this entity.
				return false;
			}

		}
		#endregion
		
		#region CentrosProductivosDelegacionEntityData struct
		///<summary>
		/// This class represents the underlying data store of the source DataTable. Typically,
		/// a dataset will have a collection of tables in a typed dataset. Each table has a collection of columns
		/// and rows. Each item in the entity data collection represents a DataRow where each property represents
		/// a column. The row data state is controlled by the <see cref="EntityState"/> for each item in the
		/// data collection.
		///</summary>
		/// <remarks><see cref="CentrosProductivosDelegacionBase"/> class uses this structure internally to keep track of data at any given time.
		/// Also, every time a property of this structure changes, the parent entity <see cref="CentrosProductivosDelegacionBase"/> gets appropriately notified.</remarks>
		///<example>
		/// When getting the value of the property from the underlying data, a TableStructure.PropertyName combination is used.
		/// <code>
		/// get
		/// {
		///		return this.entityData.PropertyName;
		///	}
		///</code>
		/// When setting the value to the property from the underlying data. Notice the use of IsPropertyValueChanged function
		/// to determine if this property's value is really changing. If value is really changing, this function also takes care of notifying
		/// the parent entity.
		/// <code>
		/// set
		/// {
		///		if (this.entityData.PropertyName == value) return;
		///		OnColumnChanging(CentrosProductivosDelegacionColumn.PropertyName, this.entityData.PropertyName);
		///		this.entityData.PropertyName = value;
		///		OnColumnChanged(CentrosProductivosDelegacionColumn.PropertyName, this.entityData.PropertyName);
		///	}
		///</code>
		///</example>
		[Serializable()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class CentrosProductivosDelegacionEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// A new data store starts as Added, so a freshly built entity is treated as a new row
			/// until its state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			public int IdSysCentroProductivoDelegacion ;  
		
			/// <summary>
			/// The IdSysCentroProductivo value.
			/// </summary>	
			public System.Nullable<int> IdSysCentroProductivo = null;
			/// <summary>
			/// The IdSysDelegacion value.
			/// </summary>	
			public System.Nullable<int> IdSysDelegacion = null;
			private CentrosProductivos _idSysCentroProductivoSource = null;
			private Delegaciones _idSysDelegacionSource = null;

			/// <summary>
			/// Gets or sets the IdSysCentroProductivoSource.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get{ return this._idSysCentroProductivoSource; }
				set{ this._idSysCentroProductivoSource = value; 	}
			}

			/// <summary>
			/// Gets or sets the IdSysDelegacionSource.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Delegaciones IdSysDelegacionSource
			{
				get{ return this._idSysDelegacionSource; }
				set{ this._idSysDelegacionSource = value; 	}
			}
			
			/// <summary>
			/// Creates a copy of the data.
			/// </summary>
			public object Clone()
			{
				CentrosProductivosDelegacionEntityData _tmp = new CentrosProductivosDelegacionEntityData();
					_tmp.IdSysCentroProductivoDelegacion = this.IdSysCentroProductivoDelegacion;
					_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
					_tmp.IdSysDelegacion = this.IdSysDelegacion;
				// Related entities are copied through their own Clone, so the backup and the
				// snapshot do not share them with the live store.
				if (this.IdSysCentroProductivoSource != null)
					_tmp.IdSysCentroProductivoSource = CentrosProductivosDelegacionBase.MakeCopyOf( this.IdSysCentroProductivoSource ) as CentrosProductivos;
				if (this.IdSysDelegacionSource != null)
					_tmp.IdSysDelegacionSource = CentrosProductivosDelegacionBase.MakeCopyOf( this.IdSysDelegacionSource ) as Delegaciones;
				// The state is copied too, so restoring a clone restores the state along with the
				// values.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a copy of the data, reusing objects that have already been copied.
			/// </summary> 
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				CentrosProductivosDelegacionEntityData _tmp = new CentrosProductivosDelegacionEntityData();
					_tmp.IdSysCentroProductivoDelegacion = this.IdSysCentroProductivoDelegacion;
					_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
					_tmp.IdSysDelegacion = this.IdSysDelegacion;
				// Works like the entity copy: objects already in the map are reused, and others
				// are copied with the same map passed along.
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					_tmp.IdSysCentroProductivoSource = CentrosProductivosDelegacionBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				if (this.IdSysDelegacionSource != null && existingCopies.Contains(this.IdSysDelegacionSource))
					_tmp.IdSysDelegacionSource = existingCopies[this.IdSysDelegacionSource] as Delegaciones;
				else
					_tmp.IdSysDelegacionSource = CentrosProductivosDelegacionBase.MakeCopyOf(this.IdSysDelegacionSource, existingCopies) as Delegaciones;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			/// <summary>
			/// The entity state within the ORM lifecycle.
			/// </summary> 
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
	}
	#endregion
	#region CentrosProductivosDelegacionComparer
	/// <summary>
	/// Comparer class for CentrosProductivosDelegacion
	/// </summary>
	public class CentrosProductivosDelegacionComparer : System.Collections.Generic.IComparer<CentrosProductivosDelegacion>
	{
		#region Private member
		/// <summary>
		/// Defaults to the first enum value when the parameterless constructor is used.
		/// </summary>
		private CentrosProductivosDelegacionColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the CentrosProductivosDelegacionComparer class.
		/// </summary>
		public CentrosProductivosDelegacionComparer()
		{
			this.whichComparison = (CentrosProductivosDelegacionColumn)Enum.GetValues(typeof(CentrosProductivosDelegacionColumn)).GetValue(0);
		}
		/// <summary>
		/// Constructs a new instance of the CentrosProductivosDelegacionComparer class.
		/// </summary>
		public CentrosProductivosDelegacionComparer(CentrosProductivosDelegacionColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<CentrosProductivosDelegacion> Members
		/// <summary>
		/// Determines whether the specified <see cref="CentrosProductivosDelegacion"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(CentrosProductivosDelegacion a, CentrosProductivosDelegacion b)
		{
			// Equality means the selected column compares equal, not that all values match.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="CentrosProductivosDelegacion"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(CentrosProductivosDelegacion entity)
		{
			// Uses the entity's own hash over all columns, so it is unrelated to the single column
			// compared in Equals.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two CentrosProductivosDelegacion objects and returns a value indicating whether
		/// one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">First CentrosProductivosDelegacion object to compare.</param>
		/// <param name="b">Second CentrosProductivosDelegacion object to compare.</param>
		/// <returns>Value that indicates the relative order of the objects being compared.</returns>
		public int Compare(CentrosProductivosDelegacion a, CentrosProductivosDelegacion b)
		{
			// The column name is passed as text, so sorting works only when the enum name matches
			// a property name on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the comparison type.
		/// </summary>
		/// <value>The comparison type.</value>
		public CentrosProductivosDelegacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion
}
