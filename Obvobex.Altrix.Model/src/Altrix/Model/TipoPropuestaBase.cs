using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the TipoPropuesta entity. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoPropuestaBase
	    : EntityBase, ITipoPropuesta, IEntityId< TipoPropuestaKey >, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		private TipoPropuestaEntityData entityData;

		/// <summary>
		/// Maintains a copy of the original entity values when the entity is retreived
		/// from the database.
		/// </summary>
		private TipoPropuestaEntityData _originalData;    
        	
		/// <summary>
		/// A backup copy of the values when an EditableObject.BeginEdit is called. That method is called
		/// when an object is created as a custom business object. The method backs up the original values in case
		/// there is a cancel action. The backup copy is then used in the CancelEditing method to restore the old values.
		/// </summary>
		private TipoPropuestaEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// The parent collection is not serialized, so a deserialized entity has none until one is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<TipoPropuesta> parentCollection;

		private TipoPropuestaKey _entityId;

		private bool inTxn = false;

		private ISite _site = null;

		#endregion

		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoPropuestaBase"/> class.
        /// </summary>
		public TipoPropuestaBase()
		{
			this.entityData = new TipoPropuestaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="TipoPropuestaBase"/> class.
		/// </summary>
		/// <remarks>
		/// Required fields are listed in this overloaded constructor. 
		/// </remarks>
		public TipoPropuestaBase(int _idTipoPropuesta, string _tipoPropuesta, bool _bloqueado)
		{
			this.entityData = new TipoPropuestaEntityData();
			this.backupData = null;

			this.IdTipoPropuesta = _idTipoPropuesta;
			this.TipoPropuesta = _tipoPropuesta;
			this.Bloqueado = _bloqueado;
		}
		
		
		
		
		/// <summary>
		///  Create a TipoPropuesta with the minimum set of values 
		/// </summary>
		public static TipoPropuesta CreateTipoPropuesta(int _idTipoPropuesta, string _tipoPropuesta, bool _bloqueado)
		{
			TipoPropuesta newTipoPropuesta = new TipoPropuesta();
			newTipoPropuesta.IdTipoPropuesta = _idTipoPropuesta;
			newTipoPropuesta.TipoPropuesta = _tipoPropuesta;
			newTipoPropuesta.Bloqueado = _bloqueado;
			return newTipoPropuesta;
		}
		
		
		#endregion
		
		#region Public Properties

		[DescriptionAttribute("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoPropuesta
		{
			get { return this.entityData.IdTipoPropuesta; }
			
			set
			{
				if (this.entityData.IdTipoPropuesta == value)
					return;

				// The changing event gets the old value, while the changed event below gets the
				// new one.
				this.OnColumnChanging(Model.TipoPropuestaColumn.IdTipoPropuesta, this.entityData.IdTipoPropuesta);
				this.entityData.IdTipoPropuesta = value;
				// The key must follow the new id. Its setter writes back into this property, and
				// that call returns at the equality check above because entityData already holds
				// the value. So entityData has to be assigned before this line, or the two setters
				// would keep calling each other.
				this.EntityId.IdTipoPropuesta = value;
				if (this.EntityState == Model.EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				this.OnColumnChanged(Model.TipoPropuestaColumn.IdTipoPropuesta, this.entityData.IdTipoPropuesta);
				this.OnPropertyChanged("IdTipoPropuesta");
			}
		}
		
		/// <summary>
		/// Original IdTipoPropuesta property when the Entity was first loaded 
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoPropuesta
		{
			get { return this.entityData.OriginalIdTipoPropuesta; }
			
			set
			{				
				this.entityData.OriginalIdTipoPropuesta = value;
				
			}
		}
		
		[DescriptionAttribute("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoPropuesta
		{
			get { return this.entityData.TipoPropuesta; }
			
			set
			{
				if (this.entityData.TipoPropuesta == value)
					return;

				this.OnColumnChanging(Model.TipoPropuestaColumn.TipoPropuesta, this.entityData.TipoPropuesta);
				this.entityData.TipoPropuesta = value;
				if (this.EntityState == Model.EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				this.OnColumnChanged(Model.TipoPropuestaColumn.TipoPropuesta, this.entityData.TipoPropuesta);
				this.OnPropertyChanged("TipoPropuesta");
			}
		}
		
		[DescriptionAttribute("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get { return this.entityData.Bloqueado; }
			
			set
			{
				if (this.entityData.Bloqueado == value)
					return;

				this.OnColumnChanging(Model.TipoPropuestaColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value;
				if (this.EntityState == Model.EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				this.OnColumnChanged(Model.TipoPropuestaColumn.Bloqueado, this.entityData.Bloqueado);
				this.OnPropertyChanged("Bloqueado");
			}
		}
		
		#endregion
		
		#region Validation	

		/// <summary>
		/// Apply Entity Property Validation Rules
		/// </summary>
		/// <remarks>
		/// The AddValidationRules methods calls ValidationRules.AddRule passing various rule handlers. 
		/// The AfterAddValidationRules event is invoked after the AddValidationRules method is invoked.
		/// </remarks>	
		protected override void AddValidationRules()
		{			
			// TipoPropuesta may not be null, and the rule below limits it to 50 characters.
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TipoPropuesta", "Tipo Propuesta"));
								
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoPropuesta", "Tipo Propuesta",50));
						
			// The event lets other code add further rules after the built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Occurs when the AddValidationRules method is called. 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules; 

        	
		#endregion Validation	
		
		#region Table Properties

		/// <summary>
		/// Gets the name of the table that this entity maps to. 
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return  "TipoPropuesta";}
		}
		
		/// <summary>
		/// Gets the table columns that map to the columns in the corresponding database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// The names match the column enum entries and the database columns.
			get { return new string[]{
			        "IdTipoPropuesta", 
			        "TipoPropuesta", 
			        "Bloqueado"}; }
		}
		
		#endregion Table Properties

		#region Apply Default Values
	
		#endregion
		
		#region ICancelAddNew Members
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		        
        /// <summary>
        /// Add entity to common list and remove from the current collection
        /// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, cancelling an add notifies no one.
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
		
		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// A nested BeginEdit is ignored, so the first backup is the one CancelEdit
				// restores.
				this.backupData = this.entityData.Clone() as TipoPropuestaEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup was cloned in BeginEdit, so restoring it discards every edit made
				// since then. An item that was new to the binding is also taken out of its
				// collection, which cancels the add.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoPropuesta)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A new item becomes Added only when something was edited. An untouched new item
				// just loses its new flag.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == Model.EntityState.Unchanged)
							this.EntityState = Model.EntityState.Changed;
				}
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		/// <summary>
		///  The 'Parent' can be a collection, an Entity or null
		/// </summary>
        [XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection;}
			// Any parent that is not a TList<TipoPropuesta> is stored as null.
			set { this.parentCollection = value as TList<TipoPropuesta>; }
		}
		#endregion
		
		#region OnEntityChanged

        private void OnEntityChanged()
        {
            // No change notice reaches the collection while an edit is open or events are
            // suppressed. The edit notifies nothing when it ends.
            if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
            {
                parentCollection.EntityChanged(this as TipoPropuesta);
            }
        }
		#endregion

		#region Copy Methods
	
		/// <summary>
		///  1) Add copied entity to existingCopies list. 
		///  <para>2) Copy designated primary keys to copy entity</para>
		///  <para>3) Copy non primary keys to copy entity</para>
		/// </summary>
		protected virtual TipoPropuesta Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}			
			TipoPropuesta copy = new TipoPropuesta();
			// The map records this source and its copy for callers that copy graphs. A source
			// already in the map is not added again, and a new copy is still built.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			{
				// Events are off while the fields are set, so listeners of the copy hear nothing.
				// The state is assigned after the setters so that any state change they cause is
				// replaced by the source's state.
				copy.SuppressEntityEvents = true;
				copy.IdTipoPropuesta = this.IdTipoPropuesta;
				copy.OriginalIdTipoPropuesta = this.OriginalIdTipoPropuesta;
				copy.TipoPropuesta = this.TipoPropuesta;
				copy.Bloqueado = this.Bloqueado;
				foreach (DictionaryEntry entry in this.CustomFields)
					copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			}
			return copy;
		}
		
        /// <summary>
        /// Deep copy the current entity.  Uses the default copy method <see cref="Copy()"/>
        /// </summary>
		public virtual TipoPropuesta Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>Implemented for the ICloneable interface</summary>
		public object Clone()
		{
		    return	this.Copy(null);	
		}

		/// <summary>Implemented for the ICloneableEx interface</summary>
		public object Clone(IDictionary existingCopies)
		{
		    return	this.Copy(existingCopies);	
		}

		/// <summary>Static support method for ICloneable interface</summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>Static support method for ICloneableEx interface</summary>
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
			else			
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


        /// <summary>
        /// Deep copy the current entity.  Uses the default copy method <see cref="EntityHelper.Clone"/>
        /// </summary>
		public virtual TipoPropuesta DeepCopy()
		{
            return EntityHelper.Clone<TipoPropuesta>(this as TipoPropuesta);
		}		
		#endregion

		#region Changed Methods
		
		/// <summary>
		/// Cancels the changes by calling CancelEdit and re-populates the 
		/// entity with the original data values.
		/// </summary>
		public override void CancelChanges()
		{
	        IEditableObject obj = this;
			obj.CancelEdit();
			
			// Without an original snapshot the entity gets fresh data with empty values and state
			// Added.
			this.entityData = null;
			if (_originalData != null)
			{
				// The snapshot is cloned so later edits do not alter it.
				this.entityData = _originalData.Clone() as TipoPropuestaEntityData;
			}
			else
			{
				this.entityData = new TipoPropuestaEntityData();
			}
		}

        /// <summary>
        /// Accepts all actions and changes on this entity and set the original data
        /// to the current entity values.
        /// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// This snapshot is a clone, so later setter calls do not change it. IsPropertyChanged
			// and HasDataChanged compare against it.
			this._originalData = this.entityData.Clone() as TipoPropuestaEntityData;
		}
		
		/// <summary>
		/// Checks to see if data values has changed.
		/// </summary>
		/// <returns>Returns true if value is changed</returns>
		public bool IsPropertyChanged(TipoPropuestaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case Model.TipoPropuestaColumn.IdTipoPropuesta: 
					return this.entityData.IdTipoPropuesta != this._originalData.IdTipoPropuesta; 
				case Model.TipoPropuestaColumn.TipoPropuesta: 
					return this.entityData.TipoPropuesta != this._originalData.TipoPropuesta; 
				case Model.TipoPropuestaColumn.Bloqueado: 
					return this.entityData.Bloqueado != this._originalData.Bloqueado; 
				default:
					return false;
			}
		}

		/// <summary>
		/// Checks to see if data has changed
		/// </summary>
		/// <returns>Returns true if any values has changed</returns>
		public bool HasDataChanged()
		{
			bool retVal;
			if (this._originalData == null)
				return true;
			retVal = false;
			retVal = retVal || this.entityData.IdTipoPropuesta != this._originalData.IdTipoPropuesta;
			retVal = retVal || this.entityData.TipoPropuesta != this._originalData.TipoPropuesta;
			retVal = retVal || this.entityData.Bloqueado != this._originalData.Bloqueado;
			return retVal;
		}
		
		/// <summary>
		/// Gets the original values.
		/// </summary>
		public TipoPropuesta GetOriginalEntity()
		{
		    // With no snapshot, the current values count as the original ones.
		    if(this._originalData == null)
		        return (TipoPropuesta)Clone();
		    else
		        return TipoPropuestaBase.CreateTipoPropuesta(this._originalData.IdTipoPropuesta, this._originalData.TipoPropuesta, this._originalData.Bloqueado);
		}
		#endregion
		
		#region Comparison Methods
		/// <summary>
		/// Overrides Object.Equals. Calls ValueEquals. 
		/// This method will only check equality for object of type TipoPropuestaBase
		/// </summary>
		/// <param name="Object1"></param>
		public override bool Equals(object Object1)
		{
		    // DBNull and any object that is not a TipoPropuestaBase compare unequal, and so do
		    // null values.
		    if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoPropuestaBase)
				return TipoPropuestaBase.ValueEquals(this, (TipoPropuestaBase)Object1);
            else
				return false;
		}
		
		/// <summary>
		/// Returns the hashcode for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash uses the same three fields that ValueEquals compares, so equal entities
			// give equal hashes.
			return IdTipoPropuesta.GetHashCode() ^ (this.TipoPropuesta == null ? 0 : this.TipoPropuesta.GetHashCode()) ^ Bloqueado.GetHashCode();
		}
		
		/// <summary>
		/// Determines if the passed object is equal to the current instance using value semantics (ie all fields are compared).
		/// </summary>
		/// <param name="toObject"></param>
		public virtual bool Equals(TipoPropuestaBase toObject)
		{
		    if (toObject == null)
				return false;
				
			return TipoPropuestaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// A Value Equality Method, Compares two TipoPropuestaBase instances field by field.
		/// </summary>
		public static bool ValueEquals(TipoPropuestaBase Object1, TipoPropuestaBase Object2)
		{
		    if (Object1 == null && Object2 == null)
	            return true; // both null, so they are the same, return true
            
            // At most one is null here; the XOR is true when exactly one is.
            if ((Object1 == null ^ Object2 == null))
                return false; // only one is null, can't be the same, return false;
                
			bool equalSoFar = true; // don't know yet, assume equal will change if we find out otherwise

			if (!(Object1.IdTipoPropuesta == Object2.IdTipoPropuesta))
				equalSoFar = false;
			// The string comparison is ordinal and case-sensitive.
			if (Object1.TipoPropuesta != Object2.TipoPropuesta)
				equalSoFar = false;
			if (!(Object1.Bloqueado == Object2.Bloqueado))
				equalSoFar = false;				
			
			return equalSoFar;
		}
		#endregion

		#region IComponent Members
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		
		[field: NonSerialized] 
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public virtual void Dispose()
		{			
        	this.parentCollection = null;
			// The parent link is cleared before the Disposed handlers run.
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose Method 
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
    			EventHandler handler = this.Disposed;
				if (handler != null) 
        			handler(this, EventArgs.Empty);
			}
	    
		}
		#endregion
	
		#region Data Properties
		/// <summary>
		/// This repesent the key and represents a logical primary key in the management architecture.
		/// </summary>
		[XmlIgnore]
		public virtual TipoPropuestaKey EntityId
		{
			get
			{
			    // The key is created on first read and bound to this entity.
			    if (this._entityId == null)
        			this._entityId = new TipoPropuestaKey(this);
					
				return this._entityId;
			}
			
			set
			{
			    // A key assigned here is rebound to this entity, so later id changes through the
			    // key reach it.
			    if (value != null)
        			value.Entity = this;
        			
				this._entityId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the current type of the entity
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		/// <summary>
		/// This unique key to manage Entities in a Dictionary for the EntityManger
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoPropuesta").Append("|").Append(this.IdTipoPropuesta.ToString()).ToString(); 
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key can never be cleared back to the
				// lazily built form.
				if ( value != null)
					this.entityTrackingKey = value;			
			}
		}

		/// <summary>
		/// Gets the original values of the entity.
		/// </summary>
		[Browsable(false)]
		public TipoPropuestaEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region Errors and Validation
		
		#endregion Errors and Validation
		
		#region Misc

		///<summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			// Placeholder 4 is the runtime type, which comes first. Each field is then on its own
			// line with a leading dash, and every line ends with a newline.
			return string.Format(
			    CultureInfo.InvariantCulture,
                "{4}{3}- IdTipoPropuesta: {0}{3}- TipoPropuesta: {1}{3}- Bloqueado: {2}{3}", 
				this.IdTipoPropuesta,
				this.TipoPropuesta,
				this.Bloqueado,
                System.Environment.NewLine
                , this.GetType()
				);
		}
		#endregion

		#region Events
		
		/// <summary>
		/// Occurs when a value is being changed for the specified column.
		/// </summary>
		[field: NonSerialized]
		public event TipoPropuestaEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a value has been changed for the specified column.
		/// </summary>
		[field: NonSerialized]
		public event TipoPropuestaEventHandler ColumnChanged;

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column ordinal</param>
		public virtual void OnColumnChanging(TipoPropuestaColumn column)
        {
            this.OnColumnChanging(column, null);
        }
        
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column ordinal</param>
		public virtual void OnColumnChanged(TipoPropuestaColumn column)
        {
            this.OnColumnChanged(column, null);
        }

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column ordinal</param>
		/// <param name="value">value</param>
		public virtual void OnColumnChanging(TipoPropuestaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoPropuestaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoPropuestaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column ordinal</param>
		/// <param name="value">The property's new value</param>		
		public virtual void OnColumnChanged(TipoPropuestaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoPropuestaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoPropuestaEventArgs(column, value));
				}
				// The collection is told of the change only after the column handlers have run.
				this.OnEntityChanged();
			}
		}

		#endregion
		
		#region Properties Collections

		#endregion
		
		
		#region EntityEntityData class
		
		/// <summary>
		/// This class is used to maintain the values as they current are in the database
		/// </summary>
		/// <remarks>
		/// In the BeginEdit method, the original values are the copied to the back up entity, when the CancelEdit method 
		/// is called, the original values are copied from the back up entity to the current entity.
		/// </remarks>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)] 
		public class TipoPropuestaEntityData : ICloneable, ICloneableEx
		{
			public int IdTipoPropuesta;
			public int OriginalIdTipoPropuesta;
			public string TipoPropuesta = string.Empty;
			public bool Bloqueado = false;
			/// <summary>
			/// New data starts as Added; property setters only move Unchanged to Changed, so a new
			/// entity stays Added.
			/// </summary>
			private EntityState currentEntityState = Model.EntityState.Added; 
	
			public object Clone()
			{
				TipoPropuestaEntityData _tmp = new TipoPropuestaEntityData();
				_tmp.IdTipoPropuesta = this.IdTipoPropuesta;
				_tmp.OriginalIdTipoPropuesta = this.OriginalIdTipoPropuesta;
				_tmp.TipoPropuesta = this.TipoPropuesta;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TipoPropuestaEntityData _tmp = new TipoPropuestaEntityData();
				_tmp.IdTipoPropuesta = this.IdTipoPropuesta;
				_tmp.OriginalIdTipoPropuesta = this.OriginalIdTipoPropuesta;
				_tmp.TipoPropuesta = this.TipoPropuesta;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.EntityState = this.EntityState;
				return _tmp;
				
			}

			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState;}
				set { this.currentEntityState = value;}
			}
			
		}

		#endregion EntityEntityData class 
	}
	
	#region TipoPropuestaEventArgs class
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	public class TipoPropuestaEventArgs : EventArgs
	{
		private TipoPropuestaColumn column;
		private object value;
					
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="column">The column ordinal</param>
		public TipoPropuestaEventArgs(TipoPropuestaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="column">The column ordinal</param>
		/// <param name="value">The (new) column value</param>
		public TipoPropuestaEventArgs(TipoPropuestaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column ordinal.
		/// </summary>
		public TipoPropuestaColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// Gets the column value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
			
	}
	#endregion
	
	#region TipoPropuestaComparer
	/// <summary>
	/// Determines how two TipoPropuesta objects are compared.
	/// </summary>
	public class TipoPropuestaComparer : System.Collections.Generic.IComparer<TipoPropuesta>
	{
		private TipoPropuestaColumn whichComparison;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public TipoPropuestaComparer()
		{
			this.whichComparison = (TipoPropuestaColumn)Enum.GetValues(typeof(TipoPropuestaColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance with a comparison specifier.
		/// </summary>
		/// <param name="column">A constant indicating how to compare two TipoPropuesta objects</param>
		public TipoPropuestaComparer(TipoPropuestaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares two TipoPropuesta objects and indicates whether they are the same.
		/// </summary>
		/// <param name="a">The first TipoPropuesta</param>
		/// <param name="b">The second TipoPropuesta</param>
		public bool Equals(TipoPropuesta a, TipoPropuesta b)
		{
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// Returns a hashcode appropriate for the TipoPropuesta objects used in this comparer class.
		/// </summary>
		public int GetHashCode(TipoPropuesta entity)
		{
			return entity.GetHashCode();
		}
		
        /// <summary>
        /// Provides the comparison used to evaluate two TipoPropuesta objects.
        /// </summary>		
        public int Compare(TipoPropuesta a, TipoPropuesta b)
        {
            // The column enum's name is used as the property name, so each enum entry must match a
            // property.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        
        /// <summary>
		/// Gets or sets the column or property being compared.
        /// </summary>
		public TipoPropuestaColumn WhichComparison 
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
	}
	#endregion
	
	
	#region TipoPropuestaKey	

    /// <summary>
    /// Wraps the unique identifier values for the TipoPropuesta object.
    /// </summary>
	[Serializable, CLSCompliant(true)] 
	public class TipoPropuestaKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Default Constructr
		/// </summary>
		public TipoPropuestaKey()
		{}
		
		/// <summary>
		/// Initialize the key with this entity
		/// </summary>
		public TipoPropuestaKey(TipoPropuestaBase entity)
		{
			// Entity is bound before the id is assigned, so the assignment below writes the
			// entity's own id back into it. That changes nothing and raises no events.
			this.Entity = entity;
			if (entity != null)
			{
								this.IdTipoPropuesta = entity.IdTipoPropuesta;
			}
			}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPropuestaKey"/> class.
		/// </summary>
		public TipoPropuestaKey(int _idTipoPropuesta)
		{
			this.IdTipoPropuesta = _idTipoPropuesta;
		}	
			
		#endregion
		
		#region Properties	
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public TipoPropuestaBase Entity
		{
			get { return _entity;  }
			set { _entity = value; }
		}
		
		public int IdTipoPropuesta
		{
			get
			{
				return this._idTipoPropuesta;
			}
			
			set
			{
			    // When the key is bound to an entity, the value goes into the entity first. The
			    // entity's setter calls back into this setter with the same value; the loop ends
			    // because the entity's equality check returns early.
			    if (this.Entity != null)
				    this.Entity.IdTipoPropuesta = value;
				this._idTipoPropuesta = value;
			}
		}
					#endregion

		#region Methods	
		/// <param name="values">An IDictionary of key/value pairs to load into 'this' Entity Key</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
						
				// A missing or null entry loads as 0; other values are converted to int.
				IdTipoPropuesta = values["IdTipoPropuesta"] != null ? (int) EntityUtil.ChangeType(values["IdTipoPropuesta"], typeof(int)) : (int)0;
							
													}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
				values.Add("IdTipoPropuesta", IdTipoPropuesta);
									return values;
		}

		/// <summary>
		///  Return a string that represents the current object.
		/// </summary>
		public override string ToString()
		{		
			return string.Format("IdTipoPropuesta: {0}{1}", 				this.IdTipoPropuesta, System.Environment.NewLine
				);			
		}

		#endregion
		
		#region Private Member Variables
		TipoPropuestaBase _entity;
		        
		private int _idTipoPropuesta;
			#endregion
	}
	
	#endregion

}
