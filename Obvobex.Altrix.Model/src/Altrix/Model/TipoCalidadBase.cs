#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{		
	///<summary>
	/// An object representation of the 'TipoCalidad' table.
	///</summary>
	
	[Serializable, CLSCompliant(true)]
	public abstract class TipoCalidadBase : EntityBase, ITipoCalidad, IEntityId<TipoCalidadKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
	
		#region CustomEventArgs
		
		[field:NonSerializedAttribute()]public event TipoCalidadEventHandler ColumnChanging;
		
		[field:NonSerializedAttribute()]public event TipoCalidadEventHandler ColumnChanged;

		#endregion
		
		#region Private Members

		private bool inTxn = false;
		private TipoCalidadEntityData entityData;
		private TipoCalidadEntityData _originalData;
		private TipoCalidadEntityData backupData;
		private string entityTrackingKey;
    [NonSerialized] private TList<TipoCalidad> parentCollection;
		private TipoCalidadKey _entityId;
		private ISite _site = null;

		#endregion Private Members
		
		#region Constructors
		
		public TipoCalidadBase()
		{
			entityData = new TipoCalidadEntityData();
			backupData = null;
		}

		public TipoCalidadBase(int _idTipoCalidad, string _tipoCalidad)
		{
			entityData = new TipoCalidadEntityData();
			backupData = null;

			this.IdTipoCalidad = _idTipoCalidad;
			this.TipoCalidad = _tipoCalidad;
		}

		public static TipoCalidad CreateTipoCalidad(int _idTipoCalidad, string _tipoCalidad)
		{
			TipoCalidad newTipoCalidad = new TipoCalidad();
			newTipoCalidad.IdTipoCalidad = _idTipoCalidad;
			newTipoCalidad.TipoCalidad = _tipoCalidad;
			
			return newTipoCalidad;
		}

		#endregion Constructors
		
		#region Source Table Properties
	 	
		[DescriptionAttribute(""), Bindable(BindableSupport.Yes)]	
		public virtual int IdTipoCalidad
		{
			get
			{
				return this.entityData.IdTipoCalidad; 
			}
			
			set
			{
				if (this.entityData.IdTipoCalidad == value)
					return;

				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(TipoCalidadColumn.IdTipoCalidad, this.entityData.IdTipoCalidad);
				this.entityData.IdTipoCalidad = value;
				// Keeps the cached key in step with the entity; reading EntityId here creates the
				// key on first use, and the key's own setter writes back to this property, which
				// then returns early because the value is already equal.
				this.EntityId.IdTipoCalidad = value;
				
				// Only Unchanged is promoted; an Added entity stays Added so it is still inserted
				// rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCalidadColumn.IdTipoCalidad, this.entityData.IdTipoCalidad);
				OnPropertyChanged("IdTipoCalidad");
			}
		}
		
		[Browsable(false)]
		public virtual int OriginalIdTipoCalidad
		{
			get { return this.entityData.OriginalIdTipoCalidad; }
			
			set
			{
				this.entityData.OriginalIdTipoCalidad = value;
			}
		}
	 	
		[DescriptionAttribute(""), Bindable(BindableSupport.Yes)]	
		public virtual string TipoCalidad
		{
			get
			{
				return this.entityData.TipoCalidad; 
			}
			
			set
			{
				if (this.entityData.TipoCalidad == value)
					return;

				OnColumnChanging(TipoCalidadColumn.TipoCalidad, this.entityData.TipoCalidad);
				this.entityData.TipoCalidad = value;
				
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCalidadColumn.TipoCalidad, this.entityData.TipoCalidad);
				OnPropertyChanged("TipoCalidad");
			}
		}	
		#endregion
		
		#region Source Foreign Key Property

		#endregion
		
		#region Child Table Properties
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Formacion> FormacionCollection
		{
			get { return entityData.FormacionCollection; }
			set { entityData.FormacionCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Auditoria> AuditoriaCollection
		{
			get { return entityData.AuditoriaCollection; }
			set { entityData.AuditoriaCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<AsistenteFormacion> AsistenteFormacionCollection
		{
			get { return entityData.AsistenteFormacionCollection; }
			set { entityData.AsistenteFormacionCollection = value; }
		}
		#endregion
		
		#region View Source Table Properties

		#endregion
		
		#region View Foreign Key Properties
		#endregion
		
		#region Validation

        /// <summary>
        /// Adds validation rules.
        /// </summary>
        protected override void AddValidationRules()
        {
            // Indicates whether a value is required.     
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoCalidad", "Tipo Calidad"));
            // Indicates the maximum length for a string.     
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoCalidad", "Tipo Calidad", 150));
            if (TipoCalidadBase.AfterAddValidationRules != null) TipoCalidadBase.AfterAddValidationRules(this, new EntityEventArgs(this));
        }

        #region event AfterAddValidationRules

        ///<summary>
        ///<para>
        /// This event fires after the default table rules have been created.
        ///</para>
        /// <para>
        /// Use this event to add custom validation rules to your entity.
        /// </para>
        /// <remarks>
        /// Event Arguments: <see cref="Obvobex.Altrix.Model.EntityEventArgs"/>
        /// </remarks> 
        ///</summary>
        public static event EntityEventHandler AfterAddValidationRules;

        #endregion
                
		#endregion		
		
		#region Data Properties

		/// <summary>
		/// Gets the name of the source datastore that this entity encapsulates. 
        /// </summary>
		[Browsable(false), XmlIgnore]
        public override string TableName 
		{
        	get  { return "TipoCalidad"; }
		}

		/// <summary>
		/// Gets the fields in the source datastore that this entity encapsulates.
        /// </summary>
		[Browsable(false), XmlIgnore]
        public override string[] TableColumns
		{
        	get  { return new string[] {"IdTipoCalidad", "TipoCalidad"}; }
		}

		#endregion
		
		#region Cancel Event
		[field:NonSerializedAttribute()]
		public event TipoCalidadBase.CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is taken only on the first BeginEdit, so nested BeginEdit calls keep
				// the state from before the outermost edit.
				this.backupData = this.entityData.Clone() as TipoCalidadEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken in BeginEdit; the entity state lives inside
				// entityData, so it is rolled back as well.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is also taken out of its owning
				// list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove(( TipoCalidad ) this);
				}
			}
			
			// don't raise OnCancelAddNew here since the controls will handle the edit by calling the LostFocus event
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
    			this.backupData = null;
    			
    			if (this.IsDirty) // if data has changed
				{
					if (this.bindingIsNew) // if its a new row
					{
    					// A new row that received data becomes Added, and the binding-new flag is
    					// cleared so later edits count as changes.
    					this.EntityState = EntityState.Added;
    					this.bindingIsNew = false;
    				}
    				else if (this.EntityState == EntityState.Unchanged) //if row was not new, but data was changed, mark as Changed if not dirty
						this.EntityState = EntityState.Changed;
				}
				
				// The flag is cleared even when nothing changed, so an untouched new row is not
				// removed by a later CancelEdit.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region Parent Collection property
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<TipoCalidad>;
			}
		}
		#endregion

		#region Entity Changed Function
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// While an edit is open, the parent list is not notified, so it sees no partial
				// edits.
				if (!inTxn && this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as TipoCalidad);
				}
			}
		}

		#endregion

		#region TipoCalidadEntityData class
		/// <summary>
		/// 	<para>
		/// 		Encapsulates the data for TipoCalidad object.
		/// </para>
		/// <para>
		/// 	This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// </para>
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoCalidadEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			
			/// <summary>
			/// New data objects start as Added, so an entity built by any constructor counts as new
			/// until changes are accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public int IdTipoCalidad;
			public int OriginalIdTipoCalidad;
			public String TipoCalidad = string.Empty;
			
			private TList<Formacion> _formacionIdEvaluacionFormacion;
			private TList<Auditoria> _auditoriaIdEvaluacion;
			private TList<AsistenteFormacion> _asistenteFormacionIdEvaluacionFormacion;
			#endregion
			
			#region Default Constructor

			public TipoCalidadEntityData()
			{
			}
			#endregion
			#region Child Member Properties
		
			public TList<Formacion> FormacionCollection
			{
				get
				{
					// Child lists are created lazily on first read, so the getters never return
					// null.
					if (_formacionIdEvaluacionFormacion == null)
					{
						_formacionIdEvaluacionFormacion = new TList<Formacion>();
					}
					
					return _formacionIdEvaluacionFormacion;
				}
				
				set
				{
					_formacionIdEvaluacionFormacion = value;
				}
			}
			
			public TList<Auditoria> AuditoriaCollection
			{
				get
				{
					if (_auditoriaIdEvaluacion == null)
					{
						_auditoriaIdEvaluacion = new TList<Auditoria>();
					}
					
					return _auditoriaIdEvaluacion;
				}
				
				set
				{
					_auditoriaIdEvaluacion = value;
				}
			}
			
			public TList<AsistenteFormacion> AsistenteFormacionCollection
			{
				get
				{
					if (_asistenteFormacionIdEvaluacionFormacion == null)
					{
						_asistenteFormacionIdEvaluacionFormacion = new TList<AsistenteFormacion>();
					}
					
					return _asistenteFormacionIdEvaluacionFormacion;
				}
				
				set
				{
					_asistenteFormacionIdEvaluacionFormacion = value;
				}
			}
			#endregion
			
			#region ICloneable Members
			/// <summary>
			///  Creates a deep copy of this object.
			/// </summary>
			public object Clone()
			{
				TipoCalidadEntityData _tmp = new TipoCalidadEntityData();
			
				_tmp.IdTipoCalidad = this.IdTipoCalidad;
				_tmp.OriginalIdTipoCalidad = this.OriginalIdTipoCalidad;				
				_tmp.TipoCalidad = this.TipoCalidad;
						
				//Clone the child objects in the child property if available
				if (this._formacionIdEvaluacionFormacion != null)
					_tmp.FormacionCollection = (TList<Formacion>) MakeCopyOf(this.FormacionCollection);
						
				//Clone the child objects in the child property if available
				if (this._auditoriaIdEvaluacion != null)
					_tmp.AuditoriaCollection = (TList<Auditoria>) MakeCopyOf(this.AuditoriaCollection);
						
				//Clone the child objects in the child property if available
				if (this._asistenteFormacionIdEvaluacionFormacion != null)
					_tmp.AsistenteFormacionCollection = (TList<AsistenteFormacion>) MakeCopyOf(this.AsistenteFormacionCollection);

				_tmp.EntityState = this.EntityState;		
				return _tmp;
			}
			
			/// <summary>
			///  Creates a deep copy of this object using the specified Dictionary object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with an empty one, so callers may pass null.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TipoCalidadEntityData _tmp = new TipoCalidadEntityData();
				_tmp.IdTipoCalidad = this.IdTipoCalidad;
				_tmp.OriginalIdTipoCalidad = this.OriginalIdTipoCalidad;				
				_tmp.TipoCalidad = this.TipoCalidad;
						
				//Clone the child objects in the child property if available
				_tmp.FormacionCollection = (TList<Formacion>) MakeCopyOf(this.FormacionCollection, existingCopies);
						
				//Clone the child objects in the child property if available
				_tmp.AuditoriaCollection = (TList<Auditoria>) MakeCopyOf(this.AuditoriaCollection, existingCopies);
						
				//Clone the child objects in the child property if available
				_tmp.AsistenteFormacionCollection = (TList<AsistenteFormacion>) MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);

				_tmp.EntityState = this.EntityState;		
				return _tmp;
			}
			#endregion		
			
			#region EntityState
		
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion
				
		#region Clone Methods
		/// <summary>
		///  Returns a copy of the object.
		/// </summary>	
		/// <returns> A copy of TipoCalidad instance.</returns>
        protected virtual TipoCalidad Copy(IDictionary existingCopies)
        {
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

		    TipoCalidad copy = new TipoCalidad();
			
			// first, add these copies to the dictionary to prevent endless looping
			if(!existingCopies.Contains(this))
			    existingCopies.Add(this, copy);
			
			// Events are suppressed while the copy is filled, so the setters raise no change
			// notifications on the copy.
			copy.SuppressEntityEvents = true;
			copy.IdTipoCalidad = this.IdTipoCalidad;
			copy.OriginalIdTipoCalidad = this.OriginalIdTipoCalidad;
			copy.TipoCalidad = this.TipoCalidad;
			foreach (DictionaryEntry _item in this.CustomFields)		
				copy.SetPropertyValue(_item.Key.ToString(), _item.Value);
			copy.FormacionCollection = (TList<Formacion>) MakeCopyOf(this.FormacionCollection, existingCopies);
			copy.AuditoriaCollection = (TList<Auditoria>) MakeCopyOf(this.AuditoriaCollection, existingCopies);
			copy.AsistenteFormacionCollection = (TList<AsistenteFormacion>) MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);		
			// The state is copied last, because the setters above may have changed it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <returns> A copy of this TipoCalidad instance.</returns>
		/// <remarks>Call Clone() method instead of calling this method directly to create copies of the object.</remarks> 
		public virtual TipoCalidad Copy()
		{		    
			return this.Copy(null);
		}

		#region ICloneable Members
		/// <summary>
		/// 	Clones this instance.
		/// </summary>
		/// <returns>Object.</returns>
        public object Clone()
		{
		    return Copy(null);
		}
		#endregion
		
		#region ICloneableEx Members

		/// <summary>
		/// 	Clone this instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>Object.</returns>
		/// <remarks>
		/// 	Call DeepCopy() method instead of calling this method directly to create copies of the object.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);			
		}		
		#endregion
		
		#region MakeCopyOf methods
		
		/// <summary>
		///  Returns a deep copy of a object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null yields null; any value that is not ICloneable throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{   // use Clone()
                return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
		}

		/// <summary>
		///		Returns a deep copy of a object
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{   // use ICloneable, Clone(dictionary)
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{   // use Clone()
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
		}
		#endregion
		
		#region Deep Copy
		/// <summary>
		///		Deeps the copy.
		/// </summary>
		/// <returns>TipoCalidad.</returns>
		public virtual TipoCalidad DeepCopy()
		{
		    return EntityHelper.Clone<TipoCalidad>(this as TipoCalidad);
		}
		#endregion
		#endregion Clone Methods

		#region Originals


		#region CancelChanges
		/// <summary>
		/// 	<para>Cancels the changes.</para>
		/// <para>
		/// 	Revert the entity to its original state if it was modified.
		/// </para>
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject _editable = this;
			// Closes any open edit first, so a pending binding backup does not overwrite the
			// restored data later.
			_editable.CancelEdit();
				
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// Restores a clone, so further edits do not change the stored originals; with no
				// originals, the entity is reset to empty data in the Added state.
				this.entityData = this._originalData.Clone() as TipoCalidadEntityData;
			}
			else
			{
				this.entityData = new TipoCalidadEntityData();
			}
		}
		#endregion
        
		#region AcceptChanges
		/// <summary>
		/// <para>
		/// 	The new state of the object is saved after the user has edited it.
		/// </para>
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not change what counts as
			// original.
			this._originalData = this.entityData.Clone() as TipoCalidadEntityData;		
		}
		#endregion
        #region IsPropertyChanged
		
		/// <summary>
		/// 	Determines whether the specified column has been Changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has been Changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoCalidadColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoCalidadColumn.IdTipoCalidad:
					// _originalData is null until AcceptChanges is called, so this and
					// HasDataChanged report a change before the first accept.
					return this.entityData.IdTipoCalidad != this._originalData.IdTipoCalidad;
				case TipoCalidadColumn.TipoCalidad:
					return this.entityData.TipoCalidad != this._originalData.TipoCalidad;
				default:
					return false;
			}
		}
		#endregion IsPropertyChanged
				
		#region HasDataChanged
		/// <summary>
		/// 	Determines whether data source has been Changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if data source has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;			
			if (this._originalData == null)
				return true;
			// All columns are compared; none stops early.
			_hasDataChanged |= this.entityData.IdTipoCalidad != this._originalData.IdTipoCalidad;
			_hasDataChanged |= this.entityData.TipoCalidad != this._originalData.TipoCalidad;
			return _hasDataChanged;
		}
		#endregion HasDataChanged
		#region GetOriginalEntity
		/// <summary>
		/// 	<para>Returns a <see cref="TipoCalidad"/> object using the original data in the data source.</para>
		/// <para>If no original data is available, a copy of the current entity is returned.</para>
		/// </summary>
		/// <value>The original entity.</value>
		public TipoCalidad GetOriginalEntity()
		{
			// Originals rebuild only the scalar columns; child collections are not part of the
			// result.
			return (this._originalData != null) 
				? CreateTipoCalidad(this._originalData.IdTipoCalidad, this._originalData.TipoCalidad) 
				: (TipoCalidad) this.Clone();
		}
		#endregion GetOriginalEntity
		#endregion Originals for Changes property support
		#region Source Data

		#region Equals Overload
		/// <summary>
		/// 	Determines whether the specified object is considered equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare to this instance.</param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			return 	this.Equals( Object1 as TipoCalidadBase );
		}
		
		/// <summary>
		/// 	Generates a hash code for the current instance. 
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{            
            int hashCode = 0;
            hashCode = hashCode ^ this.IdTipoCalidad.GetHashCode();            
            // TipoCalidad may be set to null, and this line then adds zero.
            hashCode = hashCode ^ (this.TipoCalidad == null ? 0 : this.TipoCalidad.GetHashCode());
            return hashCode;
		}
		
		
		
		/// <summary>
		/// 	Determines whether the specified <see cref="TipoCalidadBase"/> instance is considered equal to another instance.
		/// </summary>
		/// <param name="toObject">The <see cref="TipoCalidadBase"/> to compare to this instance.</param>
		/// <returns></returns>
		public virtual bool Equals(TipoCalidadBase toObject)
		{
			if (toObject == null) return false;

            // If both are the same instance, return true.
			if (ReferenceEquals(this, toObject)) return true;
        	
			// Equality is by value, so two distinct instances with the same id and name are equal.
			return	TipoCalidadBase.ValueEquals(this, toObject );
		}
		
		/// <summary>
		/// 	Determines whether the specified <see cref="TipoCalidadBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TipoCalidadBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="TipoCalidadBase"/> to compare. </param>
		/// <returns>
		/// 	<c>true</c> if the both instances are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TipoCalidadBase Object1, TipoCalidadBase Object2) 
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one of the two is null.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if (Object1.IdTipoCalidad != Object2.IdTipoCalidad)
				equal = false;
			if (Object1.TipoCalidad != Object2.TipoCalidad)
				equal = false;
			return equal;
		}
		#endregion
		#endregion

		#region IComponent Members

		/// <summary>
		///  Gets or sets the site of the component.
		/// </summary>
        [XmlIgnore, SoapIgnore, Browsable(false)]
        public ISite Site 
		{	
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion

		#region IDisposable Members

		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// 	<para>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</para>
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	<para>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</para>
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> indicates we are managed code dispose call, 
		/// otherwise its runtime finalizer calling dispose. At the moment there is no difference between 
		/// their implementation</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed!= null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId
		
		[XmlIgnore]		
		public virtual TipoCalidadKey EntityId
		{
 			get
 			{
				// The key is created on first use from the current id and stays linked to this
				// entity.
				if ( this._entityId == null )
				{
					this._entityId = new TipoCalidadKey( this );
				}

				return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					// A key assigned from outside is bound back to this entity, so setting its id
					// updates the entity too.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		#endregion
		
		#region EntityState property
		
		[XmlIgnore, Browsable(false)]
        public override EntityState EntityState 
		{ 
			get {return this.entityData.EntityState; } 
			set { this.entityData.EntityState = value; } 
		}
		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// 	Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("TipoCalidad").Append("|").Append( this.IdTipoCalidad.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null value is ignored, so the key cannot be cleared back to the lazy default.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Object Overrides methods override
		
		/// <summary>
		/// 	Gets a String that represents the current Object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{	
			// Argument {3} is the runtime type and {2} is the newline, so the output starts with
			// the type name on its own line.
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTipoCalidad: {0}{2}- TipoCalidad: {1}{2}", this.IdTipoCalidad, this.TipoCalidad, Environment.NewLine, this.GetType());
		}		
		#endregion
		#region OnColumnChanging & OnColumnChanged methods
		
		/// <summary>
		/// 	Raises the Column Changing event. 
		/// </summary>
		/// <param name="column">An TipoCalidadColumn value</param>
		public virtual void OnColumnChanging(TipoCalidadColumn column) 
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// 	Raises the Column Changed event.
		/// </summary>
		/// <param name="column">An TipoCalidadColumn value</param>
		public virtual void OnColumnChanged(TipoCalidadColumn column) 
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TipoCalidadColumn column, object value) 
		{
			if (!this.SuppressEntityEvents)
			{
				TipoCalidadEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoCalidadEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TipoCalidadColumn column, object value) 
		{
			if (!this.SuppressEntityEvents)
			{
				TipoCalidadEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoCalidadEventArgs(column, value));
				}

				// Only the changed event, not the changing event, notifies the parent list.
				OnEntityChanged();
			}		
		}		
		#endregion

		#region Data Properties


		#region Original Data Class

		///<summary>
		/// <para>Provides access to the underlying data as it was when changes were last accepted.</para>
		///</summary>
		[Browsable(false)]
		public TipoCalidadEntityData OriginalData 
		{ 
			get { return this._originalData; } 
		}
		#endregion
			#endregion
		[Browsable(false)]
		public override bool IsInternal	
		{
			get { return false; }
		}
	}
	#region TipoCalidadEventArgs class

	/// <summary>
	/// 	Provides data for the 
	/// <see cref="TipoCalidadBase.ColumnChanging"/>
	/// and the <see cref="TipoCalidadBase.ColumnChanged"/> events.
	/// </summary>
	public class TipoCalidadEventArgs : EventArgs 
	{

		#region Private Enum

		private TipoCalidadColumn column;
		
		private object value;

		#endregion

		#region Constructors
	
		public TipoCalidadEventArgs(TipoCalidadColumn column)
			: base()
		{
			this.column = column;
		}
	
		public TipoCalidadEventArgs(TipoCalidadColumn column, object value)
			: base()
		{
			this.column = column;
			this.value = value;
		}


		#endregion
		
		#region Public Properties
		
		public TipoCalidadColumn Column
		{
			get {return column;}
		}
		
		public object Value
		{
			get {return this.value;}
		}
		
		#endregion
		
	}
	#endregion
	
	#region TipoCalidadComparer class

	/// <summary>
	/// 	Supports comparing <see cref="TipoCalidad"/> objects by multiple properties.
	/// </summary>	
	public class TipoCalidadComparer : System.Collections.Generic.IComparer<TipoCalidad>
	{

		#region Private Enum

		TipoCalidadColumn whichComparison;

		#endregion
		
		#region Constructors
        public TipoCalidadComparer()
        {
            
			this.whichComparison = (TipoCalidadColumn)Enum.GetValues(typeof(TipoCalidadColumn)).GetValue(0);
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoCalidadComparer"/> class.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public TipoCalidadComparer(TipoCalidadColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		#region IComparer<TipoCalidad> Members

		public bool Equals(TipoCalidad a, TipoCalidad b)
		{
			// Equality here means equal on the selected sort column only, not on the whole entity.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(TipoCalidad entity)
		{
			return entity.GetHashCode();
		}

        /// <summary>
        /// Compares two entities using the specified sort order.
        /// </summary>
        /// <param name="a">The first entity.</param>
        /// <param name="b">The second entity.</param>
        /// <returns>Return value
        /// <list>
        /// 	<item>Description</item>
        /// 	<item>Less than zero: a is less than b.</item>
        /// 	<item>Zero: a equals b.</item>
        /// 	<item>Greater than zero: a is greater than b.</item>
        /// </list>
        /// </returns>
		public int Compare(TipoCalidad a, TipoCalidad b)
		{
			// The column is looked up by its enum name, so each enum member must match a property
			// name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		#region Public properties
		
		/// <summary>
		/// 	Gets or sets the column on which to sort.
		/// </summary>
		/// <value>One of the <see cref="TipoCalidadColumn"/> values.</value>
		public TipoCalidadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
		
		#region Static Methods

		#endregion
	}
  #endregion
  }
