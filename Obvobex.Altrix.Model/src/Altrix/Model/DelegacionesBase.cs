using System;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for the <see cref="Delegaciones"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public abstract class DelegacionesBase : EntityBase, IDelegaciones, IEntityId<DelegacionesKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Local Members
		/// <summary>
		/// All column values, the child collections and the entity state live in this one object,
		/// so replacing it swaps the whole state at once for undo and cancel.
		/// </summary>
		private DelegacionesBase.DelegacionesEntityData entityData;
		
		/// <summary>
		/// Null until AcceptChanges runs; until then IsPropertyChanged and HasDataChanged report
		/// a change.
		/// </summary>
		private DelegacionesBase.DelegacionesEntityData _originalData = null;
		
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit and restored by CancelEdit.
		/// </summary>
		private DelegacionesBase.DelegacionesEntityData backupData = null;
		
		private string entityTrackingKey;
		
		/// <summary>
		/// The owning list is left out of serialization, so a deserialized entity has no parent and
		/// bubbles no changes.
		/// </summary>
		[NonSerialized]
		private TList<Delegaciones> parentCollection;
		
		private DelegacionesKey _entityId;
		#endregion Local Members
		
		#region Private EntityData Class
		
		[Serializable()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class DelegacionesEntityData : ICloneable, ICloneableEx
		{	
			public System.Int32 IdSysDelegacion;
			private TList<CuentasContablesGenericas> _cuentasContablesGenericasIdSysDelegacion;
			private TList<CentrosProductivosDelegacion> _centrosProductivosDelegacionIdSysDelegacion;
			private TList<CuentasContablesArticulos> _cuentasContablesArticulosIdSysDelegacion;
			public System.String IdDelegacion = string.Empty;
			public System.String NombreDelegacion = (string)null;
			
			public TList<CuentasContablesGenericas> CuentasContablesGenericasCollection
			{
				get
				{
					// Each child list is created on first read, so the getter never returns null.
					if( _cuentasContablesGenericasIdSysDelegacion == null )
					{
						_cuentasContablesGenericasIdSysDelegacion = new TList<CuentasContablesGenericas>();
					}
					
					return _cuentasContablesGenericasIdSysDelegacion;
				}
					
				set 
				{ 
					_cuentasContablesGenericasIdSysDelegacion = value;
				}
			}

			public TList<CentrosProductivosDelegacion> CentrosProductivosDelegacionCollection
			{
				get
				{
					if( _centrosProductivosDelegacionIdSysDelegacion == null )
					{
						_centrosProductivosDelegacionIdSysDelegacion = new TList<CentrosProductivosDelegacion>();
					}
					
					return _centrosProductivosDelegacionIdSysDelegacion;
				}
					
				set 
				{ 
					_centrosProductivosDelegacionIdSysDelegacion = value;
				}
			}

			public TList<CuentasContablesArticulos> CuentasContablesArticulosCollection
			{
				get
				{
					if( _cuentasContablesArticulosIdSysDelegacion == null )
					{
						_cuentasContablesArticulosIdSysDelegacion = new TList<CuentasContablesArticulos>();
					}
					
					return _cuentasContablesArticulosIdSysDelegacion;
				}
					
				set 
				{ 
					_cuentasContablesArticulosIdSysDelegacion = value;
				}
			}

			///	<summary>
			/// Holds the current state of the entity data.
			///	</summary>
			private EntityState currentEntityState = EntityState.Added;
			
			///	<summary>
			/// Gets or sets the state of the entity data.
			///	</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#region ICloneable Members
			public object Clone()
			{
				DelegacionesEntityData _tmp = new DelegacionesEntityData();
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdDelegacion = this.IdDelegacion;
				_tmp.NombreDelegacion = this.NombreDelegacion;
			
				// Only lists that were ever created are copied; an untouched list stays null in
				// the copy and is created on demand there.
				if( this._cuentasContablesGenericasIdSysDelegacion != null )
				{
					_tmp.CuentasContablesGenericasCollection = (TList<CuentasContablesGenericas>)DelegacionesBase.MakeCopyOf(CuentasContablesGenericasCollection);
				}
					
				if( this._centrosProductivosDelegacionIdSysDelegacion != null )
				{
					_tmp.CentrosProductivosDelegacionCollection = (TList<CentrosProductivosDelegacion>)DelegacionesBase.MakeCopyOf(CentrosProductivosDelegacionCollection);
				}
					
				if( this._cuentasContablesArticulosIdSysDelegacion != null )
				{
					_tmp.CuentasContablesArticulosCollection = (TList<CuentasContablesArticulos>)DelegacionesBase.MakeCopyOf(CuentasContablesArticulosCollection);
				}
					
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			///	<summary>
			///		Implementation of the Clone method from the <c>ICloneableEx</c> interface.
			///	</summary>
			///	<param name="existingCopies">
			///		An <c>IDictionary</c> object that contains a list of existing objects currently
			///		being copied as part of a large complex object graph.  This is necessary to preserved
			///		the relationships amongst the complex object graph.
			///	</param>
			public object Clone(IDictionary existingCopies)
			{
				// A single map shared across the copy keeps an object reached twice in the graph
				// copied only once.
				if (existingCopies == null) existingCopies = new Hashtable();
			
				DelegacionesEntityData _tmp = new DelegacionesEntityData();
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdDelegacion = this.IdDelegacion;
				_tmp.NombreDelegacion = this.NombreDelegacion;
				// Reading through the property creates an empty list on the source if it was still
				// null.
				_tmp.CuentasContablesGenericasCollection = (TList<CuentasContablesGenericas>)DelegacionesBase.MakeCopyOf(this.CuentasContablesGenericasCollection, existingCopies);
				_tmp.CentrosProductivosDelegacionCollection = (TList<CentrosProductivosDelegacion>)DelegacionesBase.MakeCopyOf(this.CentrosProductivosDelegacionCollection, existingCopies);
				_tmp.CuentasContablesArticulosCollection = (TList<CuentasContablesArticulos>)DelegacionesBase.MakeCopyOf(this.CuentasContablesArticulosCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion ICloneable Members
		}
		#endregion
		
		#region Public Event
		/// <summary>
		///		Fires when values are changing for individual properties. 
		/// </summary>
		[field:NonSerializedAttribute()]
		public event DelegacionesEventHandler ColumnChanging;
		
		/// <summary>
		///		Fires after the values has been changed for individual properties.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event DelegacionesEventHandler ColumnChanged;
		
		/// <summary>
		/// This event is raised after the validation rules of this class have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;		
		#endregion
		
		#region Transaction CancelAddNew pattern
		
		private bool inTxn = false;
		
		#region BeginEdit, CancelEdit, and EndEdit methods
		void System.ComponentModel.IEditableObject.BeginEdit()
		{			
			if (!inTxn)
			{
				// Repeated BeginEdit calls while an edit is open keep the first snapshot, as data
				// binding may call it more than once.
				this.backupData = this.entityData.Clone() as DelegacionesEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{			
			if (inTxn)
			{
				// The whole data object is restored, including EntityState and the child lists.
				this.entityData = this.backupData;
				backupData = null; 
				inTxn = false;

				// An item that binding added and then cancelled is removed from its list again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Delegaciones)this);
					}
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null; 
				// The state moves to Changed only from Unchanged, so Added and Deleted are kept.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				Delegaciones.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Event to notify listeners of a CancelAddNew.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event Delegaciones.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion Transaction CancelAddNew pattern

		#region Parent/Child Event Bubbling
		/// <summary>
		/// ParentCollection Property for EntityBase
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			set
			{
				this.parentCollection = value as TList<Delegaciones>;
			}
		}
		
		/// <summary>
		/// Called when the object's data changes to walk back up the hierarchy and tell the objects higher up in the chain
		/// that a child has changed.
		/// </summary>
		private void OnEntityChanged ()
		{
			if ( !this.SuppressEntityEvents )
			{
				// Changes made during an open edit are not bubbled to the list; they surface once
				// the edit has ended.
				if( !this.inTxn && parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as Delegaciones);
				}
			}
		}
		#endregion Parent/Child Event Bubbling	

		#region Clone
		
		#region DeepCopy / Copy
		///	<summary>
		///		A protected copy method that enables child classes to override the Copy method
		///		if necessary.
		///	</summary>
		/// <remarks>
		///		The copy method is useful for creating a copy of an existing object.  That is, an entirely
		///		separate instance but one that is exactly the same as the original, sort of like a twin.
		/// </remarks>
		///	<param name="existingCopies">The objects already copied as part of the object graph.</param>
		protected virtual Delegaciones Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null ) 
			{
				existingCopies = new Hashtable();
			}

			Delegaciones _copy = new Delegaciones();
			
			// Registered before the children are copied, so a child that refers back to this
			// entity finds this copy instead of starting a new one.
			if ( !existingCopies.Contains(this) ) existingCopies.Add(this, _copy);
			
			// Events are off while the copy is filled in, so setting its properties notifies no
			// one and does not bubble changes.
			_copy.SuppressEntityEvents = true;
			_copy.IdSysDelegacion = IdSysDelegacion;
			_copy.IdDelegacion = IdDelegacion;
			_copy.NombreDelegacion = NombreDelegacion;
			foreach ( DictionaryEntry _entry in this.CustomFields )
				_copy.SetPropertyValue(_entry.Key.ToString(), _entry.Value);
			// Set after the properties, because the setters above may have changed the state of
			// the new copy.
			_copy.EntityState = this.EntityState;
			_copy.CuentasContablesGenericasCollection = (TList<CuentasContablesGenericas>) MakeCopyOf(CuentasContablesGenericasCollection, existingCopies);
			_copy.CentrosProductivosDelegacionCollection = (TList<CentrosProductivosDelegacion>) MakeCopyOf(CentrosProductivosDelegacionCollection, existingCopies);
			_copy.CuentasContablesArticulosCollection = (TList<CuentasContablesArticulos>) MakeCopyOf(CuentasContablesArticulosCollection, existingCopies);
			_copy.SuppressEntityEvents = false;
			return _copy;
		}
		
		///	<summary>
		///		Creates a deep copy of the current instance.
		///	</summary>
		///	<remarks>Always performs a deep copy of a <c>DelegacionesBase</c> object</remarks>
		public virtual Delegaciones Copy()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// Implementation of ICloneable.Clone.  Performs a deep copy of the object.
		///</summary>
		///<remarks>All child objects are also cloned.</remarks>
		///<returns>A cloned <c>DelegacionesBase</c> object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///	<summary>
		///		Implementation of the Clone method from the <c>ICloneableEx</c> interface.
		///	</summary>
		///	<param name="existingCopies">
		///		An <c>IDictionary</c> object that contains a list of existing objects currently
		///		being copied as part of a large complex object graph.  This is necessary to preserved
		///		the relationships amongst the complex object graph.
		///	</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///	<summary>
		///		This method is a static helper method for objects that implement
		///		the ICloneable interface.
		///	</summary>
		///	<param name="x">Object to be cloned</param>
		///	<returns>Returns a cloned copy of the object.</returns>
		///	<exception cref="System.NotSupportedException">
		///		Thrown when the given object doesn't implement the ICloneable interface.
		/// </exception>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;
					
			// Falls back to ICloneable; how deep the copy goes depends on the object's own Clone.
			if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		///	<summary>
		///		This method is a static helper method for objects that implement
		///		the <see cref="ICloneableEx"/> interface.
		///	</summary>
		///	<returns>Returns a cloned copy of the object.</returns>
		///	<exception cref="System.NotSupportedException">
		///		Thrown when the given object doesn't implement the <c>ICloneable</c>
		///   or the <c>ICloneableEx</c> interface.
		/// </exception>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null ) return null;
					
			// ICloneableEx is preferred, so the shared map of copies passes on down the graph.
			if ( x is ICloneableEx )
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
		
		/// <summary>
		///		Creates a 'true' deep copy of the current <see cref="DelegacionesBase"/> instance
		///		that is completely de-coupled from the existing instance.
		/// </summary>
		public virtual Delegaciones DeepCopy()
		{
			return EntityHelper.Clone<Delegaciones>(this as Delegaciones);
		}
		#endregion

		#region Initialize

		///	<summary>
		///		Initializes a new instance of the <c>Delegaciones</c> class.
		///	</summary>
		public DelegacionesBase()
		{
			this.entityData = new DelegacionesEntityData();
			this.backupData = null;
		}
		
		///	<summary>
		///		Initializes a new instance of the <c>Delegaciones</c> class.
		///	</summary>
		public DelegacionesBase(System.String _idDelegacion, System.String _nombreDelegacion)
		{
			this.entityData = new DelegacionesEntityData();
			this.backupData = null;
			
			// Routed through the setters, so change events and the state rules apply as they do
			// for any later edit.
			this.IdDelegacion = _idDelegacion;
			this.NombreDelegacion = _nombreDelegacion;
		}
		
		///	<summary>
		///		Static factory method for creating an initialized instance of Delegaciones.
		///	</summary>
		public static Delegaciones CreateDelegaciones(System.String _idDelegacion, System.String _nombreDelegacion)
		{
			Delegaciones newInstance = new Delegaciones();
			newInstance.IdDelegacion = _idDelegacion;
			newInstance.NombreDelegacion = _nombreDelegacion;
			return newInstance;
		}
		#endregion
		
		#region Properties
		
		#region IdSysDelegacion
				/// <summary>
		/// This property provides access to the value of the private entityData.IdSysDelegacion field.
		/// </summary>
		/// <remarks>
		/// If this property is set to a new value that is different from the previous one, a call to the <see cref="OnColumnChanging(DelegacionesColumn)"/>
		/// method is made and then the value of the private entityData.IdSysDelegacion field is updated.  After the value is
		/// changed, a call to the <see cref="OnColumnChanged(DelegacionesColumn)"/> method is invoked.
		/// </remarks>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdSysDelegacion
		{
			get
			{
				return this.entityData.IdSysDelegacion;
			}
			set
			{	if( this.entityData.IdSysDelegacion == value )
				return;
			
				// The value passed to the changing event is the old one; the changed event below
				// gets the new one.
				this.OnColumnChanging(DelegacionesColumn.IdSysDelegacion, this.entityData.IdSysDelegacion);
						this.entityData.IdSysDelegacion = value;
						// The key object is updated as well; its setter writes back here, but the
						// value is already equal, so it returns at once.
						this.EntityId.IdSysDelegacion = value;	if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed; 
						this.OnColumnChanged(DelegacionesColumn.IdSysDelegacion, this.entityData.IdSysDelegacion);
						this.OnPropertyChanged("IdSysDelegacion");
			}
		}
		#endregion
		
		#region IdDelegacion
				/// <summary>
		/// This property provides access to the value of the private entityData.IdDelegacion field.
		/// </summary>
		/// <remarks>
		/// If this property is set to a new value that is different from the previous one, a call to the <see cref="OnColumnChanging(DelegacionesColumn)"/>
		/// method is made and then the value of the private entityData.IdDelegacion field is updated.  After the value is
		/// changed, a call to the <see cref="OnColumnChanged(DelegacionesColumn)"/> method is invoked.
		/// </remarks>

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdDelegacion
		{
			get
			{
				return this.entityData.IdDelegacion;
			}
			set
			{	if( this.entityData.IdDelegacion == value )
				return;
			
				this.OnColumnChanging(DelegacionesColumn.IdDelegacion, this.entityData.IdDelegacion);
						this.entityData.IdDelegacion = value;
						// A new entity stays Added; only a loaded, unchanged one becomes Changed.
						if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
						this.OnColumnChanged(DelegacionesColumn.IdDelegacion, this.entityData.IdDelegacion);
						this.OnPropertyChanged("IdDelegacion");
			}
		}
		#endregion
		
		#region NombreDelegacion
				/// <summary>
		/// This property provides access to the value of the private entityData.NombreDelegacion field.
		/// </summary>
		/// <remarks>
		/// If this property is set to a new value that is different from the previous one, a call to the <see cref="OnColumnChanging(DelegacionesColumn)"/>
		/// method is made and then the value of the private entityData.NombreDelegacion field is updated.  After the value is
		/// changed, a call to the <see cref="OnColumnChanged(DelegacionesColumn)"/> method is invoked.
		/// </remarks>

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NombreDelegacion
		{
			get
			{
				return this.entityData.NombreDelegacion;
			}
			set
			{	if( this.entityData.NombreDelegacion == value )
				return;
			
				this.OnColumnChanging(DelegacionesColumn.NombreDelegacion, this.entityData.NombreDelegacion);
						this.entityData.NombreDelegacion = value;
						if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
						this.OnColumnChanged(DelegacionesColumn.NombreDelegacion, this.entityData.NombreDelegacion);
						this.OnPropertyChanged("NombreDelegacion");
			}
		}
		#endregion
		
		#region CuentasContablesGenericasCollection	
		/// <summary>
		/// Represents the collection of CuentasContablesGenericas objects for this instance of a Delegaciones.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<CuentasContablesGenericas> CuentasContablesGenericasCollection
		{
			get
			{
				return entityData.CuentasContablesGenericasCollection;
			}
			set
			{
				entityData.CuentasContablesGenericasCollection = value;
			}
		}
		#endregion

		#region CentrosProductivosDelegacionCollection	
		/// <summary>
		/// Represents the collection of CentrosProductivosDelegacion objects for this instance of a Delegaciones.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<CentrosProductivosDelegacion> CentrosProductivosDelegacionCollection
		{
			get
			{
				return entityData.CentrosProductivosDelegacionCollection;
			}
			set
			{
				entityData.CentrosProductivosDelegacionCollection = value;
			}
		}
		#endregion

		#region CuentasContablesArticulosCollection	
		/// <summary>
		/// Represents the collection of CuentasContablesArticulos objects for this instance of a Delegaciones.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<CuentasContablesArticulos> CuentasContablesArticulosCollection
		{
			get
			{
				return entityData.CuentasContablesArticulosCollection;
			}
			set
			{
				entityData.CuentasContablesArticulosCollection = value;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Used for setting up, adding, removing rules that are specific to the base class.
		/// </summary>	
		protected override void AddValidationRules()
		{
			// IdDelegacion is required and at most 30 characters; NombreDelegacion may be null but
			// is at most 50.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDelegacion", "Id Delegacion"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDelegacion", "Id Delegacion", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreDelegacion", "Nombre Delegacion", 50));
			
			// A static event, so every handler attached to it runs for every instance of the
			// class.
			if (AfterAddValidationRules != null) 
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Delegaciones"; }
		}
		
		/// <summary>
		///		The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdSysDelegacion", "IdDelegacion", "NombreDelegacion"};
			}
		}
		#endregion
		
		#region Comparision
		
			/// <summary>
			///		Gets or sets the state of the current <see cref="DelegacionesBase"/> entity.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]	
			public override EntityState EntityState 
			{ 
				get{ return this.entityData.EntityState; }
				set{ this.entityData.EntityState = value; }
			}
			
			///	<summary>
			///		Returns a reference to the original copy of the object when it was retrieved
			///		from the database.  This can be used to determine what changed from the time the
			///		object is loaded from the database until the time the object is saved to the database.
			///	</summary>
			///	<remarks>
			///		You can also use this to pass back a copy of the original object to the database layer
			///		to do an concurrency check prior to updating the database.
			///	</remarks>
			[Browsable(false)]		
			public DelegacionesBase.DelegacionesEntityData OriginalData
			{
				get { return this._originalData; }
			}
			
			/// <summary>
			///		Indicates whether the entity is internal; always false.
			/// </summary>
			[Browsable(false)]	
			public override bool IsInternal
			{ 
				get{ return false; }
			}

			/// <summary>
			/// The Entity Tracking Key is a string value used for entity objects to store unique string keys that help to identify the objects across single and collection-based manipulations. 
			/// </summary>
			/// <remarks>
			/// Each object has its EntityTrackingKey value generated from the TableName and PK value in the following string format: 
			/// TableName|PKValue
			/// For example, the EntityTrackingKey for a Category entity with a CategoryID of 3 would be "Categories|3".
			/// Keys are useful for tracking objects in hash tables, such as when you need to quickly access and compare duplicates when merging loaded Entity objects.
			/// </remarks>
			[XmlIgnore]
			public override string EntityTrackingKey
			{
				get
				{
					// Worked out once and cached; a later change of IdSysDelegacion does not
					// refresh it. For example an id of 3 gives "Delegaciones|3".
					if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("Delegaciones").Append("|").Append(this.IdSysDelegacion.ToString()).ToString();
					
					return this.entityTrackingKey;
				}
				set
				{
					// Null is ignored, so the key can never be cleared once set.
					if (value != null) this.entityTrackingKey = value;
				}	
			}
			#endregion
	
		#region ToString Methods
		/// <summary>
		/// The ToString method on the Data Transfer Object class is useful for viewing instance properties in the debugger, and for reporting.
		/// </summary>
		/// <returns>A concatenated string of the properties of the instance separated by the Environment.Newline enummeration value.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdSysDelegacion: {0}{3}- IdDelegacion: {1}{3}- NombreDelegacion: {2}{3}", this.IdSysDelegacion, this.IdDelegacion, ((this.NombreDelegacion == null) ? String.Empty : this.NombreDelegacion.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region Events Triggers
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="DelegacionesColumn"/> enumeration values.</param>
		public virtual void OnColumnChanging(DelegacionesColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="DelegacionesColumn"/> enumerations.</param>
		public virtual void OnColumnChanged(DelegacionesColumn column)
		{
			this.OnColumnChanged(column, null);
		}	
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="DelegacionesColumn"/> enumeration values.</param>
		/// <param name="value">The changed value of the column being changed.</param>
		public virtual void OnColumnChanging(DelegacionesColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				DelegacionesEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new DelegacionesEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="DelegacionesColumn"/> enumerations.</param>
		/// <param name="value">The changed value of the column.</param>		
		public virtual void OnColumnChanged(DelegacionesColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				DelegacionesEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new DelegacionesEventArgs(column, value));
				}
				
				//	Trigger event bubbling only when the entity is changed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region EntityId
		///	<summary>
		///		Identifies the current instance of the <see cref="DelegacionesBase"/> class.
		///	</summary>
		/// <value>An instance of the <see cref="DelegacionesKey"/> class.</value>
		[XmlIgnore]
		public virtual DelegacionesKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new DelegacionesKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Ties the key back to this entity, so later id changes through the key update
					// this entity.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		
		#region Misc

		#region Equals Methods
		///	<summary>
		/// Determines whether the specified <see cref="DelegacionesBase"/> instances are considered equal.
		///	</summary>
		///	<param name="Object1">The first <c>DelegacionesBase</c> to compare.</param>
		///	<param name="Object2">The second <c>DelegacionesBase</c> to compare. </param>
		///	<returns>true, if equal; false, otherwse.</returns>
		public static bool ValueEquals(DelegacionesBase Object1, DelegacionesBase Object2)
		{	
			if ((Object1 == null) && (Object2 == null)) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;			
			bool equal = true;
			// Every field is compared, not only the primary key, so two rows with the same id but
			// different names are not equal.
			if (Object1.IdSysDelegacion != Object2.IdSysDelegacion){ equal = false;};
			if (Object1.IdDelegacion != Object2.IdDelegacion){ equal = false;};

			// Two null names count as equal; a null name and a non-null name do not.
			if (Object1.NombreDelegacion != null && Object2.NombreDelegacion != null)
			{
				if (Object1.NombreDelegacion != Object2.NombreDelegacion){ equal = false;}
			}
			else if ((Object1.NombreDelegacion == null) ^ (Object2.NombreDelegacion == null))
			{
				equal = false;
			}
      
			
			return equal;
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object.</param>
		///<returns>true, if equal, false, otherwse.</returns>
		public override bool Equals(object Object1)
		{		
			// DBNull is rejected explicitly, so a database null value never compares as equal.
			if(Object1 == null || Object1 == System.DBNull.Value || !(Object1 is DelegacionesBase)) return false;
			return ValueEquals(this, (DelegacionesBase)Object1);
		}
		
		/// <summary>
		/// Determines whether the specified DelegacionesBase instance is considered equal to the current instance.
		/// </summary>
		/// <param name="toObject">The DelegacionesBase to compare with the current instance.</param>
		///<returns>true, if equal; false, otherwse.</returns>
		public virtual bool Equals(DelegacionesBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		#endregion
	
		#region GetHashCode
		/// <summary>
		///  Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// XORs all fields, in line with ValueEquals; a change to any field changes the hash,
			// so a stored entity must not be edited while it sits in a hash table.
			return (this.IdSysDelegacion.GetHashCode() ^ ((this.IdDelegacion == null) ? String.Empty : this.IdDelegacion.ToString()).GetHashCode() ^ ((this.NombreDelegacion == null) ? String.Empty : this.NombreDelegacion.ToString()).GetHashCode());
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specfied property has changed from the original underlying database value.  <see cref="AcceptChanges"/> to reset the value.
		/// </summary>
		/// <param name="column">One of the <see cref="DelegacionesColumn"/> enumeration values.</param>
		/// <seealso cref="AcceptChanges"/>		
		public bool IsPropertyChanged(DelegacionesColumn column)
		{
			if (this._originalData == null) return true;
			switch (column)
			{
				case DelegacionesColumn.IdSysDelegacion : return this.entityData.IdSysDelegacion != this._originalData.IdSysDelegacion;
				case DelegacionesColumn.IdDelegacion : return this.entityData.IdDelegacion != this._originalData.IdDelegacion;
				case DelegacionesColumn.NombreDelegacion : return this.entityData.NombreDelegacion != this._originalData.NombreDelegacion;
				default: return false;
			}
		}
		#endregion
		
		///	<summary>
		///		Checks entity properties to determine if the entity contains any changes.
		///	</summary>
		///	<returns>True if the entity Has data changed from its original state.</returns>	
		public bool HasDataChanged()
		{
			bool retValue = false;
			if (this._originalData == null) return true;
			
			retValue = retValue || this.entityData.IdSysDelegacion != this._originalData.IdSysDelegacion;
			retValue = retValue || this.entityData.IdDelegacion != this._originalData.IdDelegacion;
			retValue = retValue || this.entityData.NombreDelegacion != this._originalData.NombreDelegacion;
			return retValue;
		}
		
		///	<summary>
		///		Creates a new <see cref="Delegaciones"/> object that contains the original data.
		///	</summary>
		public Delegaciones GetOriginalEntity()
		{
			// The copy is rebuilt from the id and the name only; IdSysDelegacion, the state and
			// the child lists are not carried over.
			if(this._originalData != null) return Delegaciones.CreateDelegaciones(this._originalData.IdDelegacion, this._originalData.NombreDelegacion);
			return (Delegaciones) this.Clone();
		}
		
		///<summary>
		/// Accepts the changes made to this object. Reset Properties.  Used by Typed Datasets when it calls Update on the adapter which causes all changes to be Commited.
		///</summary>
		///<remarks>
		///This is a good point in code to do additional processing such as setting a <see cref="EntityState"/> back to unchanged, and call this method after you do some work
		///when storing data in your data layer.
		///</remarks>
		///<seealso cref="HasDataChanged"/>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The current values become the new baseline for the change checks.
			this._originalData = this.entityData.Clone() as DelegacionesBase.DelegacionesEntityData;
		}
		
		///<summary>
		///Cancels the changes made to this object.
		///</summary>
		///<remarks>
		///This method calls the IEditableObject.CancelEdit method to do its work.
		///</remarks>
		///<seealso cref="HasDataChanged"/>
		///<seealso cref="AcceptChanges"/>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject _tmp = this;
			// Any open edit is closed first, so its backup cannot later overwrite the reset done
			// below.
			_tmp.CancelEdit();
			this.entityData = null;
			if ( this._originalData != null )
			{
				this.entityData = this._originalData.Clone() as DelegacionesBase.DelegacionesEntityData;
			}
			else
			{
				// With no baseline, the entity is reset to empty data in the Added state.
				this.entityData = new DelegacionesBase.DelegacionesEntityData();
			}
		}
		#endregion
		
		#region IDisposable
		/// <summary>
		/// The site of this component.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		///<summary>
		/// Gets or sets the site of this component.
		///</summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set 
			{
				this._site = value;
			}
		}
		
		/// <summary>
		/// This event is fired when the Dispose method is called.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Called when the entity is disposed.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before Disposed fires, so handlers no longer
			// see it in a list.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Performs the actual work of deallocating the memory held by this .NET wrapper object.
		/// </summary>
		/// <param name="disposing">True if we are disposing..</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
				{
					Disposed(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
	}
}
