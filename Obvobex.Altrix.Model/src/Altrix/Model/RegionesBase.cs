using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	///An object representation of the 'Regiones' table.	
	///</summary>	
	[Serializable, CLSCompliant(true)]
	public abstract class RegionesBase : EntityBase, IRegiones, IEntityId<RegionesKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
	
		#region Delegates and Events

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	 
		/// <summary>
		/// Static, so a handler added here runs for every Regiones instance when its validation
		/// rules are built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
				
		/// <summary>
		/// Occurs before a property value changes.
		/// </summary>	
		[field: NonSerializedAttribute()]
		public event RegionesEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a property value changes.	
		/// </summary>	
		[field: NonSerializedAttribute()]
		public event RegionesEventHandler ColumnChanged;
		#endregion
		

		#region Variable Declarations
		/// <summary>
		/// The current values; it is swapped wholesale by CancelEdit and CancelChanges, so other
		/// fields must never hold a reference to it.
		/// </summary>
		private RegionesEntityData entityData = new RegionesEntityData();
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, so IsPropertyChanged and
		/// HasDataChanged count an entity never accepted as changed.
		/// </summary>
		private RegionesEntityData _originalData;		
		/// <summary>
		/// Snapshot taken by BeginEdit and restored by CancelEdit; non-null only while inTxn is
		/// true.
		/// </summary>
		private RegionesEntityData backupData = null;
		
		private bool inTxn = false;
		private string entityTrackingKey;
				
		[NonSerialized]
		private TList<Regiones> parentCollection;
				
		private RegionesKey _entityId;
		
		private ISite _site = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <c>RegionesBase</c> class.
        /// </summary>
        public RegionesBase()
        {			
			entityData = new RegionesEntityData();
			backupData = null;
        }
        
		/// <summary>
		/// Initializes a new instance of the <c>RegionesBase</c> class.
        /// </summary>
		/// <param name="_idRegion"></param>
		/// <param name="_region"></param>
		/// <param name="_descripcion"></param>
        public RegionesBase(string _idRegion, string _region, string _descripcion)
        {
			entityData = new RegionesEntityData();
			backupData = null;

			this.IdRegion = _idRegion;
			this.Region = _region;
			this.Descripcion = _descripcion;
        }

        public static Regiones CreateRegiones(string _idRegion, string _region, string _descripcion)
        {
            Regiones newRegiones = new Regiones();
            newRegiones.IdRegion = _idRegion;
            newRegiones.Region = _region;
            newRegiones.Descripcion = _descripcion;
            return newRegiones;
        }
		
		#endregion
		
		#region Public Properties
		
		[Bindable(true)]
		[Description("")]
		public virtual string IdRegion
		{
			get
			{
				return entityData.IdRegion;
			}
			
			set
			{
				// An unchanged value returns early, so no events fire and the state is not marked
				// Changed.
				if (entityData.IdRegion == value)
					return;

				// The changing event carries the old value, raised before the field is
				// overwritten.
				OnColumnChanging(RegionesColumn.IdRegion, entityData.IdRegion);

				entityData.IdRegion = value;
				
								// Keeps the cached key in step with the primary key column;
								// reading EntityId creates the key if needed.
								EntityId.IdRegion = value;
							
				
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(RegionesColumn.IdRegion, entityData.IdRegion);
				OnPropertyChanged("IdRegion");
			}
		}

		
		

		/// <summary>
		///	This property is used to track the original value for the IdRegion property.
		/// </summary>
		/// <value>This type is string.</value>
		[Browsable(false)]
		public virtual String OriginalIdRegion
		{
			get{ return entityData.OriginalIdRegion; }			
			set { entityData.OriginalIdRegion = value; }
		}				
		[Bindable(true)]
		[Description("")]
		public virtual string Region
		{
			get
			{
				return entityData.Region;
			}
			
			set
			{
				if (entityData.Region == value)
					return;

				OnColumnChanging(RegionesColumn.Region, entityData.Region);

				entityData.Region = value;
				
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(RegionesColumn.Region, entityData.Region);
				OnPropertyChanged("Region");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{
				if (entityData.Descripcion == value)
					return;

				OnColumnChanging(RegionesColumn.Descripcion, entityData.Descripcion);

				entityData.Descripcion = value;
				
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(RegionesColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		
		
		/// <summary>		
		/// Represents the collection of LineasContratosCompra objects for the IdRegionFabricante foreign key.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get
			{
				return entityData.LineasContratosCompraCollection;
			}

			set
			{
				entityData.LineasContratosCompraCollection = value;
			}		
		}		
		
		/// <summary>		
		/// Represents the collection of Proveedor objects for the IdRegion foreign key.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get
			{
				return entityData.ProveedorCollection;
			}

			set
			{
				entityData.ProveedorCollection = value;
			}		
		}		
		
		/// <summary>		
		/// Represents the collection of Calendario objects for the IdRegion foreign key.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollection
		{
			get
			{
				return entityData.CalendarioCollection;
			}

			set
			{
				entityData.CalendarioCollection = value;
			}		
		}		
		
		/// <summary>		
		/// Represents the collection of Clientes objects for the IdRegion foreign key.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Clientes> ClientesCollection
		{
			get
			{
				return entityData.ClientesCollection;
			}

			set
			{
				entityData.ClientesCollection = value;
			}		
		}		
		
		
		#endregion 			
		
		#region Validation

		/// <summary>
		/// Add validation rules for this entity.
		/// If you want to customize the rule added for a particular property,
		/// you can override this method in the entity class.
		/// </summary>	
		protected override void AddValidationRules()
		{
			// Limits must match the column sizes: IdRegion is required and at most 15 characters,
			// Region 150, Descripcion 255.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdRegion", "Id Region"));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdRegion","Id Region", 15));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Region","Region", 150));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Descripcion","Descripcion", 255));
						
			
			// Runs after the built-in rules so external handlers can add to or build on them.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		#endregion //Validation
		#region Source Attributes
		[XmlIgnore, Browsable(false)]
		public override string TableName 
		{
			get { return "Regiones"; }
		}
		
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns 
		{
			get { return new string[] { "IdRegion", "Region", "Descripcion" }; }
		}		
		#endregion		
		#region Batch Methods

		/// <summary>
		/// Occurs when a new entity added through data binding is cancelled.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Fires the CancelAddNew event.
		/// </summary>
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
		#region IEditableObject Methods

		/// <summary>
		/// Begin tracking changes made to a Regiones object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored so the first snapshot is the one CancelEdit restores.
			if(!inTxn)
			{				
				backupData = entityData.Clone() as RegionesEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Reject changes made to a Regiones object since
        /// <see cref="IEditableObject.BeginEdit" /> was called.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restoring the snapshot also restores the EntityState held inside it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its list.
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((Regiones)this);
				}
			}
		}
		
		/// <summary>
		/// Accepts the changes made to a Regiones object and sets the
        /// <see cref="EntityState"/> (if it is not New).
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{				
				backupData = null;
							
				// Only a dirty row changes state; a row added through binding but never edited
				// does not become Added.
				if(IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// Cleared even when not dirty, so a later CancelEdit will not remove the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion		
       	#region Parent/Child TList Manager Holders

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Anything that is not a TList of Regiones is stored as null.
				parentCollection = value as TList<Regiones>;		
			}
		}
		

		/// <summary>
		/// Called when a property value changed.
		/// </summary>
		///	<remarks>
		///	If a reference to a TList['type'] exists, call EntityChanged on the list.
		///	EntityChanged is not called when SuppressEntityEvents is true.
		///	</remarks>
		private void OnEntityChanged()
		{
			// List notifications are held back during an edit, so the list sees no change until it
			// ends.
			if (!this.SuppressEntityEvents && !this.inTxn)
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Regiones);
				}
		}
		#endregion	

		#region ICloneable Members

		protected virtual Regiones Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Regiones copy = new Regiones();

			// Registering the copy before copying children lets cyclic references reuse it instead
			// of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed while assigning so the copy raises no change notifications and
			// does not notify any list.
			copy.SuppressEntityEvents = true;
			copy.IdRegion = this.IdRegion;
			copy.OriginalIdRegion = this.OriginalIdRegion;
			copy.Region = this.Region;
			copy.Descripcion = this.Descripcion;
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(this.ProveedorCollection, existingCopies);
			copy.CalendarioCollection = (TList<Calendario>)MakeCopyOf(this.CalendarioCollection, existingCopies);
			copy.ClientesCollection = (TList<Clientes>)MakeCopyOf(this.ClientesCollection, existingCopies);
			// Set last because the property setters above would otherwise leave the state they
			// compute.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual Regiones Copy()
		{
			return this.Copy(null);
		}
			
		
		#region IClonable Members
		
		/// <summary>
		/// Creates a new <see cref="Regiones"/> instance copy of the <c>Regiones</c> Entity.
		/// This performs a deep copy.		
		/// </summary>
		/// <returns>A new <see cref="Regiones"/> instance.</returns>
		/// <remarks>
		/// Child objects are cloned as well but Mappings are only linked and not cloned.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Creates a new <see cref="Regiones"/> instance copy of the <c>Regiones</c> Entity.
		/// This performs a deep copy.		
		/// </summary>
		/// <returns>A new <see cref="Regiones"/> instance.</returns>
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// A null input gives null; anything not cloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			else if(x is ICloneableEx)
			{
				// The shared dictionary is preferred so objects reached twice are copied once.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion //ICloneableEx Members		
		
		public virtual Regiones DeepCopy()
		{
			return EntityHelper.Clone<Regiones>(this as Regiones);
		}
		
		#endregion //ICloneable Members	
		
		#region Misc Methods			
		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			// IEditableObject behavoir
			//	
			IEditableObject _tempObject = this;
			// Drops any pending edit first; the values are then replaced anyway from the accepted
			// snapshot.
			_tempObject.CancelEdit();
			
			// clean up entityData object
			this.entityData = null;
			
			// restore to original values
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as RegionesEntityData;
			}
			else
			{
				// With no accepted snapshot the entity is reset to empty values with state Added.
				this.entityData = new RegionesEntityData();
			}
		}
		

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
        /// <para>
		/// 	After calling this, the <see cref="IsDirty"/> property is false.
        /// </para> 
		/// </remarks>		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			
			// Cloned so later edits to the current values do not also change the snapshot.
			this._originalData = this.entityData.Clone() as RegionesEntityData;
		}

		public bool IsPropertyChanged(RegionesColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case RegionesColumn.IdRegion:
					// Counts the entity as changed if AcceptChanges has never been called, because
					// the snapshot is null.
					return this.entityData.IdRegion != this._originalData.IdRegion;
				case RegionesColumn.Region:
					return this.entityData.Region != this._originalData.Region;
				case RegionesColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion;
				default: 
					return false;
			}
		}
		
        public bool HasDataChanged() 
        {
         	bool retVal = false;
			if (_originalData == null)
				return true;
			
			// As in IsPropertyChanged, with no snapshot from AcceptChanges the entity counts as
			// changed.
			retVal = retVal || entityData.IdRegion != _originalData.IdRegion;
			retVal = retVal || entityData.Region != _originalData.Region;
			retVal = retVal || entityData.Descripcion != _originalData.Descripcion;
						
			
			return retVal;            
        }

		/// <summary>
		/// Gets an instance of Regiones that represents 
		/// the original values within the database for this instance.
		/// </summary>
		/// <returns>
		/// A copy of this instance when no original values have been recorded.
		/// </returns>
		public Regiones GetOriginalEntity()
		{
						
			if(this._originalData != null)
			{
				
				// The returned entity is built through setters, so it starts in state Added and
				// not in the original state.
				return CreateRegiones(
					_originalData.IdRegion, 
					_originalData.Region, 
					_originalData.Descripcion				);
			}
			else				return (Regiones) this.Clone();
		}
		#endregion
		
		#region Value Semantics Comparison
   		/// <summary>
		/// Determines whether this instance and a specified object, which must also
		/// be a <see cref="RegionesBase"/> object, have the same value. 
		/// I.e., this method performs a deep equality comparison.
		/// </summary>
		/// <param name="Object1">The <see cref="RegionesBase"/> to compare to this instance.</param>
		/// <returns><c>true</c> if Object1 is <see cref="RegionesBase"/> and this instance has the same value; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types compare unequal rather than throwing.
			if (Object1 != null && Object1 != (object)System.DBNull.Value && Object1 is RegionesBase)
			{
				return ValueEquals(this, (RegionesBase)Object1);
			}
			else
			{
				return false;
			}
		}
		

		public override int GetHashCode()
        {
			// A null IdRegion hashes like an empty string; the hash changes whenever a
			// field changes, so do not mutate an entity while it is a hash key.
			return (((this.IdRegion == null) ? string.Empty : this.IdRegion).GetHashCode()^(this.Region == null ? string.Empty : this.Region.ToString()).GetHashCode()^(this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode()			);
        }

		/// <summary>
		/// Determines whether this instance and another specified <see cref="RegionesBase"/> object have the same value.
		/// </summary>
		/// <param name="toObject">The <see cref="RegionesBase"/> to compare to this instance.</param>
		/// <returns>true if the value of the toObject parameter is the same as this instance; otherwise, false.</returns>
		public virtual bool Equals(RegionesBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		

		/// <summary>
		/// Determines whether the specified <see cref="RegionesBase"/> instances have the same value.
		/// </summary>		
		/// <param name="Object1">The first <see cref="RegionesBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="RegionesBase"/> to compare.</param>
		/// <returns><c>true</c> if Object1 has the same value as the Object2; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(RegionesBase Object1, RegionesBase Object2)
		{
			
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one or the other is null, but not both
			if ( Object1 == null ^ Object2 == null)
				return false;
				
			bool retVal = true;
			
			if (Object1.IdRegion != Object2.IdRegion)
				retVal = false;

			// Two null values count as equal; one null and one set count as different.
			if( Object1.Region != null && Object2.Region != null)
			{
				if (Object1.Region != Object2.Region) 
				    retVal = false;
			}
			else if( Object1.Region == null ^ Object2.Region == null)
			{
				retVal = false;
			}
			
			if( Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) 
				    retVal = false;
			}
			else if( Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				retVal = false;
			}
			
            return retVal;
		}
        #endregion "Value Semantics Comparison
		
		#region IComparable Members
		
		public virtual int CompareTo(object obj)
		{
            throw new NotImplementedException();
		}
		
		#endregion
		
		#region IComponent Members

		[XmlIgnore,SoapIgnore,Browsable(false)]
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
		#endregion
		
		#region IDisposable Members
		
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;
		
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
				if(handler!=null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityKey Members

		[XmlIgnore]
		public virtual RegionesKey EntityId
		{
			get
			{
				// Created lazily from the current IdRegion; later IdRegion changes are pushed into
				// it by the setter.
				if (_entityId == null) 
				{
					_entityId = new RegionesKey(this);
				}	
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds the key to this entity so future key changes write back here.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
				
		#endregion
		
		#region IEntity Members
		
		/// <summary>
		/// Gets or sets the current entity state of this instance within the Data Repository.
		/// </summary>
		/// <value>The entity state.</value>
		[Browsable(false),XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets a key for this instance used to track the object when saving objects.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once and cached, so a later IdRegion change does not update it; a null
				// IdRegion adds nothing.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Regiones").Append("|").Append(this.IdRegion).ToString();
					
				return entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so the key can never be cleared once set.
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}		
		#endregion	
		
		#region System.Object Member Overrides

		/// <summary>
		/// Returns a String that represents the current Object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			// Argument order is fixed by the format: {3} is the line break and {4} the type name
			// printed first.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdRegion: {0}{3}- Region: {1}{3}- Descripcion: {2}{3}", IdRegion, (Region == null ? string.Empty : Region.ToString()), (Descripcion == null ? string.Empty : Descripcion.ToString()), Environment.NewLine, this.GetType());			
		}		
	   	#endregion
		
		#region EventArgs Methods

		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column to change</param>
		public virtual void OnColumnChanging(RegionesColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		/// <param name="column">Column to change</param>
		public virtual void OnColumnChanged(RegionesColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(RegionesColumn column, object value)
		{
			// Suppressing entity events also silences the list notification made through
			// OnEntityChanged.
			if (!this.SuppressEntityEvents)
			{
				RegionesEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new RegionesEventArgs(column, value));
				}
			}
		}

		
		public virtual void OnColumnChanged(RegionesColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				RegionesEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new RegionesEventArgs(column, value));
				}
			
				// call entity level changed event
				OnEntityChanged();	
			}
		}
		#endregion	
		
				
		[Browsable(false)]
		public RegionesEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		#region IPersistent Members
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region RegionesEntityData Class
		
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        public class RegionesEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
            public string IdRegion = null;
            public string OriginalIdRegion = null;			
            public string Region = null;			
            public string Descripcion = null;						
			private TList<LineasContratosCompra> _lineasContratosCompraIdRegionFabricante;			
			private TList<Proveedor> _proveedorIdRegion;			
			private TList<Calendario> _calendarioIdRegion;			
			private TList<Clientes> _clientesIdRegion;		
			#endregion
		
			#region Public Properties
			
		    [Browsable(false), XmlIgnore]
            public TList<LineasContratosCompra> LineasContratosCompraCollection
            {
                get
                {
                    // Child lists are created on first read, so the getter never returns null.
                    if(_lineasContratosCompraIdRegionFabricante == null)
                    {
						_lineasContratosCompraIdRegionFabricante = new TList<LineasContratosCompra>();
                    }
                    return _lineasContratosCompraIdRegionFabricante;
                }
                
                set { _lineasContratosCompraIdRegionFabricante = value; }
            }			
            		
		    [Browsable(false), XmlIgnore]
            public TList<Proveedor> ProveedorCollection
            {
                get
                {
                    if(_proveedorIdRegion == null)
                    {
						_proveedorIdRegion = new TList<Proveedor>();
                    }
                    return _proveedorIdRegion;
                }
                
                set { _proveedorIdRegion = value; }
            }			
            		
		    [Browsable(false), XmlIgnore]
            public TList<Calendario> CalendarioCollection
            {
                get
                {
                    if(_calendarioIdRegion == null)
                    {
						_calendarioIdRegion = new TList<Calendario>();
                    }
                    return _calendarioIdRegion;
                }
                
                set { _calendarioIdRegion = value; }
            }			
            		
		    [Browsable(false), XmlIgnore]
            public TList<Clientes> ClientesCollection
            {
                get
                {
                    if(_clientesIdRegion == null)
                    {
						_clientesIdRegion = new TList<Clientes>();
                    }
                    return _clientesIdRegion;
                }
                
                set { _clientesIdRegion = value; }
            }			
            			
			/// <summary>
			/// New data starts as Added, which is why a freshly built entity is treated as an
			/// insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			
			#region Constructors
			public RegionesEntityData()
			{
			}
			#endregion
						
			#region IClonable Members
			
			public object Clone()
			{
				RegionesEntityData _tmp = new RegionesEntityData();
				
				_tmp.IdRegion = this.IdRegion;
				_tmp.OriginalIdRegion = this.OriginalIdRegion;
				_tmp.Region = this.Region;
				_tmp.Descripcion = this.Descripcion;
				
				// Checks the field, not the property, so unread lists stay null instead of being
				// created just to copy them.
				if (_lineasContratosCompraIdRegionFabricante != null)
					_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollection);
				if (_proveedorIdRegion != null)
					_tmp.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(this.ProveedorCollection);
				if (_calendarioIdRegion != null)
					_tmp.CalendarioCollection = (TList<Calendario>)MakeCopyOf(this.CalendarioCollection);
				if (_clientesIdRegion != null)
					_tmp.ClientesCollection = (TList<Clientes>)MakeCopyOf(this.ClientesCollection);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();	
										
				RegionesEntityData _tmp = new RegionesEntityData();
				
				_tmp.IdRegion = this.IdRegion;
				_tmp.OriginalIdRegion = this.OriginalIdRegion;
				_tmp.Region = this.Region;
				_tmp.Descripcion = this.Descripcion;
				
				// Unlike the other Clone, this reads the properties and so always creates the
				// child lists.
				_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.CalendarioCollection = (TList<Calendario>)MakeCopyOf(this.CalendarioCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>)MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion			
		}
		#endregion
	} // End Class
	
	#region RegionesEventHandler
	
	/// <summary>
	/// Represents the method that will handle the <see cref="Regiones.ColumnChanging"/> and <see cref="Regiones.ColumnChanged"/> events.
	/// </summary>
	public delegate void RegionesEventHandler(object sender, RegionesEventArgs e);

	#endregion//EntityEventHandler
	
	#region RegionesEventArgs
	/// <summary>
	/// This event is fired when a value changed in Regiones.
	/// </summary>
	public class RegionesEventArgs : System.EventArgs
	{
		private RegionesColumn column;
		/// <summary>
		/// Stays null when only the column is given.
		/// </summary>
		private object value;
		
        /// <summary>
        /// Event raised when a columned value is changed.
        /// </summary>	
		public RegionesEventArgs(RegionesColumn column)
		{
		    this.column = column;
		}

		/// <summary>
		/// This event is fired when a column value changed.
		/// </summary>
		public RegionesEventArgs(RegionesColumn column, object value)
		{
		    // For ColumnChanging the value passed is the old value, and for ColumnChanged it is
		    // the new one.
		    this.column= column;
		    this.value = value;
		}

		/// <summary>
		/// Column that is changed.
		/// </summary>
		public RegionesColumn Column
		{
           	get { return column; }
		}

		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
           	get { return value; }
		}
	}
	
	#endregion //RegionesEventArgs
}// end namespace
