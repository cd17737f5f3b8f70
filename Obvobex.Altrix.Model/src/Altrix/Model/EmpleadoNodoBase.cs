using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type is the Entity base class for the <see cref="EmpleadoNodo"/> object.
	/// </summary>
	/// <remarks>
	/// This type should not be used directly.  Custom business rules and
	///  data manipulation routines should be added to the <see cref="EmpleadoNodo"/> class, instead.	
	/// </remarks>
	[Serializable, CLSCompliant(true)]	
	public abstract class EmpleadoNodoBase
		: EntityBase, IEmpleadoNodo, IEntityId<EmpleadoNodoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region EmpleadoNodoEntityData class
		
		/// <summary>
		/// Serves as an internal data structure for the <see cref="EmpleadoNodo"/> type.
		/// </summary>
		/// <remarks>For internal use only (not intended to be called by developers).</remarks>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class EmpleadoNodoEntityData : ICloneable, ICloneableEx
		{ 
			#region Data Properties
			
			/// <summary>
			/// Field values start at 0 and the empty string, so a new record reads as unset rather
			/// than null.
			/// </summary>
			public Int32 IdEmpleadoNodo  = 0;
			public String IdEmpleado = string.Empty; 
			public Int32 IdNode  = 0;
			
			/// <summary>
			///  This reference is thread specific.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return this._idEmpleadoSource; }
				set { this._idEmpleadoSource = value; }
			}
			private Empleados _idEmpleadoSource = null;

			/// <summary>
			///  This reference is thread specific.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return this._idNodeSource; }
				set { this._idNodeSource = value; }
			}
			private OrganizacionActivo _idNodeSource = null;
			
			/// <summary>
			/// Gets or Sets the Entity State for the object.  
			/// </summary>
			/// <remarks>Values are taken from the <see cref="Obvobex.Zennolin.Model.EntityState"/> enumeration.</remarks>

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, so a fresh entity is treated as an insert until
			/// AcceptChanges runs.
			/// </summary>
			private EntityState currentEntityState =
				EntityState.Added;
				
		#endregion Data Properties
		
		#region Clone Methods
		/// <summary>
		/// Related entities are copied as well, so a backup taken by BeginEdit is not affected by
		/// later edits to them.
		/// </summary>
		public object Clone()
		{
			EmpleadoNodoBase.EmpleadoNodoEntityData _tmp = new EmpleadoNodoBase.EmpleadoNodoEntityData();
			_tmp.IdEmpleadoNodo = this.IdEmpleadoNodo;
			_tmp.IdEmpleado = this.IdEmpleado;
			_tmp.IdNode = this.IdNode;
			if (this.IdEmpleadoSource != null)
				_tmp.IdEmpleadoSource = EmpleadoNodoBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
			if (this.IdNodeSource != null)
				_tmp.IdNodeSource = EmpleadoNodoBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
			
			_tmp.EntityState = this.EntityState;
			   
			return _tmp;
		}
		
		/// <summary>
		/// existingCopies maps each original to its copy, so an object reached twice in the graph
		/// gets one copy and cycles do not recurse forever.
		/// </summary>
		public object Clone( IDictionary existingCopies )
		{
			if ( existingCopies == null )
				existingCopies = new Hashtable();
			
			EmpleadoNodoBase.EmpleadoNodoEntityData _tmp = new EmpleadoNodoBase.EmpleadoNodoEntityData();
			_tmp.IdEmpleadoNodo = this.IdEmpleadoNodo;
			_tmp.IdEmpleado = this.IdEmpleado;
			_tmp.IdNode = this.IdNode;
			if (this.IdEmpleadoSource != null
				&& existingCopies.Contains(this.IdEmpleadoSource))
				_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
			else
				_tmp.IdEmpleadoSource = EmpleadoNodoBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			if (this.IdNodeSource != null
				&& existingCopies.Contains(this.IdNodeSource))
				_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				_tmp.IdNodeSource = EmpleadoNodoBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			
			_tmp.EntityState = this.EntityState;
			    
			return _tmp;
		}
		#endregion Clone Methods
	} // End Inner Class EmpleadoNodoEntityData
	
	#endregion EmpleadoNodoEntityData class
	
		#region Event Handlers
				
		/// <summary>
		///  Called by AddValidationRules (after the method has been executed). Use this
		///  method to add your own custom ValidationRules to the BusinessRules collection.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Applies object-level validation rules (UI validation). 
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdEmpleado must be non-null and at most 20 characters long, for example 21
			// characters fails validation.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			
			
		
			// custom validation rules
			if (AfterAddValidationRules != null)			
				AfterAddValidationRules(this, new EntityEventArgs(this));	
		}
		
		#endregion
		
		#region Class Properties
		
		[Browsable(false), XmlIgnore]
		public override string  TableName
		{
			get { return "EmpleadoNodo"; }
		}
				
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdEmpleadoNodo", "IdEmpleado", "IdNode"};
			}
		}
		#endregion

		#region CancelAddNew event

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the call to Cancel AddNew event.
		/// </summary>		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Handles calls to the OnCancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Handlers are read into a local before the call, so an unsubscribe between the null
			// check and the call cannot cause a null reference.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region IEditableObject and friends
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit returns to the state
			// before the outermost edit.
			if (!inTxn) 
			{
				this.backupData = this.entityData.Clone() as EmpleadoNodoEntityData;
				inTxn = true;
			}
			
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn) 
			{
				// The backup replaces the live data object outright, with no field-by-field copy.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;				
				
				// suppress the event and just remove this item silently from the parent list
				if (bindingIsNew)
				{
					// A row added through binding and then cancelled is taken out of its parent
					// list without raising CancelAddNew.
					if(this.parentCollection != null)
						this.parentCollection.Remove((EmpleadoNodo)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn) 
			{
				// we're done with the backup now
				this.backupData = null;

				// this code is semi-redundant, but just in case they don't have a backend datasource, we would 
				// need to set the state right away
				if (this.IsDirty)
				{					
					// A binding-added row that was edited stays Added; an already stored row goes
					// from Unchanged to Changed.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// in any event, end the transaction
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent (TList<EmpleadoNodo>) Member
			
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList of EmpleadoNodo leaves the parent collection null.
			set { parentCollection = value as TList<EmpleadoNodo>; }
		}

		private void OnEntityChanged()
		{
			// The parent list is not notified during an edit transaction or while events are
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as EmpleadoNodo);
			}
		} 
		#endregion


		#region Copy Members
		protected virtual EmpleadoNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// shallow copy all the properties
			EmpleadoNodo _tmp = new EmpleadoNodo();
			
			// Register local copy with parent
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, _tmp);
			
			// Events stay off while fields are filled, so the copy neither raises change events
			// nor moves itself into the Changed state.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdEmpleadoNodo = this.IdEmpleadoNodo;
			_tmp.IdEmpleado = this.IdEmpleado;
			_tmp.IdNode = this.IdNode;
			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
			else		
				_tmp.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else		
				_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			
	
			// Custom fields are copied over as well, by name.
			foreach (DictionaryEntry _customInfo in this.CustomFields)
				_tmp.SetPropertyValue(_customInfo.Key.ToString(), _customInfo.Value);
			
			// The state is set last, so the copy ends with the source's state whatever the setters
			// did on the way.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			
			return _tmp;
		}
		
		/// <summary>
		///  Returns a copy of this instance.
		/// </summary>
		/// <returns>Returns a new <see cref="EmpleadoNodo"/> entity instance that is a copy of the current object.</returns>
		/// <remarks>Currently implemented by calling the shallow Copy() method.  If any mutable/object members
		/// are added in the future, DeepCopy() will need to have it's implementation changed to avoid
		/// the two references to the same member object.</remarks>
		public virtual EmpleadoNodo Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		///  Returns a copy of this instance.
		/// </summary>
		/// <returns>Returns a new <see cref="EmpleadoNodo"/> entity instance that is a copy of the current object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		///  Returns a copy of this instance. Returns existing copies when present in the Hashtable
		/// </summary>
		/// <returns>Returns a new <see cref="EmpleadoNodo"/> entity instance that is a copy of the current object.</returns>
		public object Clone( IDictionary existingCopies )
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Performs a shallow copy of the current object's Property Values.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <remark>This method is used internally to make copies of our object.  For consumer level copies, use Copy or Clone methods.
		/// If you want a deep copy, use ICloneableEx.DeepCopy() method.
		/// </remark>
		/// <returns>A shallow copy of the current object.</returns>
		public static object MakeCopyOf( object x )
		{
			// Null gives null; an object that is not ICloneable throws NotSupportedException.
			if ( x == null )
				return null;
			
			if ( x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null )
				return null;
			
			// ICloneableEx is tried first so the shared copy map is passed along; plain ICloneable
			// copies lose that map.
			if ( x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		
		/// <summary>
		/// Returns a Deep copy of the current object.
		/// </summary>
		/// <returns>A Deep copy of the current instance.</returns>
		public virtual EmpleadoNodo DeepCopy()
		{
			return EntityHelper.Clone<EmpleadoNodo>(this as EmpleadoNodo);		
		}

		#endregion

		#region Changed Properties  	
		/// <summary>
		/// Reverts the Entity to the way it looked when it was originally retrieved from the datastore.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// Cancelling goes back to the last accepted data, or to a blank record if
			// AcceptChanges has never run.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as EmpleadoNodoEntityData;
			}
			else
			{
				this.entityData = new EmpleadoNodoEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the Current Property Values as Original Values; 
		/// re-sets Data state to <see cref="Obvobex.Zennolin.Model.EntityState.Unchanged">Unchanged</see>.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone is kept so that later edits to the live data do not change the original
			// values.
			this._originalData = this.entityData.Clone() as EmpleadoNodoEntityData;
		}		


		/// <summary>
		///  Indicates if the specified <see cref="EmpleadoNodoColumn">property</see> has been changed since the Entity was last loaded/saved.
		/// </summary>
		/// <param name="column">The <see cref="EmpleadoNodoColumn">column</see> to be checked.</param>
		/// <returns>Returns a bool value indicating if the current column's value is different than the original value.</returns>
		public bool IsPropertyChanged(EmpleadoNodoColumn column)
		{		
			// Counts the entity as changed if AcceptChanges has never set the original data.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case EmpleadoNodoColumn.IdEmpleadoNodo:
					return this.entityData.IdEmpleadoNodo != this._originalData.IdEmpleadoNodo;
				case EmpleadoNodoColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case EmpleadoNodoColumn.IdNode:
					return this.entityData.IdNode != this._originalData.IdNode;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Indicates if the current Entity has any changed properties.
		/// </summary>
		/// <returns>Returns a bool indicating if any columns have been changed since the Entity was last loaded/saved.</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed while the original data is
			// not set.
			bool retValue = false;
			if (this._originalData == null)
				return true;
			retValue = retValue || this.entityData.IdEmpleadoNodo != this._originalData.IdEmpleadoNodo;
			retValue = retValue || this.entityData.IdEmpleado != this._originalData.IdEmpleado;
			retValue = retValue || this.entityData.IdNode != this._originalData.IdNode;
			
			return retValue;
		}

		
		/// <summary>
		/// Copies the data from the DataRow into the current instance.
		/// </summary>
		/// <returns>An <see cref="EmpleadoNodo"/> instance, representing the original data from the datasource.</returns>
		/// <remarks>Intended for developer use only.</remarks>
		/// <remarks>Not recommended for casual use, as data will be stored in memory.</remarks>
		/// <returns>Returns an instance of <see cref="EmpleadoNodo"/> based on the original loaded data.</returns>
		public EmpleadoNodo GetOriginalEntity()
		{
			// The rebuilt entity carries only IdEmpleado and IdNode; IdEmpleadoNodo stays 0 and
			// the state is Added.
			if (this._originalData != null)
                return CreateEmpleadoNodo(
                    this._originalData.IdEmpleado,
                    this._originalData.IdNode);
			else
				return (EmpleadoNodo)this.Clone();
		}	
		

		#endregion Changed Property Methods
		
		
		#region Equality Methods
		/// <summary>
		/// Compares this instance with another <see cref="Object"/> and determines if they are the same.
		/// </summary>
		/// <param name="Object1">Another object to compare.</param>
		/// <returns>A bool indicating if they are equal in value.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types always compare unequal.
			if (Object1 != null 
				&& Object1 != System.DBNull.Value 
				&& Object1 is EmpleadoNodoBase)
				return EmpleadoNodoBase.ValueEquals(this, (EmpleadoNodoBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		///  Used to return the hashcode for this instance.
		/// </summary>
		/// <returns>The Hashcode in string form.</returns>
		public override int GetHashCode()
		{
			// A null IdEmpleado contributes zero. The hash changes with the values, so changing a field
			// of an entity held in a hashed collection loses it there.
			return this.IdEmpleadoNodo.GetHashCode()
					^ (this.IdEmpleado == null ? 0 : this.IdEmpleado.GetHashCode())
					^ this.IdNode.GetHashCode();
		}
		
		/// <summary>
		///  Compares this instance to another and determines if they are equal.
		/// </summary>
		/// <param name="toObject">An instance of <see cref="EmpleadoNodo"/> to compare to this instance.</param>
		/// <returns>A bool indicating if they are equal.</returns>
		public virtual bool Equals(EmpleadoNodoBase toObject)
		{
			if (toObject == null)
				return false;

			return EmpleadoNodoBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		///  Compares the left instance to the right instance and determines if they are equal.
		/// </summary>
		/// <param name="Object1">The left instance to be compared.</param>
		/// <param name="Object2">The right instance to be compared.</param>
		/// <returns>A bool indicating if the instances are equal in value.</returns>
		public static bool ValueEquals(EmpleadoNodoBase Object1, EmpleadoNodoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool retValue = true;
			// Only the three column values are compared; state and related entities are ignored.
			if (Object1.IdEmpleadoNodo != Object2.IdEmpleadoNodo)
				retValue = false;
			if (Object1.IdEmpleado != Object2.IdEmpleado)
				retValue = false;
			if (Object1.IdNode != Object2.IdNode)
				retValue = false;
		
			return retValue;
		}
				
		#endregion Equality
		
		#region Component Member
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return this._site; }
			set { this._site = value;}
		}
		

		[field:NonSerialized]
		public event System.EventHandler Disposed;
				
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised.
			this.parentCollection = null;
		
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// invoke event for anyone listening
				System.EventHandler handler = this.Disposed;
				if (handler != null) 
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion Component Member
		
		#region EntityId Members
		 
		private EmpleadoNodoKey _entityId = null;

		/// <summary>
		///  Gets / Sets the EntityId for the current instance.
		/// </summary>
		[XmlIgnore]
		public virtual EmpleadoNodoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first access and bound to this entity.
					_entityId = new EmpleadoNodoKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// A key that is set is attached to this entity, so its later key writes come back
				// here.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}

		#endregion EntityId Members
		
		#region EntityState Member		
		[Browsable(false), XmlIgnore]		
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey Members
	
		/// <summary>
		/// Used internally by the Entity Tracking routines - to uniquely identify object instances.
		/// User Code should always use EntityId for consistency and reproducible results.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// construct once
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("EmpleadoNodo").Append("|").Append(this.IdEmpleadoNodo.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the key cannot be reset to be built again.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region To String Methods
		
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		/// <returns>Returns a string representation of the current instance.</returns>
		/// <remarks>
		/// The format for the string is "{NameOfType - key1: value1; key2: value2; ... keyN: valueN; \n}"
		/// </remarks>
		public override string ToString()
		{
			// Output is the type name followed by one line per column, formatted with the
			// invariant culture.
			return string.Format(CultureInfo.InvariantCulture, @"{4}{3}- IdEmpleadoNodo: {0}{3}- IdEmpleado: {1}{3}- IdNode: {2}{3}", this.IdEmpleadoNodo, this.IdEmpleado, this.IdNode, Environment.NewLine, this.GetType());
		}
		
		#endregion To String Methods
		
		#region OnColumnPropertyChanging/OnColumnPropertyChanged methods
		
		public virtual void OnColumnChanging(EmpleadoNodoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(EmpleadoNodoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(EmpleadoNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				EmpleadoNodoEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new EmpleadoNodoEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(EmpleadoNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				EmpleadoNodoEventHandler handler = this.ColumnChanged;
				if ( handler != null )
					handler(this, new EmpleadoNodoEventArgs(column, value));
				
				// The parent list is notified only after ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		/// Gets the object identified as the original data.  This data corresponds to the property values
		/// retrieved from the datasource.
		/// </summary>
		[Browsable(false)]
		public EmpleadoNodoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		[field:NonSerialized]
		public event EmpleadoNodoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event EmpleadoNodoEventHandler ColumnChanged;
		
		/// <summary>
		/// The Data/Property state of the instance.  
		/// </summary>
		private EmpleadoNodoEntityData entityData;
		
		/// <summary>
		///  The backup copy for in memory data transaction (used for callbacks (i.e. inside IEditableObject methods)
		/// </summary>
		private EmpleadoNodoEntityData backupData;
		
		/// <summary>
		/// A copy of the original (AcceptChanges) data from the data source
		/// </summary>
		private EmpleadoNodoEntityData _originalData;
		
		/// <summary>
		///  Used by EntityTrackingKey property to generate a Hashcode for DataBinding trace/tracking purposes (to uniquely identify instances)
		///  You can, and should, override this to generate an appropriately formatted unique key for your scenario.
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		///  The collection that holds this instance.
		/// </summary>
		[NonSerialized]
		private TList<EmpleadoNodo> parentCollection;
		
		/// <summary>
		///  Indicates whether an in memory edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;
		
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="EmpleadoNodoBase"/> class.
		/// </summary>
		public EmpleadoNodoBase()
		{
			this.entityData = new EmpleadoNodoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		///  Initializes an EmpleadoNodoBase instance with the specified values.
		/// </summary>
		/// <param name="_idEmpleado">of type <see cref="System.String"/> used to populate the IdEmpleado property.</param>
		/// <param name="_idNode">of type <see cref="System.Int32"/> used to populate the IdNode property.</param>
		public EmpleadoNodoBase(string _idEmpleado, int _idNode)
		{
			this.entityData = new EmpleadoNodoEntityData();
			this.backupData = null;
			this.IdEmpleado = _idEmpleado;
			this.IdNode = _idNode;
		}

		/// <summary>
		/// Static method used to create a new <see cref="EmpleadoNodo" /> object.
		/// </summary>
		/// <param name="_idEmpleado">of type <see cref="System.String"/> used to populate the IdEmpleado property.</param>
		/// <param name="_idNode">of type <see cref="System.Int32"/> used to populate the IdNode property.</param>
		/// <returns>Returns a new instance of the <see cref="EmpleadoNodo"/> class.</returns>
		public static EmpleadoNodo CreateEmpleadoNodo(string _idEmpleado, int _idNode)
		{
			EmpleadoNodo newInstance = new EmpleadoNodo();
			newInstance.IdEmpleado = _idEmpleado;
			newInstance.IdNode = _idNode;			
			
			return newInstance;
		}		

		#endregion Constructors
	
		#region Column Properties

		/// <summary>
		/// IdEmpleadoNodo : 	
		/// </summary>
		/// <remarks>
		/// Get/Set properties that represent the value of the database column, along with the column metadata.
		/// Also, Get accessor can be used to get the original value prior to modifications, and also
		/// the Set accessor raises data binding change events.
		/// </remarks>
		/// <value>This type is int</value>
		[ReadOnly(false), Description("")]
		[Bindable(true)]
		public virtual int IdEmpleadoNodo 
		{
		    get { return this.entityData.IdEmpleadoNodo; }
	
		    set
		    {
				// Don't raise a property change event unless there is an actual change in values
				if (this.entityData.IdEmpleadoNodo == value)
				    return;
		
		        this.OnColumnChanging(EmpleadoNodoColumn.IdEmpleadoNodo, this.entityData.IdEmpleadoNodo);
		
		        this.entityData.IdEmpleadoNodo = value;
				// Keeps the cached EntityId in step; the key writes back here, but the value is
				// already equal so it returns early.
				this.EntityId.IdEmpleadoNodo = value;    
				
				// Added and Deleted states are left as they are; only Unchanged becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				this.OnColumnChanged(EmpleadoNodoColumn.IdEmpleadoNodo, this.entityData.IdEmpleadoNodo);
				this.OnPropertyChanged("IdEmpleadoNodo");
		    }
		}		

		/// <summary>
		/// IdEmpleado : 	
		/// </summary>
		/// <remarks>
		/// Get/Set properties that represent the value of the database column, along with the column metadata.
		/// Also, Get accessor can be used to get the original value prior to modifications, and also
		/// the Set accessor raises data binding change events.
		/// </remarks>
		/// <value>This type is nvarchar</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdEmpleado 
		{
		    get { return this.entityData.IdEmpleado; }
	
		    set
		    {
				// Don't raise a property change event unless there is an actual change in values
				if (this.entityData.IdEmpleado == value)
				    return;
		
		        this.OnColumnChanging(EmpleadoNodoColumn.IdEmpleado, this.entityData.IdEmpleado);
		
		        this.entityData.IdEmpleado = value;
				
				// Added and Deleted states are left as they are; only Unchanged becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				this.OnColumnChanged(EmpleadoNodoColumn.IdEmpleado, this.entityData.IdEmpleado);
				this.OnPropertyChanged("IdEmpleado");
		    }
		}		

		/// <summary>
		/// IdNode : 	
		/// </summary>
		/// <remarks>
		/// Get/Set properties that represent the value of the database column, along with the column metadata.
		/// Also, Get accessor can be used to get the original value prior to modifications, and also
		/// the Set accessor raises data binding change events.
		/// </remarks>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(true)]
		public virtual int IdNode 
		{
		    get { return this.entityData.IdNode; }
	
		    set
		    {
				// Don't raise a property change event unless there is an actual change in values
				if (this.entityData.IdNode == value)
				    return;
		
		        this.OnColumnChanging(EmpleadoNodoColumn.IdNode, this.entityData.IdNode);
		
		        this.entityData.IdNode = value;
				
				// Added and Deleted states are left as they are; only Unchanged becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
		
				this.OnColumnChanged(EmpleadoNodoColumn.IdNode, this.entityData.IdNode);
				this.OnPropertyChanged("IdNode");
		    }
		}		
		
	#region Source Properties
				
		/// <summary>
		/// This reference is thread specific.
		/// </summary>
		[XmlIgnore, Browsable(false)]  
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			// Related entities are not tracked: setting one raises no events and does not change
			// the state.
			get { return this.entityData.IdEmpleadoSource; }
			set { this.entityData.IdEmpleadoSource = value; }
		}
		
		/// <summary>
		/// This reference is thread specific.
		/// </summary>
		[XmlIgnore, Browsable(false)]  
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return this.entityData.IdNodeSource; }
			set { this.entityData.IdNodeSource = value; }
		}
		
		#endregion
		
		#endregion Column Properties
	}
}
