using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="EstadoProceso"/> class
	/// and represents a single row in the 'EstadoProceso' table.
	/// This object is the object version of the 'EstadoProceso' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class EstadoProcesoBase : EntityBase, IEstadoProceso, IEntityId<EstadoProcesoKey>
	{
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EstadoProcesoBase()
		{
			// A new entity has no undo snapshot until IEditableObject.BeginEdit takes one.
			entityData = new EstadoProcesoEntityData();
			backupData = null;
		}
		
		public EstadoProcesoBase(string _proceso, string _codigo, string _nombre, string _color)
		{
			// Matches the default constructor so the property setters below have storage to write
			// to.
			entityData = new EstadoProcesoEntityData();
			backupData = null;
			
			// These go through the setters, so ColumnChanging and ColumnChanged fire and the
			// parent collection is notified.
			this.Proceso = _proceso;
			this.Codigo = _codigo;
			this.Nombre = _nombre;
			this.Color = _color;
		}

		/// <summary>
		/// Returns the concrete EstadoProceso. Id is not set, so it keeps the default of zero.
		/// </summary>
		public static EstadoProceso CreateEstadoProceso(string _proceso, string _codigo, string _nombre, string _color)
		{
			EstadoProceso newEstadoProceso = new EstadoProceso();
			newEstadoProceso.Proceso = _proceso;
			newEstadoProceso.Codigo = _codigo;
			newEstadoProceso.Nombre = _nombre;
			newEstadoProceso.Color = _color;
			return newEstadoProceso;
		}


		#endregion Constructors
		
		#region Properties
			
		[Bindable(true)]
		[Description("")]
		[ReadOnly(false)]
		public virtual int Id
		{
			get
			{
				return entityData.Id;
			}
			
			set
			{
				// Assigning the same value returns early, so no events fire and the state does not
				// move to Changed.
				if (entityData.Id == value)
				{
					return;
				}
					
				OnColumnChanging(EstadoProcesoColumn.Id, entityData.Id);
				entityData.Id = value;
				// Keeps the cached key in step. Reading EntityId creates the key on first use, and
				// EstadoProcesoKey.Id writes back to this property, which stops at the equality
				// check above.
				EntityId.Id = value;
				
				// Only Unchanged moves to Changed. Added and other states are kept, so a new row
				// is still inserted later rather than updated.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				// Runs after the store, so handlers of ColumnChanged see the new value while
				// ColumnChanging handlers got the old one.
				OnColumnChanged(EstadoProcesoColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}	
		
		[Bindable(true)]
		[Description("")]
		public virtual string Proceso
		{
			get
			{
				return entityData.Proceso;
			}
			
			set
			{
				// String comparison is by value. A null and an empty string count as different, so
				// going from one to the other marks the entity Changed.
				if (entityData.Proceso == value)
				{
					return;
				}
					
				OnColumnChanging(EstadoProcesoColumn.Proceso, entityData.Proceso);
				entityData.Proceso = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EstadoProcesoColumn.Proceso, entityData.Proceso);
				OnPropertyChanged("Proceso");
			}
		}	
		
		[Bindable(true)]
		[Description("")]
		public virtual string Codigo
		{
			get
			{
				return entityData.Codigo;
			}
			
			set
			{
				if (entityData.Codigo == value)
				{
					return;
				}
					
				OnColumnChanging(EstadoProcesoColumn.Codigo, entityData.Codigo);
				entityData.Codigo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EstadoProcesoColumn.Codigo, entityData.Codigo);
				OnPropertyChanged("Codigo");
			}
		}	
		
		[Bindable(true)]
		[Description("")]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				if (entityData.Nombre == value)
				{
					return;
				}
					
				OnColumnChanging(EstadoProcesoColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EstadoProcesoColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}	
		
		[Bindable(true)]
		[Description("")]
		public virtual string Color
		{
			get
			{
				return entityData.Color;
			}
			
			set
			{
				if (entityData.Color == value)
				{
					return;
				}
					
				OnColumnChanging(EstadoProcesoColumn.Color, entityData.Color);
				entityData.Color = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EstadoProcesoColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
			}
		}	
		#endregion Properties
		#region Events
		
		/// <summary>
		///  The delegate used for the ColumnChanging event.
		/// </summary>
		[field:NonSerialized]
		public event EstadoProcesoEventHandler ColumnChanging;
		
		/// <summary>
		///  The delegate used for the ColumnChanged event.
		/// </summary>
		[field:NonSerialized]
		public event EstadoProcesoEventHandler ColumnChanged;
		
		#endregion Events

		#region Methods
			
		/// <summary>
		///	Fires the ColumnChanging event for the given column.
		/// </summary>
		/// <param name="column">A EstadoProcesoColumn instance.</param>
		public virtual void OnColumnChanging(EstadoProcesoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///	Fires the ColumnChanged event for the given column.
		/// </summary>
		/// <param name="column">A EstadoProcesoColumn instance.</param>
		public virtual void OnColumnChanged(EstadoProcesoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///	Fires the ColumnChanging event unless entity events are suppressed.
		/// </summary>
		/// <param name="column">A EstadoProcesoColumn instance.</param>
		/// <param name="value">The value being assigned to the column.</param>
		public virtual void OnColumnChanging(EstadoProcesoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				// The delegate is copied to a local first, so a handler that unsubscribes on
				// another thread cannot turn it null between the check and the call.
				EstadoProcesoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new EstadoProcesoEventArgs(column, value));
				}	
			}
		}
		
		/// <summary>
		///	Fires the ColumnChanged event unless entity events are suppressed,
		///	and notifies the parent collection of the change.
		/// </summary>
		/// <param name="column">A EstadoProcesoColumn instance.</param>
		/// <param name="value">The value being assigned to the column.</param>
		public virtual void OnColumnChanged(EstadoProcesoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				EstadoProcesoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new EstadoProcesoEventArgs(column, value));
				}	
				// Notifies the parent collection only when events are not suppressed.
				// OnEntityChanged also stays silent during an edit.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		///	Overrides the base class implementation.
		///	Adds the validation rules for this class.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Proceso and Color may be null, so they get only a length limit. Codigo and Nombre
			// also have a NotNull rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
						new MaxLengthRuleArgs("Proceso", "Proceso", 50));

			ValidationRules.AddRule(CommonRules.NotNull, 
						new ValidationRuleArgs("Codigo", "Codigo"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
						new MaxLengthRuleArgs("Codigo", "Codigo", 50));

			ValidationRules.AddRule(CommonRules.NotNull, 
						new ValidationRuleArgs("Nombre", "Nombre"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
						new MaxLengthRuleArgs("Nombre", "Nombre", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
						new MaxLengthRuleArgs("Color", "Color", 50));
			// This static event lets other code add rules for every EstadoProceso after the
			// built-in ones.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
				
		/// <summary>
		///	Overrides the base class implementation.
		/// Returns the database table name for this object: "EstadoProceso"
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "EstadoProceso";
			}
		}
		
		/// <summary>
		///	Overrides the base class implementation.
		/// Returns an array that contains the column names for this object's database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the column order in ToString and in the copy methods.
				return new string[]{"Id","Proceso","Codigo","Nombre","Color"};
			}
		}
		#region CancelAddNew 
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		public void OnCancelAddNew()
		{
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
		
		#region Transaction Support
		bool inTxn = false;
		
		#pragma warning disable

		/// <summary>
		/// Begin an edit on an object.
		///
		/// You should not normally call BeginEdit.  It will be called when the 
		/// object is used in certain types of data binding.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit goes back to the state
			// before the outermost edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as EstadoProcesoEntityData;
				inTxn = true;
				
			}
		}
		
		/// <summary>
		/// Discard changes since the last BeginEdit call.
		///
		/// You should not normally call CancelEdit, as only controls such as 
		/// grids will normally use this method.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps the whole data object back in. This also restores the EntityState, because
				// the state is stored inside the data.
				entityData = backupData;   // fast undo
				backupData = null;
				inTxn = false;
				// A row a grid added through AddNew and then cancelled is removed from the
				// collection rather than left behind empty.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove(this as EstadoProceso);
					}
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into
		/// the View.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;  // end the current undo, but don't discard changes
				
				// A new binding row is marked Added only if it was edited. An untouched new row
				// keeps its current state.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				
				// Cleared in every case so a later edit is not treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#pragma warning restore
		
		#endregion
		
		/// <summary>
		///	Overrides the base class implementation.
		///
		/// Get/Set the parent collection for this object.
		/// Used in 2-way databinding.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<EstadoProceso>; }
		}
		
		/// <summary>
		/// Notifies the object's parent collection of a change.
		/// </summary>
		void OnEntityChanged()
		{
			// No notice is sent during an IEditableObject edit, so the collection does not see
			// values that may still be cancelled.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as EstadoProceso);
				}
			}
		}
		
		/// <summary>
		/// Deep copies the current <see cref="EstadoProceso"/> object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected virtual EstadoProceso Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			EstadoProceso copy = new EstadoProceso();			

			// The map records this object before its fields are copied, so references back to it
			// can reuse the copy instead of recursing.
			if (!existingCopies.Contains(this))
			{
				existingCopies.Add(
					this,
					copy
					);			
			}
		
			// Copying through the setters would otherwise fire events and set the state to
			// Changed. The state is copied explicitly afterwards.
			copy.SuppressEntityEvents = true;
			
				copy.Id = Id;
				copy.Proceso = Proceso;
				copy.Codigo = Codigo;
				copy.Nombre = Nombre;
				copy.Color = Color;
				foreach (DictionaryEntry customField in this.CustomFields)
					copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// Deep copies the current <see cref="EstadoProceso"/> object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual EstadoProceso Copy()
		{
			return Copy(null);
		}
		
		#region ICloneable Members
		public object Clone() 
		{
			return Copy(null);
		}

		public object Clone(IDictionary existingCopies) 
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		///	Returns a copy of the object.
		///	</summary>
		///	<param name="x">The object to copy.</param>
		///	<returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			else
			{
				if (x is System.ICloneable)
				{
					return ((System.ICloneable)x).Clone();
				}
				else
				{
					throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				}
			}
		}
		/// <summary>
		///	Returns a copy of the object.
		///	</summary>
		///	<param name="x">The object to copy.</param>
		///	<returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			else
			{
				// The map-aware Clone is preferred so shared references are copied once. Plain
				// ICloneable ignores the map.
				if (x is ICloneableEx)
				{
					return ((ICloneableEx) x).Clone(existingCopies);
				}
				else if (x is System.ICloneable)
				{
					return ((System.ICloneable) x).Clone();
				}
				else
				{
					throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Deep copies this object by using the EntityHelper class.
		/// </summary>
		/// <returns>A copy of this EstadoProceso.</returns>
		public virtual EstadoProceso DeepCopy()
		{
			return EntityHelper.Clone<EstadoProceso>(this as EstadoProceso);
		}
		
		/// <summary>
		///	Overrides the base class implementation.
		///	Restores the object's data as it was when object was constructed,
		///	or, since the last call to AcceptChanges.
		///	</summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this;
			// Ends any open grid edit first, so its backup cannot later overwrite the restored
			// data.
			iEditable.CancelEdit();
			entityData = null;
			if(_originalData != null)
			{
				// The data is cloned so later edits do not change the stored original. With no
				// AcceptChanges yet, the data resets to blank defaults.
				entityData = _originalData.Clone() as EstadoProcesoEntityData;
			}
			else
			{
				entityData = new EstadoProcesoEntityData();
			}
		}

		/// <summary>
		///	Overrides the base class implementation.
		/// Accepts all changes made since the object was constructed, or,
		/// since the last call to AcceptChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is taken after base.AcceptChanges, so it holds the state that the base
			// set.
			_originalData = entityData.Clone() as EstadoProcesoEntityData;
			
		}
		
		#region IsPropertyChanged Methods
		/// <summary>
		/// Checks if the given column value has been modified.
		/// </summary>
		/// <returns>'true' if the column value has been modified, otherwise 'false'</returns>
		public bool IsPropertyChanged(EstadoProcesoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case EstadoProcesoColumn.Id:
					// _originalData is null until AcceptChanges is called, so this comparison, and
					// HasDataChanged, count the entity as changed before then.
					return (this.entityData.Id != this._originalData.Id);
				case EstadoProcesoColumn.Proceso:
					return (entityData.Proceso != this._originalData.Proceso);
				case EstadoProcesoColumn.Codigo:
					return (entityData.Codigo != this._originalData.Codigo);
				case EstadoProcesoColumn.Nombre:
					return (entityData.Nombre != this._originalData.Nombre);
				case EstadoProcesoColumn.Color:
					return (entityData.Color != this._originalData.Color);
			}
			return false;
		}
		
		/// <summary>
		/// Checks if any of the columns data has been modified.
		/// </summary>
		/// <returns>'true' if any of the columns' data has been modified, otherwise 'false'</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			hasDataChanged = hasDataChanged || (this.entityData.Id != this._originalData.Id);
			hasDataChanged = hasDataChanged || (this.entityData.Proceso != this._originalData.Proceso);
			hasDataChanged = hasDataChanged || (this.entityData.Codigo != this._originalData.Codigo);
			hasDataChanged = hasDataChanged || (this.entityData.Nombre != this._originalData.Nombre);
			hasDataChanged = hasDataChanged || (this.entityData.Color != this._originalData.Color);
			return hasDataChanged;
		}
		#endregion
		
		/// <summary>
		/// Gets an original copy of the current EstadoProceso object.
		/// </summary>
		public EstadoProceso GetOriginalEntity()
		{
			if(_originalData != null)
			{
				// Id is not passed, so the returned original has Id zero. Without a snapshot it
				// falls back to a copy of the current values.
				return CreateEstadoProceso(_originalData.Proceso, _originalData.Codigo, _originalData.Nombre, _originalData.Color);
			}
			else
			{
				return (EstadoProceso)this.Clone();
			}
		}
		
		public override bool Equals(object Object1)
		{
			// DBNull and other types always compare unequal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is EstadoProcesoBase) 
				return ValueEquals(this, (EstadoProcesoBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// A null Codigo or Nombre hashes like an empty string.
			// Equal objects give equal hashes, because every field used here is also compared in
			// ValueEquals.
			return Id.GetHashCode()^(this.Proceso == null ? String.Empty:this.Proceso.ToString()).GetHashCode()^(this.Codigo == null ? String.Empty:this.Codigo.ToString()).GetHashCode()^(this.Nombre == null ? String.Empty:this.Nombre.ToString()).GetHashCode()^(this.Color == null ? String.Empty:this.Color.ToString()).GetHashCode();		
		}
		
		public virtual bool Equals(EstadoProcesoBase toObject)
		{
			if(toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
			
		public static bool ValueEquals(EstadoProcesoBase Object1, EstadoProcesoBase Object2)
		{
			if( Object1 == null && Object2 == null)
			   return true;
			
			// Exactly one null gives false. Two nulls were handled above.
			if( (Object1 == null ^ Object2 == null))
			   return false;
			
			bool equalstest = true;
			
				if(!(Object1.Id == Object2.Id))
				   equalstest = false;
				
				// This null handling gives the same result as the != operator on strings: two
				// nulls are equal.
				if(Object1.Proceso != null && Object2.Proceso != null)
				{
					if (Object1.Proceso != Object2.Proceso)
				   		equalstest = false;
				}
				else if(Object1.Proceso == null ^ Object2.Proceso == null)
				{
					   equalstest = false;
				}
				   
				if(Object1.Codigo != Object2.Codigo)
				   equalstest = false;
				   
				if(Object1.Nombre != Object2.Nombre)
				   equalstest = false;
				
				if(Object1.Color != null && Object2.Color != null)
				{
					if (Object1.Color != Object2.Color)
				   		equalstest = false;
				}
				else if(Object1.Color == null ^ Object2.Color == null)
				{
					   equalstest = false;
				}
								
			return equalstest;
		}
		
		#region IComponent Members
			private ISite _site = null;

			/// <summary>
			/// The ISite for the associated component.
			/// </summary>
			[XmlIgnore, SoapIgnore]
			[Browsable(false)]
			public ISite Site
			{
				get 
				{
					return _site;
				}
				set 
				{
					_site = value;
				}
			}
		
			/// <summary>
			/// A delegate for the Disposed event.
			/// </summary>
			[field:NonSerialized]
			public event EventHandler Disposed;

			/// <summary>
			/// Call Dispose when the object instance is no longer needed.
			/// </summary>
			public virtual void Dispose() 
			{
				parentCollection = null;
				// parentCollection is cleared before the Disposed handlers run.
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		
			/// <summary>
			/// For internal use only - use Dispose().
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{	
				if (disposing)
				{
					EventHandler handler = Disposed;
					if(handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
			}
		#endregion IComponent Members
			
		#region EntityId methods
		private EstadoProcesoKey _entityId;
		
		[XmlIgnore]
		public virtual EstadoProcesoKey EntityId
		{
			get
			{
				// Created lazily, so the key reads the Id at the moment of first access.
				if (_entityId == null)
				{
					_entityId = new EstadoProcesoKey(this);
				}
				return _entityId;
			}
			set
			{
				// Rebinds the given key to this entity, so setting the key's Id writes back to
				// this entity.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in the data object, so it is undone and copied together with the
				// field values.
				return entityData.EntityState;
			}
			set
			{	
				entityData.EntityState = value;
			}
		}
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read. A later change of Id does not change this key, so a row
				// with Id 0 keeps "EstadoProceso|0".
				if (entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("EstadoProceso")
						.Append("|").Append( this.Id.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
				{
					entityTrackingKey = value;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Returns a string representation of the <see cref="EstadoProceso"/>.
		/// </summary>
		/// <returns>A string that represents the object.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, 
				"{6}{5}- Id: {0}{5}- Proceso: {1}{5}- Codigo: {2}{5}- Nombre: {3}{5}- Color: {4}{5}",
				this.Id,
				(this.Proceso == null ? String.Empty:this.Proceso.ToString()),
				this.Codigo,
				this.Nombre,
				(this.Color == null ? String.Empty:this.Color.ToString()),
				Environment.NewLine,
				this.GetType());
		}
		
		#endregion Methods
		
		
		#region OriginalData class
		/// <summary>
		/// Supports Entity infrastructure and is not intended to be used directly from your code.
		/// This class is used to store the values of the EntityData object.
		/// <seealso cref="EstadoProceso"/>
		/// <seealso cref="EntityData"/>
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class EstadoProcesoEntityData : System.ICloneable, ICloneableEx
		{
			public int Id;
			public string Proceso = null;
			/// <summary>
			/// Codigo and Nombre start as empty strings and the nullable columns start as null,
			/// which matches the validation rules.
			/// </summary>
			public string Codigo = string.Empty;
			public string Nombre = string.Empty;
			public string Color = null;

			#region ICloneable Members
			public object Clone()
			{
				EstadoProcesoEntityData _tmp = new EstadoProcesoEntityData();
				_tmp.Id = this.Id;
				_tmp.Proceso = this.Proceso;
				_tmp.Codigo = this.Codigo;
				_tmp.Nombre = this.Nombre;
				_tmp.Color = this.Color;
				// The state is copied too, because it is stored here rather than on the entity.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				EstadoProcesoEntityData _tmp = new EstadoProcesoEntityData();
				_tmp.Id = this.Id;
				_tmp.Proceso = this.Proceso;
				_tmp.Codigo = this.Codigo;
				_tmp.Nombre = this.Nombre;
				_tmp.Color = this.Color;
				_tmp.EntityState = this.EntityState;
				
				
				return _tmp;
			}
			#endregion
			/// <summary>
			/// A new data object starts as Added, so a freshly built entity counts as an insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
            /// <summary>
            /// Supports Entity infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [XmlIgnore, Browsable(false)]
            public EntityState EntityState {
                get {
                    return this.currentEntityState;
                }
                set {
                    this.currentEntityState = value;
                }
            }
		}
		#endregion	
		
		#region Entity data/event handling
		EstadoProcesoEntityData entityData;
		
		/// <summary>
		/// Supports Entity infrastructure and is not intended to be used directly from your code.
		/// Holds the data as it was at the last call to AcceptChanges.
		/// <seealso cref="EstadoProceso"/>
		/// <seealso cref="EntityData"/>
		/// </summary>
		EstadoProcesoEntityData _originalData;
		EstadoProcesoEntityData backupData;
		/// <summary>
		/// Supports Entity infrastructure and is not intended to be used directly from your code.
		/// Retrieves the column's original data.
		/// <seealso cref="EstadoProceso"/>
		/// <seealso cref="EntityData"/>
		/// </summary>
		[Browsable(false)]
		public EstadoProcesoEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		[Browsable(false)] 
		public override bool IsInternal 
		{
			get 
			{ 
				return false;
			}  }
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<EstadoProceso> parentCollection;

		#endregion

		/// <summary>
		/// AfterAddValidationRules event is fired after the AddValidationRules procedure was executed.
		/// <seealso cref="AddValidationRules"/>
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	}	
}
