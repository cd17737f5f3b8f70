#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  This class is the base class for any <see cref="TipoProcedimiento"/> implementation.
	///  It exposes properties for each column of the <c>TipoProcedimiento</c> table.
	///  Most of the intelligence for this class is found in the parent.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TipoProcedimientoBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.ITipoProcedimiento, IEntityId<TipoProcedimientoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Internal variable which stores the data for the entity
		/// </summary>
		private TipoProcedimientoEntityData entityData;
		
		/// <summary>
		/// Internal variable which stores the original data for the entity.
		/// </summary>
		private TipoProcedimientoEntityData _originalData;
		
		/// <summary>
		/// Internal variable used for stored information used in the
		/// System.ComponentModel.IEditableObject interface.
		/// </summary>
		private TipoProcedimientoEntityData backupData;
		
		/// <summary>
		/// Internal variable which stores the tracking key.
		/// </summary>
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<TipoProcedimiento> parentCollection;
	
		/// <summary>
		/// Occurs after the validation rules for the entity are added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		private TipoProcedimientoKey _entityId;
		#endregion 
		
		#region Delegates and Events
		#region OnChanging Event Handler
		/// <summary>
		/// Occurs when a value is being changed for the specified <see cref="TipoProcedimientoColumn"/> property.
		/// </summary>
		/// <remarks>
		/// Subscribe to the ColumnChanging event if you need to be notified whenever a value is being changed for a cref="TipoProcedimientoColumn"/>. 
		/// </remarks>
		[field:NonSerialized] public event TipoProcedimientoEventHandler ColumnChanging;
		#endregion
		
		#region OnChanged Event Handler
		/// <summary>
		/// Occurs after a value has been changed for the specified <see cref="TipoProcedimientoColumn"/> property.
		/// </summary>
		/// <remarks>
		/// Subscribe to the ColumnChanged event if you need to be notified of whenever a value has been changed for a cref="TipoProcedimientoColumn"/>. 
		/// </remarks>
		[field:NonSerialized] public event TipoProcedimientoEventHandler ColumnChanged;
		#endregion
		#endregion
		
		#region Init Functions
		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		///  Initializes a new instance of the <see cref="TipoProcedimiento"/> class.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="DataRepository.TipoProcedimientoProvider.Add"/> method if you want to add a new record to the data store.
		/// </remarks>
		public TipoProcedimientoBase()
		{
			entityData = new TipoProcedimientoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimiento"/> class.
		/// </summary>
		/// <param name="_idTipoProcedimiento"></param>
		/// <param name="_descripcionTipoProcedimiento"></param>
		public TipoProcedimientoBase(string _idTipoProcedimiento, string _descripcionTipoProcedimiento)
		{
			entityData = new TipoProcedimientoEntityData();
			backupData = null;

			this.IdTipoProcedimiento = _idTipoProcedimiento;
			this.DescripcionTipoProcedimiento = _descripcionTipoProcedimiento;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="TipoProcedimiento"/> instance.
		/// </summary>
		/// <param name="_idTipoProcedimiento"></param>
		/// <param name="_descripcionTipoProcedimiento"></param>
		public static TipoProcedimiento CreateTipoProcedimiento(string _idTipoProcedimiento, string _descripcionTipoProcedimiento)
		{
			TipoProcedimiento newTipoProcedimiento = new TipoProcedimiento();
			newTipoProcedimiento.IdTipoProcedimiento = _idTipoProcedimiento;
			newTipoProcedimiento.DescripcionTipoProcedimiento = _descripcionTipoProcedimiento;
			return newTipoProcedimiento;
		}
		#endregion
		
		#region Properties	
			
		#region IdTipoProcedimiento
		/// <summary>
		///  Id Tipo Procedimiento.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdTipoProcedimiento
		{
			get
			{
				return entityData.IdTipoProcedimiento;
			}
			
			set
			{
				// An unchanged value returns before any event or state change, so reassigning the
				// same value never marks the entity Changed. It also ends the round trip between
				// this setter and the key's setter.
				if(entityData.IdTipoProcedimiento == value)
					return;

				OnColumnChanging(TipoProcedimientoColumn.IdTipoProcedimiento, entityData.IdTipoProcedimiento);
				
				entityData.IdTipoProcedimiento = value;
				
				// Update the EntityId
				EntityId.IdTipoProcedimiento = value;
				
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TipoProcedimientoColumn.IdTipoProcedimiento, entityData.IdTipoProcedimiento);
				OnPropertyChanged("IdTipoProcedimiento");
			}
		}
		
		/// <summary>
		/// Original Id Tipo Procedimiento.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTipoProcedimiento
		{
			get
			{
				return entityData.OriginalIdTipoProcedimiento;
			}
			set
			{
				entityData.OriginalIdTipoProcedimiento = value;
			}
		}
		#endregion

		#region DescripcionTipoProcedimiento
		/// <summary>
		///  Descripcion Tipo Procedimiento.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string DescripcionTipoProcedimiento
		{
			get
			{
				return entityData.DescripcionTipoProcedimiento;
			}
			
			set
			{
				if(entityData.DescripcionTipoProcedimiento == value)
					return;

				OnColumnChanging(TipoProcedimientoColumn.DescripcionTipoProcedimiento, entityData.DescripcionTipoProcedimiento);
				
				entityData.DescripcionTipoProcedimiento = value;
				
				
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TipoProcedimientoColumn.DescripcionTipoProcedimiento, entityData.DescripcionTipoProcedimiento);
				OnPropertyChanged("DescripcionTipoProcedimiento");
			}
		}
		#endregion

		#region ProcedimientoClienteCollection	
		/// <summary>
		///  This Deep Load Property returns a collection of related ProcedimientoCliente objects.
		/// </summary>
		/// <value>This property is read/write.</value>
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<ProcedimientoCliente> ProcedimientoClienteCollection
		{
			get { return entityData.ProcedimientoClienteCollection; }
			set { entityData.ProcedimientoClienteCollection = value; }
		}
		#endregion
		#endregion

			
		#region Validation Methods
		/// <summary>
		///  Used to add Validation Rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("IdTipoProcedimiento", "Id Tipo Procedimiento"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdTipoProcedimiento", "Id Tipo Procedimiento", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("DescripcionTipoProcedimiento", "Descripcion Tipo Procedimiento", 150));

			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion		
		#region Source Table Information

		/// <summary>
		///		Returns the name of the target datasource table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnoreAttribute]
		public override string TableName
		{
			get { return "TipoProcedimiento";	}
		}

		/// <summary>
		///		Returns a string collection containing the columns of the tabke
		/// </summary>
		[Browsable(false)]
		[XmlIgnoreAttribute]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdTipoProcedimiento", "DescripcionTipoProcedimiento"};
			}
		}
		#endregion


		#region CancelAddNew
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Raised when <see cref="System.ComponentModel.IEditableObject.CancelEdit"/> or <see cref="System.ComponentModel.IBindingList.CancelNew"/> are called.
		/// </summary>
		[field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///  Raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region System.ComponentModel.IEditableObject Members	
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit of an edit takes a snapshot. Nested calls are ignored,
				// so CancelEdit always goes back to the state from before the first call.
				this.backupData = entityData.Clone() as TipoProcedimientoEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the snapshot taken in BeginEdit, which also brings back the
				// EntityState held inside the data. A row added through binding and then cancelled
				// is taken out of its collection.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				if (this.bindingIsNew)
				{
					if ( parentCollection != null )
						parentCollection.Remove(this as TipoProcedimiento);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				if (this.IsDirty)
				{
					// A row created by binding becomes Added on its first dirty EndEdit. Otherwise
					// an Unchanged entity becomes Changed, and Added or Deleted states are left
					// alone.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared even when nothing was edited, so a later CancelEdit
				// no longer removes the entity from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ParentCollection
		/// <summary>
		/// Hides the parent collection
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList of this entity type is stored as null, which turns off
			// collection notifications and the cancel-new removal.
			set { parentCollection = value as TList<TipoProcedimiento>; }
		}
		#endregion

		#region OnEntityChanged Methods
		/// <summary>
		///  Fires the EntityChanged Event for this entity and its parent collection.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notifications are held back while a binding edit is open. EndEdit does
			// not replay them later.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if ( parentCollection != null )
				{
					parentCollection.EntityChanged(this as TipoProcedimiento);
				}
			}
		}
		#endregion
				
		#region Table Entity Copy Methods
		/// <summary>
		/// A strongly typed Copy method.
		/// </summary>
		protected virtual TipoProcedimiento Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			TipoProcedimiento copy = new TipoProcedimiento();
			// The copy is registered before the children are copied. Child copies that point back
			// to this entity can then reuse it, which keeps cycles from recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while copying, so filling the copy fires no column or
			// collection events. The source's EntityState is then set over whatever state the
			// setters gave the copy.
			copy.SuppressEntityEvents = true;
				copy.IdTipoProcedimiento = this.IdTipoProcedimiento;
			copy.OriginalIdTipoProcedimiento = this.OriginalIdTipoProcedimiento;
				copy.DescripcionTipoProcedimiento = this.DescripcionTipoProcedimiento;
			// Custom Properties
			foreach (DictionaryEntry property in CustomFields)			
				copy.SetPropertyValue(property.Key.ToString(), property.Value);
			// The shared existingCopies map lets an object reached twice in the graph be copied
			// only once.
			copy.ProcedimientoClienteCollection = (TList<ProcedimientoCliente>)Obvobex.Altrix.Model.TipoProcedimientoBase.MakeCopyOf(this.ProcedimientoClienteCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Gets a Copy of this Entity.
		/// </summary>
		/// <returns>A strongly typed copy of this entity.</returns>
		public virtual TipoProcedimiento Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		///  Deep copies this instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///  A simple Clone method.
		/// </summary>
		/// <param name="x">The original object.</param>
		/// <returns>Cloned Object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
        
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///  A complex Clone method.
		/// </summary>
		/// <param name="x">The original object.</param>
		/// <returns>Cloned Object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
        
			// ICloneableEx is preferred so the copy map is passed down. A plain ICloneable loses
			// it, and shared references are then duplicated.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
		public virtual TipoProcedimiento DeepCopy()
		{
			return EntityHelper.Clone<TipoProcedimiento>(this as TipoProcedimiento);
		}
		#endregion		
		
		#region Reject Changes Methods

		/// <summary>
		///  Rejects changes made to this entity.
		/// </summary>
		/// <remarks>
		/// All non-persistent columns and navigation properties are not affected by this method.
		/// </remarks>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			// CancelEdit first drops any open binding edit. The data is then replaced by a clone
			// of the accepted snapshot. Before any AcceptChanges it is replaced by empty data
			// whose state defaults to Added.
			obj.CancelEdit();
			entityData = null;
			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TipoProcedimientoEntityData;
			}
			else
			{
				entityData = new TipoProcedimientoEntityData();
			}
		}
		
		/// <summary>
		///  Accepts the changes made to this entity and keeps the current values as the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a separate clone, so later edits to entityData do not change what
			// CancelChanges and HasDataChanged compare against.
			_originalData = this.entityData.Clone() as TipoProcedimientoEntityData;
		}

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoProcedimientoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{		
				case TipoProcedimientoColumn.IdTipoProcedimiento:
					// _originalData stays null until AcceptChanges has run, so before then the
					// entity counts as changed.
					return entityData.IdTipoProcedimiento != _originalData.IdTipoProcedimiento;
				case TipoProcedimientoColumn.DescripcionTipoProcedimiento:
					return entityData.DescripcionTipoProcedimiento != _originalData.DescripcionTipoProcedimiento;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if any column value has changed.
		/// </summary>
		/// <returns>[True] if they have changed, [False] otherwise.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData. The related collection is not compared.
			retVal = retVal || this.entityData.IdTipoProcedimiento != _originalData.IdTipoProcedimiento;
			retVal = retVal || this.entityData.DescripcionTipoProcedimiento != _originalData.DescripcionTipoProcedimiento;
			return retVal;
		}
		
		/// <summary>
		/// Returns a Copy of the Entity with with the original values (reflects the database) from the current.
		/// </summary>
		public TipoProcedimiento GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// The original entity is rebuilt only from the two column values. It does not
				// carry the related collection or the entity state.
				return Obvobex.Altrix.Model.TipoProcedimiento.CreateTipoProcedimiento(this._originalData.IdTipoProcedimiento, this._originalData.DescripcionTipoProcedimiento);
			}
			else
			{
				return (TipoProcedimiento)this.Clone();
			}
		}
		#endregion

		
		#region Equality
		/// <summary>
		///		Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>Returns true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null so that values read from a data row compare as not
			// equal.
			if ( Object1 == null || Object1 == System.DBNull.Value )
				return false;
		
			if ( Object1 is TipoProcedimientoBase )
				return ValueEquals(this, (TipoProcedimientoBase)Object1);
			
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			// A null IdTipoProcedimiento hashes like an empty string. The hash also changes when either
			// field is edited, so the entity should not be mutated while it sits in a hashed set.
			return ((this.IdTipoProcedimiento == null) ? string.Empty : this.IdTipoProcedimiento).GetHashCode() ^
				(this.DescripcionTipoProcedimiento == null? string.Empty : this.DescripcionTipoProcedimiento.ToString()).GetHashCode();
		}
		
		/// <summary>
		///		Determines whether the specified <see cref="TipoProcedimiento"/> is equal to the current <see cref="TipoProcedimiento"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TipoProcedimiento"/> to compare with the current <see cref="TipoProcedimiento"/>.</param>
		/// <returns>Returns true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
		public virtual bool Equals(TipoProcedimientoBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two instances hold the same values.
		/// </summary>
		/// <param name="Object1">An object to compare.</param>
		/// <param name="Object2">An object to compare.</param>
		/// <returns>true if both hold the same values; otherwise, false.</returns>
		public static bool ValueEquals(TipoProcedimientoBase Object1, TipoProcedimientoBase Object2)
		{
			// Two nulls count as equal and one null does not. Only the two columns are compared,
			// so entities with different related collections can still be equal.
			if (Object1 == null && Object2 == null ) return true;
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			
			if (Object1.IdTipoProcedimiento != Object2.IdTipoProcedimiento)
				equal = false;
			if ((Object1.DescripcionTipoProcedimiento != null) && (Object2.DescripcionTipoProcedimiento != null))
			{
				if (Object1.DescripcionTipoProcedimiento != Object2.DescripcionTipoProcedimiento)
					equal = false;
			}
			else if ((Object1.DescripcionTipoProcedimiento == null) ^ (Object2.DescripcionTipoProcedimiento == null))
			{
				equal = false;
			}

			return equal;
		}
		#endregion

		#region System.ComponentModel.IComponent Members	
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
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
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose() method.
		/// </summary>
		[field:NonSerialized] public event EventHandler Disposed;
		#endregion
		
		#region System.IDisposable Members
		/// <summary>
		/// Releases the entity from its parent collection and raises the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is cut before Disposed is raised, so handlers of that event
			// never see the entity in its collection.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// </summary>
		/// <param name="disposing">If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.</param>
		protected virtual void Dispose(bool disposing)
		{            
			if(disposing)
			{
                EventHandler handler = this.Disposed;
                if(handler != null)
                    handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityId Members
		/// <summary>
		/// A strontyped implementation for the <see cref="IEntityId.EntityId" /> property.
		/// </summary>
		[XmlIgnore]	
		public virtual TipoProcedimientoKey EntityId
		{	
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TipoProcedimientoKey(this);
				}

				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState
		/// <summary>
		/// Gets or sets the Entity State.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// A convenience property that provides access to the tracking key value for the current instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			// The key is built once from the Id, e.g. "TipoProcedimiento|" followed by the Id, and
			// is cached. Editing the Id later does not update it, and a null Id adds nothing.
			get { return entityTrackingKey ?? (entityTrackingKey = new StringBuilder("TipoProcedimiento").Append("|").Append(this.IdTipoProcedimiento).ToString()); }
			// A null assignment is ignored, so the cached key cannot be reset by setting it to
			// null.
			set { if (value != null) entityTrackingKey = value; }
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		///		Returns a <see cref="System.String"/> that contains the values for the Entity.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that contains the values TipoProcedimientoEntityData for the Entity.</returns>
		public override string ToString()
		{
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{3}{2}- IdTipoProcedimiento: {0}{2}- DescripcionTipoProcedimiento: {1}{2}",
				this.IdTipoProcedimiento, 
				this.DescripcionTipoProcedimiento == null? string.Empty : this.DescripcionTipoProcedimiento.ToString(),				
				Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region OnColumnChanging/OnColumnChanged
        /// <summary>
		///  Fires the ColumnChanging event for the specfified <see cref="TipoProcedimientoColumn"/> column
        /// </summary>
		/// <param name="column">The <see cref="TipoProcedimientoColumn"/> column.</param>
		/// <remarks>
        /// This allows you to hook into the <see cref="ColumnChanging"/> event
        /// and process the data before it is modified.
        /// </remarks>
		public virtual void OnColumnChanging(TipoProcedimientoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		///  Fires the ColumnChanged event for the specfified <see cref="TipoProcedimientoColumn"/> column
		/// </summary>
		/// <param name="column">The <see cref="TipoProcedimientoColumn"/> column.</param>
  		/// <remarks>
		/// This allows you to hook into the <see cref="ColumnChanged"/> event
		/// and process the data after it is modified.
		/// </remarks>
		public virtual void OnColumnChanged(TipoProcedimientoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		///  Fires the ColumnChanging event for the specfified <see cref="TipoProcedimientoColumn"/> column
		/// </summary>
		/// <param name="column">The <see cref="TipoProcedimientoColumn"/> column.</param>
		/// <param name="value">The original value of the column.</param>
		public virtual void OnColumnChanging(TipoProcedimientoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoProcedimientoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoProcedimientoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///  Fires the ColumnChanged event for the specfified <see cref="TipoProcedimientoColumn"/> column
		/// </summary>
		/// <param name="column">The <see cref="TipoProcedimientoColumn"/> column.</param>
		/// <param name="value">The original value of the column.</param>
		public virtual void OnColumnChanged(TipoProcedimientoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoProcedimientoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoProcedimientoEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion
		#region TipoProcedimientoEntityData class
		/// <summary>
		///		This is a strongly typed internal class used to store 
		///		data for a <c>TipoProcedimientoEntity</c>
		///		between the time changes are allowed and 
		///		changes are accepted on a Entity.
		///		<para>
		///			The Entity acts as its own type for editing purposes, and uses
		///			the data stored in instances of this class.
		///		</para>
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]		
		public class TipoProcedimientoEntityData : System.ICloneable, ICloneableEx
		{
			#region Data Properties
			public string IdTipoProcedimiento;
						
			public string OriginalIdTipoProcedimiento;
											
			public string DescripcionTipoProcedimiento = null;
						
			#endregion

			#region Related Properties
			private TList<Obvobex.Altrix.Model.ProcedimientoCliente> _procedimientoClienteIdTipoProcedimiento;

			#region ProcedimientoClienteCollection
			/// <summary>
			/// Gets or sets the related ProcedimientoCliente objects; created on first access.
			/// </summary>
			public TList<ProcedimientoCliente> ProcedimientoClienteCollection
			{	get 
				{
					if (_procedimientoClienteIdTipoProcedimiento == null)
					{
						_procedimientoClienteIdTipoProcedimiento = new TList<ProcedimientoCliente>();
					}
					
					return _procedimientoClienteIdTipoProcedimiento;
				}	
				set { _procedimientoClienteIdTipoProcedimiento = value; }
			}		
			#endregion
			#endregion
			
			/// <summary>
			/// Clone the items and place them in the new class member below
			/// </summary>
			public object Clone()
			{
				Obvobex.Altrix.Model.TipoProcedimientoBase.TipoProcedimientoEntityData newEntityData = new Obvobex.Altrix.Model.TipoProcedimientoBase.TipoProcedimientoEntityData();
				newEntityData.IdTipoProcedimiento = this.IdTipoProcedimiento;
				newEntityData.OriginalIdTipoProcedimiento = this.OriginalIdTipoProcedimiento;
				newEntityData.DescripcionTipoProcedimiento = this.DescripcionTipoProcedimiento;
				
				
				// The collection is cloned only if it was ever created, because reading the
				// property would create an empty list.
				if (this._procedimientoClienteIdTipoProcedimiento != null)
					newEntityData.ProcedimientoClienteCollection = (TList<Obvobex.Altrix.Model.ProcedimientoCliente>)Obvobex.Altrix.Model.TipoProcedimientoBase.MakeCopyOf(this.ProcedimientoClienteCollection);
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
			
			/// <summary>
			/// Clones the specified existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				Obvobex.Altrix.Model.TipoProcedimientoBase.TipoProcedimientoEntityData newEntityData = new Obvobex.Altrix.Model.TipoProcedimientoBase.TipoProcedimientoEntityData();
				newEntityData.IdTipoProcedimiento = this.IdTipoProcedimiento;
				newEntityData.OriginalIdTipoProcedimiento = this.OriginalIdTipoProcedimiento;
				newEntityData.DescripcionTipoProcedimiento = this.DescripcionTipoProcedimiento;
				
				newEntityData.ProcedimientoClienteCollection = (TList<Obvobex.Altrix.Model.ProcedimientoCliente>)Obvobex.Altrix.Model.TipoProcedimientoBase.MakeCopyOf(this.ProcedimientoClienteCollection, existingCopies);
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
		
			/// <summary>
			/// Gets or sets the entity's <see cref="EntityState"/>.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so an entity built with the parameterless constructor
			/// counts as new until its state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		}
		#endregion
		
		/// <summary>
		/// Gets the Data Storage class for this entity.
		/// </summary>
		[Browsable(false)]
		public TipoProcedimientoBase.TipoProcedimientoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Indicates if this entity is from the database or an Internal Load.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}
	#region TipoProcedimientoEventArgs class
	/// <summary>
	/// Provides data for the <see cref="ColumnChanging"/> and <see cref="ColumnChanged"/> events.
	/// </summary>
	public class TipoProcedimientoEventArgs : System.EventArgs
	{		
		/// <summary>
		///  Initializes a new instance of the <see cref="TipoProcedimientoEventArgs"/> class.
		/// </summary>
		///<param name="column">The <see cref="TipoProcedimientoColumn"/> column.</param>
		public TipoProcedimientoEventArgs(TipoProcedimientoColumn column)
		{
			this.column = column;
		}
	
		
		/// <summary>
		///  Initializes a new instance of the <see cref="TipoProcedimientoEventArgs"/> class.
		/// </summary>
		///<param name="column">The <see cref="TipoProcedimientoColumn"/> column.</param>
		/// <param name="value">The value.</param>
		public TipoProcedimientoEventArgs(TipoProcedimientoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="TipoProcedimientoColumn"/>
		/// </summary>
		public TipoProcedimientoColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}

		private TipoProcedimientoColumn column;

		private object value;
	}
	#endregion
	
	#region TipoProcedimientoComparer
	/// <summary>
	/// Compares <see cref="TipoProcedimiento"/> instances by a chosen column.
	/// </summary>
	public class TipoProcedimientoComparer : System.Collections.Generic.IComparer<TipoProcedimiento>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoComparer"/> class.
		/// </summary>
		public TipoProcedimientoComparer()
		{
			this.whichComparison = (TipoProcedimientoColumn)Enum.GetValues(typeof(TipoProcedimientoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoComparer"/> class.
		/// </summary>
		public TipoProcedimientoComparer(TipoProcedimientoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		/// <returns>true if both objects are equal, false otherwise.</returns>
		public bool Equals(TipoProcedimiento a, TipoProcedimiento b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <returns>Hash code.</returns>
		public int GetHashCode(TipoProcedimiento entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		public int Compare(TipoProcedimiento a, TipoProcedimiento b)
		{	
			// A new property comparer is built for each comparison, keyed by the column's enum
			// name as the property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public TipoProcedimientoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		private TipoProcedimientoColumn whichComparison;
	}
	#endregion
}
