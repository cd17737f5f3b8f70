using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Encapsulates the 'TipoMovimientoStock' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoMovimientoStockBase : EntityBase, ITipoMovimientoStock, IEntityId<TipoMovimientoStockKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations
		/// <summary>
		/// Holds the current data for this instance.
		/// </summary>
		private TipoMovimientoStockEntityData entityData;

		/// <summary>
		/// Holds the original data for this instance while in a transaction
		/// </summary>
		private TipoMovimientoStockEntityData _originalData;
		
		/// <summary>
        /// Holds a backup of the current data for this instance while in a transaction
        /// </summary>
        private TipoMovimientoStockEntityData backupData;

        /// <summary>
        /// Holds the key used to track changes in the TrackingList
        /// </summary>
        private string entityTrackingKey;
            
        /// <summary>
        /// Holds a reference to the parent Collection containing this instance.
        /// </summary>
        [NonSerialized]
        private TList<TipoMovimientoStock> parentCollection; 

		/// <summary>
		/// Holds a reference to the  underlying PrimaryKey for this instance.
		/// </summary>
        private TipoMovimientoStockKey _entityId;
		#endregion
		
		#region Shared Validation Routines
	
	    /// <summary>
	    /// AfterAddValidationRules routines that can be shared between setter/getter
	    /// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Events
		/// <summary>
        /// Occurs before a new value is set in the <see cref='TipoMovimientoStockBase' /> object
		/// for a specific <see cref='TipoMovimientoStockColumn'/>.
		/// </summary>
		[field:NonSerialized]
		public event TipoMovimientoStockEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a new value is set in the <see cref='TipoMovimientoStockBase' /> object
		/// for a specific <see cref='TipoMovimientoStockColumn'/>.
		/// </summary>
		[field:NonSerialized]
		public event TipoMovimientoStockEventHandler ColumnChanged;
		#endregion
		
		private bool inTxn = false;

        #region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref='TipoMovimientoStockBase'/> class.
		/// </summary>
		public TipoMovimientoStockBase()
		{		
			entityData = new TipoMovimientoStockEntityData();
			backupData = null;
		}
		
		#region Array Based Constructor (probably not needed)
		/// <summary>
		/// Initializes a new instance of the <see cref='TipoMovimientoStockBase'/> class.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">Member variable for IdTipoMovimientoStock.</param>
		/// <param name="_tipoMovimientoStock">Member variable for TipoMovimientoStock.</param>
		/// <param name="_origenMovimiento">Member variable for OrigenMovimiento.</param>
		/// <param name="_idSysInternal">Member variable for IdSysInternal.</param>
		/// <param name="_bloqueado">Member variable for Bloqueado.</param>
		public TipoMovimientoStockBase(int _idTipoMovimientoStock, string _tipoMovimientoStock, int _origenMovimiento, bool _idSysInternal, bool _bloqueado)
		{
			entityData = new TipoMovimientoStockEntityData();			
			backupData = null;

			this.IdTipoMovimientoStock = _idTipoMovimientoStock;
			this.TipoMovimientoStock = _tipoMovimientoStock;
			this.OrigenMovimiento = _origenMovimiento;
			this.IdSysInternal = _idSysInternal;
			this.Bloqueado = _bloqueado;
		}
		
		/// <summary>
		/// Create a new TipoMovimientoStock object and initializes it
		/// </summary>
		/// <param name="_idTipoMovimientoStock">IdTipoMovimientoStock</param>
		/// <param name="_tipoMovimientoStock">TipoMovimientoStock</param>
		/// <param name="_origenMovimiento">OrigenMovimiento</param>
		/// <param name="_idSysInternal">IdSysInternal</param>
		/// <param name="_bloqueado">Bloqueado</param>
		public static TipoMovimientoStock CreateTipoMovimientoStock(int _idTipoMovimientoStock, string _tipoMovimientoStock, int _origenMovimiento, bool _idSysInternal, bool _bloqueado)
		{
			TipoMovimientoStock newTipoMovimientoStock = new TipoMovimientoStock();
			newTipoMovimientoStock.IdTipoMovimientoStock = _idTipoMovimientoStock;
			newTipoMovimientoStock.TipoMovimientoStock = _tipoMovimientoStock;
			newTipoMovimientoStock.OrigenMovimiento = _origenMovimiento;
			newTipoMovimientoStock.IdSysInternal = _idSysInternal;
			newTipoMovimientoStock.Bloqueado = _bloqueado;

			return newTipoMovimientoStock;
		}
		#endregion Array Based Constructor
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Refleja el valor de la columna 'IdTipoMovimientoStock' de la base de datos.
		/// </summary>
		/// <value>Esta propiedad se mapea con el campo <c>IdTipoMovimientoStock</c> de la tabla <c>TipoMovimientoStock</c> en la base de datos.</value>
		/// <remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoMovimientoStock
		{
			get { return entityData.IdTipoMovimientoStock; }
			set
			{
				// Assigning an equal value is a no-op, so it raises no events and leaves the
				// entity state unchanged.
				if (entityData.IdTipoMovimientoStock == value)
					return;
				
				OnColumnChanging(TipoMovimientoStockColumn.IdTipoMovimientoStock, entityData.IdTipoMovimientoStock);
				entityData.IdTipoMovimientoStock = value;				
				// The key object is kept in step with the id; reading EntityId creates it on first
				// use.
				EntityId.IdTipoMovimientoStock = value;
				// track state of object - if it is not new, and not deleted then it is an update
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				// The event carries the new value, while the ColumnChanging event just before it
				// carries the old one.
				OnColumnChanged(TipoMovimientoStockColumn.IdTipoMovimientoStock, entityData.IdTipoMovimientoStock);
				OnPropertyChanged("IdTipoMovimientoStock");
			}
		}

		/// <summary>
		/// Provides access to the original (as last retrieved/saved from the storage) IdTipoMovimientoStock property
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoMovimientoStock
		{
		    get { return entityData.OriginalIdTipoMovimientoStock; }
		    set { entityData.OriginalIdTipoMovimientoStock = value; }
		}
		
		/// <summary>
		/// Refleja el valor de la columna 'TipoMovimientoStock' de la base de datos.
		/// </summary>
		/// <value>Esta propiedad se mapea con el campo <c>TipoMovimientoStock</c> de la tabla <c>TipoMovimientoStock</c> en la base de datos.</value>
		/// <remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoMovimientoStock
		{
			get { return entityData.TipoMovimientoStock; }
			set
			{
				if (entityData.TipoMovimientoStock == value)
					return;
				
				// ColumnChanging receives the value before the change, not the one being assigned.
				OnColumnChanging(TipoMovimientoStockColumn.TipoMovimientoStock, entityData.TipoMovimientoStock);
				entityData.TipoMovimientoStock = value;
				// track state of object - if it is not new, and not deleted then it is an update
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(TipoMovimientoStockColumn.TipoMovimientoStock, entityData.TipoMovimientoStock);
				OnPropertyChanged("TipoMovimientoStock");
			}
		}

		/// <summary>
		/// Refleja el valor de la columna 'OrigenMovimiento' de la base de datos.
		/// </summary>
		/// <value>Esta propiedad se mapea con el campo <c>OrigenMovimiento</c> de la tabla <c>TipoMovimientoStock</c> en la base de datos.</value>
		/// <remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int OrigenMovimiento
		{
			get { return entityData.OrigenMovimiento; }
			set
			{
				if (entityData.OrigenMovimiento == value)
					return;
				
				OnColumnChanging(TipoMovimientoStockColumn.OrigenMovimiento, entityData.OrigenMovimiento);
				entityData.OrigenMovimiento = value;
				// track state of object - if it is not new, and not deleted then it is an update
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(TipoMovimientoStockColumn.OrigenMovimiento, entityData.OrigenMovimiento);
				OnPropertyChanged("OrigenMovimiento");
			}
		}

		/// <summary>
		/// Refleja el valor de la columna 'IdSysInternal' de la base de datos.
		/// </summary>
		/// <value>Esta propiedad se mapea con el campo <c>IdSysInternal</c> de la tabla <c>TipoMovimientoStock</c> en la base de datos.</value>
		/// <remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get { return entityData.IdSysInternal; }
			set
			{
				if (entityData.IdSysInternal == value)
					return;
				
				OnColumnChanging(TipoMovimientoStockColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				// track state of object - if it is not new, and not deleted then it is an update
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(TipoMovimientoStockColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

		/// <summary>
		/// Refleja el valor de la columna 'Bloqueado' de la base de datos.
		/// </summary>
		/// <value>Esta propiedad se mapea con el campo <c>Bloqueado</c> de la tabla <c>TipoMovimientoStock</c> en la base de datos.</value>
		/// <remarks>
		/// Indica si el registro se encuentra bloqueado para futuras ediciones.
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get { return entityData.Bloqueado; }
			set
			{
				if (entityData.Bloqueado == value)
					return;
				
				OnColumnChanging(TipoMovimientoStockColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				// track state of object - if it is not new, and not deleted then it is an update
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(TipoMovimientoStockColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}

		/// <summary>
		/// Represents the collection of LineaParteOF objects for the 'FK_LineaParteOF_TipoMovimientoStock' foreign key relation.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOF> LineaParteOFCollection
		{
			get
			{
				return entityData.LineaParteOFCollection; 
			}
			set { entityData.LineaParteOFCollection = value; }
		}

		/// <summary>
		/// Represents the collection of Operacion objects for the 'FK_Operacion_TipoMovimientoStock' foreign key relation.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Operacion> OperacionCollection
		{
			get
			{
				return entityData.OperacionCollection; 
			}
			set { entityData.OperacionCollection = value; }
		}

		/// <summary>
		/// Represents the collection of MovimientoStock objects for the 'FK_MovimientoStock_TipoMovimientoStock' foreign key relation.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<MovimientoStock> MovimientoStockCollection
		{
			get
			{
				return entityData.MovimientoStockCollection; 
			}
			set { entityData.MovimientoStockCollection = value; }
		}

		#endregion

		#region Validation
		
		///<summary>
		/// Adds validation rules for this object.
		/// This includes columns marked as [Required], [MaxLength] etc.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The description is limited to 150 characters; handlers of AfterAddValidationRules
			// can add further rules after this one.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoMovimientoStock", "Tipo Movimiento Stock", 150));
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

		#region Source Table String References
		/// <summary>
		/// Translation used to build the SqlParameter array for the SP call to update a record in the 'TipoMovimientoStock' table
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoMovimientoStock"; }
		}
		
		/// <summary>
		/// Array of column names in the 'TipoMovimientoStock' table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
				"IdTipoMovimientoStock",
				"TipoMovimientoStock",
				"OrigenMovimiento",
				"IdSysInternal",
				"Bloqueado"}; 
			}
		}
		#endregion

		#region ICancelAddNew Interface
		/// <summary>
		/// Occurs when adding a new instance is cancelled.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
    			// The snapshot is taken only on the first BeginEdit, so nested calls keep the
    			// earliest state for CancelEdit.
    			this.backupData = entityData.Clone() as TipoMovimientoStockEntityData;
    			inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data object, including entity state and child collections,
				// from the BeginEdit snapshot.
				entityData = this.backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is removed from its parent list
				// so it does not linger as an empty entry.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoMovimientoStock)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// State moves to Added or Changed only when IsDirty is set; an edit that changed
				// nothing leaves the state as it was.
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
				// Cleared even when nothing changed, so a later CancelEdit will not remove a row
				// that was already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#endregion

		#region Parent

		/// <summary>
		/// Gets the underlying parent collection, if applicable.
		/// </summary>
		/// <value>
		/// An <see cref="TList{TipoMovimientoStock}"/> object that is the parent collection of this instance.
		/// </value>
        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
    	    get { return this.parentCollection; }
    	    set { this.parentCollection = value as TList<TipoMovimientoStock>; }
		}
		
		/// <summary>
		/// Notifies the parent collection that this instance has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent list notifications are held back during a BeginEdit/EndEdit session and while
			// events are suppressed.
			if (!SuppressEntityEvents && !inTxn)
			{
			    if (this.parentCollection != null)
			    {
                    this.parentCollection.EntityChanged(this as TipoMovimientoStock);
			    }
			}
		}
		
		#endregion Parent
		
		#region Copy Methods
		/// <summary>
		/// Protected copy of objects, children are also copied
		/// </summary>
		/// <returns>A copy of this instance</returns>
		protected virtual TipoMovimientoStock Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
		
			TipoMovimientoStock newCopy = new TipoMovimientoStock();
			// Maps the original to its copy before the children are copied, so cycles back to this
			// entity reuse the same copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newCopy);
			
			// Suppression stops the setters below from raising column events or notifying a parent
			// list while the copy is filled.
			newCopy.SuppressEntityEvents = true;
						
			newCopy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
			// Must follow the IdTipoMovimientoStock assignment, since that setter does not touch
			// the original id.
			newCopy.OriginalIdTipoMovimientoStock = this.OriginalIdTipoMovimientoStock;
			newCopy.TipoMovimientoStock = this.TipoMovimientoStock;
			newCopy.OrigenMovimiento = this.OrigenMovimiento;
			newCopy.IdSysInternal = this.IdSysInternal;
			newCopy.Bloqueado = this.Bloqueado;
			foreach (DictionaryEntry var in this.CustomFields)
				newCopy.SetPropertyValue(var.Key.ToString(), var.Value);
			newCopy.LineaParteOFCollection = (TList<LineaParteOF>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);
			newCopy.OperacionCollection = (TList<Operacion>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.OperacionCollection, existingCopies);
			newCopy.MovimientoStockCollection = (TList<MovimientoStock>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.MovimientoStockCollection, existingCopies);
			// Copied last because the setters above may have changed the state of the new copy.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			
			return newCopy;
		}
		
		/// <summary>
		/// Creates a new copy of the <see cref="TipoMovimientoStockBase"/> instance.
		/// This also performs a deep copy and clones all the child property collections.
		/// </summary>
		/// <returns>A new <see cref="TipoMovimientoStock"/> instance.</returns>
		public virtual TipoMovimientoStock Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance, including its child collections.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Copies without a shared map, so an object reached twice is copied twice and a cycle is
		/// not caught.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}

			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				
			}
		}
		
		/// <summary>
		/// Prefers the map-aware clone so shared and cyclic references keep one copy each.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}

			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				
			}
		}
		
		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		public virtual TipoMovimientoStock DeepCopy()
{
	return EntityHelper.Clone<TipoMovimientoStock>(this as TipoMovimientoStock);
}
		#endregion
		
		/// <summary>
		/// Cancels current edits to the current instance properties.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// Cleared before reloading; with no accepted original the entity falls back to empty
			// default data with state Added.
			this.entityData = null;
			
			if (_originalData != null)
			{
				this.entityData =  _originalData.Clone() as TipoMovimientoStockEntityData;       
			}
			else
			{
				this.entityData = new TipoMovimientoStockEntityData();               
			}
		}
		
		public override void AcceptChanges()
		{
		    base.AcceptChanges();
		    _originalData = null;
			// The snapshot is taken after the base call, so the stored original holds the state
			// the base method has set.
			_originalData = entityData.Clone() as TipoMovimientoStockEntityData;            
		}

		/// <summary>
		/// Returns if 'propertyName' changed
		/// </summary>
		public bool IsPropertyChanged(TipoMovimientoStockColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoMovimientoStockColumn.IdTipoMovimientoStock:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return entityData.IdTipoMovimientoStock != _originalData.IdTipoMovimientoStock;
				case TipoMovimientoStockColumn.TipoMovimientoStock:
					return entityData.TipoMovimientoStock != _originalData.TipoMovimientoStock;
				case TipoMovimientoStockColumn.OrigenMovimiento:
					return entityData.OrigenMovimiento != _originalData.OrigenMovimiento;
				case TipoMovimientoStockColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;
				case TipoMovimientoStockColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				default:
					return false;
			}		
		}
		
		/// <summary>
		/// As in IsPropertyChanged, with no original from a prior AcceptChanges the entity counts
		/// as changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || entityData.IdTipoMovimientoStock != _originalData.IdTipoMovimientoStock ;
			result = result || entityData.TipoMovimientoStock != _originalData.TipoMovimientoStock ;
			result = result || entityData.OrigenMovimiento != _originalData.OrigenMovimiento ;
			result = result || entityData.IdSysInternal != _originalData.IdSysInternal ;
			result = result || entityData.Bloqueado != _originalData.Bloqueado ;
			return result;
		}
				
		/// <summary>
		/// Returns the original copy of the TipoMovimientoStockBase object
		/// </summary>
		/// <returns>A <see cref="TipoMovimientoStock"/> instance.</returns>
		public TipoMovimientoStock GetOriginalEntity()
		{
			// The rebuilt entity holds only the column values; child collections and custom fields
			// are not restored.
			if (_originalData != null)
				return CreateTipoMovimientoStock(_originalData.IdTipoMovimientoStock, _originalData.TipoMovimientoStock, _originalData.OrigenMovimiento, _originalData.IdSysInternal, _originalData.Bloqueado);
			else
				return (TipoMovimientoStock) this.Clone();
		}
		#region Equals Methods
		/// <summary>
		/// Overrides the base implementation of <see cref="Object.Equals(Object)" />
		/// </summary>
		/// <param name="Object1">An object to compare to this instance.</param>
		/// <returns>Returns <c>true</c> if this instance is equal to the specified <see cref="Object"/>; otherwise, it returns false.</returns>
		/// <remarks>Two <see cref="TipoMovimientoStockBase"/> objects are considered equal if all the columns are equal.</remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TipoMovimientoStockBase)
				return ValueEquals(this, (TipoMovimientoStockBase)Object1); //returns true if ALL values are equal.
			else
				return false;
		}
		
		/// <summary>
		/// Overrides the base implementation of <see cref="Object.GetHashCode()"/>
		/// </summary>
		/// <returns>A unique Int32 for this instance.</returns>
		public override int GetHashCode()
		{
			// Computed from every column, so the hash changes whenever a column changes; an entity
			// should not be edited while it is a key in a hashed collection.
			return (this.IdTipoMovimientoStock.GetHashCode() ^ ((this.TipoMovimientoStock == null ? String.Empty : this.TipoMovimientoStock.ToString()).GetHashCode()) ^ this.OrigenMovimiento.GetHashCode() ^ this.IdSysInternal.GetHashCode() ^ this.Bloqueado.GetHashCode());
		}
		
		/// <summary>
		/// Checks for equality among <see cref="TipoMovimientoStockBase"/> properties. 
		/// Returns <c>true</c> if all properties are equal. 
		/// </summary>
		/// <param name="toObject">An object to compare to this instance.</param>
		/// <returns>Returns <c>true</c> if this instance is equal to the specified <see cref="Object"/>; otherwise, it returns false.</returns>
		public virtual bool Equals(TipoMovimientoStockBase toObject)
		{
			if (toObject == null) return false;
			return TipoMovimientoStockBase.ValueEquals(this, (TipoMovimientoStockBase)toObject); //returns true if ALL values are equal.
		}
		#endregion
		
		/// <summary>
		/// Static Equals method
		/// </summary>
		public static bool ValueEquals(TipoMovimientoStockBase Object1, TipoMovimientoStockBase Object2)
		{
			
			if (Object1 == null && Object2 == null) return(true);
			if ((Object1 == null) ^ (Object2 == null)) return(false);
			
			bool _equals = true;
			if (!(Object1.IdTipoMovimientoStock == Object2.IdTipoMovimientoStock)) _equals = false;
			// Two null descriptions are equal; a null description and an empty one are not.
			if (Object1.TipoMovimientoStock != null && Object2.TipoMovimientoStock != null)
			{
				if (Object1.TipoMovimientoStock != Object2.TipoMovimientoStock) _equals = false;
			}
			else if (Object1.TipoMovimientoStock == null ^ Object2.TipoMovimientoStock == null)
			{
				_equals = false;
			}
			if (!(Object1.OrigenMovimiento == Object2.OrigenMovimiento)) _equals = false;
			if (!(Object1.IdSysInternal == Object2.IdSysInternal)) _equals = false;
			if (!(Object1.Bloqueado == Object2.Bloqueado)) _equals = false;
			
			return _equals;
		}
		
		#region IComponent Members		
		[Browsable(false), XmlIgnore, System.Xml.Serialization.SoapIgnore]
		public ISite Site
		{
		    get { return _site; }
			set { _site = value; }
		}
		
		[field:NonSerializedAttribute()]		
		public event EventHandler Disposed;
		private System.ComponentModel.ISite _site = null;
		
		public virtual void Dispose()
		{
		    // The parent list reference is dropped before Disposed handlers run.
		    parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
		    if (disposing)
		    {
		        EventHandler handler = Disposed;
		        if (null != handler)
		            handler(this, EventArgs.Empty);
		    }
		}
		#endregion
		
		#region Key Methods

		/// <summary>
        /// Gets or sets the Primary Key for this instance.
        /// </summary>
		[XmlIgnore]
		public virtual TipoMovimientoStockKey EntityId 
		{
      		get
      		{
                if (this._entityId == null)
                {
					this._entityId = new TipoMovimientoStockKey(this);
				}
				return this._entityId;          
      		}
      		set
      		{
      		    if (value != null)
                {
                    // Attaches the key to this entity, so writing the key's id afterwards also
                    // changes this entity.
                    value.Entity = this;
                }
                this._entityId = value;
      		}
		}
		#endregion

		#region IEntity Members
		/// <summary>
        /// Gets or sets the current state for this instance.
        /// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
        /// <summary>
        /// Gets or sets the key used to track changes for this instance.
        /// </summary>
        [XmlIgnore]
		public override string EntityTrackingKey 
		{
            get
            {
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("TipoMovimientoStock").Append("|").Append( this.IdTipoMovimientoStock.ToString()).ToString();
                return this.entityTrackingKey; 
            }
            set
            { 
                // A null value is ignored, so the cached key cannot be reset this way.
                if (value != null)
                    this.entityTrackingKey = value; 
            }
		}
		#endregion

		/// <summary>
		/// Returns a String that represent the current TipoMovimientoStockBase.
		/// </summary>
		/// <returns>A String that represent the current TipoMovimientoStockBase.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdTipoMovimientoStock: {0}{5}- TipoMovimientoStock: {1}{5}- OrigenMovimiento: {2}{5}- IdSysInternal: {3}{5}- Bloqueado: {4}{5}", IdTipoMovimientoStock, (TipoMovimientoStock == null ? String.Empty : TipoMovimientoStock.ToString()), OrigenMovimiento, IdSysInternal, Bloqueado, Environment.NewLine, this.GetType());
		}
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="TipoMovimientoStockColumn"/> values.</param>
		public virtual void OnColumnChanging(TipoMovimientoStockColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="TipoMovimientoStockColumn"/> values.</param>
		public virtual void OnColumnChanged(TipoMovimientoStockColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="TipoMovimientoStockColumn"/> values.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(TipoMovimientoStockColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TipoMovimientoStockEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoMovimientoStockEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="TipoMovimientoStockColumn"/> values.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(TipoMovimientoStockColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TipoMovimientoStockEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoMovimientoStockEventArgs(column, value));
				}
				// The parent list is told only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#region Entity Properties
		/// <summary>
        /// Provides access to the private data members.
        /// </summary>
		[Browsable(false)]
		public TipoMovimientoStockEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// Entities flagged IdSysInternal report themselves as internal.
			get { return this.IdSysInternal;}
		}

		#endregion 
		#region TipoMovimientoStockEntityData class
		/// <summary>
        /// Entity Data structure used by the <see cref="TipoMovimientoStockBase"/> class.
        /// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoMovimientoStockEntityData : ICloneable, ICloneableEx
		{		
			/// <summary>
			/// Current value of the IdTipoMovimientoStock column in the 'TipoMovimientoStock' table.
			/// </summary>
			public int IdTipoMovimientoStock;
		
			/// <summary>
			/// Original value of the IdTipoMovimientoStock column in the 'TipoMovimientoStock' table.
			/// </summary>
			public int OriginalIdTipoMovimientoStock;
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as a pending insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Current value of the TipoMovimientoStock column in the 'TipoMovimientoStock' table.
			/// </summary>
			public string TipoMovimientoStock = null;
		
			/// <summary>
			/// Current value of the OrigenMovimiento column in the 'TipoMovimientoStock' table.
			/// </summary>
			public int OrigenMovimiento = 0;
		
			/// <summary>
			/// Current value of the IdSysInternal column in the 'TipoMovimientoStock' table.
			/// </summary>
			public bool IdSysInternal = false;
		
			/// <summary>
			/// Current value of the Bloqueado column in the 'TipoMovimientoStock' table.
			/// </summary>
			public bool Bloqueado = false;
		    
	        #region Linked Entities
			private TList<LineaParteOF> _lineaParteOFIdTipoMovimientoStock;
			private TList<Operacion> _operacionIdTipoMovimientoStock;
			private TList<MovimientoStock> _movimientoStockIdTipoMovimientoStock;
			
			/// <summary>
			/// Holds a collection of <see cref="LineaParteOF"/> objects that are related to this object through the relation FK_LineaParteOF_TipoMovimientoStock
			/// </summary>
			/// <value>The related <see cref="LineaParteOF"/> objects.</value>
			public TList<LineaParteOF> LineaParteOFCollection
			{
				get
				{
					if (_lineaParteOFIdTipoMovimientoStock == null)
					{
						_lineaParteOFIdTipoMovimientoStock = new TList<LineaParteOF>();
					}
					return _lineaParteOFIdTipoMovimientoStock;
				}
				set { _lineaParteOFIdTipoMovimientoStock = value; }
			}
			
			/// <summary>
			/// Holds a collection of <see cref="Operacion"/> objects that are related to this object through the relation FK_Operacion_TipoMovimientoStock
			/// </summary>
			/// <value>The related <see cref="Operacion"/> objects.</value>
			public TList<Operacion> OperacionCollection
			{
				get
				{
					if (_operacionIdTipoMovimientoStock == null)
					{
						_operacionIdTipoMovimientoStock = new TList<Operacion>();
					}
					return _operacionIdTipoMovimientoStock;
				}
				set { _operacionIdTipoMovimientoStock = value; }
			}
			
			/// <summary>
			/// Holds a collection of <see cref="MovimientoStock"/> objects that are related to this object through the relation FK_MovimientoStock_TipoMovimientoStock
			/// </summary>
			/// <value>The related <see cref="MovimientoStock"/> objects.</value>
			public TList<MovimientoStock> MovimientoStockCollection
			{
				get
				{
					if (_movimientoStockIdTipoMovimientoStock == null)
					{
						_movimientoStockIdTipoMovimientoStock = new TList<MovimientoStock>();
					}
					return _movimientoStockIdTipoMovimientoStock;
				}
				set { _movimientoStockIdTipoMovimientoStock = value; }
			}
			#endregion

    		/// <summary>
            /// Gets or sets the EntityState for this instance.
            /// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

            #region ICloneable Members

            /// <summary>
            /// Creates a new object that is a copy of the current instance.
            /// </summary>
            /// <returns>A new object that is a copy of this instance.</returns>
            public object Clone()
            {
                TipoMovimientoStockEntityData copy = new TipoMovimientoStockEntityData();
				copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
				copy.OriginalIdTipoMovimientoStock = this.OriginalIdTipoMovimientoStock;
				copy.TipoMovimientoStock = this.TipoMovimientoStock;
				copy.OrigenMovimiento = this.OrigenMovimiento;
				copy.IdSysInternal = this.IdSysInternal;
				copy.Bloqueado = this.Bloqueado;
				// Only lists that have already been created are copied, so cloning does not create
				// empty ones.
				if (_lineaParteOFIdTipoMovimientoStock != null)
				{
					copy.LineaParteOFCollection = (TList<LineaParteOF>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.LineaParteOFCollection);
				}
				if (_operacionIdTipoMovimientoStock != null)
				{
					copy.OperacionCollection = (TList<Operacion>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.OperacionCollection);
				}
				if (_movimientoStockIdTipoMovimientoStock != null)
				{
					copy.MovimientoStockCollection = (TList<MovimientoStock>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.MovimientoStockCollection);
				}
				copy.EntityState = this.EntityState;
                return copy;
            }
            
            public object Clone(IDictionary existingCopies)
            {
                if (existingCopies == null)
					existingCopies = new Hashtable();
					
                TipoMovimientoStockEntityData copy = new TipoMovimientoStockEntityData();
				copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
				copy.OriginalIdTipoMovimientoStock = this.OriginalIdTipoMovimientoStock;
				copy.TipoMovimientoStock = this.TipoMovimientoStock;
				copy.OrigenMovimiento = this.OrigenMovimiento;
				copy.IdSysInternal = this.IdSysInternal;
				copy.Bloqueado = this.Bloqueado;
				// Unlike Clone(), this reads the properties, which create empty lists first when
				// none exist.
				copy.LineaParteOFCollection = (TList<LineaParteOF>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);
				copy.OperacionCollection = (TList<Operacion>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.OperacionCollection, existingCopies);
				copy.MovimientoStockCollection = (TList<MovimientoStock>)Obvobex.Altrix.Model.TipoMovimientoStockBase.MakeCopyOf(this.MovimientoStockCollection, existingCopies);
				copy.EntityState = this.EntityState;
                return copy;
            }
            #endregion
		}
		#endregion

        #region Nested type: CancelAddNewEventHandler
	    /// <summary>
	    /// Represents the method that handles the <see cref="CancelAddNew"/> event of a <see cref="TipoMovimientoStockBase"/>.
	    /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        #endregion
	}
}
