using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// <see cref="ParametroTabla"/> delegate method signature declaration.
	/// </summary>
	public delegate void ParametroTablaEventHandler(object sender, ParametroTablaEventArgs e);
	
	#region ParametroTablaBase Class
	/// <summary>
	/// Entity class which represents the underlying 'ParametroTabla' table.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
	public abstract class ParametroTablaBase : EntityBase, IParametroTabla, IEntityId<ParametroTablaKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		#region Backup/Temp variables
		private ParametroTablaEntityData entityData;
		private ParametroTablaEntityData _originalData;
		private ParametroTablaEntityData backupData;
		private string entityTrackingKey;
		#endregion
		[NonSerialized]
		private TList<ParametroTabla> parentCollection;
		private ParametroTablaKey _entityId;


		#endregion
		
		#region Static Events Methods / Event
		/// <summary>
		/// Occurs at the start of a new instance's life, when all validation rules are being added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion

		#region Events
		/// <summary>
		/// Occurs before changing <see cref="P:ColumnName"/> value.
		/// </summary>
        [field: NonSerialized]
		public event ParametroTablaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after changing <see cref="P:ColumnName"/> value.
		/// </summary>
        [field: NonSerialized]
		public event ParametroTablaEventHandler ColumnChanged;
		#endregion

		#region Variables
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroTablaBase"/> class.
		/// </summary>
		public ParametroTablaBase()
		{
			this.entityData = new ParametroTablaEntityData();
			this.backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroTablaBase"/> class.
		/// </summary>
		public ParametroTablaBase(System.Int32 _idPropiedadTabla, System.String _nombrePropiedad, System.String _idIdentificadorTabla, System.String _valorParametro)
		{
			this.entityData = new ParametroTablaEntityData();
			this.backupData = null;

			this.IdPropiedadTabla = _idPropiedadTabla;
			this.NombrePropiedad = _nombrePropiedad;
			this.IdIdentificadorTabla = _idIdentificadorTabla;
			this.ValorParametro = _valorParametro;
		}
		
		#region CreateParametroTabla Method
		
		/// <summary>
		/// Creates a new <see cref="ParametroTabla"/> object for this entity.
		/// </summary>
		public static ParametroTabla CreateParametroTabla(System.Int32 _idPropiedadTabla, System.String _nombrePropiedad, System.String _idIdentificadorTabla, System.String _valorParametro)
		{
			ParametroTabla newParametroTabla = new ParametroTabla();
			newParametroTabla.IdPropiedadTabla = _idPropiedadTabla;
			newParametroTabla.NombrePropiedad = _nombrePropiedad;
			newParametroTabla.IdIdentificadorTabla = _idIdentificadorTabla;
			newParametroTabla.ValorParametro = _valorParametro;
			return newParametroTabla;
		}
		#endregion
		#endregion
		#region Public Properties
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual System.Int64 IdParametroTabla
		{
			get
			{
				return this.entityData.IdParametroTabla;
			}

			set
			{
			if (this.entityData.IdParametroTabla == value)
				return;

				// Changing fires before the field is written and receives the old value; Changed
				// receives the new one.
				this.OnColumnChanging(ParametroTablaColumn.IdParametroTabla, this.entityData.IdParametroTabla);
				this.entityData.IdParametroTabla = value;
				// Keeps the cached key object in step; this creates the key on first use.
				this.EntityId.IdParametroTabla = value;
				// Only Unchanged moves to Changed, so Added or Deleted states are kept through
				// edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ParametroTablaColumn.IdParametroTabla, this.entityData.IdParametroTabla);
				OnPropertyChanged("IdParametroTabla");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdPropiedadTabla
		{
			get
			{
				return this.entityData.IdPropiedadTabla;
			}

			set
			{
			// Setting an equal value returns early, so no events fire and the state stays as it
			// is.
			if (this.entityData.IdPropiedadTabla == value)
				return;

				this.OnColumnChanging(ParametroTablaColumn.IdPropiedadTabla, this.entityData.IdPropiedadTabla);
				this.entityData.IdPropiedadTabla = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ParametroTablaColumn.IdPropiedadTabla, this.entityData.IdPropiedadTabla);
				OnPropertyChanged("IdPropiedadTabla");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NombrePropiedad
		{
			get
			{
				return this.entityData.NombrePropiedad;
			}

			set
			{
			// String comparison is by value, so assigning an equal string raises no events.
			if (this.entityData.NombrePropiedad == value)
				return;

				this.OnColumnChanging(ParametroTablaColumn.NombrePropiedad, this.entityData.NombrePropiedad);
				this.entityData.NombrePropiedad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ParametroTablaColumn.NombrePropiedad, this.entityData.NombrePropiedad);
				OnPropertyChanged("NombrePropiedad");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdentificadorTabla
		{
			get
			{
				return this.entityData.IdIdentificadorTabla;
			}

			set
			{
			if (this.entityData.IdIdentificadorTabla == value)
				return;

				this.OnColumnChanging(ParametroTablaColumn.IdIdentificadorTabla, this.entityData.IdIdentificadorTabla);
				this.entityData.IdIdentificadorTabla = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ParametroTablaColumn.IdIdentificadorTabla, this.entityData.IdIdentificadorTabla);
				OnPropertyChanged("IdIdentificadorTabla");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ValorParametro
		{
			get
			{
				return this.entityData.ValorParametro;
			}

			set
			{
			if (this.entityData.ValorParametro == value)
				return;

				this.OnColumnChanging(ParametroTablaColumn.ValorParametro, this.entityData.ValorParametro);
				this.entityData.ValorParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ParametroTablaColumn.ValorParametro, this.entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}
		
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.PropiedadTabla IdPropiedadTablaSource
		{
			get
			{
				return this.entityData.IdPropiedadTablaSource;
			}

			// Assigning the related object raises no events and leaves EntityState unchanged.
			set
			{
				this.entityData.IdPropiedadTablaSource = value;
			}
		}
		#endregion
		#region Validation
		
		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombrePropiedad", "Nombre Propiedad", 150));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdIdentificadorTabla", "Id Identificador Tabla"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdentificadorTabla", "Id Identificador Tabla", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
			
			// Runs after the built-in rules so subscribers can add more; the event is static and
			// fires for every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
        #region Source Table Properties
        #region TableName
                /// <summary>
        /// Returns the physical name of the data source that this entity persists to.
        /// </summary>
        /// <value>This property returns the string <c>"ParametroTabla"</c>.</value>
		[Browsable(false)]
		[XmlIgnore]
        public override string TableName
        {
            get { return "ParametroTabla"; }
        }
        #endregion
        #endregion
		
		#region TableColumns
		/// <summary>
		/// Array of all the column names in the underlying table.
		/// <remarks>
		/// This collection includes columns that might not be entity properties.
		/// Cannot be null.
		/// </remarks>
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override String[] TableColumns
		{
			get
			{
				// A new array on each call, so callers may modify it without affecting the entity.
				return new String[]
				{
					"IdParametroTabla",
					"IdPropiedadTabla",
					"NombrePropiedad",
					"IdIdentificadorTabla",
					"ValorParametro"
				};
			}
		}
		#endregion
		
		#region CancelAddNew Event
		///<summary>
		/// Occurs when a property changes that triggers a review of whether the object
		/// has become a new instance (when deserializing)
		///</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler (object sender, EventArgs e);
		
		public void OnCancelAddNew ()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
        
		#region IEditableObject, IBindingList Members

		/// <summary>
		/// Nested BeginEdit calls are ignored so the first snapshot stays the undo point.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ParametroTablaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the snapshot; a row that binding had just added is also removed from its parent
		/// list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				if (this.bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove(this as ParametroTabla);
				}
			}
		}

		/// <summary>
		/// A dirty row that binding had just added becomes Added; other edits mark only Unchanged
		/// rows as Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
	
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
                
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject, IBindingList Members

		#region ParentCollection
		[XmlIgnore]
		[Browsable(false)]
		public override System.Object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a TList of this type is stored as null.
			set { this.parentCollection = value as TList<ParametroTabla>; }
		}
		#endregion
				
		#region EntityChanged
		private void OnEntityChanged()
		{
			// List notifications wait until an edit transaction ends and are skipped while events
			// are suppressed.
			if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				// Let the source list know that this entity was updated
				parentCollection.EntityChanged(this as ParametroTabla);
			}
		}
		#endregion
        #region EntityData
        #region ParametroTablaEntityData Class
		/// <summary>
		/// Holds the field values so a whole snapshot can be swapped in for undo and original-value
		/// tracking.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class ParametroTablaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public Int64 IdParametroTabla = (long)0;
			public Int32 IdPropiedadTabla = (int)0;
			public String NombrePropiedad = null;
			/// <summary>
			/// Starts as an empty string, not null, matching the NotNull rule on this column.
			/// </summary>
			public String IdIdentificadorTabla = string.Empty;
			public String ValorParametro = null;
			/// <summary>
			/// New data starts as Added, so a fresh entity counts as not yet stored.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			private PropiedadTabla _idPropiedadTablaSource = null;
			#endregion Variable Declarations

			#region Properties
			[Browsable(false)]
			[XmlIgnore]
			public virtual Obvobex.Altrix.Model.PropiedadTabla IdPropiedadTablaSource
			{
				get
				{
					return this._idPropiedadTablaSource;
				}

				set
				{
					this._idPropiedadTablaSource = value;
				}
			}
			#endregion Properties

			#region Constructor
			/// <summary>
			/// Initializes a new instance of the <see cref="ParametroTablaEntityData"/> class.
			/// </summary>
			public ParametroTablaEntityData() {}
			#endregion Constructor

			#region Clone
			public object Clone()
			{
				ParametroTablaEntityData _tmp = new ParametroTablaEntityData();
				
				_tmp.IdParametroTabla = this.IdParametroTabla;
				_tmp.IdPropiedadTabla = this.IdPropiedadTabla;
				_tmp.NombrePropiedad = this.NombrePropiedad;
				_tmp.IdIdentificadorTabla = this.IdIdentificadorTabla;
				_tmp.ValorParametro = this.ValorParametro;
				// The related object is copied too, so the snapshot does not share it with the
				// live data.
				if (this.IdPropiedadTablaSource != null)
					_tmp.IdPropiedadTablaSource = ParametroTablaBase.MakeCopyOf(this.IdPropiedadTablaSource) as PropiedadTabla;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				ParametroTablaEntityData _tmp = new ParametroTablaEntityData();
				
				_tmp.IdParametroTabla = this.IdParametroTabla;
				_tmp.IdPropiedadTabla = this.IdPropiedadTabla;
				_tmp.NombrePropiedad = this.NombrePropiedad;
				_tmp.IdIdentificadorTabla = this.IdIdentificadorTabla;
				_tmp.ValorParametro = this.ValorParametro;

				// Reuses a copy already made in the same pass so shared or circular references are
				// copied once.
				if (this.IdPropiedadTablaSource != null && existingCopies.Contains(this.IdPropiedadTablaSource	))
					_tmp.IdPropiedadTablaSource = existingCopies[this.IdPropiedadTablaSource] as PropiedadTabla;
				else
					_tmp.IdPropiedadTablaSource = ParametroTablaBase.MakeCopyOf(this.IdPropiedadTablaSource, existingCopies) as PropiedadTabla;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion Clone
			
			#region EntityState
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get {return this.currentEntityState;}
				set {this.currentEntityState = value;}
			}
			#endregion
			
		} //End class ParametroTablaEntityData
		#endregion ParametroTablaEntityData Struct
		
		#region OriginalData class
		[Browsable(false)]
		public ParametroTablaBase.ParametroTablaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		#endregion

		#region Public Method

		#region Clone Methods

		#region Copy Method
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual ParametroTabla Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ParametroTabla copy = new ParametroTabla();
			// Registered before the fields are copied so cycles back to this entity resolve to
			// this copy.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressed so copying fires no change events and does not mark the copy Changed.
			copy.SuppressEntityEvents = true;
			copy.IdParametroTabla = this.IdParametroTabla;
			copy.IdPropiedadTabla = this.IdPropiedadTabla;
			copy.NombrePropiedad = this.NombrePropiedad;
			copy.IdIdentificadorTabla = this.IdIdentificadorTabla;
			copy.ValorParametro = this.ValorParametro;
			if (this.IdPropiedadTablaSource != null && existingCopies.Contains(this.IdPropiedadTablaSource))
				copy.IdPropiedadTablaSource = existingCopies[this.IdPropiedadTablaSource] as PropiedadTabla;
			else
				copy.IdPropiedadTablaSource = ParametroTablaBase.MakeCopyOf(this.IdPropiedadTablaSource, existingCopies) as PropiedadTabla;
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last because the property setters above may alter the state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual ParametroTabla Copy()
		{
			return this.Copy(null);
		}
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			// Null maps to null; any other non-cloneable object throws NotSupportedException.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}			
		}		
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is preferred so the shared copy map is passed down; plain ICloneable
			// loses it.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}			
		}		
		#endregion

		#region DeepCopy Method
		/// <summary>
		/// Creates a new object that is a copy (including an entity tree for all child collections) of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy this instance.</returns>
		public virtual ParametroTabla DeepCopy()
		{
			return EntityHelper.Clone<ParametroTabla>(this as ParametroTabla);
		}
		#endregion

		#endregion
	
		#region CancelChanges
		/// <summary>
		/// Clears any changes made to the entity and restores the original state.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// Any open edit is cancelled first; the data then resets to the last accepted values,
			// or to a blank Added record if none were accepted.
			this.entityData = null;
			if (_originalData != null)	// only if _originalData is not null
			{
				this.entityData = _originalData.Clone() as ParametroTablaEntityData;			
			}
			else
			{
				this.entityData = new ParametroTablaEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		///   Accepts all changes made since the previous <see cref="AcceptChanges()"/> call.
		/// </summary>
		/// <seealso cref="AcceptChanges()">Read more on msdn</seealso>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// need to copy each backed field individually
			this._originalData = null;
			// Stores a separate copy so later edits do not change the original values.
			this._originalData = this.entityData.Clone() as ParametroTablaEntityData;		
		}
		#endregion

		#region IsPropertyChanged method
		public bool IsPropertyChanged(ParametroTablaColumn column)
		{
			if (this._originalData == null) return true;
			switch (column)
			{
				case ParametroTablaColumn.IdParametroTabla:
					// Counts the entity as changed if AcceptChanges has never run, because the
					// original data is still null.
					return this.entityData.IdParametroTabla != this._originalData.IdParametroTabla;
				case ParametroTablaColumn.IdPropiedadTabla:
					return this.entityData.IdPropiedadTabla != this._originalData.IdPropiedadTabla;
				case ParametroTablaColumn.NombrePropiedad:
					return this.entityData.NombrePropiedad != this._originalData.NombrePropiedad;
				case ParametroTablaColumn.IdIdentificadorTabla:
					return this.entityData.IdIdentificadorTabla != this._originalData.IdIdentificadorTabla;
				case ParametroTablaColumn.ValorParametro:
					return this.entityData.ValorParametro != this._originalData.ValorParametro;
			}
			return false;
		}
		#endregion
		
		#region HasDataChanged method
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (this._originalData == null) return true;
			// Also counts the entity as changed while the original data is null, until
			// AcceptChanges runs.
			hasChanged = hasChanged || this.entityData.IdParametroTabla != this._originalData.IdParametroTabla;
			hasChanged = hasChanged || this.entityData.IdPropiedadTabla != this._originalData.IdPropiedadTabla;
			hasChanged = hasChanged || this.entityData.NombrePropiedad != this._originalData.NombrePropiedad;
			hasChanged = hasChanged || this.entityData.IdIdentificadorTabla != this._originalData.IdIdentificadorTabla;
			hasChanged = hasChanged || this.entityData.ValorParametro != this._originalData.ValorParametro;
			return hasChanged;
		}
		#endregion
		
		#region GetOriginalEntity method
		public ParametroTabla GetOriginalEntity()
		{			
			if(this._originalData != null)
			{
				// The rebuilt entity does not carry over IdParametroTabla, so the copy keeps its
				// default id.
				return ParametroTabla.CreateParametroTabla(this._originalData.IdPropiedadTabla, this._originalData.NombrePropiedad, this._originalData.IdIdentificadorTabla, this._originalData.ValorParametro);
			}
			else
			{
				return this.Clone() as ParametroTabla;
			}
		}
		#endregion
        
		#region Equals Method

		/// <summary>
		///   Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An <see cref="Object"/> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the objects are equal; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///   Value equality is being used.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull is treated as not equal rather than as a null entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is ParametroTablaBase)
				return ValueEquals(this, Object1 as ParametroTablaBase);
			else
				return false;
		}
		#endregion		
		#region GetHashCode Method
		
		/// <summary>
		///   Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		///   A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// Null strings hash as empty, so null and "" give the same hash while ValueEquals
			// treats them as unequal. Hashing mutable fields means the hash changes after an edit.
			return 
				IdParametroTabla.GetHashCode() ^
				IdPropiedadTabla.GetHashCode() ^
				(this.NombrePropiedad == null ? string.Empty : this.NombrePropiedad.ToString()).GetHashCode() ^
				(this.IdIdentificadorTabla == null ? string.Empty : this.IdIdentificadorTabla.ToString()).GetHashCode() ^
				(this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode();
		}
		#endregion GetHashCode Method

		#region +Value Equality
		/// <summary>
		///   Compares the current instance with another object of the same type and returns a value indicating whether they are equal in value.
		/// </summary>
		/// <param name="toObject">An <see cref="Object"/> to compare with this instance.</param>
		/// <returns><c>true</c> if the objects are equal; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(ParametroTablaBase toObject)
		{
			if (toObject == null) return false;
		  
			return ValueEquals(this, toObject);
		}

		/// <summary>
		///   Compares the current instance with another object of the same type and returns a value indicating whether they are equal in value.
		/// </summary>
		/// <param name="Object1"><see cref="ParametroTablaBase"/> object to compare.</param>
		/// <param name="Object2"><see cref="ParametroTablaBase"/> object to compare.</param>
		/// <returns>
		///   <c>true</c> if the objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ParametroTablaBase Object1, ParametroTablaBase Object2) 
		{
			if (Object1 == null && Object2 == null) return true;
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
		  
			bool equal = true;
			if (Object1.IdParametroTabla != Object2.IdParametroTabla) equal = false;
			if (Object1.IdPropiedadTabla != Object2.IdPropiedadTabla) equal = false;
			// Two nulls count as equal; null and any non-null value, even "", do not.
			if (Object1.NombrePropiedad != null && Object2.NombrePropiedad != null)
			{
				if (Object1.NombrePropiedad != Object2.NombrePropiedad) equal = false;
			}
			else if ((Object1.NombrePropiedad == null) ^ (Object2.NombrePropiedad == null))
			{
				equal = false;
			}
			if (Object1.IdIdentificadorTabla != Object2.IdIdentificadorTabla) equal = false;
			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if (Object1.ValorParametro != Object2.ValorParametro) equal = false;
			}
			else if ((Object1.ValorParametro == null) ^ (Object2.ValorParametro == null))
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion +Value Equality

		#endregion
		
		#region ISite Members - Component
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}

		#region Disposed Event
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion
		#endregion
		
        #region Dispose Methods
		public virtual void Dispose()
		{
			// The parent list is released before Disposed subscribers run.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler h = Disposed;
				if (h != null) h(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		[XmlIgnore]
		public virtual ParametroTablaKey EntityId
		{
			get 
			{
				if (this._entityId == null)
				{
					this._entityId = new ParametroTablaKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		
		#region EntityState
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}
		#endregion
		
		#region EntityTrackingKey
		///<summary>
		///Returns a string that uniquely idenitifies this particular type and instance of an entity.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the current id and then cached, so a later id change does not
				// update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ParametroTabla").Append("|").Append( this.IdParametroTabla.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			// Index 6 is the runtime type name and 5 the newline, so every field is written on its
			// own line.
			return 
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdParametroTabla: {0}{5}- IdPropiedadTabla: {1}{5}- NombrePropiedad: {2}{5}- IdIdentificadorTabla: {3}{5}- ValorParametro: {4}{5}", IdParametroTabla, IdPropiedadTabla, this.NombrePropiedad == null ? string.Empty : this.NombrePropiedad.ToString(), IdIdentificadorTabla, this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region IsInternal property
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region EntityEvent handlers
		#region OnColumnChanging with single arg
		public virtual void OnColumnChanging(ParametroTablaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		#endregion
		
		#region OnColumnChanged with single arg
		public virtual void OnColumnChanged(ParametroTablaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		#endregion

		#region OnColumnChanging with column name and value
		public virtual void OnColumnChanging(ParametroTablaColumn column, object value)
		{
			// When suppressed, both events and the parent list notification are skipped.
			if(!this.SuppressEntityEvents)
			{
				ParametroTablaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ParametroTablaEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged with column name and value
		public virtual void OnColumnChanged(ParametroTablaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ParametroTablaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ParametroTablaEventArgs(column, value));
				}

				this.OnEntityChanged();
			}
		}
		
		#endregion
		#endregion
	} // End class
    #endregion ParametroTablaBase Base Entity Class
}
