using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	
	/// <summary>
	/// This class is the base class for any <see cref="Restriccion"/> business entity object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]	
	public abstract class RestriccionBase : EntityBase, IRestriccion, IEntityId<RestriccionKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
	
		#region Variable Declarations
		
		///<summary>
		/// Hold the values for all the properties in <see cref="Restriccion" />
		///</summary>
		private RestriccionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and used by CancelChanges, IsPropertyChanged and
		/// HasDataChanged; it stays null until AcceptChanges runs, so the comparison methods
		/// count the entity as changed until then.
		/// </summary>
		private RestriccionEntityData _originalData;
		/// <summary>
		/// Holds the pre-edit copy only while an IEditableObject edit is open; null outside an
		/// edit.
		/// </summary>
		private RestriccionEntityData backupData;
				
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<Restriccion> parentCollection;
		
		/// <summary>
		///  Represents the primary key of the current entity, even if the primary key column is not an Primary Key.
		/// </summary>
		private RestriccionKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; repeated BeginEdit calls keep the first
		/// backup, and OnEntityChanged stays silent while it is set.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Raised after the validation rules of an entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Raised before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event RestriccionEventHandler ColumnChanging;

		/// <summary>
		/// Raised after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event RestriccionEventHandler ColumnChanged;
			
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="RestriccionBase"/> instance.
		///</summary>
		public RestriccionBase()
		{				
			entityData = new RestriccionEntityData();
			backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="RestriccionBase"/> instance.
		///</summary>
		///<param name="_idRestriccion">Initial value of the <see cref="IdRestriccion" /> property.</param>
		///<param name="_nombre">Initial value of the <see cref="Nombre" /> property.</param>
		///<param name="_expresion">Initial value of the <see cref="Expresion" /> property.</param>
		///<param name="_color">Initial value of the <see cref="Color" /> property.</param>
		///<param name="_observaciones">Initial value of the <see cref="Observaciones" /> property.</param>
		public RestriccionBase(int _idRestriccion, string _nombre, string _expresion, int _color, string _observaciones)
		{
			entityData = new RestriccionEntityData();
			backupData = null;
			
			// Assigned through the property setters, so each value raises column events and may
			// move the state from Unchanged to Changed.
			this.IdRestriccion = _idRestriccion;
			this.Nombre = _nombre;
			this.Expresion = _expresion;
			this.Color = _color;
			this.Observaciones = _observaciones;		
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Restriccion"/> class and sets the values
		/// of the entity's fields from the given values.
		/// </summary>
		public static Restriccion CreateRestriccion(int _idRestriccion, string _nombre, string _expresion, int _color, string _observaciones)
		{			
			Restriccion newRestriccion = new Restriccion();
			newRestriccion.IdRestriccion = _idRestriccion;
			
			newRestriccion.Nombre = _nombre;
			
			newRestriccion.Expresion = _expresion;
			
			newRestriccion.Color = _color;
			
			newRestriccion.Observaciones = _observaciones;
			
			return newRestriccion; 
		}
		
		#endregion Constructors
		
		#region Properties


	
		#region IdRestriccion
		
		///<summary>
		/// This Property represents the value of the <see cref="IdRestriccion"/> property in the database.
		/// <br /> 
		/// Allows Nulls: <c>false</c>
		/// <br />
		/// Primary Key: <c>true</c>
		/// <br />
		/// Default Value: <c></c>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdRestriccion
		{
			get
			{
				return entityData.IdRestriccion;
			}
			
			set
			{
				// Equal values return early, so no events fire and the entity state is not
				// touched.
				if (entityData.IdRestriccion == value)
					return;
				
				OnColumnChanging(RestriccionColumn.IdRestriccion, entityData.IdRestriccion);
				entityData.IdRestriccion = value;
				// Keeps the cached key in step with the column; EntityId creates the key on first
				// use.
				EntityId.IdRestriccion = value;	
				// Only Unchanged moves to Changed; Added and Deleted are kept, so a new entity
				// still inserts.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RestriccionColumn.IdRestriccion, entityData.IdRestriccion);
				
				OnPropertyChanged("IdRestriccion");
			}
		}
		#endregion IdRestriccion

		#region OriginalIdRestriccion
		/// <summary>
		/// This Property represents the *original* value of the <see cref="Restriccion"/>.<see cref="IdRestriccion"/> property.
		/// </summary>
		[Browsable(false)]	
		public virtual int OriginalIdRestriccion
		{
			get
			{
				return entityData.OriginalIdRestriccion;
			}
			
			set
			{
				entityData.OriginalIdRestriccion = value;
			}
		}
		#endregion IdRestriccion


	
		#region Nombre
		
		///<summary>
		/// This Property represents the value of the <see cref="Nombre"/> property in the database.
		/// <br /> 
		/// Allows Nulls: <c>true</c>
		/// <br />
		/// Primary Key: <c>false</c>
		/// <br />
		/// Default Value: <c>null</c>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				if (entityData.Nombre == value)
					return;
				
				OnColumnChanging(RestriccionColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RestriccionColumn.Nombre, entityData.Nombre);
				
				OnPropertyChanged("Nombre");
			}
		}
		#endregion Nombre


	
		#region Expresion
		
		///<summary>
		/// This Property represents the value of the <see cref="Expresion"/> property in the database.
		/// <br /> 
		/// Allows Nulls: <c>false</c>
		/// <br />
		/// Primary Key: <c>false</c>
		/// <br />
		/// Default Value: <c>string.Empty</c>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Expresion
		{
			get
			{
				return entityData.Expresion;
			}
			
			set
			{
				if (entityData.Expresion == value)
					return;
				
				OnColumnChanging(RestriccionColumn.Expresion, entityData.Expresion);
				entityData.Expresion = value;
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RestriccionColumn.Expresion, entityData.Expresion);
				
				OnPropertyChanged("Expresion");
			}
		}
		#endregion Expresion


	
		#region Color
		
		///<summary>
		/// This Property represents the value of the <see cref="Color"/> property in the database.
		/// <br /> 
		/// Allows Nulls: <c>false</c>
		/// <br />
		/// Primary Key: <c>false</c>
		/// <br />
		/// Default Value: <c>0</c>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int Color
		{
			get
			{
				return entityData.Color;
			}
			
			set
			{
				if (entityData.Color == value)
					return;
				
				OnColumnChanging(RestriccionColumn.Color, entityData.Color);
				entityData.Color = value;
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RestriccionColumn.Color, entityData.Color);
				
				OnPropertyChanged("Color");
			}
		}
		#endregion Color


	
		#region Observaciones
		
		///<summary>
		/// This Property represents the value of the <see cref="Observaciones"/> property in the database.
		/// <br /> 
		/// Allows Nulls: <c>true</c>
		/// <br />
		/// Primary Key: <c>false</c>
		/// <br />
		/// Default Value: <c>null</c>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			
			set
			{
				if (entityData.Observaciones == value)
					return;
				
				OnColumnChanging(RestriccionColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
		
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(RestriccionColumn.Observaciones, entityData.Observaciones);
				
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion Observaciones




		#region RestriccionArticuloEmpresaCollection	

		/// <summary>
		/// Represents a collection of <see cref="RestriccionArticuloEmpresa"/> objects 
		/// that are related to this object.
		/// </summary>

		[Bindable(false)]
		public virtual TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection
		{
			get
			{
				return entityData.RestriccionArticuloEmpresaCollection;
			}
			set
			{
				entityData.RestriccionArticuloEmpresaCollection = value;
			}
		}

		#endregion



		
		#endregion Properties
		
		
		#region Methods
		/// <summary>
		/// Limits: Nombre at most 75 characters, Expresion required and at most 512, Observaciones
		/// at most 2048. Nombre and Observaciones may be null.
		/// </summary>
		protected override void AddValidationRules()
		{
									
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Expresion", "Expresion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Expresion", "Expresion", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			
			// Copied to a local first so a handler removed on another thread cannot cause a null
			// call.
			EntityEventHandler handler = AfterAddValidationRules;
			if (handler != null)
			{
				handler(this, new EntityEventArgs(this));
			}
		
		}
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Restriccion"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			 // A new array is built on every read, so callers may change the result without
			 // affecting the entity.
			 get { return new string[] {"IdRestriccion", "Nombre", "Expresion", "Color", "Observaciones"}; }
		}

		#region
		
		///<summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			// Don't raise events if just deserializing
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

		
						

		#region IEditableObject Members
				
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The clone copies the field values and the article collection, so CancelEdit can
				// bring back the whole data block.
				this.backupData = this.entityData.Clone() as RestriccionEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the live data as a whole, which also restores the
				// EntityState saved at BeginEdit.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of the list that
				// holds it.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Restriccion)this);
					}
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// With no dirty data, the state stays as it was and only the edit flags are
				// cleared.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// The first commit of a row added through binding becomes Added, so it is
						// inserted and not updated.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Properties
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]	
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Restriccion>; }
		}
		
		#endregion 
		
		#region Source Foreign Key Property Load Methods
		#endregion
		
		#region Source Many to Many Property Load Methods

		#endregion
		
		#region Fetch By Methods
		#endregion
		
		#region Where Clause
		#endregion

		#region EntityObjectState Methods

		private void OnEntityChanged()
		{
			// Don't raise events if just deserializing
			if (!SuppressEntityEvents && !inTxn)
			{
				// Lets the owning list know about changes made outside an edit; changes inside an
				// edit are not reported.
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Restriccion);
				}
			}
		}

		#endregion
		
		#region Copy Copy Methods
		///<summary>
		///  Returns a deep copy of the current instance.
		///</summary>
		protected virtual Restriccion Copy(IDictionary existingCopies)
		{			
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Restriccion copy = new Restriccion();
			// The map goes from source to copy, so shared or cyclic references inside the article
			// collection resolve to one copy and do not recurse forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are held back so the setters do not notify listeners or the parent list while
			// the copy is filled.
			copy.SuppressEntityEvents = true;
			copy.IdRestriccion = this.IdRestriccion;
			copy.OriginalIdRestriccion = this.OriginalIdRestriccion;
			copy.Nombre = this.Nombre;
			copy.Expresion = this.Expresion;
			copy.Color = this.Color;
			copy.Observaciones = this.Observaciones;

            foreach (DictionaryEntry de in this.CustomFields)
                           copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)MakeCopyOf(this.RestriccionArticuloEmpresaCollection, existingCopies);
			// Set after the fields, because the setters would otherwise leave the state at Changed
			// instead of the source's own state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		///  Returns a deep copy of the current instance.
		///</summary>
		public virtual Restriccion Copy()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// Returns a deep copy of the current instance. 
		///</summary>
		public object Clone() // ICloneable Members
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// ICloneableEx Members<br/>
		/// Returns a deep copy of the current instance.
		///</summary>
		///<param name="existingCopies">should always be null</param> 
		///<returns>the deep cloned object</returns>
		public object Clone(IDictionary existingCopies) // ICloneableEx Members
		{
			return this.Copy(existingCopies);
		}

		/// <summary> 
		/// Returns a copy of the specified object. 
		/// </summary> 
		public static object MakeCopyOf(object x) 
		{ 
			if (x == null) return null; 		
			if (x is ICloneable) 
			{ 
				// With ICloneable only, the object's own Clone decides how deep the copy goes.
				return ((ICloneable)x).Clone(); 
			} 
			else 
			{ 
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
			} 
		}

		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">the source object to copy</param>
		/// <param name="existingCopies">a dictionary to store existing copies in case duplicate objects are referenced from separate objects.
		/// Basically used to avoid recursive loop and retaining the relationships among the copied objects</param>
		/// <returns>Returns a copy of the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{ 
			if (x == null) return null;
			// ICloneableEx comes first so the shared copy map carries into nested objects; plain
			// ICloneable loses it.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable) 
				return ((ICloneable)x).Clone(); 
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
		}

		///<summary>
		///  Returns a deep copy of the current instance. 
		///</summary>
		public virtual Restriccion DeepCopy()
		{
			return EntityHelper.Clone<Restriccion>(this as Restriccion);
		}
		#endregion Copy Methods

		public override void CancelChanges()
		{
			// An open edit is cancelled first so its backup cannot be put back over the restored
			// data later.
			IEditableObject o = this;
			o.CancelEdit();
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// A clone is restored, so the snapshot stays usable for another cancel.
				this.entityData = this._originalData.Clone() as RestriccionEntityData;
			}
			else
			{
				// With no snapshot, all fields return to defaults: Id 0, Nombre null, Expresion
				// empty, Color 0, state Added.
				this.entityData = new RestriccionEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();				
			this._originalData = null;
			// Clones the current data as the new baseline; later edits compare against it.
			this._originalData = this.entityData.Clone() as RestriccionEntityData;
		}
		
		///<summary>
		///  Determines whether the <c>value</c> for the specified <c>RestriccionColumn</c> has changed.
		///</summary>
		public bool IsPropertyChanged(RestriccionColumn column)
		{
            bool result = false;
            if (this._originalData == null)
                return true;
            switch (column)
            {
                case RestriccionColumn.IdRestriccion:
                    // Before the first AcceptChanges _originalData is null and the entity counts
                    // as changed.
                    result = (this.entityData.IdRestriccion != this._originalData.IdRestriccion);
                    break;
                case RestriccionColumn.Nombre:
                    result = (this.entityData.Nombre != this._originalData.Nombre);
                    break;
                case RestriccionColumn.Expresion:
                    result = (this.entityData.Expresion != this._originalData.Expresion);
                    break;
                case RestriccionColumn.Color:
                    result = (this.entityData.Color != this._originalData.Color);
                    break;
                case RestriccionColumn.Observaciones:
                    result = (this.entityData.Observaciones != this._originalData.Observaciones);
                    break;
                default:
                    break;
                                                                                    
            }
            return result;
		}
		
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			
			// Each comparison is skipped once result is true. The article collection is not
			// compared.
			result = result || (this.entityData.IdRestriccion != this._originalData.IdRestriccion);
			result = result || (this.entityData.Nombre != this._originalData.Nombre);
			result = result || (this.entityData.Expresion != this._originalData.Expresion);
			result = result || (this.entityData.Color != this._originalData.Color);
			result = result || (this.entityData.Observaciones != this._originalData.Observaciones);
			
			return result;
		}
			
		public Restriccion GetOriginalEntity()
		{
			if (this._originalData != null)
				return RestriccionBase.CreateRestriccion(this._originalData.IdRestriccion, this._originalData.Nombre, this._originalData.Expresion, this._originalData.Color, this._originalData.Observaciones);
			else
				return (Restriccion)this.Clone();
		}

				
		
		///<summary>
		/// Compares the current instance with another object of the same type.
		///</summary>
		///<param name="Object1">An object to compare with this instance.</param>
		public override bool Equals(object Object1)
		{		
			// DBNull and objects of other types are never equal to this.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is RestriccionBase)
			{
				return RestriccionBase.ValueEquals(this, (RestriccionBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		// Returns the hash code for the object.
		public override int GetHashCode()
		{			
			// Null strings, Expresion included, hash as empty.
			return (
				IdRestriccion.GetHashCode() ^
				((Nombre == null ? String.Empty : Nombre).GetHashCode()) ^
				((Expresion == null ? String.Empty : Expresion).GetHashCode()) ^
				Color.GetHashCode() ^
				((Observaciones == null ? String.Empty : Observaciones).GetHashCode()));
		}
		
		///<summary>
		/// Compares the current instance with another object of the same type.
		///</summary>
		///<param name="toObject">A <c>Restriccion</c> object to compare with this instance.</param>
		public virtual bool Equals(RestriccionBase toObject)
		{
			if (toObject == null)	{ return false;}
			return RestriccionBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two <c>Restriccion</c> objects.
		/// Returns <see langword="true"/> is they are equal; <see langword="false"/> otherwise.
		/// </summary>
		public static bool ValueEquals(RestriccionBase Object1, RestriccionBase Object2)
		{
			if (Object1 == null && Object2 == null) { return true; }
			// XOR is true when exactly one side is null.
			if ((Object1 == null) ^ (Object2 == null)) { return false; }
			
			bool equal = true;
			if (!Object1.IdRestriccion.Equals(Object2.IdRestriccion)) { equal = false; }
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (!Object1.Nombre.Equals(Object2.Nombre)) { equal = false; }
			}
			else if ((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
				equal = false;
			}
			// Expresion uses the string == operator, which handles null on either side.
			if (Object1.Expresion != Object2.Expresion) { equal = false; }
			if (!Object1.Color.Equals(Object2.Color)) { equal = false; }
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (!Object1.Observaciones.Equals(Object2.Observaciones)) { equal = false; }
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				equal = false;
			}

			return equal;
		}

		#endregion Methods
		
		#region XML Serialization
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region ISite Properties

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			set
			{
				_site = value;
			}
			get
			{
				return _site;
			} 
		}
		private ISite _site = null;

		#endregion

		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;

		///<summary>
		/// Releases any held resources
		///</summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;

			// The parent list reference is dropped before Disposed handlers run.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		/// Releases any held resources
		///</summary>
		///<param name="disposing">if set to <c>false</c>, prevents managed resources to get disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion		
		
		#region EntityId Property
		[XmlIgnore]
		public virtual RestriccionKey EntityId
		{ 
			get 
			{ 
				if(_entityId == null)
				{
					_entityId = new RestriccionKey(this);
				}
				return _entityId; 
			} 
			set 
			{ 
				if(value != null)
				{
					// A key that is assigned is tied back to this entity.
					value.Entity = this;
				}
				_entityId = value; 
			} 
		}
		#endregion
		
		#region EntityState and EntityTrackingKey Properties

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
				
		///<summary>
		///  Gets a pseudo-unique key for this instance that identifies it/it's data throughout it's lifetime.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "Restriccion|42"; changing IdRestriccion
				// afterwards does not update it.
				if (entityTrackingKey == null)
					entityTrackingKey =	 
						new StringBuilder("Restriccion")
							.Append("|").Append( this.IdRestriccion.ToString() )
							.ToString();
							
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion


		#region Object overrides

		///<summary>
		/// Returns a Human-Readable String that represents this Object.
		///</summary>
		public override string ToString()
		{
			// Argument 6 is the runtime type name and argument 5 is the line break, so each field
			// sits on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{6}{5}- IdRestriccion: {0}{5}- Nombre: {1}{5}- Expresion: {2}{5}- Color: {3}{5}- Observaciones: {4}{5}", 
				this.IdRestriccion,
				(this.Nombre == null ? String.Empty : this.Nombre),
				this.Expresion,
				this.Color,
				(this.Observaciones == null ? String.Empty : this.Observaciones), 
				Environment.NewLine,
				this.GetType());
		} //ToString()
	
		#endregion Object overrides

		#region EntityEvent raising methods

		public virtual void OnColumnChanging(RestriccionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(RestriccionColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(RestriccionColumn column, object value)
		{
			// Don't raise events if just deserializing
			if ( SuppressEntityEvents )
			{
				return;
			}
			RestriccionEventHandler handler = ColumnChanging;
			if( handler != null )
			{
				handler(this, new RestriccionEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(RestriccionColumn column, object value)
		{
			// Don't raise events if just deserializing
			if ( SuppressEntityEvents )
			{
				return;
			}
			
			RestriccionEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new RestriccionEventArgs(column, value));
			}
			
			// Runs after the ColumnChanged handlers, and never while events are suppressed.
			OnEntityChanged();
		}

		#endregion EntityEvent raising methods

		#region ICloneableEx members
		
		#endregion

		#region Public Properties
		[Browsable(false)]	
		public RestriccionEntityData OriginalData
		{
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			 get { return false; }
		}
		#endregion

		#region RestriccionEntityData Class
		///<summary>
		/// Provides a strongly-typed unit of work for working with the Restriccion table.
		///</summary>
		/// <remarks>
		/// Wraps the data of an Entity in its own data type so that a deep copy of the 'real values' can be more easily performed by
		/// the base Entity object.
		/// </remarks>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class RestriccionEntityData : ICloneable, ICloneableEx
		{

			public int IdRestriccion;
			public int OriginalIdRestriccion;

			/// <summary>
			/// A new data block starts as Added, so a new entity counts as an insert until it is
			/// marked otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string Nombre = null;
			public string Expresion = String.Empty;
			public int Color = (int)0;
			public string Observaciones = null;

			#region RestriccionArticuloEmpresaCollection
			private TList<RestriccionArticuloEmpresa> _restriccionArticuloEmpresaIdRestriccion;
			
			/// <summary>
			/// Gets or sets the related <see cref="RestriccionArticuloEmpresa"/> objects, creating an empty list on first access.
			/// </summary>
			public TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection
			{
				get
				{
					if (_restriccionArticuloEmpresaIdRestriccion == null)
					{
						_restriccionArticuloEmpresaIdRestriccion = new TList<RestriccionArticuloEmpresa>();
					}
					return _restriccionArticuloEmpresaIdRestriccion;
				}
				set
				{
					_restriccionArticuloEmpresaIdRestriccion = value;
				}
			}
			
			#endregion

		
		
			#region Constructors
			///<summary>
			/// Initializes a new instance of the <c>RestriccionEntityData</c> class.
			///</summary>
			public RestriccionEntityData()
			{
			}
			#endregion Constructors
			
			#region ICloneableEx
			public object Clone()
			{
				RestriccionEntityData _tmp = new RestriccionEntityData();
				_tmp.IdRestriccion = this.IdRestriccion;
				_tmp.OriginalIdRestriccion = this.OriginalIdRestriccion;
				_tmp.Nombre = this.Nombre;
				_tmp.Expresion = this.Expresion;
				_tmp.Color = this.Color;
				_tmp.Observaciones = this.Observaciones;
				
				// A collection that was never touched stays null, so cloning does not create an
				// empty list.
				if(_restriccionArticuloEmpresaIdRestriccion != null)
					_tmp.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)RestriccionBase.MakeCopyOf(this.RestriccionArticuloEmpresaCollection);
				// The state is copied, so a restored backup keeps the state it had at BeginEdit.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();
				RestriccionEntityData _tmp = new RestriccionEntityData();
				_tmp.IdRestriccion = this.IdRestriccion;
				_tmp.OriginalIdRestriccion = this.OriginalIdRestriccion;
				_tmp.Nombre = this.Nombre;
				_tmp.Expresion = this.Expresion;
				_tmp.Color = this.Color;
				_tmp.Observaciones = this.Observaciones;
				// The getter is used here, so this overload always creates the collection, even an
				// empty one, unlike Clone().
				_tmp.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)RestriccionBase.MakeCopyOf(this.RestriccionArticuloEmpresaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion ICloneableEx
			
			#region Public Properties
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState       
			{
			get { return currentEntityState; }
			set { currentEntityState = value; }
			}

			#endregion

		}//End of class
		#endregion RestriccionEntityData
	}//End of class
	
	#region RestriccionEventArgs Class

	///<summary>
	/// Provides the row data information for the changing and changed events for <see cref="Restriccion"/>.
	///</summary>
	public class RestriccionEventArgs : System.EventArgs
	{
		private RestriccionColumn column;
		private object value;
		
		///<summary>
		/// Initializes a new instance of the <c>RestriccionEventArgs</c> class.
		///</summary>
		public RestriccionEventArgs(RestriccionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		///  Initializes a new instance of the <c>RestriccionEventArgs</c> class.
		/// </summary>
		public RestriccionEventArgs(RestriccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the changed column.
		///</summary>
		public RestriccionColumn Column
		{
			get
			{
				return this.column;
			}
		}
		
		/// <summary>
		/// Gets the changed value.
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}

	}
	#endregion
	
	#region RestriccionComparer
		
	/// <summary>
	///	Compares two <see cref="Restriccion"/> objects by the selected column.
	/// </summary>
	public class RestriccionComparer : System.Collections.Generic.IComparer<Restriccion>
	{
		private RestriccionColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionComparer"/> class.
		/// </summary>
		public RestriccionComparer()
		{
			this.whichComparison = (RestriccionColumn)Enum.GetValues(typeof(RestriccionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionComparer"/> class.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public RestriccionComparer(RestriccionColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="Restriccion"/> instances are considered equal.
		/// </summary>
		public bool Equals(Restriccion a, Restriccion b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the specified entity.
		/// </summary>
		public int GetHashCode(Restriccion entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a case-insensitive comparison of two objects of the same type and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(Restriccion a, Restriccion b)
		{
			// Compares by property name, taken from the column enum name; both must match.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column that will be used for comparison.
		/// </summary>
		public RestriccionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	#endregion
}
