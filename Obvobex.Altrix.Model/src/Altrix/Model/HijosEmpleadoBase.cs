using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates a single row of data from the <c>HijosEmpleado</c> table.
	///		This object represents a single <see cref="HijosEmpleado" /> instance.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class HijosEmpleadoBase : EntityBase , IHijosEmpleado, IEntityId<HijosEmpleadoKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Private class members
	
		/// <summary>
		/// The class data.
		/// </summary>
		private HijosEmpleadoBase.HijosEmpleadoEntityData entityData;
		/// <summary>
		/// The original data.
		/// </summary>
		private HijosEmpleadoBase.HijosEmpleadoEntityData _originalData;
		/// <summary>
		/// The backup data.
		/// </summary>
		private HijosEmpleadoBase.HijosEmpleadoEntityData backupData;

		/// <summary>
		/// The tracking entity key.
		/// </summary>
		private string entityTrackingKey;
	
		#endregion Private class members			

		#region Events
		/// <summary>
		/// Occurs after the validation rules of a HijosEmpleado have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
        #endregion

		#region ColumnChanging/Changed events
		///	<summary>
		/// Occurs when a value is being assigned to a column in the current <see cref="HijosEmpleado" /> instance.
		///	</summary>
		[field: NonSerialized()]
		public event HijosEmpleadoEventHandler ColumnChanging;
		///	<summary>
		/// Occurs after a value is assigned to a column in the current <see cref="HijosEmpleado" /> instance.
		///	</summary>
		[field: NonSerialized()]
		public event HijosEmpleadoEventHandler ColumnChanged;
		#endregion

		#region Private fields		
		/// <summary>
		/// The transaction flag.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// The parent collection.
		/// </summary>
		[NonSerialized()]
		private TList<HijosEmpleado> parentCollection;

		#endregion Private fields	

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoBase"/> class.
		/// </summary>
		public HijosEmpleadoBase()
		{
			// Every new instance starts with state Added, taken from the entity data default, and
			// no edit backup.
			entityData = new HijosEmpleadoBase.HijosEmpleadoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Allows you to create a temporary <see cref="HijosEmpleado"/> instance.
		/// </summary>
		public HijosEmpleadoBase(int _idHijoEmpleado, string _idEmpleado, string _nombre, DateTime? _fechaNacimiento)
		{
			entityData = new HijosEmpleadoBase.HijosEmpleadoEntityData();
			this.backupData = null;
			
			// These go through the property setters, so the change events fire and the key is
			// created here.
			this.IdHijoEmpleado = _idHijoEmpleado;
			this.IdEmpleado = _idEmpleado;
			this.Nombre = _nombre;
			this.FechaNacimiento = _fechaNacimiento;
		}
		
		/// <summary>
		/// Allows you to create a temporary <see cref="HijosEmpleado"/> instance.
		/// </summary>
		public static HijosEmpleado CreateHijosEmpleado(int _idHijoEmpleado, string _idEmpleado, string _nombre, DateTime? _fechaNacimiento)
		{
			// Unlike the constructor, this builds through the concrete subclass, so the result can
			// be placed in a list of that type.
			HijosEmpleado newHijosEmpleado = new HijosEmpleado();
			newHijosEmpleado.IdHijoEmpleado = _idHijoEmpleado;
			newHijosEmpleado.IdEmpleado = _idEmpleado;
			newHijosEmpleado.Nombre = _nombre;
			newHijosEmpleado.FechaNacimiento = _fechaNacimiento;
		
			return newHijosEmpleado;
		}
		#endregion Constructors
		#region Public Properties 			
		
		///<summary>
		/// IdHijoEmpleado.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdHijoEmpleado
		{
			get { return entityData.IdHijoEmpleado; }
			set 
			{
				// Assigning the same value returns early, so no events fire and the state is left
				// as it was.
				if (entityData.IdHijoEmpleado == value)
					return;
					
				// Changing receives the old value; Changed below receives the new one.
				OnColumnChanging(HijosEmpleadoColumn.IdHijoEmpleado, entityData.IdHijoEmpleado);
				entityData.IdHijoEmpleado = value;
				// The lazily created key is kept in step; reading EntityId here creates it if
				// needed.
				EntityId.IdHijoEmpleado = value;				
				// Only Unchanged moves to Changed, so Added or Deleted rows keep their state.
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(HijosEmpleadoColumn.IdHijoEmpleado, entityData.IdHijoEmpleado);
				OnPropertyChanged("IdHijoEmpleado");
			}
		}
		
		/// <summary>
		/// Holds the key value as first loaded, so an update can still find the row after
		/// IdHijoEmpleado is edited.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdHijoEmpleado
		{
			get { return entityData.OriginalIdHijoEmpleado; }
			set { entityData.OriginalIdHijoEmpleado = value; }
		}
		
		///<summary>
		/// IdEmpleado.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdEmpleado
		{
			get { return entityData.IdEmpleado; }
			set 
			{
				// This is ordinal string equality; null and empty are treated as different values.
				if (entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(HijosEmpleadoColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;				
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(HijosEmpleadoColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		///<summary>
		/// Nombre.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			set 
			{
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(HijosEmpleadoColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;				
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(HijosEmpleadoColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		///<summary>
		/// FechaNacimiento.
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual DateTime? FechaNacimiento
		{
			get { return entityData.FechaNacimiento; }
			set 
			{
				// Nullable comparison: null equals null, and null differs from any date.
				if (entityData.FechaNacimiento == value)
					return;
					
				OnColumnChanging(HijosEmpleadoColumn.FechaNacimiento, entityData.FechaNacimiento);
				entityData.FechaNacimiento = value;				
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(HijosEmpleadoColumn.FechaNacimiento, entityData.FechaNacimiento);
				OnPropertyChanged("FechaNacimiento");
			}
		}
		
		#region IdEmpleadoSource	
		/// <summary>
		/// Excluded from XML and binding, so the related employee is never written out with the
		/// row.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
	
		#endregion
		#endregion // Public Properties

		#region Validation
		/// <summary>
		/// Add your validation rules to this method
		/// </summary>
		protected override void AddValidationRules()
		{			
						// IdEmpleado must be non-null and at most 20 characters; Nombre may be
						// null but at most 75 characters.
						ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			
			// Raised by derived classes
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		#region Public Members

		/// <summary>
		/// Gets the name of the underlying database table that
		/// this business object maps to.
		/// </summary>
		/// <value>The name of the table.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "HijosEmpleado"; }
		}
		
		/// <summary>
		/// Gets an array of field names that represents the columns
		/// used to retrieve the data for this business object.
		/// </summary>
		/// <value>An array of field names as strings.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each call, so callers may change it freely.
				string[] tableColumns = {
												"IdHijoEmpleado",
												"IdEmpleado",
												"Nombre",
												"FechaNacimiento"											 
											};
				return tableColumns;	
			}
		}
		#endregion // Public Members
		
		
		#region Editable

		#region CancelAddNew
		/// <summary>
		/// Occurs when a user cancels the addition of a row through data binding to the object.
		///	</summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///	Called only when the user cancels the addition of a new row through data binding
		///	and such row was not accepted to the collection (where IsNewItem was false).
		/// </summary>		
		public void OnCancelAddNew()
		{	
			// No handlers are raised while entity events are suppressed, for instance during Copy.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
			
		#region IEditableObject Members
					
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored; only the first one takes a snapshot, so
			// CancelEdit goes back to that point.
			if (!this.inTxn)
			{					
				this.backupData = entityData.Clone() as HijosEmpleadoBase.HijosEmpleadoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The snapshot object itself becomes the live data, so no second clone is needed.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is removed from its owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((HijosEmpleado)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;					
				// IsDirty decides the state: a new bound row becomes Added, an unchanged row
				// becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit does not remove the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		#endregion

		#region Parent Container Property
		
		/// <summary>
		/// Gets/Sets the <see cref="TList{T}"/> object that contains this instance.
		/// </summary>
		/// <value>The collection containing this object.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return (TList<HijosEmpleado>)this.parentCollection; }
			// Any object that is not a list of this type leaves the parent as null.
			set { this.parentCollection = value as TList<HijosEmpleado>; }
		}				
		#endregion
		
		/// <summary>
		/// Called when the entity is changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent is not notified during an edit transaction; it hears only of changes made
			// outside BeginEdit and EndEdit.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as HijosEmpleado);
			}
		}

		#region Copy Methods
		/// <summary>
		///	Returns a copy of the current entity with identical properties.
		/// </summary>
		/// <param name="existingCopies">
		///	An <see cref="System.Collections.IDictionary"/> if there are any parent entities to include in the copy.
		///	This is used internally to prevent circular copies of the same entity.
		///	For example, an Order would contain Order.OrderDetailsCollection and each OrderDetail would
		///	have an Order property with can be included in the copy.  The Copy method uses the list of
		///	existing copies in the cloning process to point this Order property to the cloned Order instance.
		///	Actual instances of the cloned Order and OrderDetails are also cloned as part of the entire object
		///	graph.
		/// </param>
		/// <returns>A copy of the current <see cref="HijosEmpleadoBase" /> with identical properties.</returns>		
		protected virtual HijosEmpleado Copy(System.Collections.IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			HijosEmpleado copy = new HijosEmpleado();
			// The source is registered before its references are copied, so a cycle back to this
			// row gets this same copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			{
				// Events are suppressed while copying, so the setters below do not notify handlers
				// or the parent list.
				copy.SuppressEntityEvents = true;
				copy.IdHijoEmpleado = this.IdHijoEmpleado;
				copy.OriginalIdHijoEmpleado = this.OriginalIdHijoEmpleado;
				copy.IdEmpleado = this.IdEmpleado;
				copy.Nombre = this.Nombre;
				copy.FechaNacimiento = this.FechaNacimiento;
				
				// reuse the cloned employee if it has already been copied
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			
				#region Custom Fields
				// Custom fields are copied by name through the property setter.
				foreach (System.Collections.DictionaryEntry de in this.CustomFields)
					copy.SetPropertyValue(de.Key.ToString(), de.Value);
				#endregion
			
				// The state is set last because the setters above could have changed it to
				// Changed.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			}
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="HijosEmpleado" /> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="HijosEmpleado" /> object that is a copy of this instance.</returns>
		public virtual HijosEmpleado Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members
	
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance, reusing existing copies.
		/// </summary>
		/// <param name="existingCopies">The copies already made.</param>
		/// <returns>A copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)		
		{
			return this.Copy(existingCopies);
		}		

		/// <summary>
		///		Performs a copy when cloning a clonable reference type object.
		///		If the referenced object does not implement the ICloneable interface, a
		///		<see cref="NotSupportedException"/> is thrown.
		/// </summary>
		/// <param name="x">The object reference for which to perform a copy.</param>
		/// <returns>The copied object using the ICloneable interface, or null if the object is null.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null reference yields null and throws no exception.
			if (x == null)
				return null;
				
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			// Otherwise we don't know what to do with it.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Performs a copy when cloning a clonable reference type object.
		///		If the referenced object implements neither ICloneableEx nor ICloneable, a
		///		<see cref="NotSupportedException"/> is thrown.
		/// </summary>
		/// <param name="x">The object reference for which to perform a copy.</param>
		/// <param name="existingCopies">
		///	A System.Collection.IDictionary collection containing references to any existing copies of this object.
		///	This dictionary helps prevent unnecessary copies (and infinite loops such as Order.OrderDetailsCollection
		///	containing OrderDetail and the OrderDetail containing the Order property.  This allows the OrderDetail instance
		///	to link back to the correct Order instance.
		/// </param>
		/// <returns>The copied object using the ICloneableEx or ICloneable interface, or null if the object is null.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// Handle Types that support ICloneableEx
			if (x is ICloneableEx)
			{			
				// The extended clone is tried first so that copies already made are reused across
				// the graph.
				return ((ICloneableEx)x).Clone(existingCopies);	
			}
			
			// Handle Types that at least support ICloneable			
			if (x is ICloneable)
			{			
				return ((ICloneable)x).Clone();				
			}			
			
			// Otherwise we don't know what to do with it.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region DeepCopy Methods
		/// <summary>
		/// Makes a deep copy of this object.
		/// <remarks>
		///		A "deep copy" is a copy of the entire graph of objects.  So if Object A has a Children property
		///		where Children is a collection of Child objects, the the entire object tree would be copied including
		///		Object A and all Child objects.
		///		
		///		A shallow copy would only copy Object A, but the new copy of Object A would still point to the 
		///		original Children collection.
		/// </remarks>
		/// </summary>
		/// <returns>
		/// A deep copy of this object.
		/// </returns>
		public virtual HijosEmpleado DeepCopy()
		{
			return EntityHelper.Clone<HijosEmpleado>(this as HijosEmpleado);
		}
		#endregion
		#endregion
		
		#region Changed Property Members
				
		/// <summary>
		/// Cancels the changes made to this object since <see cref="AcceptChanges"/> was called.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			// Any open edit is rolled back before the data is reset to the accepted snapshot.
			obj.CancelEdit();
			
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is restored so later edits cannot change the saved original.
				this.entityData = _originalData.Clone() as HijosEmpleadoBase.HijosEmpleadoEntityData;
			}
			else
			{
				// With no accepted snapshot, cancelling resets every field to its default and the
				// state to Added.
				this.entityData = new HijosEmpleadoBase.HijosEmpleadoEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties such as <see cref="IsDirty"/> and <see cref="EntityState"/> will be reset;
		/// however, the state of child objects will not be reset.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is cloned so that later edits leave the original values intact.
			this._originalData = entityData.Clone() as HijosEmpleadoBase.HijosEmpleadoEntityData;
		}
		
				
		/// <summary>
		///		Determines whether the specific property on this object has been changed.
		/// </summary>
		/// <param name="column">One of the <see cref="HijosEmpleadoColumn"/> enum values.</param>
		/// <returns>
		///		<c>true</c> if the provided column has been changed; <c>false</c> otherwise.
		/// </returns>
		public bool IsPropertyChanged(HijosEmpleadoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{    
				case HijosEmpleadoColumn.IdHijoEmpleado:
					// _originalData is set by AcceptChanges; before that the entity counts as
					// changed.
					return entityData.IdHijoEmpleado != this._originalData.IdHijoEmpleado;
				case HijosEmpleadoColumn.IdEmpleado:
					return entityData.IdEmpleado != this._originalData.IdEmpleado;
				case HijosEmpleadoColumn.Nombre:
					return entityData.Nombre != this._originalData.Nombre;
				case HijosEmpleadoColumn.FechaNacimiento:
					return entityData.FechaNacimiento != this._originalData.FechaNacimiento;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the data in the current object has changed.
		/// </summary>
		/// <returns><c>true</c> if the data has changed; otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged=false;
			if (this._originalData == null)
				return true;
			
			// Short-circuits at the first differing column; counts the entity as changed while
			// _originalData is null, just as IsPropertyChanged does.
			hasDataChanged = hasDataChanged || entityData.IdHijoEmpleado != this._originalData.IdHijoEmpleado;
			hasDataChanged = hasDataChanged || entityData.IdEmpleado != this._originalData.IdEmpleado;
			hasDataChanged = hasDataChanged || entityData.Nombre != this._originalData.Nombre;
			hasDataChanged = hasDataChanged || entityData.FechaNacimiento != this._originalData.FechaNacimiento;
			return hasDataChanged;
		}
		
		/// <summary>
		/// Returns a new <see cref="HijosEmpleado" /> instance with the original data for
		/// this HijosEmpleado instance
		/// </summary>
		/// <returns>A <see cref="HijosEmpleado" /> instance with the original data for
		/// this HijosEmpleado instance.</returns>
		public HijosEmpleado GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateHijosEmpleado(this._originalData.IdHijoEmpleado, this._originalData.IdEmpleado, this._originalData.Nombre, this._originalData.FechaNacimiento);
			else
                return (HijosEmpleado)this.Clone();
		}
		
		#endregion
		
		#region Object Overrides
	
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="HijosEmpleadoBase"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="HijosEmpleadoBase"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified Object is equal to the current <see cref="HijosEmpleadoBase"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
		    // use the other Equals method
		    if (Object1 != null && Object1 != System.DBNull.Value && Object1 is HijosEmpleadoBase)
		        return ValueEquals(this, (HijosEmpleadoBase) Object1);
			return false;
		}
		
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable
		/// for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="HijosEmpleadoBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
		    int hashCode = 0;
			// Column hashes are combined with XOR, so equal rows hash alike; null Nombre and
			// FechaNacimiento hash as the empty string.
			hashCode ^= IdHijoEmpleado.GetHashCode();
			// A null IdEmpleado hashes like an empty string.
			hashCode ^= ((IdEmpleado == null) ? string.Empty.GetHashCode() : IdEmpleado.ToString().GetHashCode());
			hashCode ^= (Nombre == default(string)) ? string.Empty.GetHashCode() : Nombre.ToString().GetHashCode();
			hashCode ^= (FechaNacimiento == null) ? string.Empty.GetHashCode() : FechaNacimiento.ToString().GetHashCode();
		    return hashCode;
		}
       
       

		/// <summary>
		///		Determines whether the specified <see cref="HijosEmpleadoBase" /> instances are considered equal
		///		by comparing the values of all fields in the record (table row)
		/// </summary>
		/// <param name="toObject">The <see cref="HijosEmpleadoBase">HijosEmpleadoBase object</see> to compare with the current  <see cref="HijosEmpleadoBase">HijosEmpleadoBase</see> object.</param>
		/// <returns>
		///		<c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.
		///	</returns>
		public virtual bool Equals(HijosEmpleadoBase toObject)
		{
		    if (toObject == null)
			    return false;
		    return ValueEquals(this, toObject);
		}
        
		/// <summary>
		/// Determines whether two <see cref="HijosEmpleadoBase"/> instances hold the same values
		/// in all of their columns.
		/// </summary>
		/// <param name="Object1">The first HijosEmpleadoBase instance to test.</param>
		/// <param name="Object2">The second HijosEmpleadoBase instance to test.</param>
		/// <returns>
		/// <c>true</c> if both instances are equal by value; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(HijosEmpleadoBase Object1, HijosEmpleadoBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
			// Exactly one null gives false; two nulls were handled above and count as equal.
			if (Object1 == null ^ Object2 == null)
			    return false;

  		    bool tmp;
		    // Compare Column: IdHijoEmpleado
		    tmp = Object1.IdHijoEmpleado == Object2.IdHijoEmpleado;
		    if (!tmp) return false;
		    // Compare Column: IdEmpleado
		    tmp = Object1.IdEmpleado == Object2.IdEmpleado;
		    if (!tmp) return false;
		    // Compare Column: Nombre
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
			    tmp = Object1.Nombre == Object2.Nombre;
		        if (!tmp) return false;
			}
			else if ( (Object1.Nombre == null) ^ (Object2.Nombre == null) )
			{
			    return false;
			}
		    // Compare Column: FechaNacimiento
		    if (Object1.FechaNacimiento != null && Object2.FechaNacimiento != null)
		    {
			    tmp = Object1.FechaNacimiento == Object2.FechaNacimiento;
		        if (!tmp) return false;
		    }
		    else if ( (Object1.FechaNacimiento == null) ^ (Object2.FechaNacimiento == null) )
		    {
			    return false;
			}
            return true;
		}
		
		#endregion	
		#region IComponent Members
	
		/// <summary>
		/// Provides the implementation for the "Site" property
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Provides the implementation for the "Site" property of IComponent.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]		
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }		
		}
		#endregion
		#region IDisposable Members
		
		/// <summary>
		/// Implements the IDisposable interface. Disposes of resources this object has a reference to.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Disposes of resources this object has a reference to.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers no longer see the
			// owning list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}		

		/// <summary>
		/// Implements the IDisposable interface. Disposes of resources this object has a reference to.
		/// </summary>
		/// <remarks>
		///		Raises the <see cref="Disposed"/> event before the object is actually disposed.
		/// </remarks>
		/// <param name="disposing">Determines whether this object is being disposed or finalized.</param>			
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

		#region Changed section (new as of CodeSmith Studio version 4.0)
		
		HijosEmpleadoKey _entityId;
		
		/// <summary>
		/// Returns a HijosEmpleadoKey object which is a unique identifier for this HijosEmpleado object.
		/// </summary>
		/// <value>A HijosEmpleadoKey object which is a unique identifier for this HijosEmpleado object.</value>
		[XmlIgnore()]
		public virtual HijosEmpleadoKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity.
				if (this._entityId == null)
				{
					this._entityId = new HijosEmpleadoKey(this);
				}
				
				return this._entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
					
				this._entityId = value;
			}
		}		
		#endregion

		/// <summary>
		/// Gets or sets the entity state for this entity.
		/// </summary>
		/// <value>This will be one of the <see cref="Obvobex.Altrix.Model.EntityState"/> values indicating the
		/// state of the entity</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set  {entityData.EntityState = value;}
		}

		/// <summary>
		/// Provides a strongly named key, useful for identifying the entity
		/// within a FormView, IEnumberable, etc collection for update methods.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once from the id at first read, as in "HijosEmpleado|5"; later id
				// changes do not update it.
				if(this.entityTrackingKey == null) 
					this.entityTrackingKey = new StringBuilder("HijosEmpleado")
						.Append("|").Append(IdHijoEmpleado.ToString()).ToString();
						
				return this.entityTrackingKey; 
			}
			// A null assignment is ignored, so the key cannot be cleared.
			set {if(value != null) this.entityTrackingKey = value;}
		}


		#region To String Method

		/// <summary>
		/// Returns a delimited string containing all of the values in the
		/// current <see cref="HijosEmpleado"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/>.</returns>
		public override string ToString()
		{
			// Index 5 is the runtime type, printed first, and index 4 is the line break between
			// fields.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdHijoEmpleado: {0}{4}- IdEmpleado: {1}{4}- Nombre: {2}{4}- FechaNacimiento: {3}{4}",			
			this.IdHijoEmpleado,
			this.IdEmpleado,
			!string.IsNullOrEmpty(this.Nombre) ? this.Nombre.ToString() : string.Empty,
			this.FechaNacimiento != null ? this.FechaNacimiento.ToString() : string.Empty,
			System.Environment.NewLine,
			this.GetType());
		}
		#endregion		
		#region Events

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="HijosEmpleadoColumn"/> values.</param>
		public virtual void OnColumnChanging(HijosEmpleadoColumn column)
		{
			this.OnColumnChanging(column,null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="HijosEmpleadoColumn"/> values.</param>
		public virtual void OnColumnChanged(HijosEmpleadoColumn column)
		{
			this.OnColumnChanged(column,null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="HijosEmpleadoColumn"/> values.</param>
		/// <param name="value">Value being assigned to the column.</param>
		public virtual void OnColumnChanging(HijosEmpleadoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				HijosEmpleadoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new HijosEmpleadoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="HijosEmpleadoColumn"/> values.</param>
		/// <param name="value">Value that was assigned to the column.</param>
		public virtual void OnColumnChanged(HijosEmpleadoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				HijosEmpleadoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new HijosEmpleadoEventArgs(column, value));
				}
		 
				// The parent list is notified only when events are not suppressed, after the
				// column handlers run.
				this.OnEntityChanged();
			}
		}	
		#endregion
		#region Data Properties


		/// <summary>
		/// Tracks the original values loaded into this object.
		/// </summary>
		[Browsable(false)]
		public HijosEmpleadoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion		
		#region Data Property

		/// <summary>
		///		Indicates whether this is an internal reference or not
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region HijosEmpleadoEntityData class

		/// <summary>
		///	Entity data container for <see cref="HijosEmpleado" />
		/// </summary>
		[Serializable()]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class HijosEmpleadoEntityData : System.ICloneable, ICloneableEx
		{
			#region Private state data elements
						
			/// <summary>
			/// The entity state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// The IdEmpleadoSource.
			/// </summary>
			private Empleados _idEmpleadoSource = null;
            
            /// <summary>
			/// Gets or sets the entity state for this entity.
			/// </summary>
			/// <value>This will be one of the <see cref="Obvobex.Altrix.Model.EntityState"/> values indicating the
			/// state of the entity</value>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set {this.currentEntityState = value;}
			}

			#endregion
			
			#region Public Fields
			
			/// <summary>
			/// The IdHijoEmpleado.
			/// </summary>
			public int IdHijoEmpleado;

			/// <summary>
			/// The OriginalIdHijoEmpleado.
			/// </summary>
			public int OriginalIdHijoEmpleado;
			
			/// <summary>
			/// The IdEmpleado.
			/// </summary>
			public string IdEmpleado = string.Empty;

			/// <summary>
			/// The Nombre.
			/// </summary>
			public string Nombre = null;

			/// <summary>
			/// The FechaNacimiento.
			/// </summary>
			public DateTime? FechaNacimiento = null;
			
			#endregion
			
			#region Public Properties
			
			/// <summary>
			/// IdEmpleadoSource.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get{return _idEmpleadoSource;}
				set{_idEmpleadoSource = value;}
			}
										
			#endregion

			#region Clone
			/// <summary>
			/// Clones the internal data.
			/// </summary>
			/// <returns>A cloned copy of HijosEmpleadoEntityData.</returns>
			public object Clone()
			{
				HijosEmpleadoEntityData _tmp = new HijosEmpleadoEntityData();
				_tmp.IdHijoEmpleado = this.IdHijoEmpleado;
				_tmp.OriginalIdHijoEmpleado = this.OriginalIdHijoEmpleado;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.Nombre = this.Nombre;
				_tmp.FechaNacimiento = this.FechaNacimiento;
				// This clone ignores existingCopies, so the related employee is always copied
				// fresh.
				_tmp.IdEmpleadoSource = (this.IdEmpleadoSource == null) ? null : HijosEmpleadoBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Clones the internal data.
			/// </summary>
			/// <param name="existingCopies">A dictionary representing existing copies that need to be referenced, to prevent infinite loops.</param>
			/// <returns>A cloned copy of HijosEmpleadoEntityData.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new System.Collections.Hashtable();
					
				HijosEmpleadoEntityData _tmp = new HijosEmpleadoEntityData();
				_tmp.IdHijoEmpleado = this.IdHijoEmpleado;
				_tmp.OriginalIdHijoEmpleado = this.OriginalIdHijoEmpleado;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.Nombre = this.Nombre;
				_tmp.FechaNacimiento = this.FechaNacimiento;
				// A source that has already been copied is reused, keeping shared references
				// shared in the clone.
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource)) 
				{
					_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				} 
				else 
				{
					_tmp.IdEmpleadoSource = HijosEmpleadoBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados; 
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

		}		
		#endregion		

		/// <summary>
		/// Provides a strongly-typed implementation of <see cref="EventHandler"/> related to HijosEmpleado.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}
}
