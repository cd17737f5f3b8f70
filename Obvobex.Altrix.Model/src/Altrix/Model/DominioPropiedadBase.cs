using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region DominioPropiedadBase class
	/// <summary>
	/// This class is the base class for the <see cref="DominioPropiedad"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject()]
	[Serializable()]
	public abstract class DominioPropiedadBase : EntityBase, IDominioPropiedad, IEntityId<DominioPropiedadKey>, IComponent
	{
		#region Declarations
		
		/// <summary>
		/// Holds the current values and also the EntityState, so replacing this object also
		/// replaces the state.
		/// </summary>
		private DominioPropiedadEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until AcceptChanges is first called.
		/// </summary>
		private DominioPropiedadEntityData _originalData;
		
		
		/// <summary>
		/// Copy taken at BeginEdit and restored by CancelEdit; it is set only while inTxn is true.
		/// </summary>
		private DominioPropiedadEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so after deserialization the entity has no parent collection and
		/// OnEntityChanged notifies nobody.
		/// </summary>
		[NonSerialized] private TList<DominioPropiedad> parentCollection;
		private DominioPropiedadKey _entityId;
		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Occurs when a new value is assigned to the specified column.
		/// </summary>
		[field:NonSerialized]
		public event DominioPropiedadEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a new value is successfully assigned to the specified column.
		/// </summary>
		[field:NonSerialized]
		public event DominioPropiedadEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedadBase"/> class.
		/// </summary>
		public DominioPropiedadBase()
		{
			// New data starts in EntityState.Added.
			entityData = new DominioPropiedadEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedadBase"/> class.
		/// </summary>
		/// <param name="_idPropiedad">IdPropiedad.</param>
		/// <param name="_nombre">Nombre.</param>
		/// <param name="_valorCampo">ValorCampo.</param>
		/// <param name="_descripcion">Descripcion.</param>
		public DominioPropiedadBase(Int64 _idPropiedad, String _nombre, String _valorCampo, String _descripcion)
		{
			// The assignments go through the setters, so they raise change events and update
			// EntityId. The state stays Added because the setters only promote Unchanged.
			entityData = new DominioPropiedadEntityData();
			backupData = null;
			this.IdPropiedad = _idPropiedad;
			this.Nombre = _nombre;
			this.ValorCampo = _valorCampo;
			this.Descripcion = _descripcion;
		}
		/// <summary>
		/// Creates a new <see cref="DominioPropiedad"/> object.
		/// </summary>
		/// <param name="_idPropiedad">IdPropiedad</param>
		/// <param name="_nombre">Nombre</param>
		/// <param name="_valorCampo">ValorCampo</param>
		/// <param name="_descripcion">Descripcion</param>
		public static DominioPropiedad CreateDominioPropiedad(Int64 _idPropiedad, String _nombre, String _valorCampo, String _descripcion)
		{
			// Values go through the setters just as in the constructor, so handlers attached later
			// see none of these changes.
			DominioPropiedad newDominioPropiedad = new DominioPropiedad();
			newDominioPropiedad.IdPropiedad = _idPropiedad;
			newDominioPropiedad.Nombre = _nombre;
			newDominioPropiedad.ValorCampo = _valorCampo;
			newDominioPropiedad.Descripcion = _descripcion;
			return newDominioPropiedad;
		}
		#endregion Constructors
		
		#region Properties	
		#region IdPropiedad
		/// <summary>
		/// Gets or sets the value for IdPropiedad in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		/// <value>This type is int64. NOT NULL FK PK REF </value>

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		
		public virtual Int64 IdPropiedad
		{
			get { return entityData.IdPropiedad; }
			
			
			set
			{
				// An unchanged value returns at once: no events fire, the state is unchanged and
				// the key is not touched. This early return also ends the round trip with
				// DominioPropiedadKey.
				if (entityData.IdPropiedad == value)
					return;
					
				// ColumnChanging receives the old value, and ColumnChanged below receives the new
				// one.
				OnColumnChanging(DominioPropiedadColumn.IdPropiedad, entityData.IdPropiedad);
				entityData.IdPropiedad = value;
				
				// IdPropiedad is part of the key, so EntityId is kept in step. The getter creates
				// the key from this entity on first use.
				EntityId.IdPropiedad = value;				
				
				// Only Unchanged is promoted to Changed; any other state, such as Added, is left
				// as it is.
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(DominioPropiedadColumn.IdPropiedad, entityData.IdPropiedad);
				OnPropertyChanged("IdPropiedad");
			}
		}
		#endregion
		
		#region OriginalIdPropiedad
		/// <summary>
		/// Gets the original value for IdPropiedad in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		/// <value>This type is int64.</value>
		[Browsable(false)]
		public virtual Int64 OriginalIdPropiedad
		{
			// Plain field access: no events, no state change and no key update.
			get { return entityData.OriginalIdPropiedad; }
			set { entityData.OriginalIdPropiedad = value; }
		}
		#endregion
		#region Nombre
		/// <summary>
		/// Gets or sets the value for Nombre in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		/// <value>This type is varchar(75). NOT NULL PK LENGTH=75</value>

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 75)]
		
		public virtual String Nombre
		{
			get { return entityData.Nombre; }
			
			
			set
			{
				// String == compares by value, so assigning an equal but separate string raises
				// nothing.
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(DominioPropiedadColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				
				// Nombre is the second key column, so EntityId follows it as well.
				EntityId.Nombre = value;				
				
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(DominioPropiedadColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		#endregion
		
		#region OriginalNombre
		/// <summary>
		/// Gets the original value for Nombre in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual String OriginalNombre
		{
			get { return entityData.OriginalNombre; }
			set { entityData.OriginalNombre = value; }
		}
		#endregion
		#region ValorCampo
		/// <summary>
		/// Gets or sets the value for ValorCampo in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		/// <value>This type is varchar(255). NOT NULL LENGTH=255</value>

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		
		public virtual String ValorCampo
		{
			get { return entityData.ValorCampo; }
			
			
			set
			{
				if (entityData.ValorCampo == value)
					return;
					
				OnColumnChanging(DominioPropiedadColumn.ValorCampo, entityData.ValorCampo);
				// ValorCampo is not a key column, so EntityId is left alone.
				entityData.ValorCampo = value;
				
								
				
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(DominioPropiedadColumn.ValorCampo, entityData.ValorCampo);
				OnPropertyChanged("ValorCampo");
			}
		}
		#endregion
		#region Descripcion
		/// <summary>
		/// Gets or sets the value for Descripcion in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		/// <value>This type is varchar(255). LENGTH=255</value>

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		
		public virtual String Descripcion
		{
			get { return entityData.Descripcion; }
			
			
			set
			{
				if (entityData.Descripcion == value)
					return;
					
				OnColumnChanging(DominioPropiedadColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				
								
				
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(DominioPropiedadColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		#endregion
		
		#region IdPropiedadSource
		/// <summary>
		/// Gets or sets the <see cref="Propiedad"/> instance for IdPropiedadSource in the underlying <see cref="DominioPropiedad"/> instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Propiedad IdPropiedadSource
		{
			get
			{
				// The related entity is not tracked: setting it raises no events and leaves
				// EntityState unchanged.
				return entityData.IdPropiedadSource;
			}
			set
			{
				entityData.IdPropiedadSource = value;
			}
		}
		
		#endregion
		#endregion
		#region Validation
		/// <summary>
		/// Loads validation rules for this class.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Require value for Nombre field.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));

			// Set max length for Nombre field.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			// Require value for ValorCampo field.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ValorCampo", "Valor Campo"));

			// Set max length for ValorCampo field.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorCampo", "Valor Campo", 255));

			// Set max length for Descripcion field.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
		}
		#endregion
		
		#region Source Foreign Key Property
		
		#endregion Source Foreign Key Property
		
		#region Table Meta Data
		/// <summary>
		/// Gets or sets the name of the backing table for the data in this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "DominioPropiedad"; }
		}
		
		/// <summary>
		/// Gets a collection of the columns in this table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// The order matches the DominioPropiedadColumn members.
			get { return new string[] {"IdPropiedad", "Nombre", "ValorCampo", "Descripcion"};}
		}
		#endregion
		#region Events
			[field:NonSerialized] 
			public event CancelAddNewEventHandler CancelAddNew;
			public delegate void CancelAddNewEventHandler( object sender, System.EventArgs e );
			
			public void OnCancelAddNew()
			{
				if ( !SuppressEntityEvents )
				{
					// The handler is copied to a local so that one removed between the null check
					// and the call cannot cause a null invocation.
					CancelAddNewEventHandler handler = CancelAddNew;
					if( handler != null )
					{
            			handler( this, System.EventArgs.Empty );
					}
				}
			}
		#endregion
		#region Inherited from IEditableObject
		#region BeginEdit
		/// <summary>
		/// Used by IEditableObject.BeginEdit to backup the current state of the object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so CancelEdit always returns to the state at the
			// first BeginEdit.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as DominioPropiedadEntityData;
				inTxn = true;
			}
		}
		#endregion
		
		#region CancelEdit
		/// <summary>
		/// Used by IEditableObject.CancelEdit to revert to the previous object state.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, so EntityState reverts together with the
				// values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
		// A row added through data binding and then cancelled is taken out of its parent
		// collection.
		if (this.bindingIsNew)
		{
			if (this.parentCollection != null)
				this.parentCollection.Remove((DominioPropiedad)this);
		}
			}
		}
		#endregion
		
		#region EndEdit
		/// <summary>
		/// Used by IEditableObject.EndEdit to complete changes.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
			// The backup is dropped and the edited values are kept.
			this.backupData = null;
			
			if (this.IsDirty)
			{
				// A dirty new binding row becomes Added. Any other dirty row moves from Unchanged
				// to Changed.
				if (this.bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
			}
			
			// Cleared even when nothing changed, so a later cancel no longer removes the row.
			bindingIsNew = false;
			inTxn = false;
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// Gets or sets the parent object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			
			// Any object that is not a TList<DominioPropiedad> is stored as null rather than
			// throwing.
			set {this.parentCollection = value as TList<DominioPropiedad>; }
		}
		
		private void OnEntityChanged()
		{
			// The parent is not notified while events are suppressed or while an edit is open.
			if(!SuppressEntityEvents && !inTxn)
			{
				if( this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as DominioPropiedad);
				}
			}
		}
		/// <summary>
		/// Creates a new <see cref="DominioPropiedad"/> instance and copies the the values from the current object.
		/// </summary>
		public virtual DominioPropiedad Copy()
		{
			DominioPropiedad newCopy = new DominioPropiedad();
			// Events are suppressed so the setters below raise nothing while the copy is filled.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdPropiedad = IdPropiedad;
			// Original values are copied directly, because the setters only change the current
			// values.
			newCopy.OriginalIdPropiedad = OriginalIdPropiedad;
			newCopy.Nombre = Nombre;
			newCopy.OriginalNombre = OriginalNombre;
			newCopy.ValorCampo = this.ValorCampo;
			newCopy.Descripcion = Descripcion;
			// Copied through MakeCopyOf, which throws NotSupportedException if the related object
			// is not ICloneable.
			newCopy.IdPropiedadSource = MakeCopyOf(IdPropiedadSource) as Propiedad;
			
			
			
			// The state is copied last, because the setters above leave a new entity in Added.
			newCopy.EntityState = EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null value is returned as null without a check for ICloneable.
			if (x == null) return null;
			else
				if (x is System.ICloneable)
					return (x as ICloneable).Clone();
				else
					throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Creates a new <see cref="DominioPropiedad"/> instance and copies the the values from the current object. For all child properties that are not in a one-to-one 
		/// relationship, the property is a new empty <see cref="TList{Entity}"/>.
		/// </summary>
		public virtual DominioPropiedad DeepCopy()
		{
			return EntityHelper.Clone<DominioPropiedad>(this as DominioPropiedad);
		}
		/// <summary>
		/// This method supports the .NET Framework infrastructure and is not intended to be used from your code.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
			 // A copy of the snapshot is restored, so the snapshot itself stays intact for later
			 // cancels.
			 entityData = _originalData.Clone() as DominioPropiedadEntityData;
			}
			else
			{
			 entityData = new DominioPropiedadEntityData();
			}
		}
		/// <summary>
		/// This method supports the .NET Framework infrastructure and is not intended to be used from your code.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds whatever state the base call
			// leaves in entityData.
			base.AcceptChanges();
			_originalData = null;
			// Cloned so that later edits to entityData do not alter the snapshot.
			_originalData = entityData.Clone() as DominioPropiedadEntityData;
		}
		
		/// <summary>
		/// Compares the current value against the snapshot from AcceptChanges.
		/// </summary>
		public bool IsPropertyChanged(DominioPropiedadColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case DominioPropiedadColumn.IdPropiedad:
					return !(entityData.IdPropiedad == _originalData.IdPropiedad);
				case DominioPropiedadColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case DominioPropiedadColumn.ValorCampo:
					return entityData.ValorCampo != _originalData.ValorCampo;
				case DominioPropiedadColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if any values in the current <see cref="DominioPropiedad"/> instance have been changed from their original values.
		/// </summary>
		/// <returns><c>True</c> if the current <see cref="DominioPropiedad"/> instance has been modified; <c>False</c> otherwise.</returns>
		public bool HasDataChanged()
		{
			// Same comparison as IsPropertyChanged, applied to all four columns.
			bool _dataChanged = false;
			if (_originalData == null)
				return true;
			_dataChanged = _dataChanged || !(entityData.IdPropiedad == _originalData.IdPropiedad);
			_dataChanged = _dataChanged || (entityData.Nombre != _originalData.Nombre);
			_dataChanged = _dataChanged || (entityData.ValorCampo != _originalData.ValorCampo);
			_dataChanged = _dataChanged || (entityData.Descripcion != _originalData.Descripcion);
			return _dataChanged;
		}
		
		/// <summary>
		/// This method supports the .NET Framework infrastructure and is not intended to be used from your code.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Any DominioPropiedadBase is compared by value; reference identity plays no part.
			if (Object1 is DominioPropiedadBase)
				return ValueEquals(this, (DominioPropiedadBase)Object1);
			return false;
		}
		
		/// <summary>
		/// This method supports the .NET Framework infrastructure and is not intended to be used from your code.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the four value hashes, with a null Descripcion hashed as an empty string.
			// Equal values give equal hashes. The values are mutable, so an entity changed while
			// held in a hash-based collection is no longer found under its old hash.
			return	IdPropiedad.GetHashCode() ^ ((Nombre == null) ? string.Empty : Nombre).GetHashCode() ^ ((ValorCampo == null) ? String.Empty : ValorCampo.ToString()).GetHashCode() ^
				((Descripcion == null) ? String.Empty : Descripcion.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines if two <see cref="DominioPropiedadBase"/> objects are equal.
		/// </summary>
		/// <param name="toObject">The targer <see cref="DominioPropiedad"/> to compare to the current object.</param>
		/// <returns><c>True</c> if the two objects are equal; otherwise <c>false</c>.</returns>
		public virtual bool Equals(DominioPropiedadBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		/// <summary>
		/// This method supports the .NET Framework infrastructure and is not intended to be used from your code.
		/// </summary>
		public static bool ValueEquals(DominioPropiedadBase Object1, DominioPropiedadBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null)
				return true;
			else if  (Object1 == null ^ Object2 == null)
				return false;

			bool _equals = true;
			
			// All four values are compared, with no early exit.
			if (Object1.IdPropiedad != Object2.IdPropiedad) _equals = false;
			if (Object1.Nombre != Object2.Nombre) _equals = false;
			if (Object1.ValorCampo != Object2.ValorCampo) _equals = false;
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
			    if (Object1.Descripcion != Object2.Descripcion) _equals = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				_equals = false;
			}

			return _equals;
		}
		
		#region Site
		/// <summary>
		/// Site object for the designer support
		/// </summary>
		private ISite _site = null;
		/// <summary>
		/// Site object for the designer support
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members
		[field:NonSerialized] 
		public event EventHandler Disposed;
	
		/// <summary>
		/// When overridden in a derived class, releases the resources used by the object. For more information, see Cleaning Up Unmanaged Resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the instance is reclaimed by garbage collection.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}		}
		#endregion
		#region Extended Properties
		/// <summary>
		/// Provides a strongly-typed unique identifier for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual DominioPropiedadKey EntityId
		{
			get
			{
				// Created lazily from the current values; the key keeps a reference back to this
				// entity.
				if (_entityId == null)
				{
					_entityId = new DominioPropiedadKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity, but its values are not copied into
					// the entity here.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the Entity State.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so CancelEdit and CancelChanges also restore it.
			get	{ return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		/// <summary>
		/// Provides a key which can be used to track changes to individual entity instances.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and then cached. For example, IdPropiedad 7 and Nombre "abc" give
				// "DominioPropiedad|7|abc". Later key changes do not update the cached value.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("DominioPropiedad")
					.Append("|").Append( this.IdPropiedad.ToString() )
					.Append("|").Append( this.Nombre.ToString() )
					.ToString();
				return entityTrackingKey;
			}
			// A null value is ignored and the current key is kept.
			set { if (value != null) this.entityTrackingKey = value; }
		}
		
		/// <summary>
		/// Get a formated System.String that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents formated data stored by this instance.</returns>
		public override string ToString()
		{
			// The runtime type name comes first ({5}), then one line per value, each starting with
			// a newline ({4}). A null Descripcion is written as empty.
			return 
				String.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{5}" +
				"{4}- IdPropiedad: {0}" +
				"{4}- Nombre: {1}" +
				"{4}- ValorCampo: {2}" +
				"{4}- Descripcion: {3}" +
				"{4}",IdPropiedad, Nombre, ValorCampo, (Descripcion == null) ? String.Empty : Descripcion.ToString(), 
				Environment.NewLine, this.GetType());
		}
		#endregion
		#region Events Implementation
		/// <summary>
		/// Raised when a column value is changing.
		/// </summary>
		/// <param name="column">Column to process.</param>
		public virtual void OnColumnChanging(DominioPropiedadColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised when the column value changes.
		/// </summary>
		/// <param name="column">Column to process.</param>
		public virtual void OnColumnChanged(DominioPropiedadColumn column) 
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column to process.</param>
		/// <param name="value">The target column value.</param>
		public virtual void OnColumnChanging(DominioPropiedadColumn column, object value)
		{
			// Runs even when events are suppressed. A tracked entity that is not Added stops being
			// tracked by EntityManager before its value changes, unless changed entities are
			// tracked.
			if( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{ 
				DominioPropiedadEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new DominioPropiedadEventArgs(column, value));
				}
			}
			
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">Column to process.</param>
		/// <param name="value">The target column value.</param>
		public virtual void OnColumnChanged(DominioPropiedadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				DominioPropiedadEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new DominioPropiedadEventArgs(column, value));
				}
				// The parent collection is notified only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		#endregion Events Implementation
		#region DominioPropiedadEntityData class
		/// <summary>
		/// This class stores the data for the current object.
		/// </summary>		
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DominioPropiedadEntityData : ICloneable
		{
			// Current and original values in the database
			/// <summary>
			/// Contains the current value for IdPropiedad.
			/// </summary>
			public Int64 IdPropiedad;
			/// <summary>
			/// Contains the original value for OriginalIdPropiedad. This member supports the .NET Framework infrastructure and is not intended to be used from your code.
			/// </summary>
			public Int64 OriginalIdPropiedad;
			/// <summary>
			/// Contains the current value for Nombre.
			/// </summary>
			public String Nombre;
			/// <summary>
			/// Contains the original value for OriginalNombre. This member supports the .NET Framework infrastructure and is not intended to be used from your code.
			/// </summary>
			public String OriginalNombre;
			/// <summary>
			/// Contains the current value for ValorCampo.
			/// </summary>
			public String ValorCampo = string.Empty;
			/// <summary>
			/// Contains the current value for Descripcion.
			/// </summary>
			public String Descripcion = null;
			private Propiedad _idPropiedadSource = null;
			// Keeps track of pending changes and the EntityState of the current object
			/// <summary>
			/// Keeps track of pending changes and the EntityState of the current object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			
			/// <summary>
			/// A new data object starts as Added, which is why new entities count as inserts.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Propiedad IdPropiedadSource
			{
				get { return _idPropiedadSource; }
				set { _idPropiedadSource = value; }
			}
			
			/// <summary>
			/// Creates a new <see cref="DominioPropiedadEntityData"/> instance.
			/// </summary>
			public DominioPropiedadEntityData()
			{}
			/// <summary>
			/// This method supports the .NET Framework infrastructure and is not intended to be called from your code.
			/// </summary>
			public object Clone()
			{
				// Strings are shared as they stand; only the related entity is copied through
				// MakeCopyOf.
				DominioPropiedadEntityData _tmp = new DominioPropiedadEntityData();
				_tmp.IdPropiedad = this.IdPropiedad;
				_tmp.OriginalIdPropiedad = this.OriginalIdPropiedad;
				_tmp.Nombre = this.Nombre;
				_tmp.OriginalNombre = this.OriginalNombre;
				_tmp.ValorCampo = this.ValorCampo;
				_tmp.Descripcion = this.Descripcion;
				if (IdPropiedadSource != null) 
				_tmp.IdPropiedadSource = DominioPropiedadBase.MakeCopyOf(IdPropiedadSource) as Propiedad;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		} //DominioPropiedadEntityData
		#endregion
		// Accessors
		/// <summary>
		/// Contains the original value for OriginalData. This member supports the .NET Framework infrastructure and is not intended to be used from your code.
		/// </summary>
		[Browsable(false)]
		public DominioPropiedadEntityData OriginalData
		{
			// Null until AcceptChanges has been called.
			get { return _originalData; }
		}
		#region IsInternal
		/// <summary>
		/// Gets or sets a value indicating if the object is part of the framework.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	} // End DominioPropiedadBase Class
	#endregion
}
