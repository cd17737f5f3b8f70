using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents a record in the 'PrincipiosActivos' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class PrincipiosActivosBase : EntityBase, IPrincipiosActivos, IEntityId<PrincipiosActivosKey>, ICloneableEx, IEditableObject
	{
		#region PrincipiosActivosEntityData

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PrincipiosActivosEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as a new record until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdPrincipioActivo;
			public int OriginalIdPrincipioActivo;
			public string Nombre = string.Empty;
			public bool Desactivado = (bool) false;

			private TList<DetalleMedicados> _detalleMedicadosIdPrincipioActivo;			
			#endregion
			
			#region Public Properties
			
			public TList<DetalleMedicados> DetalleMedicadosCollection
			{
				get
				{
					// The child list is created on first read, so this getter never returns null.
					if( _detalleMedicadosIdPrincipioActivo == null )
					{
						_detalleMedicadosIdPrincipioActivo = new TList<DetalleMedicados>();
					}
			
					return _detalleMedicadosIdPrincipioActivo;
				}
				set	{ _detalleMedicadosIdPrincipioActivo = value; }
			}
			

			#endregion
			
			#region ICloneable Members			
			
			public object Clone()
			{
				PrincipiosActivosEntityData _tmp = new PrincipiosActivosEntityData();
				
				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.OriginalIdPrincipioActivo = this.OriginalIdPrincipioActivo;
				_tmp.Nombre = this.Nombre;
				_tmp.Desactivado = this.Desactivado;

				// Checking the field, not the property, avoids creating an empty list just to copy
				// it; a missing list stays missing in the clone.
				if (this._detalleMedicadosIdPrincipioActivo != null)
					_tmp.DetalleMedicadosCollection = (TList<DetalleMedicados>) PrincipiosActivosBase.MakeCopyOf(DetalleMedicadosCollection);

				// State is copied last so the clone reports the same Added/Changed/Unchanged state
				// as the source.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
						
				PrincipiosActivosEntityData _tmp = new PrincipiosActivosEntityData();
				
				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.OriginalIdPrincipioActivo = this.OriginalIdPrincipioActivo;
				_tmp.Nombre = this.Nombre;
				_tmp.Desactivado = this.Desactivado;
				// Unlike the overload above, this reads the property, so an empty list is created
				// on the source if it had none.
				_tmp.DetalleMedicadosCollection = (TList<DetalleMedicados>) PrincipiosActivosBase.MakeCopyOf(DetalleMedicadosCollection, existingCopies);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[BrowsableAttribute(false), XmlIgnore()]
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
		} //End Class PrincipiosActivosEntityData 
		#endregion 

		#region Declarations
		
        
	    /// <summary>
		/// The current entity data, and the original data used for updates and as reference.
		/// </summary>
		private PrincipiosActivosEntityData entityData;
		private PrincipiosActivosEntityData _originalData;
	
	    /// <summary>
		/// The backup data used to cache the copy the entity data during the begin edit operation..
		/// </summary>
		private PrincipiosActivosEntityData backupData;
		
		/// <summary>
		/// Tracks the 'key' for the EntityLocator.
		/// </summary>
		private string entityTrackingKey;
		
		private PrincipiosActivosKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;
		
		#region Collections
		
		[NonSerialized]
		private TList<PrincipiosActivos> parentCollection;
		#endregion
		#endregion

		#region Events 
		
		/// <summary>
		///		Occurs when a PropertyChanging is raised 
		/// </summary>
		[field:NonSerialized]
		public event PrincipiosActivosEventHandler ColumnChanging;

		/// <summary>
		///		Occurs when a PropertyChanged is raised 
		/// </summary>
		[field:NonSerialized]
		public event PrincipiosActivosEventHandler ColumnChanged;
		#endregion
		
		#region Statics
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
		
		/// <summary>
		///		Initializes a new instance of the <see cref="PrincipiosActivosBase"/> class.
		/// </summary>
		public PrincipiosActivosBase()
		{
			this.entityData = new PrincipiosActivosEntityData();
			this.backupData = null;
		}
		/// <summary>
		///		Initializes a new instance of the <see cref="PrincipiosActivosBase"/> class.
		/// </summary>
		public PrincipiosActivosBase(int _idPrincipioActivo, string _nombre, bool _desactivado)
		{
			this.entityData = new PrincipiosActivosEntityData();
			this.backupData = null;

			this.IdPrincipioActivo = _idPrincipioActivo;
			this.Nombre = _nombre;
			this.Desactivado = _desactivado;

		}
		
		public static PrincipiosActivos CreatePrincipiosActivos(int _idPrincipioActivo, string _nombre, bool _desactivado)
		{
			PrincipiosActivos newPrincipiosActivos = new PrincipiosActivos();
			newPrincipiosActivos.IdPrincipioActivo = _idPrincipioActivo;
			newPrincipiosActivos.Nombre = _nombre;
			newPrincipiosActivos.Desactivado = _desactivado;
			return newPrincipiosActivos;
		}
		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		///		Gets or sets the IdPrincipioActivo column value.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdPrincipioActivo
		{
			get { return this.entityData.IdPrincipioActivo; }
			set 
			{
				// Assigning the same value returns early, raising no events and leaving the state
				// unchanged.
				if (this.entityData.IdPrincipioActivo == value)
					return;
					
				OnColumnChanging(PrincipiosActivosColumn.IdPrincipioActivo, this.entityData.IdPrincipioActivo);
				this.entityData.IdPrincipioActivo = value; 
				// The key object is kept in step so EntityId always reflects the current id.
				this.EntityId.IdPrincipioActivo = value;
				// Only Unchanged moves to Changed; an Added record stays Added so it is still
				// inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(PrincipiosActivosColumn.IdPrincipioActivo, this.entityData.IdPrincipioActivo);
				OnPropertyChanged("IdPrincipioActivo");
			}
		}
			
		/// <summary>
		///		Gets or sets the original IdPrincipioActivo value.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdPrincipioActivo
		{
			get { return this.entityData.OriginalIdPrincipioActivo; }
			set { this.entityData.OriginalIdPrincipioActivo = value; }
		}
		
		/// <summary>
		///		Gets or sets the Nombre column value.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get { return this.entityData.Nombre; }
			set 
			{
				if (this.entityData.Nombre == value)
					return;
					
				OnColumnChanging(PrincipiosActivosColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value; 
				if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(PrincipiosActivosColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
			
		/// <summary>
		///		Gets or sets the Desactivado column value.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool Desactivado
		{
			get { return this.entityData.Desactivado; }
			set 
			{
				if (this.entityData.Desactivado == value)
					return;
					
				OnColumnChanging(PrincipiosActivosColumn.Desactivado, this.entityData.Desactivado);
				this.entityData.Desactivado = value; 
				if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(PrincipiosActivosColumn.Desactivado, this.entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
		#endregion
		#region Source Table Properties
		
		#endregion Source Table Properties
		
		#region Children Collections
		
	/// <summary>
	/// Represents the collection of DetalleMedicados objects for the MaterialesIdPrincipioActivoSource relationship.
	/// </summary>
	[Bindable(BindableSupport.No)]
	public virtual TList<DetalleMedicados> DetalleMedicadosCollection
	{
		get { return entityData.DetalleMedicadosCollection; }
		set { entityData.DetalleMedicadosCollection = value; }
	}
		#endregion
		
		#region ValidationRules
		protected override void AddValidationRules()
		{
				// Add Control Rules
							this.ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("Nombre", "Nombre"));
							// Nombre may hold at most 75 characters; a 76-character name fails
							// validation.
							this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));

            // Subscribers to this static event are called for every instance whose rules are
            // added, letting other code add rules of its own.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));

		}
		#endregion
		
		#region Service Support			
		
		[XmlIgnore(), Browsable(false)]
		public override string TableName
		{
			get { return "PrincipiosActivos";}
		}
		
		[XmlIgnore(), Browsable(false)]
		public override string[] TableColumns
		{
			get {
				return new string[]
				{
					"IdPrincipioActivo",
					"Nombre",
					"Desactivado"
				};
			}
		}
		#endregion
		#region IEditableObject Members

		#region CancelAddNew Event
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event PrincipiosActivosBase.CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Method to raise the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents) 
				return;

			PrincipiosActivosBase.CancelAddNewEventHandler handler = CancelAddNew;
			if ((object) handler != null) handler(this, EventArgs.Empty);
		}
		#endregion


		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A nested BeginEdit while already editing is ignored, so the backup keeps the
				// state from the first call.
				this.backupData = (PrincipiosActivosEntityData) entityData.Clone();
				inTxn = true;				
			}
		}

		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped for the backup, so every column and the state
				// revert at once.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its list again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
                        parentCollection.Remove((PrincipiosActivos)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// Only a dirty edit changes the state; an edit with no changes leaves the state as
				// it was.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
				}

				// Cleared on every commit, dirty or not, so a later cancel does not remove the row
				// from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region IBindableEntity Members

		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<PrincipiosActivos>; }
		}
		#endregion

        #region ILiteEntity Members

        // inform parent TList when changed

        private void OnEntityChanged()
        {
            // Notifications are held back during an edit, so the list hears only of changes
            // outside one.
            if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as PrincipiosActivos);
            }
        }
        #endregion

        #region Methods	

		
		#region Html and Copy Methods
		
				
		/// <summary>
		///		Returns a typed PrincipiosActivos entity which is a deep copy of the current entity.
		/// </summary>
		protected virtual PrincipiosActivos Copy(IDictionary existingCopies)
		{			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			PrincipiosActivos copy = new PrincipiosActivos();
			// The copy is registered before its children are copied, so a child pointing back at
			// this entity reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are muted while columns are set so the copy raises no change events and its
			// state is not moved by the setters.
			copy.SuppressEntityEvents = true;
			copy.IdPrincipioActivo = this.IdPrincipioActivo;
			copy.OriginalIdPrincipioActivo = this.OriginalIdPrincipioActivo;
			copy.Nombre = this.Nombre;
			copy.Desactivado = this.Desactivado;
    
            // shallow copy the entity's custom properties (that are not mapped to a column value)
            foreach (DictionaryEntry entry in this.CustomFields)
                copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			copy.DetalleMedicadosCollection = (TList<DetalleMedicados>)MakeCopyOf(this.DetalleMedicadosCollection, existingCopies);

			// State is set after the column setters, overriding whatever state the setters left.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Returns a typed PrincipiosActivos entity which is a deep copy of the current entity.
		/// </summary>
		public virtual PrincipiosActivos Copy()
		{
			return this.Copy(null);
		}

        /// <summary>
        ///     Returns a copy of the current entity
        /// </summary>
        public object Clone()
        {
            return this.Copy(null);
        }

        /// <summary>
        ///		IClonableEx, returns a copy of the current entity
        /// </summary>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

		/// <summary>
		///		Returns an object that is a clone of the object x.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			else if ( x is ICloneable )
			{
				return (( ICloneable ) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


        /// <summary>
        ///		Similar to MakeCopyOf(), except use existing copies if found in the supplied hashtable.
        /// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			else if ( x is ICloneableEx )
			{
				// ICloneableEx is preferred so shared references are copied once through
				// existingCopies.
				return (( ICloneableEx ) x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return (( ICloneable ) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		
	   /// <summary>
		///	DeepCopy own Type
		/// </summary>
		public virtual PrincipiosActivos DeepCopy()
		{
			return EntityHelper.Clone<PrincipiosActivos>(this as PrincipiosActivos);
		}
		/// <summary>
		///	CancelChanges own Type
		/// </summary>
		public override void CancelChanges() 
		{
			((IEditableObject) this).CancelEdit();
			// Any open edit is cancelled first, then the data is replaced by the last accepted
			// values, or by fresh data if none were ever accepted.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = (PrincipiosActivosEntityData) this._originalData.Clone();
			}
			else
			{
				this.entityData = new PrincipiosActivosEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Reset the original data
			this._originalData = null;
			// The snapshot is taken after the base call, so it holds the data as accepted.
			this._originalData = (PrincipiosActivosEntityData) this.entityData.Clone();
		}
		
		public bool IsPropertyChanged(PrincipiosActivosColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case PrincipiosActivosColumn.IdPrincipioActivo:
					// These comparisons read the original snapshot, which exists only after
					// AcceptChanges; before that the entity counts as changed.
					return this.entityData.IdPrincipioActivo != this._originalData.IdPrincipioActivo;
				case PrincipiosActivosColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
				case PrincipiosActivosColumn.Desactivado:
					return this.entityData.Desactivado != this._originalData.Desactivado;
				
				default:                	
                	return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Each line short-circuits once a difference is found; the result is true if any
			// column differs.
			result = result || (this.entityData.IdPrincipioActivo != this._originalData.IdPrincipioActivo);
			result = result || (this.entityData.Nombre != this._originalData.Nombre);
			result = result || (this.entityData.Desactivado != this._originalData.Desactivado);
			return result;
		}

		/// <summary>
		///		Returns a PrincipiosActivos ignoring any changes that had been made to the object.
		/// </summary>
	    /// <returns>
		///		An instance of PrincipiosActivos.
		/// </returns>
		public PrincipiosActivos GetOriginalEntity()
		{			
			// Without accepted data there is nothing older to rebuild, so a copy of the current
			// state is returned.
			if (this._originalData != null)
				return PrincipiosActivos.CreatePrincipiosActivos(this._originalData.IdPrincipioActivo, this._originalData.Nombre, this._originalData.Desactivado);
			else
				return (PrincipiosActivos) this.Clone(); // No changes made, return a copy of the current object.
		}


		/// <summary>
		/// Indicates whether the current instance is equal to another object of the same type.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
	    public override bool Equals(object Object1)
		{
			// Any PrincipiosActivosBase is accepted, and equality is by column values, not by
			// reference.
			if ((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is PrincipiosActivosBase))
				return PrincipiosActivosBase.ValueEquals(this, (PrincipiosActivosBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Returns a hash code built from the column values.
		/// </summary>
	    public override int GetHashCode()
		{
			// The three values are combined with XOR; a null Nombre contributes zero.
			return this.IdPrincipioActivo.GetHashCode()
				^ (this.Nombre == null ? 0 : this.Nombre.GetHashCode())
				^ this.Desactivado.GetHashCode();
		}

		/// <summary>
		/// Indicates whether the current instance is equal to another object of the same type.
		/// </summary>
		/// <param name="toObject">The object to compare with.</param>
		/// <returns>
		///    <c>true</c> if the objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(PrincipiosActivosBase toObject)
		{
			if ((object)toObject == null) return false;
			return PrincipiosActivosBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Indicates whether two instances hold the same column values.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>
		///    <c>true</c> if the objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(PrincipiosActivosBase Object1, PrincipiosActivosBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if ((object)Object1 == null && (object) Object2 == null) return true;
			if ((object)Object1 == null ^ (object) Object2 == null) return false;
                           
			bool equal = true;
			if (Object1.IdPrincipioActivo != Object2.IdPrincipioActivo) equal = false;
			if (Object1.Nombre != Object2.Nombre) equal = false;
			if (Object1.Desactivado != Object2.Desactivado) equal = false;
                        return equal;
		}
		#endregion

		#region Entity helpers
		
		#region ISite Member
		
        [XmlIgnore(), SoapIgnore(), Browsable(false)]
		public ISite Site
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
		#endregion
		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);	
			}			
		}
		#endregion

		#region IEntityId<PrincipiosActivosKey> Members

		[XmlIgnore()]
		public virtual PrincipiosActivosKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created lazily from the current id and tied back to this entity.
					_entityId = new PrincipiosActivosKey(this);
				}
				return _entityId;
			}
			set
			{
				// Assigning a key binds it to this entity, so later key writes update this
				// entity's id.
				if (value != null) value.Entity = this;
				_entityId = value;				
			}
		}
		#endregion
		
		/// <summary>
		///		Gets or sets a value indicating the modification state of this entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		[XmlIgnore()]		
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once, for example "PrincipiosActivos|7" for id 7, and is not
				// rebuilt if the id changes later.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("")
						.Append("PrincipiosActivos").Append("|").Append(this.IdPrincipioActivo.ToString())
						.ToString();
					
				return entityTrackingKey;
			}
			set 
			{
				if (value != null) 
					entityTrackingKey = value;
			}
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdPrincipioActivo: {0}{3}- Nombre: {1}{3}- Desactivado: {2}{3}", this.IdPrincipioActivo, this.Nombre, this.Desactivado, System.Environment.NewLine, this.GetType());
		}

		#region ColumnChanging
		
		public virtual void OnColumnChanging(PrincipiosActivosColumn column)
		{
			this.OnColumnChanging(column, (object) null);
		}

		public virtual void OnColumnChanged(PrincipiosActivosColumn column)
		{
			this.OnColumnChanged(column, (object) null);
		}	
        
        public virtual void OnColumnChanging(PrincipiosActivosColumn column, object value)
		{
			if (SuppressEntityEvents) 
				return;
			
			PrincipiosActivosEventHandler handler = this.ColumnChanging;
			if (handler != null) handler(this, new PrincipiosActivosEventArgs(column, value));
		}
		
		 public virtual void OnColumnChanged(PrincipiosActivosColumn column, object value)
		{
			if (SuppressEntityEvents) 
				return;
				
			PrincipiosActivosEventHandler handler = this.ColumnChanged;
			if (handler != null) handler(this, new PrincipiosActivosEventArgs(column, value));
            // Parent lists are told only after ColumnChanged handlers have run.
            this.OnEntityChanged();
		}
		#endregion


		#region IPrincipiosActivos Members

		[Browsable(false)]
		public PrincipiosActivosEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Entity helpers


	} // End Class
	
} // End namespace
