using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	#region ValoresPosicionBase Class

	/// <summary>
	/// Represents a record of the 'dbo.ValoresPosicion' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ValoresPosicionBase : EntityBase, Obvobex.Altrix.Model.IValoresPosicion, IEntityId<ValoresPosicionKey>, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current data for this instance.
		/// </summary>
		private ValoresPosicionEntityData entityData;
				
		/// <summary>
		/// Holds the original data for this instance.
		/// </summary>
		private ValoresPosicionEntityData _originalData;

		/// <summary>
		/// Holds the temporary backup data for this instance.
		/// </summary>
		private ValoresPosicionEntityData backupData;
		
		/// <summary>
		/// Track key for ValoresPosicion
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The collection this instance belongs to.
		/// </summary>
		[NonSerialized]
		private TList<ValoresPosicion> parentCollection;
		
		/// <summary>
		/// Indicates whether an edit started through IEditableObject is in progress.
		/// </summary>
		private bool inTxn = false;
		
		private ValoresPosicionKey _entityId;
		
		#endregion

		#region Events Region
		/// <summary>
		/// Occurs after the default validation rules are added to the ValidationRules collection during object construction. 
		/// Use this event to add additional rules and/or remove some of the defaults.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Provides an extension point in the Changing of a Property.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.ValoresPosicionEventHandler ColumnChanging;
		
		/// <summary>
		/// Provides an extension point in the Changed of a Property.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.ValoresPosicionEventHandler ColumnChanged;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ValoresPosicionBase"/> class.
		/// </summary>
		public ValoresPosicionBase()
		{
			this.entityData = new ValoresPosicionEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ValoresPosicionBase"/> class.
		/// </summary>
		public ValoresPosicionBase(System.Nullable<System.DateTime> _fechaPosicion, System.Nullable<int> _mercado, System.Nullable<long> _idSysPosicion, System.Nullable<decimal> _valorPosicion, string _idMoneda, System.Nullable<decimal> _tipoCambioActual)
		{
			this.entityData = new ValoresPosicionEntityData();
			this.backupData = null;

			// These assignments go through the property setters, so the column events and the
			// state rule apply. Fresh entity data starts as Added, so the object stays Added.
			this.FechaPosicion = _fechaPosicion;
			this.Mercado = _mercado;
			this.IdSysPosicion = _idSysPosicion;
			this.ValorPosicion = _valorPosicion;
			this.IdMoneda = _idMoneda;
			this.TipoCambioActual = _tipoCambioActual;
		}

		public static ValoresPosicion CreateValoresPosicion(System.Nullable<System.DateTime> _fechaPosicion, System.Nullable<int> _mercado, System.Nullable<long> _idSysPosicion, System.Nullable<decimal> _valorPosicion, string _idMoneda, System.Nullable<decimal> _tipoCambioActual)
		{
			// Builds the object through its setters, like the constructor. The result starts as
			// Added, and IdSysValorPosicion keeps its default of 0.
			ValoresPosicion newValoresPosicion = new ValoresPosicion();
			newValoresPosicion.FechaPosicion = _fechaPosicion;
			newValoresPosicion.Mercado = _mercado;
			newValoresPosicion.IdSysPosicion = _idSysPosicion;
			newValoresPosicion.ValorPosicion = _valorPosicion;
			newValoresPosicion.IdMoneda = _idMoneda;
			newValoresPosicion.TipoCambioActual = _tipoCambioActual;
			return newValoresPosicion;
		}
		#endregion

		#region Altrix.Model.ValoresPosicion Properties

		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdSysValorPosicion
		{
			get { return this.entityData.IdSysValorPosicion; }
			
			set
			{
				// Assigning the value the column already holds is a no-op: no events fire and
				// EntityState stays as it is.
				if (this.entityData.IdSysValorPosicion == value)
					return;
					
				// The changing event gets the old value before it is overwritten. The changed
				// event below gets the new value after the store. Handlers depend on this order.
				this.OnColumnChanging(ValoresPosicionColumn.IdSysValorPosicion, this.entityData.IdSysValorPosicion);
				this.entityData.IdSysValorPosicion = value;
				// Keeps the key object in step with the column, so EntityId always reports the
				// current IdSysValorPosicion after a change through this setter.
				this.EntityId.IdSysValorPosicion = value;
				// Only Unchanged moves to Changed. Added and any other state are left alone, so a
				// new row stays Added however often it is edited.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.IdSysValorPosicion, this.entityData.IdSysValorPosicion);
				OnPropertyChanged("IdSysValorPosicion");
			}
		}
	
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaPosicion
		{
			get { return this.entityData.FechaPosicion; }
			
			set
			{
				if (this.entityData.FechaPosicion == value)
					return;
					
				this.OnColumnChanging(ValoresPosicionColumn.FechaPosicion, this.entityData.FechaPosicion);
				this.entityData.FechaPosicion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.FechaPosicion, this.entityData.FechaPosicion);
				OnPropertyChanged("FechaPosicion");
			}
		}
	
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<int> Mercado
		{
			get { return this.entityData.Mercado; }
			
			set
			{
				if (this.entityData.Mercado == value)
					return;
					
				this.OnColumnChanging(ValoresPosicionColumn.Mercado, this.entityData.Mercado);
				this.entityData.Mercado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.Mercado, this.entityData.Mercado);
				OnPropertyChanged("Mercado");
			}
		}
	
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<long> IdSysPosicion
		{
			get { return this.entityData.IdSysPosicion; }
			
			set
			{
				if (this.entityData.IdSysPosicion == value)
					return;
					
				this.OnColumnChanging(ValoresPosicionColumn.IdSysPosicion, this.entityData.IdSysPosicion);
				this.entityData.IdSysPosicion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.IdSysPosicion, this.entityData.IdSysPosicion);
				OnPropertyChanged("IdSysPosicion");
			}
		}
	
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<decimal> ValorPosicion
		{
			get { return this.entityData.ValorPosicion; }
			
			set
			{
				if (this.entityData.ValorPosicion == value)
					return;
					
				this.OnColumnChanging(ValoresPosicionColumn.ValorPosicion, this.entityData.ValorPosicion);
				this.entityData.ValorPosicion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.ValorPosicion, this.entityData.ValorPosicion);
				OnPropertyChanged("ValorPosicion");
			}
		}
	
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdMoneda
		{
			get { return this.entityData.IdMoneda; }
			
			set
			{
				if (this.entityData.IdMoneda == value)
					return;
					
				this.OnColumnChanging(ValoresPosicionColumn.IdMoneda, this.entityData.IdMoneda);
				this.entityData.IdMoneda = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.IdMoneda, this.entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
	
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<decimal> TipoCambioActual
		{
			get { return this.entityData.TipoCambioActual; }
			
			set
			{
				if (this.entityData.TipoCambioActual == value)
					return;
					
				this.OnColumnChanging(ValoresPosicionColumn.TipoCambioActual, this.entityData.TipoCambioActual);
				this.entityData.TipoCambioActual = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(ValoresPosicionColumn.TipoCambioActual, this.entityData.TipoCambioActual);
				OnPropertyChanged("TipoCambioActual");
			}
		}
		#endregion

		#region Apply Default or Add Validation Rules
		/// <summary>
		/// Creates the Default Validation Rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// IdMoneda is limited to 3 characters, matching its char(3) column.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			
			// This static event fires for every instance whose rules are being added, letting
			// callers adjust the rules of each new row.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Convenience Properties
		/// <summary>
		/// Gets the name of the Table
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public override string TableName
		{
			get { return @"ValoresPosicion"; }
		}
		
		/// <summary>
		/// Gets all the columns in this table.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[] 
				{
					 "IdSysValorPosicion"
					,"FechaPosicion"
					,"Mercado"
					,"IdSysPosicion"
					,"ValorPosicion"
					,"IdMoneda"
					,"TipoCambioActual"
				}; 
			}
		}
		#endregion

		#region Cancel Event		
		/// <summary>
		/// Occurs when the AddNew is Cancelled.
		/// </summary>
		[field: NonSerialized()]
		public event ValoresPosicionBase.CancelAddNewEventHandler CancelAddNew; 
		
		/// <summary>
		/// Represent the method that will handle the CancelNew event raised when the user cancels the "add new"
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, no CancelAddNew notification is sent.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		} 
		#endregion
		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Takes a snapshot of the columns and EntityState so that CancelEdit can restore
				// them. A second BeginEdit during an open edit is ignored, so the first snapshot
				// wins.
				this.backupData = this.entityData.Clone() as ValoresPosicionEntityData;
				this.inTxn = true;
			}
		}		// BeginEdit
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swapping in the snapshot also rolls back EntityState, because the state lives in
				// the data container.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that the binding list created and never committed is dropped from its list
				// on cancel.
				if(this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((ValoresPosicion)this);
				}
			}
		}		// CancelEdit
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// On commit, a row created by the binding list becomes Added. An existing
				// Unchanged row becomes Changed, but only when IsDirty reports edits.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The row is treated as no longer new after any commit, dirty or not. A later
				// cancel will not remove it from the list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}		// EndEdit
		
		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of ValoresPosicion is stored as null, which detaches
			// the row from list notifications.
			set { parentCollection = value as TList<Obvobex.Altrix.Model.ValoresPosicion>; }
		}

		void OnEntityChanged()
		{
			// List notifications are held back while an IEditableObject edit is open, so the list
			// hears nothing about a half-finished edit.
			if(!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Obvobex.Altrix.Model.ValoresPosicion);
				}
			}
		}
		#endregion IEditableObject
		
		#region ICloneable Members
		
		/// <summary>
	    /// Creates a new <see cref="ValoresPosicion"/> object that is a copy of the current instance. 
	    /// </summary>
		/// <returns>A new <see cref="ValoresPosicion"/> object that is a copy of this instance.</returns>
		/// <remarks>
		/// <b>Clone</b> is a shallow copy where all reference properties point to the same
		/// object as the source. The auto generated primary unique identifier
		/// property is the exception to that rule as it is set to the default value.
		/// </remarks>
		protected virtual Obvobex.Altrix.Model.ValoresPosicion Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map is allowed. A fresh one is made, so a plain Clone gets its own cycle
			// tracking.
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			ValoresPosicion copy = new Obvobex.Altrix.Model.ValoresPosicion();
			
			// Records this object's copy before the fields are copied, so a nested copy that
			// reaches this object again can find it. Only the first mapping for an object is kept.
			if(!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);
				
			// Events are muted while the columns are written, so the copy raises no column or list
			// notifications while it is being filled.
			copy.SuppressEntityEvents = true;
			
			copy.IdSysValorPosicion = this.IdSysValorPosicion;
			
			copy.FechaPosicion = this.FechaPosicion;
			
			copy.Mercado = this.Mercado;
			
			copy.IdSysPosicion = this.IdSysPosicion;
			
			copy.ValorPosicion = this.ValorPosicion;
			
			copy.IdMoneda = this.IdMoneda;
			
			copy.TipoCambioActual = this.TipoCambioActual;
			// Custom fields are copied by name through SetPropertyValue. Their values are not
			// copied themselves.
			foreach (DictionaryEntry item in CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			
			// The copy starts as Added. Because of that, the setters above leave its state alone,
			// and the source's state is set here at the end.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
	    /// Creates a new object that is a copy of the current instance.
	    /// </summary>
		/// <returns> 
	    /// A new object that is a copy of this instance.
		/// </returns>
		public virtual ValoresPosicion Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
	    /// Creates a new <see cref="ValoresPosicion"/> object that is a copy of the current instance.
	    /// </summary>
	    /// <returns> 
	    /// A new <see cref="ValoresPosicion"/> object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. An object that cannot be cloned throws
			// NotSupportedException.
			if(x == null) return null; // MakeCopyOf
			if(x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if(x == null) return null; // MakeCopyOf
			// ICloneableEx is tried first so the shared map reaches nested copies. Plain
			// ICloneable is the fallback, and it loses the map.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
	    /// Creates a "deep" copy of this instance.
	    /// </summary>
	    /// <returns>A "deep" <see cref="ValoresPosicion"/> copy of this instance.</returns>
		/// <remarks>
		/// <b>DeepCopy</b> is a deep copy where all properties and child properties
		/// are a full "down-the-chain" copy. <b>No object properties are copied by
		/// reference except for cached reference data.</b> The auto generated 
		/// primary unique identifier property is the exception to that rule as it is
		/// set to the default value.
		/// </remarks>
		public virtual ValoresPosicion DeepCopy()
		{
			return EntityHelper.Clone<ValoresPosicion>(this as Obvobex.Altrix.Model.ValoresPosicion);		
		}
		
		#endregion

		
		/// <summary>
		/// Cancels the current pending changes.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open IEditableObject edit first, so its snapshot cannot overwrite the reset
			// below.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			this.entityData = null;
			
			// Without a snapshot from AcceptChanges, the row resets to an empty Added container
			// rather than to its earlier values.
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ValoresPosicionEntityData;
				
			}
			else 
			{
				this.entityData = new ValoresPosicionEntityData();
			}
			
		}// CancelChanges
		
		///<summary>
		/// Copies the current values into the original data container.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stores a clone so later edits to entityData cannot change the baseline.
			// IsPropertyChanged, HasDataChanged and GetOriginalEntity read this baseline.
			this._originalData = this.entityData.Clone() as ValoresPosicionEntityData;

		}
		
		///<summary>
		///	Checks to see if the Column Data Has Changed.
		///</summary>
		///<param name="column">The column to check.</param>
		///<returns>TRUE if changed, FALSE otherwise.</returns>
		public bool IsPropertyChanged(ValoresPosicionColumn column)
		{
			// Compares against the AcceptChanges baseline; with none, the entity counts as
			// changed. A column not listed here reports false.
			if(_originalData == null)
				return true;
			switch (column)
			{
				case ValoresPosicionColumn.IdSysValorPosicion:
					return entityData.IdSysValorPosicion != _originalData.IdSysValorPosicion;
				case ValoresPosicionColumn.FechaPosicion:
					return entityData.FechaPosicion != _originalData.FechaPosicion;
				case ValoresPosicionColumn.Mercado:
					return entityData.Mercado != _originalData.Mercado;
				case ValoresPosicionColumn.IdSysPosicion:
					return entityData.IdSysPosicion != _originalData.IdSysPosicion;
				case ValoresPosicionColumn.ValorPosicion:
					return entityData.ValorPosicion != _originalData.ValorPosicion;
				case ValoresPosicionColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ValoresPosicionColumn.TipoCambioActual:
					return entityData.TipoCambioActual != _originalData.TipoCambioActual;
				default:
					return false;
			}
		}
		
		///<summary>
		///	Checks to see if any of the Data has Changed from the Original.
		///</summary>
		///<returns>TRUE if any changes, FALSE otherwise.</returns>
		public bool HasDataChanged()
		{
			// Gives true if any column differs from the baseline. It counts the entity as changed
			// while _originalData is null, just like IsPropertyChanged.
			bool retVal = false;
			if(_originalData == null)
				return true;
			retVal = retVal || entityData.IdSysValorPosicion != _originalData.IdSysValorPosicion;
			retVal = retVal || entityData.FechaPosicion != _originalData.FechaPosicion;
			retVal = retVal || entityData.Mercado != _originalData.Mercado;
			retVal = retVal || entityData.IdSysPosicion != _originalData.IdSysPosicion;
			retVal = retVal || entityData.ValorPosicion != _originalData.ValorPosicion;
			retVal = retVal || entityData.IdMoneda != _originalData.IdMoneda;
			retVal = retVal || entityData.TipoCambioActual != _originalData.TipoCambioActual;
			return retVal;
		}

		/// <summary>
		/// Returns the Original Instance of this object.
		/// </summary>
		public ValoresPosicion GetOriginalEntity()
		{
			// The original is rebuilt through the factory from the baseline columns. Without a
			// baseline, a copy of the current values is returned.
			if(this._originalData != null)
				return ValoresPosicion.CreateValoresPosicion(this._originalData.FechaPosicion, this._originalData.Mercado, this._originalData.IdSysPosicion, this._originalData.ValorPosicion, this._originalData.IdMoneda, this._originalData.TipoCambioActual);
			else 
				return (ValoresPosicion)Clone(); // return current
		}
		
		///<summary>
		///	Comparing equality to another object. If Object1.Equals(Object2).
		///</summary>
		///<param name="Object1">An object to compare with this object.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this row.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is ValoresPosicionBase)
				return ValueEquals(this, (ValoresPosicionBase) Object1);
			else
				return false;
		} 
		
		///<summary>
		///	The GetHashCode() method to ensure that when two objects
		///	are equal, they return the same hash code value.
		///</summary>
		public override int GetHashCode()
		{
			// Each nullable column is hashed as its string form, and a missing value hashes as the
			// empty string. Two rows that ValueEquals treats as equal therefore hash the same.
			return 
				this.IdSysValorPosicion.GetHashCode() ^
				(!this.FechaPosicion.HasValue? string.Empty : this.FechaPosicion.ToString()).GetHashCode() ^
				(!this.Mercado.HasValue? string.Empty : this.Mercado.ToString()).GetHashCode() ^
				(!this.IdSysPosicion.HasValue? string.Empty : this.IdSysPosicion.ToString()).GetHashCode() ^
				(!this.ValorPosicion.HasValue? string.Empty : this.ValorPosicion.ToString()).GetHashCode() ^
				(this.IdMoneda==null? string.Empty : this.IdMoneda.ToString()).GetHashCode() ^
				(!this.TipoCambioActual.HasValue? string.Empty : this.TipoCambioActual.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Permit value-by-value equality checking of two <see cref="ValoresPosicionBase"/> Objects.
		/// </summary>
		/// <param name="toObject">A ValoresPosicionBase object to compare to.</param>
		public virtual bool Equals(ValoresPosicionBase toObject)
		{
			if (toObject == null)
				return false; // Equals
			return ValoresPosicionBase.ValueEquals(this, toObject);
		}

		///<summary>
		///	Compare two ValoresPosicionBase objects.
		///</summary>
		///<param name="Object1">First ValoresPosicionBase Object to Compare.</param>
		///<param name="Object2">Second ValoresPosicionBase Object to Compare.</param>
		public static bool ValueEquals(ValoresPosicionBase Object1, ValoresPosicionBase Object2) 
		{
			// Two null references count as equal. Exactly one null counts as unequal.
			if((Object1 == null) && (Object2 == null))
				return true;

			if((Object1 == null) ^ (Object2 == null))
				return false;
			
			bool equal = true;

			
			if(!(Object1.IdSysValorPosicion == Object2.IdSysValorPosicion))
			{
				equal = false;
			}
			
			// For each nullable column, two nulls match, a null against a value does not, and two
			// values compare with ==. Every column is checked, even after a mismatch has been
			// found.
			if( (Object1.FechaPosicion != null) && (Object2.FechaPosicion != null) )
			{
				if(!(Object1.FechaPosicion == Object2.FechaPosicion))
				{
					equal = false;
				}
			}
			else if( (Object1.FechaPosicion == null) ^ (Object2.FechaPosicion == null) )
			{
				equal = false;
			}
			
			if( (Object1.Mercado != null) && (Object2.Mercado != null) )
			{
				if(!(Object1.Mercado == Object2.Mercado))
				{
					equal = false;
				}
			}
			else if( (Object1.Mercado == null) ^ (Object2.Mercado == null) )
			{
				equal = false;
			}
			
			if( (Object1.IdSysPosicion != null) && (Object2.IdSysPosicion != null) )
			{
				if(!(Object1.IdSysPosicion == Object2.IdSysPosicion))
				{
					equal = false;
				}
			}
			else if( (Object1.IdSysPosicion == null) ^ (Object2.IdSysPosicion == null) )
			{
				equal = false;
			}
			
			if( (Object1.ValorPosicion != null) && (Object2.ValorPosicion != null) )
			{
				if(!(Object1.ValorPosicion == Object2.ValorPosicion))
				{
					equal = false;
				}
			}
			else if( (Object1.ValorPosicion == null) ^ (Object2.ValorPosicion == null) )
			{
				equal = false;
			}
			
			if( (Object1.IdMoneda != null) && (Object2.IdMoneda != null) )
			{
				if(!(Object1.IdMoneda == Object2.IdMoneda))
				{
					equal = false;
				}
			}
			else if( (Object1.IdMoneda == null) ^ (Object2.IdMoneda == null) )
			{
				equal = false;
			}
			
			if( (Object1.TipoCambioActual != null) && (Object2.TipoCambioActual != null) )
			{
				if(!(Object1.TipoCambioActual == Object2.TipoCambioActual))
				{
					equal = false;
				}
			}
			else if( (Object1.TipoCambioActual == null) ^ (Object2.TipoCambioActual == null) )
			{
				equal = false;
			}
			return equal;
		}

		
		
		///<summary>
		///	Permit value-by-value comparison of two <see cref="ValoresPosicionBase"/> Objects.
		///</summary>
		///<param name="obj">A ValoresPosicion object to compare to.</param>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#region Data Properties

		[Serializable(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class ValoresPosicionEntityData : System.ICloneable, ICloneableEx
		{
			public System.Int64 IdSysValorPosicion = (long)0;
 
			public object Clone() // Clone
			{
				ValoresPosicionEntityData _tmp = new ValoresPosicionEntityData();
				
				// Copies every column and the state. Column values are copied as they are, and
				// strings are shared, not duplicated.
				_tmp.IdSysValorPosicion = this.IdSysValorPosicion;

				_tmp.FechaPosicion = this.FechaPosicion;

				_tmp.Mercado = this.Mercado;

				_tmp.IdSysPosicion = this.IdSysPosicion;

				_tmp.ValorPosicion = this.ValorPosicion;

				_tmp.IdMoneda = this.IdMoneda;

				_tmp.TipoCambioActual = this.TipoCambioActual;
				 
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			public System.Object Clone(System.Collections.IDictionary existingCopies)
			{
				// The map is accepted for the ICloneableEx contract, but this container has no
				// nested objects to record in it.
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				ValoresPosicionEntityData _tmp = new ValoresPosicionEntityData();
				
				_tmp.IdSysValorPosicion = this.IdSysValorPosicion;

				_tmp.FechaPosicion = this.FechaPosicion;

				_tmp.Mercado = this.Mercado;

				_tmp.IdSysPosicion = this.IdSysPosicion;

				_tmp.ValorPosicion = this.ValorPosicion;

				_tmp.IdMoneda = this.IdMoneda;

				_tmp.TipoCambioActual = this.TipoCambioActual;
				 
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// New data containers start as Added. Clone copies this state along with the columns.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		
			public System.Nullable<System.DateTime> FechaPosicion = null; 
		
			public System.Nullable<System.Int32> Mercado = null; 
		
			public System.Nullable<System.Int64> IdSysPosicion = null; 
		
			public System.Nullable<System.Decimal> ValorPosicion = null; 
		
			public System.String IdMoneda = null; 
		
			public System.Nullable<System.Decimal> TipoCambioActual = null; 
			#region Constructors
			public ValoresPosicionEntityData()
			{
			}
			#endregion
		}// End EntityData
		
		/// <summary>
		/// Gets the original data for this instance.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ValoresPosicionEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion 

		#region Fix For Double Serialization

		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this type.
			get { return false; }
		}
		
		#endregion
		
		#region IComponent Members

		private System.ComponentModel.ISite _site = null;

		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore,System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		[field: NonSerialized()]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{
			// The list link is cut before Disposed is raised, so handlers see a detached row.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}	

		#endregion
		
		#region Source Based Properties

		/// <summary>
		/// PrimaryKey class for ValoresPosicion
		/// </summary>
		[XmlIgnore]
		public virtual ValoresPosicionKey EntityId
		{

			get
			{
				// Created lazily from this row on first access. After that, the same instance is
				// returned each time.
				if (_entityId == null)
				{
					_entityId = new ValoresPosicionKey(this);
				}
				return _entityId; 
			}
			set
			{
				if (value != null)
				{
					// Ties an assigned key back to this row before storing it. A null key is
					// stored as given.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion Source Based Properties
		
		#region EntityState

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public override EntityState EntityState
		{
			// The state is held inside entityData, so swapping the data container (cancel, reset)
			// swaps the state too.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets the EntityTrackingKey for this instance. Useful in multithreaded applications.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached as the table name, a bar and the id. For example, id 42
				// gives "ValoresPosicion|42". Later id changes do not alter a cached key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("ValoresPosicion")
					.Append("|").Append( this.IdSysValorPosicion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can never be cleared back to null.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method

		///<summary>
		/// Returns a String that represents the current object.
		///</summary>
		public override string ToString()
		{
			// Placeholder {8} is the runtime type name and {7} is the line break. Missing values
			// print as empty text.
			return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- IdSysValorPosicion: {0}{7}- FechaPosicion: {1}{7}- Mercado: {2}{7}- IdSysPosicion: {3}{7}- ValorPosicion: {4}{7}- IdMoneda: {5}{7}- TipoCambioActual: {6}{7}", 
				this.IdSysValorPosicion, 
				!this.FechaPosicion.HasValue? string.Empty : this.FechaPosicion.ToString(), 
				!this.Mercado.HasValue? string.Empty : this.Mercado.ToString(), 
				!this.IdSysPosicion.HasValue? string.Empty : this.IdSysPosicion.ToString(), 
				!this.ValorPosicion.HasValue? string.Empty : this.ValorPosicion.ToString(), 
				this.IdMoneda==null? string.Empty : this.IdMoneda.ToString(), 
				!this.TipoCambioActual.HasValue? string.Empty : this.TipoCambioActual.ToString(), 
				System.Environment.NewLine, 
				this.GetType()
				);
		}
		#endregion
		
		#region Events Methods
  
		// column changing / column changed
		#region ColumnChanging

		/// <param name="column">The <see cref="ValoresPosicionColumn"/> that is to be changed.</param>
		public virtual void OnColumnChanging(ValoresPosicionColumn column)
		{
			// Raises the event with a null value when the caller has no value to pass.
			OnColumnChanging(column, null);
		}

		/// <param name="column">The <see cref="ValoresPosicionColumn"/> that was changed.</param>
		public virtual void OnColumnChanged(ValoresPosicionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <param name="column">The <see cref="ValoresPosicionColumn"/> that is to be changed.</param>
		/// <param name="value">The value being entered.</param>
		public virtual void OnColumnChanging(ValoresPosicionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ValoresPosicionEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ValoresPosicionEventArgs(column, value));
				}
			}
		}

		/// <param name="column">The <see cref="ValoresPosicionColumn"/> that was changed.</param>
		/// <param name="value">The value being entered.</param>
		public virtual void OnColumnChanged(ValoresPosicionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ValoresPosicionEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ValoresPosicionEventArgs(column, value));
				}
				// The owning list is told about the change only after the changed handlers have
				// run, and not while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion 
		#endregion
	} // End Class
	#endregion
	

	#region ValoresPosicionEventArgs
	/// <summary>
	/// <see cref="ValoresPosicion"/> event argument class.
	/// </summary>
	public class ValoresPosicionEventArgs : System.EventArgs 
	{
		#region Variable Declarations
		private ValoresPosicionColumn column;
		private object value;
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ValoresPosicionEventArgs"/> class.
		/// </summary>
		public ValoresPosicionEventArgs(ValoresPosicionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValoresPosicionEventArgs"/> class.
		/// </summary>
		public ValoresPosicionEventArgs(ValoresPosicionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		#region Properties

		/// <summary>
		/// Gets the data for Column .
		/// </summary>
		public ValoresPosicionColumn Column
		{
			get	{ return column; }
		}
		
		/// <summary>
		/// Gets the value for Column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
		#endregion 
	}// End Event Args Class
	#endregion
	#region ValoresPosicionComparer
	public class ValoresPosicionComparer : System.Collections.Generic.IComparer<Obvobex.Altrix.Model.ValoresPosicion>
	{
		ValoresPosicionColumn whichComparison;
		
		public ValoresPosicionComparer()
		{
			// By default, sorts on the primary key.
			whichComparison = (ValoresPosicionColumn)Enum.GetValues(typeof(ValoresPosicionColumn)).GetValue(0);
		}
		public ValoresPosicionComparer(ValoresPosicionColumn column)
		{
			whichComparison = column;
		}
		/// <summary>
		/// Two rows count as equal when the chosen column compares as equal, even if other columns
		/// differ.
		/// </summary>
		public bool Equals(ValoresPosicion a, ValoresPosicion b)
		{
			return this.Compare(a,b) == 0;
		}
		public int GetHashCode(ValoresPosicion entity)
		{
			return entity.GetHashCode();
		}
		public int Compare(ValoresPosicion a, ValoresPosicion b)
		{
			// Sorts by the property whose name matches the enum member. The default constructor
			// leaves the first member, IdSysValorPosicion, as the sort column.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a,b);
		}
		
		/// <summary>
		/// Gets or sets a value that indicates the property to compare by.
		/// </summary>
		/// <value>The column to compare to.</value>
		public ValoresPosicionColumn WhichComparison
		{
		   get { return whichComparison; }
		   set { whichComparison = value; }
		}
		
	}
	#endregion
} // End Namespace
