namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Text;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	/// <summary>
	///		This class represents an object which maps to a record/row in the TarifaArticulo table.
	/// </summary>
	[System.Serializable]
	[CLSCompliant(true)]
	public abstract class TarifaArticuloBase
		: EntityBase, ITarifaArticulo, IEntityId<TarifaArticuloKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Occurs after the validation rules of this entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#region Variable Declarations

		/// <summary>
		/// Holds the current column values and entity state; EntityState reads and writes go to
		/// this object, so replacing it also replaces the state.
		/// </summary>
		private TarifaArticuloEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; until the first AcceptChanges it is null, and
		/// IsPropertyChanged and HasDataChanged count the entity as changed.
		/// </summary>
		private TarifaArticuloEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit; it is null whenever no edit is in
		/// progress.
		/// </summary>
		private TarifaArticuloEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TarifaArticulo> parentCollection;
        private TarifaArticuloKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events

		/// <summary>
		/// Occurs before a change is made an a TarifaArticuloColumn in the Entity.
		/// </summary>
		[field:NonSerialized]
		public event TarifaArticuloEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a change is made an a TarifaArticuloColumn in the Entity.
		/// </summary>
		[field:NonSerialized]
		public event TarifaArticuloEventHandler ColumnChanged;
		
		#endregion
		
		#region Constructors	

		/// <summary>
		/// 	Initializes a new instance of the TarifaArticuloBase class.
		/// </summary>
		public TarifaArticuloBase()
		{
			entityData = new TarifaArticuloEntityData();
			backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the TarifaArticuloBase class.
		/// </summary>
		public TarifaArticuloBase(System.Int64 _idTarifa, System.String _idArticulo, System.Decimal _precio, System.String _idUnidadPrecio, System.String _idMoneda)
		{
			entityData = new TarifaArticuloEntityData();
			backupData = null;

			this.IdTarifa = _idTarifa;
			this.IdArticulo = _idArticulo;
			this.Precio = _precio;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdMoneda = _idMoneda;
		}

		
		public static TarifaArticulo CreateTarifaArticulo(System.Int64 _idTarifa, System.String _idArticulo, System.Decimal _precio, System.String _idUnidadPrecio, System.String _idMoneda)
		{
			TarifaArticulo newTarifaArticulo = new TarifaArticulo();
			newTarifaArticulo.IdTarifa = _idTarifa;
			newTarifaArticulo.IdArticulo = _idArticulo;
			newTarifaArticulo.Precio = _precio;
			newTarifaArticulo.IdUnidadPrecio = _idUnidadPrecio;
			newTarifaArticulo.IdMoneda = _idMoneda;
			return newTarifaArticulo;
		}
		
		#endregion

		#region Public Properties			
				
		///<summary>
		/// 
		///		This property id PK and maps to the database column: TarifaArticulo.IdTarifa
		///	</summary>
		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{
				// An unchanged value returns early, so no events fire and the entity state stays
				// as it is.
				if (Obvobex.Altrix.Model.TarifaArticuloBase.TarifaArticuloEntityData.Equals(entityData.IdTarifa,value)) return;
				OnColumnChanging(TarifaArticuloColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value; 
				// Keeps the key in step with the column; the key setter writes back to this
				// property, where the equality check above ends the round trip.
				EntityId.IdTarifa = value;
                // Only Unchanged becomes Changed, so an Added or Deleted state survives later
                // edits.
                if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(TarifaArticuloColumn.IdTarifa, entityData.IdTarifa);
                OnPropertyChanged( "IdTarifa" );
			}
		}

		[Browsable(false)]
		public virtual System.Int64 OriginalIdTarifa
		{
			get { return entityData.OriginalIdTarifa; }
			set { entityData.OriginalIdTarifa = value; }
		}

		///<summary>
		/// 
		///		This property id PK and maps to the database column: TarifaArticulo.IdArticulo
		///	</summary>
		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (Obvobex.Altrix.Model.TarifaArticuloBase.TarifaArticuloEntityData.Equals(entityData.IdArticulo,value)) return;
				OnColumnChanging(TarifaArticuloColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value; 
				// Keeps the key in step, as for IdTarifa; a null value reaches the key the same
				// way.
				EntityId.IdArticulo = value;
                if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(TarifaArticuloColumn.IdArticulo, entityData.IdArticulo);
                OnPropertyChanged( "IdArticulo" );
			}
		}

		[Browsable(false)]
		public virtual System.String OriginalIdArticulo
		{
			get { return entityData.OriginalIdArticulo; }
			set { entityData.OriginalIdArticulo = value; }
		}

		///<summary>
		/// 
		///		This property maps to the database column: TarifaArticulo.Precio
		///	</summary>
		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal Precio
		{
			get { return entityData.Precio; }
			set
			{
				if (Obvobex.Altrix.Model.TarifaArticuloBase.TarifaArticuloEntityData.Equals(entityData.Precio,value)) return;
				OnColumnChanging(TarifaArticuloColumn.Precio, entityData.Precio);
				entityData.Precio = value; 
                // Precio is not part of the key, so only the state and the events are updated.
                if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(TarifaArticuloColumn.Precio, entityData.Precio);
                OnPropertyChanged( "Precio" );
			}
		}

		///<summary>
		/// 
		///		This property maps to the database column: TarifaArticulo.IdUnidadPrecio
		///	</summary>
		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			set
			{
				if (Obvobex.Altrix.Model.TarifaArticuloBase.TarifaArticuloEntityData.Equals(entityData.IdUnidadPrecio,value)) return;
				OnColumnChanging(TarifaArticuloColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value; 
                if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(TarifaArticuloColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
                OnPropertyChanged( "IdUnidadPrecio" );
			}
		}

		///<summary>
		/// 
		///		This property maps to the database column: TarifaArticulo.IdMoneda
		///	</summary>
		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdMoneda
		{
			get { return entityData.IdMoneda; }
			set
			{
				if (Obvobex.Altrix.Model.TarifaArticuloBase.TarifaArticuloEntityData.Equals(entityData.IdMoneda,value)) return;
				OnColumnChanging(TarifaArticuloColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value; 
                if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(TarifaArticuloColumn.IdMoneda, entityData.IdMoneda);
                OnPropertyChanged( "IdMoneda" );
			}
		}
		#endregion

		#region IDataItem Members

		/// <summary>
		/// Gets or sets the entity data source.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get	{ return entityData.IdArticuloSource; }
			set	{ entityData.IdArticuloSource = value; }
		}

		/// <summary>
		/// Gets or sets the entity data source.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get	{ return entityData.IdMonedaSource; }
			set	{ entityData.IdMonedaSource = value; }
		}

		/// <summary>
		/// Gets or sets the entity data source.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get	{ return entityData.IdTarifaSource; }
			set	{ entityData.IdTarifaSource = value; }
		}

		/// <summary>
		/// Gets or sets the entity data source.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get	{ return entityData.IdUnidadPrecioSource; }
			set	{ entityData.IdUnidadPrecioSource = value; }
		}

		#endregion
		
		#region Public Methods

		/// <summary>
		/// Fill in Validation Rules for this Entity
		/// </summary>
		protected override void  AddValidationRules()
		{
			//-- For IdArticulo: Id Articulo
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Maximum of 20 characters; longer values fail validation but are still stored by the
			// setter.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
			//-- For IdUnidadPrecio: Id Unidad Precio
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
			// Maximum of 10 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			
			//-- For IdMoneda: Id Moneda
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			// Maximum of 3 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			

			// The static event is raised for every instance, after its own rules, so subscribers
			// can add more rules.
			if( TarifaArticuloBase.AfterAddValidationRules != null )
			{
				TarifaArticuloBase.AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

		#region Public Properties

		///<summary>
		/// Returns the name of the table in the database.
		///</summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TarifaArticulo"; }
		}
		
		///<summary>
		/// Returns the columns that are part of the table nameed in the database.
		///</summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] { 
					"IdTarifa", 
					"IdArticulo", 
					"Precio", 
					"IdUnidadPrecio", 
					"IdMoneda" };
			}
		}

		#endregion
		
		#region Events

		/// <summary>
		///		Occurs when a new TarifaArticulo is starting the Add New process
		///		from a Binding Adapater such as BindingSource. This even only gets
		///		raised when the Entity was created as the result of the DataAdapter's
		///		CreateItem event handler.
		/// </summary>
		[field: NonSerialized] public event TarifaArticuloBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///		Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		///		Raised when the entiy is starting the Add New process from a Binding Adatper.
		///		This even only gets raised when the Entity was created as the result of the 
		///		DataAdapter's CreateItem event handler.
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence this event.
			if(SuppressEntityEvents == false)
			{
				TarifaArticuloBase.CancelAddNewEventHandler handler = CancelAddNew;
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
			// A nested BeginEdit is ignored, so the first snapshot is the one restored.
			if(!inTxn)
			{
				backupData = (TarifaArticuloEntityData)entityData.Clone();
				inTxn = true;				
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restoring swaps the whole data object, so the entity state returns to its value
				// at BeginEdit as well.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent
				// collection.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TarifaArticulo) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// If the data is not dirty, the state is left unchanged and only the edit flags
				// are cleared.
				if(IsDirty)
				{
					if(bindingIsNew == true)
					{
						// A row that is new through binding and has been edited becomes Added
						// rather than Changed.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					} 
					else if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
				}
				// Cleared in every case, so a new row that was never edited stops counting as new.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Collection/Entity

		/// <summary>
		/// Gets or sets the Container for this Entity
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			// Anything that is not a TList of TarifaArticulo is stored as null.
			set	{parentCollection = value as TList<TarifaArticulo>;}
		}
		
		private void OnEntityChanged()
		{
			if(SuppressEntityEvents == false && inTxn == false && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TarifaArticulo);
			}
		}
		
		#endregion

		/// <summary>
		/// Creates a new <see cref="TarifaArticulo"/> object.
		/// </summary>
		protected virtual TarifaArticulo Copy( IDictionary existingCopies)
		{
			// The map from originals to copies lets shared or cyclic references be copied once.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TarifaArticulo copy = new TarifaArticulo( );
			// This entity is registered before its sources are copied, so a source that refers
			// back to it gets this same copy.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppression stops the property setters below from raising events or changing the
			// copy's state while it is filled.
			copy.SuppressEntityEvents = true;
			copy.IdTarifa = this.IdTarifa;
			// The original key values are copied after the current ones, so they keep this
			// entity's originals.
			copy.OriginalIdTarifa = this.OriginalIdTarifa;
			copy.IdArticulo = this.IdArticulo;
			copy.OriginalIdArticulo = this.OriginalIdArticulo;
			copy.Precio = this.Precio;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.IdMoneda = this.IdMoneda;
			// A source that is already in the map reuses its copy; otherwise it is copied with the
			// same map, and null stays null.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
                copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
            else
                copy.IdArticuloSource = (Articulos)MakeCopyOf(this.IdArticuloSource, existingCopies);
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
                copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
            else
                copy.IdMonedaSource = (Monedas)MakeCopyOf(this.IdMonedaSource, existingCopies);
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
                copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
            else
                copy.IdTarifaSource = (Tarifa)MakeCopyOf(this.IdTarifaSource, existingCopies);
			if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
                copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
            else
                copy.IdUnidadPrecioSource = (Unidades)MakeCopyOf(this.IdUnidadPrecioSource, existingCopies);
			// Custom fields are copied by key and value, without copying the values themselves.
			foreach (DictionaryEntry entry in this.CustomFields)
                copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set last because the setters above can change it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Clone 
		/// </summary>		
		public virtual TarifaArticulo Copy()
		{
			return Copy((IDictionary)null);
		}	
		
		/// <summary>
		/// Clone 
		/// </summary>
		public object Clone()
		{
			return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Clone 
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Clone 
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null returns null; an object that is not ICloneable throws NotSupportedException.
			if(x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Clone 
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{					
			// ICloneableEx is tried first so that the shared copy map is passed on; plain
			// ICloneable copies without it.
			if(x == null)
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
		/// Clone 
		/// </summary>
		public virtual TarifaArticulo DeepCopy()
		{
			return EntityHelper.Clone<TarifaArticulo>(this as TarifaArticulo);
		}
		#region Change Tracking

		///<summary>
		/// Resets the Entity back to its Original State; lastest state from the Database.
		///</summary>
		public override void CancelChanges()
		{
            // Rolls back any edit in progress first, so the restore below is not undone later by a
            // pending backup.
            System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
            obj.CancelEdit();
            entityData = null;
			// Without a snapshot from AcceptChanges, the data resets to defaults, with state Added
			// and empty strings.
			if (_originalData != null)
			{
				entityData = (TarifaArticuloEntityData) _originalData.Clone();
			}
			else
			{
				entityData = new TarifaArticuloEntityData();
			}
		}
		
		/// <summary>
		/// Change the Current State of the Entity to Unchanged
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call has reset the state, so the originals hold
			// the accepted state.
			base.AcceptChanges();
			_originalData = null;
			_originalData = (TarifaArticuloEntityData)entityData.Clone();
		}

		///<summary>
		/// Returns True if the passed column has been changed from its original value.`
		///</summary>
		public bool IsPropertyChanged(TarifaArticuloColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case TarifaArticuloColumn.IdTarifa:
					// If AcceptChanges has never run, _originalData is null and the entity
					// counts as changed.
					return !TarifaArticuloEntityData.Equals(entityData.IdTarifa, _originalData.IdTarifa);
				case TarifaArticuloColumn.IdArticulo:
					return !TarifaArticuloEntityData.Equals(entityData.IdArticulo, _originalData.IdArticulo);
				case TarifaArticuloColumn.Precio:
					return !TarifaArticuloEntityData.Equals(entityData.Precio, _originalData.Precio);
				case TarifaArticuloColumn.IdUnidadPrecio:
					return !TarifaArticuloEntityData.Equals(entityData.IdUnidadPrecio, _originalData.IdUnidadPrecio);
				case TarifaArticuloColumn.IdMoneda:
					return !TarifaArticuloEntityData.Equals(entityData.IdMoneda, _originalData.IdMoneda);
				// Columns not listed here are reported as unchanged.
				default:
					return false;
			}
		}
		
		///<summary>
		/// Returns true if any columns in the Entity has been changed from its original value.
		///</summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			// Every column is compared, so a change made and then reverted counts as no change.
			retVal = retVal || !TarifaArticuloEntityData.Equals(entityData.IdTarifa, _originalData.IdTarifa);
			retVal = retVal || !TarifaArticuloEntityData.Equals(entityData.IdArticulo, _originalData.IdArticulo);
			retVal = retVal || !TarifaArticuloEntityData.Equals(entityData.Precio, _originalData.Precio);
			retVal = retVal || !TarifaArticuloEntityData.Equals(entityData.IdUnidadPrecio, _originalData.IdUnidadPrecio);
			retVal = retVal || !TarifaArticuloEntityData.Equals(entityData.IdMoneda, _originalData.IdMoneda);
			return retVal;
		}

		///<summary>
		/// Retrieves an instance of the Entity in its current state with the original values.
		///</summary>		
		public TarifaArticulo GetOriginalEntity()
		{
			// With no snapshot, the result is a full copy of the current values, not of the
			// originals.
			if (_originalData != null)
				return CreateTarifaArticulo(_originalData.IdTarifa, _originalData.IdArticulo, _originalData.Precio, _originalData.IdUnidadPrecio, _originalData.IdMoneda);
			else
                return (TarifaArticulo)this.Clone();
		}
		#endregion
		
		#region Equals and HashCode
		
		/// <summary> 
		/// Provides a ValueType/Structural Equality comparison for this Entity.
		/// </summary> 
		public override bool Equals(object Object1)
		{		
			// DBNull is rejected explicitly so that database nulls never compare equal to an
			// entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TarifaArticuloBase )
			{
		 		return (ValueEquals(this, (TarifaArticuloBase)Object1));
			}
			else			
				return false;
			
		}

		/// <summary> 
		/// Returns the HashCode for this instance.
		/// </summary> 
		public override int GetHashCode()
		{
			// XOR of all five columns, which matches ValueEquals; a null IdArticulo hashes like an
			// empty string. Equal columns cancel out, for example one hash XOR the same hash is 0.
			int hash = 
				IdTarifa.GetHashCode() ^
				((IdArticulo == null) ? string.Empty : IdArticulo).GetHashCode() ^
				Precio.GetHashCode() ^
				((IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio).GetHashCode() ^
				((IdMoneda == null) ? string.Empty : IdMoneda).GetHashCode();

			return hash;
		}
		
	    /// <summary>
		/// Returns True if the two objects contain the same value for each corresponding property.
		/// </summary>
	    public virtual bool Equals(TarifaArticuloBase toObject)
		{
			if (toObject == null) return false;
				
			return (ValueEquals(this, toObject));
		}
		
	    /// <summary>
		/// Returns True if the two objects contain the same value for each corresponding property.
		/// </summary>
	    public static bool ValueEquals(TarifaArticuloBase Object1, TarifaArticuloBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
				
			// Exactly one null means not equal; both null was handled above.
			if(( Object1 == null ^ Object2 == null )) 
				return false;

			bool retVal = true;
			
			// All columns are checked, with no early exit; the result is the same either way.
			if (!TarifaArticuloEntityData.Equals(Object1.IdTarifa, Object2.IdTarifa)) retVal = false;
			if (!TarifaArticuloEntityData.Equals(Object1.IdArticulo, Object2.IdArticulo)) retVal = false;
			if (!TarifaArticuloEntityData.Equals(Object1.Precio, Object2.Precio)) retVal = false;
			if (!TarifaArticuloEntityData.Equals(Object1.IdUnidadPrecio, Object2.IdUnidadPrecio)) retVal = false;
			if (!TarifaArticuloEntityData.Equals(Object1.IdMoneda, Object2.IdMoneda)) retVal = false;
			return retVal;
		}
		#endregion
		
		#region Dispose
		ISite _site = null;
		[Browsable(false)]
        [XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get {return this._site;}
			set {this._site = value;}
		}


		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose" /> method.
        /// </summary>
		[field:NonSerialized] public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// set owning collection(s) to null
			this.parentCollection = null;
			// The parent collection is detached before the Disposed event, so handlers see the
			// entity already removed.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by the <see cref="TarifaArticuloBase" />, and optionally
		/// releases the managed resources.
		/// </summary>
		/// <param name="disposing">If disposing equals true, releases both managed and unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			//Free other state (managed objects).
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<TarifaArticuloKey> Members

		/// <summary>
		/// Gets or sets a TarifaArticuloKey that provides the unique id of this object. When set it will also assign the key to this object.		
		/// </summary>
		[XmlIgnore()]
		public virtual TarifaArticuloKey EntityId
		{
			get
			{
				// Created on first use from the current column values, and bound to this entity so
				// later key edits write through.
				if (_entityId == null)
				{
					_entityId = new TarifaArticuloKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is attached to this entity, so setting its columns updates the
				// entity.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}
			
		#endregion

		#region IEntityTrackingKey Members
		[Browsable(false)]
		[XmlIgnore()]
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
		
		[XmlIgnore()]
		public override String EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "TarifaArticulo|5|A1"; later key changes do
				// not alter it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TarifaArticulo").Append("|").Append(this.IdTarifa.ToString()).Append("|").Append(this.IdArticulo).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be cleared once it is set.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		public override string ToString()
		{
			// Argument 6 is the runtime type and argument 5 is the newline; invariant culture
			// keeps Precio formatting the same in every locale.
			return String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdTarifa: {0}{5}- IdArticulo: {1}{5}- Precio: {2}{5}- IdUnidadPrecio: {3}{5}- IdMoneda: {4}{5}", this.IdTarifa, this.IdArticulo, this.Precio, this.IdUnidadPrecio, this.IdMoneda, System.Environment.NewLine, this.GetType() );
		}		
		
		#region IEntity Members

		/// <summary>
		/// Raises the ColumnChanging event. This escapes processing if SuppressEntityEvents = True
		/// </summary>
		/// <param name="column">The Column to be changed.</param>
		/// <remarks>Raises the ColumnChanging event.</remarks>
		public virtual void OnColumnChanging(TarifaArticuloColumn column)
		{
			// Passes null as the value, so handlers get no new value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event. This escapes processing if SuppressEntityEvents = True
		/// </summary>
		/// <param name="column">The Column that was changed.</param>
		/// <remarks>Raises the ColumnChanged event.</remarks>
		public virtual void OnColumnChanged(TarifaArticuloColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event passing along the new value to be set. This escapes processing if SuppressEntityEvents = True
		/// </summary>
		/// <param name="column">The Column to be changed.</param>
		/// <param name="value">The new value to be set for this Column.</param>
		public virtual void OnColumnChanging(TarifaArticuloColumn column, object value)
		{
			if(SuppressEntityEvents == false)
			{
				TarifaArticuloEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TarifaArticuloEventArgs(column, value));
				}
			}
		} 

		/// <summary>
		/// Raises the ColumnChanged event passing along the new changed value value. This escapes processing if SuppressEntityEvents = True
		/// </summary>
		/// <param name="column">The Column that was changed.</param>
		/// <param name="value">The new value set for the Column that was changed.</param>
		public virtual void OnColumnChanged(TarifaArticuloColumn column, object value)
		{
			if(SuppressEntityEvents == false)
			{
				TarifaArticuloEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TarifaArticuloEventArgs(column, value));
				}
				// The parent collection is notified only when events are not suppressed, after the
				// handlers have run.
				OnEntityChanged();
			}
		}
		#endregion

		#region TarifaArticuloEntityData Class
		/// <summary>
		/// This Entity Data Class holds all properties of Entity.
		/// When someone calls CancelChanges this object gets replaced with the originalData.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TarifaArticuloEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as a new row.
			/// </summary>
			EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			#region	EntityState

			/// <summary>
			/// Gets or sets the State of the Entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			
			#endregion
			public System.Int64 IdTarifa;
			public System.Int64 OriginalIdTarifa;
			public System.String IdArticulo;
			public System.String OriginalIdArticulo;
			/// <summary>
			/// The two code columns start empty, while IdArticulo starts null and fails the NotNull
			/// rule until it is set.
			/// </summary>
			public System.Decimal Precio = 0;
			public System.String IdUnidadPrecio = string.Empty;
			public System.String IdMoneda = string.Empty;
			
			#region IDataItem

			/// <summary>
			/// Gets or sets the entity data source.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}

			/// <summary>
			/// Gets or sets the entity data source.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}

			/// <summary>
			/// Gets or sets the entity data source.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}

			/// <summary>
			/// Gets or sets the entity data source.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}
			
			#endregion

			#region ICloneable
			
			/// <summary>
			/// Clone
			/// </summary>
			public object Clone()
			{
				TarifaArticuloEntityData _tmp = new TarifaArticuloEntityData();
				_tmp.IdTarifa = IdTarifa;
				_tmp.OriginalIdTarifa = OriginalIdTarifa;
				_tmp.IdArticulo = IdArticulo;
				_tmp.OriginalIdArticulo = OriginalIdArticulo;
				_tmp.Precio = Precio;
				_tmp.IdUnidadPrecio = IdUnidadPrecio;
				_tmp.IdMoneda = IdMoneda;
				// Each source is copied without a shared map, so cycles between sources are not
				// detected here.
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = TarifaArticuloBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = TarifaArticuloBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdTarifaSource != null)
					_tmp.IdTarifaSource = TarifaArticuloBase.MakeCopyOf(this.IdTarifaSource) as Tarifa;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = TarifaArticuloBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// Clone 
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A missing map is replaced, so references shared inside this call are still
				// copied only once.
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				TarifaArticuloEntityData _tmp = new TarifaArticuloEntityData();
				_tmp.IdTarifa = IdTarifa;
				_tmp.OriginalIdTarifa = OriginalIdTarifa;
				_tmp.IdArticulo = IdArticulo;
				_tmp.OriginalIdArticulo = OriginalIdArticulo;
				_tmp.Precio = Precio;
				_tmp.IdUnidadPrecio = IdUnidadPrecio;
				_tmp.IdMoneda = IdMoneda;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
				    _tmp.IdArticuloSource = TarifaArticuloBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
				    _tmp.IdMonedaSource = TarifaArticuloBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					_tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				else
				    _tmp.IdTarifaSource = TarifaArticuloBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
				    _tmp.IdUnidadPrecioSource = TarifaArticuloBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion

			#region CustomFields
			private Articulos _idArticuloSource = null;
			private Monedas _idMonedaSource = null;
			private Tarifa _idTarifaSource = null;
			private Unidades _idUnidadPrecioSource = null;
			#endregion
		}
		#endregion

		
		#region OriginalData class

		/// <summary>
		/// Gets the entity original data.
		/// </summary>
		[Browsable(false)]
		public TarifaArticuloBase.TarifaArticuloEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion

		/// <summary>
		/// Gets a value indicating whether the current instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
	}
}
