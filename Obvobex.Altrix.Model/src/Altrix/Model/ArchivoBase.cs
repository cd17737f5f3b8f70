using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;

using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Archivo"/> implementation.
	/// It is the abstract class for the various entity classes.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class ArchivoBase : EntityBase, IArchivo, IEntityId<ArchivoKey>
	{
		private ArchivoBase.ArchivoEntityData entityData;
		private ArchivoBase.ArchivoEntityData _originalData;
		private ArchivoBase.ArchivoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// This field is not serialized, so a deserialized entity has no owning list until one is
		/// assigned again.
		/// </summary>
		[NonSerialized] private TList<Archivo> parentCollection; 
		private ArchivoKey _entityId;
		private bool inTxn = false;

		/// <summary>
		/// Represents the method that will handle the <c>CancelAddNew</c> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Initialize and Cancel

		static public event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Initializes a new instance of the <c>ArchivoBase</c> class.
		/// </summary>
		public ArchivoBase()
		{
			this.entityData = new ArchivoBase.ArchivoEntityData();
			this.backupData = null;
		}		
		
		/// <summary>
		/// The values go through the setters, so column events can fire while the instance is being
		/// built.
		/// </summary>
		public ArchivoBase(long _idArchivo, string _nombre, byte[] _datos, string _uRL, string _mIME, System.DateTime? _fechaCreacion, string _idUsuario, bool _bloqueado)
		{
			this.entityData = new ArchivoBase.ArchivoEntityData();
			this.backupData = null;
			this.IdArchivo = _idArchivo;
			this.Nombre = _nombre;
			this.Datos = _datos;
			this.URL = _uRL;
			this.MIME = _mIME;
			this.FechaCreacion = _fechaCreacion;
			this.IdUsuario = _idUsuario;
			this.Bloqueado = _bloqueado;
		}

		/// <summary>
		/// The fields are set on a new Archivo through its setters; the entity stays in the Added
		/// state.
		/// </summary>
		public static Archivo CreateArchivo(long _idArchivo, string _nombre, byte[] _datos, string _uRL, string _mIME, System.DateTime? _fechaCreacion, string _idUsuario, bool _bloqueado)
		{
			Archivo newArchivo = new Archivo();
			newArchivo.IdArchivo = _idArchivo;
			newArchivo.Nombre = _nombre;
			newArchivo.Datos = _datos;
			newArchivo.URL = _uRL;
			newArchivo.MIME = _mIME;
			newArchivo.FechaCreacion = _fechaCreacion;
			newArchivo.IdUsuario = _idUsuario;
			newArchivo.Bloqueado = _bloqueado;
			return newArchivo;
		}

		#endregion Initialize and Cancel

		#region Data Properties

		[Description("")]
		[Bindable(true)]
		public virtual long IdArchivo
		{
			get
			{
				return entityData.IdArchivo;
			}
			set
			{
				// Setting the same value again does nothing: no events fire and the state stays
				// the same. Datos is compared by array reference here, so a new array with the
				// same bytes still counts as a change.
				if ( entityData.IdArchivo == value )
					return;
	
				OnColumnChanging(ArchivoColumn.IdArchivo, this.entityData.IdArchivo);
				this.entityData.IdArchivo = value;
				// The key object follows the id, so EntityId and IdArchivo always give the same
				// value after this setter runs.
				this.EntityId.IdArchivo = value;
				// Only Unchanged moves to Changed; Added and other states stay as they are, so a
				// new row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.IdArchivo, this.entityData.IdArchivo);
				OnPropertyChanged("IdArchivo");
			}
		}		
		
		[Browsable(false)]
		public virtual long OriginalIdArchivo
		{
			get
			{
				return entityData.OriginalIdArchivo;
			}
			set
			{
				this.entityData.OriginalIdArchivo = value;
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			set
			{
				if ( entityData.Nombre == value )
					return;
	
				OnColumnChanging(ArchivoColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual byte[] Datos
		{
			get
			{
				return entityData.Datos;
			}
			set
			{
				if ( entityData.Datos == value )
					return;
	
				OnColumnChanging(ArchivoColumn.Datos, this.entityData.Datos);
				this.entityData.Datos = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.Datos, this.entityData.Datos);
				OnPropertyChanged("Datos");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual string URL
		{
			get
			{
				return entityData.URL;
			}
			set
			{
				if ( entityData.URL == value )
					return;
	
				OnColumnChanging(ArchivoColumn.URL, this.entityData.URL);
				this.entityData.URL = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.URL, this.entityData.URL);
				OnPropertyChanged("URL");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual string MIME
		{
			get
			{
				return entityData.MIME;
			}
			set
			{
				if ( entityData.MIME == value )
					return;
	
				OnColumnChanging(ArchivoColumn.MIME, this.entityData.MIME);
				this.entityData.MIME = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.MIME, this.entityData.MIME);
				OnPropertyChanged("MIME");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime? FechaCreacion
		{
			get
			{
				return entityData.FechaCreacion;
			}
			set
			{
				if ( entityData.FechaCreacion == value )
					return;
	
				OnColumnChanging(ArchivoColumn.FechaCreacion, this.entityData.FechaCreacion);
				this.entityData.FechaCreacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.FechaCreacion, this.entityData.FechaCreacion);
				OnPropertyChanged("FechaCreacion");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}
			set
			{
				if ( entityData.IdUsuario == value )
					return;
	
				OnColumnChanging(ArchivoColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.IdUsuario, this.entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual bool Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			set
			{
				if ( entityData.Bloqueado == value )
					return;
	
				OnColumnChanging(ArchivoColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ArchivoColumn.Bloqueado, this.entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}		
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}
			set
			{
				entityData.IdUsuarioSource = value;
			}
		}

		[Bindable(false)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo
		{
			get
			{
				return entityData.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo;
			}
			set	
			{ 
				entityData.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo = value; 
			}
		}			
		[Bindable(false)]
		public virtual TList<Activo> IdActivoActivoCollection_From_ArchivosActivos
		{
			get
			{
				return entityData.IdActivoActivoCollection_From_ArchivosActivos;
			}
			set	
			{ 
				entityData.IdActivoActivoCollection_From_ArchivosActivos = value; 
			}
		}			
		
		[Bindable(false)]
		public virtual TList<ArchivoNodoActivo> ArchivoNodoActivoCollection
		{
			get
			{
				return entityData.ArchivoNodoActivoCollection;
			}
			set	
			{ 
				entityData.ArchivoNodoActivoCollection = value; 
			}
		}	
			
		[Bindable(false)]
		public virtual TList<ArchivosActivos> ArchivosActivosCollection
		{
			get
			{
				return entityData.ArchivosActivosCollection;
			}
			set	
			{ 
				entityData.ArchivosActivosCollection = value; 
			}
		}	

		#endregion Data Properties
		
        #region ValidationRules
        
        /// <summary>
        /// Adds validation rules.
        /// </summary>
        protected override void AddValidationRules()
        {
			// Add Validation rules for Validatable properties
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("Nombre", "Nombre"));
			// The maximum lengths are 75 for Nombre, 255 for URL and MIME, and 50 for IdUsuario; a
			// null URL or IdUsuario is only checked for length.
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("URL", "URL", 255));
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("MIME", "MIME"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("MIME", "MIME", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));

            // fire event
            if(AfterAddValidationRules != null)
            	AfterAddValidationRules (this, new EntityEventArgs(this));
            
        }
        #endregion      
				
		#region Table Metadata

		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return @"Archivo";
			}
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The column names are listed in the same order as the constructor parameters.
				return new string[] {@"IdArchivo", @"Nombre", @"Datos", @"URL", @"MIME", @"FechaCreacion", @"IdUsuario", @"Bloqueado"}; 
			}
		}


		#endregion Table Metadata

		#region EditableObject

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <c>CancelAddNew</c> event.
		/// </summary>
		public void OnCancelAddNew() 
		{
    		// When SuppressEntityEvents is on, no handler runs.
    		if (!SuppressEntityEvents)
			{
    			// The handler is read into a local so a handler removed between the null check and
    			// the call can't cause a null call.
    			CancelAddNewEventHandler handler = CancelAddNew;
    			if (handler != null)
    			{
        			handler(this, EventArgs.Empty);
    			}
    		}
		}

        void IEditableObject.BeginEdit()
        {
        	if (!this.inTxn)
        	{
        		// The snapshot is taken only on the first BeginEdit; nested calls while an edit is
        		// open keep the first snapshot, so CancelEdit always returns to the state before
        		// the outermost edit began.
        		this.backupData = this.entityData.Clone() as ArchivoEntityData;
        		this.inTxn = true;
        	}
        }

        void IEditableObject.CancelEdit()
        {
			if (this.inTxn)
			{
	            // Restore from snapshot copy.
   	            this.entityData = this.backupData;
	            this.backupData = null;
	            this.inTxn = false;
	            // A row that data binding added and then cancelled is taken out of its owning
	            // list, so a cancelled new row does not stay in the list as an empty entity.
	            if (this.bindingIsNew)
	            {
	            	if (this.parentCollection != null)
						this.parentCollection.Remove((Archivo)this);
					
	            }			
			}
        }

        void IEditableObject.EndEdit()
        {
			if (this.inTxn)
			{
				this.backupData = null;
	            // When a bound new row was edited, it becomes Added; an existing row that was
	            // Unchanged becomes Changed, and any other state is left as it is.
	            if (this.IsDirty)
	            {
	            	if (this.bindingIsNew)
	            	{
	            		this.EntityState = EntityState.Added;
	            		this.bindingIsNew = false;
	            	}
	            	else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
	            }
				
				// This is cleared even when nothing was edited, so only the first edit session
				// after AddNew counts the row as new.
				this.bindingIsNew = false;            	
	            this.inTxn = false;
			}
        }
        #endregion EditableObject

		#region Parent Collection

		/// <summary>
		/// Gets the corresponding parent object of this entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// A value that is not a TList<Archivo> is stored as null.
			set {this.parentCollection = value as TList<Archivo>;}
		}

		void OnEntityChanged()
		{
			// List notifications are held back while an edit is open, so the owning list sees one
			// change when the edit ends rather than one per field.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				// handle caching first
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Archivo);
				}
			}
		}
		#endregion

		#region Copy Methods

		protected virtual Archivo Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			Archivo copy = new Archivo();
			// The source goes into the map before its children are copied, so a child that points
			// back at this entity gets this copy and the recursion stops there.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are turned off while the copy is filled in; otherwise each setter would raise
			// column events and turn an Unchanged copy into Changed.
			copy.SuppressEntityEvents = true;
			copy.IdArchivo = this.IdArchivo;
			copy.OriginalIdArchivo = this.OriginalIdArchivo;
			copy.Nombre = this.Nombre;
			copy.Datos = this.Datos;
			copy.URL = this.URL;
			copy.MIME = this.MIME;
			copy.FechaCreacion = this.FechaCreacion;
			copy.IdUsuario = this.IdUsuario;
			copy.Bloqueado = this.Bloqueado;
			// A user already copied in this pass is reused, so two entities that share one user
			// still share one user copy.
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = ArchivoBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
			// Custom fields are copied through SetPropertyValue by name, after the typed fields.
			foreach(DictionaryEntry pair in this.CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
			copy.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo = (TList<OrganizacionActivo>)ArchivoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo, existingCopies);
			copy.IdActivoActivoCollection_From_ArchivosActivos = (TList<Activo>)ArchivoBase.MakeCopyOf(this.IdActivoActivoCollection_From_ArchivosActivos, existingCopies);
			copy.ArchivoNodoActivoCollection = (TList<ArchivoNodoActivo>)ArchivoBase.MakeCopyOf(this.ArchivoNodoActivoCollection, existingCopies);
			copy.ArchivosActivosCollection = (TList<ArchivosActivos>)ArchivoBase.MakeCopyOf(this.ArchivosActivosCollection, existingCopies);
			// The state is set last because the setters above can change it; the copy ends with
			// the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual Archivo Copy()
		{
			return this.Copy(null);
		}
	
		#region ICloneable Implementation

		/// <summary>
		/// Returns a shallow copy of this instance.
		/// </summary>
		/// <returns>A shallow copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion
		
		#region ICloneableEx Implementation

		/// <summary>
		/// This function behaves same as the Clone() function, it also keeps track of existing copies so that  
		/// circular reference can be avoided. 
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// This is a useful helper function to make up a copy of an object without having to declare helper functions and empty checks.
		/// It makes a copy of the object if the object is not null otherwise it just returns null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object that can't be cloned throws instead of being shared.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// The tracking overload is preferred so shared and circular references are copied
			// once; plain ICloneable objects are cloned without the map.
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
	
		#endregion ICloneableEx Implementation
		
		/// <summary>
		/// Performs a serialization based cloning to ensure a complete deep copy. It assumes the target object is {Serializable}.
		/// It is more expensive than a regular Copy and Clone operations but unavoidable in certain scenarios.
		/// </summary>
		/// <returns>An copy of the object.</returns>
		public virtual Archivo DeepCopy()
		{
			// This goes through serialization, so every object it reaches must be serializable.
			return EntityHelper.Clone<Archivo>(this as Archivo);
		}
		#endregion Copy Methods
		#region Changed Methods

        /// <summary>
        /// Cancels the changes.
        /// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any open edit is closed first, so the restore below is not overwritten by a later
			// CancelEdit.
			obj.CancelEdit();
            this.entityData = null;
            // Without a saved original (AcceptChanges never called), the entity is reset to a new
            // empty data object whose state is Added.
            if(this._originalData != null)
            {
				this.entityData = this._originalData.Clone() as ArchivoBase.ArchivoEntityData;
            }
            else
            {
            	this.entityData = new ArchivoBase.ArchivoEntityData();
            }
		}
		
        /// <summary>
        /// Accepts the changes.
        /// </summary>
        public override void AcceptChanges()
		{
            // The base runs first, and then the current data, state included, is saved as the new
            // original for CancelChanges and the change checks.
            base.AcceptChanges();
            this._originalData = null;
            this._originalData = this.entityData.Clone() as ArchivoBase.ArchivoEntityData;
		}
		
		/// <summary>
		/// Determine whether a property has been changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns></returns>
		public bool IsPropertyChanged(ArchivoColumn column)
		{
			// This reads _originalData, which only AcceptChanges sets; before that the entity
			// counts as changed. Datos is compared by array reference, not by content.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ArchivoColumn.IdArchivo : 
					return entityData.IdArchivo != this._originalData.IdArchivo;

				case ArchivoColumn.Nombre : 
					return entityData.Nombre != this._originalData.Nombre;

				case ArchivoColumn.Datos : 
					return entityData.Datos != this._originalData.Datos;

				case ArchivoColumn.URL : 
					return entityData.URL != this._originalData.URL;

				case ArchivoColumn.MIME : 
					return entityData.MIME != this._originalData.MIME;

				case ArchivoColumn.FechaCreacion : 
					return entityData.FechaCreacion != this._originalData.FechaCreacion;

				case ArchivoColumn.IdUsuario : 
					return entityData.IdUsuario != this._originalData.IdUsuario;

				case ArchivoColumn.Bloqueado : 
					return entityData.Bloqueado != this._originalData.Bloqueado;

				default:
                     return false;
			}
		}

        /// <summary>
        /// Determine whether any data field had been changed or not.
        /// </summary>
        /// <returns>Returns true if there is any property being changed. Otherwise, return false.</returns>
        public bool HasDataChanged()
		{
			// Each field is checked against the copy saved by AcceptChanges, and with no copy the
			// entity counts as changed; once one difference is found, the later comparisons are
			// skipped.
			bool propertyChanged = false;
			if (this._originalData == null)
				return true;
			propertyChanged = propertyChanged || (entityData.IdArchivo != this._originalData.IdArchivo);
			propertyChanged = propertyChanged || (entityData.Nombre != this._originalData.Nombre);
			propertyChanged = propertyChanged || (entityData.Datos != this._originalData.Datos);
			propertyChanged = propertyChanged || (entityData.URL != this._originalData.URL);
			propertyChanged = propertyChanged || (entityData.MIME != this._originalData.MIME);
			propertyChanged = propertyChanged || (entityData.FechaCreacion != this._originalData.FechaCreacion);
			propertyChanged = propertyChanged || (entityData.IdUsuario != this._originalData.IdUsuario);
			propertyChanged = propertyChanged || (entityData.Bloqueado != this._originalData.Bloqueado);

			return propertyChanged;
		}


		public Archivo GetOriginalEntity()
		{
			// With no saved original, a copy of the current values is returned, so the result is
			// then the entity as it is now.
			if(this._originalData != null)
				return CreateArchivo(this._originalData.IdArchivo, this._originalData.Nombre, this._originalData.Datos, this._originalData.URL, this._originalData.MIME, this._originalData.FechaCreacion, this._originalData.IdUsuario, this._originalData.Bloqueado);
			else
				return (Archivo)this.Clone();
		}

		#endregion Changed Methods
		#region Comparison Methods

		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal; the check compares field values,
			// not identity.
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is ArchivoBase))
				return ValueEquals(this, (ArchivoBase)Object1);
			else	
				return false;
		}
		
		public override int GetHashCode()
		{
			// The hash mixes every field with XOR, so it changes whenever any field is set; an
			// entity whose fields change while it is a key in a hashtable will not be found again
			// under its old hash.
			return IdArchivo.GetHashCode() ^ (Nombre == null ? string.Empty : Nombre.ToString()).GetHashCode() ^ (Datos == null ? string.Empty : Datos.ToString()).GetHashCode() ^ (URL == null ? string.Empty : URL.ToString()).GetHashCode() ^ (MIME == null ? string.Empty : MIME.ToString()).GetHashCode() ^ (!FechaCreacion.HasValue ? string.Empty : FechaCreacion.ToString()).GetHashCode() ^ (IdUsuario == null ? string.Empty : IdUsuario.ToString()).GetHashCode() ^ Bloqueado.GetHashCode(); 
		}

		/// <summary>
		/// Determine whether the specified <see cref="ArchivoBase"/> instance is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="ArchivoBase"/> to compare with the current Object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="ArchivoBase"/> instance is equal to the current
		/// 	<see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ArchivoBase toObject)
		{
			if (toObject == null) 
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two ArchivoBase instances and determine whether the value of the two items are equal. 
		/// If found discrepency, halt the comparison as unequal.
		/// </summary>
		/// <param name="Object1">The Object to compare with.</param>
		/// <param name="Object2">The Object to compare to.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="ArchivoBase"/> instance is equal to the current
		/// 	<see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ArchivoBase Object1, ArchivoBase Object2)
		{
			// Two nulls count as equal and a single null as unequal; after that every field is
			// compared and the result collects all of them.
			if ((Object1 == null) && (Object2 == null))
				return true;
			else if ((Object1 == null) ^ (Object2 == null)) 
				return false;
		
			bool equal = true;
			if (!(Object1.IdArchivo == Object2.IdArchivo))
				equal = false;

			if (Object1.Nombre != Object2.Nombre)
				equal = false;
	
			// Datos is compared by reference, so two arrays with the same bytes count as
			// different.
			if(Object1.Datos != null && Object2.Datos != null)
			{
				if (!(Object1.Datos == Object2.Datos))
					equal = false;
			}
			else if (Object1.Datos == null ^ Object2.Datos == null)
			{
				equal = false;
			}

			if(Object1.URL != null && Object2.URL != null)
			{
				if (Object1.URL != Object2.URL)
					equal = false;
			}
			else if (Object1.URL == null ^ Object2.URL == null)
			{
				equal = false;
			}

			if (Object1.MIME != Object2.MIME)
				equal = false;

			if ((Object1.FechaCreacion != null) && (Object2.FechaCreacion != null))
			{
				if (Object1.FechaCreacion != Object2.FechaCreacion)
					equal = false;
			}
			else if (((Object1.FechaCreacion == null) && (Object2.FechaCreacion != null)) ||
			         ((Object1.FechaCreacion != null) && (Object2.FechaCreacion == null)))
			{
				equal = false;
			}
			if(Object1.IdUsuario != null && Object2.IdUsuario !=null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario)
					equal = false;
			}
			else if (Object1.IdUsuario == null ^ Object2.IdUsuario == null)
			{
				equal = false;
			}

			if (!(Object1.Bloqueado == Object2.Bloqueado))
				equal = false;

			return equal;
		}


        /// <summary>
        /// Ordering is not supported for this entity.
        /// </summary>
		public virtual int CompareTo(object obj)
		{
			// This entity has no ordering, so sorting by it throws.
			throw new NotSupportedException();
		}			

		#endregion Comparison Methods

		#region Implementation of ISite

        private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the ISite associated with the IComponent.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region  Implementation of Idisposable

        [field: NonSerialized]
        public event System.EventHandler Disposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The owning list is released before the Disposed event fires.
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}


		#endregion
		#region Entity Identifier

		/// <summary>
		///  Represents a Composite Primary and Foreign Key for the <see cref="Archivo"/> object.
		/// </summary>
		[XmlIgnore]
			public virtual ArchivoKey EntityId
			{
				get
				{
					// The key is created lazily from this entity on first read.
					if (this._entityId == null)
					{
						this._entityId = new ArchivoKey(this);
					}
					return this._entityId;
				}
				set
				{

					// A key that is assigned is bound back to this entity so both sides point to
					// each other; null clears the key.
					if (value != null)
					{
						value.Entity = this;
						
					}
					this._entityId = value;
				}
			}
		#endregion
		#region Source Based Properties
		/// <summary>
		/// Gets or sets the current data row state of the business object.
		/// </summary>
		/// <value>The entity state.</value>
		[Browsable(false), XmlIgnore]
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
		/// Gets a unique string to identify the entity when it participates in a hashtable.
		/// </summary>
		/// <value>A <see cref="System.String"/> that uniquely identifies the entity.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from IdArchivo and kept. For example, id 42 gives
				// "Archivo|42". A later change to the id does not change it.
				if (this.entityTrackingKey == null)
					 this.entityTrackingKey = new StringBuilder("Archivo")
						.Append("|").Append( IdArchivo.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so a key once set can't be cleared through this setter.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}		
		
		#endregion Source Based Properties

		#region To String Method

		///<summary>
		///Returns a String that represents the current Object. 
		///</summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, 
				@"{9}" +
				@"{8}- IdArchivo: {0}" +
				@"{8}- Nombre: {1}" +
				@"{8}- Datos: {2}" +
				@"{8}- URL: {3}" +
				@"{8}- MIME: {4}" +
				@"{8}- FechaCreacion: {5}" +
				@"{8}- IdUsuario: {6}" +
				@"{8}- Bloqueado: {7}" +
				@"{8}",			
				IdArchivo,Nombre,(Datos == null ? string.Empty : Datos.ToString()),(URL == null ? string.Empty : URL.ToString()),MIME,(!FechaCreacion.HasValue ? string.Empty : FechaCreacion.ToString()),(IdUsuario == null ? string.Empty : IdUsuario.ToString()),Bloqueado, System.Environment.NewLine, this.GetType());
				
		}
		#endregion

		#region Events

		/// <summary>
		/// Occurs just before a change is made to the value of any column.
		/// </summary>
		[field: NonSerialized]
		public event ArchivoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when any column has been changed.
		/// </summary>
		[field: NonSerialized]
		public event ArchivoEventHandler ColumnChanged;

		/// <summary>
		/// Raises the <c>ColumnChanging</c> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(ArchivoColumn column)
		{
			// The overloads without a value pass null as the value in the event arguments.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <c>ColumnChanged</c> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanged(ArchivoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <c>ColumnChanging</c> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new value to be entered for the column.</param>
		public virtual void OnColumnChanging(ArchivoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ArchivoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ArchivoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <c>ColumnChanged</c> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new value to be entered for the column.</param>
		public virtual void OnColumnChanged(ArchivoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ArchivoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ArchivoEventArgs(column, value));
				}
				// The owning list is told only after the ColumnChanged handlers have run, and not
				// at all while events are suppressed.
				this.OnEntityChanged();
			}
		}		
		#endregion
		
		#region IArchivo Members
		
		#region IEntityBase Members

		/// <summary>
		/// Gets the original, unedited entity.
		/// </summary>
		/// <value>An <see cref="Archivo"/>instance that is unedited since the field values of the object was retrieved from the original data source.</value>
		[Browsable(false)] 
		public ArchivoBase.ArchivoEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		} 
		

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		/// <value>Always false.</value>
		[Browsable(false)] 
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region Helper Class	
		/// <summary>
		/// The data structure representation of the <see cref="Archivo"/> type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class ArchivoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Specifies the IdArchivo.
			/// </summary>
			public long IdArchivo;

			/// <summary>
			/// Provides a way to get the original value of the Id property.
			/// </summary>
			public long OriginalIdArchivo;
	
			[XmlIgnore, Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get
				{
					return _idUsuarioSource;
				}
				set
				{
					_idUsuarioSource = value;
				}
			}

			TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromArchivoNodoActivo;
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo
			{
				get
				{
				// The list is made on first read, so this getter never returns null.
				if (idNodeOrganizacionActivoCollectionFromArchivoNodoActivo == null)
				{
					idNodeOrganizacionActivoCollectionFromArchivoNodoActivo = new TList<OrganizacionActivo>();
				}
				return idNodeOrganizacionActivoCollectionFromArchivoNodoActivo;
				}
				set	{ idNodeOrganizacionActivoCollectionFromArchivoNodoActivo = value; }
			}
		
			TList<Activo> idActivoActivoCollectionFromArchivosActivos;
			public TList<Activo> IdActivoActivoCollection_From_ArchivosActivos
			{
				get
				{
				if (idActivoActivoCollectionFromArchivosActivos == null)
				{
					idActivoActivoCollectionFromArchivosActivos = new TList<Activo>();
				}
				return idActivoActivoCollectionFromArchivosActivos;
				}
				set	{ idActivoActivoCollectionFromArchivosActivos = value; }
			}
										
			TList<ArchivoNodoActivo> _archivoNodoActivoIdArchivo;
			public TList<ArchivoNodoActivo> ArchivoNodoActivoCollection
			{
				get
				{
					if (_archivoNodoActivoIdArchivo == null)
					{
						_archivoNodoActivoIdArchivo = new TList<ArchivoNodoActivo>();
					}
					return _archivoNodoActivoIdArchivo;
				}
				set	{ _archivoNodoActivoIdArchivo = value; }
			}			
			TList<ArchivosActivos> _archivosActivosIdArchivo;
			public TList<ArchivosActivos> ArchivosActivosCollection
			{
				get
				{
					if (_archivosActivosIdArchivo == null)
					{
						_archivosActivosIdArchivo = new TList<ArchivosActivos>();
					}
					return _archivosActivosIdArchivo;
				}
				set	{ _archivosActivosIdArchivo = value; }
			}
	
			#region ICloneable Implementation
	
			/// <summary>
			/// Returns a shallow copy of this instance.
			/// </summary>
			/// <returns>A shallow copy of this instance.</returns>
			public object Clone()
			{
				ArchivoEntityData retValue;
				retValue = new ArchivoEntityData();
				retValue.IdArchivo = this.IdArchivo;
				retValue.OriginalIdArchivo = this.OriginalIdArchivo;
				retValue.Nombre = this.Nombre;
				retValue.Datos = this.Datos;
				retValue.URL = this.URL;
				retValue.MIME = this.MIME;
				retValue.FechaCreacion = this.FechaCreacion;
				retValue.IdUsuario = this.IdUsuario;
				retValue.Bloqueado = this.Bloqueado;
				// Only collections that were actually created are copied, so cloning doesn't force
				// the lazy getters to make empty lists.
				if (this.IdUsuarioSource != null)
					retValue.IdUsuarioSource = ArchivoBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				if (this.idNodeOrganizacionActivoCollectionFromArchivoNodoActivo != null)
					retValue.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo = (TList<OrganizacionActivo>)ArchivoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo);
				if (this.idActivoActivoCollectionFromArchivosActivos != null)
					retValue.IdActivoActivoCollection_From_ArchivosActivos = (TList<Activo>)ArchivoBase.MakeCopyOf(this.IdActivoActivoCollection_From_ArchivosActivos);
				if (this._archivoNodoActivoIdArchivo != null)
					retValue.ArchivoNodoActivoCollection = (TList<ArchivoNodoActivo>)ArchivoBase.MakeCopyOf(this.ArchivoNodoActivoCollection);
				if (this._archivosActivosIdArchivo != null)
					retValue.ArchivosActivosCollection = (TList<ArchivosActivos>)ArchivoBase.MakeCopyOf(this.ArchivosActivosCollection);
				retValue.EntityState = this.EntityState;
				return retValue;
			}

			#endregion ICloneable Implementation
			
			#region ICloneableEx Implementation

			/// <summary>
			/// This function behaves same as the Clone() function, it also keeps track of existing copies so that  
			/// circular reference can be avoided. 
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// This version reads the collections through their getters, so the copy always
				// gets lists, empty ones included.
				if (existingCopies == null) existingCopies = new Hashtable();
	
				ArchivoEntityData retValue;
				retValue = new ArchivoEntityData();
				retValue.IdArchivo = this.IdArchivo;
				retValue.OriginalIdArchivo = this.OriginalIdArchivo;
				retValue.Nombre = this.Nombre;
				retValue.Datos = this.Datos;
				retValue.URL = this.URL;
				retValue.MIME = this.MIME;
				retValue.FechaCreacion = this.FechaCreacion;
				retValue.IdUsuario = this.IdUsuario;
				retValue.Bloqueado = this.Bloqueado;
				if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					retValue.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				else
					retValue.IdUsuarioSource = ArchivoBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				retValue.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo =(TList<OrganizacionActivo>)ArchivoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo, existingCopies);
				retValue.IdActivoActivoCollection_From_ArchivosActivos =(TList<Activo>)ArchivoBase.MakeCopyOf(this.IdActivoActivoCollection_From_ArchivosActivos, existingCopies);
				retValue.ArchivoNodoActivoCollection = (TList<ArchivoNodoActivo>)ArchivoBase.MakeCopyOf(this.ArchivoNodoActivoCollection, existingCopies);
				retValue.ArchivosActivosCollection = (TList<ArchivosActivos>)ArchivoBase.MakeCopyOf(this.ArchivosActivosCollection, existingCopies);
				retValue.EntityState = this.EntityState;
				return retValue;
			}
			#endregion ICloneableEx Implementation
	
			#region EntityState Property
	
			/// <summary>
			/// Represents the <see cref="EntityState" /> of the <see cref="Archivo" />. 
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			/// <summary>
			/// A fresh data object starts as Added, so a new entity is treated as an insert until
			/// it is loaded or accepted.
			/// </summary>
			private EntityState currentEntityState  = EntityState.Added;
			#endregion EntityState Property

			/// <summary>
			/// Specifies the Nombre.
			/// </summary>
			public string Nombre = string.Empty;
			
			/// <summary>
			/// Specifies the Datos.
			/// </summary>
			public byte[] Datos = null;
			
			/// <summary>
			/// Specifies the URL.
			/// </summary>
			public string URL = null;
			
			/// <summary>
			/// Specifies the MIME.
			/// </summary>
			public string MIME = string.Empty;
			
			/// <summary>
			/// Specifies the FechaCreacion.
			/// </summary>
			public System.DateTime? FechaCreacion = null;
			
			/// <summary>
			/// Specifies the IdUsuario.
			/// </summary>
			public string IdUsuario = null;
			
			/// <summary>
			/// Specifies the Bloqueado.
			/// </summary>
			public bool Bloqueado = false;
			

			// Foreign Keys
			private Usuarios _idUsuarioSource = null;
		}
		#endregion
		#endregion
	}
}
