using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the base class for business entity <see cref="ComandoProgramado"/> which 
	/// maps to the database table <c>ComandoProgramado</c>. 
	/// This class is not to be instantiated.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ComandoProgramadoBase:EntityBase, IComandoProgramado, IEntityId<ComandoProgramadoKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Members
		/// <summary>
		/// Holds the current values; swapping this object is how edits are cancelled or restored.
		/// </summary>
		private ComandoProgramadoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until the first accept, and change checks
		/// read it.
		/// </summary>
		private ComandoProgramadoEntityData _originalData;
		/// <summary>
		/// Copy held only between BeginEdit and the end or cancel of an edit.
		/// </summary>
		private ComandoProgramadoEntityData backupData;
		private	string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<ComandoProgramado> parentCollection;
		private ComandoProgramadoKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, change forwarding to the
		/// parent is held back.
		/// </summary>
		private bool inTxn = false;
	
		/// <summary>
		/// Represents a Serializable class for ComandoProgramado.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ComandoProgramadoEntityData : ICloneable, ICloneableEx
		{
			#region	Variable Declarations
	
			public long IdComandoProgramado = (long)0;
			public long OriginalIdComandoProgramado = (long)0;
			
			public String CommandName = string.Empty;
			public String Nombre = string.Empty;
			public Boolean Desactivado = false;
			
			private TList<ProgramacionComando> _programacionComandoIdComandoProgramado;		
			/// <summary>
			/// New data starts as Added, so a fresh entity is treated as an insert until its state
			/// is changed.
			/// </summary>
			private TList<Programacion> idProgramacionProgramacionCollectionFromProgramacionComando;		private EntityState currentEntityState = EntityState.Added;
			#endregion
			#region	Data Properties
	
			/// <summary>
			/// Gets or sets the related ProgramacionComando collection.
			/// </summary>
			public TList<ProgramacionComando> ProgramacionComandoCollection
			{
				get
				{
					// Created on first read, so the getter never returns null, but reading it
					// allocates an empty list.
					if(_programacionComandoIdComandoProgramado == null)
					{
				        _programacionComandoIdComandoProgramado = new TList<ProgramacionComando>();
					}
					return _programacionComandoIdComandoProgramado;
				}
				set
				{
				        _programacionComandoIdComandoProgramado = value;
				} 
			}
			
			/// <summary>
			/// Gets or sets the related Programacion collection through ProgramacionComando.
			/// </summary>
			public TList<Programacion> IdProgramacionProgramacionCollection_From_ProgramacionComando
			{
				get
				{
					if(idProgramacionProgramacionCollectionFromProgramacionComando == null)
					{
				        idProgramacionProgramacionCollectionFromProgramacionComando = new TList<Programacion>();
					}
					return idProgramacionProgramacionCollectionFromProgramacionComando;
				}
				set
				{
				        idProgramacionProgramacionCollectionFromProgramacionComando = value;
				} 
			}
			#endregion
			#region ICloneable Members
			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			public object Clone()
			{
				ComandoProgramadoEntityData entity = new ComandoProgramadoEntityData();
				entity.IdComandoProgramado = this.IdComandoProgramado;
				entity.OriginalIdComandoProgramado = this.OriginalIdComandoProgramado;				entity.CommandName = this.CommandName;
				entity.Nombre = this.Nombre;
				entity.Desactivado = this.Desactivado;
				
				// The backing field is checked rather than the property, so copying does not
				// create empty lists that were never used.
				if (this._programacionComandoIdComandoProgramado != null) entity.ProgramacionComandoCollection = (TList<ProgramacionComando>) ComandoProgramadoBase.MakeCopyOf(this.ProgramacionComandoCollection);
				if (this.idProgramacionProgramacionCollectionFromProgramacionComando != null) entity.IdProgramacionProgramacionCollection_From_ProgramacionComando = (TList<Programacion>) ComandoProgramadoBase.MakeCopyOf(this.IdProgramacionProgramacionCollection_From_ProgramacionComando);				entity.EntityState = this.EntityState;
				return entity;
			}
			
			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			/// <param name="existingCopies">A Hashtable of existing copies of the object.</param>
			public object Clone(IDictionary existingCopies)
			{
				// A shared table lets linked entities reached twice map to one copy instead of
				// looping.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				ComandoProgramadoEntityData entity = new ComandoProgramadoEntityData();
				entity.IdComandoProgramado = this.IdComandoProgramado;
				entity.OriginalIdComandoProgramado = this.OriginalIdComandoProgramado;				entity.CommandName = this.CommandName;
				entity.Nombre = this.Nombre;
				entity.Desactivado = this.Desactivado;
				// Unlike the plain Clone, these go through the property and so always produce a
				// list, empty if none existed.
				entity.ProgramacionComandoCollection = (TList<ProgramacionComando>) ComandoProgramadoBase.MakeCopyOf(this.ProgramacionComandoCollection, existingCopies);
				entity.IdProgramacionProgramacionCollection_From_ProgramacionComando = (TList<Programacion>) ComandoProgramadoBase.MakeCopyOf(this.IdProgramacionProgramacionCollection_From_ProgramacionComando, existingCopies);
				entity.EntityState = this.EntityState;
				return entity;
			}
			#endregion
	
			#region	Helper Properties
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion	
			
		} // End Serializable Class
		
		#endregion Private Members


		#region Constructors
		/// <summary>
		/// Creates a new <see cref="ComandoProgramadoBase"/> instance.
		/// </summary>
		public ComandoProgramadoBase()
		{		
			this.entityData = new ComandoProgramadoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="ComandoProgramadoBase"/> instance.
		/// </summary>
		public ComandoProgramadoBase(long _idComandoProgramado, string _commandName, string _nombre, 			bool _desactivado)
		{
			this.entityData = new ComandoProgramadoEntityData();
		
			backupData = null;

			// Goes through the property setters, so column events fire and the key is updated.
			this.IdComandoProgramado = _idComandoProgramado;
			this.CommandName = _commandName;
			this.Nombre = _nombre;
			this.Desactivado = _desactivado;
		}		

		/// <summary>
		/// A simple factory method to create a new <see cref="ComandoProgramado"/> instance.
		/// </summary>
		public static ComandoProgramado CreateComandoProgramado(long _idComandoProgramado, string _commandName, string _nombre, System.Boolean _desactivado)
		{
			ComandoProgramado newComandoProgramado = new ComandoProgramado();
			newComandoProgramado.IdComandoProgramado = _idComandoProgramado;
			newComandoProgramado.CommandName = _commandName;
			newComandoProgramado.Nombre = _nombre;
			newComandoProgramado.Desactivado = _desactivado;
			return newComandoProgramado;
		}
		
		#endregion Constructors

		#region Public Properties   		
		/// <summary>
		///	The entity class property that provides access to the 
		/// IdComandoProgramado column of the <c>ComandoProgramado</c> table in the database.
		/// </summary> 
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdComandoProgramado
		{
			get { return this.entityData.IdComandoProgramado; }
			
			set
			{
				// An equal value returns early, so no events fire and the state stays as it was.
				if(this.entityData.IdComandoProgramado == value)
					return;
				
				// The changing event carries the old value and the changed event below carries the
				// new one.
				OnColumnChanging(ComandoProgramadoColumn.IdComandoProgramado, this.entityData.IdComandoProgramado);

				this.entityData.IdComandoProgramado = value;
				// The key is kept in step with the column; reading EntityId here creates the key
				// on first use.
				this.EntityId.IdComandoProgramado = value;
				
				// Only Unchanged moves to Changed; Added and other states are left so an insert
				// stays an insert.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ComandoProgramadoColumn.IdComandoProgramado, this.entityData.IdComandoProgramado);
				OnPropertyChanged("IdComandoProgramado");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value for  <see cref="IdComandoProgramado"/>  
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdComandoProgramado
		{
			get { return this.entityData.OriginalIdComandoProgramado; }
			
			set { this.entityData.OriginalIdComandoProgramado = value; }
		}
		
		/// <summary>
		///	The entity class property that provides access to the 
		/// CommandName column of the <c>ComandoProgramado</c> table in the database.
		/// </summary> 
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String CommandName
		{
			get { return this.entityData.CommandName; }
			
			set
			{
				if(this.entityData.CommandName == value)
					return;
				
				OnColumnChanging(ComandoProgramadoColumn.CommandName, this.entityData.CommandName);

				this.entityData.CommandName = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ComandoProgramadoColumn.CommandName, this.entityData.CommandName);
				OnPropertyChanged("CommandName");
			}
		}
		
		/// <summary>
		///	The entity class property that provides access to the 
		/// Nombre column of the <c>ComandoProgramado</c> table in the database.
		/// </summary> 
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get { return this.entityData.Nombre; }
			
			set
			{
				if(this.entityData.Nombre == value)
					return;
				
				OnColumnChanging(ComandoProgramadoColumn.Nombre, this.entityData.Nombre);

				this.entityData.Nombre = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ComandoProgramadoColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		/// <summary>
		///	The entity class property that provides access to the 
		/// Desactivado column of the <c>ComandoProgramado</c> table in the database.
		/// </summary> 
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Desactivado
		{
			get { return this.entityData.Desactivado; }
			
			set
			{
				if(this.entityData.Desactivado == value)
					return;
				
				OnColumnChanging(ComandoProgramadoColumn.Desactivado, this.entityData.Desactivado);

				this.entityData.Desactivado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(ComandoProgramadoColumn.Desactivado, this.entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
		
		/// <summary>
		///	The entity class property that provides access to the 
		/// ProgramacionComandoCollection associated with a Collection of ComandoProgramado.
		/// </summary> 
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<ProgramacionComando> ProgramacionComandoCollection
		{
			get { return this.entityData.ProgramacionComandoCollection; }			
			set { this.entityData.ProgramacionComandoCollection = value; }
		}
		
		/// <summary>
		///	The entity class property that provides access to the 
		/// IdProgramacionProgramacionCollection_From_ProgramacionComando associated with a Collection of ComandoProgramado.
		/// </summary> 
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Programacion> IdProgramacionProgramacionCollection_From_ProgramacionComando
		{
			get { return this.entityData.IdProgramacionProgramacionCollection_From_ProgramacionComando; }			
			set { this.entityData.IdProgramacionProgramacionCollection_From_ProgramacionComando = value; }
		}
		#endregion Public Properties   
		
		#region Validation 

		/// <summary>
		/// Validates all property values.
		/// </summary>
		protected override void AddValidationRules()
		{		
			// Null and length rules: at most 512 characters for CommandName and 75 for Nombre.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CommandName", "Command Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CommandName", "Command Name", 512));		
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));		

			// Static event, so a handler added here runs for every instance that builds its rules.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// This event gets fired after validation rules are added by the <see cref="AddValidationRules"/> method. 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		#region Events
		/// <summary>
		/// This event fires before the value on any property is changed.
		/// </summary>
		[field: NonSerialized]
		public event ComandoProgramadoEventHandler ColumnChanging;

		/// <summary>
		/// This event fires after the value on any property is changed.
		/// </summary>
		[field: NonSerialized]
		public event ComandoProgramadoEventHandler ColumnChanged;

		#endregion
		#region Override Property
		/// <summary>
		/// Gets the name of the instance mapped table.
		/// </summary> 
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ComandoProgramado"; }
		}
		
		/// <summary>
		/// Gets the table Columns.
		/// </summary> 
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				return new string[]{"IdComandoProgramado", "CommandName", "Nombre", "Desactivado"};
			}
		}
		
		#endregion
	
		#region Data Methods
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Called when engine is cancelling adding a new entity.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}		
			}
		}	
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an edit is ignored so the first backup is kept.
			if(!inTxn)
			{
		        // Backup is taken before any field changes, so CancelEdit can restore the values
		        // as they were at the start.
		        this.backupData = this.entityData.Clone() as ComandoProgramadoEntityData;
		        inTxn = true;
			}
		}
        		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
		        // Restores the backup wholesale, including the entity state stored with it.
		        this.entityData = this.backupData;
		        this.backupData = null;
		        inTxn = false;
		        
		        // A row added through binding and then cancelled is removed from its parent list.
		        if(this.bindingIsNew)
		        {
					if(this.parentCollection != null)
						this.parentCollection.Remove((ComandoProgramado)this);
				}	      
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
		        this.backupData = null;

		        // Becomes Added only for a dirty new binding row; a clean one keeps its current
		        // state.
		        if(this.IsDirty)
		        {
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
		
				// Cleared even when nothing changed, so the row is no longer treated as new after
				// any committed edit.
				this.bindingIsNew =false; 
		        inTxn = false;
			}
		}
		#endregion
		
	
	
		#region Parent Container Methods
		
        /// <summary>
        /// Gets or sets the parent container of type <see cref="TList{ComandoProgramado}"/>
        /// where this <see cref="ComandoProgramado"/> is a member.
        /// </summary>
        /// <value>The parent container.</value>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get { return this.parentCollection; }
            // Any value not of the exact list type is stored as null.
            set { this.parentCollection = value as TList<ComandoProgramado>; }
        }
        
        /// <summary>
        /// Called by EntityChanged() to forward notification of entity
        /// to parent collection (if assigned).
        /// </summary>
        private void OnEntityChanged()
        {
			// Forwarding is held back while events are suppressed or an edit is open.
			if(!this.SuppressEntityEvents)
				if(!inTxn)
					if (this.parentCollection != null)
					{		
						this.parentCollection.EntityChanged((ComandoProgramado)this);
		    		}
		}
		#endregion
		#endregion
		
		#region ICloneable and ICloneableEx Members
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		protected virtual ComandoProgramado Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies= new Hashtable();
			}
			
			ComandoProgramado copy = new ComandoProgramado();
			// Registered before the collections are copied so back references to this entity
			// resolve to the copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while the copy is filled so setting fields raises no change notices.
			copy.SuppressEntityEvents = true;
			copy.IdComandoProgramado = this.IdComandoProgramado;
			copy.OriginalIdComandoProgramado = this.OriginalIdComandoProgramado;
			copy.CommandName = this.CommandName;
			copy.Nombre = this.Nombre;
			copy.Desactivado = this.Desactivado;
			foreach(DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.ProgramacionComandoCollection = (TList<ProgramacionComando>) ComandoProgramadoBase.MakeCopyOf(this.ProgramacionComandoCollection, existingCopies);
			copy.IdProgramacionProgramacionCollection_From_ProgramacionComando = (TList<Programacion>) ComandoProgramadoBase.MakeCopyOf(this.IdProgramacionProgramacionCollection_From_ProgramacionComando, existingCopies);
			// State is set last because the setters above would otherwise move it to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a copy of this <see cref="ComandoProgramado"/> instance.
		/// </summary>
		public virtual ComandoProgramado Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this <see cref="ComandoProgramado"/> instance.
		/// </summary>
		/// <remarks>Invokes Copy() method.</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of this <see cref="ComandoProgramado"/> instance.
		/// </summary>
		/// <remarks>Invokes Copy(existingCopies) method.</remarks>
		/// <param name="existingCopies">A Hashtable of existing copies of the object.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper method to create a copy of the specified <see cref="object"/>. 
		/// </summary>
		/// <param name="x">An object to copy.</param>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
				
			if(x is ICloneable)
			{
				// Any non-cloneable object makes the copy fail with NotSupportedException.
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Helper method to create a copy of the specified <see cref="object"/>. 
		/// </summary>
		/// <param name="x">An <see cref="object"/> to copy.</param>
		/// <param name="existingCopies">A Hashtable of existing copies of the object.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
				
			if(x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a copy of this <see cref="ComandoProgramado"/> instance.
		/// </summary>
		/// <remarks>Invokes EntityHelper.Clone method.</remarks>		
		public virtual ComandoProgramado DeepCopy() 
		{
			return EntityHelper.Clone<ComandoProgramado>(this as ComandoProgramado);
		}
		#endregion
	
		#region Methods		
		/// <summary>
		/// Cancels all changes made to the object.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// Any open edit is cancelled first, then current data is replaced by the snapshot or
			// by defaults.
			this.entityData = null;
			
			//Restore any data from the original instance
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as ComandoProgramadoEntityData;
			}
			else	//Restore any data to it's default state
			{
				// With no snapshot the entity returns to fresh defaults, including the Added
				// state.
				this.entityData = new ComandoProgramadoEntityData();
			}		
		}

		/// <summary>
		/// Accepts changes made to the current instance.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// The snapshot is a copy, so later edits to the current data do not change it.
			this._originalData = null;

			//Make a new copy of the original data.
			this._originalData = this.entityData.Clone() as ComandoProgramadoEntityData;
		}		
		
		/// <summary>
		/// Determines whether the specified <see cref="ComandoProgramadoColumn"/> has changed.
		/// </summary>
		/// <param name="column">The <see cref="ComandoProgramadoColumn"/> to check.</param>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>		
		public bool IsPropertyChanged(ComandoProgramadoColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case ComandoProgramadoColumn.IdComandoProgramado:
					// If AcceptChanges has never run, there is no snapshot and the entity counts
					// as changed.
					return this.entityData.IdComandoProgramado != _originalData.IdComandoProgramado;
				case ComandoProgramadoColumn.CommandName:
					return this.entityData.CommandName != _originalData.CommandName;
				case ComandoProgramadoColumn.Nombre:
					return this.entityData.Nombre != _originalData.Nombre;
				case ComandoProgramadoColumn.Desactivado:
					return this.entityData.Desactivado != _originalData.Desactivado;
				default:
					return false;
			}	
		}
		
		/// <summary>
		/// Determines whether any property values on the current instance has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>			
		public bool HasDataChanged()
		{
			bool hasChanged = false; 		
			if(_originalData == null)
				return true;
			// Only the four columns are compared; the related lists are not checked.
			hasChanged |= this.entityData.IdComandoProgramado != _originalData.IdComandoProgramado; 
			hasChanged |= this.entityData.CommandName != _originalData.CommandName; 
			hasChanged |= this.entityData.Nombre != _originalData.Nombre; 
			hasChanged |= this.entityData.Desactivado != _originalData.Desactivado; 
			
			return hasChanged;
		}
		
		/// <summary>
		/// Creates a new <see cref="ComandoProgramado"/> object that reflects the state of the object
		/// before changes were made.
		/// </summary>
		public ComandoProgramado GetOriginalEntity()
		{
			// Without a snapshot, a copy of the current values stands in for the original.
			if(_originalData != null)
				return CreateComandoProgramado(_originalData.IdComandoProgramado, _originalData.CommandName, _originalData.Nombre, _originalData.Desactivado);
			else
				return (ComandoProgramado) this.Clone();
		}
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to the current <see cref="object"/>.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object.</param>
		public override bool Equals(object Object1)
		{
			// A DBNull argument is treated as not equal rather than compared.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is ComandoProgramadoBase)
				return ValueEquals(this, (ComandoProgramadoBase) Object1);
			return false;
		}
		
		/// <summary>
		/// Returns the hash code for this <see cref="ComandoProgramado"/> instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// A null CommandName or Nombre contributes zero; equal values always give an equal hash.
			return this.IdComandoProgramado.GetHashCode() ^ (this.CommandName == null ? 0 : this.CommandName.GetHashCode()) ^ (this.Nombre == null ? 0 : this.Nombre.GetHashCode()) ^ this.Desactivado.GetHashCode();
		}
		#endregion

		#region IComparable Members

		/// <summary>
		/// Compares this instance to a specified object and returns an indication of their relative values. 
		/// </summary>
		/// <param name="obj">An object to compare to this instance, or a null reference (Nothing in Visual Basic).</param>
		/// <exception cref="T:System.NotImplementedException">Always thrown.</exception>		
		public virtual int CompareTo(object obj)
		{
			// Always throws, so sorting these entities needs a comparer instead.
			throw new System.NotImplementedException();
		}
					
		#endregion
		
		#region Static Methods
		/// <summary>
		/// Determines whether all values are equal to those of the specified object.
		/// </summary>
		/// <remarks>This method performs a deep compare by checking the value of all properties.</remarks>
		/// <param name="toObject">The object to compare with.</param>
		public virtual bool Equals(ComandoProgramadoBase toObject)
		{
			if(toObject == null)
				return false;
				
			return ComandoProgramadoBase.ValueEquals(this, toObject);
		}

 		/// <summary>
		/// Determines whether all values of two objects are equal.
		/// </summary>
		/// <remarks>This method performs a deep compare by checking the value of all properties.</remarks>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		public static bool ValueEquals(ComandoProgramadoBase Object1, ComandoProgramadoBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if(Object1 == null && Object2 == null)
				return true;
			// if only of the objects is null then they are not equal
			if(Object1 == null ^ Object2 == null)
				return false;
				
			bool equalsValue = true;
			
					
			// Only the four column values are compared; ids, names and flag must all match.
			if( Object1.IdComandoProgramado != Object2.IdComandoProgramado )
				equalsValue = false;
			
			if( Object1.CommandName != Object2.CommandName )
				equalsValue = false;
			
			if( Object1.Nombre != Object2.Nombre )
				equalsValue = false;
			
			if( Object1.Desactivado != Object2.Desactivado )
				equalsValue = false;
					
			return equalsValue;	
		}		
		#endregion Static Methods
		
		#region IComponent Members
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site { get; set; }
		
		#endregion	
		
		#region IDisposable Members
		/// <summary>
		/// Occurs when the <see cref="ComandoProgramado"/> instance is disposed of.
		/// </summary>
		[field: NonSerialized]		
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event fires.
			this.parentCollection = null;
		
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Dispose the instance.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null) handler(this, EventArgs.Empty);
	        }
		}
		#endregion
		
		#region EntityId Property

        /// <summary>
        /// Gets or sets the primary key values associated with the object.
        /// </summary>
        /// <value>An object of type <see cref="ComandoProgramadoKey"/> that contains the primary key values for the object.</value>
		[XmlIgnore]
		public virtual ComandoProgramadoKey EntityId
		{
            get
            {
	            // Created lazily from the current id; setting a new key links it back to this
	            // entity.
	            if(_entityId == null)
	            {
		            _entityId = new ComandoProgramadoKey(this);
	            }
	            
	            return _entityId;
            }
            
            set
            {
	            if(value != null)
	            {
		            // The assigned key gets this entity attached, so later key id writes update
		            // this entity.
		            value.Entity = this; 
	            }
            
	            this._entityId = value; 
            }
        }
		#endregion
		
		#region EntityState Property

		/// <summary>
		/// Gets or sets the type of update operation that must be called by the DataRepository.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnoreAttribute()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey Property
		
		/// <summary>
		/// A surrogate key value that is used entity tracking purposes.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id, for example "ComandoProgramado|42"; a later id change
				// does not rebuild it.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ComandoProgramado").Append("|").Append(this.IdComandoProgramado.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be reset to rebuild from a new id.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 5 is the runtime type and 4 the line break, so the type name comes
			// first.
			return String.Format(CultureInfo.InvariantCulture, @"{5}{4}- IdComandoProgramado: {0}{4}- CommandName: {1}{4}- Nombre: {2}{4}- Desactivado: {3}{4}", this.IdComandoProgramado, this.CommandName, this.Nombre, this.Desactivado, Environment.NewLine, GetType());
		}
		
		#endregion
		
		#region OnColumnChanged/ing
		/// <summary>
		/// Fires the OnColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="ComandoProgramadoColumn"/> to pass to the event.</param>
		public virtual void OnColumnChanging(ComandoProgramadoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Fires the OnColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="ComandoProgramadoColumn"/> to pass to the event.</param>
		public virtual void OnColumnChanged(ComandoProgramadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the OnColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="ComandoProgramadoColumn"/> to pass to the event.</param>
		public virtual void OnColumnChanging(ComandoProgramadoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ComandoProgramadoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ComandoProgramadoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Fires the OnColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="ComandoProgramadoColumn"/> to pass to the event.</param>
		public virtual void OnColumnChanged(ComandoProgramadoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ComandoProgramadoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ComandoProgramadoEventArgs(column, value));
				}
				// The parent is told of the change only after the handlers run, and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}				
		#endregion
		#region EntityData Property
		[Browsable(false)]
		public ComandoProgramadoBase.ComandoProgramadoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region IEntity Members
        /// <summary>
        /// Determines if the column value being returned is internally pulled from the database or not.
        /// </summary>
        /// <value>A System.Boolean value that indicates if the value of the current <see cref="ComandoProgramado"/> is currently available.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	} // End of Base Class
}
