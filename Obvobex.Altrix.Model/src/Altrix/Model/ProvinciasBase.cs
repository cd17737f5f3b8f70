using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		This class is the Entity base class for <see cref="Obvobex.Altrix.Model.Provincias"/> Business Entity.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ProvinciasBase : EntityBase, IProvincias, IEntityId<ProvinciasKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Events

		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		[field:NonSerialized] public event ProvinciasEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when a property value is changed.
		/// </summary>
		[field:NonSerialized] public event ProvinciasEventHandler ColumnChanged;
		#endregion
		
		#region Private Members
	
		/// <summary>
		/// Current Entity's data and state is stored in this member.
		/// </summary>
		private ProvinciasEntityData entityData;	
		
		/// <summary>
		/// The original data for this entity, if data has changed this
		/// contains the database value of the data.
		/// </summary>
		private ProvinciasEntityData _originalData;
		
		/// <summary>
		/// A backup of entity data occurs in a transaction.
		/// </summary>
		private ProvinciasEntityData backupData;

		private bool inTxn = false;

		string entityTrackingKey;
		
		[NonSerialized]
		private TList<Provincias> parentCollection;
		#endregion
				
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ProvinciasBase"/> instance.
		///</summary>
		public ProvinciasBase()
		{
			this.entityData = new ProvinciasEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="ProvinciasBase"/> instance.
		/// </summary>
		public ProvinciasBase(System.String _provincia, System.String _idPais, System.String _idProvincia)
		{
			this.entityData = new ProvinciasEntityData();
			this.backupData = null;

			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.IdProvincia = _idProvincia;
		}

		/// <summary>
		/// Creates a Provincias object with the specified parameters.
		/// </summary>
		public static Provincias CreateProvincias(System.String _provincia, System.String _idPais, System.String _idProvincia)
		{
			Provincias newProvincias = new Provincias();
			newProvincias.Provincia = _provincia;
			newProvincias.IdPais = _idPais;
			newProvincias.IdProvincia = _idProvincia;
			return newProvincias;
		}		
		#endregion	// End of Default ( Empty) Class Constructor
		
		#region Public Properties
			
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual System.String Provincia
		{
			get { return entityData.Provincia; }
			set
			{
				// Assigning the same value returns early, so no events fire and the state stays
				// Unchanged.
				if (entityData.Provincia == value)
					return;

				// ColumnChanging carries the old value, while ColumnChanged below carries the new
				// one.
				OnColumnChanging(ProvinciasColumn.Provincia, entityData.Provincia );
				 entityData.Provincia = value;
				// Only Provincia and IdPais are pushed into the key; IdProvincia is not part of
				// ProvinciasKey.
				EntityId.Provincia = value;
		        // Only Unchanged moves to Changed; Added and other states are kept so a new row is
		        // not turned into an update.
		        if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProvinciasColumn.Provincia, entityData.Provincia );
			OnPropertyChanged("Provincia");
			}
		}
		
		/// <summary>
		/// Provide strong typed access to the original data values as they were retrieved from the database.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalProvincia
		{
			get { return entityData.OriginalProvincia; }
			set { entityData.OriginalProvincia = value; }
		}
		
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual System.String IdPais
		{
			get { return entityData.IdPais; }
			set
			{
				if (entityData.IdPais == value)
					return;

				OnColumnChanging(ProvinciasColumn.IdPais, entityData.IdPais );
				 entityData.IdPais = value;
				EntityId.IdPais = value;
		        if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProvinciasColumn.IdPais, entityData.IdPais );
			OnPropertyChanged("IdPais");
			}
		}
		
		/// <summary>
		/// Provide strong typed access to the original data values as they were retrieved from the database.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdPais
		{
			get { return entityData.OriginalIdPais; }
			set { entityData.OriginalIdPais = value; }
		}
		
		[System.ComponentModel.Description("")]
		[Bindable(true)]
		public virtual System.String IdProvincia
		{
			get { return entityData.IdProvincia; }
			set
			{
				if (entityData.IdProvincia == value)
					return;

				OnColumnChanging(ProvinciasColumn.IdProvincia, entityData.IdProvincia );
				 entityData.IdProvincia = value;
		        // IdProvincia is not copied into EntityId, because the key holds only Provincia
		        // and IdPais.
		        if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProvinciasColumn.IdProvincia, entityData.IdProvincia );
			OnPropertyChanged("IdProvincia");
			}
		}
		#endregion	//End Of Public Properties

		#region Source Based Properties 
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		#endregion	//End Of Source Based Properties

		#region Validation

		/// <summary>
		/// Add your validation rules to the ValidationRules collection in this method which
		/// is automatically called from the entity class constructor
		/// (ValidationRules can also be added from the business facade layer if needed).
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Provincia", "Provincia"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPais", "Id Pais"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			// IdProvincia has a length limit but no NotNull rule, so null is allowed here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProvincia", "Id Provincia", 2));
			// The static hook runs after the built-in rules, so subscribers can add rules for
			// every Provincias instance.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Provincias"; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					"Provincia",
					"IdPais",
					"IdProvincia"
					};
			}
		}
		#endregion

		#region IEditableObject Members
				
		/// <summary>
		/// Represents the method that handles a cancelled add new operation.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Occurs when an add new operation was cancelled by user.
		/// </summary>
		[field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;
        
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Raised by IBindingList.AddNew, saves the entity data before any changes are made by client.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken once per edit; a nested BeginEdit while already editing
				// keeps the first backup.
				this.backupData = entityData.Clone() as ProvinciasEntityData;

				inTxn = true;
			}
		}
		/// <summary>
		/// Raised to cancel changes made to the bound data object. Any changes made after the BeginEdit method 
		/// is called  are  reverted  to their original values.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the snapshot, dropping every change made since BeginEdit, including
				// EntityState.
				this.entityData = this.backupData;	
				this.backupData = null;

				inTxn = false;
				
				// A row created through AddNew and then cancelled is taken out of its list.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((Provincias)this);
				}
			}
		}
		/// <summary>
		/// Raised by IBindingList.AddNew, saves the default values for a new entity
		/// that is being added in a business list.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;	

				// The state changes only when something was changed; an edit with no changes
				// leaves EntityState as it was.
				if(IsDirty)
				{
					if(bindingIsNew){
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
	
				// Cleared whether or not anything changed, so a later cancel no longer removes the
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}		
		#endregion
		
		#region Parent/Child members

		/// <summary>
		/// Gets and sets the collection that this entity belongs to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Provincias>; }
		}
		#endregion
		
		#region Entity Events
		private void OnEntityChanged()
		{
			// Change notices to the list are held back during an edit and while events are
			// suppressed.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Provincias);
			}
		}
		#endregion

		#region Copy/Clone Methods
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>Returns a copy of this entity.</returns>		
		protected virtual Provincias Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Provincias copy = new Provincias();
			
			// The copy is registered before its sources are copied, so a cycle that leads back to
			// this entity reuses the copy instead of recursing forever.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressing events keeps the setters below from raising change events or touching
			// the list while fields are copied.
			copy.SuppressEntityEvents = true;
			copy.Provincia = this.Provincia;
			copy.OriginalProvincia = this.OriginalProvincia;
			copy.IdPais = this.IdPais;
			copy.OriginalIdPais = this.OriginalIdPais;
			copy.IdProvincia = this.IdProvincia;
			// A source already copied in this pass is shared, so one source referenced from many
			// entities is copied only once.
			if (((this.IdPaisSource != null)) && (existingCopies.Contains(this.IdPaisSource)))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = ProvinciasBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;				
			foreach (System.Collections.DictionaryEntry e in this.CustomFields)
				copy.SetPropertyValue(e.Key.ToString(), e.Value);
			// The state is set last because the setters above would otherwise leave it as Changed
			// or Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}	
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>Returns a copy of this entity.</returns>		
		public virtual Provincias Copy()
		{
			return this.Copy(null);
		}
				
		/// <summary>
		/// Implements <see cref="ICloneable.Clone()">ICloneable.Clone</see>
		/// </summary>
		/// <returns>Returns a copy of this entity.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
		/// </summary>
		/// <returns>Returns a copy of this entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a copy of the object passed using its ICloneable implementation.
		/// </summary>
		/// <param name="x">Object to be copied.</param>
		/// <returns>Returns a copied object of the same type as x.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null source copies as null; any other type that is not ICloneable throws
			// NotSupportedException.
			if(x == null) return null;
			
			if (x is System.ICloneable) {
				return ((System.ICloneable)x).Clone();
			} else {
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			
			// ICloneableEx is preferred so that the map of existing copies carries through nested
			// copies.
			if(x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable) {
				return ((System.ICloneable)x).Clone();
			} else {
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		public virtual Provincias DeepCopy()
		{			
			return EntityHelper.Clone<Provincias>(this as Provincias);
		}	
		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels the changes made to this object since
		/// the last <see cref="AcceptChanges"/> was executed.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any edit in progress first, so the backup snapshot cannot later overwrite the
			// restored data.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ProvinciasEntityData;
			}
			else
			{
				// With no accepted baseline, cancelling leaves empty data whose state is Added.
				entityData = new ProvinciasEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to this object.
		/// </summary>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null; 
			// The baseline is a clone, so later edits to entityData do not change it.
			_originalData = entityData.Clone() as ProvinciasEntityData;
		}

		/// <summary>
		/// Returns true if a property has changed
		/// </summary>
		/// <param name="column">The column to check.</param>
		public  bool IsPropertyChanged(ProvinciasColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
			    case ProvinciasColumn.Provincia:  
					// _originalData is null until AcceptChanges runs, so before then the entity
					// counts as changed.
					return (entityData.Provincia != _originalData.Provincia);
				case ProvinciasColumn.IdPais:  
					return (entityData.IdPais != _originalData.IdPais);
				case ProvinciasColumn.IdProvincia:  
					return (entityData.IdProvincia != _originalData.IdProvincia);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the data has changed since it was retrieved from the database.
		/// </summary>
		/// <returns>Returns true if data has changed</returns>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if(_originalData == null)
				return true;
		
			// Likewise, before the first AcceptChanges the entity counts as changed.
			_dataChanged = _dataChanged || (entityData.Provincia != _originalData.Provincia);
			_dataChanged = _dataChanged || (entityData.IdPais != _originalData.IdPais);
			_dataChanged = _dataChanged || (entityData.IdProvincia != _originalData.IdProvincia);
			return _dataChanged;
		}
		/// <summary>
		/// Returns an entity built from the original state as retrieved from the database.
		/// </summary>
		public Provincias GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateProvincias(_originalData.Provincia, _originalData.IdPais, _originalData.IdProvincia);
			else
				return (Provincias)this.Clone();
		}
		#endregion	//End of Data Properties Methods

		#region Searching and Sorting Methods
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare.</param>
		/// <returns>True if Object is equal, otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull compares unequal, like null.
			if ((Object1 != null) && Object1 != System.DBNull.Value && Object1 is ProvinciasBase)
				return ProvinciasBase.ValueEquals(this, (ProvinciasBase)Object1);
			else
				return false;
		}
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>		
		/// <returns>A hash code for the current Provincias.</returns>
		public override int GetHashCode() 
		{
			// A null Provincia, IdPais or IdProvincia hashes like an empty string. The hash
			// uses values that can change, so an entity may be lost in a hash set after an edit.
			return ((this.Provincia == null) ? string.Empty : this.Provincia).GetHashCode()
					^ ((this.IdPais == null) ? string.Empty : this.IdPais).GetHashCode()
					^ ((this.IdProvincia == null) ? string.Empty : this.IdProvincia.ToString()).GetHashCode()
					;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The Object to compare with the current Object. </param>
		/// <returns>True if Object is equal, otherwise false.</returns>
		public virtual bool Equals(ProvinciasBase toObject) 
		{
			if(toObject == null) return false;
		    return ProvinciasBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified Provincias are equal.
		/// </summary>
		/// <param name="Object1">The first Provincias to compare.</param>
		/// <param name="Object2">The second Provincias to compare.</param>
		/// <returns>True if Provincias is equal, otherwise false.</returns>
		public static bool ValueEquals( ProvinciasBase Object1,  ProvinciasBase Object2)
		{
			if (Object1 == null || Object2 == null)
			    return (Object1 == null && Object2 == null);
				
			bool _equals = true;
			
                      
				_equals &= (Object1.Provincia == Object2.Provincia);

                      
				_equals &= (Object1.IdPais == Object2.IdPais);

                      
				// Null IdProvincia values are equal only to each other; otherwise the strings are
				// compared by value.
				_equals &= ( (Object1.IdProvincia == null) && (Object2.IdProvincia == null) ) || ( (Object1.IdProvincia != null) && (Object2.IdProvincia != null) && (Object1.IdProvincia == Object2.IdProvincia) );
			
			return _equals;
		}

		#endregion

		#region ICloneable Members
		
		#endregion
		
		#region IDisposable Members
	
		private ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field:NonSerialized] public event EventHandler Disposed;

		/// <summary>
		/// Releases the entity and raises the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaching from the list first means no further change notices reach it after
			// disposal.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes object
		/// </summary>
		/// <param name="disposing">True when called from Dispose.</param>
		protected virtual void Dispose(Boolean disposing)
		{
			if(disposing)
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
		}
		#endregion
		
		#region EntityId
		ProvinciasKey _entityId;
		
		[XmlIgnore]
		public virtual ProvinciasKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Built lazily from the current values; after that, property setters keep it
					// in sync.
					_entityId = new ProvinciasKey(this);
				}
				return _entityId;
			}
			set 
			{
				if ( value != null )
				{
					// Binding the key to this entity means that later key assignments write back
					// into the entity.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
		#endregion

		#region EntityState internal code
		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{ 
			get {return entityData.EntityState;} 
			set {entityData.EntityState = value;} 
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// A string made up of the primary keys of this Entity in a string
		/// separated by pipe ( | ) characters.  This key is used for change tracking 
		/// of the Entity.
		/// </summary>
		[XmlIgnore()] 
		public override string EntityTrackingKey
		{
			get 
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Provincias").Append("|").Append( this.Provincia).Append("|").Append( this.IdPais).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Misc Methods

		/// <summary>
		/// Returns a string that represents this instance.
		/// </summary>
		/// <returns>Returns a string that represents this instance.</returns>
		public override string ToString()
		{
			// Placeholder 4 is the runtime type, which comes first, and each field is followed by
			// a newline.
			return string.Format(CultureInfo.InvariantCulture,"{4}{3}- Provincia: {0}{3}- IdPais: {1}{3}- IdProvincia: {2}{3}", this.Provincia, this.IdPais, (this.IdProvincia == null) ? string.Empty : this.IdProvincia.ToString(), System.Environment.NewLine, this.GetType());
		}
		
		/// <summary>
		/// Called before a change is made
		/// </summary>
		/// <param name="column">The column to change</param>
		public virtual void OnColumnChanging(ProvinciasColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called before change is made
		/// </summary>
		/// <param name="column">The column to change</param>
		/// <param name="value">The new value to use</param>
		public virtual void OnColumnChanging(ProvinciasColumn column, object value)
		{
            //NOTE: as a rule we fire the ColumnChanging event regardless if
            //      we are in a transaction;  this will happen because the column changing 
            //      step will not require (necessarily) any local entity data manipulation.
            if(!SuppressEntityEvents)
			    if(this.ColumnChanging != null)
				    ColumnChanging(this, new ProvinciasEventArgs(column, value));
		}
		
		/// <summary>
		/// Called after the Change has been made
		/// </summary>
		/// <param name="column">The column changed</param>
		public virtual void OnColumnChanged(ProvinciasColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called after the change has been made
		/// </summary>
		/// <param name="column">The column changed</param>
		/// <param name="value">The  new value</param>
		public virtual void OnColumnChanged(ProvinciasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				if(this.ColumnChanged != null)
                    ColumnChanged(this, new ProvinciasEventArgs(column, value));
				// The list is notified only after subscribers of ColumnChanged have run.
				this.OnEntityChanged();
			}
		}


		#endregion
		
		#region Public properties	

		/// <summary>
		/// The original data for this Entity
		/// </summary>
		[Browsable(false)]
		public ProvinciasEntityData OriginalData { get { return _originalData; }}
		
		#endregion
		#region IsInternal
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}														
		#endregion		

	#region ProvinciasEntityData class
	/// <summary>
	/// This class is used as data structure for the Provincias object.
	/// </summary>
	[Serializable]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public class ProvinciasEntityData : ICloneable, ICloneableEx
	{	
		#region DataStructure Data Declaration
		public System.String Provincia;
		public System.String OriginalProvincia;
		public System.String IdPais;
		public System.String OriginalIdPais;
		public System.String IdProvincia = null;
		#endregion

		#region CurrentEntityState
		[Browsable(false)]
		[XmlIgnore]
		public EntityState EntityState 
		{ 
			get {return currentEntityState;} 
			set {currentEntityState = value;} 
		}
		/// <summary>
		/// New data starts as Added until it is loaded or accepted.
		/// </summary>
		private EntityState	currentEntityState = EntityState.Added;
		#endregion

		#region Source Navigation Properties
		private Paises _idPaisSource = null;
		
		[XmlIgnore]
		[Browsable(false)]
		public virtual Paises IdPaisSource
		{
			get { return _idPaisSource; }
			set { _idPaisSource = value; }
		}
		#endregion
		
		#region DataStructure Clone
		/// <summary>
		/// Clones this DataStructure
		/// </summary>
		/// <returns>returns a clone of this data structure</returns>
		public object Clone()
		{
			ProvinciasEntityData _tmp = new ProvinciasEntityData();
			_tmp.Provincia = this.Provincia;
			_tmp.OriginalProvincia = this.OriginalProvincia;
			_tmp.IdPais = this.IdPais;
			_tmp.OriginalIdPais = this.OriginalIdPais;
			_tmp.IdProvincia = this.IdProvincia;
			if (this.IdPaisSource != null)
				_tmp.IdPaisSource = ProvinciasBase.MakeCopyOf(this.IdPaisSource) as Paises;
			_tmp.EntityState = this.EntityState;
			 return _tmp;
		}

		/// <summary>
		/// It also makes a copy of the entity's source if they exist. 
		/// </summary>
		/// <param name="existingCopies">Copies already made, by original object.</param>
		/// <returns>returns a clone of this data structure</returns>
		public object Clone(IDictionary existingCopies)
		{
			if(existingCopies == null)
				existingCopies = new Hashtable();
			ProvinciasEntityData _tmp = new ProvinciasEntityData();
			_tmp.Provincia = this.Provincia;
			_tmp.OriginalProvincia = this.OriginalProvincia;
			_tmp.IdPais = this.IdPais;
			_tmp.OriginalIdPais = this.OriginalIdPais;
			_tmp.IdProvincia = this.IdProvincia;
			if(this.IdPaisSource != null){
				if(existingCopies.Contains(this.IdPaisSource))
					_tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					_tmp.IdPaisSource = ProvinciasBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			}
			_tmp.EntityState = this.EntityState;
			 return _tmp;
		}
		#endregion
	}
	#endregion
	}
	#region ProvinciasEventArgs class
	/// <summary>
	/// ProvinciasEventArgs
	/// </summary>
	public class ProvinciasEventArgs : System.EventArgs
	{
		private ProvinciasColumn column;
		private object value;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ProvinciasEventArgs(ProvinciasColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ProvinciasEventArgs(ProvinciasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ProvinciasColumn Column 
		{ 
			get { return column; } 
		}

		public object Value 
		{ 
			get { return this.value; } 
		}
	}
	#endregion
		
	#region ProvinciasComparer

	/// <summary>
	/// Sorting and Searching criteria on <see cref="ProvinciasBase"/> by a column.
	/// </summary>
	public class ProvinciasComparer : System.Collections.Generic.IComparer<Provincias>
	{
		ProvinciasColumn whichComparison;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ProvinciasComparer()
		{
			this.whichComparison = (ProvinciasColumn)Enum.GetValues(typeof(ProvinciasColumn)).GetValue(0);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ProvinciasComparer(ProvinciasColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares two Provincias objects
		/// </summary>
		public bool Equals(Provincias a, Provincias b)
		{
			return this.Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Provincias.</returns>
		public  int GetHashCode(Provincias entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Provincias a, Provincias b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}

		public ProvinciasColumn WhichComparison 
		{
			set { this.whichComparison = value; }
			get { return this.whichComparison; }
		}
	}
	#endregion
	
	#region ProvinciasKey Class

	/// <summary>
	/// EntityId class
	/// </summary>	
    [CLSCompliant(true)]
	[Serializable]
	public class ProvinciasKey : EntityKeyBase
	{
	    #region Constructors
		public ProvinciasKey()
		{}

		public ProvinciasKey(ProvinciasBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.Provincia = entity.Provincia;
				this.IdPais = entity.IdPais;
			}
		}		
		
		public ProvinciasKey(System.String _provincia, System.String _idPais )
		{
			this.Provincia = _provincia;
			this.IdPais = _idPais;
		}
		#endregion
		
		#region Factory Methods
		#endregion
		#region Component Based Properties
		
		private ProvinciasBase _entity;
		
		public ProvinciasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		private System.String _provincia;

		public System.String Provincia
		{
			get { return _provincia; }
			set 
			{
				// Also writes the value into the bound entity, and its setter writes back here;
				// the entity setter's early return on equal values stops the loop.
				if ( this.Entity != null )
					 this.Entity.Provincia = value;
				_provincia = value; 
			}
		} 
	
		private System.String _idPais;

		public System.String IdPais
		{
			get { return _idPais; }
			set 
			{
				if ( this.Entity != null )
					 this.Entity.IdPais = value;
				_idPais = value; 
			}
		} 
		#endregion
		
		#region Methods
		/// <summary>
		/// Loads the values from a dictionary setting the properties of the object.
		/// </summary>
		/// <param name="values">The key values, by property name.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing entry becomes an empty string, not null.
				this.Provincia = ((values["Provincia"] != null)?(System.String)EntityUtil.ChangeType(values["Provincia"], typeof(System.String)):string.Empty);
				this.IdPais = ((values["IdPais"] != null)?(System.String)EntityUtil.ChangeType(values["IdPais"], typeof(System.String)):string.Empty);
			}
		}
		
		/// <summary>
		/// Converts this EntityId to a IDictionary representation
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary iDict = new Hashtable();
			iDict.Add("Provincia", this.Provincia);
			iDict.Add("IdPais", this.IdPais);
			return iDict;
		}
		
		/// <summary>
		/// Returns the values of this EntityID in a string.
		/// </summary>
		public override string ToString()
		{
			return String.Format("Provincia: {0}{2}IdPais: {1}{2}", this.Provincia, this.IdPais, Environment.NewLine);
		}
		
		#endregion
	}
	#endregion
}
