/*
 * Holds one GPOrdenCarga row as a bindable entity whose six column values, related objects, child
 * lines and state live in a nested GPOrdenCargaEntityData object. Each property setter writes
 * there, raises ColumnChanging with the old value and ColumnChanged with the new one, moves the
 * state from Unchanged to Changed and notifies the owning TList. AcceptChanges snapshots the data
 * so that IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges can compare
 * against it or restore it. BeginEdit, CancelEdit and EndEdit keep a separate backup for a single
 * data-binding edit. Copy walks related entities and child lines through a shared dictionary, and
 * equality and hashing use the six column values.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Security;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Globalization;

#nullable enable
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the GPOrdenCarga entity. 
	/// </summary>	
	[Serializable]
	[System.CLSCompliant(true)]	
	public abstract class GPOrdenCargaBase : EntityBase, IGPOrdenCarga, IEntityId<GPOrdenCargaKey>
	{
		
		#region Variable Declarations
		/// <summary>
		/// Current values, related entities, child lines and EntityState. CancelEdit and
		/// CancelChanges replace this whole object rather than single fields, so only what lives
		/// here is restored.
		/// </summary>
		private GPOrdenCargaBase.GPOrdenCargaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. Until AcceptChanges has run it is null, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private GPOrdenCargaBase.GPOrdenCargaEntityData _originalData;
		/// <summary>
		/// Copy of entityData made by BeginEdit; it is non-null while inTxn is true, and CancelEdit
		/// puts it back.
		/// </summary>
		private GPOrdenCargaBase.GPOrdenCargaEntityData? backupData;
		/// <summary>
		/// Cache for EntityTrackingKey, built on first read; it is not rebuilt when IdOrdenCarga
		/// changes later.
		/// </summary>
		private string? entityTrackingKey;		
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no list to notify until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<GPOrdenCarga>? parentCollection;
		
		#endregion



		#region Key 
		/// <summary>
		/// Created on first read of EntityId; the IdOrdenCarga setter writes through it, so the key
		/// follows the id.
		/// </summary>
		private GPOrdenCargaKey? _entityId;
		#endregion

			
		#region Events 

		//Fired by methods if a column value is changing
		[field: NonSerialized]
		public event GPOrdenCargaEventHandler? ColumnChanging;
		
		//Fired by methods if a column value has been changed
		[field: NonSerialized]
		public event GPOrdenCargaEventHandler? ColumnChanged;
			
		/// <summary>
		/// Static, so a handler added here runs for every instance's AddValidationRules, after the
		/// max-length rule is registered.
		/// </summary>
		public static event EntityEventHandler? AfterAddValidationRules;
		#endregion
		
		
		#region Constructors		
		/// <summary>
		/// Starts with default values and the Added state, which is the default held by
		/// GPOrdenCargaEntityData.
		/// </summary>
		public GPOrdenCargaBase()
		{
			entityData = new GPOrdenCargaEntityData();
			backupData = null;
		}
		
	
		/// <summary>
		/// Assigns through the property setters rather than the fields, so the EntityId key is
		/// created, and the Added state is kept because setters only change Unchanged.
		/// </summary>
		public GPOrdenCargaBase(long _idOrdenCarga, DateTime? _fechaCarga, string? _idTransportista, long? _idSysConductor, int _estadoOrdenCarga, DateTime? _fechaOrden)
		{
			entityData = new GPOrdenCargaEntityData();
			backupData = null;

			this.IdOrdenCarga = _idOrdenCarga;
			this.FechaCarga = _fechaCarga;
			this.IdTransportista = _idTransportista;
			this.IdSysConductor = _idSysConductor;
			this.EstadoOrdenCarga = _estadoOrdenCarga;
			this.FechaOrden = _fechaOrden;
		}
		
	
		/// <summary>
		/// Builds the concrete GPOrdenCarga through its setters; GetOriginalEntity uses it to turn
		/// the snapshot back into an entity.
		/// </summary>
		public static GPOrdenCarga CreateGPOrdenCarga(long _idOrdenCarga, DateTime? _fechaCarga, string? _idTransportista, long? _idSysConductor, int _estadoOrdenCarga, DateTime? _fechaOrden)
		{
		    var newObject = new GPOrdenCarga();
            newObject.IdOrdenCarga = _idOrdenCarga;
            newObject.FechaCarga = _fechaCarga;
            newObject.IdTransportista = _idTransportista;
            newObject.IdSysConductor = _idSysConductor;
            newObject.EstadoOrdenCarga = _estadoOrdenCarga;
            newObject.FechaOrden = _fechaOrden;
            return newObject;
        }
				
		#endregion Constructors
		
		#region String Properties

        #region IdOrdenCarga
        [Description(@""), 
		 BindableAttribute(BindableSupport.Yes)]
		public virtual long IdOrdenCarga
		{
			get { return entityData.IdOrdenCarga; }
			set
			{
				// Assigning the current value returns here, so no event fires and the state is
				// untouched.
				if (entityData.IdOrdenCarga == value) return;

				// Handlers receive the value before assignment; ColumnChanged below receives the
				// new one.
				OnColumnChanging(GPOrdenCargaColumn.IdOrdenCarga, (object)entityData.IdOrdenCarga);
				entityData.IdOrdenCarga = value;
				// Keeps the lazily created key in step with the id; EntityTrackingKey is not
				// updated this way.
				EntityId.IdOrdenCarga = value;
				// Only Unchanged moves to Changed, so an Added entity keeps Added and is still
				// treated as new.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOrdenCargaColumn.IdOrdenCarga, (object)entityData.IdOrdenCarga);
				OnPropertyChanged("IdOrdenCarga");
			}
		}
		#endregion

		/// <summary>
		/// Plain store with no events and no state change; Copy and both Clone methods carry it
		/// over with the other values.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdOrdenCarga
		{
			get { return entityData.OriginalIdOrdenCarga; }
			set { entityData.OriginalIdOrdenCarga = value; }
		}
		#region FechaCarga
        [Description(@""), 
		 BindableAttribute(BindableSupport.Yes)]
		public virtual DateTime? FechaCarga
		{
			get { return entityData.FechaCarga; }
			set	
			{
				// Nullable comparison: null against null counts as equal and returns early, null
				// against a date does not.
				if (entityData.FechaCarga == value) return;

				OnColumnChanging(GPOrdenCargaColumn.FechaCarga, (object?)entityData.FechaCarga);
				entityData.FechaCarga = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOrdenCargaColumn.FechaCarga, (object?)entityData.FechaCarga);
				OnPropertyChanged("FechaCarga");
			}
		}
		#endregion

		#region IdTransportista
        [Description(@""), 
		 BindableAttribute(BindableSupport.Yes)]
		public virtual string? IdTransportista
		{
			get { return entityData.IdTransportista; }
			set
			{
				// String == compares content, so assigning an equal string from another instance
				// changes nothing.
				if (entityData.IdTransportista == value) return;

				OnColumnChanging(GPOrdenCargaColumn.IdTransportista, (object?)entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOrdenCargaColumn.IdTransportista, (object?)entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		#endregion

		#region IdSysConductor
        [Description(@""), 
		 BindableAttribute(BindableSupport.Yes)]
		public virtual long? IdSysConductor
		{
			get { return entityData.IdSysConductor; }
			set	
			{
				if (entityData.IdSysConductor == value) return;

				OnColumnChanging(GPOrdenCargaColumn.IdSysConductor, (object?)entityData.IdSysConductor);
				entityData.IdSysConductor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOrdenCargaColumn.IdSysConductor, (object?)entityData.IdSysConductor);
				OnPropertyChanged("IdSysConductor");
			}
		}
		#endregion

		#region EstadoOrdenCarga
        [Description(@""), 
		 BindableAttribute(BindableSupport.Yes)]		
		public virtual int EstadoOrdenCarga
		{
			get { return entityData.EstadoOrdenCarga; }
			set
			{
				if (entityData.EstadoOrdenCarga == value) return;

				OnColumnChanging(GPOrdenCargaColumn.EstadoOrdenCarga, (object)entityData.EstadoOrdenCarga);
				entityData.EstadoOrdenCarga = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOrdenCargaColumn.EstadoOrdenCarga, (object)entityData.EstadoOrdenCarga);
				OnPropertyChanged("EstadoOrdenCarga");
			}
		}
		#endregion

		#region FechaOrden
        [Description(@""), 
		 BindableAttribute(BindableSupport.Yes)]
		public virtual DateTime? FechaOrden
		{
			get { return entityData.FechaOrden; }
			set	
			{
				if (entityData.FechaOrden == value) return;

				OnColumnChanging(GPOrdenCargaColumn.FechaOrden, (object?)entityData.FechaOrden);
				entityData.FechaOrden = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOrdenCargaColumn.FechaOrden, (object?)entityData.FechaOrden);
				OnPropertyChanged("FechaOrden");
			}
		}
		#endregion
		#endregion

		#region Source Properties
		/// <summary>
		/// Related GPConductor held in entityData; it is not compared, hashed or written to XML,
		/// and nothing here keeps it in step with IdSysConductor.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GPConductor? IdSysConductorSource
		{
			get { return entityData.IdSysConductorSource; }
			set { entityData.IdSysConductorSource = value; }
		}
		/// <summary>
		/// Related Transportistas object, stored like IdSysConductorSource and not tied to
		/// IdTransportista by this class.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Transportistas? IdTransportistaSource
		{
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}
		#endregion	

		#region Child Properties
		/// <summary>
		/// Reading it through entityData creates an empty list on first access, so the getter never
		/// returns null.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get { return entityData.GPLineaOrdenCargaCollection; }
			set { entityData.GPLineaOrdenCargaCollection = value; }
		}
		#endregion	

		
		#region Validation
		/// <summary>
		/// Adds the validation rules for this class.
		/// </summary>
		/// <remarks>
		/// Override this method to make Class-specific rules.
		/// </remarks>
		///
		protected override void AddValidationRules()
		{
			// Flags IdTransportista values longer than 20 characters; the static hook then runs so
			// other code can add rules for this instance.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
				if (AfterAddValidationRules != null)
					AfterAddValidationRules(this, new EntityEventArgs (this));
		}
		#endregion
		

		
		#region Misc
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPOrdenCarga"; }
		}
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { 
					// Returns a new array on each call, so a caller that changes it does not
					// affect other callers.
					return new string[] {
					"IdOrdenCarga",
					"FechaCarga",
					"IdTransportista",
					"IdSysConductor",
					"EstadoOrdenCarga",
					"FechaOrden"};
			}
		}
		#endregion
		#region IEditableObject Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it makes repeated BeginEdit calls keep
		/// the first backup and holds back notifications in OnEntityChanged.
		/// </summary>
		private bool inTxn = false;

		[field: NonSerialized]
		public event CancelAddNewEventHandler? CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
			    if (CancelAddNew != null)
				{
					CancelAddNew(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// A second BeginEdit while an edit is open is ignored, so CancelEdit returns to the state
		/// from before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = (GPOrdenCargaBase.GPOrdenCargaEntityData)entityData.Clone();
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// backupData was set by BeginEdit whenever inTxn is true. The swap restores
				// values, related objects, the child list reference and EntityState at once, with
				// no change events.
				this.entityData = backupData!;
			    this.backupData = null;
				this.inTxn = false;

				// A row added through binding and cancelled before EndEdit is taken out of its
				// owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((GPOrdenCarga)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
			    this.backupData = null;
				// Only a dirty edit changes state: a new binding row becomes Added, and an
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[Browsable(false), XmlIgnore]
		public override object? ParentCollection
		{
			get {return parentCollection;}
			set 
				{
            	    // Any value that is not a TList<GPOrdenCarga> is stored as null.
            	    parentCollection = value as TList<GPOrdenCarga>;
				}
		}

		/// <summary>
		/// Tells the owning list about a change; skipped while events are suppressed or a binding
		/// edit is open.
		/// </summary>
		void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as GPOrdenCarga);
				}
			}
		}
		#endregion
		
		#region ICloneable Members
		
		protected virtual GPOrdenCarga Copy(IDictionary? existingCopies)
		{
		    // if the dictionary is null, create it.
		    if (existingCopies == null)
		    {
		        // Maps each original object to its copy across the whole graph, so objects reached
		        // more than once, or through a cycle, are copied once.
		        existingCopies = new Hashtable();
		    }
		
		    // the concrete class is abstract, create a new instance of Entity that implements the abstract methods
		    GPOrdenCarga copy = new GPOrdenCarga();
			// Registered before related objects are copied, so a path that leads back to this
			// entity reuses this copy instead of recursing.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
		    // copy this entities data to the new entity
			copy.SuppressEntityEvents = true;
			// Events are suppressed on the copy, so these setters raise nothing and notify no
			// list; the state is taken from this entity at the end.
			copy.IdOrdenCarga = this.IdOrdenCarga;
			copy.OriginalIdOrdenCarga = this.OriginalIdOrdenCarga;
			copy.FechaCarga = this.FechaCarga;
			copy.IdTransportista = this.IdTransportista;
			copy.IdSysConductor = this.IdSysConductor;
			copy.EstadoOrdenCarga = this.EstadoOrdenCarga;
			copy.FechaOrden = this.FechaOrden;
			// A related object already in the dictionary is reused. Otherwise MakeCopyOf copies it
			// and passes the dictionary on if the object supports ICloneableEx. A null source
			// stays null.
			if (this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
				copy.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
			else
				copy.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			// loop through the dynamic entity dictionary and add the values to the copy entity's dictionary
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			// copy the child GPLineaOrdenCargaCollection collection
		    copy.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies)!;

		    // copy the entity's Entity State
		    copy.EntityState = this.EntityState;
		    
		    // reset the entity's state
		    copy.SuppressEntityEvents = false;
		    return copy;
		}
		
        /// <summary>
        /// Starts a fresh dictionary, so every related object and child line is copied anew.
        /// </summary>
        public virtual GPOrdenCarga Copy()
        {
            return this.Copy(null);
        }
        
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Lets an outer copy pass its dictionary, so objects shared between entities end up with
		/// one copy.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
        /// <summary>
        /// Used by GPOrdenCargaEntityData.Clone(): null gives null, an ICloneable gives its Clone
        /// result, and anything else throws NotSupportedException.
        /// </summary>
        public static object? MakeCopyOf(object? x)
        {
            if (x == null) return null;

            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        
        /// <summary>
        /// Prefers ICloneableEx so the shared dictionary reaches nested copies; a plain ICloneable
        /// is cloned without it and cannot reuse earlier copies.
        /// </summary>
        public static object? MakeCopyOf(object? x, IDictionary existingCopies)
        {
            if (x == null) return null;

            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
		/// <summary>
		/// Supports deep cloning and returns a cloned version of this entity 
		/// </summary>
		public virtual GPOrdenCarga DeepCopy()
		{
			return EntityHelper.Clone<GPOrdenCarga>(this as GPOrdenCarga);
		}
		#endregion
		
		#region IBase Members

        /// <summary>
        /// Any open binding edit is undone first. The data is then replaced by a clone of the
        /// snapshot, so the snapshot stays intact for later cancels. Without a snapshot the entity
        /// falls back to default values with state Added.
        /// </summary>
        public override void CancelChanges()
		{
		    ((System.ComponentModel.IEditableObject)this).CancelEdit();
		
	        entityData = null!;
            if (_originalData != null)
            {
                this.entityData = (_originalData.Clone() as GPOrdenCargaEntityData)!;
            }
            else
            {
                entityData = new GPOrdenCargaEntityData();
            }
		}
		public override void AcceptChanges()
		{
			base.AcceptChanges();
	        // accept any changes to the orginal data
            _originalData = null!;
            // Stored as a clone so that later edits to the entity do not reach the snapshot.
            _originalData = (entityData.Clone() as GPOrdenCargaEntityData)!;
        }
		
        public bool IsPropertyChanged(GPOrdenCargaColumn column)
        {
            // Without a snapshot every column reports as changed; a column value outside the six
            // cases reports unchanged.
            if (_originalData == null) return true;
            switch (column)
            {
                case GPOrdenCargaColumn.IdOrdenCarga:
                    return entityData.IdOrdenCarga != _originalData.IdOrdenCarga;
                case GPOrdenCargaColumn.FechaCarga:
                    return entityData.FechaCarga != _originalData.FechaCarga;
                case GPOrdenCargaColumn.IdTransportista:
                    return entityData.IdTransportista != _originalData.IdTransportista;
                case GPOrdenCargaColumn.IdSysConductor:
                    return entityData.IdSysConductor != _originalData.IdSysConductor;
                case GPOrdenCargaColumn.EstadoOrdenCarga:
                    return entityData.EstadoOrdenCarga != _originalData.EstadoOrdenCarga;
                case GPOrdenCargaColumn.FechaOrden:
                    return entityData.FechaOrden != _originalData.FechaOrden;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Indicates whether any property on this object has been changed.
        /// </summary>
        public bool HasDataChanged()
        {
            // Uses |= rather than short-circuiting, so every comparison runs; with a null
            // snapshot the entity counts as changed.
            bool hasChanged = false;
            if (_originalData == null) return true;
            hasChanged |= entityData.IdOrdenCarga != _originalData.IdOrdenCarga;
            hasChanged |= entityData.FechaCarga != _originalData.FechaCarga;
            hasChanged |= entityData.IdTransportista != _originalData.IdTransportista;
            hasChanged |= entityData.IdSysConductor != _originalData.IdSysConductor;
            hasChanged |= entityData.EstadoOrdenCarga != _originalData.EstadoOrdenCarga;
            hasChanged |= entityData.FechaOrden != _originalData.FechaOrden;
            return hasChanged;
	    }

		public GPOrdenCarga? GetOriginalEntity()
		{
			// From a snapshot this builds a new entity that carries only the six values, without
			// related objects, child lines or OriginalIdOrdenCarga. Without a snapshot it returns
			// a full copy of the current entity.
			if ( _originalData != null )
                return CreateGPOrdenCarga(_originalData.IdOrdenCarga, _originalData.FechaCarga, _originalData.IdTransportista, _originalData.IdSysConductor, _originalData.EstadoOrdenCarga, _originalData.FechaOrden);
            else
                return (GPOrdenCarga)this.Clone();			
		}
		#endregion
		
		#region Comparison Operators
	    public override bool Equals(object? Object1)
		{
			// DBNull and objects of other types are never equal; any GPOrdenCargaBase is compared
			// by its values.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPOrdenCargaBase)
			{
				return ValueEquals(this, ((GPOrdenCargaBase)Object1));
			}
			else
			{	
				return false;
			}
		}
				
		public override int GetHashCode()
		{
			// XOR of the six values' hashes, with each null hashed as the empty string. It uses
			// current values, so the hash changes whenever a column is set; an entity used as a
			// hash key must not be changed while it is stored.
			return IdOrdenCarga.GetHashCode() ^ (FechaCarga == null ? string.Empty : FechaCarga.ToString()).GetHashCode() ^ (IdTransportista == null ? string.Empty : IdTransportista.ToString()).GetHashCode() ^ (IdSysConductor == null ? string.Empty : IdSysConductor.ToString()).GetHashCode() ^ EstadoOrdenCarga.GetHashCode() ^ (FechaOrden == null ? string.Empty : FechaOrden.ToString()).GetHashCode();
		}		

	    /// <summary>
		/// Equals
		/// </summary>
		/// <param name="toObject">The Object to compare to.</param>
		/// <returns>Boolean.</returns>
		public virtual bool Equals(GPOrdenCargaBase? toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Two nulls are equal and a single null is not. Otherwise the result is true only when all
		/// six columns match; related entities, child lines, OriginalIdOrdenCarga and EntityState
		/// are not compared.
		/// </summary>
		public static bool ValueEquals(GPOrdenCargaBase? Object1, GPOrdenCargaBase? Object2)
		{
			if ((Object1 is null) && (Object2 is null)) return true;
			// True when exactly one of the two is null.
			if (Object1 is null ^ Object2 is null) return false;
			
			bool equal = true;
			#pragma warning disable CS8602,CS8604
			if (Object1.IdOrdenCarga != Object2.IdOrdenCarga) equal = false;
			// For nullable columns, two nulls match and a null against a value does not.
			if (Object1.FechaCarga != null && Object2.FechaCarga != null)
			{
				if (Object1.FechaCarga != Object2.FechaCarga) equal = false;
			}
			else if (Object1.FechaCarga == null ^ Object2.FechaCarga == null)
			{
				equal = false;
			}
			if (Object1.IdTransportista != null && Object2.IdTransportista != null)
			{
				if (Object1.IdTransportista != Object2.IdTransportista)	equal = false;
			}
			else if (Object1.IdTransportista == null ^ Object2.IdTransportista == null)
			{
				equal = false;
			}
			if (Object1.IdSysConductor != null && Object2.IdSysConductor != null)
			{
				if (Object1.IdSysConductor != Object2.IdSysConductor) equal = false;
			}
			else if (Object1.IdSysConductor == null ^ Object2.IdSysConductor == null)
			{
				equal = false;
			}
			if (Object1.EstadoOrdenCarga != Object2.EstadoOrdenCarga) equal = false;
			if (Object1.FechaOrden != null && Object2.FechaOrden != null)
			{
				if (Object1.FechaOrden != Object2.FechaOrden) equal = false;
			}
			else if (Object1.FechaOrden == null ^ Object2.FechaOrden == null)
			{
				equal = false;
			}
			#pragma warning restore CS8602,CS8604
            
            return equal;
		}
		#endregion
		
		#region IDisposable
		private System.ComponentModel.ISite? _site = null;
        [XmlIgnore, SoapIgnore]
        [Browsable(false)]
		public System.ComponentModel.ISite? Site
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
			
		#region Events 
		[field: NonSerialized]
		public event EventHandler? Disposed;
		#endregion
		
		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
		    // Detaches from the owning list before Disposed is raised; no other state is released.
		    this.parentCollection = null;
		    this.Dispose(true);
		    System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Raised only on the disposing path, which Dispose() takes.
				if (this.Disposed != null) this.Disposed(this, EventArgs.Empty);
			}
		}		
		#endregion
		
		#region EntityId Bases Class
		/// <summary>
		/// This Property is used for unique identifier of each entity
		/// </summary>
		/// <value>
		/// EntityId is GPOrdenCargaKey
		/// </value>
		[XmlIgnore]
		public virtual GPOrdenCargaKey EntityId
		{
			get
			{
				// Built from this entity on the first read and reused afterwards.
				if( _entityId == null ) 
				{
					_entityId = new GPOrdenCargaKey( this );
				} 
				return _entityId; 
			}
			set 
			{
				if( value != null )
				{
					// An assigned key is attached to this entity; null clears it, and the next
					// read builds a new key.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}//EntityId
		#endregion Entity Bases Class


        #region EntityState
        [Browsable(false), XmlIgnore]
        public override EntityState EntityState
        {
            // The state is stored in entityData, so swapping data in CancelEdit or CancelChanges
            // also restores it.
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
        }
        #endregion

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
			    // Built from IdOrdenCarga on the first read, for example id 42 gives
			    // "GPOrdenCarga|42".
			    if(entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("GPOrdenCarga")
						.Append("|").Append( IdOrdenCarga.ToString() ).ToString();
				return entityTrackingKey;
			}
            // Null is ignored, so the cached key cannot be reset to force a rebuild.
            set {if(value != null) entityTrackingKey = (string)value;}
		}
		
		#region ToString Method
		public override string ToString()
		{
			System.Text.StringBuilder ret = new System.Text.StringBuilder();
		
			// {6} is the line break and {7} the runtime type. For example, id 7 with a null
			// FechaCarga yields the lines "- IdOrdenCarga: 7" and "- FechaCarga: ". The two
			// non-nullable numbers use the invariant culture, while the nullable values are turned
			// into strings with the current culture first.
			ret.AppendFormat(CultureInfo.InvariantCulture, "{7}{6}- IdOrdenCarga: {0}{6}- FechaCarga: {1}{6}- IdTransportista: {2}{6}- IdSysConductor: {3}{6}- EstadoOrdenCarga: {4}{6}- FechaOrden: {5}{6}", IdOrdenCarga, ((FechaCarga is null)?"":FechaCarga.ToString()), ((IdTransportista is null)?"":IdTransportista.ToString()), ((IdSysConductor is null)?"":IdSysConductor.ToString()), EstadoOrdenCarga, ((FechaOrden is null)?"":FechaOrden.ToString()), Environment.NewLine, GetType());
				
			return ret.ToString();
		}
		#endregion ToString Method
		
		#region Generic Event Handler Invocation(s)
		
		/// <summary>
		/// Called by ColumnChanging before firing the ColumnChanging event
		/// </summary>
		/// <param name="column">The changing column</param>
		public virtual void OnColumnChanging(GPOrdenCargaColumn column)
		{
			// Raises ColumnChanging with a null value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called by ColumnChanged after firing the ColumnChanged event
		/// </summary>
		/// <param name="column">The changed column</param>
		public virtual void OnColumnChanged(GPOrdenCargaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event
		/// </summary>
		/// <param name="column">The changing column</param>
		/// <param name="value">The value this columns current value is being changed to</param>
		public virtual void OnColumnChanging(GPOrdenCargaColumn column, object? value)
		{
			// When events are suppressed nothing is raised, which Copy relies on while it fills a
			// new entity.
			if (!SuppressEntityEvents)
			{
			    if (ColumnChanging != null)
				{
					ColumnChanging(this, new GPOrdenCargaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Fires the ColumnChanged event
		/// </summary>
		/// <param name="column">The changed column</param>
		/// <param name="value">The column's new value</param>
		public virtual void OnColumnChanged(GPOrdenCargaColumn column, object? value)
		{
			if (!SuppressEntityEvents)
			{
			    if (ColumnChanged != null)
				{
					ColumnChanged(this, new GPOrdenCargaEventArgs(column, value));
				}
				
				// The owning list is notified after the ColumnChanged handlers run, and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Data Properties
		[Browsable(false)]
		public GPOrdenCargaEntityData OriginalData { get { return this._originalData; } }

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region Entity Data
		/// <summary>
		/// Holds the field values of a GPOrdenCarga entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPOrdenCargaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Column values are public fields that the entity's setters write directly.
			/// </summary>
			public long IdOrdenCarga;
			public long OriginalIdOrdenCarga;
			public DateTime? FechaCarga = null;
			public string? IdTransportista = null;
			public long? IdSysConductor = null;
			public int EstadoOrdenCarga = 0;
			public DateTime? FechaOrden = null;

			private GPConductor? _idSysConductorSource = null;
			private Transportistas? _idTransportistaSource = null;
			private TList<GPLineaOrdenCarga>? _gPLineaOrdenCargaIdOrdenCarga;
			/// <summary>
			/// New data starts as Added, so a fresh entity counts as new until its state is set
			/// otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public GPOrdenCargaEntityData()
			{
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual GPConductor? IdSysConductorSource
			{
				get { return _idSysConductorSource; }
				set { _idSysConductorSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Transportistas? IdTransportistaSource
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }
			}

			public TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					// Created on first read, so the getter never returns null.
					if (_gPLineaOrdenCargaIdOrdenCarga == null)
					{
						_gPLineaOrdenCargaIdOrdenCarga = new TList<GPLineaOrdenCarga>();
					}
					return _gPLineaOrdenCargaIdOrdenCarga;
				}
				set { _gPLineaOrdenCargaIdOrdenCarga = value; }
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// Copies values and state. Related objects go through the one-argument MakeCopyOf, so
			/// each must implement ICloneable. BeginEdit, CancelChanges and AcceptChanges all use
			/// this method.
			/// </summary>
			public object Clone()
			{
				GPOrdenCargaEntityData copy = new GPOrdenCargaEntityData();
				copy.IdOrdenCarga = this.IdOrdenCarga;
				copy.OriginalIdOrdenCarga = this.OriginalIdOrdenCarga;
				copy.FechaCarga = this.FechaCarga;
				copy.IdTransportista = this.IdTransportista;
				copy.IdSysConductor = this.IdSysConductor;
				copy.EstadoOrdenCarga = this.EstadoOrdenCarga;
				copy.FechaOrden = this.FechaOrden;
				if (this.IdSysConductorSource != null)
					copy.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource) as GPConductor;
				if (this.IdTransportistaSource != null)
					copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource) as Transportistas;
				// Checks the backing field so that cloning does not create an empty list as a side
				// effect.
				if (_gPLineaOrdenCargaIdOrdenCarga != null)
					copy.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)MakeCopyOf(this.GPLineaOrdenCargaCollection)!;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Shares the copy dictionary with related objects and the child list. It reads the
			/// collection through its getter, so the copy always gets a list, empty if none
			/// existed.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				GPOrdenCargaEntityData copy = new GPOrdenCargaEntityData();
				copy.IdOrdenCarga = this.IdOrdenCarga;
				copy.OriginalIdOrdenCarga = this.OriginalIdOrdenCarga;
				copy.FechaCarga = this.FechaCarga;
				copy.IdTransportista = this.IdTransportista;
				copy.IdSysConductor = this.IdSysConductor;
				copy.EstadoOrdenCarga = this.EstadoOrdenCarga;
				copy.FechaOrden = this.FechaOrden;
				if (this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
					copy.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
				else
					copy.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
				copy.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies)!;
				copy.EntityState = this.EntityState;
				return copy;
			}
		}
		#endregion

		/// <summary>
		/// Signature of the CancelAddNew event raised by OnCancelAddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}//End of Class

} // end namespace
#nullable disable
