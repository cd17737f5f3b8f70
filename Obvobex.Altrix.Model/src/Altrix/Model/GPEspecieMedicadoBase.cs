using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

#region Using Directives

using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity Class GPEspecieMedicadoBase.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GPEspecieMedicadoBase : EntityBase, IGPEspecieMedicado, IEntityId<GPEspecieMedicadoKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current field values, the ones bindings and events read and write.
		/// </summary>
		private GPEspecieMedicadoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until that is first called, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private GPEspecieMedicadoEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit, so that CancelEdit can restore it; it is null
		/// outside an edit.
		/// </summary>
		private GPEspecieMedicadoEntityData backupData;
		private string entityTrackingKey;
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event GPEspecieMedicadoEventHandler ColumnChanging;
	
		[field:NonSerialized]
		public event GPEspecieMedicadoEventHandler ColumnChanged;
		

		[NonSerialized]
		private TList<GPEspecieMedicado> parentCollection;		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, repeated BeginEdit calls
		/// keep the first backup and changes are not passed on to the parent collection.
		/// </summary>
		private bool inTxn = false;
	    #endregion 
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the GPEspecieMedicadoBase class.
		/// </summary>
		public GPEspecieMedicadoBase()
		{
			// Fresh data starts in the Added state, so a new entity counts as unsaved until
			// something else sets its state.
			this.entityData = new GPEspecieMedicadoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoBase"/> class.
		/// </summary>
		/// <param name="_idEspecie">The _id especie.</param>
		/// <param name="_idSysArticulo">The _id sys articulo.</param>
		/// <param name="_idGPArticulo">The _id GP articulo.</param>
		public GPEspecieMedicadoBase(int _idEspecie, long _idSysArticulo, System.Nullable<long> _idGPArticulo)
		{
			this.entityData = new GPEspecieMedicadoEntityData();
			this.backupData = null;

			// These go through the property setters, so they raise change events and update the
			// key; the data starts in Added, so the state stays Added.
			this.IdEspecie = _idEspecie;
			this.IdSysArticulo = _idSysArticulo;
			this.IdGPArticulo = _idGPArticulo;
		}

		/// <summary>
		/// Create GPEspecieMedicado
		/// </summary>
		/// <param name="_idEspecie"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idGPArticulo"></param>
		/// <returns></returns>
		public static GPEspecieMedicado CreateGPEspecieMedicado(int _idEspecie, long _idSysArticulo, System.Nullable<long> _idGPArticulo)
		{
			var newGPEspecieMedicado = new GPEspecieMedicado();
			newGPEspecieMedicado.IdEspecie = _idEspecie;
			newGPEspecieMedicado.IdSysArticulo = _idSysArticulo;
			newGPEspecieMedicado.IdGPArticulo = _idGPArticulo;
			return newGPEspecieMedicado;
		}

		#endregion Constructors

		#region Internal Properties
		
		/// <summary>
		/// 	Gets or sets the IdEspecie property. 
		///		
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdEspecie
		{
			get { return entityData.IdEspecie; }
			set
			{
				// Setting the same value is a no-op: no events fire and the state stays as it is.
				if (entityData.IdEspecie == value )
					return;

				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(GPEspecieMedicadoColumn.IdEspecie, entityData.IdEspecie);
				this.entityData.IdEspecie = value;

				// configure the entity id
				this.EntityId.IdEspecie = value;

				// Only Unchanged moves to Changed, so Added or Deleted entities keep their state
				// after an edit.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPEspecieMedicadoColumn.IdEspecie,
							entityData.IdEspecie );
				OnPropertyChanged("IdEspecie");
			}
		}

		/// <summary>
		/// 	Gets or sets the original IdEspecie property.
		///		Maps to database column GPEspecieMedicado.IdEspecie
		/// </summary>
		/// <value>This type is int.</value>
		[Browsable(false)]
		public virtual int OriginalIdEspecie
		{
			get { return this.entityData.OriginalIdEspecie; }
			set { this.entityData.OriginalIdEspecie = value; }
		}

		/// <summary>
		/// 	Gets or sets the IdSysArticulo property. 
		///		
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }
			set
			{
				if (entityData.IdSysArticulo == value )
					return;

				OnColumnChanging(GPEspecieMedicadoColumn.IdSysArticulo, entityData.IdSysArticulo);
				this.entityData.IdSysArticulo = value;

				// configure the entity id
				this.EntityId.IdSysArticulo = value;

				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPEspecieMedicadoColumn.IdSysArticulo,
							entityData.IdSysArticulo );
				OnPropertyChanged("IdSysArticulo");
			}
		}

		/// <summary>
		/// 	Gets or sets the original IdSysArticulo property.
		///		Maps to database column GPEspecieMedicado.IdSysArticulo
		/// </summary>
		/// <value>This type is bigint.</value>
		[Browsable(false)]
		public virtual long OriginalIdSysArticulo
		{
			get { return this.entityData.OriginalIdSysArticulo; }
			set { this.entityData.OriginalIdSysArticulo = value; }
		}

		/// <summary>
		/// 	Gets or sets the IdGPArticulo property. 
		///		
		/// </summary>
		/// <value>This type is bigint.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }
			set
			{
				// Nullable comparison: null equals null, and null never equals a value.
				if (entityData.IdGPArticulo == value)
					return;

				OnColumnChanging(GPEspecieMedicadoColumn.IdGPArticulo, entityData.IdGPArticulo);
				this.entityData.IdGPArticulo = value;

				// This column is not part of the key, so EntityId is not updated here.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPEspecieMedicadoColumn.IdGPArticulo,
							entityData.IdGPArticulo );
				OnPropertyChanged("IdGPArticulo");
			}
		}

		#endregion Properties

		#region Source Properties

		/// <summary>
		/// 	Gets or sets the source IdEspecieSource property. 
		///		
		/// </summary>
		/// <value>This type is GPEspecie</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPEspecie IdEspecieSource
		{
			get {  return this.entityData.IdEspecieSource; }
			set	{ this.entityData.IdEspecieSource = value; }
		}
		
		/// <summary>
		/// 	Gets or sets the source IdSysArticuloSource property. 
		///		
		/// </summary>
		/// <value>This type is GPMedicado</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPMedicado IdSysArticuloSource
		{
			get {  return this.entityData.IdSysArticuloSource; }
			set	{ this.entityData.IdSysArticuloSource = value; }
		}
		

		#endregion Source Properties

		#region Method Region

		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The static event is shared by every instance and lets outside code add rules.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));		
		}
		#endregion Method Region
		
		#region TableMetadata Properties
		
		/// <summary>
		///		Gets the name of the underlying database table this type maps to.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get	{ return "GPEspecieMedicado"; }
		}

		/// <summary>
		///		Gets the column names of that this type maps to.
		/// </summary>
		/// <value>The column names. This type is String[].</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get	{ return new string[] {"IdEspecie", "IdSysArticulo", "IdGPArticulo"}; }
		}
		#endregion TableMetadata Properties
		
		//Delegate for the CancelAddNew Event
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		//Event that can be subscribed to on Cancel Add New
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Method Called When Binding Layer Cancels A New Add		
		/// </summary>
		public void OnCancelAddNew()
		{			
			if (SuppressEntityEvents)
				return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}			
		}	
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if ( ! this.inTxn )
			{
				// The backup is a separate clone, so later edits to entityData leave it untouched.
				this.backupData = this.entityData.Clone() as GPEspecieMedicadoEntityData;
				this.inTxn = true;
			}
		}
		void IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{
				// Swaps in the backup object itself rather than copying values from it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
			
				// A row the binding layer added but never committed is taken out of its list again
				// on cancel.
				if (bindingIsNew)
				{
					if(parentCollection != null) parentCollection.Remove((GPEspecieMedicado)this);					
				}
			
			}
		}
		void IEditableObject.EndEdit()
		{
			
			if (this.inTxn)
			{
				this.backupData = null;
				// With no dirty flag the state is left alone; bindingIsNew is still cleared below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A committed new row from the binding layer becomes Added, whatever state
						// it had before.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{										
						if ( EntityState == EntityState.Unchanged )
						{
							EntityState = EntityState.Changed;
  					    }
					}				
				}
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region ICloneable Members
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{					
			get {return parentCollection; }
			// Anything other than a TList of this type is stored as null.
			set {parentCollection = value as TList<GPEspecieMedicado>;}
		}
		
		private void OnEntityChanged()
		{
			// bubble the changed event...
			if ( ! SuppressEntityEvents  &&  ! this.inTxn )
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as GPEspecieMedicado);
				}
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicado"/> class.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		protected virtual GPEspecieMedicado Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			GPEspecieMedicado copy = new GPEspecieMedicado();
			// The copy is registered before the related sources are copied, so a cycle that leads
			// back here reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed so that filling in the copy does not raise change events or
			// change its state; the real state is copied at the end.
			copy.SuppressEntityEvents = true;
			copy.IdEspecie = this.IdEspecie;
			copy.OriginalIdEspecie = this.OriginalIdEspecie;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
			copy.IdGPArticulo = this.IdGPArticulo;
			// A source that was already copied in this pass is shared, so one object graph stays
			// one graph in the copy.
			if (this.IdEspecieSource != null && existingCopies.Contains(this.IdEspecieSource))
				copy.IdEspecieSource = existingCopies[this.IdEspecieSource] as Obvobex.Altrix.Model.GPEspecie;
			else
				copy.IdEspecieSource = MakeCopyOf(this.IdEspecieSource, existingCopies) as Obvobex.Altrix.Model.GPEspecie;

			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPMedicado;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPMedicado;
			
			
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			// Set last, because the property setters above would otherwise have changed it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

        /// <summary>
		///		Returns a Typed GPEspecieMedicado Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual GPEspecieMedicado Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		///		Returns a deep copy of the entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Clone
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			// This tries only ICloneable; use the overload below to keep shared references.
			if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();		
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the dictionary of existing copies is passed on; plain
			// ICloneable starts a separate graph.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			
			if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();		
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		public virtual GPEspecieMedicado DeepCopy()
		{
			return EntityHelper.Clone<GPEspecieMedicado>(this as GPEspecieMedicado);
		}
		#endregion
		
		#region Changed and CancelChanges
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			// A pending binding edit is rolled back first, then the data is replaced by the
			// AcceptChanges snapshot, or by blank data if no snapshot was ever taken.
			obj.CancelEdit();
			this.entityData = null;
			
			if(this._originalData != null)
			{
				// A clone is used so the snapshot stays untouched for a later cancel.
				this.entityData = this._originalData.Clone() as GPEspecieMedicadoEntityData;
			}
			else
			{
			     this.entityData = new GPEspecieMedicadoEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits do not change it.
			this._originalData = this.entityData.Clone() as GPEspecieMedicadoEntityData;
		}

		public bool IsPropertyChanged(Obvobex.Altrix.Model.GPEspecieMedicadoColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				   case Obvobex.Altrix.Model.GPEspecieMedicadoColumn.IdEspecie:
						// Counts the entity as changed if AcceptChanges has never run, because
						// _originalData is still null.
						return entityData.IdEspecie != _originalData.IdEspecie;					
				   case Obvobex.Altrix.Model.GPEspecieMedicadoColumn.IdSysArticulo:
						return entityData.IdSysArticulo != _originalData.IdSysArticulo;					
				   case Obvobex.Altrix.Model.GPEspecieMedicadoColumn.IdGPArticulo:
						return entityData.IdGPArticulo != _originalData.IdGPArticulo;					
				default:
					return false;
			}
		}
		
		/// <summary>
		///	Determines whether the data in the current instance differs from what was loaded from the database.
		/// </summary>
		/// <returns>
		///	<c>true</c> if the data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool data_changed = false;
			if (this._originalData == null)
				return true;
			// Counts the entity as changed if AcceptChanges has never run, because
			// _originalData is still null.
			data_changed = data_changed || ! (this.entityData.IdEspecie == this._originalData.IdEspecie);
			data_changed = data_changed || ! (this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);
			data_changed = data_changed || ! (this.entityData.IdGPArticulo == this._originalData.IdGPArticulo);
			return data_changed;
		}
		
		public Obvobex.Altrix.Model.GPEspecieMedicado GetOriginalEntity()
		{
			if(this._originalData != null)
				return Obvobex.Altrix.Model.GPEspecieMedicado.CreateGPEspecieMedicado(this._originalData.IdEspecie, this._originalData.IdSysArticulo, this._originalData.IdGPArticulo);
			else
				return (Obvobex.Altrix.Model.GPEspecieMedicado)this.Clone();
		}
		
		#endregion Changed and CancelChanges

		#region Equals Overloads			
		
		public override bool Equals(object Object1)
		{
			// Any GPEspecieMedicadoBase subtype counts as comparable; equality is by field values,
			// not by reference.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPEspecieMedicadoBase)  
			{
				return ValueEquals(this, (GPEspecieMedicadoBase)Object1);
			}						
			return false;
		}

		public override int GetHashCode()
		{
			// A null IdGPArticulo hashes as the empty string, so entities that ValueEquals treats
			// as equal get the same hash.
			return  IdEspecie.GetHashCode() ^ IdSysArticulo.GetHashCode() ^ ((!IdGPArticulo.HasValue)?String.Empty:IdGPArticulo.ToString()).GetHashCode() ;
		}
		

		public virtual bool Equals(GPEspecieMedicadoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);				
		}
		
		public static bool ValueEquals(GPEspecieMedicadoBase Object1, GPEspecieMedicadoBase Object2) 
		{	// both are null
			if (Object1 == null && Object2 == null) return true;
			// one or the other is null, but no both
			if (Object1 == null ^ Object2 == null) return false;
			// both are not null and maybe the same, check each field that contributes to the hashcode

			bool valuesEqual = true;
			if (!(Object1.IdEspecie == Object2.IdEspecie)) valuesEqual = false;
			if (!(Object1.IdSysArticulo == Object2.IdSysArticulo)) valuesEqual = false;
			// Equal when both have the same value or both are null; one null and one set counts as
			// different.
			if (!((Object1.IdGPArticulo.HasValue && Object2.IdGPArticulo.HasValue) && (Object1.IdGPArticulo == Object2.IdGPArticulo) || (Object1.IdGPArticulo.HasValue == false && Object2.IdGPArticulo.HasValue == false))) valuesEqual = false;

			return valuesEqual;
		}
		#endregion Equals Overloads First check the two objects  knowing that a null content == DBNull.Value, then move to value comparison
		
		#region IComparable Members

		/// <summary>
		/// Implementation of IComparable.CompareTo.
		/// </summary>
		/// <remarks>
		/// Sorting of this type is not supported.
		/// </remarks>
		public virtual int CompareTo(object obj)
		{
			// Sorting goes through GPEspecieMedicadoComparer instead.
			throw new System.NotSupportedException("GPEspecieMedicado does not support sorting.");
		}
		
		#endregion	
		#region IDisposable Members
		ISite _site = null;
		
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set	{ _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="Dispose()"/> method. 
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;		

		public virtual void Dispose()
		{
			// The entity is detached from its list before the Disposed event is raised.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}	
		#endregion
		#region IEntity Members
		
		/// <summary>
		/// Gets or sets the EntityId.
		/// </summary>		
		[XmlIgnore]
		public virtual GPEspecieMedicadoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current key fields; it then follows the property
					// setters.
					_entityId = new GPEspecieMedicadoKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					((GPEspecieMedicadoKey)value).Entity = this;
				}
				this._entityId = value;
			}	
		}
		GPEspecieMedicadoKey _entityId;

		/// <summary>
		///		Gets or sets the entity state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		///		Gets or sets the tracking key of the entity, built from the table name and the key column values.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Cached on first read and never rebuilt, so later key changes do not update it.
				// For example, species 3 with article 42 gives "GPEspecieMedicado|3|42".
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("GPEspecieMedicado").Append("|").Append( this.IdEspecie.ToString()).Append("|").Append( this.IdSysArticulo.ToString()).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region IFormattable Members
		
		/// <summary>
		/// Returns a string that represents the current entity.
		/// </summary>   
		/// <returns></returns>
		public override string ToString()
		{
			// Argument {4} is the runtime type and comes first; {3} is the newline after each
			// field. A null IdGPArticulo prints as empty.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdEspecie: {0}{3}- IdSysArticulo: {1}{3}- IdGPArticulo: {2}{3}", this.IdEspecie, this.IdSysArticulo, ((!this.IdGPArticulo.HasValue)?String.Empty:this.IdGPArticulo.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion
		#region Column Changes	

		public virtual void OnColumnChanging(GPEspecieMedicadoColumn column)
		{
			this.OnColumnChanging(column, null);	
		}	
		public virtual void OnColumnChanged(GPEspecieMedicadoColumn column)
		{
			this.OnColumnChanged(column, null);	
		}

		public virtual void OnColumnChanging(GPEspecieMedicadoColumn column, object value)
		{
			// Suppression also stops the changed event from reaching the parent collection.
			if (SuppressEntityEvents)
			{
				return;
			}
			GPEspecieMedicadoEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new GPEspecieMedicadoEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(GPEspecieMedicadoColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			GPEspecieMedicadoEventHandler handler = this.ColumnChanged;
			if(handler != null)
			{
				handler(this, new GPEspecieMedicadoEventArgs(column, value));
			}			
			// Runs after the handlers, so the list hears of the change only once subscribers have
			// seen it.
			this.OnEntityChanged();
		}
		
		#endregion Column Changes

		/// <summary>
		///		Gets the data as it was at the last load/save operation.
		/// </summary>
		[Browsable(false)]
		public GPEspecieMedicadoEntityData OriginalData
		{
			get { return this._originalData; }
		}		

		/// <summary>
		/// Gets whether the data source is a known internal data type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal 
		{
			get { return false; }
		}

		#region GPEspecieMedicadoEntityData class
		/// <summary>
		/// 	This class stores this type's respective database field values
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPEspecieMedicadoEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// 	Gets or sets the Idespecie property. 
			///		
			/// </summary>
			/// <value>This type is int.</value>
			public int IdEspecie;
						
			/// <summary>
			///		Original Idespecie
			///		This type is int
			///		Maps to database column GPEspecieMedicado.IdEspecie
			/// </summary>
			public int OriginalIdEspecie;
			
			/// <summary>
			/// 	Gets or sets the Idsysarticulo property. 
			///		
			/// </summary>
			/// <value>This type is bigint.</value>
			public long IdSysArticulo;
						
			/// <summary>
			///		Original Idsysarticulo
			///		This type is bigint
			///		Maps to database column GPEspecieMedicado.IdSysArticulo
			/// </summary>
			public long OriginalIdSysArticulo;
			
			/// <summary>
			/// 	Gets or sets the Idgparticulo property. 
			///		
			/// </summary>
			/// <value>This type is bigint.</value>
			public System.Nullable<long> IdGPArticulo = default(System.Nullable<long>);
			
			
			//Track Entity State
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Tracks the current <see cref="Obvobex.Altrix.Model.EntityState"/> of the entity.
			/// </summary>
			/// <value><see cref="Obvobex.Altrix.Model.EntityState"/>.</value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			#region Source Variables
			private GPEspecie _idEspecieSource = null;
			private GPMedicado _idSysArticuloSource = null;
			#endregion
			
			/// <summary>
			/// Gets or sets the IdEspecieSource property. 
			///		
			/// </summary>
			/// <value>This type is GPEspecie</value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual GPEspecie IdEspecieSource
			{
				get {  return this._idEspecieSource; }
				set	{ this._idEspecieSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the IdSysArticuloSource property. 
			///		
			/// </summary>
			/// <value>This type is GPMedicado</value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual GPMedicado IdSysArticuloSource
			{
				get {  return this._idSysArticuloSource; }
				set	{ this._idSysArticuloSource = value; }
			}
			
			
			#region ICloneable Members
			public object Clone()
			{
				var clone = new GPEspecieMedicadoEntityData();
				clone.IdEspecie = this.IdEspecie;
				clone.OriginalIdEspecie = this.OriginalIdEspecie;
				clone.IdSysArticulo = this.IdSysArticulo;
				clone.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				clone.IdGPArticulo = this.IdGPArticulo;
				// This plain clone copies sources through ICloneable alone, so shared or cyclic
				// references are not kept; CancelChanges and BeginEdit rely on it.
				if(this.IdEspecieSource != null)
					clone.IdEspecieSource = GPEspecieMedicadoBase.MakeCopyOf(this.IdEspecieSource) as Obvobex.Altrix.Model.GPEspecie;

				if(this.IdSysArticuloSource != null)
					clone.IdSysArticuloSource = GPEspecieMedicadoBase.MakeCopyOf(this.IdSysArticuloSource) as Obvobex.Altrix.Model.GPMedicado;
				
				clone.EntityState = this.EntityState;
				return clone;
		    }
		    
		    
		    /// <summary>
		    /// This overload reuses copies already listed in existingCopies, so shared references
		    /// stay shared.
		    /// </summary>
		    public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				var clone = new GPEspecieMedicadoEntityData();
				clone.IdEspecie = this.IdEspecie;
				clone.OriginalIdEspecie = this.OriginalIdEspecie;
				clone.IdSysArticulo = this.IdSysArticulo;
				clone.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				clone.IdGPArticulo = this.IdGPArticulo;
				if(this.IdEspecieSource != null)
					if (existingCopies.Contains(this.IdEspecieSource))
						clone.IdEspecieSource = existingCopies[this.IdEspecieSource] as Obvobex.Altrix.Model.GPEspecie;
					else
						clone.IdEspecieSource = GPEspecieMedicadoBase.MakeCopyOf(this.IdEspecieSource, existingCopies) as Obvobex.Altrix.Model.GPEspecie;

				if(this.IdSysArticuloSource != null)
					if (existingCopies.Contains(this.IdSysArticuloSource))
						clone.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPMedicado;
					else
						clone.IdSysArticuloSource = GPEspecieMedicadoBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPMedicado;
				
				clone.EntityState = this.EntityState;
				return clone;
			}
			#endregion		
		}		
		#endregion
	}
}
