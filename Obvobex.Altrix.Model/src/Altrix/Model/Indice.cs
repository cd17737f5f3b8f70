using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Resources;
using System.Globalization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	#region Indice class
	/// <summary>
	///  Concrete entity for the 'Indice' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Indice : IndiceBase
	{
		/// <summary>
		///  Initializes a new instance of the <see cref="Indice"/> class.
		/// </summary>
		public Indice()
		{
		}
	}
	#endregion

	#region IndiceEventArgs class
	/// <summary>
	/// Provides data for the Indice events.
	/// </summary>
	public class IndiceEventArgs : System.EventArgs
	{
		private IndiceColumn column;
		private object value;
				
		/// <summary>
		/// Initalizes a new instance of IndiceEventArgs which does not track
		/// a cell value.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public IndiceEventArgs(IndiceColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initalizes a new instance of the IndiceEventArgs class.
		/// </summary>
		/// <param name="column">The changing column.</param>
		/// <param name="value">The column value.</param>
		public IndiceEventArgs(IndiceColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that changed.
		/// </summary>
		/// <value>The column that changed.</value>
		public IndiceColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the current column value.
		/// </summary>
		/// <value>The column value.</value>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion
	
	#region IndiceBase class
	/// <summary>
	///  Encapsulates the 'Indice' table
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class IndiceBase : EntityBase, IIndice,
		IEntityId<IndiceKey>, IEntity, System.ICloneable, ICloneableEx,
		System.ComponentModel.IEditableObject, System.ComponentModel.IComponent,
		System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		private Indice.IndiceEntityData entityData;
		private Indice.IndiceEntityData _originalData;
		private Indice.IndiceEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<Indice> parentCollection;
		private IndiceKey _entityId;		
		#endregion

		#region Events
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs when [column changing].
		/// </summary>
		[field: NonSerialized]
		public event IndiceEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when [column changed].
		/// </summary>
		[field: NonSerialized]
		public event IndiceEventHandler ColumnChanged;
		#endregion

		#region Transaction Members
		private bool inTxn = false;
		#endregion
		
        #region Constructors
        /// <summary>
        ///  Initializes a new instance of the <see cref="IndiceBase"/> class.
        /// </summary>
        public IndiceBase()
		{
            entityData = new Indice.IndiceEntityData();
            backupData = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IndiceBase"/> class specifying values for not nullable fields.
        /// </summary>
        public IndiceBase(int _idIndice, int _idTabla, string _nombre, string _descripcion, bool _esPrimaria, bool _esUnica, string _version, bool _esPersonalizado)
		{
			entityData = new Indice.IndiceEntityData();
			backupData = null;

			this.IdIndice = _idIndice;
			this.IdTabla = _idTabla;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.EsPrimaria = _esPrimaria;
			this.EsUnica = _esUnica;
			this.Version = _version;
			this.EsPersonalizado = _esPersonalizado;
		}
		#endregion
		
        #region Factory Method Methods 

		/// <summary>
		/// Creates a new <see cref="Indice"/> instance.
		/// </summary>
		/// <remarks>Same functionality as <see cref="IndiceBase(int, int, string, string, bool, bool, string, bool)"/>, except returns an instance instead of calling new.</remarks>
		public static Indice CreateIndice(int _idIndice, int _idTabla, string _nombre, string _descripcion, bool _esPrimaria, bool _esUnica, string _version, bool _esPersonalizado)
		{
			Indice newInstance = new Indice();
			newInstance.IdIndice = _idIndice;
			newInstance.IdTabla = _idTabla;
			newInstance.Nombre = _nombre;
			newInstance.Descripcion = _descripcion;
			newInstance.EsPrimaria = _esPrimaria;
			newInstance.EsUnica = _esUnica;
			newInstance.Version = _version;
			newInstance.EsPersonalizado = _esPersonalizado;
			
			return newInstance;
			
		}
								
		#endregion
		
		#region Helper Properties

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual int IdIndice
		{
			get
			{
				return entityData.IdIndice;
			}
			set
			{
				if(entityData.IdIndice == value) return;
// The changing event carries the old value and the changed event carries the new one; the early
// return above means neither fires when the value is the same.
OnColumnChanging(IndiceColumn.IdIndice, entityData.IdIndice);
				entityData.IdIndice = value;
				// The cached key is kept in step with the primary key column; reading EntityId
				// creates the key on first use.
				EntityId.IdIndice = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// after an edit.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.IdIndice, entityData.IdIndice);
				OnPropertyChanged("IdIndice");
			}
		}
		
		[Browsable(false)]		
		public virtual int OriginalIdIndice
		{
			get
			{
				return entityData.OriginalIdIndice;
			}
			set
			{
				entityData.OriginalIdIndice = value;
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual int IdTabla
		{
			get
			{
				return entityData.IdTabla;
			}
			set
			{
				if(entityData.IdTabla == value) return;
// IdTabla is not copied into EntityId, unlike IdIndice, so the key holds only IdIndice.
OnColumnChanging(IndiceColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			set
			{
				if(entityData.Nombre == value) return;
OnColumnChanging(IndiceColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			set
			{
				if(entityData.Descripcion == value) return;
OnColumnChanging(IndiceColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual bool EsPrimaria
		{
			get
			{
				return entityData.EsPrimaria;
			}
			set
			{
				if(entityData.EsPrimaria == value) return;
OnColumnChanging(IndiceColumn.EsPrimaria, entityData.EsPrimaria);
				entityData.EsPrimaria = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.EsPrimaria, entityData.EsPrimaria);
				OnPropertyChanged("EsPrimaria");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual bool EsUnica
		{
			get
			{
				return entityData.EsUnica;
			}
			set
			{
				if(entityData.EsUnica == value) return;
OnColumnChanging(IndiceColumn.EsUnica, entityData.EsUnica);
				entityData.EsUnica = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.EsUnica, entityData.EsUnica);
				OnPropertyChanged("EsUnica");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual string Version
		{
			get
			{
				return entityData.Version;
			}
			set
			{
				if(entityData.Version == value) return;
OnColumnChanging(IndiceColumn.Version, entityData.Version);
				entityData.Version = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual byte[] IdSysStamp
		{
			get
			{
				return entityData.IdSysStamp;
			}
			set
			{
				// For a byte array this compares references, so assigning an equal but distinct
				// array still raises the events and marks the entity Changed.
				if(entityData.IdSysStamp == value) return;
OnColumnChanging(IndiceColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}

		[System.ComponentModel.Description(@"")]
		[System.ComponentModel.Bindable(true)]					
		public virtual bool EsPersonalizado
		{
			get
			{
				return entityData.EsPersonalizado;
			}
			set
			{
				if(entityData.EsPersonalizado == value) return;
OnColumnChanging(IndiceColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(IndiceColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}
		/// <summary>
		/// Object representation of the INDICE table with
		///     a 'IdTabla' to 'ID_TABLA' database relationship.
		/// Property denoting the object parent is considered a Many-to-One relationship.
		/// This can contain one 'Tabla' object.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return entityData.IdTablaSource;
			}
			set
			{	
				entityData.IdTablaSource = value;
			}
		}

		///<summary>
		/// An one-to-zero or more relationship.
		/// The table 'LineaIndice' has a column named 'ID_INDICE, ID_TABLA' with a direct to the property named 'IdIndice,IdTabla'		
		///</summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<LineaIndice> LineaIndiceCollection
		{
			get
			{
				return entityData.LineaIndiceCollection;
			}
			set
			{
				entityData.LineaIndiceCollection = value;
			}
		}
	
		#endregion

		#region Methods

		/// <summary>
		/// Occurs after the default validation rules have been setup.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Nombre, Version and IdSysStamp must not be null; string limits are 75 for Nombre,
			// 255 for Descripcion and 15 for Version, and Descripcion may be null.
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Nombre", "Nombre"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Version", "Version"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Version", "Version", 15));
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));

			// The static hook fires for every Indice instance after the built-in rules are added,
			// so handlers can append rules of their own.
			if(AfterAddValidationRules!=null)
				AfterAddValidationRules(this,new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// Gets the name of the table the entity represents
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore()]		
		public override string TableName
		{
			get { return "Indice"; }
		}

		/// <summary>
		/// Gets the table columns.
		/// </summary>
		/// <value>The table columns.</value>
		[Browsable(false), XmlIgnore()]		
		public override string[] TableColumns
		{
			get
			{
				return new string [] { "IdIndice", "IdTabla", "Nombre", "Descripcion", "EsPrimaria", "EsUnica", "Version", "IdSysStamp", "EsPersonalizado" };
			}
		}
		#endregion

		
		#region Extended Properties
		
        /// <summary>
        ///  This event occurs when AddNew item have called. Sets an object status to 'canceled'.
        /// </summary>
        [NonSerialized]
        private CancelAddNewEventHandler cancelAddNew;

        /// <summary>
        ///  Occurs when user calls AddNew. ADO.NET Binding calls this event.
        /// </summary>
        public event CancelAddNewEventHandler CancelAddNew
        {
            add
            {
                cancelAddNew += value;
            }

            remove
            {
                cancelAddNew -= value;
            }
        }

        /// <summary>
        ///  Represents the method that sets current entity state to 'canceled'.
        /// </summary>
        /// <remarks>
        ///  Occurs when AddNew have canceled. ADO.NET calls this method.
        /// </remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raises the <see cref="CancelAddNew"/> event when AddNew was cancelled.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler myCancelAddNew = cancelAddNew;
                if (myCancelAddNew != null)
                {
                    myCancelAddNew(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        ///  Saving proxy object content before any values are changed
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            if (!this.inTxn)
            {
                // The backup is taken only on the first BeginEdit; nested calls while an edit is
                // open keep the first snapshot.
                this.backupData = this.entityData.Clone() as Indice.IndiceEntityData;
                this.inTxn = true;
            }
        }

        /// <summary>
        ///  Restore the data to the original value
        /// </summary>
        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if (this.inTxn)
            {
                // The snapshot object itself becomes the live data rather than a copy of it, and
                // the backup slot is then cleared.
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;

                // A row added through data binding and then cancelled is also taken out of its
                // parent collection.
                if (bindingIsNew)
                {
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((Indice) this);
                }												
            }
        }

        /// <summary>
        ///  Discards data saved by BeginEdit.  Changes the status of the proxy to 'dirty.'
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if (this.inTxn)
            {
                this.backupData = null;
                // The state changes only when IsDirty is true; a new bound row with no changes is
                // not marked Added, but its new-row flag is still cleared below.
                if(IsDirty)
                {
                    //Set the entity tracking state here, for new items.
                    if(bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
				        this.EntityState = EntityState.Changed;
                }
                bindingIsNew = false;
                this.inTxn = false;
            }
        }

       /// <summary>
        ///  Provides access to the parent collection. It is usulefull when we need to manipulate with the parent collection.
       /// </summary>
        [XmlIgnore, Browsable(false)]
        public override object ParentCollection
        {
            get
            {
                return this.parentCollection;
            }

            set
            {
                this.parentCollection = value as TList<Indice>;
            }
        }

        /// <summary>
        ///  Notifies the parent collection that the entity has changed.
        /// </summary>
        private void OnEntityChanged()
        {
            // The collection is told of a change only outside an open edit and when events are on,
            // so edits made during BeginEdit/EndEdit do not notify it here.
            if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as Indice);                
            }
        }

        /// <summary>
        ///		Clone the current <see cref="Indice"/> instance as a 
        ///		new <see cref="Indice"/> instance.
        /// </summary>
        /// <param name="existingCopies">A hashtable of existing copies for deep copying.</param>
        protected virtual Indice Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
                        
            Indice copy = new Indice();
            // The original is registered before its relations are copied, so a reference cycle
            // back to this entity resolves to this copy instead of recursing forever.
            if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
            
            // Events are off while fields are copied so the setters do not notify listeners or
            // change the state; the state is then copied last, overwriting the Changed set by the
            // setters.
            copy.SuppressEntityEvents = true;			
				copy.IdIndice = this.IdIndice;
				copy.OriginalIdIndice = this.OriginalIdIndice;
				copy.IdTabla = this.IdTabla;
				copy.Nombre = this.Nombre;
				copy.Descripcion = this.Descripcion;
				copy.EsPrimaria = this.EsPrimaria;
				copy.EsUnica = this.EsUnica;
				copy.Version = this.Version;
				copy.IdSysStamp = this.IdSysStamp;
				copy.EsPersonalizado = this.EsPersonalizado;
				// A parent already copied in this pass is reused so shared references stay shared
				// in the copy; a null parent falls through to MakeCopyOf, which returns null.
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				{
					copy.IdTablaSource = (existingCopies[this.IdTablaSource] as Tabla);
				}
				else
				{
					copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				}
											

			// Custom fields are set by name on the copy after the mapped columns.
			foreach(System.Collections.DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
				
				// The child collection is copied with the same map, so children pointing back to
				// this Indice get the copy.
				copy.LineaIndiceCollection = (TList<LineaIndice>) MakeCopyOf(this.LineaIndiceCollection, existingCopies);
					
			copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }
        
        /// <summary>
        ///		Returns a new deep copy object of the current <see cref="Indice"/> instance.
        /// </summary>
        /// <returns>A new <see cref="Indice"/> instance with the same values as the current instance.</returns>        
		public virtual Indice Copy()
		{
			return Copy(null);
		}

        /// <summary>
		///     Makes the copy of the object.
		/// </summary>
		/// <returns>A new instance of the <see cref="Indice"/> that contains values of the current instance.</returns>
        public object Clone()
        {
            return Copy(null);
        }
        
        /// <summary>
		///     Makes the copy of the object.
		/// </summary>
		/// <param name="existingCopies">A hashtable of existing copies for deep copying.</param>
		/// <returns>A new instance of the <see cref="Indice"/> that contains values of the current instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
            return Copy(existingCopies);
        }
        
        /// <summary>
        ///     Makes the copy of the object.
        /// </summary>
        /// <param name="x"></param>
        /// <returns>An object refrence.</returns>
        public static object MakeCopyOf(object x)
        {
            if (x == null) return null;
            
            if (x is System.ICloneable)
            {
                return ((System.ICloneable) x).Clone();
            }
            
            throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        
        /// <summary>
        ///     Makes the copy of the object.
        /// </summary>
        /// <param name="x">An ICloneableEx object refrence.</param>
        /// <param name="existingCopies">A hashtable of existing copies for deep copying.</param>
        /// <returns>An object refrence.</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // Objects that take the copy map are preferred so a deep copy keeps shared references;
            // plain ICloneable objects are copied without the map.
            if (x == null) return null;
            
            if (x is ICloneableEx)
            {
                return ((ICloneableEx) x).Clone(existingCopies);
            }
            
            if (x is System.ICloneable)
            {
                return ((System.ICloneable) x).Clone();
            }
            
            throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

		/// <summary>
		///		Returns a new deep copy object of the current <see cref="Indice"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Indice"/> instance with the same values as the current instance.</returns>
		public virtual Indice DeepCopy()
		{
			return EntityHelper.Clone<Indice>(this as Indice);
		}

        /// <summary>
        /// Cancels the current edit changes.
        /// </summary>
        public override void CancelChanges()
        {
          ((System.ComponentModel.IEditableObject)this).CancelEdit();
          // The edit in progress is rolled back first, then the live data is replaced by a clone
          // of the data saved at the last AcceptChanges, or by fresh defaults when there is none.
          this.entityData = null;
          if (_originalData != null)
          {
            this.entityData = _originalData.Clone() as Indice.IndiceEntityData;
          }
          else
          {
            this.entityData = new Indice.IndiceEntityData();
          }
        }

        /// <summary>
        /// Accept the current changes.
        /// </summary>
        public override void AcceptChanges()
        {
          base.AcceptChanges();
          this._originalData = null;          
          // A clone is stored, so later edits to the live data do not change the saved baseline.
          this._originalData = this.entityData.Clone() as Indice.IndiceEntityData;
        }
        /// <summary>
        /// Determines whether the specified column has been changed.
        /// Determines if a column has been changed since it was retrieved from the database.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>
        /// 	<c>true</c> if the specified column has been changed; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPropertyChanged(IndiceColumn column)
        {
          // Before the first AcceptChanges, this and HasDataChanged count the entity as changed.
          if (_originalData == null) return true;
          switch (column)
          {					
            case IndiceColumn.IdIndice:
			return !(this.entityData.IdIndice == _originalData.IdIndice);
            case IndiceColumn.IdTabla:
			return !(this.entityData.IdTabla == _originalData.IdTabla);
            case IndiceColumn.Nombre:
			return this.entityData.Nombre != _originalData.Nombre;
            case IndiceColumn.Descripcion:
			return this.entityData.Descripcion != _originalData.Descripcion;
            case IndiceColumn.EsPrimaria:
			return !(this.entityData.EsPrimaria == _originalData.EsPrimaria);
            case IndiceColumn.EsUnica:
			return !(this.entityData.EsUnica == _originalData.EsUnica);
            case IndiceColumn.Version:
			return this.entityData.Version != _originalData.Version;
            case IndiceColumn.IdSysStamp:
			// The stamp is a byte array, so this compares references; any reassignment counts as a
			// change even with the same bytes.
			return !(this.entityData.IdSysStamp == _originalData.IdSysStamp);
            case IndiceColumn.EsPersonalizado:
			return !(this.entityData.EsPersonalizado == _originalData.EsPersonalizado);
            default:
              return false;
          }
        }
        /// <summary>
        /// Determines if any column have been changed since it was retrieved from the database.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if any column has been changed; otherwise, <c>false</c>.
        /// </returns>
        public bool HasDataChanged()
        {
          bool result = false;					
          if (_originalData == null) return true;
          result = result || !(this.entityData.IdIndice == _originalData.IdIndice);
          result = result || !(this.entityData.IdTabla == _originalData.IdTabla);
          result = result || (this.entityData.Nombre != _originalData.Nombre);
          result = result || (this.entityData.Descripcion != _originalData.Descripcion);
          result = result || !(this.entityData.EsPrimaria == _originalData.EsPrimaria);
          result = result || !(this.entityData.EsUnica == _originalData.EsUnica);
          result = result || (this.entityData.Version != _originalData.Version);
          result = result || !(this.entityData.IdSysStamp == _originalData.IdSysStamp);
          result = result || !(this.entityData.EsPersonalizado == _originalData.EsPersonalizado);
          return result;
        }
        /// <summary>
        /// Gets the current entity, and if the entity has been modified, 
        /// it gets the original version of the entity. This is useful 
        /// when a primary key was modified and you need to get the original 
        /// primary key to update the data source.
        /// </summary>
        /// <returns>A copy of the original entity.</returns>
        public Indice GetOriginalEntity()
        {
          // With no saved baseline, a copy of the current entity is returned; the factory path
          // leaves IdSysStamp, relations and state at their defaults.
          if (_originalData != null)
            return Indice.CreateIndice(_originalData.IdIndice, _originalData.IdTabla, _originalData.Nombre, _originalData.Descripcion, _originalData.EsPrimaria, _originalData.EsUnica, _originalData.Version, _originalData.EsPersonalizado);
          else
            return (Indice)this.Clone();
        }
		
		/// <summary>
		///  Determines whether the specified object instances are considered equal.
		/// </summary>
		public override bool Equals (object Object1)
		{
			return Object1 != null && !(Object1 is System.DBNull) && 
				Object1 is IndiceBase &&
				ValueEquals(this, (IndiceBase)Object1);
		}
        
        /// <summary>
        ///  Hash algorithm.
        /// </summary>
        public override int GetHashCode()
        {
			// A null Nombre, Version or Descripcion is mapped to an empty string first, and a null
			// IdSysStamp adds zero.
			return 		IdIndice.GetHashCode() ^ 
			IdTabla.GetHashCode() ^ 
			(Nombre == null ? string.Empty : Nombre.ToString()).GetHashCode() ^ 
			(Descripcion == null ? string.Empty : Descripcion.ToString()).GetHashCode() ^ 
			EsPrimaria.GetHashCode() ^ 
			EsUnica.GetHashCode() ^ 
			(Version == null ? string.Empty : Version.ToString()).GetHashCode() ^ 
			(IdSysStamp == null ? 0 : IdSysStamp.GetHashCode()) ^ 
			EsPersonalizado.GetHashCode();
        }
        
	    
        /// <summary>
        ///  This is the strong typed version of the Object.Equals.
        /// </summary>
        /// <param name="toObject"></param>
        /// <returns></returns>
		public virtual bool Equals(IndiceBase toObject)
        {
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
        }

		/// <summary>
		///  Compares all values of the two class versions of 'IndiceBase'.
		/// </summary>
		/// <remarks>It is a value comparison and not a reference comparison.  It can be used to compare two objects instantiated separately, but that contain the same value in all its fields.</remarks>
		public static bool ValueEquals(IndiceBase Object1, IndiceBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			
			bool equal = true;
										
			if (!(Object1.IdIndice == Object2.IdIndice))
				equal = false;
			if (!(Object1.IdTabla == Object2.IdTabla))
				equal = false;
			if (Object1.Nombre != Object2.Nombre)
				equal = false;
			// Two null descriptions count as equal; one null and one not are unequal.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
            {
			    if (Object1.Descripcion != Object2.Descripcion)
				    equal = false;
            }
            else if ((Object1.Descripcion == null && Object2.Descripcion != null)
                || (Object1.Descripcion != null && Object2.Descripcion == null))
            {
                equal = false;
            }
			if (!(Object1.EsPrimaria == Object2.EsPrimaria))
				equal = false;
			if (!(Object1.EsUnica == Object2.EsUnica))
				equal = false;
			if (Object1.Version != Object2.Version)
				equal = false;
			// Compared by reference, so two entities loaded separately with the same stamp bytes
			// are not equal.
			if (!(Object1.IdSysStamp == Object2.IdSysStamp))
				equal = false;
			if (!(Object1.EsPersonalizado == Object2.EsPersonalizado))
				equal = false;

			return equal;
		}
		#endregion

		#region IComponent Members

        [NonSerialized]
        private System.ComponentModel.ISite _site = null;
        
        /// <summary>
        ///		IComponent.Site property; used only at design time.
        /// </summary>
        [XmlIgnore, SoapIgnore, Browsable(false)]
        public System.ComponentModel.ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IndiceBase.Dispose()"/> method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		/// <remarks>Causes <see cref="IndiceBase.Dispose(System.Boolean)"/> to be executed with the disposing parameter set to <code>true</code>. Derived classes should override <see cref="IndiceBase.Dispose(System.Boolean)"/> to dispose custom objects.</remarks>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed handlers run, so handlers cannot reach
			// the collection through this entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		/// <param name="disposing"><code>true</code> allows release of managed and unmanaged resources; <code>false</code> releases only unmanaged resources.</param>
		/// <remarks>If disposing equals <code>true</code>, the method has been called directly or indirectly by a user's code. Managed and unmanaged resources can be disposed.<br />If disposing equals <code>false</code>, the method has been called by the runtime from inside the finalizer and you should not reference other objects. Only unmanaged resources can be disposed.</remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Notify direct event subscribers.
				if (this.Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityKey Members
		/// <summary>
		/// Gets a <see cref="IndiceKey"/> instance that represents the unique identifier
		/// the <see cref="Indice"/>.  
		/// </summary>		
		[XmlIgnore]
		public virtual IndiceKey EntityId
		{
		    get
		    {
                if (_entityId == null)
                {
                    _entityId = new IndiceKey(this);
                }
                return _entityId;
            }
            set
            {
                // An assigned key is bound to this entity so later id changes on the key flow back
                // into the entity.
                if (value != null)
                {
                    value.Entity = this;
                }		        
		        _entityId = value;
            }
		}
        #endregion
        #region IEntity Members
		
		/// <summary>
		///  Provides the ability to determine the current state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		///  Returns the unique identifier for this entity and table.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
                // The key is built once from IdIndice and cached, so a later change to IdIndice
                // does not update it. For example, IdIndice 7 gives "Indice|7".
                if ((object)this.entityTrackingKey == null)
                    this.entityTrackingKey = new System.Text.StringBuilder("Indice")
					.Append("|").Append(this.IdIndice.ToString())
					.ToString();
				return this.entityTrackingKey;
			}
			set
			{
                // A null assignment is ignored so the cached key is never cleared.
                if ((object)value != null)
					this.entityTrackingKey = value;
			}
		}
        #endregion

		#region ToString Method

		public override string ToString()
		{
			// Argument 10 is the runtime type and 9 the newline, so the output starts with the
			// type name and puts each column on its own line.
			return  string.Format(CultureInfo.InvariantCulture, 
				"{10}{9}- IdIndice: {0}{9}- IdTabla: {1}{9}- Nombre: {2}{9}- Descripcion: {3}{9}- EsPrimaria: {4}{9}- EsUnica: {5}{9}- Version: {6}{9}- IdSysStamp: {7}{9}- EsPersonalizado: {8}{9}",
				IdIndice, IdTabla, Nombre, ((Descripcion == null) ? string.Empty : Descripcion.ToString()), EsPrimaria, EsUnica, Version, IdSysStamp, EsPersonalizado, Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#region Allow EntityEvents to be turned On/Off

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(IndiceColumn column)
		{
			this.OnColumnChanging(column, null);
		}
			

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(IndiceColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(IndiceColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				IndiceEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this,  new IndiceEventArgs(column, value));
				}
			}		
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(IndiceColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				IndiceEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new IndiceEventArgs(column, value));
				}
				
				// The parent collection is notified only after the changed handlers, and only
				// while events are on.
				this.OnEntityChanged();
			}
		}

		#endregion


		#region Source Data
		/// <summary>
		///  Gets the Source Data to help determine where the data backing is coming from.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public Indice.IndiceEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region Is Internal
		/// <summary>
		///  Specifies whether the entity is 'internal' or 'external'. False means it's 'external'.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		#region IndiceEntityData class

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class IndiceEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts as Added; it becomes Unchanged or Changed only by an explicit
			/// assignment.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;			
			public int IdIndice = (int) 0; 
			public int OriginalIdIndice = (int) 0;
			public int IdTabla = (int) 0; 
			public string Nombre = string.Empty; 
			public string Descripcion = null; 
			public bool EsPrimaria = (bool) false; 
			public bool EsUnica = (bool) false; 
			public string Version = string.Empty; 
			/// <summary>
			/// The stamp starts as an empty array, not null, so the NotNull rule passes on a new
			/// entity.
			/// </summary>
			public byte[] IdSysStamp = new byte[0]; 
			public bool EsPersonalizado = (bool) false; 
		
			private Tabla _idTablaSource = null;
			
			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			/// <value>The EntityState.</value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			
			
			/// <summary>
            /// Object representation of the INDICE table with
            ///     a 'IdTabla' to 'ID_TABLA' database relationship.
            /// Property denoting the object parent is considered a Many-to-One relationship.
            /// This can contain one 'Tabla' object.
            /// </summary>
			[XmlIgnore]		
			[Browsable(false)]
			public virtual Tabla IdTablaSource
            {
                get
                {
                    return this._idTablaSource;
                }
                set
                {
                    this._idTablaSource = value;
                }
            }
            
			
			/// <summary>
            /// An one-to-many relationship.
            /// The table 'LineaIndice' has a column named 'ID_INDICE, ID_TABLA' with a direct to the property named 'IdIndice,IdTabla'
            /// </summary>
            private TList<LineaIndice> _lineaIndiceIdIndice;
            
            /// <summary>
            /// Gets or sets the related 'LineaIndice' rows.
            /// </summary>
            public TList<LineaIndice> LineaIndiceCollection
            {
				get
				{
					// The collection is created on first read, so reading it never returns null.
					if(_lineaIndiceIdIndice == null)
					{
						_lineaIndiceIdIndice = new TList<LineaIndice>();
					}

					return _lineaIndiceIdIndice;
				}
				set
				{
					_lineaIndiceIdIndice = value;
				}
			}
    		

			/// <summary>
			/// Makes a copy of the entity data.
			/// </summary>
			public object Clone()
			{
				IndiceBase.IndiceEntityData _entityData = new IndiceBase.IndiceEntityData();

				_entityData.IdIndice = this.IdIndice;
				_entityData.OriginalIdIndice = this.OriginalIdIndice;
				_entityData.IdTabla = this.IdTabla;
				_entityData.Nombre = this.Nombre;
				_entityData.Descripcion = this.Descripcion;
				_entityData.EsPrimaria = this.EsPrimaria;
				_entityData.EsUnica = this.EsUnica;
				_entityData.Version = this.Version;
				// The stamp array is shared with the copy, not duplicated, so changing its bytes
				// changes both copies.
				_entityData.IdSysStamp = this.IdSysStamp;
				_entityData.EsPersonalizado = this.EsPersonalizado;
                if (this.IdTablaSource != null)
					_entityData.IdTablaSource = MakeCopyOf(this.IdTablaSource) as Tabla;
				// The private field is checked so that cloning does not create an empty collection
				// that was never read.
				if (this._lineaIndiceIdIndice != null)
					_entityData.LineaIndiceCollection = (TList<LineaIndice>) MakeCopyOf(this.LineaIndiceCollection);
					
				_entityData.EntityState = this.EntityState;
				return _entityData;
			}

            /// <summary>
            /// Clones the specified existing copies.
            /// </summary>
            /// <param name="existingCopies">Id existing copies.</param>
			public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new Hashtable();

		        IndiceBase.IndiceEntityData _entityData = new IndiceBase.IndiceEntityData();
				_entityData.IdIndice = this.IdIndice;
				_entityData.OriginalIdIndice = this.OriginalIdIndice;
				_entityData.IdTabla = this.IdTabla;
				_entityData.Nombre = this.Nombre;
				_entityData.Descripcion = this.Descripcion;
				_entityData.EsPrimaria = this.EsPrimaria;
				_entityData.EsUnica = this.EsUnica;
				_entityData.Version = this.Version;
				_entityData.IdSysStamp = this.IdSysStamp;
				_entityData.EsPersonalizado = this.EsPersonalizado;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				{
					_entityData.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				}
				else
				{
					_entityData.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				}
					
				// Unlike Clone(), this path always goes through the getter, so the copy gets a
				// collection even when none existed.
				_entityData.LineaIndiceCollection = (TList<LineaIndice>) MakeCopyOf(this.LineaIndiceCollection, existingCopies);
					
				_entityData.EntityState = this.EntityState;
				return _entityData;
			}
		}
		#endregion
	}
	#endregion
}
