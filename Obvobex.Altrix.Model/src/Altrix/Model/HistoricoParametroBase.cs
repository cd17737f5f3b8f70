using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.ComponentModel.Design;

using VP = Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is BLL class that encapsulates all data logic necessary to add/ update/ delete new <see cref="HistoricoParametro"/> object.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public abstract class HistoricoParametroBase : EntityBase, IHistoricoParametro, IEntityId<HistoricoParametroKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		HistoricoParametroBase.HistoricoParametroEntityData entityData = new HistoricoParametroBase.HistoricoParametroEntityData();
		HistoricoParametroBase.HistoricoParametroEntityData _originalData;
		HistoricoParametroBase.HistoricoParametroEntityData backupData = null;
		string entityTrackingKey;
		[NonSerialized]TList<HistoricoParametro> parentCollection;
		private HistoricoParametroKey _entityId;
		private bool inTxn = false;
		#endregion
		
		#region Constructors
		public HistoricoParametroBase()
		{
		}

		public HistoricoParametroBase(int _idParametroMantenimiento, DateTime _fecha, string _lectura, string _idUsuarioLectura, string _observaciones)
		{
			this.IdParametroMantenimiento = _idParametroMantenimiento;
			this.Fecha = _fecha;
			this.Lectura = _lectura;
			this.IdUsuarioLectura = _idUsuarioLectura;
			this.Observaciones = _observaciones;
		}
		
		/// <summary>
		/// Static create method that takes in all required (via database requirements) properties.
		/// </summary>
		public static HistoricoParametro CreateHistoricoParametro(int _idParametroMantenimiento, DateTime _fecha, string _lectura, string _idUsuarioLectura, string _observaciones)
		{
			HistoricoParametro newHistoricoParametro = new HistoricoParametro();
			newHistoricoParametro.IdParametroMantenimiento = _idParametroMantenimiento;
			newHistoricoParametro.Fecha = _fecha;
			newHistoricoParametro.Lectura = _lectura;
			newHistoricoParametro.IdUsuarioLectura = _idUsuarioLectura;
			newHistoricoParametro.Observaciones = _observaciones;
			return newHistoricoParametro;
		}

		#endregion Constructors

		#region Properties	
		
		[BindableAttribute(true),
		DescriptionAttribute("")]
		public virtual System.Int32 IdParametroMantenimiento
		{
			get
			{
				return entityData.IdParametroMantenimiento;
			}
			
			set
			{	
				if(entityData.IdParametroMantenimiento == value) return;
				// The old value is passed to ColumnChanging. The event arguments treat it as the
				// proposed new value, so handlers must not read it that way.
				OnColumnChanging(HistoricoParametroColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				entityData.IdParametroMantenimiento = value;
				// Keeps the lazily created key in step with the entity. The key's own setter
				// writes back into the entity, but the equality check above returns early on the
				// second pass, so the setter does not loop.
				EntityId.IdParametroMantenimiento = value;
				// Only Unchanged moves to Changed. An Added or Deleted state is left alone, so a
				// new row is still inserted and not updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoParametroColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
			}
		}

		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalIdParametroMantenimiento
		{
			get
			{
				return entityData.OriginalIdParametroMantenimiento;
			}
			
			set
			{
				entityData.OriginalIdParametroMantenimiento = value;
			}
		}
		
		[BindableAttribute(true),
		DescriptionAttribute("")]
		public virtual System.DateTime Fecha
		{
			get
			{
				return entityData.Fecha;
			}
			
			set
			{	
				if(entityData.Fecha == value) return;
				OnColumnChanging(HistoricoParametroColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				// Fecha is part of the key, so the key is updated just as for
				// IdParametroMantenimiento.
				EntityId.Fecha = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoParametroColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}

		[BrowsableAttribute(false)]
		public virtual System.DateTime OriginalFecha
		{
			get
			{
				return entityData.OriginalFecha;
			}
			
			set
			{
				entityData.OriginalFecha = value;
			}
		}
		
		[BindableAttribute(true),
		DescriptionAttribute("")]
		public virtual System.String Lectura
		{
			get
			{
				return entityData.Lectura;
			}
			
			set
			{	
				if(entityData.Lectura == value) return;
				OnColumnChanging(HistoricoParametroColumn.Lectura, entityData.Lectura);
				entityData.Lectura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoParametroColumn.Lectura, entityData.Lectura);
				OnPropertyChanged("Lectura");
			}
		}
		
		[BindableAttribute(true),
		DescriptionAttribute("")]
		public virtual System.String IdUsuarioLectura
		{
			get
			{
				return entityData.IdUsuarioLectura;
			}
			
			set
			{	
				if(entityData.IdUsuarioLectura == value) return;
				OnColumnChanging(HistoricoParametroColumn.IdUsuarioLectura, entityData.IdUsuarioLectura);
				entityData.IdUsuarioLectura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoParametroColumn.IdUsuarioLectura, entityData.IdUsuarioLectura);
				OnPropertyChanged("IdUsuarioLectura");
			}
		}
		
		[BindableAttribute(true),
		DescriptionAttribute("")]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			
			set
			{	
				if(entityData.Observaciones == value) return;
				OnColumnChanging(HistoricoParametroColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoParametroColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		
		[XmlIgnoreAttribute,
		BrowsableAttribute(false),
		BindableAttribute(false)]
		public virtual ParametroMantenimiento IdParametroMantenimientoSource
		{
			get
			{
				return entityData.IdParametroMantenimientoSource;
			}
			
			set
			{
				entityData.IdParametroMantenimientoSource = value;
			}
		}
		
		[XmlIgnoreAttribute,
		BrowsableAttribute(false),
		BindableAttribute(false)]
		public virtual Usuarios IdUsuarioLecturaSource
		{
			get
			{
				return entityData.IdUsuarioLecturaSource;
			}
			
			set
			{
				entityData.IdUsuarioLecturaSource = value;
			}
		}
		
		#endregion Properties

		#region Methods
		
		protected override void AddValidationRules()
		{
			// entity field validation rules

			// Lectura
			ValidationRules.AddRule(VP.CommonRules.NotNull,
				new VP.ValidationRuleArgs("Lectura", "Lectura"));

			// The length limits, 4000, 50 and 2048, are checked only by these rules. The setters
			// accept any length.
			ValidationRules.AddRule(VP.CommonRules.StringMaxLength, new VP.CommonRules.MaxLengthRuleArgs("Lectura", "Lectura", 4000));

			// IdUsuarioLectura
			ValidationRules.AddRule(VP.CommonRules.StringMaxLength, new VP.CommonRules.MaxLengthRuleArgs("IdUsuarioLectura", "Id Usuario Lectura", 50));

			// Observaciones
			ValidationRules.AddRule(VP.CommonRules.StringMaxLength, new VP.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			// others 
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		public static event EntityEventHandler AfterAddValidationRules;

		[BrowsableAttribute(false), XmlIgnore]
		public override string TableName
		{
			get { return "HistoricoParametro"; }
		}

		[BrowsableAttribute(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Listed in column order. Only IdParametroMantenimiento and Fecha make up the key.
				return new string[] { 
					"IdParametroMantenimiento",
				"Fecha",
				"Lectura",
				"IdUsuarioLectura",
				"Observaciones"
				 };
			}
		}

		#region CancelAddNew Events
		/// <summary>New Row Cancelled Event Handler</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>Occurs when CancelNew Is Called</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>Called When New Row Is Cancelled</summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion CancelAddNew Events

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshot for CancelEdit. A nested BeginEdit during an edit is ignored, so only
				// the first snapshot is kept.
				this.backupData = entityData.Clone() as HistoricoParametroEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot as a whole, Source references and EntityState included.
				// ColumnChanged and PropertyChanged are not raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added by a binding and then cancelled is also taken out of its parent
				// list.
				if (bindingIsNew)
				{
				    if (this.parentCollection != null) this.parentCollection.Remove((HistoricoParametro)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// A new binding row becomes Added only if it was edited. Either way, bindingIsNew
				// is cleared below once the edit ends.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject Members
		
		[XmlIgnore, BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			set {this.parentCollection = value as TList<HistoricoParametro>;}
		}
		
		private void OnEntityChanged()
		{
			// Changes made during an edit, or with events suppressed, are not reported to the
			// parent list.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as HistoricoParametro);
			}
		}
		
		/// <summary>
        /// Creates a new <see cref="HistoricoParametro"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="HistoricoParametro"/> object that is a copy of this instance.</returns>
        protected virtual HistoricoParametro Copy(IDictionary existingCopies)
        {
            // The map of source object to copy lets shared or cyclic references resolve to one
            // copy each. This object is added before its Source references are copied, so a cycle
            // that leads back to it finds the copy already made.
            if (existingCopies == null)
                existingCopies = new Hashtable();

			HistoricoParametro newHistoricoParametro = new HistoricoParametro();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newHistoricoParametro);
			// Events are suppressed so the property setters below do not fire handlers or change
			// EntityState. The state is copied directly afterwards.
			newHistoricoParametro.SuppressEntityEvents = true;
			newHistoricoParametro.IdParametroMantenimiento = this.IdParametroMantenimiento;
			newHistoricoParametro.OriginalIdParametroMantenimiento = this.OriginalIdParametroMantenimiento;
			newHistoricoParametro.Fecha = this.Fecha;
			newHistoricoParametro.OriginalFecha = this.OriginalFecha;
			newHistoricoParametro.Lectura = this.Lectura;
			newHistoricoParametro.IdUsuarioLectura = this.IdUsuarioLectura;
			newHistoricoParametro.Observaciones = this.Observaciones;
			// A Source reference that was already copied in this pass is reused. Otherwise it is
			// cloned, and a null Source stays null.
			if (this.IdParametroMantenimientoSource != null && existingCopies.Contains(this.IdParametroMantenimientoSource))
				newHistoricoParametro.IdParametroMantenimientoSource = existingCopies[this.IdParametroMantenimientoSource] as ParametroMantenimiento;
			else
				newHistoricoParametro.IdParametroMantenimientoSource = MakeCopyOf(this.IdParametroMantenimientoSource, existingCopies) as ParametroMantenimiento;
			if (this.IdUsuarioLecturaSource != null && existingCopies.Contains(this.IdUsuarioLecturaSource))
				newHistoricoParametro.IdUsuarioLecturaSource = existingCopies[this.IdUsuarioLecturaSource] as Usuarios;
			else
				newHistoricoParametro.IdUsuarioLecturaSource = MakeCopyOf(this.IdUsuarioLecturaSource, existingCopies) as Usuarios;
			foreach (DictionaryEntry entry in this.CustomFields)
				newHistoricoParametro.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last because each property setter above runs its own state logic.
			newHistoricoParametro.EntityState = this.EntityState;
			newHistoricoParametro.SuppressEntityEvents = false;
			return newHistoricoParametro;
		}
		
		/// <summary>
        /// Creates a new <see cref="HistoricoParametro"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="HistoricoParametro"/> object that is a copy of this instance.</returns>
        public virtual HistoricoParametro Copy()
        {
            return this.Copy((IDictionary)null);
		
		}

		/// <summary>
		/// Returns a deep copy the current instance. (requires all object to implement the ICloneable interface)
		/// </summary>
		/// <returns>A new HistoricoParametro object that is a deep-copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Copy method used by Clone(), used internally for handling cyclic references
		/// </summary>
		/// <param name="existingCopies">The collection of existing copies</param>
		/// <returns>A deep copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Static Clone method.
		/// </summary>
		/// <param name="x">The HistoricoParametro instance to be cloned</param>
		/// <returns>A Deep Copy of the object</returns>
		public static object MakeCopyOf(object x)
		{
			// The two-argument overload is not used here, so objects that implement only
			// ICloneableEx are rejected.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)(x)).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
        /// Static Clone method that takes an extra parameter IDictionary.
        /// </summary>
        /// <param name="x">The HistoricoParametro instance to be cloned</param>
        /// <param name="existingCopies">The collection of existing copies</param>
        /// <returns>A Deep Copy of the object</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is tried first so the map of existing copies is passed on. Plain
            // ICloneable falls back to a copy that does not share the map.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)(x)).Clone(existingCopies);
            }
            if (x is ICloneable)
            {
                return ((ICloneable)(x)).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
        /// <summary>
        /// Returns a deep copy of this instance.
        /// </summary>
        /// <returns>A deep copy of this instance.</returns>
        public virtual HistoricoParametro DeepCopy()
        {
			return EntityHelper.Clone<HistoricoParametro>(this as HistoricoParametro);
		}

		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Ends any pending binding edit before the data is reset. If this was a new binding
			// row, it is also removed from its parent list.
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// Restores a clone, not the snapshot itself, so later edits leave _originalData
				// unchanged. If AcceptChanges has never run, the entity is reset to blank defaults
				// with EntityState Added.
				entityData = _originalData.Clone() as HistoricoParametroEntityData;
			}
			else
			{
				entityData = new HistoricoParametroEntityData();
			}
		}
		
		/// <summary>
		/// Accept all changes made to this entity
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored so later edits to entityData cannot change the baseline used by
			// IsPropertyChanged and HasDataChanged.
			this._originalData = entityData.Clone() as HistoricoParametroEntityData;
		}
		
		/// <summary>
        /// Determines whether the specified HistoricoParametroColumn has been modified.
        /// </summary>
		/// <param name="column">The property to be checked for modification.</param>
        /// <returns>
		/// 	<c>true</c> if the property has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(HistoricoParametroColumn column)
		{
			// If _originalData is null, before the first AcceptChanges, the entity counts as
			// changed.
			if (_originalData == null) return true;
			switch(column)
			{
				case HistoricoParametroColumn.IdParametroMantenimiento:
					return entityData.IdParametroMantenimiento != _originalData.IdParametroMantenimiento;
				case HistoricoParametroColumn.Fecha:
					return entityData.Fecha != _originalData.Fecha;
				case HistoricoParametroColumn.Lectura:
					return entityData.Lectura != _originalData.Lectura;
				case HistoricoParametroColumn.IdUsuarioLectura:
					return entityData.IdUsuarioLectura != _originalData.IdUsuarioLectura;
				case HistoricoParametroColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				default:
					return false;	
			}
		}
		
		/// <summary>
        /// Determines whether data in the instance has been modified.
        /// </summary>
        /// <value>
		/// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </value>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. The string fields are compared by value.
			bool hasDataChanged = false;
			if (_originalData == null) return true;
			
			hasDataChanged = hasDataChanged || entityData.IdParametroMantenimiento != _originalData.IdParametroMantenimiento; //int
			hasDataChanged = hasDataChanged || entityData.Fecha != _originalData.Fecha; //DateTime
			hasDataChanged = hasDataChanged || entityData.Lectura != _originalData.Lectura; //string
			hasDataChanged = hasDataChanged || entityData.IdUsuarioLectura != _originalData.IdUsuarioLectura; //string
			hasDataChanged = hasDataChanged || entityData.Observaciones != _originalData.Observaciones; //string

			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity from the current modified HistoricoParametro object.
		/// </summary>
		public HistoricoParametro GetOriginalEntity()
		{
			// Built through the factory, so the copy has no Source references and its EntityState
			// is the default Added.
			if (this._originalData != null)
			    return HistoricoParametroBase.CreateHistoricoParametro(_originalData.IdParametroMantenimiento, _originalData.Fecha, _originalData.Lectura, _originalData.IdUsuarioLectura, _originalData.Observaciones);
			else
			    return (HistoricoParametro) this.Clone();
		}

		#region Comparision with another HistoricoParametroBase object

		/// <summary>
		/// Determines whether the specified  is equal to the current .
		/// </summary>
		/// <param name="Object1">The  to compare with the current .</param>
		/// <returns>true if the specified  is equal to the current ; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so it never counts as equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is HistoricoParametroBase)
			    return HistoricoParametroBase.ValueEquals(this, (HistoricoParametroBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
		public override int GetHashCode()
		{
			// A null Lectura hashes like an empty string, as the other strings do.
			return IdParametroMantenimiento.GetHashCode()^Fecha.GetHashCode()^((Lectura == null) ? string.Empty : Lectura.ToString()).GetHashCode()^((IdUsuarioLectura == null) ? string.Empty : IdUsuarioLectura.ToString()).GetHashCode()^((Observaciones == null) ? string.Empty : Observaciones.ToString()).GetHashCode();
		}
		
		/// <summary>
        /// Determines whether the specified  is equal to the current .
        /// </summary>
        /// <param name="toObject">The  to compare with the current .</param>
        /// <returns>true if the specified  is equal to the current ; otherwise, false.</returns>
        public virtual bool Equals(HistoricoParametroBase toObject)
        {
			if (toObject == null) return false;
			return HistoricoParametroBase.ValueEquals(this, toObject);
		}
		
        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="Object1">A HistoricoParametro object to compare with this instance.</param>
        /// <param name="Object2">A HistoricoParametro object to compare with this instance.</param>
        /// <returns>true if the current instance is equal to the other object; otherwise, false.</returns>
		public static bool ValueEquals(HistoricoParametroBase Object1, HistoricoParametroBase Object2)
		{
			if(Object1 == null && Object2 == null) return true;
			// Exactly one null means the objects are not equal.
			if((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equalsValue = true;
			if(Object1.IdParametroMantenimiento != Object2.IdParametroMantenimiento) equalsValue = false;
		if(Object1.Fecha != Object2.Fecha) equalsValue = false;
		if(Object1.Lectura != Object2.Lectura) equalsValue = false;
		// Two nulls count as equal, and a null never equals a string. This holds for Observaciones
		// too.
		if((Object1.IdUsuarioLectura != null) && (Object2.IdUsuarioLectura != null))
		{
			if(Object1.IdUsuarioLectura != Object2.IdUsuarioLectura) equalsValue = false;
		}
		if((Object1.IdUsuarioLectura == null) ^ (Object2.IdUsuarioLectura == null))
		{
			equalsValue = false;
		}
		if((Object1.Observaciones != null) && (Object2.Observaciones != null))
		{
			if(Object1.Observaciones != Object2.Observaciones) equalsValue = false;
		}
		if((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
		{
			equalsValue = false;
		}
					
			return equalsValue;
		}
		#endregion
		
		#region IComponent Members
		private ISite _site = null;
		
		/// <summary>
        /// Gets or sets the site of the component.
        /// </summary>
        /// <value></value>
        /// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
        /// This will dispose the instance of <see cref="HistoricoParametro"/> class.
        /// </summary>
        /// <remarks>
        ///     Removes this instance from parent's collection.
        /// </remarks>
		public virtual void Dispose()
		{
			// The parent list link is dropped before Disposed is raised. Handlers cannot reach the
			// list through ParentCollection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Returns the current instance of HistoricoParametro object's EntityId.
		/// </summary>	
		[XmlIgnore]
		public virtual HistoricoParametroKey EntityId
		{
			get
			{
				// Made on first use from the current IdParametroMantenimiento and Fecha. After
				// that, each key setter on the entity keeps it current.
				if(_entityId == null) {_entityId = new HistoricoParametroKey(this);}
				return _entityId;
			}
			set
			{
				// Binds the given key back to this entity, so later changes made through the key
				// reach the entity.
				if(value != null) {value.Entity = this;}
				_entityId = value;
			}
		}

		#region Data Properties
		[Browsable(false), XmlIgnore()]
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

		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read, for example "HistoricoParametro|5|" followed by Fecha in
				// the current culture's format. Later changes to the key fields do not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("HistoricoParametro").Append("|").Append( IdParametroMantenimiento.ToString()).Append( "|").Append( Fecha.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the existing key or the lazily built one stays in
				// place.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Object Overrides
		/// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			// Placeholder 6 is the runtime type and 5 is the line break. Null strings are shown as
			// empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}"
			+ "{5}- IdParametroMantenimiento: {0}"
			+ "{5}- Fecha: {1}"
			+ "{5}- Lectura: {2}"
			+ "{5}- IdUsuarioLectura: {3}"
			+ "{5}- Observaciones: {4}"
			+ "{5}", 
			this.IdParametroMantenimiento,
			this.Fecha,
			this.Lectura,
			(this.IdUsuarioLectura == null) ? string.Empty : this.IdUsuarioLectura.ToString(),
			(this.Observaciones == null) ? string.Empty : this.Observaciones.ToString(),
			Environment.NewLine, GetType()); 
		}
		#endregion
		
		#region Entity Events
		
		/// <summary>
		/// Occurs before a HistoricoParametro Is Changed.
		/// </summary>
		[field: NonSerialized]
		public event HistoricoParametroEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a HistoricoParametroBase Is Changed.
		/// </summary>
		[field: NonSerialized]
		public event HistoricoParametroEventHandler ColumnChanged;
		
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The changing column.</param>
		public virtual void OnColumnChanging(HistoricoParametroColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The changed column.</param>
		public virtual void OnColumnChanged(HistoricoParametroColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event with the old and new value.
		/// </summary>
		/// <param name="column">The changing column.</param>
		/// <param name="value">The new proposed value for the column.</param>
		public virtual void OnColumnChanging(HistoricoParametroColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				HistoricoParametroEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new HistoricoParametroEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event with the old and new value.
		/// </summary>
		/// <param name="column">The changed column.</param>
		/// <param name="value">The old column value before the change.</param>
		public virtual void OnColumnChanged(HistoricoParametroColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				HistoricoParametroEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new HistoricoParametroEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion
		
		[BrowsableAttribute(false)]
		public HistoricoParametroEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion Methods

		#region HistoricoParametroEntityData class
		
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class HistoricoParametroEntityData : System.ICloneable, ICloneableEx
		{
			public System.Int32 IdParametroMantenimiento;
			public int OriginalIdParametroMantenimiento;
			public System.DateTime Fecha;
			public System.DateTime OriginalFecha;
			/// <summary>
			/// A new data object starts as Added, so a fresh entity is inserted unless it is loaded
			/// and then accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Lectura starts as an empty string so it passes the NotNull rule. The other strings
			/// start as null.
			/// </summary>
			public System.String Lectura = string.Empty;
			public System.String IdUsuarioLectura = null;
			public System.String Observaciones = null;
			private ParametroMantenimiento _idParametroMantenimientoSource = null;
			/// <summary>
			/// Reference to the source of IdParametroMantenimiento
			/// </summary>
			[XmlIgnoreAttribute,
			BrowsableAttribute(false)]
			public virtual ParametroMantenimiento IdParametroMantenimientoSource
			{
				get
				{
					return this._idParametroMantenimientoSource;
				}
				
				set
				{
					this._idParametroMantenimientoSource = value;
				}
			}
			private Usuarios _idUsuarioLecturaSource = null;
			/// <summary>
			/// Reference to the source of IdUsuarioLectura
			/// </summary>
			[XmlIgnoreAttribute,
			BrowsableAttribute(false)]
			public virtual Usuarios IdUsuarioLecturaSource
			{
				get
				{
					return this._idUsuarioLecturaSource;
				}
				
				set
				{
					this._idUsuarioLecturaSource = value;
				}
			}
			#region Constructors
			public HistoricoParametroEntityData()
			{
				
			}
			#endregion


			#region Clone Methods
			public object Clone()
			{
				var _tmp = new HistoricoParametroBase.HistoricoParametroEntityData();
				_tmp.IdParametroMantenimiento = this.IdParametroMantenimiento;
				_tmp.OriginalIdParametroMantenimiento = this.OriginalIdParametroMantenimiento;
				_tmp.Fecha = this.Fecha;
				_tmp.OriginalFecha = this.OriginalFecha;
				_tmp.Lectura = this.Lectura;
				_tmp.IdUsuarioLectura = this.IdUsuarioLectura;
				_tmp.Observaciones = this.Observaciones;
				// Source references are cloned without a map of existing copies, so a cycle
				// through them is not resolved here.
				if (IdParametroMantenimientoSource != null)
					_tmp.IdParametroMantenimientoSource = HistoricoParametroBase.MakeCopyOf(this.IdParametroMantenimientoSource) as ParametroMantenimiento;
				if (IdUsuarioLecturaSource != null)
					_tmp.IdUsuarioLecturaSource = HistoricoParametroBase.MakeCopyOf(this.IdUsuarioLecturaSource) as Usuarios;
				_tmp.EntityState = this.EntityState;

				
				return _tmp;
            }
            
            public object Clone(IDictionary existingCopies)
            {
                if (existingCopies == null)
                    existingCopies = new Hashtable();

				var _tmp = new HistoricoParametroBase.HistoricoParametroEntityData();
				_tmp.IdParametroMantenimiento = this.IdParametroMantenimiento;
				_tmp.OriginalIdParametroMantenimiento = this.OriginalIdParametroMantenimiento;
				_tmp.Fecha = this.Fecha;
				_tmp.OriginalFecha = this.OriginalFecha;
				_tmp.Lectura = this.Lectura;
				_tmp.IdUsuarioLectura = this.IdUsuarioLectura;
				_tmp.Observaciones = this.Observaciones;
				// Same copy map handling as in the entity's Copy, so Source objects that are
				// already copied are shared.
				if (this.IdParametroMantenimientoSource != null && existingCopies.Contains(this.IdParametroMantenimientoSource))
					_tmp.IdParametroMantenimientoSource = existingCopies[this.IdParametroMantenimientoSource] as ParametroMantenimiento;
				else
					_tmp.IdParametroMantenimientoSource = HistoricoParametroBase.MakeCopyOf(this.IdParametroMantenimientoSource, existingCopies) as ParametroMantenimiento;
				if (this.IdUsuarioLecturaSource != null && existingCopies.Contains(this.IdUsuarioLecturaSource))
					_tmp.IdUsuarioLecturaSource = existingCopies[this.IdUsuarioLecturaSource] as Usuarios;
				else
					_tmp.IdUsuarioLecturaSource = HistoricoParametroBase.MakeCopyOf(this.IdUsuarioLecturaSource, existingCopies) as Usuarios;
				_tmp.EntityState = this.EntityState;

				
				return _tmp;
            }
			#endregion Clone Methods
			

			#region Data Properties
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}
			#endregion
		}
		#endregion HistoricoParametroEntityData class
	} // End HistoricoParametro
	
	#region HistoricoParametroEventArgs
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary>
	public class HistoricoParametroEventArgs : System.EventArgs
	{
		private HistoricoParametroColumn column;
		private object value;
		
		///<summary>
		/// Initializes a new instance of the <c>HistoricoParametroEventArgs</c> class.
		///</summary>
		///<param name="column">One of the <see cref="HistoricoParametroColumn"/> values.</param>
		public HistoricoParametroEventArgs(HistoricoParametroColumn column)
		{
			this.column = column;
		}
		
		
		///<summary>
		/// Initializes a new instance of the <c>HistoricoParametroEventArgs</c> class.
		///</summary>
		///<param name="column">One of the <see cref="HistoricoParametroColumn"/> values.</param>
		///<param name="value">The value of the column.</param>
		public HistoricoParametroEventArgs(HistoricoParametroColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		
		///<summary>
		/// Gets the name of the column whose value has changed.
		///</summary>
		public HistoricoParametroColumn Column
		{
			get {return this.column;}
		}
		
		///<summary>
		/// Gets the value of the column.
		///</summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion
	
	#region HistoricoParametroComparer
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class HistoricoParametroComparer : System.Collections.Generic.IComparer<HistoricoParametro>
	{
		private HistoricoParametroColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroComparer"/> class.
		/// </summary>
		public HistoricoParametroComparer()
		{
			this.whichComparison = (HistoricoParametroColumn)Enum.GetValues(typeof(HistoricoParametroColumn)).GetValue(0);
		}
		
		public HistoricoParametroComparer(HistoricoParametroColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<HistoricoParametro> Members
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(HistoricoParametro a, HistoricoParametro b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code of the specified object.
		/// </summary>
		public int GetHashCode(HistoricoParametro entity)
		{
		    return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		public int Compare(HistoricoParametro a, HistoricoParametro b)
		{
    		 // A new comparer is built on each call from the column name. The default constructor
    		 // leaves the column at the enum's first value.
    		 EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
    		 return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or set the column for which comparison is performed.
		/// </summary>
		public HistoricoParametroColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		#endregion IComparer<HistoricoParametro> Members
	} // End Class
	#endregion

	#region HistoricoParametroKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="HistoricoParametro"/> object.
	/// </summary>
	[System.Serializable]
	[CLSCompliant(true)]
	public class HistoricoParametroKey : EntityKeyBase
	{
		#region Variable Declarations
		private HistoricoParametroBase _entity;
		
		private Int32 _idParametroMantenimiento;
		
		private DateTime _fecha;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new empty instance of the <see cref="HistoricoParametroKey"/> class.
		/// </summary>
		public HistoricoParametroKey()
		{}
		
		/// <summary>
		/// Initializes a new empty instance of the <see cref="HistoricoParametroKey"/> class.
		/// </summary>
		public HistoricoParametroKey(HistoricoParametroBase entity)
		{
			this.Entity = entity;
			
			if(entity != null)
		{
		IdParametroMantenimiento = entity.IdParametroMantenimiento;
		Fecha = entity.Fecha;
		}
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroKey"/> class.
		/// </summary>
		public HistoricoParametroKey(Int32 _idParametroMantenimiento, DateTime _fecha)
		{
			this.IdParametroMantenimiento = _idParametroMantenimiento;
			this.Fecha = _fecha;
		}
		#endregion Constructors
		
		#region Source Property
		///<summary>
		///Gets or sets the associated HistoricoParametroBase source.
		///</summary>
		public HistoricoParametroBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		#endregion Source Property
		
		#region Properties
		///<summary>
		///Gets or sets member variable for property IdParametroMantenimiento.
		///</summary>
		public Int32 IdParametroMantenimiento
		{
			get {return _idParametroMantenimiento;}
			set
			{			
				// Writes through to the entity first. The entity's setter then updates this key
				// through EntityId, and the backing field is set last.
				if(Entity != null)
					Entity.IdParametroMantenimiento = value;
				_idParametroMantenimiento = value;
			}
		}
		
		///<summary>
		///Gets or sets member variable for property Fecha.
		///</summary>
		public DateTime Fecha
		{
			get {return _fecha;}
			set
			{			
				if(Entity != null)
					Entity.Fecha = value;
				_fecha = value;
			}
		}
		#endregion Properties

		#region Methods
		///<summary>
		///Loads values from the supplied <see cref="IDictionary"/>.
		///</summary>
		///<param name="values">
		///The <see cref="IDictionary"/> instance from which to retrieve <see cref="HistoricoParametro"/> values.
		///</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing value becomes 0 for the id and DateTime.MinValue for Fecha. These go
				// through the setters, so a bound entity changes too.
				IdParametroMantenimiento = values["IdParametroMantenimiento"] != null ? (int)EntityUtil.ChangeType(values["IdParametroMantenimiento"], typeof(int)) : (int)0;
				Fecha = values["Fecha"] != null ? (DateTime)EntityUtil.ChangeType(values["Fecha"], typeof(DateTime)) : DateTime.MinValue;
			}
		}
		
		///<summary>
		///Returns the unique identifiers as a <see cref="IDictionary"/> instance.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new System.Collections.Hashtable();
			dictionary.Add("IdParametroMantenimiento", IdParametroMantenimiento);
			dictionary.Add("Fecha", Fecha);
			return dictionary;
		}
		#endregion Methods
		
		#region Object Overrides
		///<summary>
		///Returns a <see cref="string"/> that represents the unique identifiers of this <see cref="HistoricoParametroKey"/> instance. 
		///</summary>
		public override string ToString()
		{
			// Uses the current culture for Fecha, unlike the entity's ToString, which uses the
			// invariant culture.
			return string.Format("IdParametroMantenimiento: {0}{2}Fecha: {1}{2}", IdParametroMantenimiento, Fecha, System.Environment.NewLine);
		}
		#endregion
	} // End HistoricoParametro Key Class
	#endregion
}
