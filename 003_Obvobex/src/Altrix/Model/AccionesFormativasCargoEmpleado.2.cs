using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	#region AccionesFormativasCargoEmpleadoColumn Enum

	/// <summary>
	/// Enumerate the AccionesFormativasCargoEmpleado columns.
	/// </summary>
	public enum AccionesFormativasCargoEmpleadoColumn
	{
		/// <summary>
		/// IdSysAccionFormativaCargoEmpleado : 
		/// </summary>
		IdSysAccionFormativaCargoEmpleado,
	}//End enum

	#endregion AccionesFormativasCargoEmpleadoColumn Enum

	#region AccionesFormativasCargoEmpleadoBase Class
	/// <summary>
	/// This is the base class for <see cref="AccionesFormativasCargoEmpleado"/>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	abstract public class AccionesFormativasCargoEmpleadoBase : EntityBase, IAccionesFormativasCargoEmpleado, IEntityId<AccionesFormativasCargoEmpleadoKey>
	{
		#region Variable Declarations
		/// <summary>
		/// entityData holds the current values, _originalData is the snapshot taken by
		/// AcceptChanges, and backupData is the snapshot taken by BeginEdit that CancelEdit
		/// restores.
		/// </summary>
		private AccionesFormativasCargoEmpleadoEntityData entityData;
		private AccionesFormativasCargoEmpleadoEntityData _originalData;
		private AccionesFormativasCargoEmpleadoEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so after deserialization the entity has no parent list and stops
		/// notifying one until ParentCollection is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<AccionesFormativasCargoEmpleado> parentCollection;
		private AccionesFormativasCargoEmpleadoKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Events
		/// <summary>
		/// Occurs when the specifed property is changing.
		/// </summary>
		[field:NonSerialized]
		public event AccionesFormativasCargoEmpleadoEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when the specifed property has been changed.
		/// </summary>
		[field:NonSerialized]
		public event AccionesFormativasCargoEmpleadoEventHandler ColumnChanged;
		#endregion

		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoBase"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoBase()
		{
			entityData = new AccionesFormativasCargoEmpleadoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoBase"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoBase(int _idSysAccionFormativaCargoEmpleado)
		{
			entityData = new AccionesFormativasCargoEmpleadoEntityData();
			backupData = null;
			this.IdSysAccionFormativaCargoEmpleado = _idSysAccionFormativaCargoEmpleado;
		}

		public static AccionesFormativasCargoEmpleado CreateAccionesFormativasCargoEmpleado(int _idSysAccionFormativaCargoEmpleado)
		{
			AccionesFormativasCargoEmpleado newAccionesFormativasCargoEmpleado = new AccionesFormativasCargoEmpleado();
			newAccionesFormativasCargoEmpleado.IdSysAccionFormativaCargoEmpleado = _idSysAccionFormativaCargoEmpleado;
			return newAccionesFormativasCargoEmpleado;
		}

		#endregion Construction

		#region Public Properties
		/// <summary>
		///		Entity property that maps to the 'IdSysAccionFormativaCargoEmpleado' column in the database.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdSysAccionFormativaCargoEmpleado
		{
			get{ return entityData.IdSysAccionFormativaCargoEmpleado; }
			set
			{
				if (entityData.IdSysAccionFormativaCargoEmpleado == value)
					return;

				// ColumnChanging receives the old value before the assignment, and ColumnChanged
				// receives the new one after it.
				OnColumnChanging(AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado,entityData.IdSysAccionFormativaCargoEmpleado);
				entityData.IdSysAccionFormativaCargoEmpleado = value;
				// Runs after entityData is updated, so when the key's setter writes the value back
				// to this entity, the equality check above returns early and the calls do not
				// recurse.
				EntityId.IdSysAccionFormativaCargoEmpleado = value;
				// Only Unchanged moves to Changed; an Added entity stays Added so it is still
				// treated as new.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado,entityData.IdSysAccionFormativaCargoEmpleado);
				OnPropertyChanged("IdSysAccionFormativaCargoEmpleado");
			}
		}

		/// <summary>
		/// The setter above does not track this value; it is assigned separately, for example by
		/// Copy.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdSysAccionFormativaCargoEmpleado
		{
			get { return entityData.OriginalIdSysAccionFormativaCargoEmpleado; }
			set { entityData.OriginalIdSysAccionFormativaCargoEmpleado = value; }
		}
		#endregion

		#region Validation
		protected override void AddValidationRules()
		{
			// Custom rules are added only after the built-in ones, through the static event, which
			// fires for every instance.
			ValidationRules.AddRule(CommonRules.NotNull,
						new ValidationRuleArgs("IdSysAccionFormativaCargoEmpleado", "Id Sys Accion Formativa Cargo Empleado"));
			// raise the static event for adding custom rules
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Data Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get{ return "sys_AccionFormativaCargoEmpleado"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get{ return new string[] {"IdSysAccionFormativaCargoEmpleado"};	}
		}
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Occurs when the specifed batch of event handling should be canceled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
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

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The clone also carries EntityState, so a cancelled edit restores the state along
				// with the values.
				backupData = entityData.Clone() as AccionesFormativasCargoEmpleadoEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup instance itself becomes the current data; no further copy is made.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// An entity that binding added as new and then cancelled is also taken out of its
				// list.
				if(bindingIsNew)
				{
					if(parentCollection != null) parentCollection.Remove((AccionesFormativasCargoEmpleado)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (IsDirty)
				{
					// A new row that binding committed with changes becomes Added; an existing
					// Unchanged row becomes Changed.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so later edits are not treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			// Any other type gives null through the cast, which detaches the entity from its list.
			set{ parentCollection = value as TList<AccionesFormativasCargoEmpleado>; }
		}
		#endregion
		#region Parent Property Methods
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents)	
			{
				if(!inTxn)
				{
					if(parentCollection != null)
					{
						parentCollection.EntityChanged(this as AccionesFormativasCargoEmpleado);
					}
				}
			}
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <returns></returns>
		protected virtual AccionesFormativasCargoEmpleado Copy(System.Collections.IDictionary existingCopies)
		{
			// The map links each source object to its copy so that an object reached twice is
			// copied only once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			AccionesFormativasCargoEmpleado copy = new AccionesFormativasCargoEmpleado();
			// The first mapping for a source wins; a later copy of the same source is not
			// recorded.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while copying, so the copy raises no ColumnChanging or
			// ColumnChanged events and notifies no parent list.
			copy.SuppressEntityEvents = true;
			copy.IdSysAccionFormativaCargoEmpleado = IdSysAccionFormativaCargoEmpleado;
			copy.OriginalIdSysAccionFormativaCargoEmpleado = OriginalIdSysAccionFormativaCargoEmpleado;
			// Assigned after the property setters so that the copy ends with the source's state
			// whatever the setters did to it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a shallow copy of the current instance.
		/// </summary>
		/// <returns></returns>
		public virtual AccionesFormativasCargoEmpleado Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Same result as Copy(); the copy starts with a fresh map.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		#endregion

		#region Misc Methods
		/// <summary>
		/// Return a new instance of an object that is a clone of object x
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// ICloneableEx is tried first so the shared map of existing copies is passed down; plain
		/// ICloneable starts its own copy graph.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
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

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the current Entity.
		/// </summary>
		/// <returns>AccionesFormativasCargoEmpleado</returns>
		public virtual AccionesFormativasCargoEmpleado DeepCopy()
		{
			return EntityHelper.Clone<AccionesFormativasCargoEmpleado>(this as AccionesFormativasCargoEmpleado);
		}
		#endregion

		#region Changed/Original Data Access Methods

		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit does nothing outside an edit; the data is then rebuilt from the original
			// snapshot.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// A clone, so later edits do not change the snapshot.
				entityData = _originalData.Clone() as AccionesFormativasCargoEmpleadoEntityData;
			}
			else
			{
				// Create Default Values
				entityData = new AccionesFormativasCargoEmpleadoEntityData();
			}
		}

		/// <summary>
		/// Resets the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is cloned after the base call, so it records the state the base call
			// leaves.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as AccionesFormativasCargoEmpleadoEntityData;
		}

		/// <summary>
		/// Indicates whether the specifed value is changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(AccionesFormativasCargoEmpleadoColumn column)
		{
			// Requires AcceptChanges to have run first so that _originalData is set.
			switch(column)
			{
				case AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado:
					return entityData.IdSysAccionFormativaCargoEmpleado != _originalData.IdSysAccionFormativaCargoEmpleado;
				default: 
					return false;
			}
		}

		/// <summary>
		/// Requires AcceptChanges to have run first; compares the current data with that snapshot.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			result = result || entityData.IdSysAccionFormativaCargoEmpleado != _originalData.IdSysAccionFormativaCargoEmpleado;
			return result;
		}

		/// <summary>
		/// Gets the data as it exists in the underlying DataSource.
		/// </summary>
		public AccionesFormativasCargoEmpleado GetOriginalEntity()
		{
			// Without a snapshot, the result is a copy of the current values.
			if(_originalData == null)
				return (AccionesFormativasCargoEmpleado)this.Clone();
			// Rebuilt through the factory method, so the result starts in the default Added state
			// rather than in the source's state.
			return AccionesFormativasCargoEmpleado.CreateAccionesFormativasCargoEmpleado(_originalData.IdSysAccionFormativaCargoEmpleado);
		}
		#endregion

		#region Object Overrides

		#region Equals Overloads
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object.</param>
		/// <returns>True if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types count as unequal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is AccionesFormativasCargoEmpleadoBase)
				return ValueEquals(this, (AccionesFormativasCargoEmpleadoBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Only the identifier is hashed, the same single field that ValueEquals compares, so
			// equal entities hash alike.
			return IdSysAccionFormativaCargoEmpleado.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The Id column value to compare with the current Object.</param>
		/// <returns>True if the specified Object is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(AccionesFormativasCargoEmpleadoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		#endregion
		/// <summary>
		///  Determines whether the specified AccionesFormativasCargoEmpleadoBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first AccionesFormativasCargoEmpleadoBase to compare.</param>
		/// <param name="Object2">The second AccionesFormativasCargoEmpleadoBase to compare.</param>
		/// <returns>True if Object1 is considered equal to Object2; otherwise, false.</returns>
		public static bool ValueEquals(AccionesFormativasCargoEmpleadoBase Object1, AccionesFormativasCargoEmpleadoBase Object2)
		{
   			// Two nulls are equal; exactly one null is unequal.
   			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool result = true;
			if (Object1.IdSysAccionFormativaCargoEmpleado != Object2.IdSysAccionFormativaCargoEmpleado) result = false;
			return result;
		}
		
		/// <summary>
		/// Implements IComparable.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw(new NotImplementedException());
		}
		#endregion
		
		#region ISite Members

		[NonSerialized]
		private ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field:NonSerialized]
		public event EventHandler Disposed;

		#region Dispose
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual AccionesFormativasCargoEmpleadoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new AccionesFormativasCargoEmpleadoKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}

		}
		#endregion

		#region IEntity Members

		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get{ return entityData.EntityState;}
			set{ entityData.EntityState = value;}
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("AccionesFormativasCargoEmpleado").Append("|").Append(IdSysAccionFormativaCargoEmpleado.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion IEntity Members

		#region Object Member Overrides

		/// <summary>
		/// Returns a Key identifying the current instance.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Arguments 0 to 3 are all the identifier, 4 is the newline and 5 is the type name, so
			// the output is the type name, a newline, and then "-
			// IdSysAccionFormativaCargoEmpleado: 42".
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdSysAccionFormativaCargoEmpleado: {0}{4}", this.IdSysAccionFormativaCargoEmpleado, this.IdSysAccionFormativaCargoEmpleado, this.IdSysAccionFormativaCargoEmpleado, this.IdSysAccionFormativaCargoEmpleado, Environment.NewLine, GetType());
		}
		#endregion

		#region OnColumnChangedHandler Methods

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(AccionesFormativasCargoEmpleadoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(AccionesFormativasCargoEmpleadoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				AccionesFormativasCargoEmpleadoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new AccionesFormativasCargoEmpleadoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				AccionesFormativasCargoEmpleadoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new AccionesFormativasCargoEmpleadoEventArgs(column, value));
				}
				// The parent list is notified after the handlers run, and only when events are not
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region Entity Data

		[Browsable(false)]
		public AccionesFormativasCargoEmpleadoEntityData OriginalData
		{
			get {return _originalData;}
		}

		#region AccionesFormativasCargoEmpleadoEntityData class

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AccionesFormativasCargoEmpleadoEntityData : ICloneable, ICloneableEx
		{
			public int IdSysAccionFormativaCargoEmpleado;
			public int OriginalIdSysAccionFormativaCargoEmpleado;

			#region ICloneable Members
			public object Clone()
			{
				AccionesFormativasCargoEmpleadoEntityData _tmp = new AccionesFormativasCargoEmpleadoEntityData();
				_tmp.IdSysAccionFormativaCargoEmpleado = this.IdSysAccionFormativaCargoEmpleado;
				_tmp.OriginalIdSysAccionFormativaCargoEmpleado = this.OriginalIdSysAccionFormativaCargoEmpleado;

				
				// The state is copied with the values, so a backup or snapshot restores it too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region ICloneableEx Members
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				AccionesFormativasCargoEmpleadoEntityData _tmp = new AccionesFormativasCargoEmpleadoEntityData();
				_tmp.IdSysAccionFormativaCargoEmpleado = this.IdSysAccionFormativaCargoEmpleado;
				
				_tmp.OriginalIdSysAccionFormativaCargoEmpleado = this.OriginalIdSysAccionFormativaCargoEmpleado;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			/// <summary>
			/// New data starts as Added, so a fresh entity counts as new until its state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#region Public Properties

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState;}
				set { this.currentEntityState = value;}
			}
			#endregion
		}
		#endregion
		#endregion

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion AccionesFormativasCargoEmpleadoBase Class

	#region AccionesFormativasCargoEmpleadoKey Class

	/// <summary>
	///     Wrapper class for Primary and Unique Keys associated with AccionesFormativasCargoEmpleado.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AccionesFormativasCargoEmpleadoKey : EntityKeyBase
	{
		#region Variable Declarations

		private AccionesFormativasCargoEmpleadoBase _entity;
		private int _idSysAccionFormativaCargoEmpleado;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoKey"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoKey"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoKey(AccionesFormativasCargoEmpleadoBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				IdSysAccionFormativaCargoEmpleado = entity.IdSysAccionFormativaCargoEmpleado;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoKey"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoKey(int _idSysAccionFormativaCargoEmpleado)
		{
			this.IdSysAccionFormativaCargoEmpleado = _idSysAccionFormativaCargoEmpleado;
		}

		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Entity property
		/// </summary>
		public AccionesFormativasCargoEmpleadoBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysAccionFormativaCargoEmpleado property.
		/// </summary>
		public int IdSysAccionFormativaCargoEmpleado
		{
			get { return _idSysAccionFormativaCargoEmpleado; }
			set
			{ 
				// The key writes through to its entity first; the entity's setter then updates
				// this key back with the same value.
				if( Entity != null )
				{
					Entity.IdSysAccionFormativaCargoEmpleado = value;
				}
				_idSysAccionFormativaCargoEmpleado = value;
			}
		}
		#endregion

		#region Public Methods
	
		#region IDictionaryable Members

        public override void Load(System.Collections.IDictionary values)
        {
			if (values != null)
			{
                // A missing entry loads as 0 and is not treated as an error.
                IdSysAccionFormativaCargoEmpleado = (values["IdSysAccionFormativaCargoEmpleado"] != null) ? (int)EntityUtil.ChangeType(values["IdSysAccionFormativaCargoEmpleado"], typeof(int)) : (int)0;
			}
        }

        public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysAccionFormativaCargoEmpleado", IdSysAccionFormativaCargoEmpleado);
			return values;
        }

		#endregion
		
		#region Object Overrides

		/// <summary>
		/// Creates and returns a string representation of the current AccionesFormativasCargoEmpleadoKey.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			return string.Format("IdSysAccionFormativaCargoEmpleado: {0}{1}", 
									this.IdSysAccionFormativaCargoEmpleado, System.Environment.NewLine);
		}

		#endregion
		#endregion Methods
	}
	#endregion AccionesFormativasCargoEmpleadoKey Class

	#region AccionesFormativasCargoEmpleadoEventArgs Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class AccionesFormativasCargoEmpleadoEventArgs : System.EventArgs
	{
		private AccionesFormativasCargoEmpleadoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoEventArgs"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoEventArgs(AccionesFormativasCargoEmpleadoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoEventArgs"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoEventArgs(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that was changed.
		/// </summary>
		public AccionesFormativasCargoEmpleadoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion AccionesFormativasCargoEmpleadoEventArgs Class

	#region AccionesFormativasCargoEmpleadoComparer Class

	/// <summary>
	/// Compares two AccionesFormativasCargoEmpleado entities by the selected column.
	/// </summary>
	public class AccionesFormativasCargoEmpleadoComparer : System.Collections.Generic.IComparer<AccionesFormativasCargoEmpleado>
	{
		private AccionesFormativasCargoEmpleadoColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoComparer"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoComparer()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoComparer"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoComparer(AccionesFormativasCargoEmpleadoColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two entities are equal by the selected column.
		/// </summary>
		public bool Equals(AccionesFormativasCargoEmpleado a, AccionesFormativasCargoEmpleado b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		public int GetHashCode(AccionesFormativasCargoEmpleado entity)
		{
			// This hashes the whole entity, not the column being compared.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two entities by the selected column.
		/// </summary>
		public int Compare(AccionesFormativasCargoEmpleado a, AccionesFormativasCargoEmpleado b)
		{
			// The enum member name is used as the property name; a new comparer is built on every
			// call.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public AccionesFormativasCargoEmpleadoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion AccionesFormativasCargoEmpleadoComparer Class
}
