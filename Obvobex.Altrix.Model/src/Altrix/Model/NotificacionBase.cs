using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using System.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a 'Notificacion' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class NotificacionBase : EntityBase, INotificacion, System.ICloneable, IEntityId<NotificacionKey>, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{
		#region Variable Declarations

		// Declare our data struct
		private NotificacionEntityData entityData;
		private NotificacionEntityData _originalData;
		private NotificacionEntityData backupData = null;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<Notificacion> parentCollection;
		private NotificacionKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;
		#region Delegates and Events

		// Delegate declarations
		[field:NonSerialized] public event NotificacionEventHandler ColumnChanging;
		[field:NonSerialized] public event NotificacionEventHandler ColumnChanged;
		/// <summary>
		/// Occurs after the validation rules of a <see cref="Notificacion"/> have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionBase"/> class.
		/// </summary>
		public NotificacionBase()
		{
			this.entityData = new NotificacionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionBase"/> class.
		/// </summary>
		public NotificacionBase(long _idNotificacion, DateTime _fecha, string _de, string _para, string _asunto, string _cuerpo, int _tipoNotificacion, int _modoNotificacion, string _commandName, DateTime? _fechaFinVigencia)
		{
			this.entityData = new NotificacionEntityData();
			backupData = null;
			this.IdNotificacion = _idNotificacion;
			this.Fecha = _fecha;
			this.De = _de;
			this.Para = _para;
			this.Asunto = _asunto;
			this.Cuerpo = _cuerpo;
			this.TipoNotificacion = _tipoNotificacion;
			this.ModoNotificacion = _modoNotificacion;
			this.CommandName = _commandName;
			this.FechaFinVigencia = _fechaFinVigencia;
		}
        
        public static Notificacion CreateNotificacion(long _idNotificacion, DateTime _fecha, string _de, string _para, string _asunto, string _cuerpo, int _tipoNotificacion, int _modoNotificacion, string _commandName, DateTime? _fechaFinVigencia)
        {
            Notificacion newNotificacion = new Notificacion();
            newNotificacion.IdNotificacion = _idNotificacion;
            newNotificacion.Fecha = _fecha;
            newNotificacion.De = _de;
            newNotificacion.Para = _para;
            newNotificacion.Asunto = _asunto;
            newNotificacion.Cuerpo = _cuerpo;
            newNotificacion.TipoNotificacion = _tipoNotificacion;
            newNotificacion.ModoNotificacion = _modoNotificacion;
            newNotificacion.CommandName = _commandName;
            newNotificacion.FechaFinVigencia = _fechaFinVigencia;
            return newNotificacion;
        }

        #endregion
		
		#region Properties
			
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdNotificacion 
		{
			get
			{
				return entityData.IdNotificacion; 
			}
			
			set
			{
				if (entityData.IdNotificacion == value)
					return;

				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(NotificacionColumn.IdNotificacion, entityData.IdNotificacion);
				entityData.IdNotificacion = value;
				// Keeps the cached key in step with the id. The tracking key does not follow it
				// once it has been built.
				this.EntityId.IdNotificacion = value;
                // Only Unchanged moves to Changed. Added and other states are left alone, so a new
                // row stays an insert.
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.IdNotificacion, entityData.IdNotificacion);
				
				OnPropertyChanged("IdNotificacion");
			}
			
		}
		
		///<summary>
		/// Gets or sets the original value of IdNotificacion.
		///</summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdNotificacion 
		{
			get
			{
				return entityData.OriginalIdNotificacion; 
			}
			
			set
			{
				entityData.OriginalIdNotificacion = value;
			}
			
		}
					
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime Fecha 
		{
			get
			{
				return entityData.Fecha; 
			}
			
			set
			{
				if (entityData.Fecha == value)
					return;

				OnColumnChanging(NotificacionColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.Fecha, entityData.Fecha);
				
				OnPropertyChanged("Fecha");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String De 
		{
			get
			{
				return entityData.De; 
			}
			
			set
			{
				if (entityData.De == value)
					return;

				OnColumnChanging(NotificacionColumn.De, entityData.De);
				entityData.De = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.De, entityData.De);
				
				OnPropertyChanged("De");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Para 
		{
			get
			{
				return entityData.Para; 
			}
			
			set
			{
				if (entityData.Para == value)
					return;

				OnColumnChanging(NotificacionColumn.Para, entityData.Para);
				entityData.Para = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.Para, entityData.Para);
				
				OnPropertyChanged("Para");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Asunto 
		{
			get
			{
				return entityData.Asunto; 
			}
			
			set
			{
				if (entityData.Asunto == value)
					return;

				OnColumnChanging(NotificacionColumn.Asunto, entityData.Asunto);
				entityData.Asunto = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.Asunto, entityData.Asunto);
				
				OnPropertyChanged("Asunto");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Cuerpo 
		{
			get
			{
				return entityData.Cuerpo; 
			}
			
			set
			{
				if (entityData.Cuerpo == value)
					return;

				OnColumnChanging(NotificacionColumn.Cuerpo, entityData.Cuerpo);
				entityData.Cuerpo = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.Cuerpo, entityData.Cuerpo);
				
				OnPropertyChanged("Cuerpo");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 TipoNotificacion 
		{
			get
			{
				return entityData.TipoNotificacion; 
			}
			
			set
			{
				if (entityData.TipoNotificacion == value)
					return;

				OnColumnChanging(NotificacionColumn.TipoNotificacion, entityData.TipoNotificacion);
				entityData.TipoNotificacion = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.TipoNotificacion, entityData.TipoNotificacion);
				
				OnPropertyChanged("TipoNotificacion");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 ModoNotificacion 
		{
			get
			{
				return entityData.ModoNotificacion; 
			}
			
			set
			{
				if (entityData.ModoNotificacion == value)
					return;

				OnColumnChanging(NotificacionColumn.ModoNotificacion, entityData.ModoNotificacion);
				entityData.ModoNotificacion = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.ModoNotificacion, entityData.ModoNotificacion);
				
				OnPropertyChanged("ModoNotificacion");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String CommandName 
		{
			get
			{
				return entityData.CommandName; 
			}
			
			set
			{
				if (entityData.CommandName == value)
					return;

				OnColumnChanging(NotificacionColumn.CommandName, entityData.CommandName);
				entityData.CommandName = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.CommandName, entityData.CommandName);
				
				OnPropertyChanged("CommandName");
			}
			
		}
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime? FechaFinVigencia 
		{
			get
			{
				return entityData.FechaFinVigencia; 
			}
			
			set
			{
				if (entityData.FechaFinVigencia == value)
					return;

				OnColumnChanging(NotificacionColumn.FechaFinVigencia, entityData.FechaFinVigencia);
				entityData.FechaFinVigencia = value;
                if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(NotificacionColumn.FechaFinVigencia, entityData.FechaFinVigencia);
				
				OnPropertyChanged("FechaFinVigencia");
			}
			
		}
		#endregion

		#region Source Properties
		
		///<summary>
		/// Join Property
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<EstadoNotificacion> EstadoNotificacionCollection
		{
			get
			{
				return entityData.EstadoNotificacionCollection;
			}
			set { entityData.EstadoNotificacionCollection = value; }
		}
		///<summary>
		/// Linked Property from <see cref="Usuarios"/>.<see cref="TList&lt;Usuarios&gt;"/>
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Usuarios> IdUsuarioUsuariosCollection_From_EstadoNotificacion
		{
			get
			{
				return entityData.IdUsuarioUsuariosCollection_From_EstadoNotificacion;
			}
			set { entityData.IdUsuarioUsuariosCollection_From_EstadoNotificacion = value; }
		}
		#endregion

		#region IsDirty, Convenience, State Methods and Properties
			
		#region Validation Rules

		#region AddValidationRules

		/// <summary>
		/// Adds any validation rules if they don't already exist.
		/// </summary>
		protected override void AddValidationRules()
		{
			// De and Para are required with at most 50 characters. Asunto, Cuerpo and CommandName
			// may be null but have length limits of 150, 1024 and 512.
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("De", "De"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("De", "De", 50));
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("Para", "Para"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Para", "Para", 50));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Asunto", "Asunto", 150));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Cuerpo", "Cuerpo", 1024));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("CommandName", "Command Name", 512));

            // Raise the RuleSetup event
            EntityEventHandler ruleHandler = NotificacionBase.AfterAddValidationRules;
            if (ruleHandler != null)
                ruleHandler(this, new EntityEventArgs(this));

		}
		#endregion // end of AddValidationRules method

		#endregion	// Validation Rules
		#region TableName
			
		[Browsable(false), XmlIgnore()] 
		public override string TableName
		{
			get { return "Notificacion"; }
		}
		#endregion
		
		#region TableColumns
			
		[Browsable(false), XmlIgnore()] 
		public override String[] TableColumns
		{
			get { return new String[]{ "IdNotificacion" , "Fecha" , "De" , "Para" , "Asunto" , "Cuerpo" , "TipoNotificacion" , "ModoNotificacion" , "CommandName" , "FechaFinVigencia" }; }
		}
		#endregion
		
		#region IEditableObject Members
		
		/// <summary>
		/// Called to begin an edit on a business object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is kept until EndEdit or
			// CancelEdit.
			if (this.inTxn)
				return;
			else
			{
				// The snapshot also clones the loaded child lists and EntityState.
				this.backupData = this.entityData.Clone() as NotificacionEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes made since the last BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swaps back the snapshot taken by BeginEdit, so every field change made during
				// the edit, EntityState included, is undone at once.
				entityData = backupData;
				backupData = null;
				this.inTxn = false;
				
				// Was this a temp add row?
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Notificacion)this);
				}
			}
		}

		/// <summary>
		/// Commits the changes made since the last BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()		
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// The state moves only if something really changed. A new binding row becomes
				// Added, and an existing Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					// Was this a temp add row?
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
                
                // Cleared even when nothing was dirty, so a later CancelEdit will not remove the
                // row from its list.
                this.bindingIsNew = false;
				
                this.inTxn = false;
			}
		}

		#endregion
		#region Parent
		///<summary>
		/// Provides a strongly-typed parent.
		///</summary>
        [XmlIgnore, Browsable(false)]
        public override object ParentCollection
		{
			get {return parentCollection;}
			// Anything that is not a TList of Notificacion becomes null, which detaches the
			// entity.
			set {parentCollection = value as TList<Notificacion>;}
		}
		#endregion

		/// <summary>
		/// Called when changes to the contents of this entity has been made. 
		/// </summary>
        /// <remarks>This calls <see cref="TList{T}.EntityChanged"/>().</remarks>
        private void OnEntityChanged()
		{
			// Events are held back during a binding edit, so the parent list hears of the change
			// at most once, through the setter calls after EndEdit and not for each keystroke.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
                if (parentCollection != null)
                {
                    parentCollection.EntityChanged(this as Notificacion);
                }
			}
		}

		#region Copy

		/// <summary>
		/// Creates a copy of this entity, reusing the copies already listed in <paramref name="existingCopies"/>.
		/// </summary>
		protected virtual Notificacion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			Notificacion copy = new Notificacion();
			// The copy is recorded before the child lists are copied, so a child that points back
			// to this entity reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while the fields are filled, so the copy raises no column events and
			// does not notify a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdNotificacion = this.IdNotificacion;
			copy.OriginalIdNotificacion = this.OriginalIdNotificacion;
			copy.Fecha = this.Fecha;
			copy.De = this.De;
			copy.Para = this.Para;
			copy.Asunto = this.Asunto;
			copy.Cuerpo = this.Cuerpo;
			copy.TipoNotificacion = this.TipoNotificacion;
			copy.ModoNotificacion = this.ModoNotificacion;
			copy.CommandName = this.CommandName;
			copy.FechaFinVigencia = this.FechaFinVigencia;

			// Custom fields are copied by value reference through SetPropertyValue; only the child
			// lists go through the copy map.
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);

			copy.EstadoNotificacionCollection = (TList<EstadoNotificacion>)MakeCopyOf(this.EstadoNotificacionCollection, existingCopies);
			copy.IdUsuarioUsuariosCollection_From_EstadoNotificacion = (TList<Usuarios>)MakeCopyOf(this.IdUsuarioUsuariosCollection_From_EstadoNotificacion, existingCopies);
			// Set last because the setters above may move the copy to Changed; this restores the
			// source state exactly.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		public virtual Notificacion Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of this entity, reusing the copies already listed in <paramref name="existingCopies"/>.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the given object made through <see cref="ICloneable"/>.
		/// </summary>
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

		/// <summary>
		/// Returns a copy of the given object made through <see cref="ICloneableEx"/> or <see cref="ICloneable"/>.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first, so shared copies are reused through the map; plain
			// ICloneable gets no such reuse.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///<summary>
		/// Creates a deep copy of the current instance.
		///</summary>
		/// <returns>A copy of this object and any child entities.</returns>
		public virtual Notificacion DeepCopy()
		{
			return EntityHelper.Clone<Notificacion>(this as Notificacion);
		}
		#endregion
		
		#region CancelChanges
		
		/// <summary>
		/// Discards the changes made this entity.
		/// </summary>
		public override void CancelChanges()
		{
			// let go the "current" instance
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
            // Ends any binding edit first, which can also remove a new binding row from its parent
            // list.
            obj.CancelEdit();
			
			// discard current changes
			this.entityData = null;
			
			// assign the current settings to the original settings
			if (this._originalData != null)
			{
				// Without an accepted snapshot the entity goes back to fresh defaults: empty De
				// and Para, Fecha at MinValue, and state Added.
				this.entityData = this._originalData.Clone() as NotificacionEntityData;
			}
			else
			{
				this.entityData = new NotificacionEntityData();
			}
		}

		#endregion

		#region AcceptChanges

		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges ();
			this._originalData = null;
			// A clone is kept, so later edits to entityData do not reach the accepted snapshot.
			this._originalData = this.entityData.Clone() as NotificacionEntityData;
		}
		#endregion
		
		#region IsPropertyChanged Method
		
		/// <summary>
		/// To find out whether a column has been changed or not
		/// </summary>
		/// <returns> true if changed else false </returns>
		public bool IsPropertyChanged(NotificacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case NotificacionColumn.IdNotificacion:
					// Until AcceptChanges has run at least once, _originalData is null and the
					// entity counts as changed.
					return !(this.entityData.IdNotificacion == this._originalData.IdNotificacion);
				case NotificacionColumn.Fecha:
					return !(this.entityData.Fecha == this._originalData.Fecha);
				case NotificacionColumn.De:
					return !(this.entityData.De == this._originalData.De);
				case NotificacionColumn.Para:
					return !(this.entityData.Para == this._originalData.Para);
				case NotificacionColumn.Asunto:
					return !(this.entityData.Asunto == this._originalData.Asunto);
				case NotificacionColumn.Cuerpo:
					return !(this.entityData.Cuerpo == this._originalData.Cuerpo);
				case NotificacionColumn.TipoNotificacion:
					return !(this.entityData.TipoNotificacion == this._originalData.TipoNotificacion);
				case NotificacionColumn.ModoNotificacion:
					return !(this.entityData.ModoNotificacion == this._originalData.ModoNotificacion);
				case NotificacionColumn.CommandName:
					return !(this.entityData.CommandName == this._originalData.CommandName);
				case NotificacionColumn.FechaFinVigencia:
					return !(this.entityData.FechaFinVigencia == this._originalData.FechaFinVigencia);
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged Method
		
		/// <summary>
		/// To find out whether a anything in the object has been changed.
		/// </summary>
		/// <returns> true if changed else false </returns>
		public bool HasDataChanged()
		{
			bool toReturn = false;
			if (this._originalData == null)
				return true;
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData. The checks stop at the first differing field.
			toReturn = toReturn || !(this.entityData.IdNotificacion == this._originalData.IdNotificacion);
			toReturn = toReturn || !(this.entityData.Fecha == this._originalData.Fecha);
			toReturn = toReturn || !(this.entityData.De == this._originalData.De);
			toReturn = toReturn || !(this.entityData.Para == this._originalData.Para);
			toReturn = toReturn || !(this.entityData.Asunto == this._originalData.Asunto);
			toReturn = toReturn || !(this.entityData.Cuerpo == this._originalData.Cuerpo);
			toReturn = toReturn || !(this.entityData.TipoNotificacion == this._originalData.TipoNotificacion);
			toReturn = toReturn || !(this.entityData.ModoNotificacion == this._originalData.ModoNotificacion);
			toReturn = toReturn || !(this.entityData.CommandName == this._originalData.CommandName);
			toReturn = toReturn || !(this.entityData.FechaFinVigencia == this._originalData.FechaFinVigencia);
   
			return toReturn;
		}
		#endregion
		
		#region GetOriginalEntity

		///<summary>
		/// Gets the original entity.
		///</summary>
		public Notificacion GetOriginalEntity()
		{
			// After AcceptChanges this rebuilds the entity from the snapshot. The new entity goes
			// through the normal setters, so its state comes from those setters, not from the
			// snapshot. Otherwise it returns a copy of the current values.
			if (this._originalData != null)
				return CreateNotificacion(
				this._originalData.IdNotificacion,
				this._originalData.Fecha,
				this._originalData.De,
				this._originalData.Para,
				this._originalData.Asunto,
				this._originalData.Cuerpo,
				this._originalData.TipoNotificacion,
				this._originalData.ModoNotificacion,
				this._originalData.CommandName,
				this._originalData.FechaFinVigencia
	              );
			
			// With no snapshot, the current values count as the original ones.
			return (Notificacion)this.Clone();
		}
		#endregion
		
		#region Equals
		public override bool Equals(object Object1)
		{
			// Any NotificacionBase with the same column values compares equal, whatever its
			// subtype, state or child lists.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is NotificacionBase)
				return ValueEquals(this, (NotificacionBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// Every field is hashed, so the hash changes whenever any property changes; an
			// instance kept as a key in a hashed collection is lost after an edit. De and Para are
			// hashed like an empty string when null.
			return 
				this.IdNotificacion.GetHashCode() ^
				this.Fecha.GetHashCode() ^
				(this.De== null ? String.Empty : this.De.ToString()).GetHashCode() ^
				(this.Para== null ? String.Empty : this.Para.ToString()).GetHashCode() ^
				(this.Asunto== null ? String.Empty : this.Asunto.ToString()).GetHashCode() ^
				(this.Cuerpo== null ? String.Empty : this.Cuerpo.ToString()).GetHashCode() ^
				this.TipoNotificacion.GetHashCode() ^
				this.ModoNotificacion.GetHashCode() ^
				(this.CommandName== null ? String.Empty : this.CommandName.ToString()).GetHashCode() ^
				(this.FechaFinVigencia== null ? String.Empty : this.FechaFinVigencia.ToString()).GetHashCode() ^				
			0;
		}

		public virtual bool Equals(NotificacionBase toObject)
		{
			if (toObject == null) return false;
			return NotificacionBase.ValueEquals(this, toObject);
		}

		public static bool ValueEquals(NotificacionBase Object1, NotificacionBase Object2)
		{
			// Two nulls count as equal; one null against a non-null does not.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (!(Object1.IdNotificacion == Object2.IdNotificacion))
				equal = false;
			if (Object1.Fecha != Object2.Fecha)
				equal = false;
			if (Object1.De != Object2.De)
				equal = false;
			if (Object1.Para != Object2.Para)
				equal = false;
			// The null branches give the same result as the plain != comparison on strings; a null
			// value differs from an empty one.
			if (Object1.Asunto != null && Object2.Asunto != null)
			{
				if (Object1.Asunto != Object2.Asunto)
					equal = false;
			}
			else if (Object1.Asunto == null ^ Object2.Asunto == null )
			{
				equal = false;
			}
			if (Object1.Cuerpo != null && Object2.Cuerpo != null)
			{
				if (Object1.Cuerpo != Object2.Cuerpo)
					equal = false;
			}
			else if (Object1.Cuerpo == null ^ Object2.Cuerpo == null )
			{
				equal = false;
			}
			if (!(Object1.TipoNotificacion == Object2.TipoNotificacion))
				equal = false;
			if (!(Object1.ModoNotificacion == Object2.ModoNotificacion))
				equal = false;
			if (Object1.CommandName != null && Object2.CommandName != null)
			{
				if (Object1.CommandName != Object2.CommandName)
					equal = false;
			}
			else if (Object1.CommandName == null ^ Object2.CommandName == null )
			{
				equal = false;
			}
			if (Object1.FechaFinVigencia != null && Object2.FechaFinVigencia != null)
			{
				if (Object1.FechaFinVigencia != Object2.FechaFinVigencia)
					equal = false;
			}
			else if (Object1.FechaFinVigencia == null ^ Object2.FechaFinVigencia == null )
			{
				equal = false;
			}

			return equal;
		}
		#endregion
		
		#region IComponent Interface	
		
		/// <summary>
		/// Site interface prop
		/// </summary>
		[XmlIgnore, Browsable(false), SoapIgnore()] 
		public ISite Site
		{
			get{ return _site;} 
			set{_site = value;}
		}
		
		/// <summary>
		/// Disposed event
		/// </summary>
		[field:NonSerialized] public event EventHandler Disposed;

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
			// Detached before Disposed fires, so handlers no longer see the entity in a list.
			parentCollection = null;
			Dispose(true);
            GC.SuppressFinalize(this);
		}
		
		
		/// <summary>
		/// Dispose
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion
	

		#region EntityId Property
		
		/// <summary>
		/// EntityId.
		/// </summary>
		/// <value>The current entity's primary key.</value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual Obvobex.Altrix.Model.NotificacionKey EntityId
		{
			get
			{
				// Built lazily and then cached.
				if (_entityId == null)
					_entityId = new NotificacionKey(this);
				
				return _entityId;
			}
			set
			{
				// The key is bound to this entity before it is stored.
				if (value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		#endregion

		#region EntityState

		/// <summary>
		/// The EntityState of the current entity.
		/// </summary>
		/// <seealso cref="Obvobex.Zennolin.Model.EntityState"/>
		[XmlIgnore()] 
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		
		/// <summary>
		/// EntityTrackingKey.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
    			if (this.entityTrackingKey == null)
    				this.entityTrackingKey = new System.Text.StringBuilder("Notificacion").Append("|").Append( this.IdNotificacion.ToString()).ToString(); 			return this.entityTrackingKey;			
			}
			set{ if (value != null) this.entityTrackingKey = value;}
		}
		#endregion

		///<summary>
		/// Returns the column values from the <see cref="Notificacion"/> object as a string.
		///</summary>
		public override string ToString()
		{
			// Argument 10 is the line break and argument 11 is the runtime type name, which
			// appears at the start.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{11}{10}- IdNotificacion: {0}{10}- Fecha: {1}{10}- De: {2}{10}- Para: {3}{10}- Asunto: {4}{10}- Cuerpo: {5}{10}- TipoNotificacion: {6}{10}- ModoNotificacion: {7}{10}- CommandName: {8}{10}- FechaFinVigencia: {9}{10}",
				this.IdNotificacion,
				this.Fecha,
				this.De,
				this.Para,
				(this.Asunto== null ? String.Empty : this.Asunto.ToString()),
				(this.Cuerpo== null ? String.Empty : this.Cuerpo.ToString()),
				this.TipoNotificacion,
				this.ModoNotificacion,
				(this.CommandName== null ? String.Empty : this.CommandName.ToString()),
				(this.FechaFinVigencia== null ? String.Empty : this.FechaFinVigencia.ToString()),
				System.Environment.NewLine,
				this.GetType()
			);
		}
		#region OnColumnChanging

        /// <summary>
        /// Raises the <see cref="ColumnChanging" /> event.
        /// </summary>
        /// <param name="column">Column name</param>
		public virtual void OnColumnChanging(NotificacionColumn column)
		{
            OnColumnChanging(column, null);
		}

        /// <summary>
        /// Raises the <see cref="ColumnChanging" /> event.
        /// </summary>
        /// <param name="column">Column name</param>
        /// <param name="value">Value being stored in column.</param>
        public virtual void OnColumnChanging(NotificacionColumn column, object value)
        {
            // Suppressed events skip the handlers and also the parent list notification.
            if (!this.SuppressEntityEvents)
            {
                NotificacionEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    handler(this, new NotificacionEventArgs(column, value));
                }
            }
        }
		#endregion
		#region OnColumnChanged

        /// <summary>
        /// Raises the <see cref="ColumnChanged" /> event.
        /// </summary>
        /// <param name="column">Name of column.</param>
		public virtual void OnColumnChanged(NotificacionColumn column)
		{
            OnColumnChanged(column, null);
		}

        /// <summary>
        /// Raises the <see cref="ColumnChanged" /> event.
        /// </summary>
        /// <param name="column">Column name</param>
        /// <param name="value">Value being stored in column.</param>
        public virtual void OnColumnChanged(NotificacionColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                NotificacionEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new NotificacionEventArgs(column, value));
                }        
            
                // Notify that the entity has changed.
                OnEntityChanged();
            }
        }
		#endregion

		/// <summary>
		/// Gets the original data. 
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)] public NotificacionEntityData OriginalData { get {return this._originalData;} }

		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal { 
            get { 
                return false; 
            } 
        }

		#endregion

		#region NotificacionEntityData struct

		/// <summary>
		/// This struct holds the underlying data for the entity.
		/// </summary>
        [Serializable()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class NotificacionEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.Int64 IdNotificacion;
			public System.Int64 OriginalIdNotificacion;
			/// <summary>
			/// These defaults match what CancelChanges restores when no snapshot exists.
			/// </summary>
			public System.DateTime Fecha = System.DateTime.MinValue;
			public System.String De = string.Empty;
			public System.String Para = string.Empty;
			public System.String Asunto = null;
			public System.String Cuerpo = null;
			public System.Int32 TipoNotificacion = (int)0;
			public System.Int32 ModoNotificacion = (int)0;
			public System.String CommandName = null;
			public System.DateTime? FechaFinVigencia = null;
			#endregion
			#region Child Properties
			TList<EstadoNotificacion> _estadoNotificacionIdNotificacion;
			
			/// <summary>
			/// 1:M - EstadoNotificacion
			/// </summary>
			public TList<EstadoNotificacion> EstadoNotificacionCollection
			{
				get 
				{
					// Created empty on first read, so a reader never gets null. Clone() checks the
					// field itself to tell a list that was never loaded from an empty one.
					if (this._estadoNotificacionIdNotificacion == null)
					{
						this._estadoNotificacionIdNotificacion = new TList<EstadoNotificacion>();
					}
					
					return this._estadoNotificacionIdNotificacion; 
				}
				set { this._estadoNotificacionIdNotificacion = value; }
			}
			TList<Usuarios> idUsuarioUsuariosCollectionFromEstadoNotificacion;
			
			/// <summary>
			/// M:M
			/// </summary>
			public TList<Usuarios> IdUsuarioUsuariosCollection_From_EstadoNotificacion
			{
				get 
				{
					// Created lazily in the same way as the status list.
					if (this.idUsuarioUsuariosCollectionFromEstadoNotificacion == null)
					{
						this.idUsuarioUsuariosCollectionFromEstadoNotificacion = new TList<Usuarios>();
					}
					
					return this.idUsuarioUsuariosCollectionFromEstadoNotificacion; 
				}
				set { this.idUsuarioUsuariosCollectionFromEstadoNotificacion = value; }
			}
			#endregion
			
			#region Clone() Method
			/// <summary>
			/// Copies the fields of this object; child collections are copied only if they were loaded.
			/// </summary>
			public object Clone()
			{
				NotificacionEntityData _tmp = new NotificacionEntityData();
				
				_tmp.IdNotificacion = this.IdNotificacion;
				_tmp.OriginalIdNotificacion = this.OriginalIdNotificacion;
				_tmp.Fecha = this.Fecha;
				_tmp.De = this.De;
				_tmp.Para = this.Para;
				_tmp.Asunto = this.Asunto;
				_tmp.Cuerpo = this.Cuerpo;
				_tmp.TipoNotificacion = this.TipoNotificacion;
				_tmp.ModoNotificacion = this.ModoNotificacion;
				_tmp.CommandName = this.CommandName;
				_tmp.FechaFinVigencia = this.FechaFinVigencia;

				// Only lists that were loaded are copied; a list that was never touched stays
				// unset in the copy.
				if (this._estadoNotificacionIdNotificacion != null)
					_tmp.EstadoNotificacionCollection = (TList<EstadoNotificacion>)MakeCopyOf(this.EstadoNotificacionCollection);
				if (this.idUsuarioUsuariosCollectionFromEstadoNotificacion != null)
					_tmp.IdUsuarioUsuariosCollection_From_EstadoNotificacion = (TList<Usuarios>)MakeCopyOf(this.IdUsuarioUsuariosCollection_From_EstadoNotificacion);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// This is a deep copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
					
			    NotificacionEntityData _tmp = new NotificacionEntityData();
				
				_tmp.IdNotificacion = this.IdNotificacion;
				_tmp.OriginalIdNotificacion = this.OriginalIdNotificacion;
				_tmp.Fecha = this.Fecha;
				_tmp.De = this.De;
				_tmp.Para = this.Para;
				_tmp.Asunto = this.Asunto;
				_tmp.Cuerpo = this.Cuerpo;
				_tmp.TipoNotificacion = this.TipoNotificacion;
				_tmp.ModoNotificacion = this.ModoNotificacion;
				_tmp.CommandName = this.CommandName;
				_tmp.FechaFinVigencia = this.FechaFinVigencia;
				
				// Unlike Clone(), these getters are used here, so both lists are created in the
				// source and in the copy even if they were never loaded.
				_tmp.EstadoNotificacionCollection = (TList<EstadoNotificacion>)MakeCopyOf(this.EstadoNotificacionCollection, existingCopies);
				_tmp.IdUsuarioUsuariosCollection_From_EstadoNotificacion = (TList<Usuarios>)MakeCopyOf(this.IdUsuarioUsuariosCollection_From_EstadoNotificacion, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region EntityState
			/// <summary>
			/// A simple private variable with a public
			/// get property and a public set property.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			///Gets or sets the EntityState of the current entity.
			/// This is a snapshot of where the entity is in its lifecycle.
			/// See the EntityState enumeration for the list of possible EntityStates.
			/// <seealso cref="Obvobex.Zennolin.Model.EntityState"/>
			/// </summary>
			[XmlIgnore()] 
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

		}

		#endregion 

		#region CancelAddNew

        /// <summary>
        /// Occurs when a new binding list item is cancelled being added to the <see cref="TList{Notificacion}"/>.
        /// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Raises the <see cref="CancelAddNew" /> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!this.SuppressEntityEvents)
            {
			    CancelAddNewEventHandler handler = CancelAddNew;
			    if (handler != null)
			    {
				    handler(this, EventArgs.Empty);
			    }
			}
		}

		/// <summary>
		/// CancelAddNewEventHandler handler type.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}
}
