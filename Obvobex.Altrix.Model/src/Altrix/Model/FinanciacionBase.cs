using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'Financiacion' table.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FinanciacionBase : EntityBase, IFinanciacion, IEntityId<FinanciacionKey>, IEntity, ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDisposable, INotifyPropertyChanged
	{			
		#region Variable Declarations	
		/// <summary>
		/// Current values. BeginEdit, CancelChanges and AcceptChanges swap or clone this whole
		/// object, never single fields.
		/// </summary>
		private FinanciacionEntityData entityData;
		
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges has run, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private FinanciacionEntityData _originalData;
		
		/// <summary>
		/// Non-null only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private FinanciacionEntityData backupData;
		
		/// <summary>
		/// Store EntityTrackingKey in case EntityTrackingKey is requested after the wrapped object is null.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and raises no
		/// EntityChanged notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<Financiacion> parentCollection;
		
		private FinanciacionKey _entityId;
		#endregion

		#region Static Events
		/// <summary>
		/// Occurs after an instance of a 'Financiacion' object is added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
			
		#region Events
		///<summary>
		/// Occurs when the value being stored in the specified column is about to change. 
		///</summary>
		[field: NonSerialized]
		public	 event FinanciacionEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs when the value being stored in the specified column has changed. 
		///</summary>
		[field: NonSerialized]
		public	event FinanciacionEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FinanciacionBase"/> class.
		/// </summary>
		public FinanciacionBase()
		{
			this.entityData = new FinanciacionEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="FinanciacionBase"/> class.
		/// </summary>
		public FinanciacionBase(int _idFinanciacion, int _diasPrimerPago, decimal _interes, int _diasPrimerPago2)
		{
			this.entityData = new FinanciacionEntityData();
			this.backupData = null;

			this.IdFinanciacion = _idFinanciacion;
			this.DiasPrimerPago = _diasPrimerPago;
			this.Interes = _interes;
			this.DiasPrimerPago2 = _diasPrimerPago2;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="Financiacion"/> object.
		/// </summary>
		public static Financiacion CreateFinanciacion(int _idFinanciacion, int _diasPrimerPago, decimal _interes, int _diasPrimerPago2)
		{
			Financiacion newFinanciacion = new Financiacion();
			newFinanciacion.IdFinanciacion = _idFinanciacion;
			newFinanciacion.DiasPrimerPago = _diasPrimerPago;
			newFinanciacion.Interes = _interes;
			newFinanciacion.DiasPrimerPago2 = _diasPrimerPago2;
			return newFinanciacion;
		}

		#endregion
		
		#region Public Properties
		
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual int IdFinanciacion
		{
			get
			{
				return entityData.IdFinanciacion; 
			}
			
			set
			{
				// Assigning the same value returns early, so no events fire and EntityState does
				// not change.
				if (entityData.IdFinanciacion == value)
					return;
			
				// Passes the old value, so ColumnChanging handlers see the value before the
				// change. Its Value is not the incoming one, despite the event-args docs.
				OnColumnChanging(FinanciacionColumn.IdFinanciacion, entityData.IdFinanciacion);
				entityData.IdFinanciacion = value;
				// Keeps the key object in step. Reading EntityId creates the key the first time,
				// and the key's setter writes back through this same property, where the equality
				// check above ends the recursion.
				this.EntityId.IdFinanciacion = value;
				// Only Unchanged moves to Changed. Added and other states are kept, so a new
				// entity that is edited stays Added.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				} 
				// Raised after the store, so here Value is the new value.
				OnColumnChanged(FinanciacionColumn.IdFinanciacion, entityData.IdFinanciacion);
				OnPropertyChanged("IdFinanciacion");
			}
		}
		
		[Browsable(false)]
		public virtual int OriginalIdFinanciacion
		{
			get
			{
				return entityData.OriginalIdFinanciacion; 
			}
			
			set
			{
				entityData.OriginalIdFinanciacion = value;
			}
		}		
		
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual int DiasPrimerPago
		{
			get
			{
				return entityData.DiasPrimerPago; 
			}
			
			set
			{
				if (entityData.DiasPrimerPago == value)
					return;
			
				// Same ordering as IdFinanciacion: the old value goes to ColumnChanging and the
				// new value to ColumnChanged.
				OnColumnChanging(FinanciacionColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				} 
				OnColumnChanged(FinanciacionColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}

		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual decimal Interes
		{
			get
			{
				return entityData.Interes; 
			}
			
			set
			{
				if (entityData.Interes == value)
					return;
			
				OnColumnChanging(FinanciacionColumn.Interes, entityData.Interes);
				entityData.Interes = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				} 
				OnColumnChanged(FinanciacionColumn.Interes, entityData.Interes);
				OnPropertyChanged("Interes");
			}
		}

		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual int DiasPrimerPago2
		{
			get
			{
				return entityData.DiasPrimerPago2; 
			}
			
			set
			{
				if (entityData.DiasPrimerPago2 == value)
					return;
			
				OnColumnChanging(FinanciacionColumn.DiasPrimerPago2, entityData.DiasPrimerPago2);
				entityData.DiasPrimerPago2 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				} 
				OnColumnChanged(FinanciacionColumn.DiasPrimerPago2, entityData.DiasPrimerPago2);
				OnPropertyChanged("DiasPrimerPago2");
			}
		}
		#endregion
		
		
		#region Validation
		
		protected override void AddValidationRules() {
			
			// Validation rules come only from static subscribers. The handler list is shared by
			// every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Public Methods		

		/// <summary>
		/// Gets the table name.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName {
		  get{ return "Financiacion"; }
		}

		/// <summary>
		/// Gets column names.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns {
		  get{ return new string[] {"IdFinanciacion",
 "DiasPrimerPago",
 "Interes",
 "DiasPrimerPago2"}; }
		}


		
		#region IEditableObject Members
		private bool inTxn = false;
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is a clone, so edits made during the transaction do not reach
				// backupData. A second BeginEdit keeps the first snapshot.
				this.backupData = this.entityData.Clone() as FinanciacionEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the pre-edit values, including EntityState, which is stored inside
				// entityData.
				this.entityData = this.backupData;	
				this.backupData = null;
				inTxn = false;
				
				// An item added through binding and then cancelled is removed from its list.
				// bindingIsNew is declared elsewhere.
				if (bindingIsNew) 
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Financiacion)this);
					}
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// A new item is marked Added only if it was edited. A clean new item keeps its
				// current state.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}		
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				
				bindingIsNew = false;
				inTxn = false;
			}		
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set
			{
				parentCollection = value as TList<Financiacion>;
			}
		}

		private void OnEntityChanged()
		{
			// Notifications are held back while an edit transaction is open or events are
			// suppressed. Changes made during BeginEdit and EndEdit are not reported to the
			// collection afterwards either.
			if(!this.SuppressEntityEvents && !inTxn && (this.parentCollection != null))
			{
				this.parentCollection.EntityChanged(this as Financiacion);
			}
		}
							
		#endregion
				
		/// <summary>
		///	Creates a new <see cref="Financiacion"/> object whose properties
		///	are copies of this objects properties.		    
		///	Note that when an object is cloned any child collections
		///	it has will not get cloned, when the clone is saved it	
		///	will not have any children.
		///	To clone child items (a deep copy), 
		///	each child collection must get copied seperately		    
		///	        
		///</summary>
		///<param name="existingCopies">
		/// A Hashtable of instances this method has already copied,
		/// since an instance may be referenced more than once.			
		///</param>
		/// <returns>
		///	Copy of this object 
		///</returns>
		protected virtual Financiacion Copy(IDictionary existingCopies)
		{
			if( existingCopies == null)			
			{
				existingCopies = new Hashtable();			
			}
			Financiacion newFinanciacion = new Financiacion();
			// The copy is registered before its fields are filled, so any later lookup through
			// existingCopies finds this instance.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newFinanciacion);
			// Events are suppressed so that copying does not notify handlers. The copy has no
			// ColumnChanging subscribers anyway.
			newFinanciacion.SuppressEntityEvents = true;

			// This setter also creates the copy's EntityId key and may set its state to Changed.
			// The assignment of EntityState below overrides that state.
			newFinanciacion.IdFinanciacion = IdFinanciacion;
			
			newFinanciacion.OriginalIdFinanciacion = OriginalIdFinanciacion;
						
			newFinanciacion.DiasPrimerPago = DiasPrimerPago;
    		newFinanciacion.Interes = Interes;
    		newFinanciacion.DiasPrimerPago2 = DiasPrimerPago2;

			
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				newFinanciacion.SetPropertyValue(de.Key.ToString(), de.Value);
				
			
			// Must follow the field setters, which can alter the state while copying.
			newFinanciacion.EntityState = this.EntityState;
			newFinanciacion.SuppressEntityEvents = false;
			return newFinanciacion;
			
		}
		
		/// <summary>
		///	Creates a new <see cref="Financiacion"/> object whose properties
		///	are copies of this objects properties.		    
		///	Note that when an object is cloned any child collections
		///	it has will not get cloned, when the clone is saved it	
		///	will not have any children.
		///	To clone child items (a deep copy), 
		///	each child collection must get copied seperately		    
		///	        
		///</summary>
		/// <returns>
		///	Copy of this object 
		///</returns>
		public virtual Financiacion Copy()
		{	
			return this.Copy(null);
		}

		#region ICloneable Members
		
		///<summary>
		/// Intended for internal usage only. For a true copy of this entity, use the Copy() or DeepCopy() methods.
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Intended for internal usage only. For a true copy of this entity, use the Copy() or DeepCopy() methods.
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Returns a clone of the specified object.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Returns a clone of the specified object, tracking the instances already copied.
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		/// Perform a deep copy of the Current object.
		/// </summary>
		public virtual Financiacion DeepCopy()
		{			
			return EntityHelper.Clone<Financiacion>(this as Financiacion);
		}		
		
		/// <summary>
		/// Discards any changes to this <see cref="Financiacion"/> object 
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit first rolls back any open edit transaction. The values are then replaced
			// anyway from _originalData, or reset to defaults if AcceptChanges was never called.
			System.ComponentModel.IEditableObject tmp = (System.ComponentModel.IEditableObject)this;
			tmp.CancelEdit();
			// Any entityData restored by CancelEdit is discarded here.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as FinanciacionEntityData;
			}
			else
			{
				this.entityData = new FinanciacionEntityData();
			}
		}
		
		///<summary>
		/// Accepts the changes made to this object.
		///</summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base class runs. Its Clone copies EntityState too,
			// so the original keeps whatever state the base left.
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as FinanciacionEntityData;
		}
		
		/// <summary>
		/// Determines if the column's value has changed.
		/// </summary>
		public bool IsPropertyChanged(FinanciacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case FinanciacionColumn.IdFinanciacion:
					return (this.entityData.IdFinanciacion != this._originalData.IdFinanciacion);
				case FinanciacionColumn.DiasPrimerPago:
					return (this.entityData.DiasPrimerPago != this._originalData.DiasPrimerPago);
				case FinanciacionColumn.Interes:
					return (this.entityData.Interes != this._originalData.Interes);
				case FinanciacionColumn.DiasPrimerPago2:
					return (this.entityData.DiasPrimerPago2 != this._originalData.DiasPrimerPago2);
			}
			// Unknown column values report no change.
			return false;
		}
		
		///<summary>
		/// Determines whether or not any data in the current entity has changed.
		///</summary>
		public bool HasDataChanged()
		{		
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
							
			hasDataChanged = hasDataChanged || (this.entityData.IdFinanciacion != this._originalData.IdFinanciacion);
			hasDataChanged = hasDataChanged || (this.entityData.DiasPrimerPago != this._originalData.DiasPrimerPago);
			hasDataChanged = hasDataChanged || (this.entityData.Interes != this._originalData.Interes);
			hasDataChanged = hasDataChanged || (this.entityData.DiasPrimerPago2 != this._originalData.DiasPrimerPago2);
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original unmodified entity.
		/// </summary>
		/// <returns>A <see cref="Financiacion"/> object.</returns>
		public Financiacion GetOriginalEntity()
		{
			if (_originalData != null)
				return Financiacion.CreateFinanciacion(
					_originalData.IdFinanciacion,
					_originalData.DiasPrimerPago,
					_originalData.Interes,
					_originalData.DiasPrimerPago2);
			else
				return (Financiacion) this.Clone();

		}
		
		/// <summary>
		/// 	Compares this instance with the specified object and determines if 
		///		all of the property values are equal.
		/// </summary>
		/// <param name="Object1"> The object to compare this instance to.</param>
		/// <returns>true if property values are equal; false otherwise.</returns>
		public override bool Equals( object Object1 )
		{
			// DBNull and types not derived from FinanciacionBase are never equal to this instance.
			if( Object1 != null && Object1 != System.DBNull.Value && Object1 is FinanciacionBase)
			{
				return ValueEquals( this, (FinanciacionBase) Object1);
			}
            return false;
		}		
		
		/// <summary>
		/// Returns a HashCode for the object.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of all four fields, matching the value equality in Equals. Because the values
			// are mutable, an entity changed while held in a hash set or as a key becomes
			// unreachable.
			return this.IdFinanciacion.GetHashCode() ^ this.DiasPrimerPago.GetHashCode() ^ this.Interes.GetHashCode() ^ this.DiasPrimerPago2.GetHashCode();
		}		
		
		/// <summary>
		/// 	Compares this instance with the specified <see cref="Financiacion"/> object and determines if 
		///		all of the property values are equal.
		/// </summary>
		/// <param name="toObject"> Determines whether or not all properties are equal. </param>
		public virtual bool Equals( FinanciacionBase toObject)
		{
		    if( toObject == null)
		    { 
				return false;
			}

            return ValueEquals( this, toObject );
		}
		
		/// <summary>
		/// 	Determines if the specified values are equal.
		/// </summary>
		///<param name="Object1">First object to compare.</param>
		///<param name="Object2">Second object to compare.</param>
		/// <returns> Value indicating whether or not the specified values are equal.</returns>
		public static bool ValueEquals(FinanciacionBase Object1, 
			FinanciacionBase Object2)
		{
			if(Object1 == null && Object2 == null)
			{
				return true;	
			}
			
			// True when exactly one side is null.
			if(Object1 == null ^ Object2 == null)
			{
				return false;
			}
			bool equalsValue = true;
			if( ! ( Object1.IdFinanciacion == Object2.IdFinanciacion ) ) equalsValue = false;

			if( ! ( Object1.DiasPrimerPago == Object2.DiasPrimerPago ) ) equalsValue = false;
            
			if( ! ( Object1.Interes == Object2.Interes ) ) equalsValue = false;

			if( ! ( Object1.DiasPrimerPago2 == Object2.DiasPrimerPago2 ) ) equalsValue = false;

			return equalsValue;
		}
		
		#region IComponent Members

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Site.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{ return _site; }
			set{ _site = value; }
		}
		#endregion
		#region IDisposable Members

		/// <summary>
		/// Disposed Event Handler.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed; 
		
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers no longer see the
			// collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		


		/// <summary>
		/// for the IDisposable pattern.
		/// </summary>
		/// <param name="disposing">True if Disposing.</param>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Call Disposed Event Handler.
				if(Disposed!=null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		[XmlIgnore()]
		public virtual FinanciacionKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created on first access and linked to this entity. The key's constructor
					// copies IdFinanciacion back through the entity setter, where the equality
					// check stops the loop.
					_entityId = new FinanciacionKey((FinanciacionBase)this);
				}
				return _entityId;
			}
			set
			{
			 	if (value != null)
			 	{
					// A key assigned from outside is bound to this entity, so later changes to the
					// key's IdFinanciacion also change this entity.
					value.Entity = (FinanciacionBase)this;
				}
				_entityId = value;
			}
		}
		
		#region Source based properties
		[BrowsableAttribute(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		///<summary>
		///Gets the Entity Tracking key to the object in the binding list of the table.
		///</summary>
		[XmlIgnore()]
		public override string EntityTrackingKey {
			get{ 
				if(entityTrackingKey==null)
					entityTrackingKey = new StringBuilder("Financiacion").Append("|").Append( this.IdFinanciacion.ToString()).ToString(); 
				return entityTrackingKey;
			}
			// A null assignment is ignored, so the cached key cannot be cleared through this
			// setter.
			set {if (value != null) entityTrackingKey = value;}
		}
			
		#endregion
		
		#region Misc Informational Properties
		/// <summary>
		/// Returns a string representation of the entity.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, @"{5}{4}- IdFinanciacion: {0}{4}- DiasPrimerPago: {1}{4}- Interes: {2}{4}- DiasPrimerPago2: {3}{4}",
				this.IdFinanciacion, this.DiasPrimerPago, this.Interes, this.DiasPrimerPago2, System.Environment.NewLine, this.GetType()
				);
		}
		#endregion
		
		#endregion
		
		#region ColumnChanged and Columnchanging Event Raisers.
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		///<param name="column">Column name.</param>
		virtual public void OnColumnChanging(FinanciacionColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		///<param name="column">Column name.</param>
		virtual public void OnColumnChanged(FinanciacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
	
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		///<param name="column">Column name.</param>
		///<param name="value">Value.</param>
		virtual public void OnColumnChanging(FinanciacionColumn column, Object value)
		{
			if(!this.SuppressEntityEvents)
			{
				FinanciacionEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new FinanciacionEventArgs(column, value));
				}
			}
		}	
		
		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		///<param name="column">Column name.</param>
		///<param name="value">Value.</param>
		virtual public void OnColumnChanged(FinanciacionColumn column, Object value)
		{
			if(!this.SuppressEntityEvents)
			{
				FinanciacionEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new FinanciacionEventArgs(column, value));
				}

				// Collection notification follows the ColumnChanged handlers and is also skipped
				// when events are suppressed.
				this.OnEntityChanged();
			}
		}			
		#endregion
		
	
		#region Data Properties
		/// <summary>
		/// Gets the original data from the database before the changes were made.
		/// </summary>
		[Browsable(false)]
		public FinanciacionEntityData OriginalData
		{
			get{ return this._originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating if this object is from a Database or was internally dynamically created.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region FinanciacionEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class FinanciacionEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			public int IdFinanciacion;
			
			public int OriginalIdFinanciacion;
			
			public int DiasPrimerPago = (int)0;
			
			public decimal Interes = 0.0m;
			
			public int DiasPrimerPago2 = (int)0;
			#endregion
		
			#region Changed Properties
			public object Clone()
			{
				FinanciacionEntityData _tmpEntity = new FinanciacionEntityData();
			
			   _tmpEntity.IdFinanciacion = this.IdFinanciacion;
			
			   _tmpEntity.OriginalIdFinanciacion = this.OriginalIdFinanciacion;
			
			   _tmpEntity.DiasPrimerPago = this.DiasPrimerPago;
			
			   _tmpEntity.Interes = this.Interes;
			
			   _tmpEntity.DiasPrimerPago2 = this.DiasPrimerPago2;
			
				// EntityState is part of the cloned data, so restoring a backup also restores the
				// state.
				_tmpEntity.EntityState = this.EntityState;
			return _tmpEntity;
			}

			public object Clone(IDictionary existingCopies)
			{
				// existingCopies is created but not used. The clone has no references to track.
				if(existingCopies==null) existingCopies = new Hashtable();
				
				FinanciacionEntityData _tmpEntity = new FinanciacionEntityData();
			
			   _tmpEntity.IdFinanciacion = this.IdFinanciacion;
			
			   _tmpEntity.OriginalIdFinanciacion = this.OriginalIdFinanciacion;
			
			   _tmpEntity.DiasPrimerPago = this.DiasPrimerPago;
			
			   _tmpEntity.Interes = this.Interes;
			
			   _tmpEntity.DiasPrimerPago2 = this.DiasPrimerPago2;
			
				_tmpEntity.EntityState = this.EntityState;
			return _tmpEntity;
			}
			
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so an entity built by the constructors counts as new until
			/// its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
