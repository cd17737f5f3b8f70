#region Using directives

using System;
using System.Data;
using System.Text;
using Obvobex.Altrix.Model;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.Collections;
using Obvobex.Altrix.Model.Validation;
using SD = System.Data;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'EstadoNotificacion' table. [No description found]<br/>
	/// Table 'EstadoNotificacion'.<br/>
	///</summary>
	/// <remarks>
	/// This class is the base class for any <see cref="EstadoNotificacion"/> class that
	/// is mapped to the 'EstadoNotificacion' table on the database. It should never be
	/// instantiated directly. To create new instances, instead of the
	/// 'new' keyword, use the <see cref="EstadoNotificacion.CreateEstadoNotificacion"/>
	/// method.
	///</remarks>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class EstadoNotificacionBase
		: EntityBase, IEstadoNotificacion, IEntityId<EstadoNotificacionKey>
	{	
		#region Variable Declarations

		private EstadoNotificacionEntityData entityData;
		private EstadoNotificacionEntityData _originalData;
		private EstadoNotificacionEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized]
		private TList<EstadoNotificacion> parentCollection;
		#endregion
		
		#region Static EntityEventHandler

		/// <summary>
		///  Provides a way to listen for after <see cref="EstadoNotificacion"/> add validation event.
		/// </summary>
		/// <remarks>Attach a listener as <c>EstadoNotificacion.AfterAddValidationRules += new EntityEventHandler(EstadoNotificacion_AfterAddValidationRules)</c></remarks>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		
		#region Events' Code
		
		/// <summary>
		/// 	Occurs when a change is made to any column's value on this object.
		/// </summary>
		[field: NonSerialized]
		public event EstadoNotificacionEventHandler ColumnChanging;

		/// <summary>
		/// 	Occurs after a column's value on this object has been changed.
		/// </summary>
		[field: NonSerialized]
		public event EstadoNotificacionEventHandler ColumnChanged;

		#endregion
		
		#region Private Members

		private bool inTxn = false;
		private ISite _site = null;

		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="EstadoNotificacionBase"/> instance.
		///</summary>
		public EstadoNotificacionBase()
		{
			// New data starts in the Added state, because EstadoNotificacionEntityData defaults
			// currentEntityState to Added.
			entityData = new EstadoNotificacionEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="EstadoNotificacionBase"/> instance.
		///</summary>
		public EstadoNotificacionBase
		(
			long _idNotificacion, string _idUsuario, DateTime? _fechaLectura, DateTime? _fechaBorrado, DateTime _fechaRecepcion
		)
		{
			entityData = new EstadoNotificacionEntityData();
			backupData = null;

			// These go through the property setters, so column events fire. EntityState stays
			// Added, because the setters only promote Unchanged.
			this.IdNotificacion = _idNotificacion;
			this.IdUsuario = _idUsuario;
			this.FechaLectura = _fechaLectura;
			this.FechaBorrado = _fechaBorrado;
			this.FechaRecepcion = _fechaRecepcion;
		}

		/// <summary>
		/// Creates a new <see cref="EstadoNotificacion"/> instance.
		/// </summary>
		public static Obvobex.Altrix.Model.EstadoNotificacion CreateEstadoNotificacion
		(
			long _idNotificacion,
			string _idUsuario,
			DateTime? _fechaLectura,
			DateTime? _fechaBorrado,
			DateTime _fechaRecepcion
		)
		{
			// Setters run on a fresh instance, so the result is in the Added state with its key
			// already synced.
			EstadoNotificacion newInstance = new EstadoNotificacion();
			newInstance.IdNotificacion = _idNotificacion;
			newInstance.IdUsuario = _idUsuario;
			newInstance.FechaLectura = _fechaLectura;
			newInstance.FechaBorrado = _fechaBorrado;
			newInstance.FechaRecepcion = _fechaRecepcion;
			return newInstance;
		}

		#endregion
	
		#region Properties
	
				
		///<summary>
		/// 
		///</summary>
		[Bindable(true), Description("")]
		public virtual System.Int64 IdNotificacion
		{
			// Both key setters also copy the value into EntityId, so the composite key follows the
			// entity. The key's own setter writes back here, and the equality check above ends
			// that round trip after one pass.
			get { return entityData.IdNotificacion; }
			
			set
			{
				// Assigning the current value returns early: no events are raised and EntityState
				// is not touched.
				if (entityData.IdNotificacion == value)
					return;

				// ColumnChanging carries the old value; ColumnChanged below carries the new one.
				OnColumnChanging(EstadoNotificacionColumn.IdNotificacion, entityData.IdNotificacion);
				entityData.IdNotificacion = value;
				// Together with the IdNotificacion key, this forms the composite identity used by
				// EntityId and EntityTrackingKey.
				EntityId.IdNotificacion = value;				
				// Only Unchanged moves to Changed. Added and other states are kept, so editing a
				// new row never turns it into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoNotificacionColumn.IdNotificacion, entityData.IdNotificacion);
				OnPropertyChanged("IdNotificacion");
			}
		}


		/// <summary>
		/// Gets the original IdNotificacion value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdNotificacion
		{
			get { return entityData.OriginalIdNotificacion; }
			set { entityData.OriginalIdNotificacion = value; }
		}

				
		///<summary>
		/// 
		///</summary>
		[Bindable(true), Description("")]
		public virtual System.String IdUsuario
		{
			get { return entityData.IdUsuario; }
			
			set
			{
				if (entityData.IdUsuario == value)
					return;

				OnColumnChanging(EstadoNotificacionColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				EntityId.IdUsuario = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoNotificacionColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}


		/// <summary>
		/// Gets the original IdUsuario value.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdUsuario
		{
			get { return entityData.OriginalIdUsuario; }
			set { entityData.OriginalIdUsuario = value; }
		}

				
		///<summary>
		/// 
		///</summary>
		[Bindable(true), Description("")]
		public virtual System.DateTime? FechaLectura
		{
			get { return entityData.FechaLectura; }
			
			set
			{
				if (entityData.FechaLectura == value)
					return;

				OnColumnChanging(EstadoNotificacionColumn.FechaLectura, entityData.FechaLectura);
				entityData.FechaLectura = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoNotificacionColumn.FechaLectura, entityData.FechaLectura);
				OnPropertyChanged("FechaLectura");
			}
		}

				
		///<summary>
		/// 
		///</summary>
		[Bindable(true), Description("")]
		public virtual System.DateTime? FechaBorrado
		{
			get { return entityData.FechaBorrado; }
			
			set
			{
				if (entityData.FechaBorrado == value)
					return;

				OnColumnChanging(EstadoNotificacionColumn.FechaBorrado, entityData.FechaBorrado);
				entityData.FechaBorrado = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoNotificacionColumn.FechaBorrado, entityData.FechaBorrado);
				OnPropertyChanged("FechaBorrado");
			}
		}

				
		///<summary>
		/// 
		///</summary>
		[Bindable(true), Description("")]
		public virtual System.DateTime FechaRecepcion
		{
			get { return entityData.FechaRecepcion; }
			
			set
			{
				if (entityData.FechaRecepcion == value)
					return;

				OnColumnChanging(EstadoNotificacionColumn.FechaRecepcion, entityData.FechaRecepcion);
				entityData.FechaRecepcion = value;				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoNotificacionColumn.FechaRecepcion, entityData.FechaRecepcion);
				OnPropertyChanged("FechaRecepcion");
			}
		}

		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Obvobex.Altrix.Model.Notificacion IdNotificacionSource
		{
			get { return entityData.IdNotificacionSource; }
			set { entityData.IdNotificacionSource = value; }
		}
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
		
		#endregion
		
		#region String Properties

		#endregion
	
		#region Validation
        /// <summary>
        /// Called when [added validation rules].
        /// </summary>
        protected override void AddValidationRules()
        {
            // IdUsuario must be non-null and at most 50 characters. Listeners on the static
            // AfterAddValidationRules event run afterwards and can add more rules.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario", "Id Usuario"));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion

		#region Source Foreign Key Property

		#endregion

		#region _Table Meta Data
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return @"EstadoNotificacion"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "IdNotificacion", "IdUsuario", "FechaLectura", "FechaBorrado", "FechaRecepcion", };
			}
		}
		#endregion
		
		#region Columns Struct
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class EstadoNotificacionEntityData : ICloneable, ICloneableEx
		{
			public System.Int64 IdNotificacion;
			public System.Int64 OriginalIdNotificacion;
			public System.String IdUsuario;
			public System.String OriginalIdUsuario;
		
			#region _Table Columns
			 /// <summary>
			 /// Read and deleted dates are null until set. FechaRecepcion is not nullable, so it
			 /// defaults to DateTime.MinValue.
			 /// </summary>
			 public System.DateTime? FechaLectura = null;
			 public System.DateTime? FechaBorrado = null;
			 public System.DateTime FechaRecepcion = DateTime.MinValue;
			#endregion

			#region _Child Columns

			#endregion

			#region _ParentSources

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Notificacion IdNotificacionSource
			{
				get { return _idNotificacionSource; }
				set { _idNotificacionSource = value; }
			}
			private Obvobex.Altrix.Model.Notificacion _idNotificacionSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}
			private Obvobex.Altrix.Model.Usuarios _idUsuarioSource = null;
			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// This clone passes no copy map, so each reference to a parent entity gets its own
			/// independent copy.
			/// </summary>
			public object Clone()
			{
				EstadoNotificacionEntityData _tmp = new EstadoNotificacionEntityData();
				 
			  
				_tmp.IdNotificacion = this.IdNotificacion;
			  
				_tmp.OriginalIdNotificacion = this.OriginalIdNotificacion;
			  
				_tmp.IdUsuario = this.IdUsuario;
			  
				_tmp.OriginalIdUsuario = this.OriginalIdUsuario;
			  	
				_tmp.FechaLectura = this.FechaLectura;
				_tmp.FechaBorrado = this.FechaBorrado;
				_tmp.FechaRecepcion = this.FechaRecepcion;
				
				if (this.IdNotificacionSource != null)
					_tmp.IdNotificacionSource = MakeCopyOf(this.IdNotificacionSource) as Obvobex.Altrix.Model.Notificacion;
				if (this.IdUsuarioSource != null)
					_tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource) as Obvobex.Altrix.Model.Usuarios;
		
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Parents already in existingCopies are reused instead of copied again. This keeps
			/// shared references shared and stops cycles from recursing forever.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				EstadoNotificacionEntityData _tmp = new EstadoNotificacionEntityData();
				 
			  
				_tmp.IdNotificacion = this.IdNotificacion;
			  
				_tmp.OriginalIdNotificacion = this.OriginalIdNotificacion;
			  
				_tmp.IdUsuario = this.IdUsuario;
			  
				_tmp.OriginalIdUsuario = this.OriginalIdUsuario;
			  	
				_tmp.FechaLectura = this.FechaLectura;
				_tmp.FechaBorrado = this.FechaBorrado;
				_tmp.FechaRecepcion = this.FechaRecepcion;
				
				if(this.IdNotificacionSource != null && existingCopies.Contains(this.IdNotificacionSource))
					_tmp.IdNotificacionSource = existingCopies[this.IdNotificacionSource] as Obvobex.Altrix.Model.Notificacion;					
				else
					_tmp.IdNotificacionSource = MakeCopyOf(this.IdNotificacionSource, existingCopies) as Obvobex.Altrix.Model.Notificacion;
					
				if(this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;					
				else
					_tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
		
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}	
						
			#endregion

			#region Public Properties
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// Fresh data counts as a new row until someone sets the state explicitly.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; 
			#endregion
		}	
		#endregion
		
		#region ParentCollection

		/// <summary>
		/// 	Gets the 'EstadoNotificacionCollection' parent collection containing this 'EstadoNotificacion'.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of EstadoNotificacion is stored as null.
			set { this.parentCollection = value as TList<EstadoNotificacion>; }
		}
		
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// The delegate for the <see cref="EstadoNotificacionBase.CancelAddNew"/> event handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when an add operation has been cancelled before it is completed.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="EstadoNotificacionBase.CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// if event handling is not suppressed...
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					// call the event handler
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Nested BeginEdit calls are ignored. Only the first one takes the snapshot that
		/// CancelEdit restores.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				this.backupData = entityData.Clone() as EstadoNotificacionEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The snapshot replaces the current data, so every column, including the key
				// values, reverts.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// check if the item is newly added, then cancel
				// remove from it from its parent collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((Obvobex.Altrix.Model.EstadoNotificacion)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				this.backupData = null;

				// mark it as edited *IF* anything is changed
				if (IsDirty)
				{
					// A row added through binding becomes Added on commit, even if its state was
					// changed during the edit.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region OnEntityChanged
	
		private void OnEntityChanged()
		{
			// only raise event when needed...
			if ( !this.SuppressEntityEvents &&
				this.inTxn == false && (this.parentCollection != null) )
			{
				// Collection notifications are held back while an edit transaction is open or
				// events are suppressed.
				this.parentCollection.EntityChanged(this as EstadoNotificacion);
			}
		}
		#endregion

		#region Copy methods
		
		/// <summary>
		/// 	Creates a new <see cref="EstadoNotificacion"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="EstadoNotificacion"/> that is a copy of this instance.</returns>
		protected virtual EstadoNotificacion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			EstadoNotificacion _tmp = new EstadoNotificacion();
      
			// The copy is registered before the parent entities are copied. A cycle that leads
			// back to this entity then resolves to the copy instead of recursing.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
   
			// Events stay suppressed during the copy so that the setters raise no ColumnChanging,
			// ColumnChanged or collection notifications.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdNotificacion = this.IdNotificacion;
			_tmp.OriginalIdNotificacion = this.OriginalIdNotificacion;
			_tmp.IdUsuario = this.IdUsuario;
			_tmp.OriginalIdUsuario = this.OriginalIdUsuario;
			_tmp.FechaLectura = this.FechaLectura;
			_tmp.FechaBorrado = this.FechaBorrado;
			_tmp.FechaRecepcion = this.FechaRecepcion;
			if(this.IdNotificacionSource != null && existingCopies.Contains(this.IdNotificacionSource))
				_tmp.IdNotificacionSource = existingCopies[this.IdNotificacionSource] as Obvobex.Altrix.Model.Notificacion;					
			else
				_tmp.IdNotificacionSource = MakeCopyOf(this.IdNotificacionSource, existingCopies) as Obvobex.Altrix.Model.Notificacion;
			if(this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;					
			else
				_tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;

			// Custom fields are copied as well, by name.
			foreach (DictionaryEntry de in this.CustomFields)
				_tmp.SetPropertyValue(de.Key.ToString(), de.Value);

			// State is copied last so that nothing the setters did overrides it.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		/// 	Creates a new <see cref="EstadoNotificacion" /> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="EstadoNotificacion" /> that is a copy of this instance.</returns>
		public virtual EstadoNotificacion Copy()
		{
			return this.Copy(null);
		}		
		
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///<summary>
		/// Recursively make copies of the object and the children.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. Anything that is not ICloneable throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		///<summary>
		/// Recursively make copies of the object and its children.
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Creates a new <see cref="EstadoNotificacion" /> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="EstadoNotificacion" /> that is a copy of this instance.</returns>
		public virtual EstadoNotificacion DeepCopy()
		{
			return EntityHelper.Clone<EstadoNotificacion>(this as EstadoNotificacion);
		}
        #endregion

		#region Methods
		
		public override void CancelChanges()
		{
			IEditableObject iEditableEntity = this as IEditableObject;
	  		// Any open edit transaction is rolled back first. The data is then replaced by the
	  		// last accepted snapshot.
	  		iEditableEntity.CancelEdit();

			this.entityData = null;
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as EstadoNotificacionEntityData;
			}
			else
			{
				// With no accepted snapshot, the entity goes back to empty data in the Added
				// state.
				this.entityData = new EstadoNotificacionEntityData();			
			}
    
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits do not alter it. IsPropertyChanged and
			// HasDataChanged compare against it.
			_originalData = entityData.Clone() as EstadoNotificacionEntityData;
		}
		
		/// <summary>
		/// Before the first AcceptChanges the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(EstadoNotificacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{				
				case EstadoNotificacionColumn.IdNotificacion:
					return (this.entityData.IdNotificacion != this._originalData.IdNotificacion);				
				case EstadoNotificacionColumn.IdUsuario:
					return (this.entityData.IdUsuario != this._originalData.IdUsuario);				
				case EstadoNotificacionColumn.FechaLectura:
					return (this.entityData.FechaLectura != this._originalData.FechaLectura);				
				case EstadoNotificacionColumn.FechaBorrado:
					return (this.entityData.FechaBorrado != this._originalData.FechaBorrado);				
				case EstadoNotificacionColumn.FechaRecepcion:
					return (this.entityData.FechaRecepcion != this._originalData.FechaRecepcion);				
				default:
					return false; 
			}
		}

		/// <summary>
		/// Stops at the first changed column. Like IsPropertyChanged, it counts the entity as
		/// changed while _originalData is null.
		/// </summary>
		public bool HasDataChanged()
		{
			
			bool changed = false;
			if (_originalData == null)
				return true;
			
			if (changed	== false) changed = !(entityData.IdNotificacion == _originalData.IdNotificacion);
			if (changed	== false) changed = (entityData.IdUsuario != _originalData.IdUsuario);
			if (changed	== false) changed = (entityData.FechaLectura != _originalData.FechaLectura);
			if (changed	== false) changed = (entityData.FechaBorrado != _originalData.FechaBorrado);
			if (changed	== false) changed = (entityData.FechaRecepcion != _originalData.FechaRecepcion);
			
			return changed;
		}
	
		
		/// <summary>
		/// Gets a <see cref="EstadoNotificacion" /> object that represents the original
		/// values of the current <see cref="EstadoNotificacion" />.
		/// </summary>
		///	<remarks>
		/// This method allows you to retrieve a new <see cref="EstadoNotificacion" /> object
		/// that resembles the original values of your object, as they exist in the database
		/// at the time that your object is loaded. You can use this method to determine
		/// the values contained in <see cref="EstadoNotificacion" /> are the same as those 
		/// in the database.
		/// </remarks>
		/// <returns>
		/// A new <see cref="EstadoNotificacion" /> object that has the original values. When no
		/// original values have been recorded, a copy of the current entity is returned.
		/// </returns>
		public EstadoNotificacion GetOriginalEntity()
		{
			// Built through CreateEstadoNotificacion, so the returned entity is in the Added
			// state, not Unchanged.
			if (this._originalData != null)
				return CreateEstadoNotificacion( this._originalData.IdNotificacion, this._originalData.IdUsuario, this._originalData.FechaLectura, this._originalData.FechaBorrado, this._originalData.FechaRecepcion );
			else
				return this.Clone() as EstadoNotificacion;
		}

		
		#endregion

		#region ObjectState

		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData. Restoring a snapshot or a backup therefore
			// restores the state too.
			get	{ return entityData.EntityState;	}			
			set	{ entityData.EntityState = value; }
		}
		#endregion

		#region Equals and GetHashCode Override

		/// <summary>
		/// 	Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		/// <see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so it never equals an entity.
			if (Object1 == null || Object1 == DBNull.Value)
				return false;

			if (Object1 is EstadoNotificacionBase)
				return ValueEquals(this, (EstadoNotificacionBase) Object1);

			return false;
		}
		
		/// <summary>
		/// 	Serves as a hash function for a particular type. <see cref="System.Object.GetHashCode"/> is suitable for use in
		/// 	hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// 	A hash code for the current <see cref="System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// All five columns are combined with XOR, so value-equal entities get equal hashes.
			// The hash changes whenever a column changes.
			return IdNotificacion.GetHashCode() ^ (IdUsuario == null ? String.Empty : IdUsuario).GetHashCode() ^ (!FechaLectura.HasValue ? String.Empty : FechaLectura.ToString()).GetHashCode() ^ (!FechaBorrado.HasValue ? String.Empty : FechaBorrado.ToString()).GetHashCode() ^ FechaRecepcion.GetHashCode();
		}
		
		/// <summary>
		/// 	Determines whether the specified <see cref="EstadoNotificacionBase"/> is equal to the current object.
		/// </summary>
		/// <param name="toObject">The <see cref="EstadoNotificacionBase"/> to compare with the current object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified object is equal to the current
		/// object; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(EstadoNotificacionBase toObject)
		{
			if (toObject == null)
				return false;
			
			return EstadoNotificacionBase.ValueEquals(this, toObject);
		}

		public static bool ValueEquals(EstadoNotificacionBase Object1, EstadoNotificacionBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
				
			// one or the other is null, but no both
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool equal = true;
			
			if (equal && !(Object1.IdNotificacion == Object2.IdNotificacion)) equal = false;
			if (equal && (Object1.IdUsuario != Object2.IdUsuario)) equal = false;
			// Two null dates are equal. A null date never equals a non-null one. Otherwise the
			// dates themselves are compared.
			if (equal && (Object1.FechaLectura.HasValue && Object2.FechaLectura.HasValue && Object1.FechaLectura.GetValueOrDefault() != Object2.FechaLectura.GetValueOrDefault()) || (!(Object1.FechaLectura.HasValue && Object2.FechaLectura.HasValue) && Object1.FechaLectura.HasValue != Object2.FechaLectura.HasValue)) equal = false;
			if (equal && (Object1.FechaBorrado.HasValue && Object2.FechaBorrado.HasValue && Object1.FechaBorrado.GetValueOrDefault() != Object2.FechaBorrado.GetValueOrDefault()) || (!(Object1.FechaBorrado.HasValue && Object2.FechaBorrado.HasValue) && Object1.FechaBorrado.HasValue != Object2.FechaBorrado.HasValue)) equal = false;
			if (equal && (Object1.FechaRecepcion != Object2.FechaRecepcion)) equal = false;    
			return equal;
		}
		#endregion

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			// Ordering goes through EstadoNotificacionComparer instead.
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of this entity.
		/// </summary>
		/// <value>The site of this entity</value>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
			
		#region IDisposable Members

		/// <summary>
		/// Occurs when this entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before Disposed is raised.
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
		/// Releases the unmanaged resources used by the <see cref="EstadoNotificacionBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Fire Disposed Envent
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
	
		#region EntityTrackingKey
	
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get	{
				// Computed on first read and then cached, for example "EstadoNotificacion|42|u1"
				// for IdNotificacion 42 and IdUsuario "u1". A null IdUsuario throws here.
				if ( (object)this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("EstadoNotificacion").Append("|").Append( this.IdNotificacion.ToString() ).Append( "|" ).Append( this.IdUsuario.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set	{
				// A null value is ignored and the current key is kept.
				if ( (object)value != null )
					this.entityTrackingKey = value;
			}
		} 
		#endregion

		#region Print Method
		public override string ToString()
		{
			// Placeholder {6} is the runtime type and {5} is the newline. Null dates print as
			// empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{6}{5}- IdNotificacion: {0}{5}- IdUsuario: {1}{5}- FechaLectura: {2}{5}- FechaBorrado: {3}{5}- FechaRecepcion: {4}{5}",
				this.IdNotificacion, this.IdUsuario, !this.FechaLectura.HasValue ? string.Empty : this.FechaLectura.ToString(), !this.FechaBorrado.HasValue ? string.Empty : this.FechaBorrado.ToString(), this.FechaRecepcion, System.Environment.NewLine, this.GetType());
		}

		#endregion

		#region IEntityId Members

		[XmlIgnore]
		public virtual EstadoNotificacionKey EntityId
		{
			get
			{
				// Created lazily from the current key values.
				if (_entityId == null)
				{
				    _entityId = new EstadoNotificacionKey(this);
				}
				return _entityId;
			}
			set
			{
				// The key is bound to this entity, so writes to the key are pushed back into its
				// columns.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}
		private EstadoNotificacionKey _entityId;
		#endregion

		#region EventPropagation

		/// <summary>
		/// Raises the <see cref="EstadoNotificacionBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The Column to Change.</param>
		public virtual void OnColumnChanging(EstadoNotificacionColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="EstadoNotificacionBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The Column that was Changed.</param>
		public virtual void OnColumnChanged(EstadoNotificacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="EstadoNotificacionBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The Column that is Changing.</param>
		/// <param name="value">The new value to set.</param>
		public virtual void OnColumnChanging(EstadoNotificacionColumn column, Object value)
		{
			// if event handling is not suppressed...
			if ( !this.SuppressEntityEvents )
			{
				EstadoNotificacionEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					// call the event handler
					handler(this, new EstadoNotificacionEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="EstadoNotificacionBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The Column that was Changed.</param>
		/// <param name="value">The new value that was set.</param>
		public virtual void OnColumnChanged(EstadoNotificacionColumn column, Object value)
		{
			// if event handling is not suppressed...
			if ( !this.SuppressEntityEvents )
			{
				// ... call the event handler (if there is one) ...
				EstadoNotificacionEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new EstadoNotificacionEventArgs(column, value));
				}

				// ... and propagate the event.
				this.OnEntityChanged();
			}
		}
		#endregion
			
		/// <summary>
		/// Provides access to the original value of the entity
		/// </summary>
		[Browsable(false)]
		public EstadoNotificacionEntityData OriginalData { get { return this._originalData; } }
		
		#region IsInternalEntity
		/// <summary>
		/// Retruns true if this is an internal entity
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }	
		#endregion
	}	
}
