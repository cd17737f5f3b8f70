using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the base class for the ArticuloComposicionSCRAP class and represents the object relational mapping of the ArticuloComposicionSCRAP Entity 
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract partial class ArticuloComposicionSCRAPBase : EntityBase, IEntityId<ArticuloComposicionSCRAPKey>, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IComparable, System.ICloneable, ICloneableEx, IArticuloComposicionSCRAP
    {
		#region Variable Declarations

		/// <summary>
		/// Current column values; replaced as a whole on cancel, so no one should hold on to it.
		/// </summary>
		private ArticuloComposicionSCRAPEntityData entityData;

		/// <summary>
		/// Snapshot taken by AcceptChanges; until the first AcceptChanges it is null, and
		/// IsPropertyChanged and HasDataChanged count the entity as changed.
		/// </summary>
		private ArticuloComposicionSCRAPEntityData _originalData;
				
		/// <summary>
		/// Holds the copy made in BeginEdit; non-null only while an edit is in progress.
		/// </summary>
		private ArticuloComposicionSCRAPEntityData backupData;

		/// <summary>
		/// Built lazily from the id and then kept, so it does not follow later id changes.
		/// </summary>
		private string entityTrackingKey;
		
    /// <summary>
    /// Static event handler for the AfterAddValidationRules event.
    /// </summary>
		public static event EntityEventHandler AfterAddValidationRules;	
	    /// <summary>
        /// Occurs before the value of any property is changed. 
        /// </summary>	
		[field:NonSerializedAttribute()]
		public event ArticuloComposicionSCRAPEventHandler ColumnChanging;
		
	    /// <summary>
        /// Occurs after the value of any property has been changed. 
        /// </summary>	
		[field:NonSerializedAttribute()]
		public event ArticuloComposicionSCRAPEventHandler ColumnChanged;

		// true while an IEditableObject edit is in progress
		private bool inTxn = false;
		
		#endregion

		// member variable for the EntityId property
		private ArticuloComposicionSCRAPKey _entityId;

		// member variable to hold reference to parent TList<ArticuloComposicionSCRAP> collection.
		[NonSerialized]
		private TList<ArticuloComposicionSCRAP> parentCollection;


		#region Constructors

		///<summary>
		/// Creates a new <see cref="ArticuloComposicionSCRAPBase"/> instance.
		///</summary>
		public ArticuloComposicionSCRAPBase()
		{
			entityData = new ArticuloComposicionSCRAPEntityData();
			backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="ArticuloComposicionSCRAPBase"/> instance.
		///</summary>
		public ArticuloComposicionSCRAPBase(long _idArticuloComposicionSCRAP, long _idSysArticulo, long _idSysArticuloSCRAP, decimal _pesoArticuloSCRAP)
		{
			entityData = new ArticuloComposicionSCRAPEntityData();
			backupData = null;

			this.IdArticuloComposicionSCRAP = _idArticuloComposicionSCRAP;
			this.IdSysArticulo = _idSysArticulo;
			this.IdSysArticuloSCRAP = _idSysArticuloSCRAP;
			this.PesoArticuloSCRAP = _pesoArticuloSCRAP;
		}

		/// <summary>
		/// Factory method to create an instance of ArticuloComposicionSCRAP
		/// </summary>
		/// <param name="_idArticuloComposicionSCRAP"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idSysArticuloSCRAP"></param>
		/// <param name="_pesoArticuloSCRAP"></param>
		/// <returns></returns>
		public static ArticuloComposicionSCRAP CreateArticuloComposicionSCRAP(long _idArticuloComposicionSCRAP, long _idSysArticulo, long _idSysArticuloSCRAP, decimal _pesoArticuloSCRAP)
		{
			ArticuloComposicionSCRAP newArticuloComposicionSCRAP = new ArticuloComposicionSCRAP();
			newArticuloComposicionSCRAP.IdArticuloComposicionSCRAP = _idArticuloComposicionSCRAP;
			newArticuloComposicionSCRAP.IdSysArticulo = _idSysArticulo;
			newArticuloComposicionSCRAP.IdSysArticuloSCRAP = _idSysArticuloSCRAP;
			newArticuloComposicionSCRAP.PesoArticuloSCRAP = _pesoArticuloSCRAP;
			return newArticuloComposicionSCRAP;
		}

		#endregion Constructors

		#region Properties	

			
		///<summary>
		///  IdArticuloComposicionSCRAP provides access to the IdArticuloComposicionSCRAP property for the current instance.
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdArticuloComposicionSCRAP
		{
			get
			{ 
			  return entityData.IdArticuloComposicionSCRAP; 
			}
			
			set
			{
				if (entityData.IdArticuloComposicionSCRAP == value)
					return;

				// The changing event gets the old value, the changed event after it gets the new
				// one.
				OnColumnChanging(ArticuloComposicionSCRAPColumn.IdArticuloComposicionSCRAP, entityData.IdArticuloComposicionSCRAP);
				entityData.IdArticuloComposicionSCRAP = value;
				
				// Keeps the key object in step with the id; the key setter writes back here, but
				// the equality check above ends that loop.
				EntityId.IdArticuloComposicionSCRAP = value;

				// Added or Deleted entities keep their state; only Unchanged moves to Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ArticuloComposicionSCRAPColumn.IdArticuloComposicionSCRAP, entityData.IdArticuloComposicionSCRAP);
				OnPropertyChanged("IdArticuloComposicionSCRAP");
			}
		}
			
		
		///<summary>
		///  OriginalIdArticuloComposicionSCRAP Provides access to the original value of the IdArticuloComposicionSCRAP property for the current instance.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdArticuloComposicionSCRAP
		{
			get { return entityData.OriginalIdArticuloComposicionSCRAP; }
			set { entityData.OriginalIdArticuloComposicionSCRAP = value; }
		}
		
			
		///<summary>
		///  IdSysArticulo provides access to the IdSysArticulo property for the current instance.
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysArticulo
		{
			get
			{ 
			  return entityData.IdSysArticulo; 
			}
			
			set
			{
				if (entityData.IdSysArticulo == value)
					return;

				OnColumnChanging(ArticuloComposicionSCRAPColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ArticuloComposicionSCRAPColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}
			
		
		///<summary>
		///  IdSysArticuloSCRAP provides access to the IdSysArticuloSCRAP property for the current instance.
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysArticuloSCRAP
		{
			get
			{ 
			  return entityData.IdSysArticuloSCRAP; 
			}
			
			set
			{
				if (entityData.IdSysArticuloSCRAP == value)
					return;

				OnColumnChanging(ArticuloComposicionSCRAPColumn.IdSysArticuloSCRAP, entityData.IdSysArticuloSCRAP);
				entityData.IdSysArticuloSCRAP = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ArticuloComposicionSCRAPColumn.IdSysArticuloSCRAP, entityData.IdSysArticuloSCRAP);
				OnPropertyChanged("IdSysArticuloSCRAP");
			}
		}
			
		
		///<summary>
		///  PesoArticuloSCRAP provides access to the PesoArticuloSCRAP property for the current instance.
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal PesoArticuloSCRAP
		{
			get
			{ 
			  return entityData.PesoArticuloSCRAP; 
			}
			
			set
			{
				if (entityData.PesoArticuloSCRAP == value)
					return;

				OnColumnChanging(ArticuloComposicionSCRAPColumn.PesoArticuloSCRAP, entityData.PesoArticuloSCRAP);
				entityData.PesoArticuloSCRAP = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ArticuloComposicionSCRAPColumn.PesoArticuloSCRAP, entityData.PesoArticuloSCRAP);
				OnPropertyChanged("PesoArticuloSCRAP");
			}
		}
			

		#region Source Properties
		
		/// <summary>
		/// Gets or sets a <see cref="Articulos"/> object related to this object by the 'Articulos1_Articulos'
		/// foreign key constraint on the IdSysArticulo -> Articulos.IdSysArticulo column(s).
		/// </summary>
		/// <remarks>
		/// The natural key would be 'Articulo1 Articulos'
		/// A foreign key constraint 'Articulos1_Articulos' exists on the pk_Articulos column(s).
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
 		[Bindable(BindableSupport.No)]
		public virtual Articulos IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="Articulos"/> object related to this object by the 'Articulos2_Articulos'
		/// foreign key constraint on the IdSysArticuloSCRAP -> Articulos.IdSysArticulo column(s).
		/// </summary>
		/// <remarks>
		/// The natural key would be 'Articulo2 Articulos'
		/// A foreign key constraint 'Articulos2_Articulos' exists on the pk_Articulos column(s).
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
 		[Bindable(BindableSupport.No)]
		public virtual Articulos IdSysArticuloSCRAPSource
		{
			get { return entityData.IdSysArticuloSCRAPSource; }
			set { entityData.IdSysArticuloSCRAPSource = value; }
		}
		
		#endregion Source Properties

		#endregion

		#region Bubble Events methods

		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null) 
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		
		#endregion bubble events
		
		#region Table Meta Data

		/// <summary>
		    /// Returns the name of the table in the database.
		    /// </summary>

		[Browsable(false)]
        [XmlIgnore]
        public override string TableName 
        {
            get { return "ArticuloComposicionSCRAP"; }
        }

		/// <summary>
		   /// Returns all column names as an array of strings.
		   /// </summary>

		[Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns 
        {
            // Order and spelling must match the property names used by the data layer.
            get { return new string[] { "IdArticuloComposicionSCRAP", "IdSysArticulo", "IdSysArticuloSCRAP", "PesoArticuloSCRAP" }; }
        }

		#endregion

		#region ICancelAddNew Interface
		/// <summary>
		/// Implementation of the ICancelAddNew interface. Used by a TList&lt;&gt;.
		/// </summary>
		/// <remarks>
		/// Normally the CancelAddNew method of an IBindingList would remove the EntityBase object
		/// from the collection as well as remove it from the data source. That's what we
		/// do not want to have happen in an EntityCollection. When adding a row
		/// to a DataGrid, you typically hit the Escape key to cancel the operation. In doing so
		/// the CancelAddNew method is fired and the object removed from the collection.
		/// 
		/// So to reduce the user operation required in an app, we just fire the OnCancelAddNew event
		/// so an event handler (TList&lt;&gt;) can remove it.
		/// </remarks>
		[field:NonSerializedAttribute()]
		public event ArticuloComposicionSCRAPBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Delegate declaration.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Event trigger. Fires the CancelAddNew event handler.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events mean the parent list is not told to remove a cancelled new row.
			if(!SuppressEntityEvents) 
			{
				ArticuloComposicionSCRAPBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{    
					handler(this, System.EventArgs.Empty);
				}
			}		
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an edit is ignored so the first backup is kept.
			if (!inTxn) 
			{
				// Make a backup, in case EndEdit() is called
				backupData = entityData.Clone() as ArticuloComposicionSCRAPEntityData; 
				
				// Enter txn mode
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				// Restore the backup
				entityData = backupData;
			
				// Leave txn mode
				backupData = null;
				// Cancel restores the backup data including its entity state, then drops a row
				// still new from binding out of its list.
				inTxn = false;
								
				// Were we editing a new row, maybe?
				if(bindingIsNew)
				{
					// Remove it from the parent collection.
					if(parentCollection != null) parentCollection.Remove(this as ArticuloComposicionSCRAP);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				// Accept the "transaction"
				backupData = null;
				
				// Mark the row as changed, so that it is a part of the update procedure
				if (IsDirty) 
				{
					// A row new from binding becomes Added on its first committed edit rather than
					// Changed.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Clean up state variables
				bindingIsNew = false;
				inTxn = false;
    		}
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the parent collection that this object belongs to in the case
		/// that the object was retrieved from or being saved to the database using the 
		/// DeepSave method or the collections associated with this object.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]	
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<ArticuloComposicionSCRAP>; }
		}
		
		/// <summary>
		/// Event handler that fires when the state of the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Are events suppressed?
			if( SuppressEntityEvents ) 
				return;
			
			// While an edit is open the parent list is not notified; notice comes from later
			// changes after EndEdit.
			if(inTxn)
				return;
				
			// Notify the parent collection that this entity was updated
			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ArticuloComposicionSCRAP);
			}
		}


		#region Copy Methods
		
		
		// Create a new copy of the current entity.
		protected virtual ArticuloComposicionSCRAP Copy(IDictionary existingCopies)
		{
			// The map records what has already been copied, so shared or circular references are
			// copied once.
			if (existingCopies == null) 
			{		
				existingCopies = new Hashtable();
			}
				
			ArticuloComposicionSCRAP copy = new ArticuloComposicionSCRAP();

			// The copy is registered before related entities are copied, so a cycle back to this
			// entity finds it.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// suppress events on the copy while its values are set
			copy.SuppressEntityEvents = true;
		
			// Events are suppressed, so setting values here raises no change events, but each
			// setter may still move the state; the state is overwritten below.
			copy.IdArticuloComposicionSCRAP = this.IdArticuloComposicionSCRAP;
			copy.OriginalIdArticuloComposicionSCRAP = this.OriginalIdArticuloComposicionSCRAP;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.IdSysArticuloSCRAP = this.IdSysArticuloSCRAP;
			copy.PesoArticuloSCRAP = this.PesoArticuloSCRAP;
			if (this.IdSysArticuloSource != null)
			{
				if (existingCopies.Contains(this.IdSysArticuloSource))
				{
					copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
				}
				else
				{
					copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
				}
			}
			if (this.IdSysArticuloSCRAPSource != null)
			{
				if (existingCopies.Contains(this.IdSysArticuloSCRAPSource))
				{
					copy.IdSysArticuloSCRAPSource = existingCopies[this.IdSysArticuloSCRAPSource] as Articulos;
				}
				else
				{
					copy.IdSysArticuloSCRAPSource = MakeCopyOf(this.IdSysArticuloSCRAPSource, existingCopies) as Articulos;
				}
			}

			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry customField in this.CustomFields)
				copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
			
			// Copied last so the setters above cannot leave the copy in Changed.
			copy.EntityState = this.EntityState;

			// restore events on the copy
			copy.SuppressEntityEvents = false;
			return copy;
		} //end copy
		
		
		///<summary>
		///  Create a (memberwise - shallow) copy of this instance.
		///</summary>
		///<returns>
		///  A copy of the current object.
		///</returns>
		///<remarks>
		///  An exact field by field copy of the current object
		///  instance is made, except for the Database and
		///  Timestamp values which are provided by the database.
		///</remarks>
		public virtual ArticuloComposicionSCRAP Copy()
		{
			return this.Copy(null);
		}
				
		/// <summary>
		/// creates a copy of the current instance
		/// by calling the 'protected (virtual) ArticuloComposicionSCRAP Copy(IDictionary existingCopies)'.
		/// </summary>
		/// <returns>
		///  A copy of the current object.
		///</returns>
		public object Clone()
		{
			return (ArticuloComposicionSCRAP) this.Copy(null);
		}
		
		// Helper function for copying
		public object Clone(IDictionary existingCopies)
		{
			return (ArticuloComposicionSCRAP)this.Copy(existingCopies);
		}

		// Helper function for copying
		public static object MakeCopyOf(object x)
		{ 		
			if (x == null)
				return null;

			if ( x is System.ICloneable )
			{			
				return ((System.ICloneable)x).Clone();							
			}
				
			// Objects that cannot be cloned fail here rather than being shared by reference.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
		} //End MakeCopyOf()
		

		// Helper function for copying
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{ 		
			if (x == null)
				return null;

			// The graph-aware clone is tried first so existing copies are reused; plain ICloneable
			// copies without that map.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);

			if ( x is System.ICloneable ) // base level safety net. Will copy graphs properly within its object space.
			{			
				return ((System.ICloneable)x).Clone();							
			}
				
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
		} //End MakeCopyOf()
		

		///<summary>
		///  Create a deep copy of this instance by following the object graph to make new copies of each object.
		///</summary>
		///<returns>ArticuloComposicionSCRAP</returns>
		public virtual ArticuloComposicionSCRAP DeepCopy()
		{	
			return EntityHelper.Clone<ArticuloComposicionSCRAP>(this as ArticuloComposicionSCRAP);
		}

		#endregion

		#region Data Properties
		
		#region Changed Properties


		#endregion
		#endregion
		
		#region Misc Methods

		/// <summary>
		/// Discards all changes made to this object since the last AcceptChanges() call.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
		 
			// reset the entity state
			entityData = null;
			// Without an AcceptChanges snapshot, cancelling resets every column to its default and
			// state to Added.
			if (_originalData != null)
			{
				// we have the data available so use it...
					this.entityData = _originalData.Clone() as ArticuloComposicionSCRAPEntityData;
			}
			else
			{
				entityData = new ArticuloComposicionSCRAPEntityData();
			}
		}

		/// <summary>
		/// Makes the current state the 'original' state. When persisted, only columns up to the original state will be persisted.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// This will clear and de-reference the current _originalData
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData do not change it.
			_originalData = entityData.Clone() as ArticuloComposicionSCRAPEntityData;
		}
		
		/// <summary>
		/// Determines if a specific property's value has changed.
		/// </summary>
		/// <param name="column"><see cref="ArticuloComposicionSCRAPColumn"/>Column</param>
		/// <returns><c>true</c> if changed, <c>false</c> if not.</returns>
		public bool IsPropertyChanged(ArticuloComposicionSCRAPColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ArticuloComposicionSCRAPColumn.IdArticuloComposicionSCRAP:
				// Counts the entity as changed if AcceptChanges has never been called.
				return !(this.entityData.IdArticuloComposicionSCRAP == this._originalData.IdArticuloComposicionSCRAP);
				case ArticuloComposicionSCRAPColumn.IdSysArticulo:
				return !(this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);
				case ArticuloComposicionSCRAPColumn.IdSysArticuloSCRAP:
				return !(this.entityData.IdSysArticuloSCRAP == this._originalData.IdSysArticuloSCRAP);
				case ArticuloComposicionSCRAPColumn.PesoArticuloSCRAP:
				return !(this.entityData.PesoArticuloSCRAP == this._originalData.PesoArticuloSCRAP);
				default:
				return false;
			}
		} //end
		
		/// <summary>
		/// Determines if the current instance has changes.
		/// </summary>
		/// <returns>True if the current instance has changes, False if not.</returns>
		public bool HasDataChanged()
		{
			bool dataChanged = false;
			if (this._originalData == null)
				return true;
			
			dataChanged = dataChanged || !(this.entityData.IdArticuloComposicionSCRAP == this._originalData.IdArticuloComposicionSCRAP);
			dataChanged = dataChanged || !(this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);
			dataChanged = dataChanged || !(this.entityData.IdSysArticuloSCRAP == this._originalData.IdSysArticuloSCRAP);
			dataChanged = dataChanged || !(this.entityData.PesoArticuloSCRAP == this._originalData.PesoArticuloSCRAP);
			return dataChanged;
		}
	

		/// <summary>
		/// Get Entity instance based off the values in the original data store. (i.e. unmodified values).
		/// </summary>
		/// <returns><see cref="ArticuloComposicionSCRAP "/>Entity instance</returns>
		///<remarks>
		/// This method will always return 0 or 1 Entity instances.
		/// </remarks>
		public ArticuloComposicionSCRAP GetOriginalEntity()
		{
			// With a snapshot the original values build a new entity; without one a copy of the
			// current values is returned.
			if (_originalData != null) // if dealing with PK update, use an original copy...
				return(ArticuloComposicionSCRAP.CreateArticuloComposicionSCRAP(_originalData.IdArticuloComposicionSCRAP, _originalData.IdSysArticulo, _originalData.IdSysArticuloSCRAP, _originalData.PesoArticuloSCRAP)); 
			else 
				return (ArticuloComposicionSCRAP)this.Clone();
		}

			
		#region IComparible Members - ArticuloComposicionSCRAP
		///<summary>
		/// Determines whether the specified object has the same values as this instance.
		///<param name="Object1">An object to compare with this instance.</param>
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull is checked so it counts as not equal instead of failing the type test.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ArticuloComposicionSCRAPBase)
				return ArticuloComposicionSCRAPBase.ValueEquals(this, (ArticuloComposicionSCRAPBase)Object1);
			return false;
		}
		
		///<summary>
        ///  Serves as a hash function for the ArticuloComposicionSCRAPBase class and its derived classes.
        ///</summary>
        ///<returns>
        ///  A hash code for the current object.
        /// </returns>
        ///<remarks>
        ///  GetHashCode is suitable for use in hashing algorithms and data structures like a hash table and
        ///  a Dictionary.<br/>
        ///  Returns The hash code that is the bitwise XOR of the column values of the entity.
        ///</remarks>
		public override int GetHashCode()
		{
			// Built from mutable values, so the hash changes when a column changes; do not edit an
			// entity while it is a key in a hash table.
			return this.IdArticuloComposicionSCRAP.GetHashCode() ^IdSysArticulo.GetHashCode() ^IdSysArticuloSCRAP.GetHashCode() ^PesoArticuloSCRAP.GetHashCode();
		}
		
		/// <summary>
		/// Type-specific Equals Implementation.
		/// </summary>
		public virtual bool Equals(ArticuloComposicionSCRAPBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
				
		/// <summary>
		/// Determines if two ArticuloComposicionSCRAPBase Objects have the same value (not just reference equality).
		/// </summary>
		public static bool ValueEquals(ArticuloComposicionSCRAPBase Object1, ArticuloComposicionSCRAPBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			// Exactly one null gives false; both null were handled above.
			if ((Object1 == null ^ Object2 == null))
				return false;
				
			bool equal = true;
			if (!(Object1.IdArticuloComposicionSCRAP == Object2.IdArticuloComposicionSCRAP)) equal = false;
			if (!(Object1.IdSysArticulo == Object2.IdSysArticulo)) equal = false;
			if (!(Object1.IdSysArticuloSCRAP == Object2.IdSysArticuloSCRAP)) equal = false;
			if (!(Object1.PesoArticuloSCRAP == Object2.PesoArticuloSCRAP)) equal = false;
			return equal;
		}
		
		#endregion
		
		#region IComparible

		///<summary>
		/// Comparison of instances is not supported.
		///<param name="obj">An object to compare with this instance.</param>
		///</summary>
		public virtual int CompareTo(object obj)
		{ 
			// Sorting these entities needs ArticuloComposicionSCRAPComparer instead.
			throw new NotSupportedException();
		}

		#endregion


		
		#endregion


		#region IComponent
		System.ComponentModel.ISite _site = null;
		/// <summary>
		/// Provides access to the ISite instance. ISite is used to determine whether
		/// this instance is in Design mode.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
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
		/// Generalized Disposed event for the 'IComponent' interface.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases all the unmanaged resources used by the 'IComponent' interface.
		/// </summary>
		public virtual void Dispose()
		{
			// clear the parent collection
			this.parentCollection = null;
			
			// perform actual instance disposal
			Dispose(true);
			GC.SuppressFinalize(this); 
		}
		
		/// <summary>
		/// Releases unmanaged and optionally managed resources used by this instance.
		/// </summary>
		/// <param name="disposing">
		/// If true, release both managed and unmanaged; otherwise, release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityKey Members
		///<summary>
		/// Represents the Entity Id.
		///</summary>
		[XmlIgnore]
		public virtual ArticuloComposicionSCRAPKey EntityId
		{
			get
			{
				
				// The key is created on first use and then tracks the id through the id setter.
				if (this._entityId == null)
				{
					this._entityId = new ArticuloComposicionSCRAPKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{			
					// Linking the key to this entity means later key id changes write through to
					// it.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		#endregion

		
		#region IEntity interface Members

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The entity state.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{
			// State lives in entityData, so replacing entityData on cancel or restore also
			// replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the value that identifies this instance as unique.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Example: id 42 gives "ArticuloComposicionSCRAP|42".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("ArticuloComposicionSCRAP")
						.Append("|").Append( this.IdArticuloComposicionSCRAP.ToString() ).ToString();
					
					return this.entityTrackingKey;
				 }
			
			set
			{
				// Null is ignored, so the key cannot be reset to rebuild from the id.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region Custom Added to Template

		///<returns>Formatted string representation of this object.</returns>
		public override string ToString()
		{
			// {5} is the type name and {4} the newline, so each column prints on its own line
			// after the type.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdArticuloComposicionSCRAP: {0}{4}- IdSysArticulo: {1}{4}- IdSysArticuloSCRAP: {2}{4}- PesoArticuloSCRAP: {3}{4}", 
				this.IdArticuloComposicionSCRAP,
				this.IdSysArticulo,
				this.IdSysArticuloSCRAP,
				this.PesoArticuloSCRAP,
				System.Environment.NewLine, this.GetType());
		} //end 

		#endregion
		/// <summary>
	    /// Raises the ColumnChanging event.
	    /// </summary>
		public virtual void OnColumnChanging(ArticuloComposicionSCRAPColumn column)
		{
			OnColumnChanging (column, null);
		}

		/// <summary>
	    /// Raises the ColumnChanged event.
	    /// </summary>

		public virtual void OnColumnChanged(ArticuloComposicionSCRAPColumn column)
		{
			OnColumnChanged(column, null);			
		}
		
		/// <summary>
		///  Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(ArticuloComposicionSCRAPColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ArticuloComposicionSCRAPEventHandler handler = ColumnChanging;
				if( handler != null)
    			{
    				handler(this, new ArticuloComposicionSCRAPEventArgs(column, value));
				}
			}
		}

		/// <summary>
	    /// Raises the ColumnChanged event.
	    /// </summary>
		public virtual void OnColumnChanged(ArticuloComposicionSCRAPColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ArticuloComposicionSCRAPEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ArticuloComposicionSCRAPEventArgs(column, value));
				}
				
				// The parent list is told only when events are not suppressed.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public ArticuloComposicionSCRAPBase.ArticuloComposicionSCRAPEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		/// <value>Always <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false;	}
		}

		#region ArticuloComposicionSCRAPEntityData class


		/// <summary>
		/// This class is used as a data structure to hold the column values.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ArticuloComposicionSCRAPEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Initializes a new instance of the ArticuloComposicionSCRAPEntityData class.
			/// </summary>
			public ArticuloComposicionSCRAPEntityData()
			{}

			/// <summary>
			/// New data starts with zero ids, zero weight and state Added.
			/// </summary>
			public long IdArticuloComposicionSCRAP = (long)0;
            public long OriginalIdArticuloComposicionSCRAP = (long)0;
			public long IdSysArticulo = (long)0;
			public long IdSysArticuloSCRAP = (long)0;
			public decimal PesoArticuloSCRAP = 0.0m;

			#region Source Properties
			Articulos _idSysArticuloSource = null;
			/// <summary>
			/// Gets or sets a <see cref="Articulos"/> object related to this object by the 'Articulos1_Articulos'
			/// foreign key constraint on the IdSysArticulo -> Articulos.IdSysArticulo column(s).
			/// </summary>
			/// <remarks>
			/// The natural key would be 'Articulo1 Articulos'
			/// A foreign key constraint 'Articulos1_Articulos' exists on the pk_Articulos column(s).
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdSysArticuloSource
			{
				get {return _idSysArticuloSource;}
				set {_idSysArticuloSource = value;}
			}

			Articulos _idSysArticuloSCRAPSource = null;
			/// <summary>
			/// Gets or sets a <see cref="Articulos"/> object related to this object by the 'Articulos2_Articulos'
			/// foreign key constraint on the IdSysArticuloSCRAP -> Articulos.IdSysArticulo column(s).
			/// </summary>
			/// <remarks>
			/// The natural key would be 'Articulo2 Articulos'
			/// A foreign key constraint 'Articulos2_Articulos' exists on the pk_Articulos column(s).
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdSysArticuloSCRAPSource
			{
				get {return _idSysArticuloSCRAPSource;}
				set {_idSysArticuloSCRAPSource = value;}
			}

			#endregion Source Properties

			/// <summary>
			/// Deep copy for entity data.
			/// </summary>
			public object Clone()
			{
				ArticuloComposicionSCRAPEntityData _tmp = new ArticuloComposicionSCRAPEntityData();
				
				_tmp.IdArticuloComposicionSCRAP = this.IdArticuloComposicionSCRAP;
			    _tmp.OriginalIdArticuloComposicionSCRAP = this.OriginalIdArticuloComposicionSCRAP;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdSysArticuloSCRAP = this.IdSysArticuloSCRAP;
				_tmp.PesoArticuloSCRAP = this.PesoArticuloSCRAP;
				if (this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = ArticuloComposicionSCRAPBase.MakeCopyOf(this.IdSysArticuloSource) as Articulos;
				if (this.IdSysArticuloSCRAPSource != null)
					_tmp.IdSysArticuloSCRAPSource = ArticuloComposicionSCRAPBase.MakeCopyOf(this.IdSysArticuloSCRAPSource) as Articulos;

			// State is copied so CancelEdit and CancelChanges restore it too.
			_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Deep copy for entity data.
			/// </summary>
			/// <param name="existingCopies"></param>
			public object Clone(IDictionary existingCopies)
			{ 
				// Same copy map rule as Copy: already-copied related entities are reused.
				if (existingCopies == null)
					existingCopies = new Hashtable();
			
				ArticuloComposicionSCRAPEntityData _tmp = new ArticuloComposicionSCRAPEntityData();
				
				_tmp.IdArticuloComposicionSCRAP = this.IdArticuloComposicionSCRAP;
			    _tmp.OriginalIdArticuloComposicionSCRAP = this.OriginalIdArticuloComposicionSCRAP;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdSysArticuloSCRAP = this.IdSysArticuloSCRAP;
				_tmp.PesoArticuloSCRAP = this.PesoArticuloSCRAP;
				if (this.IdSysArticuloSource != null)
					if (existingCopies.Contains(this.IdSysArticuloSource))
						_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
					else
						_tmp.IdSysArticuloSource = ArticuloComposicionSCRAPBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
				if (this.IdSysArticuloSCRAPSource != null)
					if (existingCopies.Contains(this.IdSysArticuloSCRAPSource))
						_tmp.IdSysArticuloSCRAPSource = existingCopies[this.IdSysArticuloSCRAPSource] as Articulos;
					else
						_tmp.IdSysArticuloSCRAPSource = ArticuloComposicionSCRAPBase.MakeCopyOf(this.IdSysArticuloSCRAPSource, existingCopies) as Articulos;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[BrowsableAttribute(false), XmlIgnoreAttribute()]		
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			private EntityState currentEntityState = EntityState.Added;
				
		} //End class ArticuloComposicionSCRAPEntityData

		#endregion
		
    }

	#region ArticuloComposicionSCRAPKey Class

	///<summary>
	/// Wraps the unique identifier values for the <see cref=" ArticuloComposicionSCRAP "/> object.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public  class ArticuloComposicionSCRAPKey : Obvobex.Altrix.Model.EntityKeyBase
	{	
		#region Constructors
		public ArticuloComposicionSCRAPKey()	{ }
		public ArticuloComposicionSCRAPKey(ArticuloComposicionSCRAPBase entity)
		{
			this.Entity = entity;
			if (entity != null) 
			{
				this.IdArticuloComposicionSCRAP = entity.IdArticuloComposicionSCRAP;
			}
		}									
		
		/// <remarks>
		///  Initializes a new Instance of the <see cref="ArticuloComposicionSCRAPKey"/> class.
		/// </remarks>
		public ArticuloComposicionSCRAPKey(long _idArticuloComposicionSCRAP)
		{
			this.IdArticuloComposicionSCRAP = _idArticuloComposicionSCRAP;
		}
		#endregion
						
		#region Entity Reference
		
		ArticuloComposicionSCRAPBase _entity;
		/// <summary>
		/// Gets or sets a strongly typed ArticuloComposicionSCRAPBase object based on the table ArticuloComposicionSCRAP
		/// </summary>
		/// <value>The ArticuloComposicionSCRAPBase object.</value>
		public ArticuloComposicionSCRAPBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		#endregion
			
			// member variable for property IdArticuloComposicionSCRAP
			private long _idArticuloComposicionSCRAP;

			#region IdArticuloComposicionSCRAP (Field)
			
	/// <summary>
	/// Represents the pk_ArticuloComposicionSCRAP column on the ArticuloComposicionSCRAP table.
	/// </summary>
			public long IdArticuloComposicionSCRAP { 
				get {return _idArticuloComposicionSCRAP; }				
				set {
					if(this.Entity != null)				
						this.Entity.IdArticuloComposicionSCRAP = value;				
					_idArticuloComposicionSCRAP = value; 
				}
			}
			#endregion	
					

		/// <summary>
		/// Initializes the EntityKey with the specified values.
		///</summary>
		///<param name="values">The IDictionary object that contains the PrimaryKey.</param>
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				this.IdArticuloComposicionSCRAP = (values["IdArticuloComposicionSCRAP"] != null) ? (long) EntityUtil.ChangeType(values["IdArticuloComposicionSCRAP"], typeof(long)) : (long)0;
			}    
		}
		

		#region ToDictionary()
		/// <summary>
		/// Returns the current EntityKey as an IDictionary instance.
		/// </summary>
		///<returns>The Dictionary object that represents the PrimaryKey.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			map.Add("IdArticuloComposicionSCRAP", IdArticuloComposicionSCRAP);
			
			return map;
		}
		#endregion
		
	
		#region ToString Method

		///<summary>
		/// Combines the PK values into a single string value.
		///</summary>
		///<returns>A String instance that represents the PrimaryKey.</returns>
		public override string ToString()
		{
			return string.Format("IdArticuloComposicionSCRAP: {1}{0}", System.Environment.NewLine, IdArticuloComposicionSCRAP);
		}
		#endregion	
	}
	#endregion
}
