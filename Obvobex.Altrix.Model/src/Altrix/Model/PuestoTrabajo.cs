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
	#region PuestoTrabajoColumn Enum

	/// <summary>
	/// Enumerate the PuestoTrabajo columns.
	/// </summary>
	public enum PuestoTrabajoColumn
	{
		/// <summary>
		/// IdPuestoTrabajo : 
		/// </summary>
		IdPuestoTrabajo,
		/// <summary>
		/// PuestoTrabajo : 
		/// </summary>
		PuestoTrabajo,
		/// <summary>
		/// Bloqueado : 
		/// </summary>
		Bloqueado,
		/// <summary>
		/// ListaNotificar : 
		/// </summary>
		ListaNotificar,
	}//End enum

	#endregion PuestoTrabajoColumn Enum

	#region PuestoTrabajo Class

	/// <summary>
	/// Entity for the 'PuestoTrabajo' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PuestoTrabajo : PuestoTrabajoBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajo"/> class.
		/// </summary>
		public PuestoTrabajo()
		{
		}
	}
	#endregion PuestoTrabajo Class

	#region PuestoTrabajoBase Class
	/// <summary>
	/// This is the base class for <see cref="PuestoTrabajo"/>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	abstract public class PuestoTrabajoBase : EntityBase, IPuestoTrabajo, IEntityId<PuestoTrabajoKey>
	{
		#region Variable Declarations
		/// <summary>
		/// entityData holds the current values, _originalData is the AcceptChanges snapshot, and
		/// backupData is the BeginEdit snapshot that CancelEdit restores.
		/// </summary>
		private PuestoTrabajoEntityData entityData;
		private PuestoTrabajoEntityData _originalData;
		private PuestoTrabajoEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity notifies no parent list until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<PuestoTrabajo> parentCollection;
		private PuestoTrabajoKey _entityId;
		/// <summary>
		/// True during an IEditableObject edit; while set, the parent list is not notified of
		/// changes.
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
		public event PuestoTrabajoEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when the specifed property has been changed.
		/// </summary>
		[field:NonSerialized]
		public event PuestoTrabajoEventHandler ColumnChanged;
		#endregion

		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoBase"/> class.
		/// </summary>
		public PuestoTrabajoBase()
		{
			entityData = new PuestoTrabajoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoBase"/> class.
		/// </summary>
		public PuestoTrabajoBase(string _idPuestoTrabajo, string _puestoTrabajo, bool _bloqueado, string _listaNotificar)
		{
			entityData = new PuestoTrabajoEntityData();
			backupData = null;
			this.IdPuestoTrabajo = _idPuestoTrabajo;
			this.PuestoTrabajo = _puestoTrabajo;
			this.Bloqueado = _bloqueado;
			this.ListaNotificar = _listaNotificar;
		}

		public static PuestoTrabajo CreatePuestoTrabajo(string _idPuestoTrabajo, string _puestoTrabajo, bool _bloqueado, string _listaNotificar)
		{
			PuestoTrabajo newPuestoTrabajo = new PuestoTrabajo();
			newPuestoTrabajo.IdPuestoTrabajo = _idPuestoTrabajo;
			newPuestoTrabajo.PuestoTrabajo = _puestoTrabajo;
			newPuestoTrabajo.Bloqueado = _bloqueado;
			newPuestoTrabajo.ListaNotificar = _listaNotificar;
			return newPuestoTrabajo;
		}

		#endregion Construction

		#region Public Properties
		/// <summary>
		///		Entity property that maps to the 'IdPuestoTrabajo' column in the database.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPuestoTrabajo
		{
			get{ return entityData.IdPuestoTrabajo; }
			set
			{
				if (entityData.IdPuestoTrabajo == value)
					return;

				// Handlers see the old value on ColumnChanging and the new value on ColumnChanged.
				OnColumnChanging(PuestoTrabajoColumn.IdPuestoTrabajo,entityData.IdPuestoTrabajo);
				entityData.IdPuestoTrabajo = value;
				// Runs after entityData is updated, so the key writing back to the entity hits the
				// equality check above and stops.
				EntityId.IdPuestoTrabajo = value;
				// Added entities stay Added; only Unchanged entities become Changed.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuestoTrabajoColumn.IdPuestoTrabajo,entityData.IdPuestoTrabajo);
				OnPropertyChanged("IdPuestoTrabajo");
			}
		}

		/// <summary>
		/// Not tracked by the IdPuestoTrabajo setter; it is assigned separately, for example by
		/// Copy.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdPuestoTrabajo
		{
			get { return entityData.OriginalIdPuestoTrabajo; }
			set { entityData.OriginalIdPuestoTrabajo = value; }
		}
		/// <summary>
		///		Entity property that maps to the 'PuestoTrabajo' column in the database.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string PuestoTrabajo
		{
			get{ return entityData.PuestoTrabajo; }
			set
			{
				if (entityData.PuestoTrabajo == value)
					return;

				OnColumnChanging(PuestoTrabajoColumn.PuestoTrabajo,entityData.PuestoTrabajo);
				entityData.PuestoTrabajo = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuestoTrabajoColumn.PuestoTrabajo,entityData.PuestoTrabajo);
				OnPropertyChanged("PuestoTrabajo");
			}
		}
		/// <summary>
		///		Entity property that maps to the 'Bloqueado' column in the database.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get{ return entityData.Bloqueado; }
			set
			{
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(PuestoTrabajoColumn.Bloqueado,entityData.Bloqueado);
				entityData.Bloqueado = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuestoTrabajoColumn.Bloqueado,entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		/// <summary>
		///		Entity property that maps to the 'ListaNotificar' column in the database.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ListaNotificar
		{
			get{ return entityData.ListaNotificar; }
			set
			{
				if (entityData.ListaNotificar == value)
					return;

				OnColumnChanging(PuestoTrabajoColumn.ListaNotificar,entityData.ListaNotificar);
				entityData.ListaNotificar = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuestoTrabajoColumn.ListaNotificar,entityData.ListaNotificar);
				OnPropertyChanged("ListaNotificar");
			}
		}

		#region Source Table Properties

		/// <summary>
		/// The related lists are not bound and raise no change events; assigning one replaces the
		/// list in the current data.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<EPIPuestoTrabajo> EPIPuestoTrabajoCollection
		{
			get { return entityData.EPIPuestoTrabajoCollection; }
			set { entityData.EPIPuestoTrabajoCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection
		{
			get { return entityData.LineaDesarrolloEmpleadoCollection; }
			set { entityData.LineaDesarrolloEmpleadoCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<FormacionPuestoTrabajo> FormacionPuestoTrabajoCollection
		{
			get { return entityData.FormacionPuestoTrabajoCollection; }
			set { entityData.FormacionPuestoTrabajoCollection = value; }
		}
		#endregion
		#endregion

		#region Validation
		protected override void AddValidationRules()
		{
			// The identifier is required and limited to 15 characters.
			ValidationRules.AddRule(CommonRules.NotNull,
						new ValidationRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo"));

			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo", 15));

			// The title is required and limited to 150 characters.
			ValidationRules.AddRule(CommonRules.NotNull,
						new ValidationRuleArgs("PuestoTrabajo", "Puesto Trabajo"));

			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("PuestoTrabajo", "Puesto Trabajo", 150));

			// ListaNotificar may be null but is limited to 1024 characters; Bloqueado has no rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("ListaNotificar", "Lista Notificar", 1024));
			// raise the static event for adding custom rules
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Data Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get{ return "PuestoTrabajo"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get{ return new string[] {"IdPuestoTrabajo", "PuestoTrabajo", "Bloqueado", "ListaNotificar"};	}
		}
		#endregion

		#region Cancel Add New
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
		#endregion
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup also carries EntityState and clones any related lists that already
				// exist.
				backupData = entityData.Clone() as PuestoTrabajoEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup instance itself becomes the current data.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is also removed from its list.
				if(bindingIsNew)
				{
					if(parentCollection != null) parentCollection.Remove((PuestoTrabajo)this);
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
					// A committed new row with changes becomes Added; an existing Unchanged row
					// becomes Changed.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even without changes, so later edits are not treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			// Any other type gives null, which detaches the entity from its list.
			set{ parentCollection = value as TList<PuestoTrabajo>; }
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
						parentCollection.EntityChanged(this as PuestoTrabajo);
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
		protected virtual PuestoTrabajo Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			PuestoTrabajo copy = new PuestoTrabajo();
			// Links the source to its copy so that related objects pointing back to it can reuse
			// the copy; the first mapping wins.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so the copy raises no column events and notifies no parent
			// list.
			copy.SuppressEntityEvents = true;
			copy.IdPuestoTrabajo = IdPuestoTrabajo;
			copy.OriginalIdPuestoTrabajo = OriginalIdPuestoTrabajo;
			copy.PuestoTrabajo = this.PuestoTrabajo;
			copy.Bloqueado = this.Bloqueado;
			copy.ListaNotificar = this.ListaNotificar;
			// Custom fields are copied by name through SetPropertyValue.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The shared map is passed down, so objects reached from more than one list are copied
			// once. Reading these properties creates empty lists on the source if none existed.
			copy.EPIPuestoTrabajoCollection = (TList<EPIPuestoTrabajo>)MakeCopyOf(this.EPIPuestoTrabajoCollection, existingCopies);
			copy.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>)MakeCopyOf(this.LineaDesarrolloEmpleadoCollection, existingCopies);
			copy.FormacionPuestoTrabajoCollection = (TList<FormacionPuestoTrabajo>)MakeCopyOf(this.FormacionPuestoTrabajoCollection, existingCopies);
			// Set last so the copy keeps the source's state whatever the setters did.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a shallow copy of the current instance.
		/// </summary>
		/// <returns></returns>
		public virtual PuestoTrabajo Copy()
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
		/// ICloneableEx is preferred so the map of existing copies is shared; plain ICloneable
		/// starts its own copy graph.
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
		/// <returns>PuestoTrabajo</returns>
		public virtual PuestoTrabajo DeepCopy()
		{
			return EntityHelper.Clone<PuestoTrabajo>(this as PuestoTrabajo);
		}
		#endregion

		#region Changed/Original Data Access Methods

		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit is a no-op outside an edit; the data is then rebuilt from the snapshot,
			// or from defaults with the state Added.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// A clone, so the snapshot is not changed by later edits.
				entityData = _originalData.Clone() as PuestoTrabajoEntityData;
			}
			else
			{
				// Create Default Values
				entityData = new PuestoTrabajoEntityData();
			}
		}

		/// <summary>
		/// Resets the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is cloned after the base call; it also clones any related lists that
			// exist.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as PuestoTrabajoEntityData;
		}

		/// <summary>
		/// Indicates whether the specifed value is changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(PuestoTrabajoColumn column)
		{
			// Until AcceptChanges sets _originalData, the entity counts as changed. String
			// comparison is by value.
			if (_originalData == null) return true;
			switch(column)
			{
				case PuestoTrabajoColumn.IdPuestoTrabajo:
					return entityData.IdPuestoTrabajo != _originalData.IdPuestoTrabajo;
				case PuestoTrabajoColumn.PuestoTrabajo:
					return entityData.PuestoTrabajo != _originalData.PuestoTrabajo;
				case PuestoTrabajoColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case PuestoTrabajoColumn.ListaNotificar:
					return entityData.ListaNotificar != _originalData.ListaNotificar;
				default: 
					return false;
			}
		}

		/// <summary>
		/// Counts the entity as changed with no snapshot from AcceptChanges; related lists are
		/// not compared.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null) return true;
			result = result || entityData.IdPuestoTrabajo != _originalData.IdPuestoTrabajo;
			result = result || entityData.PuestoTrabajo != _originalData.PuestoTrabajo;
			result = result || entityData.Bloqueado != _originalData.Bloqueado;
			result = result || entityData.ListaNotificar != _originalData.ListaNotificar;
			return result;
		}

		/// <summary>
		/// Gets the data as it exists in the underlying DataSource.
		/// </summary>
		public PuestoTrabajo GetOriginalEntity()
		{
			// Without a snapshot, the result is a copy of the current entity.
			if(_originalData == null)
				return (PuestoTrabajo)this.Clone();
			// Built through the factory method, so the result starts as Added and has no related
			// lists.
			return CreatePuestoTrabajo(_originalData.IdPuestoTrabajo, _originalData.PuestoTrabajo, _originalData.Bloqueado, _originalData.ListaNotificar);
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
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PuestoTrabajoBase)
				return ValueEquals(this, (PuestoTrabajoBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// XOR of all four fields, matching the fields ValueEquals compares; a null
			// ListaNotificar hashes as the empty string.
			return ((IdPuestoTrabajo == null) ? string.Empty : IdPuestoTrabajo).GetHashCode() ^ (this.PuestoTrabajo == null ? string.Empty : this.PuestoTrabajo.ToString()).GetHashCode() ^ this.Bloqueado.GetHashCode() ^ (this.ListaNotificar == null ? string.Empty : this.ListaNotificar.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The Id column value to compare with the current Object.</param>
		/// <returns>True if the specified Object is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(PuestoTrabajoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		#endregion
		/// <summary>
		///  Determines whether the specified PuestoTrabajoBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first PuestoTrabajoBase to compare.</param>
		/// <param name="Object2">The second PuestoTrabajoBase to compare.</param>
		/// <returns>True if Object1 is considered equal to Object2; otherwise, false.</returns>
		public static bool ValueEquals(PuestoTrabajoBase Object1, PuestoTrabajoBase Object2)
		{
   			// Two nulls are equal; exactly one null is unequal.
   			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool result = true;
			if (Object1.IdPuestoTrabajo != Object2.IdPuestoTrabajo) result = false;
			if (Object1.PuestoTrabajo != Object2.PuestoTrabajo) result = false;
			if (Object1.Bloqueado != Object2.Bloqueado) result = false;
			// Both null is equal and exactly one null is unequal; otherwise the strings are
			// compared by value. Related lists are ignored.
			if (Object1.ListaNotificar != null && Object2.ListaNotificar != null)
			{
				if (Object1.ListaNotificar != Object2.ListaNotificar) result = false;
			}
			else
			{
				if (Object1.ListaNotificar == null ^ Object2.ListaNotificar == null) result = false;
			}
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
		public virtual PuestoTrabajoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new PuestoTrabajoKey(this);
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
					this.entityTrackingKey = new StringBuilder("PuestoTrabajo").Append("|").Append(IdPuestoTrabajo.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can be replaced but not cleared.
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
			// Argument 4 is the newline and 5 is the type name; a null ListaNotificar prints as
			// empty.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdPuestoTrabajo: {0}{4}- PuestoTrabajo: {1}{4}- Bloqueado: {2}{4}- ListaNotificar: {3}{4}", this.IdPuestoTrabajo, this.PuestoTrabajo, this.Bloqueado, this.ListaNotificar == null ? string.Empty : this.ListaNotificar.ToString(), Environment.NewLine, GetType());
		}
		#endregion

		#region OnColumnChangedHandler Methods

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(PuestoTrabajoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(PuestoTrabajoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(PuestoTrabajoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PuestoTrabajoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new PuestoTrabajoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(PuestoTrabajoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PuestoTrabajoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new PuestoTrabajoEventArgs(column, value));
				}
				// The parent list is notified after the handlers run, and only when events are not
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region Entity Data

		[Browsable(false)]
		public PuestoTrabajoEntityData OriginalData
		{
			get {return _originalData;}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region PuestoTrabajoEntityData class

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PuestoTrabajoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The identifier defaults to null, the title to an empty string and ListaNotificar to
			/// null.
			/// </summary>
			public string IdPuestoTrabajo;
			public string OriginalIdPuestoTrabajo;
			public string PuestoTrabajo = string.Empty;
			public bool Bloqueado = false;
			public string ListaNotificar = null;
			#region Source Table Definitions

			/// <summary>
			/// The lists are created on first read, so a getter never returns null.
			/// </summary>
			private TList<EPIPuestoTrabajo> _ePIPuestoTrabajoIdPuestoTrabajo;
			public TList<EPIPuestoTrabajo> EPIPuestoTrabajoCollection
			{
				get
				{
				if (this._ePIPuestoTrabajoIdPuestoTrabajo == null)
				{
					this._ePIPuestoTrabajoIdPuestoTrabajo = new TList<EPIPuestoTrabajo>();
				}
				return _ePIPuestoTrabajoIdPuestoTrabajo; }
				set	{ _ePIPuestoTrabajoIdPuestoTrabajo = value; }
			}
		
			private TList<LineaDesarrolloEmpleado> _lineaDesarrolloEmpleadoIdPuestoTrabajo;
			public TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection
			{
				get
				{
				if (this._lineaDesarrolloEmpleadoIdPuestoTrabajo == null)
				{
					this._lineaDesarrolloEmpleadoIdPuestoTrabajo = new TList<LineaDesarrolloEmpleado>();
				}
				return _lineaDesarrolloEmpleadoIdPuestoTrabajo; }
				set	{ _lineaDesarrolloEmpleadoIdPuestoTrabajo = value; }
			}
		
			private TList<FormacionPuestoTrabajo> _formacionPuestoTrabajoIdPuestoTrabajo;
			public TList<FormacionPuestoTrabajo> FormacionPuestoTrabajoCollection
			{
				get
				{
				if (this._formacionPuestoTrabajoIdPuestoTrabajo == null)
				{
					this._formacionPuestoTrabajoIdPuestoTrabajo = new TList<FormacionPuestoTrabajo>();
				}
				return _formacionPuestoTrabajoIdPuestoTrabajo; }
				set	{ _formacionPuestoTrabajoIdPuestoTrabajo = value; }
			}
		
			#endregion

			#region ICloneable Members
			public object Clone()
			{
				PuestoTrabajoEntityData _tmp = new PuestoTrabajoEntityData();
				_tmp.IdPuestoTrabajo = this.IdPuestoTrabajo;
				_tmp.OriginalIdPuestoTrabajo = this.OriginalIdPuestoTrabajo;
				_tmp.PuestoTrabajo = this.PuestoTrabajo;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.ListaNotificar = this.ListaNotificar;
				// Only lists that already exist are copied, so cloning does not create empty lists
				// on either side.
				if (this._ePIPuestoTrabajoIdPuestoTrabajo != null) _tmp.EPIPuestoTrabajoCollection = (TList<EPIPuestoTrabajo>)PuestoTrabajoBase.MakeCopyOf(this.EPIPuestoTrabajoCollection);
				if (this._lineaDesarrolloEmpleadoIdPuestoTrabajo != null) _tmp.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>)PuestoTrabajoBase.MakeCopyOf(this.LineaDesarrolloEmpleadoCollection);
				if (this._formacionPuestoTrabajoIdPuestoTrabajo != null) _tmp.FormacionPuestoTrabajoCollection = (TList<FormacionPuestoTrabajo>)PuestoTrabajoBase.MakeCopyOf(this.FormacionPuestoTrabajoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region ICloneableEx Members
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				PuestoTrabajoEntityData _tmp = new PuestoTrabajoEntityData();
				_tmp.IdPuestoTrabajo = this.IdPuestoTrabajo;
				_tmp.OriginalIdPuestoTrabajo = this.OriginalIdPuestoTrabajo;
				_tmp.PuestoTrabajo = this.PuestoTrabajo;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.ListaNotificar = this.ListaNotificar;
				// Reading through the properties creates empty lists on the source, and the copy
				// always gets lists.
				_tmp.EPIPuestoTrabajoCollection = (TList<EPIPuestoTrabajo>)PuestoTrabajoBase.MakeCopyOf(this.EPIPuestoTrabajoCollection, existingCopies);
				_tmp.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>)PuestoTrabajoBase.MakeCopyOf(this.LineaDesarrolloEmpleadoCollection, existingCopies);
				_tmp.FormacionPuestoTrabajoCollection = (TList<FormacionPuestoTrabajo>)PuestoTrabajoBase.MakeCopyOf(this.FormacionPuestoTrabajoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			/// <summary>
			/// New data starts as Added.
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
	#endregion PuestoTrabajoBase Class

	#region PuestoTrabajoKey Class

	/// <summary>
	///     Wrapper class for Primary and Unique Keys associated with PuestoTrabajo.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PuestoTrabajoKey : EntityKeyBase
	{
		#region Variable Declarations

		private PuestoTrabajoBase _entity;
		private string _idPuestoTrabajo;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoKey"/> class.
		/// </summary>
		public PuestoTrabajoKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoKey"/> class.
		/// </summary>
		public PuestoTrabajoKey(PuestoTrabajoBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				IdPuestoTrabajo = entity.IdPuestoTrabajo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoKey"/> class.
		/// </summary>
		public PuestoTrabajoKey(string _idPuestoTrabajo)
		{
			this.IdPuestoTrabajo = _idPuestoTrabajo;
		}

		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Entity property
		/// </summary>
		public PuestoTrabajoBase Entity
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
		/// 	Gets or sets the IdPuestoTrabajo property.
		/// </summary>
		public string IdPuestoTrabajo
		{
			get { return _idPuestoTrabajo; }
			set
			{ 
				// The key writes through to its entity first; the entity's setter then updates
				// this key back.
				if( Entity != null )
				{
					Entity.IdPuestoTrabajo = value;
				}
				_idPuestoTrabajo = value;
			}
		}
		#endregion

		#region Public Methods
	
		#region IDictionaryable Members

        public override void Load(System.Collections.IDictionary values)
        {
			if (values != null)
			{
                // A missing entry loads as an empty string, not null.
                IdPuestoTrabajo = (values["IdPuestoTrabajo"] != null) ? (string)EntityUtil.ChangeType(values["IdPuestoTrabajo"], typeof(string)) : string.Empty;
			}
        }

        public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdPuestoTrabajo", IdPuestoTrabajo);
			return values;
        }

		#endregion
		
		#region Object Overrides

		/// <summary>
		/// Creates and returns a string representation of the current PuestoTrabajoKey.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
									"IdPuestoTrabajo: {0}{1}", 
									this.IdPuestoTrabajo, System.Environment.NewLine);
		}

		#endregion
		#endregion Methods
	}
	#endregion PuestoTrabajoKey Class

	#region PuestoTrabajoEventArgs Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class PuestoTrabajoEventArgs : System.EventArgs
	{
		private PuestoTrabajoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoEventArgs"/> class.
		/// </summary>
		public PuestoTrabajoEventArgs(PuestoTrabajoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoEventArgs"/> class.
		/// </summary>
		public PuestoTrabajoEventArgs(PuestoTrabajoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that was changed.
		/// </summary>
		public PuestoTrabajoColumn Column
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
	#endregion PuestoTrabajoEventArgs Class

	#region PuestoTrabajoComparer Class

	/// <summary>
	/// Compares two PuestoTrabajo entities by the selected column.
	/// </summary>
	public class PuestoTrabajoComparer : System.Collections.Generic.IComparer<PuestoTrabajo>
	{
		private PuestoTrabajoColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoComparer"/> class.
		/// </summary>
		public PuestoTrabajoComparer()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PuestoTrabajoComparer"/> class.
		/// </summary>
		public PuestoTrabajoComparer(PuestoTrabajoColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two entities are equal by the selected column.
		/// </summary>
		public bool Equals(PuestoTrabajo a, PuestoTrabajo b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		public int GetHashCode(PuestoTrabajo entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two entities by the selected column.
		/// </summary>
		public int Compare(PuestoTrabajo a, PuestoTrabajo b)
		{
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public PuestoTrabajoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion PuestoTrabajoComparer Class
}
