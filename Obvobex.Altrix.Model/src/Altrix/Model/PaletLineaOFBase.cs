using System;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the PaletLineaOF.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class PaletLineaOFBase : EntityBase, IPaletLineaOF, IEntityId < PaletLineaOFKey > 
	{

		#region Variable Declarations
		/// <summary>
		/// Holds the live values; the IEditableObject members and CancelChanges replace this whole
		/// object rather than its fields.
		/// </summary>
		private PaletLineaOFEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; IsPropertyChanged and HasDataChanged count the entity
		/// as changed until AcceptChanges has run once.
		/// </summary>
		private PaletLineaOFEntityData _originalData;
		/// <summary>
		/// Non-null only between BeginEdit and CancelEdit or EndEdit.
		/// </summary>
		private PaletLineaOFEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection to notify or remove
		/// itself from.
		/// </summary>
		[NonSerialized] private TList<PaletLineaOF> parentCollection;
		/// <summary>
		/// True while an IEditableObject edit is open; OnEntityChanged does not notify the parent
		/// collection during that time.
		/// </summary>
		private bool inTxn = false;
		#endregion 

		#region Statements
		/// <summary>
		/// Static, so a handler added here runs for every instance each time it builds its rules.
		/// </summary>
		static public event EntityEventHandler AfterAddValidationRules;
		#endregion 

		#region DataPropertyNames
		#endregion
	
		#region ColumnChanging event handler
		[field:NonSerialized]
		public event PaletLineaOFEventHandler ColumnChanging;
		#endregion
		
		#region ColumnChanged event handler
		[field:NonSerialized]
		public event PaletLineaOFEventHandler ColumnChanged;
		#endregion	
				
		#region DefaultConstructor
		public PaletLineaOFBase()
		{
			entityData = new PaletLineaOFEntityData();
			backupData = null;
		}
		#endregion

		#region Convenience constructor
		
		/// <summary>
		/// Goes through the property setters, so column events fire and the key is updated, just as
		/// for later edits.
		/// </summary>
		public PaletLineaOFBase(System.Int64 _idLineaParteOF, System.Decimal _unidades, System.String _idUnidadBase, System.Int32 _bultos, System.Int64 _idSysPalet)
		{
			entityData = new PaletLineaOFEntityData();
			backupData = null;

			this.IdLineaParteOF = _idLineaParteOF;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.Bultos = _bultos;
			this.IdSysPalet = _idSysPalet;
		}
		#endregion
		
		#region Factory Methods
		
		///<summary>
		/// Creates a new <see cref="PaletLineaOF"/> object.
		///</summary>
		public static PaletLineaOF CreatePaletLineaOF(System.Int64 _idLineaParteOF, System.Decimal _unidades, System.String _idUnidadBase, System.Int32 _bultos, System.Int64 _idSysPalet)
		{
			// The setters run on a new entity whose state starts as Added, so the
			// Unchanged-to-Changed step in each setter does not apply here.
			PaletLineaOF newPaletLineaOF = new PaletLineaOF();
			newPaletLineaOF.IdLineaParteOF = _idLineaParteOF;
			newPaletLineaOF.Unidades = _unidades;
			newPaletLineaOF.IdUnidadBase = _idUnidadBase;
			newPaletLineaOF.Bultos = _bultos;
			newPaletLineaOF.IdSysPalet = _idSysPalet;
		
			return newPaletLineaOF;
		}
		#endregion

		#region Properties	
			
		#region IdLineaParteOF
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		virtual public System.Int64 IdLineaParteOF
		{
			get
			{
				return this.entityData.IdLineaParteOF; 
			}
			
			set
			{
				// Assigning the current value returns early, so it raises no events and leaves
				// EntityState as it is.
				if (this.entityData.IdLineaParteOF == value)
					return;
					
				// The event carries the old value, read before the assignment below.
				OnColumnChanging(PaletLineaOFColumn.IdLineaParteOF, this.entityData.IdLineaParteOF);
				this.entityData.IdLineaParteOF = value;
				// Keeps the cached key in step with the entity; the key setter writes back here,
				// and the equality check above ends that round trip.
				this.EntityId.IdLineaParteOF = value;
				// Only Unchanged moves to Changed; Added and other states stay as they are.
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;	
				// This event carries the new value, unlike ColumnChanging.
				OnColumnChanged(PaletLineaOFColumn.IdLineaParteOF, this.entityData.IdLineaParteOF);
				OnPropertyChanged("IdLineaParteOF");
			}
		}
		/// <summary>
		/// Gets or sets the original value of IdLineaParteOF.
		/// </summary>
		[BrowsableAttribute(false)]
		virtual public System.Int64 OriginalIdLineaParteOF
		{
			get
			{
				return this.entityData.OriginalIdLineaParteOF; 
			}
			
			set
			{
				this.entityData.OriginalIdLineaParteOF = value;
			}
		}
		#endregion	
		
		#region Unidades
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		virtual public System.Decimal Unidades
		{
			get
			{
				return this.entityData.Unidades; 
			}
			
			set
			{
				// Decimal equality ignores scale, so 1.0m and 1.00m count as the same value and
				// the assignment is skipped.
				if (this.entityData.Unidades == value)
					return;
					
				OnColumnChanging(PaletLineaOFColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;	
				OnColumnChanged(PaletLineaOFColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		#endregion	
		
		#region IdUnidadBase
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		virtual public System.String IdUnidadBase
		{
			get
			{
				return this.entityData.IdUnidadBase; 
			}
			
			set
			{
				// String == compares by value, so assigning an equal string does not mark the
				// entity changed.
				if (this.entityData.IdUnidadBase == value)
					return;
					
				OnColumnChanging(PaletLineaOFColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;	
				OnColumnChanged(PaletLineaOFColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		#endregion	
		
		#region Bultos
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		virtual public System.Int32 Bultos
		{
			get
			{
				return this.entityData.Bultos; 
			}
			
			set
			{
				if (this.entityData.Bultos == value)
					return;
					
				OnColumnChanging(PaletLineaOFColumn.Bultos, this.entityData.Bultos);
				this.entityData.Bultos = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;	
				OnColumnChanged(PaletLineaOFColumn.Bultos, this.entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}
		
		#endregion	
		
		#region IdSysPalet
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		virtual public System.Int64 IdSysPalet
		{
			get
			{
				return this.entityData.IdSysPalet; 
			}
			
			set
			{
				if (this.entityData.IdSysPalet == value)
					return;
					
				OnColumnChanging(PaletLineaOFColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.entityData.IdSysPalet = value;
				// The second key column, kept in the key the same way as IdLineaParteOF.
				this.EntityId.IdSysPalet = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;	
				OnColumnChanged(PaletLineaOFColumn.IdSysPalet, this.entityData.IdSysPalet);
				OnPropertyChanged("IdSysPalet");
			}
		}
		/// <summary>
		/// Gets or sets the original value of IdSysPalet.
		/// </summary>
		[BrowsableAttribute(false)]
		virtual public System.Int64 OriginalIdSysPalet
		{
			get
			{
				return this.entityData.OriginalIdSysPalet; 
			}
			
			set
			{
				this.entityData.OriginalIdSysPalet = value;
			}
		}
		#endregion	
		
		#region IdLineaParteOFSource - Source
		/// <summary>
		/// The related entities are ignored by XML serialization and are not in the change checks
		/// or in Equals.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[Bindable(false)]
		virtual public LineaParteOF IdLineaParteOFSource
		{ 
			get
			{
				return  this.entityData.IdLineaParteOFSource;
			}
			
			set
			{
				this.entityData.IdLineaParteOFSource = value;
			}
		}		
		#endregion	- Source
		
		#region IdSysPaletSource - Source
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[Bindable(false)]
		virtual public Palet IdSysPaletSource
		{ 
			get
			{
				return  this.entityData.IdSysPaletSource;
			}
			
			set
			{
				this.entityData.IdSysPaletSource = value;
			}
		}		
		#endregion	- Source
		
		#region IdUnidadBaseSource - Source
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[Bindable(false)]
		virtual public Unidades IdUnidadBaseSource
		{ 
			get
			{
				return  this.entityData.IdUnidadBaseSource;
			}
			
			set
			{
				this.entityData.IdUnidadBaseSource = value;
			}
		}		
		#endregion	- Source
		#endregion
		
		#region Source Foreign Keys	

		#endregion Source Foreign Keys

		#region Validation
		/// <summary>
		/// Add validation rules to the current set.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits IdUnidadBase to at most 10 characters, so "KG" passes and an 11-character
			// code fails.
			base.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));

			// Runs after the built-in rule, so subscribers can add to it.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules (this, new EntityEventArgs(this));
		}
		#endregion

		#region Normal Properties 
		#endregion

		#region Strongly Typed Column Properties

		#endregion

		#region Table meta data
		/// <summary>
		/// Returns the Sql Table name
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "PaletLineaOF"; }
		}
		/// <summary>
		/// Gets a string array of the Table's column names.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Builds a new array on each call, so callers may change it freely.
			get
			{ return new string[]{"IdLineaParteOF", "Unidades", "IdUnidadBase", "Bultos", "IdSysPalet"}; }
		}
		#endregion

        #region CancelAddNew Event handling
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        public void OnCancelAddNew()
        {
            if (!this.SuppressEntityEvents)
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
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			// A nested BeginEdit does nothing, so the first snapshot is kept until the edit ends.
			if (inTxn) return;
		
			// startup a new transaction
			backupData = this.entityData.Clone() as PaletLineaOFEntityData;
			inTxn = true;
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			// Without an open BeginEdit there is no backup, so this returns before backupData
			// (null) could replace the data.
			if (!inTxn) return;
		
			// discard changes
			this.entityData = backupData;
			
			backupData = null;
			inTxn = false;

			// A row added by binding and then cancelled is removed from its collection again.
			if (this.bindingIsNew)
			{
				if (this.parentCollection != null)
					this.parentCollection.Remove((PaletLineaOF)this);
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit() 
		{
			// EndEdit without BeginEdit leaves the state unchanged.
			if (!inTxn) return; 
			backupData = null;
			
			if (this.IsDirty)
			{
				// A row added by binding becomes Added when the edit ends with changes.
				if (this.bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					this.bindingIsNew = false;
				}
				else if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
			}

			// accept changes						
			this.bindingIsNew = false;
			inTxn = false;
		}
		#endregion
		
		#region ParentCollection
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			set
			{
				this.parentCollection = value as TList<PaletLineaOF>;
			}
			
			get
			{
				return this.parentCollection;
			}
		}
		#endregion 

		#region OnEntityChanged Method
		/// <summary>
		/// OnEntityChanged Method
		/// </summary>
		private void OnEntityChanged() 
		{
			// Changes made while events are suppressed or an edit is open are not passed on to the
			// parent collection.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				// Update the parent collection
				if (this.parentCollection != null) 
				{
					this.parentCollection.EntityChanged(this as PaletLineaOF);	
				}
			}
		}
		#endregion


		#region Copy Method
		
		/// <summary>
		/// Copy() is called by the public Copy() method
		/// It creates a new PaletLineaOF, copies the values and the source entities
		/// into it and keeps track of the copies already made.
		/// </summary>
		/// <returns>A copy of the PaletLineaOF object.</returns>
		protected virtual PaletLineaOF Copy(IDictionary existingCopies)
		{
            // The map goes from each original to its copy, so shared or cyclic references are
            // copied only once.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable(); // prevent repeated cloning of same object
            }

			PaletLineaOF copy = new PaletLineaOF();
			// Registered before the related entities are copied, so a cycle back to this entity
			// finds this copy.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);

			 // Stops the copy from raising column events and from marking itself Changed through
			 // its setters.
			 copy.SuppressEntityEvents = true;
			
			copy.IdLineaParteOF = this.IdLineaParteOF;
			copy.OriginalIdLineaParteOF = this.OriginalIdLineaParteOF;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.Bultos = this.Bultos;
			copy.IdSysPalet = this.IdSysPalet;
			copy.OriginalIdSysPalet = this.OriginalIdSysPalet;
			// A related entity already in the map is reused; otherwise it is copied with the same
			// map.
			if (this.IdLineaParteOFSource != null && existingCopies.Contains(this.IdLineaParteOFSource)) 
                copy.IdLineaParteOFSource = existingCopies[this.IdLineaParteOFSource] as LineaParteOF; 
            else
                copy.IdLineaParteOFSource = MakeCopyOf(this.IdLineaParteOFSource, existingCopies) as LineaParteOF;
			if (this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource)) 
                copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet; 
            else
                copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) 
                copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades; 
            else
                copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

			// Custom fields are copied through SetPropertyValue by name.
			foreach (DictionaryEntry kvp in this.CustomFields)
                copy.SetPropertyValue(kvp.Key.ToString(), kvp.Value);

			// Set last, because the setters above could have changed the state.
			copy.EntityState = this.EntityState;

			copy.SuppressEntityEvents = false;

			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new PaletLineaOF object.</returns>
		public virtual PaletLineaOF Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneable.Clone() member.  Calls the protected Copy(IDictionary) method.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);	
		}
		
		/// <summary>
		/// ICloneableEx.Clone(IDictionary) member.  Calls the protected Copy(IDictionary) method.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);	
		}
		
		/// <summary>
		/// Returns a copy of the specified object from the implicit cast to 
		/// ICloneable from System.Object (performed by the framework at runtime).
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null related entity gives a null copy.
			if (x == null) return null;

			// Uses the plain Clone, so no map of copies is shared; the one-argument Clone in the
			// data class uses this overload.
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");			
		}
		
		/// <summary>
		/// Returns a copy of the specified object from the implicit cast to 
        /// ICloneableEx or ICloneable from System.Object (performed by the framework at runtime).
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so that the map of copies is passed on; a plain
			// ICloneable starts its own copy.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}



        /// <summary>
        /// Creates a deep copy of the current entity.
        /// </summary>
        /// <returns>A new PaletLineaOF object.</returns>
        public virtual PaletLineaOF DeepCopy()
        {
            return EntityHelper.Clone(this as PaletLineaOF) as PaletLineaOF;
        }


		#endregion

        #region HACK: v2.0 CancelChanges publicly available
        public override void CancelChanges()
		{
			// Ends any open edit first, going back to the BeginEdit snapshot.
			IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();
			// Goes back to the data stored by the last AcceptChanges, or to empty defaults if
			// there is none.
			this.entityData = null;
			if (_originalData != null)
			{
				// Restore the original data
				this.entityData = _originalData.Clone() as PaletLineaOFEntityData;
			}
			else
			{
				// Create a new data object
				this.entityData = new PaletLineaOFEntityData();
			}
		}
        #endregion

		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// <remarks>
		/// Additionally this resets the IEditableObject transactional support.
		/// </remarks>
		/// </summary>
		public override void AcceptChanges()
		{
			// Runs after the base so that the snapshot holds the state the base just set.
			base.AcceptChanges();		
			
			// Clear out the original data
			this._originalData = null;
			
			//Store the new Original data
			this._originalData = this.entityData.Clone() as PaletLineaOFEntityData;
			
		}
		#endregion

		#region Convenience Properties and Methods
		/// <summary>
		/// Gets a value indicating whether the current value of the specified property
		/// is different than the original value.
		/// </summary>
		public bool IsPropertyChanged(PaletLineaOFColumn column) 
		{
			if (this._originalData == null)
				return true;
			switch (column) 
			{
				case PaletLineaOFColumn.IdLineaParteOF:
					return !(this.entityData.IdLineaParteOF == this._originalData.IdLineaParteOF);
				case PaletLineaOFColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case PaletLineaOFColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case PaletLineaOFColumn.Bultos:
					return !(this.entityData.Bultos == this._originalData.Bultos);
				case PaletLineaOFColumn.IdSysPalet:
					return !(this.entityData.IdSysPalet == this._originalData.IdSysPalet);
				default:
					// Any column not named above reports no change.
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the EntityData has been modified by comparing it to a copy of the original.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			#region Check Properties
			
			// Compares only the five column values, not EntityState or the related entities.
			retVal = retVal || !(this.entityData.IdLineaParteOF == this._originalData.IdLineaParteOF);
			retVal = retVal || this.entityData.Unidades != this._originalData.Unidades;
			retVal = retVal || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			retVal = retVal || !(this.entityData.Bultos == this._originalData.Bultos);
			retVal = retVal || !(this.entityData.IdSysPalet == this._originalData.IdSysPalet);
			#endregion
			
			return retVal;
		}

        #region GetOriginalEntity
		///<summary>
		/// Returns a copy of the entity with the EntityData restored to the original data.
		///</summary>
		///<returns>A PaletLineaOF object.</returns>
		public PaletLineaOF GetOriginalEntity()
		{
            // Without an original snapshot, a copy of the current entity is returned instead.
            if (_originalData != null)
                return CreatePaletLineaOF(_originalData.IdLineaParteOF, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.Bultos, _originalData.IdSysPalet);
            else
                return (PaletLineaOF)this.Clone();
		}
        #endregion

		#endregion

		#region Equals Method

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <param name="Object1">The System.Object to compare with the current System.Object.</param>
		/// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
	    public override bool Equals(object Object1)
	    {
			// DBNull and objects of other types are never equal to this entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PaletLineaOFBase)
				return PaletLineaOFBase.ValueEquals(this, (PaletLineaOFBase)Object1);
			else
				return false;
	 	  
    	}

        /// <summary>
        ///  serves as a hash function for a particular type, suitable
        ///  for use in hashing algorithms and data structures like a hash table. 
        /// </summary>
        public override int GetHashCode()
        {
                   // Uses the same five values as ValueEquals, so entities that are equal by value
                   // give the same hash; a null IdUnidadBase hashes like an empty string.
                   return IdLineaParteOF.GetHashCode() 
				^this.Unidades.GetHashCode() 
				^(IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() 
				^Bultos.GetHashCode() 
				^IdSysPalet.GetHashCode();
        }


        /// <summary>
        /// Determines whether the specified PaletLineaOF is equal to the current PaletLineaOF.
        /// </summary>
        /// <param name="toObject">The PaletLineaOF to compare with the current PaletLineaOF.</param>
        /// <returns>true if the specified System.Object is equal to the current PaletLineaOF, otherwise false.</returns>
        public virtual bool Equals(PaletLineaOFBase toObject)
        {
            if (toObject == null) return false;
            return PaletLineaOFBase.ValueEquals(this, toObject);
        }

        /// <summary>
        /// Compare any two PaletLineaOFs
        /// </summary>
        /// <param name="Object1">PaletLineaOF to compare</param>
        /// <param name="Object2">PaletLineaOF to compare</param>
        /// <returns>true if the values in the given objects are equal; otherwise, false</returns>
        public static bool ValueEquals(PaletLineaOFBase Object1, PaletLineaOFBase Object2)
        {
            // Two nulls are equal; exactly one null is not.
            if (Object1 == null && Object2 == null) return true;
            if (Object1 == null ^ Object2 == null) return false;

            bool equal = true;
		
		if (!(Object1.IdLineaParteOF == Object2.IdLineaParteOF))
			equal = false;
		if (!(Object1.Unidades == Object2.Unidades))
			equal = false;
		// Two null IdUnidadBase values count as equal; a null and an empty string do not.
		if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
		{
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false;
		}
		else if (((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null)))
		{
			equal = false; 
		}
		if (!(Object1.Bultos == Object2.Bultos))
			equal = false;
		if (!(Object1.IdSysPalet == Object2.IdSysPalet))
			equal = false;

            return equal;
        }
		#endregion
		
		#region IComponent Members
		private ISite _site = null;
		/// <summary>
		/// ISite Interface implementation
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]		
		[BrowsableAttribute(false)]
		public ISite Site
		{
			get { return _site;	}
			set	{ _site = value; }
		}
		#endregion
		
		#region INotifyPropertyChanged Members
		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Dispose Method.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Dispose Method.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
			   	if (this.Disposed != null) 
					Disposed(this, EventArgs.Empty);
					
			}
		}

		#endregion

		#region EntityId
		
		/// <summary>
		/// Gets the EntityId.
		/// </summary>
		[XmlIgnore]
		virtual public PaletLineaOFKey EntityId
		{
			get
			{
				// Created on first use from the current key values; the setters then keep it up to
				// date.
				if (_entityId == null)
				{
                    _entityId = new PaletLineaOFKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned here is tied to this entity, so later changes through the key
				// reach the entity.
				if (value != null)
                    value.Entity = this;
                    
           		_entityId = value;
			}
		}
		private PaletLineaOFKey _entityId;
		#endregion

		#region Entity State, Key Tracking and Xml handling
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override EntityState EntityState
		{
			// The state is stored in the data object, so swapping the data for an edit or cancel
			// also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets the EntityTrackingKey value.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		    get
		    {
		        // Built once and then cached, so later changes to the key columns do not change
		        // it. Example: 12 and 7 give "PaletLineaOF|12|7".
		        if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new System.Text.StringBuilder("PaletLineaOF").Append("|").Append( 
IdLineaParteOF.ToString()).Append("|").Append(IdSysPalet.ToString()).ToString();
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

		#region Misc
		#region ToString Methods
		/// <summary>
		/// ToString Method
		/// </summary>
		public override string ToString()
		{
			// Index 6 is the runtime type name and 5 is the line break.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdLineaParteOF: {0}{5}- Unidades: {1}{5}- IdUnidadBase: {2}{5}- Bultos: {3}{5}- IdSysPalet: {4}{5}", IdLineaParteOF, Unidades, IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString(), Bultos, IdSysPalet, System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region OnColumnChanging and OnColumnChanged methods

		/// <summary>
		/// Raises the <see cref="PaletLineaOF.ColumnChanging"/> event. 
		/// </summary>
		/// <param name="column">The <see cref="PaletLineaOFColumn"/> that is changing.</param>
		public virtual void OnColumnChanging(PaletLineaOFColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="PaletLineaOF.ColumnChanged"/>event. 
		/// </summary>
		/// <param name="column">The <see cref="PaletLineaOFColumn"/> that changed.</param>
		public virtual void OnColumnChanged(PaletLineaOFColumn column)
		{
			this.OnColumnChanged(column, null);
		}
				
		/// <summary>
		/// Raises the <see cref="PaletLineaOF.ColumnChanging"/>event. 
		/// </summary> 
		/// <param name="column">The <see cref="PaletLineaOFColumn"/> that is changing.</param>
		/// <param name="value">The <see cref="PaletLineaOFColumn"/>'s new value.</param>
		public virtual void OnColumnChanging(PaletLineaOFColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PaletLineaOFEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new PaletLineaOFEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="PaletLineaOF.ColumnChanged"/> event. 
		/// </summary>
		/// <param name="column">The <see cref="PaletLineaOFColumn"/> that changed.</param>
		/// <param name="value">The <see cref="PaletLineaOFColumn"/>'s new value.</param>
		public virtual void OnColumnChanged(PaletLineaOFColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PaletLineaOFEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new PaletLineaOFEventArgs(column, value));
				}
				// Only ColumnChanged tells the parent collection about a change; ColumnChanging
				// does not.
				this.OnEntityChanged();
			}
		}

		/// <summary>
		/// Get the original data
		/// </summary>
		[BrowsableAttribute(false)]
		public PaletLineaOFEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region IsInternal Property (Added for EntityBroker support)
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#endregion
		
		#region EntityData Class
		/// <summary>
		/// This class is used to hold the actual data for the entity.
		/// We use this so that we have something lightweight to swap out
		/// to the backup var
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PaletLineaOFEntityData : ICloneable, ICloneableEx
		{	
			#region Private Members
			/// <summary>
			/// New data starts as Added, so an entity made with the default constructor counts as
			/// new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			// backing store for the navigated entities
			private LineaParteOF _idLineaParteOFSource = null;
			private Palet _idSysPaletSource = null;
			private Unidades _idUnidadBaseSource = null;
			#endregion

			#region Normal Properties		
			public System.Int64 IdLineaParteOF;
			public System.Int64 OriginalIdLineaParteOF;
			public System.Decimal Unidades = 0.0m;
			public System.String IdUnidadBase = null;
			public System.Int32 Bultos = (int)0;
			public System.Int64 IdSysPalet;
			public System.Int64 OriginalIdSysPalet;
			#endregion

			#region IdLineaParteOFSource - Source
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual LineaParteOF IdLineaParteOFSource
			{ 
				get { return  this._idLineaParteOFSource; }
				set { this._idLineaParteOFSource = value; }
			}
			#endregion	
			#region IdSysPaletSource - Source
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Palet IdSysPaletSource
			{ 
				get { return  this._idSysPaletSource; }
				set { this._idSysPaletSource = value; }
			}
			#endregion	
			#region IdUnidadBaseSource - Source
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Unidades IdUnidadBaseSource
			{ 
				get { return  this._idUnidadBaseSource; }
				set { this._idUnidadBaseSource = value; }
			}
			#endregion	

			#region ICloneable Members
			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone()
			{
				// The plain clone copies each related entity through its own Clone, with no shared
				// map.
				PaletLineaOFEntityData _tmp = new PaletLineaOFEntityData();
				
				_tmp.IdLineaParteOF = this.IdLineaParteOF;
				_tmp.OriginalIdLineaParteOF = this.OriginalIdLineaParteOF;
				_tmp.IdSysPalet = this.IdSysPalet;
				_tmp.OriginalIdSysPalet = this.OriginalIdSysPalet;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Bultos = this.Bultos;
				
				if (this.IdLineaParteOFSource != null)
					_tmp.IdLineaParteOFSource = PaletLineaOFBase.MakeCopyOf(this.IdLineaParteOFSource) as LineaParteOF;
				if (this.IdSysPaletSource != null)
					_tmp.IdSysPaletSource = PaletLineaOFBase.MakeCopyOf(this.IdSysPaletSource) as Palet;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = PaletLineaOFBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
			    // Here the map stays empty, because this data object never adds itself to it.
			    if (existingCopies == null) existingCopies = new Hashtable(); // prevent cyclic references
				PaletLineaOFEntityData _tmp = new PaletLineaOFEntityData();
				
				_tmp.IdLineaParteOF = this.IdLineaParteOF;
				_tmp.OriginalIdLineaParteOF = this.OriginalIdLineaParteOF;
				_tmp.IdSysPalet = this.IdSysPalet;
				_tmp.OriginalIdSysPalet = this.OriginalIdSysPalet;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Bultos = this.Bultos;

				if (this.IdLineaParteOFSource != null && existingCopies.Contains(this.IdLineaParteOFSource)) 
                    _tmp.IdLineaParteOFSource = existingCopies[this.IdLineaParteOFSource] as LineaParteOF;  
                else
                    _tmp.IdLineaParteOFSource = PaletLineaOFBase.MakeCopyOf(this.IdLineaParteOFSource, existingCopies) as LineaParteOF;
				if (this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource)) 
                    _tmp.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;  
                else
                    _tmp.IdSysPaletSource = PaletLineaOFBase.MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) 
                    _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;  
                else
                    _tmp.IdUnidadBaseSource = PaletLineaOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion

			#region Misc
			[BrowsableAttribute(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion

	}	
	
	#region PaletLineaOFEventArgs
	/// <summary>
	/// Specifies the event data of the events raised by the PaletLineaOF object.
	/// </summary>
	public class PaletLineaOFEventArgs : EventArgs
	{
		private object value;
		private PaletLineaOFColumn column;

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLineaOFEventArgs"/> class.
		/// </summary>
		public PaletLineaOFEventArgs(PaletLineaOFColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLineaOFEventArgs"/> class.
		/// </summary>
		public PaletLineaOFEventArgs(PaletLineaOFColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		public PaletLineaOFColumn Column 
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the new value being assigned.
		/// </summary>
		public object Value 
		{
			get { return this.value; }
		}
	}	
	#endregion
	
	#region PaletLineaOFComparer
	
		/// <summary>
		/// IComparer for use with PaletLineaOF.
		/// </summary>
		public partial class PaletLineaOFComparer : System.Collections.Generic.IComparer<PaletLineaOF>
		{
			PaletLineaOFColumn whichComparison;
			
			/// <summary>
			/// Initializes a new instance of the <see cref="PaletLineaOFComparer"/> class.
			/// </summary>
			public PaletLineaOFComparer()
			{
	
				this.whichComparison = (PaletLineaOFColumn)Enum.GetValues(typeof(PaletLineaOFColumn)).GetValue(0);
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="PaletLineaOFComparer"/> class.
			/// </summary>
			public PaletLineaOFComparer( PaletLineaOFColumn column )
			{
				this.whichComparison = column;
			}
			
			/// <summary>
			/// Determines whether the specified <see cref="PaletLineaOF"/> instances are considered equal.
			/// </summary>
			public bool Equals(PaletLineaOF a, PaletLineaOF b)
			{
				return this.Compare(a, b) == 0;
			}
			
			/// <summary>
			/// Gets the hash code of the <see cref="PaletLineaOF"/>.
			/// </summary>
			public int GetHashCode(PaletLineaOF entity)
			{
				return entity.GetHashCode();
			}

			/// <summary>
			/// Compares two PaletLineaOF
			/// </summary>
			public int Compare(PaletLineaOF a, PaletLineaOF b)
			{
				EntityPropertyComparer mySorter = new EntityPropertyComparer(whichComparison.ToString());
				return mySorter.Compare(a, b);
			}
			
			/// <summary>
			/// Gets or sets the <see cref="PaletLineaOFColumn"/> comparision being performed.
			/// </summary>	
			public PaletLineaOFColumn WhichComparison
			{
				get { return this.whichComparison; }
				set { this.whichComparison = value;	}
			}
		}		
	#endregion PaletLineaOFComparer
}
