using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Base for the entity that links a scheduled command to a schedule; current values live in
	/// entityData, the values from the last AcceptChanges in _originalData, and the snapshot taken
	/// by BeginEdit in backupData.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ProgramacionComandoBase
		: EntityBase, IProgramacionComando, IEntityId<ProgramacionComandoKey>
	{
		#region Variables
		
		private ProgramacionComandoEntityData entityData;
		private ProgramacionComandoEntityData _originalData;
		private ProgramacionComandoEntityData backupData;
		private string entityTrackingKey;
		
        // Key Object
        private ProgramacionComandoKey _entityId;

		[field:NonSerialized]
		public event ProgramacionComandoEventHandler ColumnChanging;
			
		public static event EntityEventHandler AfterAddValidationRules;
			
		[field:NonSerialized]
		public event ProgramacionComandoEventHandler ColumnChanged;
		
		[NonSerialized]
		private TList<ProgramacionComando> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		#endregion
		
		#region Constructors
		public ProgramacionComandoBase()
		{
			this.entityData = new ProgramacionComandoEntityData();
			this.backupData = null;
		}

		public ProgramacionComandoBase(System.Int64 _idComandoProgramado, System.Int32 _idProgramacion)
		{
			this.entityData = new ProgramacionComandoEntityData();
			this.backupData = null;

			this.IdComandoProgramado = _idComandoProgramado;
			this.IdProgramacion = _idProgramacion;
		}

		public static ProgramacionComando CreateProgramacionComando(System.Int64 _idComandoProgramado, System.Int32 _idProgramacion)
		{
			ProgramacionComando newProgramacionComando = new ProgramacionComando();
			newProgramacionComando.IdComandoProgramado = _idComandoProgramado;
			newProgramacionComando.IdProgramacion = _idProgramacion;
			return newProgramacionComando;
		}
		#endregion Constructors
		
		#region Properties

		
		[Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdComandoProgramado
		{
			get
			{
				return this.entityData.IdComandoProgramado;
			}
			
			set
			{
				if (this.entityData.IdComandoProgramado == value)
					return;

				// Handlers receive the old value here, before the field is overwritten;
				// OnColumnChanged below receives the new one.
				this.OnColumnChanging(ProgramacionComandoColumn.IdComandoProgramado, this.entityData.IdComandoProgramado);
				this.entityData.IdComandoProgramado = value;
				// The cached key is kept in step with the entity; the key setter writes back here,
				// but the equality check above ends that loop on the second pass.
				this.EntityId.IdComandoProgramado = value;

				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when a key column is edited.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
					
				this.OnColumnChanged(ProgramacionComandoColumn.IdComandoProgramado, this.entityData.IdComandoProgramado);
				this.OnPropertyChanged("IdComandoProgramado");
			}
		}


		[System.ComponentModel.Browsable(false)]
		public virtual System.Int64 OriginalIdComandoProgramado
		{
			get
			{
				return this.entityData.OriginalIdComandoProgramado;
			}
			
			set
			{
				this.entityData.OriginalIdComandoProgramado = value;
			}
		}	
		
		[Description(@"")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdProgramacion
		{
			get
			{
				return this.entityData.IdProgramacion;
			}
			
			set
			{
				if (this.entityData.IdProgramacion == value)
					return;

				this.OnColumnChanging(ProgramacionComandoColumn.IdProgramacion, this.entityData.IdProgramacion);
				this.entityData.IdProgramacion = value;
				this.EntityId.IdProgramacion = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
					
				this.OnColumnChanged(ProgramacionComandoColumn.IdProgramacion, this.entityData.IdProgramacion);
				this.OnPropertyChanged("IdProgramacion");
			}
		}


		[System.ComponentModel.Browsable(false)]
		public virtual System.Int32 OriginalIdProgramacion
		{
			get
			{
				return this.entityData.OriginalIdProgramacion;
			}
			
			set
			{
				this.entityData.OriginalIdProgramacion = value;
			}
		}	
		
		/// <summary>
		/// Represents the parent 'ComandoProgramado' table.
		/// </summary>
		/// <value>The IdComandoProgramadoSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual ComandoProgramado IdComandoProgramadoSource
		{
			get{ return entityData.IdComandoProgramadoSource; }
			set{ entityData.IdComandoProgramadoSource = value; }
		}
		/// <summary>
		/// Represents the parent 'Programacion' table.
		/// </summary>
		/// <value>The IdProgramacionSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Programacion IdProgramacionSource
		{
			get{ return entityData.IdProgramacionSource; }
			set{ entityData.IdProgramacionSource = value; }
		}
		#endregion Properties

		#region Validation
		
		/// <summary>
		/// Adds the validation rules of the Entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			//Call any registered delegates
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region TableMetadata
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ProgramacionComando"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"IdComandoProgramado",
					"IdProgramacion"
				}	;
			}
		}
		#endregion

		#region Methods
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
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

		
		/// <summary>
		/// A second BeginEdit during an open edit is ignored, so the snapshot always holds the
		/// values from before the first call.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ProgramacionComandoEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit ()
		{
			if (inTxn)
			{
				// Restores the whole snapshot, EntityState included, because the state lives
				// inside entityData.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its collection
				// again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ProgramacionComando) this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit ()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// bindingIsNew is cleared whether or not anything changed, so a later CancelEdit
				// will not remove the row.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// Set the entity state to Added
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
					
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				this.parentCollection = value as TList<ProgramacionComando>;
			}
		}

		private void OnEntityChanged()
		{
			// Collection notification is skipped during an edit transaction and while events are
			// suppressed.
			if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ProgramacionComando);
			}
		}

		/// <summary>
		/// Creates a deep copy of this Entity.
		/// </summary>	
		/// <remarks>Derived Entities should override this method.</remarks>
		/// <param name="existingCopies">Collection of objects that have already been copied during this operation.</param>
		/// <returns>A deep copy.</returns>
		protected virtual ProgramacionComando Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			ProgramacionComando copy = new ProgramacionComando();
			// The copy is registered before its sources are copied, so a cycle that leads back to
			// this entity reuses it instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so filling the copy's key columns fires no
			// ColumnChanging/ColumnChanged handlers.
			copy.SuppressEntityEvents = true;
			copy.IdComandoProgramado = this.IdComandoProgramado;
			copy.OriginalIdComandoProgramado = this.OriginalIdComandoProgramado;
			copy.IdProgramacion = this.IdProgramacion;
			copy.OriginalIdProgramacion = this.OriginalIdProgramacion;

			// make a copy of child and lookup source
			if (IdComandoProgramadoSource != null)
			{
				if(existingCopies.Contains(IdComandoProgramadoSource))
				{
					copy.IdComandoProgramadoSource = existingCopies[IdComandoProgramadoSource] as ComandoProgramado;
				}
				else
				{
					copy.IdComandoProgramadoSource = MakeCopyOf(IdComandoProgramadoSource, existingCopies) as ComandoProgramado;
				}
			}
			if (IdProgramacionSource != null)
			{
				if(existingCopies.Contains(IdProgramacionSource))
				{
					copy.IdProgramacionSource = existingCopies[IdProgramacionSource] as Programacion;
				}
				else
				{
					copy.IdProgramacionSource = MakeCopyOf(IdProgramacionSource, existingCopies) as Programacion;
				}
			}
			
			// custom properties
			foreach (System.Collections.DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
				
			// The state is copied last because the key setters above may have moved the copy from
			// Unchanged to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

        /// <summary>
        /// Creates a deep copy of this Entity.
        /// </summary>	
        /// <returns>A deep copy.</returns>
        public virtual ProgramacionComando Copy()
		{
			return this.Copy(null);
		}
		
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Creates a deep copy of this Entity
		/// </summary>
		/// <returns>A deep copy.</returns>
		/// <param name="existingCopies">Collection of objects that have already been copied during this operation.</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);	
		}
		
		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object, or null.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is ICloneable) 
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">Collection of objects that have already been copied during this operation.</param>
		/// <returns>A copy of the object, or null.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so the shared dictionary of existing copies is passed
			// on; plain ICloneable starts a new graph.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Deep copy, includes Child and Source Key Properties
		/// </summary>
		public virtual ProgramacionComando DeepCopy()
		{
			return EntityHelper.Clone<ProgramacionComando>(this as ProgramacionComando);
		}

		/// <summary>
		/// Cancel the changes made to this entity object since the
		/// last call to AcceptChanges or since it was loaded.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is rolled back first, then the current values are replaced
			// from the accepted snapshot.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			this.entityData = null;
			if (_originalData != null) 
			{
				this.entityData = _originalData.Clone() as ProgramacionComandoEntityData;
			}
			else
			{
				// With no accepted snapshot the entity falls back to fresh data whose state starts
				// as Added.
				this.entityData = new ProgramacionComandoEntityData();
			}
		}
		
        /// <summary>
        /// Accepts the changes, and updates the Key property.
        /// </summary>
        public override void AcceptChanges()
        {
            base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not alter the accepted
			// values.
			this._originalData = this.entityData.Clone() as ProgramacionComandoEntityData;
		}

        #endregion

		#region Misc Methods

		/// <summary>
		/// Evaluates to true if the passed column has been changed since last 
		/// loaded or AcceptChanges was called.
		/// </summary>
		/// <param name="column">The column to check if it has been changed.</param>
		/// <returns>Boolean indicating whether a column was changed or not.</returns>
		public bool IsPropertyChanged(ProgramacionComandoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case ProgramacionComandoColumn.IdComandoProgramado:
					// _originalData is null before the first AcceptChanges, and the entity
					// then counts as changed.
					return !(this.entityData.IdComandoProgramado == this._originalData.IdComandoProgramado);
				case ProgramacionComandoColumn.IdProgramacion:
					return !(this.entityData.IdProgramacion == this._originalData.IdProgramacion);
				default:
					return false;
			}
		}

		/// <summary>
		/// To check whether data changed from last save
		/// </summary>
		/// <returns>if value return true other wise return false</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			result = result || !(this.entityData.IdComandoProgramado == this._originalData.IdComandoProgramado);
			result = result || !(this.entityData.IdProgramacion == this._originalData.IdProgramacion);
			return result;
		}

		/// <summary>
		/// Preserve the value of this entity once the entity is loaded from the database,
		/// for concurrency check when updating or deleting.
		/// Create a separate ProgramacionComando to keep the original values of this entity
		/// </summary>
		/// <returns>A ProgramacionComando holding the original values.</returns>
		public ProgramacionComando GetOriginalEntity()
		{
			// Without an accepted snapshot the current values are returned as a copy instead.
			if (_originalData != null)
				return CreateProgramacionComando(_originalData.IdComandoProgramado, _originalData.IdProgramacion);	
			else
				return (ProgramacionComando) this.Clone();
		}

		#endregion
		
		#region Object Overrides
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so values read from data rows never compare equal to
			// an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ProgramacionComandoBase)
				return ValueEquals(this, (ProgramacionComandoBase) Object1);
			else return false;
		}
		// Select GetHashCode() method in the Object class. Override it as follows:
		public override int GetHashCode()
		{
			// XOR of both key parts; for example keys 5 and 5 give 0, as do 7 and 7, so equal
			// parts collide.
			return  this.IdComandoProgramado.GetHashCode() ^ 
					this.IdProgramacion.GetHashCode();
		}
		public virtual bool Equals(ProgramacionComandoBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares values between two ProgramacionComando objects.
		/// </summary>
		/// <param name="Object1">Object 1</param>
		/// <param name="Object2">Object 2</param>
		/// <returns>Wether the objects are equal</returns>
		public static bool ValueEquals(ProgramacionComandoBase Object1, ProgramacionComandoBase Object2)
		{
			// both null
			if (Object1 == null && Object2 == null)
				return true;

			// one of them is null
			if (((Object1 == null) ^ (Object2 == null)))
				return false;

			bool equal = true;
			if (Object1.IdComandoProgramado != Object2.IdComandoProgramado)
				equal = false;
			if (Object1.IdProgramacion != Object2.IdProgramacion)
				equal = false;
			return equal;
		}

		ISite _site = null;
		
		[Browsable(false)]
		[XmlIgnore, SoapIgnore]		
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		

		[field:NonSerialized]		
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region GetKey
		[XmlIgnore]
		public virtual ProgramacionComandoKey EntityId
		{
			get
			{
				// The key is made lazily from the current column values and then kept in step by
				// the column setters.
				if(_entityId == null)
				{
					_entityId = new ProgramacionComandoKey(this);
				}

				return _entityId;
			}
			set
			{
				// Linking the key to this entity means later writes through the key change the
				// entity's columns.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}
		#endregion


		#region EntityState

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion

		#region EntityTrackingKey

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, e.g. "ProgramacionComando|12|3"; later key changes do not
				// rebuild it.
				if ((this.entityTrackingKey) == null)
					entityTrackingKey = new StringBuilder("ProgramacionComando")
					.Append("|").Append( this.IdComandoProgramado.ToString() )
					.Append("|").Append( this.IdProgramacion.ToString() )
					.ToString();
				return entityTrackingKey;			
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion
		
		#region ToString Method

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{3}{2}- IdComandoProgramado: {0}{2}- IdProgramacion: {1}{2}",
				this.IdComandoProgramado , this.IdProgramacion , System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Events Triggers
		/// <summary>
        /// Occurs before a field value changes.
        /// </summary>
		public virtual void OnColumnChanging(ProgramacionComandoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
        /// <summary>
        /// Occurs after a column value changes.
        /// </summary>
        public virtual void OnColumnChanged(ProgramacionComandoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
        /// <summary>
        /// Occurs before a column value is changed.
        /// </summary>
		public virtual void OnColumnChanging(ProgramacionComandoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ProgramacionComandoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new ProgramacionComandoEventArgs(column, value));
				}
			}
		}
		
        /// <summary>
        /// Occurs after a Column value is changed.
        /// </summary>
		/// <remarks> 
		/// Raises the <see cref="ColumnChanged" /> Event.
		/// </remarks>
        public virtual void OnColumnChanged(ProgramacionComandoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ProgramacionComandoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new ProgramacionComandoEventArgs(column, value));
				}
				
				// Runs only when events are not suppressed, like the handlers above.
				this.OnEntityChanged();
			}
		}
        #endregion Events Triggers

		#region Properties
		/// <summary>
		/// Original Data
		/// </summary>
		[Browsable(false)]
		public ProgramacionComandoEntityData OriginalData
		{
			get { return this._originalData; }
		}

			
		/// <summary>
		/// Returns false as this class is not a Nested Child.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region ProgramacionComandoEntityData class
		/// <summary>
		/// ProgramacionComando Entity Class.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public class ProgramacionComandoEntityData : ICloneable, ICloneableEx
		{
			#region Entity Column Private Members
			/// <summary>
			/// New data starts as Added, so an entity built in code is treated as a new row until
			/// AcceptChanges or an explicit state is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int64 IdComandoProgramado;
			public System.Int64 OriginalIdComandoProgramado;
			public System.Int32 IdProgramacion;
			public System.Int32 OriginalIdProgramacion;
			#endregion
    		            
			#region Source Foreign Key Property
			/// <summary>
			/// Represents the parent 'ComandoProgramado' table.
			/// </summary>
			/// <value>The IdComandoProgramadoSource.</value>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual ComandoProgramado IdComandoProgramadoSource
			{
				get{ return _idComandoProgramadoSource; }
				set{ _idComandoProgramadoSource = value; }
			}
			private ComandoProgramado _idComandoProgramadoSource = null;
			/// <summary>
			/// Represents the parent 'Programacion' table.
			/// </summary>
			/// <value>The IdProgramacionSource.</value>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Programacion IdProgramacionSource
			{
				get{ return _idProgramacionSource; }
				set{ _idProgramacionSource = value; }
			}
			private Programacion _idProgramacionSource = null;
			#endregion

			#region clone method
			/// <summary>
			/// Creates a copy of this entity data, including copies of the source properties.
			/// </summary>				
			public object Clone()
			{
				// This overload copies the source entities without a dictionary of existing
				// copies, so shared or cyclic references are not preserved.
				ProgramacionComandoEntityData copy = new ProgramacionComandoEntityData();

                copy.IdComandoProgramado = this.IdComandoProgramado;
                copy.OriginalIdComandoProgramado = this.OriginalIdComandoProgramado;
                copy.IdProgramacion = this.IdProgramacion;
                copy.OriginalIdProgramacion = this.OriginalIdProgramacion;

                // make a copy of child and lookup source
                if (this.IdComandoProgramadoSource != null)
                    copy.IdComandoProgramadoSource = ProgramacionComandoBase.MakeCopyOf(this.IdComandoProgramadoSource) as ComandoProgramado;
                if (this.IdProgramacionSource != null)
                    copy.IdProgramacionSource = ProgramacionComandoBase.MakeCopyOf(this.IdProgramacionSource) as Programacion;
							
				copy.EntityState = this.EntityState;
				return copy;
			}
			/// <summary>
			/// Makes a copy of this Entity.
			/// </summary>
			/// <param name="existingCopies">Object Graph of Existing Copies</param>
			/// <returns>A copy of this object.</returns> 		
			public object Clone(IDictionary existingCopies)
			{
				// Without a dictionary a new one is used, so the copy starts a fresh graph.
				if (existingCopies == null)
					existingCopies = new Hashtable();
							
                ProgramacionComandoEntityData copy = new ProgramacionComandoEntityData();

                copy.IdComandoProgramado = this.IdComandoProgramado;
                copy.OriginalIdComandoProgramado = this.OriginalIdComandoProgramado;
                copy.IdProgramacion = this.IdProgramacion;
                copy.OriginalIdProgramacion = this.OriginalIdProgramacion;

				// make a copy of child and lookup source
				if (this.IdComandoProgramadoSource != null)
				{
					if(existingCopies.Contains(this.IdComandoProgramadoSource))
					{
						copy.IdComandoProgramadoSource = existingCopies[this.IdComandoProgramadoSource] as ComandoProgramado;
					}
					else
					{
						copy.IdComandoProgramadoSource = ProgramacionComandoBase.MakeCopyOf(this.IdComandoProgramadoSource, existingCopies) as ComandoProgramado;
					}
				}
				if (this.IdProgramacionSource != null)
				{
					if(existingCopies.Contains(this.IdProgramacionSource))
					{
						copy.IdProgramacionSource = existingCopies[this.IdProgramacionSource] as Programacion;
					}
					else
					{
						copy.IdProgramacionSource = ProgramacionComandoBase.MakeCopyOf(this.IdProgramacionSource, existingCopies) as Programacion;
					}
				}
								
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			#region entityState Property    
		
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion ProgramacionComandoEntityData class

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
	
	#region ProgramacionComandoEventArgs class	
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>

	public class ProgramacionComandoEventArgs : System.EventArgs
	{
		private ProgramacionComandoColumn column;
		private object value;


		public ProgramacionComandoEventArgs(ProgramacionComandoColumn column)
		{
			this.column = column;
		}
				
        public ProgramacionComandoEventArgs(ProgramacionComandoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column the triggered the event.
		/// </summary>
        public ProgramacionComandoColumn Column
		{
			get
			{
				return this.column;
			}
		}
		/// <summary>
		/// Gets the new column value.
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}	
	#endregion
		
	#region ProgramacionComandoComparer
#region ProgramacionComandoComparer class
	/// <summary>
	/// Compares ProgramacionComando objects
	/// </summary>
	/// <remarks>Used for Sorting</remarks>
	public class ProgramacionComandoComparer : System.Collections.Generic.IComparer<ProgramacionComando>
	{
	
		private ProgramacionComandoColumn whichComparison;
		
		public ProgramacionComandoComparer()
		{
			this.whichComparison = (ProgramacionComandoColumn)Enum.GetValues(typeof(ProgramacionComandoColumn)).GetValue(0);
		}

		public ProgramacionComandoComparer(ProgramacionComandoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Compares two objects
		/// </summary>
		/// <param name="a">first object</param>
		/// <param name="b">second object</param>
		/// <returns>true if equals</returns>
		public bool Equals(ProgramacionComando a, ProgramacionComando b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets hashcode
		/// </summary>
		public int GetHashCode(ProgramacionComando entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two objects
		/// </summary>
		/// <param name="a">first object</param>
		/// <param name="b">second object</param>
		/// <returns>Returns an indication of their relative sequence order.</returns>
		public int Compare(ProgramacionComando a, ProgramacionComando b)
		{
			// Compares by the property named after the chosen column; the default column is the
			// enum's first (lowest) defined member.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}
	

		/// <summary>
		/// Gets or sets which column to compare.
		/// </summary>
		public ProgramacionComandoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
#endregion
#endregion
	
	#region ProgramacionComandoKey Class
	/// <summary>
	/// Wrapper class for Primary Keys and Unique Key
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ProgramacionComandoKey : EntityKeyBase
	{
	
		#region Constructors	

		public ProgramacionComandoKey()
		{}
		
		public ProgramacionComandoKey(ProgramacionComandoBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdComandoProgramado = entity.IdComandoProgramado;
				this.IdProgramacion = entity.IdProgramacion;
			}
		}

		public ProgramacionComandoKey(System.Int64 _idComandoProgramado, System.Int32 _idProgramacion)
		{
			this.IdComandoProgramado = _idComandoProgramado;
			this.IdProgramacion = _idProgramacion;
		}

		#endregion Constructors
		
		#region Properties			
		ProgramacionComandoBase _entity;
		public ProgramacionComandoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		System.Int64 _idComandoProgramado;
		public System.Int64 IdComandoProgramado
		{
			get
			{
				return _idComandoProgramado;
			}
			
			set
			{
				// Writing the key also writes the linked entity's column, which raises its change
				// events and may move it to Changed.
				if (Entity != null)
					Entity.IdComandoProgramado = value;
					
				_idComandoProgramado = value;
			}
		}

		System.Int32 _idProgramacion;
		public System.Int32 IdProgramacion
		{
			get
			{
				return _idProgramacion;
			}
			
			set
			{
				if (Entity != null)
					Entity.IdProgramacion = value;
					
				_idProgramacion = value;
			}
		}
		#endregion Properties
		
		#region methods
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
			    // A missing or null entry loads as zero instead of throwing.
			    IdComandoProgramado = values["IdComandoProgramado"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdComandoProgramado"], typeof(System.Int64)) : (long)0;
			    IdProgramacion = values["IdProgramacion"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdProgramacion"], typeof(System.Int32)) : (int)0;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdComandoProgramado", IdComandoProgramado);
			values.Add("IdProgramacion", IdProgramacion);
			return values;
		}
		
		public override string ToString()
		{
			return string.Format("IdComandoProgramado: {0}{2}IdProgramacion: {1}{2}",
				IdComandoProgramado, IdProgramacion, System.Environment.NewLine);
		}		
		#endregion methods
	}
	
	#endregion ProgramacionComandoKey Class
}
