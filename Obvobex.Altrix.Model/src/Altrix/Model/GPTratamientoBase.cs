using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPTratamientoBase : EntityBase, IGPTratamiento, IEntityId<GPTratamientoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		
		#region Variable Declarations

		/// <summary>
		/// Hold the Entity's Data
		/// </summary>
		private GPTratamientoBase.GPTratamientoEntityData entityData;
		
		/// <summary>
		/// Hold a copy of the Entity's Original Data
		/// used when the entity has been Modified
		/// </summary>
		private GPTratamientoBase.GPTratamientoEntityData _originalData;

		/// <summary>
		/// Hold a backup of the Entity Data
		/// used for rolling back changes or used with in a transaction
		/// </summary>
		private GPTratamientoBase.GPTratamientoEntityData backupData;
		/// <summary>
		/// Built lazily from IdTratamiento and cached, so it does not follow later id changes.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized; a deserialized entity starts detached from any
		/// collection.
		/// </summary>
		[NonSerialized]
		private TList<GPTratamiento> parentCollection;
		private GPTratamientoKey _entityId;
		private bool inTxn = false;
		#endregion 
		
		#region Events
		[field: NonSerialized]
		public event GPTratamientoEventHandler ColumnChanging;
		[field: NonSerialized]
		public event GPTratamientoEventHandler ColumnChanged;
        /// <summary>
        /// Static, so a handler attached here runs for every GPTratamientoBase instance when its
        /// rules are added.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
		public GPTratamientoBase() : base()
		{
			entityData = new GPTratamientoBase.GPTratamientoEntityData();
			backupData = null;
		}

		public GPTratamientoBase(int _idTratamiento, string _tratamiento, bool _desactivado, int _claseTratamientoDosificador) : base()
		{
			entityData = new GPTratamientoBase.GPTratamientoEntityData();
			backupData = null;
 
			// Setting through the properties raises change events and moves EntityState, unlike
			// writing entityData directly.
			this.IdTratamiento = _idTratamiento;
			this.Tratamiento = _tratamiento;
			this.Desactivado = _desactivado;
			this.ClaseTratamientoDosificador = _claseTratamientoDosificador;
		}
		
		public static GPTratamiento CreateGPTratamiento
		(
			int _idTratamiento
			, string _tratamiento
			, bool _desactivado
			, int _claseTratamientoDosificador
		)
		{
			GPTratamiento newGPTratamiento = new GPTratamiento();
			newGPTratamiento.IdTratamiento = _idTratamiento;
			newGPTratamiento.Tratamiento = _tratamiento;
			newGPTratamiento.Desactivado = _desactivado;
			newGPTratamiento.ClaseTratamientoDosificador = _claseTratamientoDosificador;

			return newGPTratamiento;
		}
		#endregion

		#region Properties			
				
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int IdTratamiento
		{
			get { return entityData.IdTratamiento; }
			set
			{
				if (entityData.IdTratamiento == value)
					return;

				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(GPTratamientoColumn.IdTratamiento, entityData.IdTratamiento);
				entityData.IdTratamiento = value;
				// Keeps the key object in step with the id; the key's setter writes back here, but
				// the equality check above stops the loop.
				this.EntityId.IdTratamiento = value;
				// Only Unchanged becomes Changed, so Added and Deleted states survive edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPTratamientoColumn.IdTratamiento, entityData.IdTratamiento);
				OnPropertyChanged("IdTratamiento");
			}
		}
        
		/// <summary>
		/// Not raised through events and not marking the entity changed; it keeps the prior key
		/// value for updates that alter the key.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTratamiento
		{
			get { return entityData.OriginalIdTratamiento; }
			set { entityData.OriginalIdTratamiento = value; }
		}

		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Tratamiento
		{
			get { return entityData.Tratamiento; }
			set
			{
				// Ordinal string comparison; a null and an empty string count as different.
				if (entityData.Tratamiento == value)
					return;

				OnColumnChanging(GPTratamientoColumn.Tratamiento, entityData.Tratamiento);
				entityData.Tratamiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPTratamientoColumn.Tratamiento, entityData.Tratamiento);
				OnPropertyChanged("Tratamiento");
			}
		}
				
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool Desactivado
		{
			get { return entityData.Desactivado; }
			set
			{
				if (entityData.Desactivado == value)
					return;

				OnColumnChanging(GPTratamientoColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPTratamientoColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
				
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int ClaseTratamientoDosificador
		{
			get { return entityData.ClaseTratamientoDosificador; }
			set
			{
				if (entityData.ClaseTratamientoDosificador == value)
					return;

				OnColumnChanging(GPTratamientoColumn.ClaseTratamientoDosificador, entityData.ClaseTratamientoDosificador);
				entityData.ClaseTratamientoDosificador = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPTratamientoColumn.ClaseTratamientoDosificador, entityData.ClaseTratamientoDosificador);
				OnPropertyChanged("ClaseTratamientoDosificador");
			}
		}
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPDosificador> GPDosificadorCollection
		{
			get { return entityData.GPDosificadorCollection; }
			set { entityData.GPDosificadorCollection = value; }
		}

		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPArticulo> GPArticuloCollection
		{
			get { return entityData.GPArticuloCollection; }
			set { entityData.GPArticuloCollection = value; }
		}
		#endregion 
		
		#region Methods
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Tratamiento", "Tratamiento"));
            // Limit of 75 characters on Tratamiento; the NotNull rule above still lets an empty
            // string pass.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tratamiento", "Tratamiento", 75));
            // Extra rules from outside are added after the built-in ones, once per rule setup.
            if (GPTratamientoBase.AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        

		#region Table Structure
   		/// <summary>
		/// This property provides access to the database table name which
		/// is associated with this object
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {return "GPTratamiento";}
		}
		
		/// <summary>
		/// This property provides the column names of the database
		/// table represented by this object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order here matches the declaration order of the data fields and must stay
				// aligned with any code reading columns by position.
				return new string[]
				{
					"IdTratamiento",
					"Tratamiento",
					"Desactivado",
					"ClaseTratamientoDosificador"
				};
			}
		}
		#endregion
		
		#region Private
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
			{
				return; // Short-circuit logic here.
			}			
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit while already editing keeps the first snapshot, so CancelEdit
			// restores the state from the outer edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GPTratamientoBase.GPTratamientoEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot whole, including EntityState and both child collections.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is removed from its list
				// entirely.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((GPTratamiento)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// A new row leaves edit as Added only when something was changed; otherwise its
				// state is left as it was.
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later cancel no longer removes the row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		#region IBindingList Members
		/// <summary>
		/// An <see cref="TList"/> uses this method to
		/// associate a <see cref="Entity"/>
		/// with itself.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get	{ return parentCollection; }
			set {parentCollection = value as TList<GPTratamiento>;}
		}
		
		private void OnEntityChanged()
		{
			// List notifications are held back during an edit so the list sees one change at
			// EndEdit time.
			if(SuppressEntityEvents || inTxn)
				return;
				
			if(this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPTratamiento);
			}
		}
		#endregion


		#region ICloneable Members
		protected virtual GPTratamiento Copy(IDictionary existingCopies) {
			if (existingCopies == null) {
				existingCopies = new Hashtable();
			}
			
			GPTratamiento copy = new GPTratamiento();
            // The map is registered before children are copied, so a child pointing back here can
            // reuse this copy and cycles end.
            if( !existingCopies.Contains( this ) )
				existingCopies.Add(this, copy);
			
			// Events are off while copying so the copy raises no change events and its state is
			// only set at the end.
			copy.SuppressEntityEvents = true;
			copy.IdTratamiento = IdTratamiento;
			copy.OriginalIdTratamiento = OriginalIdTratamiento;
			copy.Tratamiento = Tratamiento;
			copy.Desactivado = Desactivado;
			copy.ClaseTratamientoDosificador = ClaseTratamientoDosificador;
		
			foreach(DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			copy.GPDosificadorCollection = (TList<GPDosificador>)MakeCopyOf(GPDosificadorCollection, existingCopies);
			copy.GPArticuloCollection = (TList<GPArticulo>)MakeCopyOf(GPArticuloCollection, existingCopies);
			// State is set last because the property setters above would otherwise leave it as
			// Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual GPTratamiento Copy() {
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of the GPTratamiento Instance
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

	
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
		
			// ICloneableEx is tried first so shared references keep pointing to one copy; plain
			// ICloneable loses that sharing.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			// Null returns null, but a non-null value that is neither clone interface throws.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the entity and all its sub-entities, but does not copy the parent entity (preventing infinite looping on recursion) - PLEASE REMEMBER TO COMMIT ALL PENDING TRANSACTIONS BEFORE CALLING THIS METHOD
		/// </summary>
		public virtual GPTratamiento DeepCopy()
		{
			return EntityHelper.Clone<GPTratamiento>(this as GPTratamiento);
		}
		#endregion

		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
			// Any open edit is dropped first so the data restored below is not replaced by an edit
			// snapshot.
			obj.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// A copy is restored so later edits cannot alter the saved original.
				this.entityData = _originalData.Clone() as GPTratamientoBase.GPTratamientoEntityData;
			}
			else
			{
				// this entity is still in an Added state, so simple reset it's data
				this.entityData = new GPTratamientoBase.GPTratamientoEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();

			_originalData = null;
			// The snapshot taken here is what IsPropertyChanged and HasDataChanged compare
			// against.
			_originalData = entityData.Clone() as GPTratamientoBase.GPTratamientoEntityData;
		}

        public bool IsPropertyChanged(GPTratamientoColumn column) 
        {
            if (_originalData == null)
                return true;
            switch (column) 
            {
                case GPTratamientoColumn.IdTratamiento:
                    // _originalData is null until AcceptChanges runs, so this and HasDataChanged
                    // report a change on an entity never accepted.
                    return (entityData.IdTratamiento != _originalData.IdTratamiento);
                case GPTratamientoColumn.Tratamiento:
                    return (entityData.Tratamiento != _originalData.Tratamiento);
                case GPTratamientoColumn.Desactivado:
                    return (entityData.Desactivado != _originalData.Desactivado);
                case GPTratamientoColumn.ClaseTratamientoDosificador:
                    return (entityData.ClaseTratamientoDosificador != _originalData.ClaseTratamientoDosificador);
				default:
					return false;
            }
        }

        public bool HasDataChanged() {
			if (_originalData == null)
				return true;
			bool hasChanged = false;
			// Short-circuits after the first differing field.
			hasChanged = hasChanged || (entityData.IdTratamiento != _originalData.IdTratamiento);
			hasChanged = hasChanged || (entityData.Tratamiento != _originalData.Tratamiento);
			hasChanged = hasChanged || (entityData.Desactivado != _originalData.Desactivado);
			hasChanged = hasChanged || (entityData.ClaseTratamientoDosificador != _originalData.ClaseTratamientoDosificador);
            return hasChanged;
        }
        
		public GPTratamiento GetOriginalEntity() 
		{
            // Rebuilt from the snapshot, so it has no child collections and starts in the Added
            // state.
            if (_originalData != null)
			    return GPTratamiento.CreateGPTratamiento(_originalData.IdTratamiento, _originalData.Tratamiento, _originalData.Desactivado, _originalData.ClaseTratamientoDosificador);
            else
                return (GPTratamiento)this.Clone();
        }

		/// <summary>
		/// Accepts a Object to compare to the current GPTratamientoBase instance.
		/// </summary>
		public override bool Equals(object Object1)
		{		
			// DBNull is excluded so database nulls never compare equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GPTratamientoBase)
				return GPTratamientoBase.ValueEquals(this, (GPTratamientoBase)Object1);
			return false;
		}

		public override int GetHashCode()
		{
			// A null Tratamiento contributes zero; the hash also changes whenever a
			// field is edited, so do not mutate entities held in hash sets.
			return this.IdTratamiento.GetHashCode()^(this.Tratamiento == null ? 0 : this.Tratamiento.GetHashCode())^this.Desactivado.GetHashCode()^this.ClaseTratamientoDosificador.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified GPTratamientoBase instance is considered equal to the current one.
		/// </summary>
		/// <param name="toObject">The instance to compare with.</param>
		public virtual bool Equals(GPTratamientoBase toObject)
		{
			if (toObject == null)
				return false;
			return GPTratamientoBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Overload. Determines whether two Object instances are equal.
		/// </summary>
		public static bool ValueEquals(GPTratamientoBase Object1, GPTratamientoBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null) return true;
			
			// one or the other is null, but no both
			if (Object1 == null ^ Object2 == null) return false;
			
			bool Equal = true;
			if (Object1.IdTratamiento != Object2.IdTratamiento) Equal = false;
			if (Object1.Tratamiento != Object2.Tratamiento) Equal = false;
			if (Object1.Desactivado != Object2.Desactivado) Equal = false;
			if (Object1.ClaseTratamientoDosificador != Object2.ClaseTratamientoDosificador) Equal = false;
			return Equal;
		}
		#endregion Methods

		#region IComponent Members
				private System.ComponentModel.ISite _site = null;
		
				/// <summary>
				/// This property is ignored by the serialization frameworks
				/// and doesn't serialize the site
				/// </summary>
				[XmlIgnore, SoapIgnore, Browsable(false)] 
				public System.ComponentModel.ISite Site {
					get { return _site; }
					set { _site = value; }
				}
		
				#endregion

				#region IDisposable Members
				/// <summary>
				/// Occurs when this object is disposed.
				/// </summary>
				[field: NonSerialized]
				public event System.EventHandler Disposed;
		
				/// <summary>
				/// Immediately releases the unmanaged resources used by this object.
				/// </summary>
				public virtual void Dispose() {
					// The parent list is dropped before the Disposed event so listeners see a
					// detached entity.
					this.parentCollection = null;
					Dispose(true);
					GC.SuppressFinalize(this);
				}
				
				/// <summary>
				/// Immediately releases the unmanaged resources used by this object.
				/// <param name="disposing">Whether or not disposing is actually taking place</param>
				/// </summary>
				protected virtual void Dispose(bool disposing) {
					if(disposing) { 
						// call any attached event listeners
						if (Disposed != null) Disposed(this, System.EventArgs.Empty);
					}
				}
		
				#endregion
		#region EntityId
		[XmlIgnore]
		public virtual GPTratamientoKey EntityId
		{
			get { 
				
				if(_entityId == null)
				{
					// Created on first access from the current id and tied back to this entity.
					_entityId = new GPTratamientoKey(this);
				}
				return _entityId; 
			}
			set
			{
				
				// The new key is attached to this entity but its id is not copied in.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion

		#region Extended Properties
		/// <summary>
		/// Gets or sets the Entity State.
		/// </summary>
		/// <returns>The current EntityState.</returns>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}

		}

		/// <summary>
		/// This provides a string that represents the unique identifier of this
		/// instance based on the key and the entity
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Example: id 5 gives "GPTratamiento|5".
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("GPTratamiento").Append("|").Append( this.IdTratamiento.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, keeping the current tracking key.
				if ( value != null) this.entityTrackingKey = value;
			}
		}
		#endregion Extended Properties

		#region Delegate event handler implementation
		
		public override string ToString()
		{
			// Placeholder 5 is the runtime type and 4 is the line break, so each field sits on its
			// own line.
			return String.Format(CultureInfo.InvariantCulture,
				"{5}{4}- IdTratamiento: {0}{4}- Tratamiento: {1}{4}- Desactivado: {2}{4}- ClaseTratamientoDosificador: {3}{4}",
				this.IdTratamiento, this.Tratamiento, this.Desactivado, this.ClaseTratamientoDosificador, 
				System.Environment.NewLine, this.GetType());
		}
		
		public virtual void OnColumnChanging(GPTratamientoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(GPTratamientoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(GPTratamientoColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return; // Short-circuit logic here.
			}
			GPTratamientoEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new GPTratamientoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(GPTratamientoColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return; // Short-circuit logic here.
			}
			GPTratamientoEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new GPTratamientoEventArgs(column, value));
			}
			this.OnEntityChanged();
		}
		
		#endregion
		
		///<summary>
		///  The original data entity for this instance.
		///</summary>
		[Browsable(false)] 
		public GPTratamientoBase.GPTratamientoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// This is a read-only flag that represents whether an entity supports IEditableObject at all.
		/// All this really does is tell the UI whether or not to set itself to bind-time-editable.
		/// </summary>
		[Browsable(false)]
		public override Boolean IsInternal
		{
			get { return false; }
		}
		
		#region EntityData class
		///<summary>
		///  This class holds all of the Entity Data for GPTratamientoBase
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPTratamientoEntityData : ICloneable, ICloneableEx
		{
			///<summary>
			///  Private backing field for IdTratamiento 
			///</summary>
			public int IdTratamiento = default(int);
			///<summary>
			///  Private backing field for OriginalIdTratamiento - this is used so we can archive the old primary key value if it has been modified.
			///</summary>
			public int OriginalIdTratamiento = default(int);

			///<summary>
			///  Private backing field for Tratamiento 
			///</summary>
            public string Tratamiento = string.Empty;

			///<summary>
			///  Private backing field for Desactivado 
			///</summary>
			public bool Desactivado = default(bool);

			///<summary>
			///  Private backing field for ClaseTratamientoDosificador 
			///</summary>
			public int ClaseTratamientoDosificador = default(int);


			private TList<GPDosificador> _gPDosificadorIdTratamiento;
			private TList<GPArticulo> _gPArticuloIdTratamiento;

		
		
			public TList<GPDosificador> GPDosificadorCollection
			{
				get
				{
					// Created on first read, so the getter never returns null while the field
					// itself may still be null.
					if(_gPDosificadorIdTratamiento == null)
					{
						_gPDosificadorIdTratamiento = new TList<GPDosificador>();
					}
				return _gPDosificadorIdTratamiento;
			    }
				set { this._gPDosificadorIdTratamiento = value; }
			}

			public TList<GPArticulo> GPArticuloCollection
			{
				get
				{
					if(_gPArticuloIdTratamiento == null)
					{
						_gPArticuloIdTratamiento = new TList<GPArticulo>();
					}
				return _gPArticuloIdTratamiento;
			    }
				set { this._gPArticuloIdTratamiento = value; }
			}


			#region ICloneable Members

			///<summary>
			///  Returns a copy of this GPTratamientoEntityData instance.
			///</summary>
			public object Clone()
			{
				GPTratamientoBase.GPTratamientoEntityData _tmp = new GPTratamientoBase.GPTratamientoEntityData();
				_tmp.IdTratamiento = this.IdTratamiento;
				_tmp.OriginalIdTratamiento = this.OriginalIdTratamiento;
				_tmp.Tratamiento = this.Tratamiento;
				_tmp.Desactivado = this.Desactivado;
				_tmp.ClaseTratamientoDosificador = this.ClaseTratamientoDosificador;
				// The raw field is tested so cloning does not create empty lists that were never
				// read.
				if (this._gPDosificadorIdTratamiento != null)
					_tmp.GPDosificadorCollection = (TList<GPDosificador>)GPTratamientoBase.MakeCopyOf(this.GPDosificadorCollection);
				if (this._gPArticuloIdTratamiento != null)
					_tmp.GPArticuloCollection = (TList<GPArticulo>)GPTratamientoBase.MakeCopyOf(this.GPArticuloCollection);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		

		
			///<summary>
			///  Returns a copy of this GPTratamientoEntityData instance.
			///</summary>
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
	
				GPTratamientoBase.GPTratamientoEntityData _tmp = new GPTratamientoBase.GPTratamientoEntityData();
				_tmp.IdTratamiento = this.IdTratamiento;
				_tmp.OriginalIdTratamiento = this.OriginalIdTratamiento;
				_tmp.Tratamiento = this.Tratamiento;
				_tmp.Desactivado = this.Desactivado;
				_tmp.ClaseTratamientoDosificador = this.ClaseTratamientoDosificador;
				// Unlike Clone(), this always goes through the getters, so the copy gets empty
				// lists even where the source had none.
				_tmp.GPDosificadorCollection = (TList<GPDosificador>)GPTratamientoBase.MakeCopyOf(this.GPDosificadorCollection, existingCopies);
				_tmp.GPArticuloCollection = (TList<GPArticulo>)GPTratamientoBase.MakeCopyOf(this.GPArticuloCollection, existingCopies);


				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region ICurrentState Members
			/// <summary>
			/// New data starts as Added until a load or AcceptChanges moves it on.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			///<summary>
			///  The Current EntityState of this GPTratamientoEntityData instance.
			///</summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
            #endregion 
		} // End EntityData class
		#endregion
		
	} // End of Class

} // End Namespace
