using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the base class for any <see cref="TipoAfectacionBase"/> implementation.
	/// The entity base class property setter will define the property's column type enum (if needed),
	///  and will call the OnColumnChanging event before updating the value indicating that column's value is about to change.
  /// It will also make the call to OnColumnChanged. It will also update the entityState.
	///</summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public abstract class TipoAfectacionBase : EntityBase, ITipoAfectacion, IEntityId<TipoAfectacionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region Variable Declarations

        /// <summary>
        /// Current values; the setters write here and the getters read here.
        /// </summary>
        private TipoAfectacionBase.TipoAfectacionEntityData entityData;
        /// <summary>
        /// Values as of the last AcceptChanges; stays null until then, and the change checks below
        /// then count the entity as changed.
        /// </summary>
        private TipoAfectacionBase.TipoAfectacionEntityData _originalData;
        /// <summary>
        /// Snapshot taken by BeginEdit and restored by CancelEdit; null outside an edit.
        /// </summary>
        private TipoAfectacionBase.TipoAfectacionEntityData backupData;

		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<TipoAfectacion> parentCollection;
		private TipoAfectacionKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged does not
		/// notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion 

		#region Events	
		
		/// <summary>
        /// Occurs after the validation rules have been added.
        ///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
        /// Occurs when a column value is about to change.
        ///</summary>
        [field: NonSerialized]
		public event TipoAfectacionEventHandler ColumnChanging;

      /// <summary>
      /// Occurs after a column value has changed.
      ///</summary>
      [field: NonSerialized]
      public event TipoAfectacionEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAfectacionBase"/> class.
		/// </summary>
		public TipoAfectacionBase()
		{
			entityData = new TipoAfectacionBase.TipoAfectacionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAfectacionBase"/> class.
		/// </summary>
		public TipoAfectacionBase(System.Int32 _idTipoAfectacion, System.String _nombre, System.String _observaciones, System.Int32? _tipoTareaMantenimiento)
		{
			entityData = new TipoAfectacionBase.TipoAfectacionEntityData();
			backupData = null;

			// Goes through the setters, so column change events fire and the state can move to
			// Changed.
			this.IdTipoAfectacion = _idTipoAfectacion;
			this.Nombre = _nombre;
			this.Observaciones = _observaciones;
			this.TipoTareaMantenimiento = _tipoTareaMantenimiento;
		}
		
				
		/// <summary>
		/// Static create instance helper. Creates, OnCreateInstance, set defaults values.
		/// </summary>
		/// <param name="_idTipoAfectacion"> Member variable for <see cref="IdTipoAfectacion"/>. </param>
		/// <param name="_nombre"> Member variable for <see cref="Nombre"/>. </param>
		/// <param name="_observaciones"> Member variable for <see cref="Observaciones"/>. </param>
		/// <param name="_tipoTareaMantenimiento"> Member variable for <see cref="TipoTareaMantenimiento"/>. </param>
		public static TipoAfectacion CreateTipoAfectacion
		(
			int _idTipoAfectacion,
			string _nombre,
			string _observaciones,
			int? _tipoTareaMantenimiento
		)
		{
			// A new entity starts in the Added state, and since each setter only promotes
			// Unchanged to Changed, it stays Added.
			TipoAfectacion newTipoAfectacion = new TipoAfectacion();
			newTipoAfectacion.IdTipoAfectacion = _idTipoAfectacion;
			newTipoAfectacion.Nombre = _nombre;
			newTipoAfectacion.Observaciones = _observaciones;
			newTipoAfectacion.TipoTareaMantenimiento = _tipoTareaMantenimiento;
			return newTipoAfectacion;
		}		
		#endregion
		
		#region Public Properties		
		
		/// <summary>
		/// Gets or sets the <see cref="TipoAfectacion.IdTipoAfectacion"/> column value.
		///</summary>
		/// <value>This property gets/sets the value for the <see cref="TipoAfectacion.IdTipoAfectacion"/> column.</value>
        [Description("")]
        [Bindable(true)]
        public virtual System.Int32 IdTipoAfectacion
		{
			get { return entityData.IdTipoAfectacion; }
			set
			{
				// Assigning an equal value returns early, so no events fire and the state does not
				// change.
				if (entityData.IdTipoAfectacion == value )
					return;
					
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(TipoAfectacionColumn.IdTipoAfectacion, entityData.IdTipoAfectacion);					
                entityData.IdTipoAfectacion = value;
				// Keeps the cached key in step; this creates the key on first access.
				this.EntityId.IdTipoAfectacion = value;
				// Only Unchanged moves to Changed; Added and other states are kept.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoAfectacionColumn.IdTipoAfectacion, entityData.IdTipoAfectacion);
				OnPropertyChanged("IdTipoAfectacion");
			}//set
		}//value
		
		/// <summary>
		/// Gets the <see cref="TipoAfectacion.OriginalIdTipoAfectacion"/> column value reflecting it's value when it was loaded from datasource.
		///</summary>
		/// <value>This property gets the original value for the <see cref="TipoAfectacion.IdTipoAfectacion"/> column.</value>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoAfectacion
		{
			get { return entityData.OriginalIdTipoAfectacion; }
			// Not tracked: setting it fires no events and leaves the state alone.
			set { entityData.OriginalIdTipoAfectacion = value; }
		}


		/// <summary>
		/// Gets or sets the <see cref="TipoAfectacion.Nombre"/> column value.
		///</summary>
		/// <value>This property gets/sets the value for the <see cref="TipoAfectacion.Nombre"/> column.</value>
        [Description("")]
        [Bindable(true)]
        public virtual System.String Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				// String equality is by value, so setting an equal string is a no-op.
				if (entityData.Nombre == value )
					return;
					
				OnColumnChanging(TipoAfectacionColumn.Nombre, entityData.Nombre);					
                entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoAfectacionColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}//set
		}//value


		/// <summary>
		/// Gets or sets the <see cref="TipoAfectacion.Observaciones"/> column value.
		///</summary>
		/// <value>This property gets/sets the value for the <see cref="TipoAfectacion.Observaciones"/> column.</value>
        [Description("")]
        [Bindable(true)]
        public virtual System.String Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value )
					return;
					
				OnColumnChanging(TipoAfectacionColumn.Observaciones, entityData.Observaciones);					
                entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoAfectacionColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}//set
		}//value


		/// <summary>
		/// Gets or sets the <see cref="TipoAfectacion.TipoTareaMantenimiento"/> column value.
		///</summary>
		/// <value>This property gets/sets the value for the <see cref="TipoAfectacion.TipoTareaMantenimiento"/> column.</value>
        [Description("")]
        [Bindable(true)]
        public virtual System.Int32? TipoTareaMantenimiento
		{
			get { return entityData.TipoTareaMantenimiento; }
			set
			{
				// Nullable comparison: null equals null, and null never equals a value.
				if (entityData.TipoTareaMantenimiento == value )
					return;
					
				OnColumnChanging(TipoAfectacionColumn.TipoTareaMantenimiento, entityData.TipoTareaMantenimiento);					
                entityData.TipoTareaMantenimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoAfectacionColumn.TipoTareaMantenimiento, entityData.TipoTareaMantenimiento);
				OnPropertyChanged("TipoTareaMantenimiento");
			}//set
		}//value		
		

		/// <summary>
		/// Represents the collection of <see cref="FamiliaNC"/> objects for the 
		/// <see cref="TipoAfectacion.IdTipoAfectacion"/> column's foreign key 'IdTipoAfectacion' relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<FamiliaNC> FamiliaNCCollection
		{
			get
			{
				return entityData.FamiliaNCCollection;
			}
			set
			{
				// Replacing the collection fires no change events and leaves the state as it is.
				entityData.FamiliaNCCollection = value;
			}
		}
		
		/// <summary>
		/// Represents the collection of <see cref="LineaIncidencia"/> objects for the 
		/// <see cref="TipoAfectacion.IdTipoAfectacion"/> column's foreign key 'IdTipoAfectacion' relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaIncidencia> LineaIncidenciaCollection
		{
			get
			{
				return entityData.LineaIncidenciaCollection;
			}
			set
			{
				entityData.LineaIncidenciaCollection = value;
			}
		}
		
		/// <summary>
		/// Represents the collection of <see cref="LineaPlantillaIncidencia"/> objects for the 
		/// <see cref="TipoAfectacion.IdTipoAfectacion"/> column's foreign key 'IdTipoAfectacion' relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
		{
			get
			{
				return entityData.LineaPlantillaIncidenciaCollection;
			}
			set
			{
				entityData.LineaPlantillaIncidenciaCollection = value;
			}
		}
		
		#endregion

		#region Validation

		/// <summary>
		/// This method is called when adding validations
		/// to the configured validation rule set.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits here must match the column sizes: 75 for Nombre and 2048 for Observaciones.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			// Static event, so a handler sees every TipoAfectacion instance as it adds its rules.
			if(AfterAddValidationRules != null)
   				AfterAddValidationRules (this, new EntityEventArgs(this));
		}
        #endregion

		#region Helpers
		/// <summary>
		/// Gets the name of the current table mapped to this entity.
		/// </summary>
		/// <value>returns the database table name for this entity</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoAfectacion"; }
		}


		/// <summary>
		/// Retrieves the current table's columns.
		/// </summary>
		/// <value>An array of column names that correspond to the current entity</value>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{

					"IdTipoAfectacion",
					"Nombre",
					"Observaciones",
					"TipoTareaMantenimiento"
				};
			}
		}
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        [field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// For internal use.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With entity events suppressed, cancelling a binding add-new raises nothing.
			if ( !this.SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
                if ( handler != null )
                {
                    handler(this, EventArgs.Empty);
                }
			}
		}

		#endregion

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is the one kept.
			if ( !inTxn )
			{
				// Clone copies the child collections too, so CancelEdit also undoes changes to
				// them.
				backupData = this.entityData.Clone() as TipoAfectacionEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Swaps in the snapshot itself, not a copy of it.
				this.entityData = backupData;
				backupData = null;
                inTxn = false;

				// A row added through binding and then cancelled is taken out of its list.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
					{
						this.parentCollection.Remove((TipoAfectacion)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				backupData = null;

				// With no changes, the state is left as is, even for a binding-new row.
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( EntityState == EntityState.Unchanged )
						EntityState = EntityState.Changed;
				}

				// Cleared even when nothing changed, so a later cancel never removes the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ICloneableEx Members
		/// <summary>
		/// For internal use only.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}//get
			
			set
			{
				// A list of any other type is stored as null.
				parentCollection = value as TList<TipoAfectacion>;
			}//set
			
		}

		/// <summary>
		/// Cascades the entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Inside an edit the parent list is not told about each change.
			if ( !this.SuppressEntityEvents && !inTxn )
			{
			    if (this.parentCollection != null)
			    {
					this.parentCollection.EntityChanged(this as TipoAfectacion);
			    }
			} 
		}

		/// <summary>
		/// Makes a copy of this object.
		/// <param name="existingCopies">A reference list for tracking child entites that are already copied as to prevent circular referencing.</param>
		/// <returns>A copy of this object</returns>
		/// </summary>
		protected virtual TipoAfectacion Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
                existingCopies = new Hashtable();
			}
			

			TipoAfectacion copy = new TipoAfectacion();
			// The copy is registered before the children are copied, so a child that points back
			// finds it and no endless loop occurs.
			if( !existingCopies.Contains(this) ) existingCopies.Add(this, copy);
			
			// With events off, the setters below notify no one.
			copy.SuppressEntityEvents = true;
				copy.IdTipoAfectacion = this.IdTipoAfectacion;
				copy.OriginalIdTipoAfectacion = this.OriginalIdTipoAfectacion;
				copy.Nombre = this.Nombre;
				copy.Observaciones = this.Observaciones;
				copy.TipoTareaMantenimiento = this.TipoTareaMantenimiento;
				// Custom fields are copied by key name.
				foreach(System.Collections.DictionaryEntry de in CustomFields)
					copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			copy.FamiliaNCCollection = (TList<FamiliaNC>) TipoAfectacionBase.MakeCopyOf(this.FamiliaNCCollection, existingCopies);
			copy.LineaIncidenciaCollection = (TList<LineaIncidencia>) TipoAfectacionBase.MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);
			copy.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) TipoAfectacionBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);
			// Set last, because the setters above may have changed the copy's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;			
		}


		/// <summary>
		/// Gets the Copy of this instance. It recursively deep copies all child property and the collections it maintain.
		///</summary>
		/// <returns>A copy of the <see cref="TipoAfectacion"/> instance.</returns>
		public virtual TipoAfectacion Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneable interface implementation.
		///</summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneableEx interface implemetation.
		/// <param name="existingCopies">A reference list for tracking child entites that are already copied as to prevent circular referencing.</param>
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}  
		
		/// <summary>
		/// Utility function used to create a copy on the specified object implementing ICloneable.
		/// <param name="x">The object that implements ICloneable.</param>
		/// <returns>A Copy of the specified object.</returns>		
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null rather than throwing.
			if(x == null) return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Utility function used to create a copy on the specified object implementing ICloneableEx.
		/// <param name="x">The object that implements ICloneableEx.</param>
		/// <param name="existingCopies">A reference list for tracking child entites that are already copied as to prevent circular referencing.</param>
		/// <returns>A Copy of the specified object.</returns>
		/// </summary>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Creates a deep copy by utilizing .NET serialization
		/// </summary>
		/// <returns>A deep copy of the <see cref="TipoAfectacion"/> instance.</returns>
		/// <remarks>
		/// This method creates a true deep copy without any dependency on any interface,
		/// but it requires the class to be 'Serializable'.
		/// </remarks>
		public virtual TipoAfectacion DeepCopy()
		{
			#region Use .NET Serialization		
			// Needs every object reachable from this one to be serializable; the fields marked
			// non-serialized, such as the parent list and event handlers, come back null.
			TipoAfectacion copy =
                        EntityHelper.Clone<TipoAfectacion>(this as TipoAfectacion);
			return copy;
			#endregion		
		}
		#endregion
		#region Changed Members
		
		/// <summary>
	    /// Cancels the current edit and restores the values the entity had when its changes were last accepted.
	    ///</summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
            // Leaves any open edit and restores the accepted values; with none accepted it falls
            // back to fresh defaults.
            this.entityData = null;
            if ( this._originalData != null )
                this.entityData = this._originalData.Clone() as TipoAfectacionBase.TipoAfectacionEntityData;
			else 
				this.entityData = new TipoAfectacionBase.TipoAfectacionEntityData();
		}


	    /// <summary>
		/// After you make changes to entityData, call this method to accept the changes,
	/// which stores the current values as the original values.
	    ///</summary>
        public override void AcceptChanges()
        {
            // The base class runs first, then the current values become the new originals.
            base.AcceptChanges();
            this._originalData = null;
            // A clone is stored, so later edits to entityData do not change the originals.
            this._originalData = this.entityData.Clone() as TipoAfectacionBase.TipoAfectacionEntityData;
        }


		/// <summary>
		/// Determines whether the specific <see cref="Obvobex.Zennolin.Model.TipoAfectacionColumn"/> value has been modified.
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.TipoAfectacionColumn"/> field to check for modifications.</param>
		/// <returns>
		/// 	<c>true</c> if the specific <see cref="Obvobex.Zennolin.Model.TipoAfectacionColumn"/> value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoAfectacionColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
			    case TipoAfectacionColumn.IdTipoAfectacion:
					// The entity counts as changed if AcceptChanges has never been called, because
					// _originalData is then null.
					return entityData.IdTipoAfectacion != _originalData.IdTipoAfectacion;
			    case TipoAfectacionColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
			    case TipoAfectacionColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
			    case TipoAfectacionColumn.TipoTareaMantenimiento:
					return entityData.TipoTareaMantenimiento != _originalData.TipoTareaMantenimiento;
			    default:
					return false;
			}//switch Column
		}// IsPropertyChanged


		/// <summary>
		/// Determines whether this instance has been modified since initial load or modified after last calling EntityBase's AcceptChanges() method.
		/// </summary>
		/// <returns> True if entity is dirty. </returns>
		public bool HasDataChanged()
		{
			// Compares field by field against the accepted values; it also counts the entity as
			// changed while _originalData is null.
			bool result = false;
			if (_originalData == null) return true;
			
			result = result || entityData.IdTipoAfectacion != _originalData.IdTipoAfectacion; 
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.Observaciones != _originalData.Observaciones;
			result = result || entityData.TipoTareaMantenimiento != _originalData.TipoTareaMantenimiento;
			return result;
		}
		

		/// <summary>
		/// Gets the Original entity. If the entity is processed this returned a new TipoAfectacion instance 
		/// with the column values that were downloaded from the datasource. If cloned, it will return the Clone of this entity.
		/// </summary>
		public TipoAfectacion GetOriginalEntity()
		{
			// Built through the factory, so the result is in the Added state, whatever this
			// entity's state is.
			if(_originalData != null)
				return CreateTipoAfectacion(_originalData.IdTipoAfectacion, _originalData.Nombre, _originalData.Observaciones, _originalData.TipoTareaMantenimiento);
			else
				return (TipoAfectacion)this.Clone();
		}

		#endregion Changed Methods

		#region Equals
		/// <summary>
	    /// Equals override.
		///</summary>
		public override  bool Equals(object Object1) 
		{
			// DBNull and other types are never equal to this entity.
			if(Object1 != null && !(Object1 is System.DBNull) && Object1 is TipoAfectacionBase)
			{
				return ValueEquals( this, (TipoAfectacionBase) Object1 );
			}
			return false;
		}
		

		/// <summary>
	    /// GetHashCode override.
		///</summary>
		public override int GetHashCode()
		{
			// A null Nombre hashes as empty. Because the hash uses mutable fields, it shifts when they
			// change, so avoid mutating an entity while it is a key in a hash table.
			return
			this.IdTipoAfectacion.GetHashCode() ^
			(Nombre == null ? String.Empty : Nombre.ToString()).GetHashCode() ^
			(Observaciones == null ? String.Empty : Observaciones.ToString()).GetHashCode() ^
			(!TipoTareaMantenimiento.HasValue ? String.Empty : TipoTareaMantenimiento.ToString()).GetHashCode();
		}


		/// <summary>
	    /// Determines if entity properties are equal to the specified other entity properties.
		///</summary>
		public virtual bool Equals(TipoAfectacionBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if the Entity Properties of the two TipoAfectacion objects are equal
		/// <param name="Object1">A TipoAfectacion object to compare</param>
		/// <param name="Object2">A TipoAfectacion object to compare</param>
		/// <returns>Returns true if the entity properites are equal. Otherwise returns false.</returns>
		/// </summary>
		public static bool ValueEquals(TipoAfectacionBase Object1, TipoAfectacionBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null means not equal.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if(!(Object1.IdTipoAfectacion == Object2.IdTipoAfectacion)) equal = false;
			if(Object1.Nombre != Object2.Nombre) equal = false;
			// Of the optional fields, both null counts as equal and one null as not equal.
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones) equal = false;
			}
			else if(Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if(Object1.TipoTareaMantenimiento != null && Object2.TipoTareaMantenimiento != null)
			{
				if(!(Object1.TipoTareaMantenimiento == Object2.TipoTareaMantenimiento)) equal = false;
			}
			else if(Object1.TipoTareaMantenimiento == null ^ Object2.TipoTareaMantenimiento == null)
			{
				equal = false;
			}
			return equal;
      	
		} // End EqualityCheck
		#endregion

		#region Sorting members
		

		/// <summary>
		/// A method for comparing two objects together
		/// </summary>
		/// <remarks>This method throws <code>NotSupportedException()</code> since it is not used by the base entities</remarks>
		/// <param name="obj">an object to compare to</param>
		public virtual int CompareTo(object obj)
		{
			// Always throws; sort with the column comparer instead.
			throw new System.NotSupportedException();
		}

#endregion Sorting Members
		#region IComponent Members
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field: NonSerialized]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{
			// The owning list is dropped before Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// If disposing, notify that 
				// Dispose has been called. 
				if (null != Disposed)
					Disposed(this, EventArgs.Empty);
			}	//End if

			
		} // End Dispose


		#endregion
		#region Public Methods

		#region EntityId

		[XmlIgnore]
		public virtual TipoAfectacionKey EntityId 
		{
			get
			{
				// Created on first use and tied to this entity, so later key changes write through
				// to it.
				if ( _entityId == null )
				{
					_entityId = new TipoAfectacionKey(this);
				}

				return _entityId;
			}

			set
			{
				// An assigned key is linked to this entity, so its setter updates this entity's
				// id.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}
		#endregion


		#region EntityState

		/// <summary>
		/// For internal use only.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// Kept inside entityData, so clone, cancel and restore carry the state with the
			// values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion


		#region EntityTrackingKey

		/// <summary>
		/// For internal use only.
		/// </summary>		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached; changing IdTipoAfectacion later does not update it.
				// Example: id 7 gives "TipoAfectacion|7".
				if (null == this.entityTrackingKey)
					this.entityTrackingKey = new System.Text.StringBuilder("TipoAfectacion")
					.Append("|").Append( this.IdTipoAfectacion.ToString()).ToString();
					
				return entityTrackingKey;
			}
			//for internal use - don't mark as obsolete...
			set { if (null != value) this.entityTrackingKey = value; }
		}
		#endregion

		#region ToString Method
		public override string ToString()
		{		
			// Index 5 is the type name and 4 is the newline; null optional fields print as empty.
			return String.Format(CultureInfo.InvariantCulture, "{5}{4}- IdTipoAfectacion: {0}{4}- Nombre: {1}{4}- Observaciones: {2}{4}- TipoTareaMantenimiento: {3}{4}", this.IdTipoAfectacion, this.Nombre, (Observaciones == null ? String.Empty : Observaciones.ToString()), (!TipoTareaMantenimiento.HasValue ? String.Empty : TipoTareaMantenimiento.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion
		
		#endregion

		#region Private Members

		/// <summary>
		/// Called when a particular column value is about to change.
		/// </summary>
		public virtual void OnColumnChanging(TipoAfectacionColumn column)
		{
			// With no value the event arguments hold null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when a particular column value has been changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoAfectacionColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when a particular column value is about to change.
		/// </summary>
		public virtual void OnColumnChanging(TipoAfectacionColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TipoAfectacionEventHandler handler = ColumnChanging;
				if((handler != null))
				{
					handler(this, new TipoAfectacionEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when a particular column value has been changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoAfectacionColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TipoAfectacionEventHandler handler = ColumnChanged;
				if((handler != null))
				{
					handler(this, new TipoAfectacionEventArgs(column, value));
				}

				// Only reached when events are not suppressed, so a suppressed change never
				// reaches the parent list.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Table Meta Data
		/// <summary>
		/// Returns the original data.
		///</summary>
		[Browsable(false)]
		public TipoAfectacionBase.TipoAfectacionEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get {return false;}
		}
		#endregion

		#region TipoAfectacionEntityData

        [Serializable, EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public class TipoAfectacionEntityData : System.ICloneable, ICloneableEx
		{
		    public System.Int32 IdTipoAfectacion;
		
            public System.Int32 OriginalIdTipoAfectacion;
		   
   		    /// <summary>
   		    /// Nombre starts empty, not null, so it starts valid for the not-null rule.
   		    /// </summary>
   		    public System.String Nombre = String.Empty;
		    public System.String Observaciones = null;
		    public System.Int32? TipoTareaMantenimiento = null;
		 
			private TList<FamiliaNC> _familiaNCIdTipoAfectacion;
			
			private TList<LineaIncidencia> _lineaIncidenciaIdTipoAfectacion;
			
			private TList<LineaPlantillaIncidencia> _lineaPlantillaIncidenciaIdTipoAfectacion;
			
			/// <summary>
			/// Represents the collection of FamiliaNC objects for the 
			/// IdTipoAfectacion column's foreign key 'IdTipoAfectacion' relationship.
			/// </summary>
			public TList<FamiliaNC> FamiliaNCCollection
			{
				get
				{
					// Created on first read, so reading the getter never gives null.
					if ( _familiaNCIdTipoAfectacion == null )
					{
						if (null == this._familiaNCIdTipoAfectacion)
						{
							_familiaNCIdTipoAfectacion = new TList<FamiliaNC>();
						}
					}				
			
					return _familiaNCIdTipoAfectacion;
				}
			
				set
				{
					_familiaNCIdTipoAfectacion = value;
				}
			}
		
			
			/// <summary>
			/// Represents the collection of LineaIncidencia objects for the 
			/// IdTipoAfectacion column's foreign key 'IdTipoAfectacion' relationship.
			/// </summary>
			public TList<LineaIncidencia> LineaIncidenciaCollection
			{
				get
				{
					if ( _lineaIncidenciaIdTipoAfectacion == null )
					{
						if (null == this._lineaIncidenciaIdTipoAfectacion)
						{
							_lineaIncidenciaIdTipoAfectacion = new TList<LineaIncidencia>();
						}
					}				
			
					return _lineaIncidenciaIdTipoAfectacion;
				}
			
				set
				{
					_lineaIncidenciaIdTipoAfectacion = value;
				}
			}
		
			
			/// <summary>
			/// Represents the collection of LineaPlantillaIncidencia objects for the 
			/// IdTipoAfectacion column's foreign key 'IdTipoAfectacion' relationship.
			/// </summary>
			public TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
			{
				get
				{
					if ( _lineaPlantillaIncidenciaIdTipoAfectacion == null )
					{
						if (null == this._lineaPlantillaIncidenciaIdTipoAfectacion)
						{
							_lineaPlantillaIncidenciaIdTipoAfectacion = new TList<LineaPlantillaIncidencia>();
						}
					}				
			
					return _lineaPlantillaIncidenciaIdTipoAfectacion;
				}
			
				set
				{
					_lineaPlantillaIncidenciaIdTipoAfectacion = value;
				}
			}
			
		
			
			#region Constructors
			
			/// <summary>
			/// Initializes a new instance of the <see cref="TipoAfectacionEntityData"/> class.
			/// </summary>
            public TipoAfectacionEntityData()
			{
			}
			
			#endregion
            
            #region Clone
        
			public object Clone() 
			{
				TipoAfectacionEntityData _tmp = new TipoAfectacionEntityData();
				
			    _tmp.IdTipoAfectacion = this.IdTipoAfectacion;
    
    			    _tmp.OriginalIdTipoAfectacion = this.OriginalIdTipoAfectacion;
    
                _tmp.Nombre = this.Nombre;

                _tmp.Observaciones = this.Observaciones;

                _tmp.TipoTareaMantenimiento = this.TipoTareaMantenimiento;
    			
    	
				// Checks the field rather than the property, so that an untouched collection is
				// not created just to be copied.
				if (this._familiaNCIdTipoAfectacion != null)
					_tmp.FamiliaNCCollection = (TList<FamiliaNC>) TipoAfectacionBase.MakeCopyOf(this.FamiliaNCCollection);

				if (this._lineaIncidenciaIdTipoAfectacion != null)
					_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>) TipoAfectacionBase.MakeCopyOf(this.LineaIncidenciaCollection);

				if (this._lineaPlantillaIncidenciaIdTipoAfectacion != null)
					_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) TipoAfectacionBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection);
				
    			_tmp.EntityState = this.EntityState;
    			
                return _tmp;				
			}

			/// <summary>
			/// <param name="existingCopies">A reference list for tracking child entites that are already copied as to prevent circular referencing.</param>
			/// </summary>
			public object Clone(IDictionary existingCopies) 
			{
				if(existingCopies == null) existingCopies = new Hashtable();
				
				TipoAfectacionEntityData _tmp = new TipoAfectacionEntityData();

			    _tmp.IdTipoAfectacion = this.IdTipoAfectacion;
    
    			    _tmp.OriginalIdTipoAfectacion = this.OriginalIdTipoAfectacion;
    
                _tmp.Nombre = this.Nombre;

                _tmp.Observaciones = this.Observaciones;

                _tmp.TipoTareaMantenimiento = this.TipoTareaMantenimiento;
    			
    	
				// Goes through the getters, so empty collections are created and copied even if
				// never used.
				_tmp.FamiliaNCCollection = (TList<FamiliaNC>) TipoAfectacionBase.MakeCopyOf(this.FamiliaNCCollection, existingCopies);

				_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>) TipoAfectacionBase.MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);

				_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) TipoAfectacionBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);
				
    			_tmp.EntityState = this.EntityState;
    			
    			return _tmp;
			}
			#endregion


			#region EntityState

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, not Unchanged.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		   
			#endregion EntityState
  		}
	    #endregion
	}
}
