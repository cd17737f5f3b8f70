using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CentroCoste
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class CentroCosteBase : EntityBase, ICentroCoste, IEntityId<CentroCosteKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	#region CentroCoste Member Variables
		/// <summary>
		/// Current values; every property reads and writes this object, and CancelEdit and
		/// CancelChanges replace it as a whole.
		/// </summary>
		private CentroCosteBase.CentroCosteEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private CentroCosteBase.CentroCosteEntityData _originalData;
		/// <summary>
		/// Holds the pre-edit copy only while inTxn is true; it is null otherwise.
		/// </summary>
		private CentroCosteBase.CentroCosteEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<CentroCoste> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, the parent collection is
		/// not told of column changes.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
	#region Static Methods
		///<summary>
		/// Creates a new instance of the <see cref="CentroCoste"/> class with data.
		///</summary>
		public static CentroCoste CreateCentroCoste(int _idCentroCoste, string _nombre, string _observaciones)
		{
			// Goes through the property setters, so column events fire and the key is updated just
			// as for any edit.
			CentroCoste newCentroCoste = new CentroCoste();
			newCentroCoste.IdCentroCoste = _idCentroCoste;
			newCentroCoste.Nombre = _nombre;
			newCentroCoste.Observaciones = _observaciones;
			return newCentroCoste;
		}		
	#endregion
		
	#region Events
		/// <summary>
		/// Occurs after a new instance is created with validation rules
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs when a <c>CentroCosteBase</c> property value is changing.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CentroCosteEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a <c>CentroCosteBase</c> property value is changed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CentroCosteEventHandler ColumnChanged;
	#endregion
	
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroCosteBase"/> class.
		/// </summary>
		public CentroCosteBase()
		{	
			entityData = new CentroCosteBase.CentroCosteEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Initialize a new instance of the <see cref="CentroCoste"/> class with required data.
		///</summary>
		public CentroCosteBase(int _idCentroCoste, string _nombre, string _observaciones)
		{	
			entityData = new CentroCosteBase.CentroCosteEntityData();
			backupData = null;

			// Set through the properties so the key, the change events and the state change all
			// apply as in any later edit.
			this.IdCentroCoste = _idCentroCoste;
			this.Nombre = _nombre;
			this.Observaciones = _observaciones;
		}		
		#endregion
					
	#region Properties	
	
		[DescriptionAttribute("")]	
		[Bindable(true)]
		public virtual int IdCentroCoste
		{
			get { return entityData.IdCentroCoste; }
			
			set
			{
				// Assigning the same value returns early, so no events fire and the state stays as
				// it was.
				if ( entityData.IdCentroCoste == value )
					return;
				
				// The changing event receives the old value and the changed event the new one.
				OnColumnChanging(CentroCosteColumn.IdCentroCoste, entityData.IdCentroCoste);
				entityData.IdCentroCoste = value;
				// Keeps the cached key in step; this builds the key on first use if it does not
				// yet exist.
				EntityId.IdCentroCoste = value;
				// Only Unchanged moves to Changed, so an Added record stays Added.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteColumn.IdCentroCoste, entityData.IdCentroCoste);
				OnPropertyChanged("IdCentroCoste");
			}
		}
		
		/// <summary>
		/// Original IdCentroCoste Property.
		///</summary>
		[Browsable(false)]
		public virtual int OriginalIdCentroCoste
		{
			get { return entityData.OriginalIdCentroCoste; }
			set { entityData.OriginalIdCentroCoste = value; }
			
		}


		[DescriptionAttribute("")]	
		[Bindable(true)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			
			set
			{
				if ( entityData.Nombre == value )
					return;
				
				OnColumnChanging(CentroCosteColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}


		[DescriptionAttribute("")]	
		[Bindable(true)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }
			
			set
			{
				if ( entityData.Observaciones == value )
					return;
				
				OnColumnChanging(CentroCosteColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CentroCosteColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		/// <summary>
		///  This corresponds to the underlying FacturacionEntreCentros table FacturacionEntreCentros.FK_FacturacionEntreCentros_CentroCoste_2 foreign key.
		///</summary>
		[Bindable(false)]
		public virtual TList<FacturacionEntreCentros> FacturacionEntreCentrosCollection
		{
			get
			{
				return entityData.FacturacionEntreCentrosCollection;
			}		
			set
			{
				entityData.FacturacionEntreCentrosCollection = value;
			}
		}
		
		/// <summary>
		///  This corresponds to the underlying Empleados table Obvobex.Empleados.FK_EmpleadosPuesto_CentroCoste_2 foreign key.
		///</summary>
		[Bindable(false)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get
			{
				return entityData.EmpleadosCollection;
			}		
			set
			{
				entityData.EmpleadosCollection = value;
			}
		}
		
		/// <summary>
		///  This corresponds to the underlying Proyecto table Obvobex.Proyecto.FK_Proyecto_CentroCoste_2 foreign key.
		///</summary>
		[Bindable(false)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get
			{
				return entityData.ProyectoCollection;
			}		
			set
			{
				entityData.ProyectoCollection = value;
			}
		}
		
		/// <summary>
		///  This corresponds to the underlying CentroCosteDocumento table Obvobex.CentroCosteDocumento.FK_CentroCosteDocumento_CentroCoste foreign key.
		///</summary>
		[Bindable(false)]
		public virtual TList<CentroCosteDocumento> CentroCosteDocumentoCollection
		{
			get
			{
				return entityData.CentroCosteDocumentoCollection;
			}		
			set
			{
				entityData.CentroCosteDocumentoCollection = value;
			}
		}
		
		/// <summary>
		///  This corresponds to the underlying LineaOTM table LineaOTM.FK_LineasOTM_CentroCoste_2 foreign key.
		///</summary>
		[Bindable(false)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get
			{
				return entityData.LineaOTMCollection;
			}		
			set
			{
				entityData.LineaOTMCollection = value;
			}
		}
		
		/// <summary>
		///  This corresponds to the underlying ParteOTM table ParteOTM.FK_ParteOTM_CentroCoste_2 foreign key.
		///</summary>
		[Bindable(false)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get
			{
				return entityData.ParteOTMCollection;
			}		
			set
			{
				entityData.ParteOTMCollection = value;
			}
		}
	
		#endregion

		#region Validation Rules
		/// <summary>
		/// Adds validation rules for <c>CentroCosteBase</c> properties.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			// Nombre is limited to 75 characters and must not be null; Observaciones may be null,
			// up to 2048 characters.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			// Hook for code outside this class to add more rules after the built-in ones.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Misc
		
		/// <summary>
		/// Gets the name of the current DataSource repository
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "CentroCoste"; }
		}
		
		/// <summary>
		/// Gets the column names associated with this domain object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[] 
				{
					"IdCentroCoste", 
					"Nombre", 
					"Observaciones"
				}; 
			}		
		}
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when an add new row transaction is cancelled on the <c>CentroCosteBase</c>.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Method to raise the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while events are suppressed, as they are during Copy.
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion Misc
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if ( !(inTxn) )
			{
				
				// Cloning the data also clones the related collections, so a cancel restores them
				// as well as the scalar fields.
				backupData = entityData.Clone() as CentroCosteEntityData;
				
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Restoring the whole data object also restores the EntityState held inside it.
				entityData = backupData;
	
				
				backupData = null;	
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent
				// collection.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove((CentroCoste)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				
				backupData = null;
							
				// An unmodified row keeps its state; a modified new row becomes Added, and a
				// modified existing row moves from Unchanged to Changed.
				if ( this.IsDirty )
				{
					if ( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					
					else
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later cancel never removes this row from
				// its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of CentroCoste leaves the parent as null.
			set { parentCollection = value as TList<CentroCoste>; }
		}
		
		private void OnEntityChanged()
		{
			// The parent is only told of changes outside an edit, with events on, and when a
			// parent is set.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as CentroCoste);
			}
		}
		
		#endregion
		
		#region Copy Methods
		/// <summary>
		///	A simple deep copy method.
		/// </summary>
		protected virtual CentroCoste Copy(IDictionary existingCopies)
		{
			// The map of source objects to their copies lets shared or circular references in the
			// graph be copied only once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			CentroCoste newCentroCoste = new CentroCoste();

			// Registered before the collections are copied, so a child that points back to this
			// object gets the new copy rather than a fresh one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newCentroCoste);

			// Copying goes through the setters, so events are turned off to keep the copy from
			// firing change events or telling a parent collection.
			newCentroCoste.SuppressEntityEvents = true;

			newCentroCoste.IdCentroCoste = this.IdCentroCoste;

			newCentroCoste.OriginalIdCentroCoste = this.OriginalIdCentroCoste;

			newCentroCoste.Nombre = this.Nombre;

			newCentroCoste.Observaciones = this.Observaciones;

			foreach (DictionaryEntry item in this.CustomFields)
				newCentroCoste.SetPropertyValue(item.Key.ToString(), item.Value);
			
			newCentroCoste.FacturacionEntreCentrosCollection = (Obvobex.Altrix.Model.TList<FacturacionEntreCentros>) Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(FacturacionEntreCentrosCollection, existingCopies);
			newCentroCoste.EmpleadosCollection = (Obvobex.Altrix.Model.TList<Empleados>) Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(EmpleadosCollection, existingCopies);
			newCentroCoste.ProyectoCollection = (Obvobex.Altrix.Model.TList<Proyecto>) Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(ProyectoCollection, existingCopies);
			newCentroCoste.CentroCosteDocumentoCollection = (Obvobex.Altrix.Model.TList<CentroCosteDocumento>) Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(CentroCosteDocumentoCollection, existingCopies);
			newCentroCoste.LineaOTMCollection = (Obvobex.Altrix.Model.TList<LineaOTM>) Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(LineaOTMCollection, existingCopies);
			newCentroCoste.ParteOTMCollection = (Obvobex.Altrix.Model.TList<ParteOTM>) Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(ParteOTMCollection, existingCopies);
			// Set last, because the setters above may have already moved the copy's state from
			// Unchanged to Changed.
			newCentroCoste.EntityState = this.EntityState;
			newCentroCoste.SuppressEntityEvents = false;
			
			return newCentroCoste;
		}

		public virtual CentroCoste Copy()
		{		
			return this.Copy(null);			
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{		
			// Starts with an empty map, so only references inside this one call are shared.
			return this.Copy(null);			
		}		

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{		
			return this.Copy(existingCopies);			
		}		

		/// <summary>
		/// Do not use, This is for clone constructors.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
				
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Do not use, This is for clone constructors.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the copy map is passed on; a plain ICloneable clone
			// cannot share copies already made.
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
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		///	A deep copy method that copies Entity objects and their descendents
		/// </summary>
		public virtual CentroCoste DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<Obvobex.Altrix.Model.CentroCoste>(this as Obvobex.Altrix.Model.CentroCoste);
		}
		#endregion
		
		#region Entity IEditableObject Methods

		/// <summary>
		/// Reverts the entity to its original data.
		/// </summary>
		public override void CancelChanges()
		{			
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			
			// Any pending edit is dropped first, then the current data is replaced by a copy of
			// the snapshot, or by empty data if no snapshot was ever taken.
			entityData = null;

			
			if (_originalData != null)
			{
				// A clone is used so later edits cannot change the snapshot itself.
				entityData = _originalData.Clone() as CentroCosteBase.CentroCosteEntityData;
			}
			else
			{
				entityData = new CentroCosteBase.CentroCosteEntityData();
			}
		}
		
		
		/// <summary>
		/// Overridden to do some additional work for versioned data
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			
			// The snapshot is a separate clone, so later edits are compared against the values as
			// they stood at this point.
			_originalData = entityData.Clone() as CentroCosteBase.CentroCosteEntityData;
		}
		
		public bool IsPropertyChanged(CentroCosteColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
					
				case CentroCosteColumn.IdCentroCoste:
					// Counts the entity as changed if AcceptChanges has never run, because the
					// snapshot is then null.
					return !(entityData.IdCentroCoste == this._originalData.IdCentroCoste);
							
				case CentroCosteColumn.Nombre:
					return entityData.Nombre != this._originalData.Nombre;
							
				case CentroCosteColumn.Observaciones:
					return entityData.Observaciones != this._originalData.Observaciones;
										
				default:
					return false;
			}
		}
			
		
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			
			// Each test short-circuits once a difference is found; before the first AcceptChanges
			// the entity counts as changed.
			hasDataChanged = hasDataChanged || !(entityData.IdCentroCoste == this._originalData.IdCentroCoste);
			hasDataChanged = hasDataChanged || (entityData.Nombre != this._originalData.Nombre);
			hasDataChanged = hasDataChanged || (entityData.Observaciones != this._originalData.Observaciones);
			
			return hasDataChanged;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns><see cref="Obvobex.Altrix.Model.CentroCoste"/></returns>
		/// <remarks>Returns a <see cref="Obvobex.Altrix.Model.CentroCoste"/> object that represents the pre-transaction state of the object.</remarks>
		public CentroCoste GetOriginalEntity()
		{
			// With no snapshot, the current state is copied instead of the original one.
			if (_originalData != null)
				return CreateCentroCoste(this._originalData.IdCentroCoste, this._originalData.Nombre, this._originalData.Observaciones);
			else
				return (CentroCoste) this.Clone();
		}
		
		#endregion
		
		#region Comparison Equals Methods
		public override bool Equals(Object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is CentroCosteBase )
				return ValueEquals(this, (CentroCosteBase) Object1);
			else 
				return false;
		}
		
		public override int GetHashCode()
		{
			// Uses the same fields as ValueEquals; a null Nombre hashes as empty, and the hash changes
			// whenever a field is edited.
			return ( this.IdCentroCoste.GetHashCode() ^ ( this.Nombre == null ? String.Empty : this.Nombre.ToString()).GetHashCode() ^ ( this.Observaciones == null ? String.Empty : this.Observaciones.ToString()).GetHashCode() );
		}

		public virtual bool Equals(CentroCosteBase toObject)
		{
			if ( toObject == null )
				return false;
			
			// Compare the values.
			return ValueEquals(this, toObject);
		}

		
		public static bool ValueEquals( CentroCosteBase Object1, CentroCosteBase Object2 )
		{
			// If both are null...
			if (Object1 == null && Object2 == null)
				return true;
				
			// ..or just one is null.
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool EqualsValue = true;

			if ( Object1.IdCentroCoste != Object2.IdCentroCoste)
				EqualsValue = false;

			if ( Object1.Nombre != Object2.Nombre)
				EqualsValue = false;

			// Two null Observaciones count as equal; a null and a non-null value do not.
			if ( Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if ( Object1.Observaciones != Object2.Observaciones )
					EqualsValue = false;
			}
			else if ( Object1.Observaciones == null ^ Object2.Observaciones == null )
			{
				EqualsValue = false;			
			}
			
			return EqualsValue;
		}
		#endregion
		
		#region IComponent members
		private System.ComponentModel.ISite _site = null;
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public System.ComponentModel.ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        [field:NonSerializedAttribute()]
        public event System.EventHandler Disposed;

		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
	    public virtual void Dispose()
	    {
			// The link to the parent collection is cut before the Disposed event is raised.
			this.parentCollection = null;

			this.Dispose( true );
			
			//This object will be cleaned up by the Dispose method. Therefore, you should call GC.SuppressFinalize to take this object off the Finalization queue and prevent finalization code for this object from executing a second time.
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Releases the unmanaged resources used by this object and optionally releases the managed resoruces.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release managed resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release all managed resources
				if (Disposed != null)
					Disposed(this, new System.EventArgs());
			}
		}
		#endregion
		
		#region IEntityId<CentroCosteKey> Members

		private CentroCosteKey _entityId;
		///<summary>
		/// Provides access to the Key/Unique Identifier for the <see cref="Obvobex.Altrix.Model.CentroCoste"/> entity.
		///</summary>
		[XmlIgnore]
		public virtual CentroCosteKey EntityId
		{
			get 
			{
				// Built on first use from the current IdCentroCoste; the IdCentroCoste setter
				// keeps it in step afterwards.
				if (_entityId == null)
				{
					_entityId = new CentroCosteKey(this);
				}
				
				return _entityId; 
			}
			set 
			{
				if (value != null)
				{
					// Binding the key to this entity means later key edits write back to the
					// entity.
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
	
		#endregion

		#region EntityState Property
        [Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State is stored in the data object, so replacing that object also changes the state.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		#endregion EntityState Property
		
				#region EntityTrackingKey Members
		/// <summary>
		/// Provides an tracking key that is unique to this instance of the entity. 
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				// Worked out once and cached; for an id of 5 it reads "CentroCoste|5", and it does
				// not change if the id changes later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("CentroCoste").Append("|").Append(this.IdCentroCoste.ToString()).ToString();
		
				return this.entityTrackingKey; 
			}
			set 
			{
				// A null value is ignored, so the cached key is never cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey Members

		#region ToString Method

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
		
			// The type name comes first, then each field on its own line, formatted with the
			// invariant culture.
			return String.Format(CultureInfo.InvariantCulture, "{4}{3}- IdCentroCoste: {0}{3}- Nombre: {1}{3}- Observaciones: {2}{3}", IdCentroCoste, Nombre, (Observaciones == null) ? string.Empty : Observaciones.ToString(), System.Environment.NewLine, this.GetType());
		}
		
		#endregion

		#region OnColumnChanging/OnColumnChanged Members

		/// <summary>
		/// Call to raise the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="CentroCosteColumn"/></param>
		public virtual void OnColumnChanging(CentroCosteColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Call to raise the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="CentroCosteColumn"/></param>
		public virtual void OnColumnChanged(CentroCosteColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Call to raise the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="CentroCosteColumn"/></param>
		/// <param name="value"><see cref="System.Object"/></param>
		public virtual void OnColumnChanging(CentroCosteColumn column, object value)
		{
			if ( !SuppressEntityEvents ) 
			{
				CentroCosteEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new CentroCosteEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Call to raise the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="CentroCosteColumn"/></param>
		/// <param name="value"><see cref="System.Object"/></param>
		public virtual void OnColumnChanged(CentroCosteColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				CentroCosteEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new CentroCosteEventArgs(column, value));
				}
			
				// The parent collection is told only after the changed event is raised, and only
				// while events are on.
				this.OnEntityChanged();
			}
		}
		#endregion OnColumnChanging/OnColumnChanged Members

		/// <summary>
		/// Entity data container that allows entities to inherit from entities
		/// </summary>
		[Serializable, EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class CentroCosteEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
					
			public int IdCentroCoste;
			
			public int OriginalIdCentroCoste;
			
			
			/// <summary>
			/// Nombre starts as an empty string and Observaciones as null, which match the hash and
			/// equality rules above.
			/// </summary>
			public string Nombre = string.Empty;
			
			public string Observaciones = null;
			
			private TList<FacturacionEntreCentros> _facturacionEntreCentrosIdCentroCoste;
			
			private TList<Empleados> _empleadosIdCentroCoste;
			
			private TList<Proyecto> _proyectoIdCentroCoste;
			
			private TList<CentroCosteDocumento> _centroCosteDocumentoIdCentroCoste;
			
			private TList<LineaOTM> _lineaOTMIdCentroCoste;
			
			private TList<ParteOTM> _parteOTMIdCentroCoste;
			
			#endregion
			#region Composite Properties
						/// <summary>
			/// Summary FacturacionEntreCentrosCollection for FacturacionEntreCentros 
			/// </summary>
			public TList<FacturacionEntreCentros> FacturacionEntreCentrosCollection
			{
				get
				{
					// Each collection is created when first read, so the getters never return
					// null.
					if( _facturacionEntreCentrosIdCentroCoste == null )
					{
						_facturacionEntreCentrosIdCentroCoste = new TList<FacturacionEntreCentros>();
					}
					return _facturacionEntreCentrosIdCentroCoste;
				}
				set { _facturacionEntreCentrosIdCentroCoste = value; }
			}
						/// <summary>
			/// Summary EmpleadosCollection for Empleados 
			/// </summary>
			public TList<Empleados> EmpleadosCollection
			{
				get
				{
					if( _empleadosIdCentroCoste == null )
					{
						_empleadosIdCentroCoste = new TList<Empleados>();
					}
					return _empleadosIdCentroCoste;
				}
				set { _empleadosIdCentroCoste = value; }
			}
						/// <summary>
			/// Summary ProyectoCollection for Proyecto 
			/// </summary>
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if( _proyectoIdCentroCoste == null )
					{
						_proyectoIdCentroCoste = new TList<Proyecto>();
					}
					return _proyectoIdCentroCoste;
				}
				set { _proyectoIdCentroCoste = value; }
			}
						/// <summary>
			/// Summary CentroCosteDocumentoCollection for CentroCosteDocumento 
			/// </summary>
			public TList<CentroCosteDocumento> CentroCosteDocumentoCollection
			{
				get
				{
					if( _centroCosteDocumentoIdCentroCoste == null )
					{
						_centroCosteDocumentoIdCentroCoste = new TList<CentroCosteDocumento>();
					}
					return _centroCosteDocumentoIdCentroCoste;
				}
				set { _centroCosteDocumentoIdCentroCoste = value; }
			}
						/// <summary>
			/// Summary LineaOTMCollection for LineaOTM 
			/// </summary>
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if( _lineaOTMIdCentroCoste == null )
					{
						_lineaOTMIdCentroCoste = new TList<LineaOTM>();
					}
					return _lineaOTMIdCentroCoste;
				}
				set { _lineaOTMIdCentroCoste = value; }
			}
						/// <summary>
			/// Summary ParteOTMCollection for ParteOTM 
			/// </summary>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if( _parteOTMIdCentroCoste == null )
					{
						_parteOTMIdCentroCoste = new TList<ParteOTM>();
					}
					return _parteOTMIdCentroCoste;
				}
				set { _parteOTMIdCentroCoste = value; }
			}
			
						#endregion

			#region Clone Methods

			/// <summary>
			/// Creates a new object that is a shallow copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				CentroCoste.CentroCosteEntityData _tmp = new CentroCoste.CentroCosteEntityData();
				
				_tmp.IdCentroCoste = this.IdCentroCoste;
				_tmp.OriginalIdCentroCoste = this.OriginalIdCentroCoste;
				_tmp.Nombre = this.Nombre;
				_tmp.Observaciones = this.Observaciones;

				// Only collections that have already been created are copied, so this clone does
				// not create empty lists.
				if( this._facturacionEntreCentrosIdCentroCoste != null)
					_tmp.FacturacionEntreCentrosCollection = (TList<FacturacionEntreCentros>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.FacturacionEntreCentrosCollection);
				if( this._empleadosIdCentroCoste != null)
					_tmp.EmpleadosCollection = (TList<Empleados>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.EmpleadosCollection);
				if( this._proyectoIdCentroCoste != null)
					_tmp.ProyectoCollection = (TList<Proyecto>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.ProyectoCollection);
				if( this._centroCosteDocumentoIdCentroCoste != null)
					_tmp.CentroCosteDocumentoCollection = (TList<CentroCosteDocumento>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.CentroCosteDocumentoCollection);
				if( this._lineaOTMIdCentroCoste != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.LineaOTMCollection);
				if( this._parteOTMIdCentroCoste != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.ParteOTMCollection);
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Provides a strongly-typed version of Clone
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				CentroCoste.CentroCosteEntityData _tmp = new CentroCoste.CentroCosteEntityData();
				
				_tmp.IdCentroCoste = this.IdCentroCoste;
				_tmp.OriginalIdCentroCoste = this.OriginalIdCentroCoste;
				_tmp.Nombre = this.Nombre;
				_tmp.Observaciones = this.Observaciones;

				// Reading through the properties creates any missing list before it is copied,
				// unlike the one-argument Clone.
				_tmp.FacturacionEntreCentrosCollection = (TList<FacturacionEntreCentros>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.FacturacionEntreCentrosCollection, existingCopies);
				_tmp.EmpleadosCollection = (TList<Empleados>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.EmpleadosCollection, existingCopies);
				_tmp.ProyectoCollection = (TList<Proyecto>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.ProyectoCollection, existingCopies);
				_tmp.CentroCosteDocumentoCollection = (TList<CentroCosteDocumento>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.CentroCosteDocumentoCollection, existingCopies);
				_tmp.LineaOTMCollection = (TList<LineaOTM>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>)Obvobex.Altrix.Model.CentroCoste.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			/// New data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get{ return this.currentEntityState; }
				set{ this.currentEntityState = value; }
			}
			#endregion
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		[Browsable(false)]
		public CentroCosteBase.CentroCosteEntityData OriginalData { get { return _originalData; } }

		#region CentroCosteBase Members

	    #region IsInternal
	    /// <summary>
		/// Gets the value indicating whether this <see cref="CentroCoste"/> is internal.
		/// </summary>
		/// <value><c>True</c> if internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// CentroCoste is never internal.
				return false;
			}
		}
		#endregion
		#endregion
	} // End Class
	
	#region CentroCosteColumn Enum
	/// <summary>
	/// Enumerate the CentroCoste columns.
	/// </summary>
	[Serializable]
	public enum CentroCosteColumn : int
	{
		/// <summary>
		/// Member names are used as property names by the comparer, so they must match.
		/// </summary>
		IdCentroCoste,
		Nombre,
		Observaciones,
	}//End enum
	#endregion CentroCosteColumn Enum
} // End Namespace
