/*
 * Holds one row of a table of six columns: an integer Id plus process, current state, action, new
 * state and roles strings, all kept in a nested data object. Every property setter skips unchanged
 * values and otherwise raises ColumnChanging, stores the value, moves the entity from Unchanged to
 * Changed, raises ColumnChanged and tells the parent collection. IEditableObject edits work on a
 * cloned backup, while AcceptChanges takes an original snapshot that the change checks and
 * CancelChanges read. A separate key object mirrors Id in both directions, and a comparer sorts
 * entities by any chosen column.
 */
#region Using Directives
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region TransicionEstadoProcesoComparer
	/// <summary>
	/// Orders entities by the one column named in WhichComparison, so changing that property
	/// between sorts changes the ordering without building a new comparer.
	/// </summary>
	public class TransicionEstadoProcesoComparer : System.Collections.Generic.IComparer<TransicionEstadoProceso>
	{
		#region Properties:
		private TransicionEstadoProcesoColumn whichComparison;
		
		public TransicionEstadoProcesoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
		
		#region Constructors:
		public TransicionEstadoProcesoComparer()
		{
			// Enum.GetValues returns the values sorted by their numeric value, so the default
			// column is the one with the lowest value.
			this.whichComparison = (TransicionEstadoProcesoColumn)Enum.GetValues(typeof(TransicionEstadoProcesoColumn)).GetValue(0);
		}
		public TransicionEstadoProcesoComparer(TransicionEstadoProcesoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<TransicionEstadoProceso> Members
		/// <summary>
		/// Two entities count as equal here when they compare equal on the selected column only,
		/// even if their other fields differ.
		/// </summary>
		public bool Equals(TransicionEstadoProceso a, TransicionEstadoProceso b)
		{
			return this.Compare(a, b) == 0;
		}		
		
		public int GetHashCode(TransicionEstadoProceso entity)
		{
			// Uses the entity's own hash, which mixes all six fields, rather than anything tied to
			// the selected column.
			return entity.GetHashCode();
		}
		
		public int Compare(TransicionEstadoProceso a, TransicionEstadoProceso b)
		{
			// The enum member's name is passed as a property name, so each column name must match
			// a property on the entity. A new comparer is built on every call.
			Obvobex.Altrix.Model.EntityPropertyComparer comparer = new Obvobex.Altrix.Model.EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion
	}
	#endregion

	#region TransicionEstadoProcesoEventArgs class
	/// <summary>
	/// Provides data for the column changed events.	
	/// </summary>
	public class TransicionEstadoProcesoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Filled by the one-argument constructor with only a column, leaving Value null.
		/// </summary>
		private TransicionEstadoProcesoColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the TransicionEstadoProcesoEventArgs class.
		/// </summary>
		/// <param name="column"></param> 
		public TransicionEstadoProcesoEventArgs(TransicionEstadoProcesoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the TransicionEstadoProcesoEventArgs class.
		/// </summary>
		/// <param name="column"></param> 
		public TransicionEstadoProcesoEventArgs(TransicionEstadoProcesoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the related column.
		/// </summary>
		public TransicionEstadoProcesoColumn Column
		{
			get { return column; }
		}	
		
		/// <summary>
		/// Gets the column value.
		/// </summary>
		public object Value
		{
			get { return value; }
		}			
	}
	#endregion
}

namespace Obvobex.Altrix.Model
{
	#region TransicionEstadoProcesoBase Class
	/// <summary>
	/// This class is the base class for any <see cref="TransicionEstadoProcesoBase"/> implementation.
	/// It inherits from the <see cref="EntityBase"/> class, and implements the <see cref="ITransicionEstadoProceso"/> interface.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TransicionEstadoProcesoBase : EntityBase, ITransicionEstadoProceso, IEntityId<TransicionEstadoProcesoKey>
	{
		#region TransicionEstadoProcesoEntityData class
		/// <summary>
		/// Holds the raw field values. It is the unit that gets backed up for edits, snapshotted by
		/// AcceptChanges and swapped back in by the cancel paths.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TransicionEstadoProcesoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.Int32 Id = (int) 0;
			public System.String Proceso = string.Empty;
			public System.String EstadoActual = string.Empty;
			public System.String Accion = string.Empty;
			public System.String NuevoEstado = string.Empty;
			/// <summary>
			/// Starts as null, unlike the other strings, which start empty. This matches the
			/// validation rules, where only Roles has no NotNull rule.
			/// </summary>
			public System.String Roles = null;
			#endregion
			
			#region Clone Method
			public object Clone()
			{
				TransicionEstadoProcesoEntityData _tmp = new TransicionEstadoProcesoEntityData();
				
				_tmp.Id = this.Id;
				_tmp.Proceso = this.Proceso;
				_tmp.EstadoActual = this.EstadoActual;
				_tmp.Accion = this.Accion;
				_tmp.NuevoEstado = this.NuevoEstado;
				_tmp.Roles = this.Roles;
				// The copy takes the current EntityState too, so a snapshot or backup restores the
				// state along with the values.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}		
			
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced, but the copy below copies the same fields as
				// Clone() and never reads it.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TransicionEstadoProcesoEntityData _tmp = new TransicionEstadoProcesoEntityData();
				
				_tmp.Id = this.Id;
				_tmp.Proceso = this.Proceso;
				_tmp.EstadoActual = this.EstadoActual;
				_tmp.Accion = this.Accion;
				_tmp.NuevoEstado = this.NuevoEstado;
				_tmp.Roles = this.Roles;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region Entity State Property
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so a fresh entity counts as added until its state is
			/// changed elsewhere.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion

		#region Private Members
		// Underlying entity data struct
		private TransicionEstadoProcesoEntityData entityData;
		private TransicionEstadoProcesoEntityData _originalData;
		private TransicionEstadoProcesoEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TransicionEstadoProceso> parentCollection;
		private bool inTxn = false;
		private ISite _site = null;
		#endregion 
		
		#region Primary Key
		private TransicionEstadoProcesoKey _entityId;
		#endregion 
		
		#region Validation Rules
		/// <summary>
		/// Add validation rules to ValidationRules collection.
		/// Validation rules will then be automatically validated in CheckRules() methods of base class.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each required string is checked for null and for a limit of 50 characters. For
			// example, a Proceso of 51 characters breaks the second rule.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Proceso", "Proceso"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Proceso", "Proceso", 50));
			
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("EstadoActual", "Estado Actual"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EstadoActual", "Estado Actual", 50));
			
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Accion", "Accion"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Accion", "Accion", 50));
			
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("NuevoEstado", "Nuevo Estado"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NuevoEstado", "Nuevo Estado", 50));
			
			// Roles gets only a length check, so null is allowed.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Roles", "Roles", 50));
				
			// The event is static, so one handler attached once is raised for every instance whose
			// rules are built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Raised after AddValidationRules() method is called.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoBase"/> class.
		/// </summary>
		public TransicionEstadoProcesoBase()
		{
			entityData = new TransicionEstadoProcesoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoBase"/> class.
		/// </summary>
		public TransicionEstadoProcesoBase(System.String _proceso, System.String _estadoActual, System.String _accion, System.String _nuevoEstado, System.String _roles)
		{
			entityData = new TransicionEstadoProcesoEntityData();
			backupData = null;

			// Assigning through the properties runs the normal setters. The data starts as Added,
			// so the entity stays Added.
			this.Proceso = _proceso;
			this.EstadoActual = _estadoActual;
			this.Accion = _accion;
			this.NuevoEstado = _nuevoEstado;
			this.Roles = _roles;
		}
		
		/// <summary>
		/// Unlike the constructor, this builds the derived TransicionEstadoProceso type and leaves
		/// Id at its default of 0.
		/// </summary>
		public static TransicionEstadoProceso CreateTransicionEstadoProceso(System.String _proceso, System.String _estadoActual, System.String _accion, System.String _nuevoEstado, System.String _roles)
		{
			TransicionEstadoProceso newTransicionEstadoProceso = new TransicionEstadoProceso();
			newTransicionEstadoProceso.Proceso = _proceso;
			newTransicionEstadoProceso.EstadoActual = _estadoActual;
			newTransicionEstadoProceso.Accion = _accion;
			newTransicionEstadoProceso.NuevoEstado = _nuevoEstado;
			newTransicionEstadoProceso.Roles = _roles;
			return newTransicionEstadoProceso;
		}
		#endregion
		
		                                    
		#region Primitive Properties
		
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Id
		{
			get{ return entityData.Id; }
			
			set
			{
				// An equal value returns early, so no events fire and EntityState is left alone.
				if (entityData.Id == value)
					return;
				
				OnColumnChanging(TransicionEstadoProcesoColumn.Id, entityData.Id);
				// The data field is written before the key is updated. The key's setter writes
				// back into this property, which then finds the value equal and returns, so the
				// loop stops. For example, setting 5 over 0 stores 5, the key sets Entity.Id = 5,
				// and that call returns at the equality check.
				entityData.Id = value;
				this.EntityId.Id = value;
				// Only Unchanged moves to Changed. Added and other states stay as they are, so a
				// new entity is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// The changing event receives the old value and the changed event receives the new
				// one.
				OnColumnChanged(TransicionEstadoProcesoColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String Proceso
		{
			get{ return entityData.Proceso; }
			
			set
			{
				if (entityData.Proceso == value)
					return;
				
				OnColumnChanging(TransicionEstadoProcesoColumn.Proceso, entityData.Proceso);
				entityData.Proceso = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TransicionEstadoProcesoColumn.Proceso, entityData.Proceso);
				OnPropertyChanged("Proceso");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String EstadoActual
		{
			get{ return entityData.EstadoActual; }
			
			set
			{
				if (entityData.EstadoActual == value)
					return;
				
				OnColumnChanging(TransicionEstadoProcesoColumn.EstadoActual, entityData.EstadoActual);
				entityData.EstadoActual = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TransicionEstadoProcesoColumn.EstadoActual, entityData.EstadoActual);
				OnPropertyChanged("EstadoActual");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String Accion
		{
			get{ return entityData.Accion; }
			
			set
			{
				if (entityData.Accion == value)
					return;
				
				OnColumnChanging(TransicionEstadoProcesoColumn.Accion, entityData.Accion);
				entityData.Accion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TransicionEstadoProcesoColumn.Accion, entityData.Accion);
				OnPropertyChanged("Accion");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String NuevoEstado
		{
			get{ return entityData.NuevoEstado; }
			
			set
			{
				if (entityData.NuevoEstado == value)
					return;
				
				OnColumnChanging(TransicionEstadoProcesoColumn.NuevoEstado, entityData.NuevoEstado);
				entityData.NuevoEstado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TransicionEstadoProcesoColumn.NuevoEstado, entityData.NuevoEstado);
				OnPropertyChanged("NuevoEstado");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String Roles
		{
			get{ return entityData.Roles; }
			
			set
			{
				if (entityData.Roles == value)
					return;
				
				OnColumnChanging(TransicionEstadoProcesoColumn.Roles, entityData.Roles);
				entityData.Roles = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TransicionEstadoProcesoColumn.Roles, entityData.Roles);
				OnPropertyChanged("Roles");
			}
		}
		
		#endregion
		
		#region IEditableObject Members
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Copying the delegate into a local before the null check means a handler that
			// detaches between the check and the call does not cause a null call.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(!((handler) == null))
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup stays the state
			// from the first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TransicionEstadoProcesoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object, including EntityState, goes back to the backup taken at
				// BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An item that was added through binding and then cancelled is taken out of its
				// parent collection again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as TransicionEstadoProceso);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// IsDirty comes from the base class. When nothing is dirty the state is left as it
				// is, yet the new-item flag is still cleared below.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}	
		#endregion
		
		#region Parent (TList<TransicionEstadoProceso>) Property
		/// <summary>
		///		The ParentCollection is the collection to which this entity belongs.
		///		<para>
		///		When an entity is removed from a collection, the ParentCollection property
		///		is changed to a null reference and the item is added to the DeletedItems
		///		collection.
		///		</para>
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// The as cast turns a value of any other type into null, which detaches the
				// entity.
				this.parentCollection = value as TList<TransicionEstadoProceso>;
			}
		}
		
		private void OnEntityChanged()
		{
			// The parent collection is not told about changes made between BeginEdit and EndEdit,
			// or about changes made while entity events are suppressed.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TransicionEstadoProceso);
				}
			}
		}
		#endregion	
			
		#region Copy() Method		
		/// <summary>
		/// Copies the current object.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>A copy of the current object.</returns>
		protected virtual TransicionEstadoProceso Copy(IDictionary existingCopies)
		{
			// The dictionary maps each source to its copy. This entity adds only itself, and only
			// if it is not already there.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			TransicionEstadoProceso newTransicionEstadoProceso = new TransicionEstadoProceso();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newTransicionEstadoProceso);
			
			// Suppressing events keeps the property assignments below from raising column events
			// or reaching a parent collection.
			newTransicionEstadoProceso.SuppressEntityEvents = true;
			
				// Setting Id also pushes the value into the new entity's own key object.
				newTransicionEstadoProceso.Id = this.Id;
				newTransicionEstadoProceso.Proceso = this.Proceso;
				newTransicionEstadoProceso.EstadoActual = this.EstadoActual;
				newTransicionEstadoProceso.Accion = this.Accion;
				newTransicionEstadoProceso.NuevoEstado = this.NuevoEstado;
				newTransicionEstadoProceso.Roles = this.Roles;
			// Custom fields are copied by their key's string form through SetPropertyValue.
			foreach (DictionaryEntry item in this.CustomFields)
				newTransicionEstadoProceso.SetPropertyValue(item.Key.ToString(), item.Value);
			
			// The setters may have moved the copy to Changed, so the state is taken from the
			// source last.
			newTransicionEstadoProceso.EntityState = this.EntityState;
			
			newTransicionEstadoProceso.SuppressEntityEvents = false;
			
			return newTransicionEstadoProceso;
		}
		
		public virtual TransicionEstadoProceso Copy()
		{
			return this.Copy(null);
		}
		#endregion

		#region Clone Method
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current <see cref="T:Obvobex.Altrix.Model.TransicionEstadoProceso"/>,
		/// duplicating each child object as well.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;	
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is tried first so the shared dictionary of copies is passed along. Plain
		/// ICloneable is the fallback, and a null input gives null.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;	
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region EntityState Property

		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region DeepCopy Method
		/// <summary>
		/// Performs a deep copy of the current <see cref="T:Obvobex.Altrix.Model.TransicionEstadoProceso"/> and its Entity properties.
		/// </summary>
		/// <returns></returns>
		public virtual TransicionEstadoProceso DeepCopy()
		{
			// The copy is delegated to EntityHelper, which is asked for a copy that includes
			// entity properties.
			TransicionEstadoProceso copy = EntityHelper.Clone<TransicionEstadoProceso>(this as TransicionEstadoProceso);
			return copy;
		}
		
		
		#endregion

		#region AcceptChanges, CancelChanges Method
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open BeginEdit is rolled back first, so no backup is left behind after the data
			// is replaced below.
			obj.CancelEdit();
			
			this.entityData = null;
				
			if (_originalData != null)
			{
				// The snapshot is cloned rather than reused, so later edits leave the snapshot
				// intact for further cancels and comparisons.
				entityData = _originalData.Clone() as TransicionEstadoProcesoEntityData;
			}
			else
			{
				// With no snapshot, the entity is reset to empty data in the Added state.
				entityData = new TransicionEstadoProcesoEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is taken after the base call, so it records whatever EntityState the
			// base class has just set.
			_originalData = entityData.Clone() as TransicionEstadoProcesoEntityData;
		}
		#endregion
		
		#region IsPropertyChanged Methods
		/// <summary>
		/// Until AcceptChanges has taken a snapshot, the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(TransicionEstadoProcesoColumn column)
		{
			// With no snapshot, every column reports as changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TransicionEstadoProcesoColumn.Id:
					return this.entityData.Id != this._originalData.Id;
				case TransicionEstadoProcesoColumn.Proceso:
					return this.entityData.Proceso != this._originalData.Proceso;
				case TransicionEstadoProcesoColumn.EstadoActual:
					return this.entityData.EstadoActual != this._originalData.EstadoActual;
				case TransicionEstadoProcesoColumn.Accion:
					return this.entityData.Accion != this._originalData.Accion;
				case TransicionEstadoProcesoColumn.NuevoEstado:
					return this.entityData.NuevoEstado != this._originalData.NuevoEstado;
				case TransicionEstadoProcesoColumn.Roles:
					return this.entityData.Roles != this._originalData.Roles;
				default:
					// A column value not listed here reports as unchanged.
					return false;
			}
		}
		
		
		
		/// <summary>
		/// Returns true if the data has been modified from it's original state.
		/// </summary>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (this._originalData == null)
				return true;
			// Once one field differs, the OR short-circuits the remaining comparisons.
			_dataChanged = _dataChanged || this.entityData.Id != this._originalData.Id;
			_dataChanged = _dataChanged || this.entityData.Proceso != this._originalData.Proceso;
			_dataChanged = _dataChanged || this.entityData.EstadoActual != this._originalData.EstadoActual;
			_dataChanged = _dataChanged || this.entityData.Accion != this._originalData.Accion;
			_dataChanged = _dataChanged || this.entityData.NuevoEstado != this._originalData.NuevoEstado;
			_dataChanged = _dataChanged || this.entityData.Roles != this._originalData.Roles;
			
			return _dataChanged;
		}
		#endregion

		#region GetOriginalEntity() method
		/// <summary>
		/// The rebuilt entity gets its strings from the snapshot, but its Id stays 0 and its state
		/// is Added, because the factory takes no Id. With no snapshot, a copy of the current
		/// entity is returned.
		/// </summary>
		public TransicionEstadoProceso GetOriginalEntity()
		{
			if (this._originalData != null)
				return TransicionEstadoProcesoBase.CreateTransicionEstadoProceso(this._originalData.Proceso, this._originalData.EstadoActual, this._originalData.Accion, this._originalData.NuevoEstado, this._originalData.Roles);
			else
				return (TransicionEstadoProceso) this.Clone();
		}
		#endregion

		#region Comparison Methods
		public override bool Equals(object Object1)
		{
			// DBNull and non-entity objects are never equal. Any TransicionEstadoProcesoBase
			// subtype is compared by value.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TransicionEstadoProcesoBase)
				return TransicionEstadoProcesoBase.ValueEquals(this, (TransicionEstadoProcesoBase) Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// Proceso, EstadoActual, Accion, NuevoEstado and Roles are treated as empty when null.
			// The value changes whenever a field
			// changes, so a stored entity that is edited while in a hash set or dictionary key can
			// no longer be found.
			return this.Id.GetHashCode() ^ 
					((this.Proceso == null) ? string.Empty : this.Proceso.ToString()).GetHashCode() ^ 
					((this.EstadoActual == null) ? string.Empty : this.EstadoActual.ToString()).GetHashCode() ^ 
					((this.Accion == null) ? string.Empty : this.Accion.ToString()).GetHashCode() ^ 
					((this.NuevoEstado == null) ? string.Empty : this.NuevoEstado.ToString()).GetHashCode() ^ 
					((this.Roles == null) ? string.Empty : this.Roles.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(TransicionEstadoProcesoBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Two nulls are equal and exactly one null is unequal. After that, all six fields must
		/// match using ordinal string equality.
		/// </summary>
		public static bool ValueEquals(TransicionEstadoProcesoBase Object1, TransicionEstadoProcesoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			bool _equals = true;
					
			if (Object1.Id != Object2.Id)
				_equals = false;
				
			if (Object1.Proceso != Object2.Proceso)
				_equals = false;
				
			if (Object1.EstadoActual != Object2.EstadoActual)
				_equals = false;
				
			if (Object1.Accion != Object2.Accion)
				_equals = false;
				
			if (Object1.NuevoEstado != Object2.NuevoEstado)
				_equals = false;
				
			// When both Roles values are non-null they are compared by value. When exactly one is
			// null they differ, and when both are null they match.
			if (Object1.Roles != null && Object2.Roles != null)
			{
				if (Object1.Roles != Object2.Roles)
					_equals = false;
			}
			else if (Object1.Roles == null ^ Object2.Roles == null)
			{
				_equals = false;
			}
			
			return _equals;
		}
		#endregion
		
		#region IComponent Members
		/// <summary>
		///		Gets or sets the site.
		/// </summary>
		[Browsable(false), XmlIgnore, System.Xml.Serialization.SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Overridden. Override this method to provide additional disposing logic.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection is released before the Disposed event is raised.
			this.parentCollection = null;
			Dispose(true);
			// Finalization is suppressed because this class defines no finalizer work of its own.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///		More extensive Dispose method call.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (! (handler == null))
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region EntityId & EntityTrackingKey
		#region EntityId
		[XmlIgnore]
		public virtual TransicionEstadoProcesoKey EntityId
		{
			get
			{
				// The key is created on first use, bound to this entity and given the Id it has at
				// that moment.
				if (_entityId == null)
				{
					_entityId = new TransicionEstadoProcesoKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is rebound to this entity, but its Id is not copied from the
					// entity here.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached. For Id 12 the key is "TransicionEstadoProceso|12", and
				// later Id changes do not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TransicionEstadoProceso")
						.Append("|").Append(Id.ToString()).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored, so a null assignment keeps the cached key.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			// Index 7 puts the runtime type name first, followed by one line per field, each
			// starting with "- ". A null Roles prints as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- Id: {0}{6}- Proceso: {1}{6}- EstadoActual: {2}{6}- Accion: {3}{6}- NuevoEstado: {4}{6}- Roles: {5}{6}", new object[]{this.Id, this.Proceso, this.EstadoActual, this.Accion, this.NuevoEstado, (this.Roles == null ? string.Empty : this.Roles.ToString()), Environment.NewLine, this.GetType()});
		}

		#endregion

		#region TransicionEstadoProcesoColumn Enum
		public virtual void OnColumnChanging(TransicionEstadoProcesoColumn column)
		{
			// Raises the event with a null value.
			OnColumnChanging (column, null);
		}
		
		public virtual void OnColumnChanged(TransicionEstadoProcesoColumn column)
		{
			OnColumnChanged (column, null); 
		}

		public virtual void OnColumnChanging(TransicionEstadoProcesoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TransicionEstadoProcesoEventHandler handler = this.ColumnChanging;
				if (handler != null)
					handler(this, new TransicionEstadoProcesoEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(TransicionEstadoProcesoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TransicionEstadoProcesoEventHandler handler = this.ColumnChanged;
				if (handler != null)
					handler(this, new TransicionEstadoProcesoEventArgs(column, value));
				// The parent collection is notified after the changed handlers run. Both steps are
				// skipped when entity events are suppressed.
				this.OnEntityChanged();
			}
		}
		
		[field:NonSerialized]
		public event TransicionEstadoProcesoEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event TransicionEstadoProcesoEventHandler ColumnChanged;
		#endregion
		
		#region Extended Properties
		[Browsable(false)]
		public TransicionEstadoProcesoEntityData OriginalData
		{
			// Returns the stored snapshot itself, not a copy, so changing its fields changes what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}
		#endregion
		
		
		#region Source Based Code
		///<summary>
		/// Represents the class name for the object, used in Source Based Code Generation.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TransicionEstadoProceso"; }
		}
		///<summary>
		/// Represents the columns for the class, used in Source Based Code Generation.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is returned on every read, so callers may change it freely.
			get { return new string[] { 
				"Id",
				"Proceso",
				"EstadoActual",
				"Accion",
				"NuevoEstado",
				"Roles"			}; }
		}
		///<summary>
		/// Tests to see if the entity is internal, this is used in SBCG.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}	
	#endregion
}

namespace Obvobex.Altrix.Model
{
	#region TransicionEstadoProcesoKey Class
	/// <summary>
	/// Represents the unique identifier, or PK, for the TransicionEstadoProceso.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TransicionEstadoProcesoKey : EntityKeyBase
	{
		#region Private Members
		/// <summary>
		/// The entity whose Id this key mirrors. It is null for keys built from a bare Id or with
		/// the empty constructor.
		/// </summary>
		private TransicionEstadoProcesoBase _entity;
		
		private System.Int32 _id;
		

		#endregion
		
		#region Constructors
        /// <summary>
        /// Initializes an empty instance of the <see cref="TransicionEstadoProcesoKey"/> class.
        /// </summary>
		public TransicionEstadoProcesoKey()
		{}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="TransicionEstadoProcesoKey"/> class.
        /// </summary>
		public TransicionEstadoProcesoKey(TransicionEstadoProcesoBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// The Id setter writes the entity's own Id back into it. The entity finds the
				// value equal and returns without raising events.
				this.Id = entity.Id;
				
			}
		}
	
        /// <summary>
        /// Initializes a new instance of the <see cref="TransicionEstadoProcesoKey"/> class.
        /// </summary>
		public TransicionEstadoProcesoKey(System.Int32 _id)
		{
			this.Id = _id;
		}
		#endregion
		
		#region Properties

		
		public TransicionEstadoProcesoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int32 Id
		{
			get { return _id; }
			set
			{
				// Keeps a bound entity in step, so setting the key's Id also goes through the
				// entity's Id setter, with its events and state change.
				if (Entity != null)
					Entity.Id = value; 
				_id = value;
			}
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		///		Loads the key's properties from an IDictionary object.
		/// </summary>
		/// <param name="values">Dictionary of values to load into the key</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry, which a Hashtable also returns for a missing key, gives 0. Any
				// other value is converted to Int32 through EntityUtil.ChangeType.
				Id = values["Id"] != null ? (System.Int32) EntityUtil.ChangeType(values["Id"], typeof(System.Int32)) : (int) 0;
			}
		}
		
		/// <summary>
		/// Gets an IDictionary object of the properties to the current instance.
		/// </summary>
		/// <returns>An IDictionary object that contains the properties to the current instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary has the single entry "Id", the same entry that Load reads.
			values.Add("Id", Id);
			return values;
		}

		public override string ToString()
		{
			return string.Format("Id: {0}{1}", this.Id, Environment.NewLine);
		}				
		#endregion
	}
	#endregion
}
