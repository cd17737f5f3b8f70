#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region TipoPagoEventArgs
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary>
	public class TipoPagoEventArgs : EventArgs
	{
		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoEventArgs"/> class.
		///</summary>
		///<param name="column">The <see cref="TipoPagoColumn"/> for this event.</param>
		public TipoPagoEventArgs(TipoPagoColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoEventArgs"/> class.
		///</summary>
		///<param name="column">The <see cref="TipoPagoColumn"/> for this event.</param>
		///<param name="value">The cell/property value.</param>
		public TipoPagoEventArgs(TipoPagoColumn column, object value)
		{
			this.column = column;		
			this.value = value;
		}
		
		///<summary>
		/// The column name that is changing.
		///</summary>
		public TipoPagoColumn Column
		{
			get
			{
				return column;
			}
		}
		
		///<summary>
		/// The Object value.    
		///</summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}

		#region Data Members

		private TipoPagoColumn column;
		private object value;
		
		#endregion
	}
	#endregion
	
	#region TipoPagoEventHandler
	
	///<summary>
	/// TipoPago Delegate Event Handler.
	///</summary>
	public delegate void TipoPagoEventHandler(object sender, TipoPagoEventArgs e);
	
	#endregion
}

namespace Obvobex.Altrix.Model
{
	#region TipoPagoKey
	
	///<summary>
	/// Wraps the unique identifier values for the <see cref="TipoPago"/> object.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TipoPagoKey : EntityKeyBase
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoKey"/> class.
		///</summary>
		public TipoPagoKey()
		{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoKey"/> class.
		///</summary>
		public TipoPagoKey(TipoPagoBase entity)
		{
			this.Entity = entity;
			if ( entity != null )
			{
				this.IdTipoPago = entity.IdTipoPago;
			}
			
		}

		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoKey"/> class.
		///</summary>
		public TipoPagoKey(int _idTipoPago)
		{
			this.IdTipoPago = _idTipoPago;
		}

		#endregion Constructors
		
		#region Properties

		///<summary>
		/// The TipoPagoBase.
		///</summary>
		public TipoPagoBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		///<summary>
		/// IdTipoPago.
		///</summary>
		public int IdTipoPago
		{
			get
			{
				return this._idTipoPago;
			}
			set
			{
				// This writes through to the entity before storing locally. The entity's setter
				// calls back into this setter, and the loop stops when the entity sees an
				// unchanged value.
				if ( Entity != null )
					Entity.IdTipoPago = value;
				this._idTipoPago = value;
			}
		}

		#endregion

		#region Methods

		///<summary>
		/// Loads the unique key property values from the underlying data source.
		///</summary>
		///<param name="values">
		/// A System.Collections.IDictionary object.
		///</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null "IdTipoPago" entry loads as 0. The key name must match the one
				// written by ToDictionary.
				IdTipoPago = values["IdTipoPago"] != null ? ( int ) EntityUtil.ChangeType(values["IdTipoPago"], typeof( int )) : ((int)0);
			}
		}

		///<summary>
		/// Gets a collection representing the unique key properties for this entity.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoPago", IdTipoPago);
			return values;
		}
		
		///<summary>
		/// Converts this object to its equivalent string representation
		///</summary>
		public override string ToString()
		{
			return String.Format("IdTipoPago: {0}{1}", IdTipoPago, System.Environment.NewLine);
		}
		#endregion

		#region Private members
		
		private TipoPagoBase _entity;
		private int _idTipoPago;
		#endregion
	}
	
	#endregion
	#region TipoPagoBase
	
	///<summary>
	/// This object represents the properties and methods of a <see cref="TipoPago"/> object.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class TipoPagoBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.ITipoPago, IEntityId<TipoPagoKey>, IEntity, System.ICloneable, Obvobex.Altrix.Model.ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private Members

		private TipoPagoBase.TipoPagoEntityData entityData;
		private TipoPagoBase.TipoPagoEntityData _originalData;
		private TipoPagoBase.TipoPagoEntityData backupData;
		private string entityTrackingKey;
		private bool inTxn = false;		
		[NonSerialized]
		private TList<TipoPago> parentCollection;
		private TipoPagoKey _entityId;
		private ISite _site = null;
		#endregion
    	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoBase"/> class.
		///</summary>
		public TipoPagoBase()
		{
			this.entityData = new TipoPagoBase.TipoPagoEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoBase"/> class.
		///</summary>
		public TipoPagoBase(int _idTipoPago, string _tipoPago, System.Int64? _cuentaContable, bool _bloqueado)
		{
			this.entityData = new TipoPagoBase.TipoPagoEntityData();
			this.backupData = null;

			// The setters run with no handlers attached yet. The state stays Added.
			this.IdTipoPago = _idTipoPago;
			this.TipoPago = _tipoPago;
			this.CuentaContable = _cuentaContable;
			this.Bloqueado = _bloqueado;
		}

		///<summary>
		/// Factory method to create an instance of TipoPago
		///</summary>
		public static TipoPago CreateTipoPago(int _idTipoPago, string _tipoPago, System.Int64? _cuentaContable, bool _bloqueado)
		{
			// The new instance starts as Added, and the setters below leave that state unchanged.
			TipoPago newTipoPago = new TipoPago();
			newTipoPago.IdTipoPago = _idTipoPago;
			newTipoPago.TipoPago = _tipoPago;
			newTipoPago.CuentaContable = _cuentaContable;
			newTipoPago.Bloqueado = _bloqueado;
			return newTipoPago;
		}

		#endregion
		
		#region Standard Properties
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoPago
		{
			get
			{
				return this.entityData.IdTipoPago; 
			}
			
			set 
			{
				// This equality return also ends the update loop with the key: line 290 calls the
				// key's setter, which writes back here with the same value and returns at once.
				// Line 289 must therefore run before line 290.
				if (this.entityData.IdTipoPago == value) return; 
				
				// ColumnChanging receives the old value and ColumnChanged the new one.
				OnColumnChanging(TipoPagoColumn.IdTipoPago, this.entityData.IdTipoPago);
				this.entityData.IdTipoPago = value;
				EntityId.IdTipoPago = value; 
				// Only Unchanged moves to Changed. Added or other states are left as they are.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed; 
				OnColumnChanged(TipoPagoColumn.IdTipoPago, this.entityData.IdTipoPago);
				OnPropertyChanged("IdTipoPago");
			}
		}

		/// <summary>
		/// Gets or sets the 'OriginalIdTipoPago' column value.
		/// </summary>		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoPago
		{
			get
			{
				return this.entityData.OriginalIdTipoPago; 
			}
			
			set 
			{
				// Plain store with no events or state change. The IdTipoPago setter never updates
				// it.
				this.entityData.OriginalIdTipoPago = value; 
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TipoPago
		{
			get
			{
				return this.entityData.TipoPago; 
			}
			
			set 
			{
				if (this.entityData.TipoPago == value) return; 
				
				OnColumnChanging(TipoPagoColumn.TipoPago, this.entityData.TipoPago);
				this.entityData.TipoPago = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed; 
				OnColumnChanged(TipoPagoColumn.TipoPago, this.entityData.TipoPago);
				OnPropertyChanged("TipoPago");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? CuentaContable
		{
			get
			{
				return this.entityData.CuentaContable; 
			}
			
			set 
			{
				// Returns when both are null or both hold the same number. Null against a value
				// counts as a change.
				if (((this.entityData.CuentaContable == null) && (value == null)) ||
					((this.entityData.CuentaContable != null) && (value != null) && this.entityData.CuentaContable.Value==value)) return; 
				
				OnColumnChanging(TipoPagoColumn.CuentaContable, this.entityData.CuentaContable);
				this.entityData.CuentaContable = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed; 
				OnColumnChanged(TipoPagoColumn.CuentaContable, this.entityData.CuentaContable);
				OnPropertyChanged("CuentaContable");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get
			{
				return this.entityData.Bloqueado; 
			}
			
			set 
			{
				if (this.entityData.Bloqueado == value) return; 
				
				OnColumnChanging(TipoPagoColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed; 
				OnColumnChanged(TipoPagoColumn.Bloqueado, this.entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}

		///<summary>
		/// Represents the collection of Pago objects related to this TipoPago object.
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pago> PagoCollection
		{
			get
			{
				
				return this.entityData.PagoCollection;
			}
			
			set 
			{
				this.entityData.PagoCollection = value;
			}
		}

		#endregion
		
		#region Standard Methods and Events
		///<summary>
		/// Occurs after the validation rules of the entity have been registered.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;

		///<summary>
		/// Registers the validation rules for the entity.
		///</summary>				
		protected override void AddValidationRules()
		{
			// The name is required and limited to 100 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoPago", "Tipo Pago"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoPago", "Tipo Pago", 100));

			// The event is static, so a handler sees every instance as it registers its rules.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		#region hide "Helper" properties from designers
		///<summary>
		/// The name of the table the class represents.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TipoPago"; }
		}

		///<summary>
		/// Columns names to entity properties name mapping.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					@"IdTipoPago",
					@"TipoPago",
					@"CuentaContable",
					@"Bloqueado"};
			}

		}
		#endregion
		
		///<summary>
		/// Represents the method that handles the CancelAddNew event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		///<summary>
		/// Occurs when the EndEdit method is called in either a child
		/// collection or in the object itself.
		///</summary>
		[field: NonSerialized]
		public event TipoPagoBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// make sure there are listeners and that entity events are not suppressed
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first snapshot, so CancelEdit returns to the state
			// before the outermost edit.
			if ( !inTxn )
			{
				this.backupData = this.entityData.Clone() as TipoPagoBase.TipoPagoEntityData;
				inTxn = true;
			}			
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// The backup replaces the live data object, including its EntityState and Pago
				// list.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken back out of its parent
				// collection.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( ( TipoPago ) this );
				}
				
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				if ( this.IsDirty )
				{
					// The first dirty EndEdit of a binding-created row marks it Added. An existing
					// row goes from Unchanged to Changed only.
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added; 
						this.bindingIsNew = false;
					}
					else
						if ( this.EntityState == EntityState.Unchanged )
							this.EntityState = EntityState.Changed; 
				}
				
				// This is cleared even when nothing changed, so a later CancelEdit no longer
				// removes the row.
				this.bindingIsNew = false;				
				inTxn = false;										
			}
		}
		
		///<summary>
		/// The parent collection that contains this TipoPago object.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{ 
				return this.parentCollection;
			}

			set 
			{ 
				// A value of any other type is stored as null.
				this.parentCollection = value as TList<TipoPago>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Inside an IEditableObject edit the parent collection is not told about each column
			// change.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if ( this.parentCollection != null)
				{
					this.parentCollection.EntityChanged( this as TipoPago);
				}
			}
		}
		
		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		protected virtual TipoPago Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{ 
				existingCopies = new Hashtable(); 
			}
			TipoPago copy = new TipoPago();
			// The map holds this instance before PagoCollection is copied, so child
			// Clone(existingCopies) calls that get the same dictionary can find this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				// This runs whether or not the Add above ran. With it, the setters below raise no
				// ColumnChanging/ColumnChanged events and send no parent-collection notifications.
				copy.SuppressEntityEvents = true;
			copy.IdTipoPago = this.IdTipoPago;
			copy.OriginalIdTipoPago = this.OriginalIdTipoPago;
			copy.TipoPago = this.TipoPago;
			copy.CuentaContable = this.CuentaContable;
			copy.Bloqueado = this.Bloqueado;
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			// The same map is passed along, so an ICloneableEx collection can reuse copies already
			// made. A null collection stays null.
			copy.PagoCollection = (TList<Pago>)Obvobex.Altrix.Model.TipoPagoBase.MakeCopyOf(this.PagoCollection, existingCopies);
			// This is set last because the setters above only move Unchanged to Changed. A new
			// TipoPago starts as Added, so without this line the copy would keep Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		public virtual TipoPago Copy()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// ICloneable.Clone() implementation.
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// ICloneableEx.Clone() implementation.
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		/// <summary>
		/// Returns a copy of the passed object, casted to the correct object type.
		/// </summary>
		/// <param name="x">The object to be cloned.</param>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. Anything that does not implement ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			
			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the passed object, casted to the correct object type.
		/// </summary>
		/// <param name="x">The object to be cloned.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the copy map carries through. A plain ICloneable copy
			// cannot share earlier copies.
			if (x is ICloneableEx) 
				return ((ICloneableEx)x).Clone(existingCopies);
				
			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
				
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///<summary>
		/// Creates a clone of this object. 
		/// </summary>
		/// <returns>
		/// Note: Calling this method if has a composite key will cause an
		/// exception to be thrown because it is not checking for existing objects.
		/// </returns>
		public virtual TipoPago DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<TipoPago>(this as TipoPago);
		}
		
		/// <summary>
		/// Resets the state of this data object.
		/// </summary>
		public override void CancelChanges()
		{		
			((IEditableObject)this).CancelEdit();
			// Any open edit is dropped first. Without a snapshot the data resets to defaults: id
			// 0, empty name, null account, not blocked, state Added.
			this.entityData = null;
						
			if ( _originalData != null )
    		{ 
				// A clone is used so later edits do not change the stored snapshot.
				this.entityData = _originalData.Clone() as TipoPagoBase.TipoPagoEntityData;	               			
			}
			else
			{
				this.entityData = new TipoPagoBase.TipoPagoEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is taken after base.AcceptChanges, so the EntityState it copies is the
			// one left by the base call.
			this._originalData = this.entityData.Clone() as TipoPagoBase.TipoPagoEntityData;
		}
		
		#region IsPropertyChanged
		/// <summary>
		/// Indicates whether the specified property has changed.
		/// </summary>
		public bool IsPropertyChanged(TipoPagoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoPagoColumn.IdTipoPago:
					// _originalData is null until the first AcceptChanges, and until then the
					// entity counts as changed.
					return (entityData.IdTipoPago != this._originalData.IdTipoPago);
				case TipoPagoColumn.TipoPago:
					return (entityData.TipoPago != this._originalData.TipoPago);
				case TipoPagoColumn.CuentaContable:
					return (this.entityData.CuentaContable == null) ? (this._originalData.CuentaContable != null) : ((this._originalData.CuentaContable == null) || (this.entityData.CuentaContable.Value != this._originalData.CuentaContable.Value));
				case TipoPagoColumn.Bloqueado:
					return (entityData.Bloqueado != this._originalData.Bloqueado);
				default:
					return false;
			}
		}

		/// <summary>
		/// Indicates whether any property has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// This also counts the entity as changed before the first AcceptChanges. It compares
			// only the four columns, not PagoCollection or OriginalIdTipoPago.
			result = result || (entityData.IdTipoPago != this._originalData.IdTipoPago);
			result = result || (entityData.TipoPago != this._originalData.TipoPago);
			result = result || ((this.entityData.CuentaContable == null) ? (this._originalData.CuentaContable != null) : ((this._originalData.CuentaContable == null) || (this.entityData.CuentaContable.Value != this._originalData.CuentaContable.Value)));
			result = result || (entityData.Bloqueado != this._originalData.Bloqueado);
			return result;
		}
		#endregion
		
		///<summary>
		/// Gets the original entity.
		///</summary>
		///<value>The original entity.</value>
		public TipoPago GetOriginalEntity()
		{
			// Without a snapshot this returns a copy of the current values.
			if(this._originalData != null)
				return TipoPagoBase.CreateTipoPago(this._originalData.IdTipoPago, this._originalData.TipoPago, this._originalData.CuentaContable, this._originalData.Bloqueado);
			else
				return (TipoPago)this.Clone();
		}

		///<summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current instance. 
		///</summary>
		///<param name="Object1">The <see cref="Object"/> to compare with the current instance. </param>
		///<returns>
		/// true if the specified <see cref="Object"/> is equal to the current instance; otherwise, false.
		///</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly. Any TipoPagoBase subtype with equal field values
			// counts as equal.
			return (Object1 != null) && !object.ReferenceEquals(Object1, System.DBNull.Value) 
				&& Object1 is TipoPagoBase && ValueEquals(this, (TipoPagoBase)Object1);
		}
		
		///<summary>
		/// Serves as a hash function for a particular type, 
		/// suitable for use in hashing algorithms and data structures like a hash table. 
		///</summary>
		///<returns>
		/// A hash code for the current <see cref="T:Object"/>.
		///</returns>
		public override int GetHashCode()
		{
			
			// Mixes the same four fields that ValueEquals compares, and a null account hashes as
			// an empty string. The fields are mutable, so the hash changes when the entity is
			// edited.
			return ( 			
				this.IdTipoPago.GetHashCode()^ 
				(this.TipoPago == null ? 0 : this.TipoPago.GetHashCode())^ 
				(!this.CuentaContable.HasValue ? string.Empty : this.CuentaContable.ToString()).GetHashCode()^ 
				this.Bloqueado.GetHashCode()				
			);
		}

		/// <summary>
		/// Determines whether the specified <see cref="TipoPago"/> is equal to the current instance. 
		/// </summary>
		/// <param name="toObject">The <see cref="TipoPago"/> to compare with the current instance. </param>
		/// <returns>
		/// true if the specified <see cref="Object"/> is equal to the current instance; otherwise, false.
		/// </returns>
		public virtual bool Equals(TipoPagoBase toObject)
		{
			if (toObject == null) return false;
			return TipoPagoBase.ValueEquals(this, toObject);
		}

		///<summary>
		/// Compares two entities.
		///</summary>
		///<param name="Object1">The source <see cref="Object"/>.</param>
		///<param name="Object2">The destination <see cref="Object"/> to compare with Object1.</param>
		///<returns>true if both objects are equal.</returns>
		public static bool ValueEquals(TipoPagoBase Object1, TipoPagoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ( (Object1 == null && Object2 != null) || (Object1 != null && Object2 == null) ) return false;
			
			bool isEqual = true;
			// Only the four column values are compared. PagoCollection, OriginalIdTipoPago and
			// EntityState do not affect equality.
			if ( Object1.IdTipoPago != Object2.IdTipoPago ) 
				isEqual = false; 	
			if ( Object1.TipoPago != Object2.TipoPago ) 
				isEqual = false; 	
			
			// Two null accounts are equal. Null against a value is unequal.
			if ( Object1.CuentaContable != null && Object2.CuentaContable != null)
			{
				if ( Object1.CuentaContable.Value != Object2.CuentaContable.Value )
					isEqual = false;
			}
			else if ( Object1.CuentaContable == null != (Object2.CuentaContable == null)  ) 
				isEqual = false; 	
			if ( Object1.Bloqueado != Object2.Bloqueado ) 
				isEqual = false; 	
			return isEqual;
		}
		
		#region IComponent Interface / Disposed Event / Site Property
		
		/// <summary>
		/// Gets or sets a ISite object to TipoPago object.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site 
		{
			get { return this._site; }
			set { this._site = value;}
		} 
		
		///<summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose() method.
		///</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		///<summary>
		/// Releases all resources used by the TipoPagoBase.
		///</summary>
		///<remarks>Calls Dispose(true).</remarks>
		public virtual void Dispose()
		{
			// Cleared first so later column changes no longer reach the collection.
			this.parentCollection = null;
			
			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to
			// take this object off the finalization queue
			// and prevent finalization code for this object
			// from executing a second time.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by the TipoPagoBase.
		///</summary>
		///<remarks>
		/// <para>This method can be overridden by a derived class. However, do not 
		/// forget to call this implementation (MyBase.Dispose(disposing) in Visual Basic) 
		/// to ensure that the base class resources are also freed.</para>
		///</remarks>
		///<param name="disposing">false if called from Finalize, true if called from explicitly disposing the object.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release disposable objects used by this instance here.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#endregion
	
		#region EntityId
		
		///<summary>
		/// Represents the unique identifier for this object.
		///</summary>
		[XmlIgnore]
		public virtual TipoPagoKey EntityId
		{
			get
			{
				if( this._entityId == null )
				{
					// Created on first read. The key's constructor writes the current id back
					// through this entity's IdTipoPago setter, which returns early because the
					// value is unchanged.
					this._entityId = new TipoPagoKey(this);
				}
				
				return this._entityId; 
			}
			set
			{
        if (value != null)
				{
					// The key is bound to this entity, but its IdTipoPago is not copied into the
					// entity.
					value.Entity = this;		
				}
				this._entityId = value; 
			}
		}

		#endregion		
		#region EntityTrackingKey
		
		///<summary>
		/// Gets or sets the entity state.
		///</summary>
		///<value>The entity state.</value>
		[Browsable(false), 
		XmlIgnore]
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
		
		///<summary>
		/// Gets the entity tracking key.
		///</summary>
		///<value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				// Built once on first read, e.g. id 7 gives "TipoPago|7". It is not rebuilt when
				// IdTipoPago changes later.
				if(ReferenceEquals(this.entityTrackingKey, null))
						this.entityTrackingKey = new StringBuilder("TipoPago").Append("|").Append(IdTipoPago.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{ 
				// A null assignment is ignored, so the setter cannot clear a cached key.
				if(!ReferenceEquals(value, null))
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion
		

		#region ToString Methods
		
		///<summary>
		/// Converts this object to its equivalent string representation
		///</summary>
		public override string ToString()
		{
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdTipoPago: {0}{4}- TipoPago: {1}{4}- CuentaContable: {2}{4}- Bloqueado: {3}{4}", this.IdTipoPago, this.TipoPago, (!this.CuentaContable.HasValue ? string.Empty : this.CuentaContable.ToString()), this.Bloqueado, System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region OnColumnChanged and OnColumnChanging
		/// <summary>
		/// Provides access to the ColumnChanging event method for the TipoPago class.
		/// </summary>
		public virtual void OnColumnChanging(TipoPagoColumn column)
		{
			// The one-argument overloads report a null value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Provides access to the ColumnChanged event method for the TipoPago class.
		/// </summary>
		public virtual void OnColumnChanged(TipoPagoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Provides access to the ColumnChanging event method for the TipoPago class.
		/// </summary>
		public virtual void OnColumnChanging(TipoPagoColumn column, object value)
		{
			// make sure there are listeners and that entity events are not suppressed
			if (!this.SuppressEntityEvents)
			{
				TipoPagoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoPagoEventArgs(column, value));
				}
				
			}
			
		}
		
		/// <summary>
		/// Provides access to the ColumnChanged event method for the TipoPago class.
		/// </summary>		
		public virtual void OnColumnChanged(TipoPagoColumn column, object value)
		{
			// make sure there are listeners and that entity events are not suppressed
			if (!this.SuppressEntityEvents)
			{
				TipoPagoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoPagoEventArgs(column, value));
				}
				
				// Parent notification is skipped along with the events when entity events are
				// suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		///<summary>
		/// Occurs before a change is made to the value of a property.
		///</summary>
		[field: NonSerialized]
		public event TipoPagoEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs after a change is made to the value of a property.
		///</summary>
		[field: NonSerialized]
		public event TipoPagoEventHandler ColumnChanged;
		
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public TipoPagoBase.TipoPagoEntityData OriginalData
		{
			#region Get Method
			
			get 
			{ 
				return this._originalData;
			}
			
			#endregion Get Method
		}
		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether they related objects are lazy loaded and not yet loaded.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if the realted objects should be marked internal, 
		/// otherwise, <c>false</c> in which case the objects will be (re)loaded
		/// by specifying a Depth.Deep (for Find methods) or EntityInclude param (for Get methods).
		/// </value>
		/// <remarks> 
		/// 	<para>The related objects are marked internal because used properties
		///  are meant to be get or set only by internal components.</para>
		/// 	<para>For application development use the related entity methods.</para>
		/// </remarks>
		[Browsable(false)]
		public override bool IsInternal	{
			get	{ return false; }
		}
		#endregion IsInternal
		
		#region TipoPagoEntityData Structure
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoPagoEntityData : System.ICloneable, ICloneableEx
		{
			public int IdTipoPago;
			public string TipoPago = string.Empty;
			public System.Int64? CuentaContable = null;
			public bool Bloqueado = false;
			public int OriginalIdTipoPago;
			
			/// <summary>
			/// New data starts as Added, which is why freshly built entities report Added.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			private TList<Pago> _pagoIdTipoPago;

			public TList<Pago> PagoCollection
			{
				get
				{
					if( this._pagoIdTipoPago == null )
					{
						// Created on first read, so the getter never returns null unless null was
						// assigned.
						this._pagoIdTipoPago = new TList<Pago>();
					}
					return this._pagoIdTipoPago;
				}
				set { this._pagoIdTipoPago = value; }
			}
					
			///<summary>
			/// Returns a copy of this structure.
			///</summary>
			public object Clone()
			{
				TipoPagoBase.TipoPagoEntityData _data = new TipoPagoBase.TipoPagoEntityData();
				_data.IdTipoPago = this.IdTipoPago;
				_data.TipoPago = this.TipoPago;
				_data.CuentaContable = this.CuentaContable;
				_data.Bloqueado = this.Bloqueado;
				_data.OriginalIdTipoPago = this.OriginalIdTipoPago;
				// The Pago list is copied only if it was already created, so cloning does not
				// force the lazy list into being.
				if ( _pagoIdTipoPago != null )
					_data.PagoCollection = (TList<Pago>)Obvobex.Altrix.Model.TipoPagoBase.MakeCopyOf(this.PagoCollection);
				_data.EntityState = this.EntityState;
				return _data;
			}
			///<summary>
			/// Returns a typed copy of this structure.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{ 
					existingCopies = new Hashtable(); 
				}
				TipoPagoBase.TipoPagoEntityData _data = new TipoPagoBase.TipoPagoEntityData();
				_data.IdTipoPago = this.IdTipoPago;
				_data.TipoPago = this.TipoPago;
				_data.CuentaContable = this.CuentaContable;
				_data.Bloqueado = this.Bloqueado;
				_data.OriginalIdTipoPago = this.OriginalIdTipoPago;
				// Unlike Clone(), this reads PagoCollection, which creates an empty list on the
				// source if none existed.
				_data.PagoCollection = (TList<Pago>)Obvobex.Altrix.Model.TipoPagoBase.MakeCopyOf(this.PagoCollection, existingCopies);
				_data.EntityState = this.EntityState;
				return _data;
			}
			[Browsable(false),
			XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
	}
	#endregion
	#region TipoPagoComparer
	///<summary>
	/// Object comparer used in internal collections.
	///</summary>
	public class TipoPagoComparer : System.Collections.Generic.IComparer<TipoPago>
	{
		private TipoPagoColumn whichComparison;
        
		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoComparer"/> class.
		///</summary>
		public TipoPagoComparer()
		{
			whichComparison = (TipoPagoColumn)Enum.GetValues(typeof(TipoPagoColumn)).GetValue(0);
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="TipoPagoComparer"/> class.
		///</summary>
		public TipoPagoComparer(TipoPagoColumn column)
		{
			whichComparison = column;
		}
		
		///<summary>
		/// Determines whether the two instances compare as equal.
		///</summary>
		/// <param name="b">The second instance to compare with that of the first.</param>
		/// <param name="a">The first instance to compare.</param>
		public bool Equals(TipoPago a, TipoPago b)
		{
			return this.Compare(a, b) == 0;
		}
		/// <param name="entity">The instance for which to get a hash code.</param>
		public int GetHashCode(TipoPago entity)
		{
			return entity.GetHashCode();
		}
        
		///<summary>
		/// Compares two instances by the selected column.
		///</summary>
		public int Compare(TipoPago a, TipoPago b)
		{
			// The enum name is used as the property name to compare. The default constructor
			// leaves the enum's first (lowest) defined member.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
        
		
		///<summary>
		/// The column used for the comparison.
		///</summary>
		public TipoPagoColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
	}
	#endregion
}
