#region using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="TipoComunicacion"/> business entity.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class TipoComunicacionBase : EntityBase, ITipoComunicacion, IEntityId<TipoComunicacionKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variable Declarations
		/// <summary>
		/// Holds the live field values; CancelChanges and CancelEdit replace this whole object
		/// rather than editing it in place.
		/// </summary>
		private TipoComunicacionEntityData entityData;
		
		/// <summary>
		/// Holds the Original copy of entity data obtained during EndEdit()
		/// </summary>
		private TipoComunicacionEntityData _originalData = null;
		
		/// <summary>
		/// Holds the Backup copy of entity data obtained during BeginEdit()
		/// </summary>		
		private TipoComunicacionEntityData backupData = null;

		private string entityTrackingKey;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; a nested BeginEdit is ignored so the
		/// first backup is kept.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Child reference to the parent object in the BindingList<(Of <(<'(T>)>)>) collection that contains this object.
		/// </summary>
		[NonSerialized]
		private TList<TipoComunicacion> parentCollection;
		#endregion Variable Declarations

		#region Events

		/// <summary>
		/// Occurs after the validation rules have been added to this object.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Event fired when the column is changing
		/// </summary>
		[field: NonSerialized]
		public event TipoComunicacionEventHandler ColumnChanging;
		
		/// <summary>
		/// Event fired when a column is changed
		/// </summary>
		[field: NonSerialized]
		public event TipoComunicacionEventHandler ColumnChanged;
		
		#endregion Events
		
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComunicacionBase"/> class.
		/// </summary>
		public TipoComunicacionBase()
		{		
			entityData = new TipoComunicacionEntityData();
			backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the TipoComunicacionBase class.
		/// </summary>
		public TipoComunicacionBase(string _idTipoComunicacion, string _descripcion)
		{
			entityData = new TipoComunicacionEntityData();
			backupData = null;



			this.IdTipoComunicacion = _idTipoComunicacion;
			this.Descripcion = _descripcion;
		}

	
		/// <summary>
		/// Factory method to create an instance of the TipoComunicacion class.
		/// </summary>
		/// <returns>creates our business object class</returns>
		public static TipoComunicacion CreateTipoComunicacion(string _idTipoComunicacion, string _descripcion)
		{
			TipoComunicacion newTipoComunicacion = new TipoComunicacion();
			newTipoComunicacion.IdTipoComunicacion = _idTipoComunicacion;
			newTipoComunicacion.Descripcion = _descripcion;

	
			
			return newTipoComunicacion;
		}	
		#endregion Constructors	
	

	
		// Primary Key				
		
		#region IdTipoComunicacion

		/// <summary>
		/// Gets or sets the IdTipoComunicacion property
		/// </summary>
		/// <value>The value for IdTipoComunicacion.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual string IdTipoComunicacion
		{
			get
			{
				return entityData.IdTipoComunicacion;
			}
			set
			{
				if (entityData.IdTipoComunicacion == value)
					return;
					
				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(TipoComunicacionColumn.IdTipoComunicacion, entityData.IdTipoComunicacion);
				entityData.IdTipoComunicacion = value;
				// Keeps the cached key in step with the field; EntityId creates the key on first
				// use, and the key's constructor reads the value already stored above.
				EntityId.IdTipoComunicacion = value;
				// Only Unchanged moves to Changed, so an entity in the Added state stays Added
				// after edits.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;	
				OnColumnChanged(TipoComunicacionColumn.IdTipoComunicacion, entityData.IdTipoComunicacion);
				OnPropertyChanged("IdTipoComunicacion");
			}
		}

		/// <summary>
		/// Gets or sets the original value of the IdTipoComunicacion property.
		/// </summary>
		/// <value>The original value of IdTipoComunicacion.</value>

		[Browsable(false)]
		public virtual string OriginalIdTipoComunicacion
		{
			get
			{
				return this.entityData.OriginalIdTipoComunicacion;
			}
			set
			{
				this.entityData.OriginalIdTipoComunicacion = value;
			}
		}
		#endregion

		#region Descripcion

		/// <summary>
		/// Gets or sets the Descripcion property
		/// </summary>
		/// <value>The value for Descripcion.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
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
					
				OnColumnChanging(TipoComunicacionColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;	
				OnColumnChanged(TipoComunicacionColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

	
		#endregion						

	

	
		#region Source Foreign Key ComunicacionesCollection

		/// <summary>
		/// Gets or sets the collection of Comunicaciones related to this entity.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Comunicaciones> ComunicacionesCollection
		{
			get
			{				
				return entityData.ComunicacionesCollection;
			}
			set
			{
				entityData.ComunicacionesCollection = value;
			}
		}
		
		#endregion				
	
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("IdTipoComunicacion", "Id Tipo Comunicacion"));
			// Identifiers longer than 5 characters fail validation; the description allows up to
			// 255.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdTipoComunicacion", "Id Tipo Comunicacion", (Int32)5));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", (Int32)255));
			
			// Runs after the built-in rules so handlers can add or inspect rules for every
			// instance.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

        #region EntityId
		
		TipoComunicacionKey _entityId = null;

		/// <summary>
		/// Gets or sets the composite identifier for this entity.
		/// </summary>
		/// <value>The composite identifier for this entity.</value>
		[XmlIgnore]
		public virtual TipoComunicacionKey EntityId
		{
			get 
			{ 
				if ( _entityId == null )
				{
					_entityId = new TipoComunicacionKey(this);
				}
				return _entityId; 
			}
			set
			{
				// A replacement key is pointed back at this entity, so setting the key's
				// IdTipoComunicacion later also updates this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}


		#endregion


		#region Convenience Properties
		
		/// <summary>
		/// Gets or sets the current state of the entity.
		/// </summary>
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
		
		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once and then cached, so a later change to IdTipoComunicacion does not
				// change the tracking key. A null IdTipoComunicacion adds nothing.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoComunicacion").Append("|").Append( this.IdTipoComunicacion).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// The name of the table the class is mapped to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get{ return "TipoComunicacion"; }
		}

		/// <summary>
		/// Provides type-safe access
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"IdTipoComunicacion", "Descripcion"}; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false; }
		}

		#endregion Convenience Properties

		#region String Methods
		/// <summary>
		/// Returns a formatted <see cref="String"/> that represents the current object with all it's properties.		
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current object.</returns>		
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{3}{2}" +
				"- IdTipoComunicacion: {0}{2}" +
				"- Descripcion: {1}{2}",
				this.IdTipoComunicacion, 
				(this.Descripcion == null ? string.Empty : this.Descripcion.ToString()), Environment.NewLine, this.GetType());
		}

		#endregion String Methods

		#region CancelAddNew event

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the addition of this new object is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion CancelAddNew event

		#region IEditableObject members
		/// <summary>
		/// Accept changes made to the current instance of <see cref="TipoComunicacion" />.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
		    // The snapshot becomes the baseline for CancelChanges, IsPropertyChanged,
		    // HasDataChanged and GetOriginalEntity.
		    this._originalData = this.entityData.Clone() as TipoComunicacionEntityData;
		}

		/// <summary>
		/// Cancel the edits made the current instance of <see cref="TipoComunicacion" />.
		/// </summary>
		public override void CancelChanges()
		{
		    IEditableObject obj = this;
		    // Any open edit is rolled back first, and then the data is replaced with the accepted
		    // snapshot.
		    obj.CancelEdit();
			
			this.entityData = null;
			if (this._originalData != null)
			{
                this.entityData = this._originalData.Clone() as TipoComunicacionEntityData;
            }
            else
            {
	    		// With no accepted snapshot, all fields return to their defaults, with the state
	    		// set to Added.
	    		this.entityData = new TipoComunicacionEntityData();
            }			
			
		}

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as TipoComunicacionEntityData;
				this.inTxn = true;				
			}	
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup is restored as the live data object, so references to the previous
				// live data no longer track this entity.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added by a binding list and then cancelled is removed from its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as TipoComunicacion);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// On a dirty edit, a row added by binding becomes Added; any other Unchanged row
				// becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;				
			}
		}
		#endregion	
		
		#region Parent Accessor
		
		/// <summary>
		/// Convenience property that represents the parent collection for this instances.
		/// </summary>
		/// <value>The Parent Collection.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<TipoComunicacion>;
			}
		}
		#endregion

		#region Helper Properties
		private void OnEntityChanged()
		{
			// Collection notifications are held back during an edit and while events are
			// suppressed.
			if ( !SuppressEntityEvents && !inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as TipoComunicacion);
			}
		}
		#endregion


		#region Copy Methods

		/// <summary>
		/// existingCopies maps each source object to its copy, so shared or cyclic references
		/// within a graph are copied only once.
		/// </summary>
		protected virtual TipoComunicacion Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			TipoComunicacion copy = new TipoComunicacion();			
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the fields are set, so the copy raises no column events
			// and does not notify any collection.
			copy.SuppressEntityEvents = true;
				copy.IdTipoComunicacion = this.IdTipoComunicacion;
	copy.OriginalIdTipoComunicacion = this.OriginalIdTipoComunicacion;
	copy.Descripcion = this.Descripcion;
			foreach(DictionaryEntry customField in this.CustomFields)
				copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
		
			copy.ComunicacionesCollection = (TList<Comunicaciones>) MakeCopyOf(this.ComunicacionesCollection, existingCopies);
			// Set last because the property setters above can move the state from Unchanged to
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual TipoComunicacion Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone() is equivalent Copy()
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
					
		/// <summary>
		/// Clone() is equivalent Copy()
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}		
		
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is preferred so the map of existing copies is passed on; a plain ICloneable
		/// clone does not share that map.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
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


		public virtual TipoComunicacion DeepCopy()
		{
		    return EntityHelper.Clone<TipoComunicacion>(this as TipoComunicacion);
		}

		#endregion Copy Methods	
		
		#region OnColumnChanging event
		/// <summary>
		/// Call this method when a column changes to raise the ColumnChanging event
		/// </summary>
		/// <param name="column">the column that is changing</param>
		public virtual void OnColumnChanging(TipoComunicacionColumn column)
		{
			OnColumnChanging(column, null);			
		}
		
		/// <summary>
		/// Call this method when a column changes to raise the ColumnChanging event,
		/// passing along the value for the column.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TipoComunicacionColumn column, object value)
		{
		    if (!SuppressEntityEvents)
		    {
                TipoComunicacionEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TipoComunicacionEventArgs(column, value));
                }
            }
		}
		#endregion OnColumnChanging event

		#region OnColumnChanged event
		/// <summary>
		/// Call this method when a column changes to raise the ColumnChanged event
		/// </summary>
		/// <param name="column">the column that is changing</param>
		public virtual void OnColumnChanged(TipoComunicacionColumn column)
		{
			OnColumnChanged(column, null);			
		}
		
		
		/// <summary>
		/// Call this method when a column changes to raise the ColumnChanged event,
		/// passing along the value for the column.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TipoComunicacionColumn column, object value)
		{
            if (!SuppressEntityEvents)
            {
                TipoComunicacionEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new TipoComunicacionEventArgs(column, value));
                }
				OnEntityChanged();
			}
		}
		#endregion OnColumnChanged event
		

		#region IsPropertyChanged

		public bool IsPropertyChanged(TipoComunicacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TipoComunicacionColumn.IdTipoComunicacion:
					// This counts the entity as changed if AcceptChanges has never been called,
					// because _originalData is still null.
					return entityData.IdTipoComunicacion != this._originalData.IdTipoComunicacion;
				case TipoComunicacionColumn.Descripcion:
					return entityData.Descripcion != this._originalData.Descripcion;
				default:
					return false;
			}
		}

		/// <summary>
		/// Accepted changes are compared field by field; this also counts the entity as changed
		/// while _originalData is null.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || entityData.IdTipoComunicacion != this._originalData.IdTipoComunicacion;
			result = result || entityData.Descripcion != this._originalData.Descripcion;
			return result;
		}

		#endregion

		
		#region GetOriginalEntity

		public TipoComunicacion GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateTipoComunicacion(this._originalData.IdTipoComunicacion, this._originalData.Descripcion);
			else
				return (TipoComunicacion)this.Clone();	// No original entity available
		}

		#endregion

		#region Comparison of Entities
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are unequal; otherwise both fields are compared by
			// value.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TipoComunicacionBase)
				return ValueEquals(this, (TipoComunicacionBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// A null IdTipoComunicacion or description hashes the same as an empty
			// string.
			return ((this.IdTipoComunicacion == null) ? string.Empty : this.IdTipoComunicacion).GetHashCode() ^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode();
		}

		public virtual bool Equals(TipoComunicacionBase toObject)
		{
		    if (toObject == null) return false;
		    return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(TipoComunicacionBase Object1, TipoComunicacionBase Object2)
		{
            if (Object1 == null && Object2 == null)
                return true;
            else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
                return false;

            bool equal = true;		    

			if (Object1.IdTipoComunicacion != Object2.IdTipoComunicacion)
				equal = false;

			// Two null descriptions count as equal; a null and a non-null description do not.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					equal = false;					
			}
			else if( (Object1.Descripcion == null && Object2.Descripcion != null) || (Object1.Descripcion != null && Object2.Descripcion == null) )
			{
				equal = false;
			}
			return equal;
		}		
		#endregion Comparison of Entities		
		
		#region OriginalData properties

		/// <summary>
		/// Gets the original data of this entity, captured when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public TipoComunicacionEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		#region OriginalData class

		/// <summary>
		/// This is the Data Transfer Object that holds the Original Data of the TipoComunicacionBase entity object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoComunicacionEntityData : ICloneable, ICloneableEx
		{
			
	public string IdTipoComunicacion;

	public string OriginalIdTipoComunicacion;

	/// <summary>
	/// Holder for ComunicacionesCollection
	/// </summary>
	private TList<Comunicaciones> _comunicacionesIdTipoComunicacion;
	public string Descripcion = null; 
			public TipoComunicacionEntityData()
			{ }

			#region ComunicacionesCollection
			
			/// <summary>
			/// Gets or sets the ComunicacionesCollection of this entity.
			/// </summary>
			/// <value>The ComunicacionesCollection.</value>
			public TList<Comunicaciones> ComunicacionesCollection
			{
				get
				{
					if( _comunicacionesIdTipoComunicacion == null )
					{
						_comunicacionesIdTipoComunicacion = new TList<Comunicaciones>();
					}
						
					return _comunicacionesIdTipoComunicacion;
				}
				set{ _comunicacionesIdTipoComunicacion = value; }
			}
			#endregion // ComunicacionesCollection

			/// <summary>
			/// Creates a new object that is a Cloned copy.
			/// </summary>
			/// <returns>A new object that is a Cloned copy</returns>
			public object Clone()
			{
				TipoComunicacionEntityData theCopy = new TipoComunicacionEntityData();
				
		theCopy.IdTipoComunicacion = this.IdTipoComunicacion; 
		theCopy.OriginalIdTipoComunicacion = this.OriginalIdTipoComunicacion; 
		theCopy.Descripcion = this.Descripcion; 
				// The collection is copied only when it was already created, so cloning does not
				// create an empty list through the lazy getter.
				if (_comunicacionesIdTipoComunicacion != null ) theCopy.ComunicacionesCollection = (TList<Comunicaciones>) TipoComunicacionBase.MakeCopyOf(this.ComunicacionesCollection);						theCopy.EntityState = this.EntityState;
				return theCopy;
			}
			
			/// <summary>
			/// Creates a new object that is a Cloned copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				TipoComunicacionEntityData theCopy = new TipoComunicacionEntityData();
				
		
		theCopy.IdTipoComunicacion = this.IdTipoComunicacion; 
		theCopy.OriginalIdTipoComunicacion = this.OriginalIdTipoComunicacion; 
		theCopy.Descripcion = this.Descripcion; 
				// This overload always reads through the lazy getter, so a new empty collection
				// can be created on the source.
				theCopy.ComunicacionesCollection = (TList<Comunicaciones>) TipoComunicacionBase.MakeCopyOf(this.ComunicacionesCollection, existingCopies );								theCopy.EntityState = this.EntityState;
				return theCopy;
			}
			
			/// <summary>
			/// New data starts in the Added state until something changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets or Sets the Current Entity State of the object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{ get { return currentEntityState; } set { this.currentEntityState = value; } }
		}
	
		#endregion
		
		#endregion
	
		#region IDisposable Members
		
		/// <summary>
		/// Raised by the Dispose() method to release unhandled resources.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases resources used by the TipoComunicacionBase object.
		/// </summary>
		public virtual void Dispose()
		{
		    // Free managed resources & call Dispose on member variables.
		    this.parentCollection = null;
		    // The parent link is cleared before the Disposed event is raised.
		    this.Dispose(true);
		    GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases resources used by the TipoComunicacionBase object.
		/// </summary>
		/// <param name="disposing">Indicates whether overridder method is being called from Finalizer or Dispose.</param>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				EventHandler handler = this.Disposed; 
				if( handler != null ) handler( this, EventArgs.Empty );
			}
		}

        #endregion
        #region ISite Members
        private System.ComponentModel.ISite _site = null;

        [XmlIgnore(), SoapIgnore(), Browsable(false)]
        public System.ComponentModel.ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }
        #endregion
	}
	
	#region TipoComunicacionEventArgs class

	/// <summary>
	/// Defines the <see cref="System.EventArgs"/> for the events that occur when changes happen to 
	/// <see cref="TipoComunicacionBase"/> objects.
	/// </summary>
	public class TipoComunicacionEventArgs : EventArgs
	{
		TipoComunicacionColumn column;
		object value;

		/// <summary>
		/// Creates a new instance of the <see cref="TipoComunicacionEventArgs"/> class.
		/// </summary>
		public TipoComunicacionEventArgs(TipoComunicacionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TipoComunicacionEventArgs"/> class.
		/// </summary>
		public TipoComunicacionEventArgs(TipoComunicacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets column being changed
		/// </summary>
		public TipoComunicacionColumn Column { get { return column; } }
		
		/// <summary>
		/// Gets new value being set.
		/// </summary>
		public object Value { get { return value; } }

	}
	#endregion		
	
	#region TipoComunicacionComparer
	
	/// <summary>
	/// IComparer for <see cref="TipoComunicacion"/> objects.
	/// </summary>
	public class TipoComunicacionComparer : System.Collections.Generic.IComparer<TipoComunicacion>
	{
		TipoComunicacionColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the TipoComunicacionComparer class.
		/// </summary>
		public TipoComunicacionComparer()
		{			
			this.whichComparison = (TipoComunicacionColumn)Enum.GetValues(typeof(TipoComunicacionColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the TipoComunicacionComparer class.
		/// </summary>
		public TipoComunicacionComparer(TipoComunicacionColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified Objects are equal.
		/// </summary>
		/// <param name="a">First object to compare</param>
		/// <param name="b">Second object to compare</param>
		/// <returns>True if the specified Objects are equal; otherwise, false.</returns>
		public bool Equals(TipoComunicacion a, TipoComunicacion b)
		{
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>A hash code for the object.</returns>
		public int GetHashCode(TipoComunicacion entity)
		{
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Compares two <see cref="TipoComunicacion"/> objects using an <see cref="EntityPropertyComparer"/>.
		/// </summary>
		/// <param name="a">First object to compare</param>
		/// <param name="b">Second object to compare</param>
		/// <returns>Result of comparison</returns>
		public int Compare(TipoComunicacion a, TipoComunicacion b)
		{	
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);		
		}

		/// <summary>
		///  Gets or sets the column to use when comparing two <see cref="TipoComunicacion"/> objects.
		/// </summary>		
		public TipoComunicacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	#endregion
	
}
