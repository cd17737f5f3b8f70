/*
 * Holds one CuentasContablesArticulos row as a bindable, editable entity. Its five column values
 * live in a nested data object, entityData, which every property reads and writes. Setters raise
 * ColumnChanging and ColumnChanged, promote Unchanged to Changed, and report the change to the
 * parent TList. AcceptChanges snapshots entityData into _originalData, which the change checks and
 * CancelChanges compare against or restore from. The IEditableObject methods keep a separate
 * backupData copy for a single binding edit. Copy and the nested Clone methods share an
 * existingCopies map so that related Articulos and Delegaciones objects are copied once per graph.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Security.Permissions;
	using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Model.Properties;
	// auto-generated
	
	/// <summary>
	///		This class is the base class for the <see cref="CuentasContablesArticulos"/> class which 
	///		represents the CuentasContablesArticulos table in the generated DataModel.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class CuentasContablesArticulosBase : EntityBase, ICuentasContablesArticulos, IEntityId<CuentasContablesArticulosKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Event Handlers
		/// <summary>
		/// Because the event is static, one handler attached here is raised by AddValidationRules
		/// for every instance of this type, after the built-in IdArticulo rules are in place.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Zeus Entity Data Struct
		/// <summary>
		/// A plain field container for one row. The entity swaps whole instances of it for the edit
		/// backup, the original-value snapshot and rollback. A new column therefore has to be added
		/// here, to both Clone methods and to the comparison methods.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class CuentasContablesArticulosEntityData :  ICloneable, ICloneableEx
		{
			#region Zeus Custom Code

			#endregion
			#region Variable Declarations
			// All public fields are automatically Cloned
			public long IdSysCuentaContableArticulo = 0;
			public string IdArticulo = string.Empty;
			public int IdSysDelegacion = 0;
			public int IdTipoCuentaContable = 0;
			public long CuentaContable = 0;
			
			//Expanded By
			private Articulos _idArticuloSource = null;
			//Expanded By
			private Delegaciones _idSysDelegacionSource = null;
			#endregion
			
			#region Expanded Properties
			/// <summary>
			/// Related rows are excluded from XML serialization, so they do not round-trip through
			/// XmlSerializer.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set
				{
					_idArticuloSource = value; 
				}
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Delegaciones IdSysDelegacionSource
			{
				get { return _idSysDelegacionSource; }
				set
				{
					_idSysDelegacionSource = value; 
				}
			}
			#endregion

			#region Zeus Custom Data Struct Code

			#endregion
	
			#region Clone Method
			/// <summary>
			/// Copies the scalar columns by value and copies each related object through
			/// MakeCopyOf(object), which requires ICloneable. Unlike the overload below, no shared
			/// copy map is passed down.
			/// </summary>
			public object Clone()
			{
				CuentasContablesArticulosBase.CuentasContablesArticulosEntityData _tmp = new CuentasContablesArticulosBase.CuentasContablesArticulosEntityData();
				_tmp.IdSysCuentaContableArticulo = this.IdSysCuentaContableArticulo;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdTipoCuentaContable = this.IdTipoCuentaContable;
				_tmp.CuentaContable = this.CuentaContable;
				if (this.IdArticuloSource != null)
				{
					_tmp.IdArticuloSource = CuentasContablesArticulosBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				}
				if (this.IdSysDelegacionSource != null)
				{
					_tmp.IdSysDelegacionSource = CuentasContablesArticulosBase.MakeCopyOf(this.IdSysDelegacionSource) as Delegaciones;
				}

				#region Zeus Custom Clone Code

				#endregion

				// this will (should) get overwritten when the source is copied to the desintation (EntityBase)
			_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			/// <summary>
			/// Produces the same copy as above, but any related object already present in
			/// existingCopies is reused instead of copied again. The map is passed on so that
			/// nested copies can reuse entries too. A null map is replaced by a new Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
	{
		if (existingCopies == null)
		{
			existingCopies = new Hashtable();
		}
		
		CuentasContablesArticulosBase.CuentasContablesArticulosEntityData _tmp = new CuentasContablesArticulosBase.CuentasContablesArticulosEntityData();
				_tmp.IdSysCuentaContableArticulo = this.IdSysCuentaContableArticulo;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdTipoCuentaContable = this.IdTipoCuentaContable;
				_tmp.CuentaContable = this.CuentaContable;
				if (this.IdArticuloSource != null)
				{
					if (existingCopies.Contains(this.IdArticuloSource))
					{
						_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					}
					else
					{
						_tmp.IdArticuloSource = CuentasContablesArticulosBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
					}
				}
				if (this.IdSysDelegacionSource != null)
				{
					if (existingCopies.Contains(this.IdSysDelegacionSource))
					{
						_tmp.IdSysDelegacionSource = existingCopies[this.IdSysDelegacionSource] as Delegaciones;
					}
					else
					{
						_tmp.IdSysDelegacionSource = CuentasContablesArticulosBase.MakeCopyOf(this.IdSysDelegacionSource, existingCopies) as Delegaciones;
					}
				}

				#region Zeus Custom Clone Code

				#endregion

				// this will (should) get overwritten when the source is copied to the desintation (EntityBase)
			_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region EntityState Property
			/// <summary>
			/// A new data object starts as Added, so a freshly constructed entity counts as a new
			/// row until its state is set to something else.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion

		#region Constructors
		/// <summary>
		/// backupData stays null until BeginEdit, and _originalData stays null until AcceptChanges.
		/// Until then, IsPropertyChanged and HasDataChanged report true.
		/// </summary>
		public CuentasContablesArticulosBase()
		{
			entityData = new CuentasContablesArticulosBase.CuentasContablesArticulosEntityData();
			backupData = null;
		}


		/// <summary>
		/// Values go through the property setters, so a value equal to its default (0 or empty) is
		/// skipped by the setter's equality check. The state stays Added, because only Unchanged is
		/// promoted. IdSysCuentaContableArticulo is not a parameter and stays 0.
		/// </summary>
		public CuentasContablesArticulosBase(string _idArticulo, int _idSysDelegacion, int _idTipoCuentaContable, long _cuentaContable)
		{
			entityData = new CuentasContablesArticulosBase.CuentasContablesArticulosEntityData();	
			backupData = null;

			this.IdArticulo = _idArticulo;
			this.IdSysDelegacion = _idSysDelegacion;
			this.IdTipoCuentaContable = _idTipoCuentaContable;
			this.CuentaContable = _cuentaContable;
		}

		/// <summary>
		/// Builds the concrete type and fills it through the setters. GetOriginalEntity relies on
		/// this factory, so the rebuilt entity always has IdSysCuentaContableArticulo 0 and the
		/// state Added.
		/// </summary>
		public static CuentasContablesArticulos CreateCuentasContablesArticulos(string _idArticulo, int _idSysDelegacion, int _idTipoCuentaContable, long _cuentaContable)
		{
			CuentasContablesArticulos newCuentasContablesArticulos = new CuentasContablesArticulos();
			newCuentasContablesArticulos.IdArticulo = _idArticulo;
			newCuentasContablesArticulos.IdSysDelegacion = _idSysDelegacion;
			newCuentasContablesArticulos.IdTipoCuentaContable = _idTipoCuentaContable;
			newCuentasContablesArticulos.CuentaContable = _cuentaContable;
			return newCuentasContablesArticulos;
		}
		#endregion

		#region Private Member Variables
		/// <summary>
		/// Holds the current values, including EntityState. CancelEdit and CancelChanges replace
		/// this object as a whole rather than field by field.
		/// </summary>
		private CuentasContablesArticulosBase.CuentasContablesArticulosEntityData entityData;
		/// <summary>
		/// Holds the snapshot taken by AcceptChanges, and is null before the first AcceptChanges.
		/// </summary>
		private CuentasContablesArticulosBase.CuentasContablesArticulosEntityData _originalData;
		/// <summary>
		/// Copy taken at BeginEdit, restored by CancelEdit and dropped by EndEdit. It only means
		/// something while inTxn is true.
		/// </summary>
		private CuentasContablesArticulosBase.CuentasContablesArticulosEntityData backupData;
		/// <summary>
		/// Built lazily by EntityTrackingKey and then cached. Later changes to the id do not
		/// rebuild it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent list to notify
		/// or remove itself from.
		/// </summary>
		[NonSerialized]
		private TList<CuentasContablesArticulos> parentCollection;
		private CuentasContablesArticulosKey _entityId;
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, a nested BeginEdit
		/// cannot overwrite backupData and OnEntityChanged does not notify the parent.
		/// </summary>
		private bool inTxn = false;
		#endregion

	#region Source Foreign Key Property

		/// <summary>
		///		This property returns the related Articulos object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				return this.entityData.IdArticuloSource;
			}
			// Setting the related object raises no events, leaves EntityState alone and does not
			// update IdArticulo. The object is stored in entityData, so edit backup and Clone
			// carry it along.
			set
			{
				this.entityData.IdArticuloSource = value;
			}
		}

	#endregion
		
	#region Source Foreign Key Property

		/// <summary>
		///		This property returns the related Delegaciones object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Delegaciones IdSysDelegacionSource
		{
			get
			{
				return this.entityData.IdSysDelegacionSource;
			}
			// Like IdArticuloSource, this setter raises no events and does not change
			// IdSysDelegacion or EntityState.
			set
			{
				this.entityData.IdSysDelegacionSource = value;
			}
		}

	#endregion
		#region Properties

			#region IdSysCuentaContableArticulo

			/// <summary>
			/// This is the key column. Its setter also pushes the value into EntityId so the key
			/// object matches, but an EntityTrackingKey that has already been built keeps the old
			/// id.
			/// </summary>
			[ReadOnly(false)]
			[Description("")]
			[Bindable(true)]
			virtual public System.Int64 IdSysCuentaContableArticulo
			{
				get{ return entityData.IdSysCuentaContableArticulo; }
				set
				{
					// Assigning the current value returns here, so no events fire and EntityState
					// is not touched. The other setters follow the same pattern.
					if ( entityData.IdSysCuentaContableArticulo == value )
						return;

					// The changing event receives the old value, and ColumnChanged below receives
					// the new one.
					OnColumnChanging(CuentasContablesArticulosColumn.IdSysCuentaContableArticulo, this.entityData.IdSysCuentaContableArticulo);
					entityData.IdSysCuentaContableArticulo = value;
					// EntityId may be created here. The key's setter writes the id back into this
					// entity, which stops at the equality check above because entityData already
					// holds the new value, so there is no endless recursion.
					this.EntityId.IdSysCuentaContableArticulo = value;					
					// Only Unchanged becomes Changed. Added and any other state is left as it is,
					// so a new row stays an insert.
					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(CuentasContablesArticulosColumn.IdSysCuentaContableArticulo, this.entityData.IdSysCuentaContableArticulo);
					OnPropertyChanged("IdSysCuentaContableArticulo");
				}
			}
			#endregion
			#region IdArticulo

			[Description("")]
			[Bindable(true)]
			virtual public System.String IdArticulo
			{
				get{ return entityData.IdArticulo; }
				set
				{
					// String == compares by value, and null and empty count as different values,
					// so changing one to the other raises events.
					if ( entityData.IdArticulo == value )
						return;

					OnColumnChanging(CuentasContablesArticulosColumn.IdArticulo, this.entityData.IdArticulo);
					entityData.IdArticulo = value;	
					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(CuentasContablesArticulosColumn.IdArticulo, this.entityData.IdArticulo);
					OnPropertyChanged("IdArticulo");
				}
			}
			#endregion
			#region IdSysDelegacion

			[Description("")]
			[Bindable(true)]
			virtual public System.Int32 IdSysDelegacion
			{
				get{ return entityData.IdSysDelegacion; }
				set
				{
					if ( entityData.IdSysDelegacion == value )
						return;

					OnColumnChanging(CuentasContablesArticulosColumn.IdSysDelegacion, this.entityData.IdSysDelegacion);
					entityData.IdSysDelegacion = value;	
					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(CuentasContablesArticulosColumn.IdSysDelegacion, this.entityData.IdSysDelegacion);
					OnPropertyChanged("IdSysDelegacion");
				}
			}
			#endregion
			#region IdTipoCuentaContable

			[Description("")]
			[Bindable(true)]
			virtual public System.Int32 IdTipoCuentaContable
			{
				get{ return entityData.IdTipoCuentaContable; }
				set
				{
					if ( entityData.IdTipoCuentaContable == value )
						return;

					OnColumnChanging(CuentasContablesArticulosColumn.IdTipoCuentaContable, this.entityData.IdTipoCuentaContable);
					entityData.IdTipoCuentaContable = value;	
					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(CuentasContablesArticulosColumn.IdTipoCuentaContable, this.entityData.IdTipoCuentaContable);
					OnPropertyChanged("IdTipoCuentaContable");
				}
			}
			#endregion
			#region CuentaContable

			[Description("")]
			[Bindable(true)]
			virtual public System.Int64 CuentaContable
			{
				get{ return entityData.CuentaContable; }
				set
				{
					if ( entityData.CuentaContable == value )
						return;

					OnColumnChanging(CuentasContablesArticulosColumn.CuentaContable, this.entityData.CuentaContable);
					entityData.CuentaContable = value;	
					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(CuentasContablesArticulosColumn.CuentaContable, this.entityData.CuentaContable);
					OnPropertyChanged("CuentaContable");
				}
			}
			#endregion

			
		#endregion

		// Source Table Property
		/// <summary>
		///		This property returns the name of the 
		///		CuentasContablesArticulos table. This property is read-only.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get{ return "CuentasContablesArticulos"; }
		}

		#region TableColumns
		/// <summary>
		///		This property returns the exact columns that the 
		///		CuentasContablesArticulos table contains. This property is read-only.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each call, so a caller that changes it does not
				// affect other callers.
				return new string[]{
				"IdSysCuentaContableArticulo",
				"IdArticulo",
				"IdSysDelegacion",
				"IdTipoCuentaContable",
				"CuentaContable"};
			}
		}
		#endregion
		
		/// <summary>
		/// Registers a non-null check and a 20-character maximum on IdArticulo, then raises the
		/// static AfterAddValidationRules so that subscribers can add further rules for this
		/// instance.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			if ( AfterAddValidationRules != null )
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}

		#region Cancel Add New Event Support
		// declare an EventHander to bubble the event
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew; 
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Raises CancelAddNew unless SuppressEntityEvents is set. The handler is copied to a local
		/// before the null check so that an unsubscribe in between cannot lead to invoking null.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Only the first call takes a backup, so repeated BeginEdit calls from data binding keep
		/// the values from before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!this.inTxn)
			{
				this.backupData = entityData.Clone() as CuentasContablesArticulosBase.CuentasContablesArticulosEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Does nothing when no edit is pending. A row that was just added through binding
		/// (bindingIsNew) is also removed from its parent list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// EntityState lives inside entityData, so restoring the backup also brings back
				// the state from BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if(this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((CuentasContablesArticulos)this);
					}
				}
			}
		}
		
		/// <summary>
		/// Commits the edit by discarding the backup. If the entity is dirty, a row that is new
		/// through binding becomes Added and an Unchanged row becomes Changed. bindingIsNew is
		/// cleared in every case.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;

				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				this.bindingIsNew = false;
				this.inTxn = false;

			}
		}
		#endregion
		
		#region Parent Property

		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any value that is not a TList<CuentasContablesArticulos> is stored as null by
				// the as cast.
				this.parentCollection = value as TList<CuentasContablesArticulos>;
			}
		}
		
		/// <summary>
		/// Notifies the parent list only when events are not suppressed and no binding edit is
		/// open. Changes made between BeginEdit and EndEdit are therefore not reported here.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents)
			{
				if(!this.inTxn && this.parentCollection != null)
				{
						this.parentCollection.EntityChanged(this as CuentasContablesArticulos);
				}
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Builds a new CuentasContablesArticulos from this entity's values, related objects and
		/// custom fields. A null map is replaced by a new Hashtable.
		/// </summary>
		protected virtual CuentasContablesArticulos Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			CuentasContablesArticulos _tmp = new CuentasContablesArticulos();

			// The copy is registered before related objects are copied, so any nested copy that
			// looks this entity up in the map gets _tmp instead of copying it again.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, _tmp);

			// With events suppressed, filling in the copy fires no ColumnChanging or ColumnChanged
			// events and notifies no parent.
			_tmp.SuppressEntityEvents = true;
				_tmp.IdSysCuentaContableArticulo = this.IdSysCuentaContableArticulo;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdTipoCuentaContable = this.IdTipoCuentaContable;
				_tmp.CuentaContable = this.CuentaContable;
				if (this.IdArticuloSource != null)
				{
					if (existingCopies.Contains(this.IdArticuloSource))
					{
						_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					}
					else
					{
						_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
					}
				}
				if (this.IdSysDelegacionSource != null)
				{
					if (existingCopies.Contains(this.IdSysDelegacionSource))
					{
						_tmp.IdSysDelegacionSource = existingCopies[this.IdSysDelegacionSource] as Delegaciones;
					}
					else
					{
						_tmp.IdSysDelegacionSource = MakeCopyOf(this.IdSysDelegacionSource, existingCopies) as Delegaciones;
					}
				}
			// Custom values kept by the base class are carried over by name through
			// SetPropertyValue.
			foreach (DictionaryEntry d in CustomFields)
			{
				_tmp.SetPropertyValue(d.Key.ToString(), d.Value);
			}
			// The state is copied after the setters have run, so the copy ends with the source's
			// state instead of the Added it starts with.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		public virtual CuentasContablesArticulos Copy()
		{
			return this.Copy(null);		
		}

		/// <summary>
		///		Create a copy of the <see cref="CuentasContablesArticulos"/> instance.
		/// </summary>
		/// <returns>Creates a copy of this instance and returns the new object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Null yields null. An object without ICloneable causes a NotSupportedException rather
		/// than being shared.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null) return null;

			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// ICloneableEx is tried first so that the copy map travels down. Plain ICloneable objects
		/// are cloned without the map, so they cannot reuse copies made earlier in the same graph.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;

			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		public virtual CuentasContablesArticulos DeepCopy()
		{
			return EntityHelper.Clone<CuentasContablesArticulos>(this as CuentasContablesArticulos);
		}
		#endregion

		#region Data Properties

		// This region contains the strongly-typed data properties.
		#region CancelChanges
		public override void CancelChanges()
		{
			// Ends any pending binding edit first, which may remove a binding-new row from its
			// list. The data is then replaced by a clone of the last AcceptChanges snapshot, or by
			// a fresh Added data object if AcceptChanges never ran. Cloning keeps _originalData
			// apart from later edits.
			IEditableObject _tmp = this;
			_tmp.CancelEdit();
			this.entityData = null;

			if ( _originalData != null )
			{
				this.entityData = _originalData.Clone() as CuentasContablesArticulosBase.CuentasContablesArticulosEntityData;
			}
			else
			{
				this.entityData = new CuentasContablesArticulosBase.CuentasContablesArticulosEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot below includes whatever state it sets. The
			// snapshot is a clone, so later edits to entityData leave it unchanged.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as CuentasContablesArticulosBase.CuentasContablesArticulosEntityData;
		}
		#endregion

		#region IsDirty
		/// <summary>
		///		Gets a value indicating whether the data portion of this instance is 
		///		different from the Original values in the database.
		/// </summary>
		/// <remarks>
		///		Returns false if no update to the database is required, returns 
		///		true if changes require an update to the database.
		/// </remarks>
		/// <param name="column">The column to check.</param>
		public bool IsPropertyChanged(CuentasContablesArticulosColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (this._originalData == null)
				return true;
			// Each case compares the current value with the snapshot. Any column value that is not
			// handled falls to the default case and counts as unchanged.
			switch(column)
			{
				case CuentasContablesArticulosColumn.IdSysCuentaContableArticulo:
				{
					return !(this.entityData.IdSysCuentaContableArticulo == this._originalData.IdSysCuentaContableArticulo);
				}
				case CuentasContablesArticulosColumn.IdArticulo:
				{
					return !(this.entityData.IdArticulo == this._originalData.IdArticulo);
				}
				case CuentasContablesArticulosColumn.IdSysDelegacion:
				{
					return !(this.entityData.IdSysDelegacion == this._originalData.IdSysDelegacion);
				}
				case CuentasContablesArticulosColumn.IdTipoCuentaContable:
				{
					return !(this.entityData.IdTipoCuentaContable == this._originalData.IdTipoCuentaContable);
				}
				case CuentasContablesArticulosColumn.CuentaContable:
				{
					return !(this.entityData.CuentaContable == this._originalData.CuentaContable);
				}
				default:
				{
					return false;
				}
			}
		}

		/// <summary>
		///		Gets a value indicating whether the data portion of this instance is 
		///		different from the Original values in the database.
		/// </summary>
		/// <remarks>
		///		Returns false if no update to the database is required, returns 
		///		true if changes require an update to the database.
		/// </remarks>
		public bool HasDataChanged()
		{
			// ORs the five column comparisons. Related objects and EntityState are not compared,
			// so changing only IdArticuloSource reports false. For example, a snapshot
			// CuentaContable of 4300 with a current value of 4310 gives true.
			bool retVal = false;
			if (this._originalData == null)
				return true;

			retVal = retVal || !(this.entityData.IdSysCuentaContableArticulo == this._originalData.IdSysCuentaContableArticulo);
			retVal = retVal || !(this.entityData.IdArticulo == this._originalData.IdArticulo);
			retVal = retVal || !(this.entityData.IdSysDelegacion == this._originalData.IdSysDelegacion);
			retVal = retVal || !(this.entityData.IdTipoCuentaContable == this._originalData.IdTipoCuentaContable);
			retVal = retVal || !(this.entityData.CuentaContable == this._originalData.CuentaContable);

			return retVal;
		}

		/// <summary>
		///		Returns a <see cref="CuentasContablesArticulos"/> object with the original, unchanged data.
		/// </summary>
		public CuentasContablesArticulos GetOriginalEntity()
		{
			// With a snapshot, the entity is rebuilt through CreateCuentasContablesArticulos,
			// which takes no key, so the result has IdSysCuentaContableArticulo 0 and the state
			// Added. Without a snapshot, it falls back to a copy of the current values.
			if (_originalData != null)
				return CreateCuentasContablesArticulos(this._originalData.IdArticulo, this._originalData.IdSysDelegacion, this._originalData.IdTipoCuentaContable, this._originalData.CuentaContable);
			else
				return (CuentasContablesArticulos)this.Clone();
		}
		#endregion
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// Value equality over the five columns. DBNull and objects of other types are never
			// equal, and related objects and state are ignored.
			if (Object1 != null && Object1 != (object)System.DBNull.Value && Object1 is CuentasContablesArticulosBase)
				return ValueEquals(this, (CuentasContablesArticulosBase) Object1);
			else
				return false;
		}

		/// <summary>
		/// GetHashCode
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the same five columns that Equals compares, so equal entities hash alike.
			// Equal values in two int columns cancel out, for example IdSysDelegacion 3 and
			// IdTipoCuentaContable 3 give 3 ^ 3 = 0. The hash changes whenever a column changes.
			return this.IdSysCuentaContableArticulo.GetHashCode() ^ 
				   (this.IdArticulo == null ? 0 : this.IdArticulo.GetHashCode()) ^ 
				   this.IdSysDelegacion.GetHashCode() ^ 
				   this.IdTipoCuentaContable.GetHashCode() ^ 
				   this.CuentaContable.GetHashCode();
		}

		/// <summary>
		///		Equals
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(CuentasContablesArticulosBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// ValueEquals
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(CuentasContablesArticulosBase Object1, CuentasContablesArticulosBase Object2)
		{
			// Two nulls are equal and a single null is not. Otherwise every column must match,
			// with IdArticulo compared by string value.
			if (Object1 == null && Object2 == null)
				return true;

			// is only one of them null?
			if (Object1 == null ^ Object2 == null)
				return false;

			bool retVal = true;
			if (Object1.IdSysCuentaContableArticulo != Object2.IdSysCuentaContableArticulo) retVal = false;
			if (Object1.IdArticulo != Object2.IdArticulo) retVal = false;
			if (Object1.IdSysDelegacion != Object2.IdSysDelegacion) retVal = false;
			if (Object1.IdTipoCuentaContable != Object2.IdTipoCuentaContable) retVal = false;
			if (Object1.CuentaContable != Object2.CuentaContable) retVal = false;

			return retVal;
		}
		#endregion
		
		#region ISite Members

		private ISite _site = null;

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region Dispose Methods

		[field: NonSerialized()]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent list is cleared before Disposed is raised, so handlers see an entity that
			// no longer has a parent.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on explicit disposal, when disposing is true.
			if (disposing) 
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityKey Members
		/// <summary>
		///		This function returns a (basic) CuentasContablesArticulosKey object that identifies this instance of a CuentasContablesArticulos
		/// </summary>
		/// <returns></returns>
		[XmlIgnore()]
		public virtual CuentasContablesArticulosKey EntityId
		{
			get
			{
				// The key is built on first use from the current id. From then on, key and entity
				// write the id into each other, so setting either one keeps both equal.
				if ( _entityId == null )
				{
					_entityId = new CuentasContablesArticulosKey(this);
				}
				return _entityId;
			}
			set
			{
				// A non-null key is bound to this entity, but its id is not copied into the
				// entity. Key and entity can differ until one of them is set again.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		#region Source Columns
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state is stored inside entityData, so replacing entityData in CancelEdit or
			// CancelChanges replaces the state as well.
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion

		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the type name, a '|' and the id, for example
				// CuentasContablesArticulos|42, and then cached. A later id change does not alter
				// the cached key.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("CuentasContablesArticulos")
					.Append("|").Append(this.IdSysCuentaContableArticulo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter.
				if(value != null) entityTrackingKey = value;
			}
		}
		
		#region To String
		public override string ToString()
		{
			// Placeholder {6} is the runtime type and {5} is the newline. The trailing
			// string.Empty adds nothing to the format.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{6}{5}" +
			    "- IdSysCuentaContableArticulo: {0}{5}" +
			    "- IdArticulo: {1}{5}" +
			    "- IdSysDelegacion: {2}{5}" +
			    "- IdTipoCuentaContable: {3}{5}" +
			    "- CuentaContable: {4}{5}" +
				string.Empty
				, this.IdSysCuentaContableArticulo
				, this.IdArticulo
				, this.IdSysDelegacion
				, this.IdTipoCuentaContable
				, this.CuentaContable
				, System.Environment.NewLine
				, GetType()
				);
		}
		#endregion
	
		#region Column Changed Logic

		#region Column Changed Event
		/// <summary>
		///		This event is raised before a change to a column value is committed, this
		///		gives you an opportunity to cancel the change if you need to.
		/// </summary>
		/// <remarks>
		///		The event is not raised for the initial setting of a value, your column
		///		changed event handler will be called after the InitializeData method has been called.
		/// </remarks>
		[field: NonSerialized()]
		public event CuentasContablesArticulosEventHandler ColumnChanging;

		/// <summary>
		///		This event is raised after a columns value is changed.
		/// </summary>
		/// <remarks>
		///		The event is not raised for the initial setting of a value, your column
		///		changed event handler will be called after the InitializeData method has been called.
		/// </remarks>
		[field: NonSerialized()]
		public event CuentasContablesArticulosEventHandler ColumnChanged;

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		public virtual void OnColumnChanging(CuentasContablesArticulosColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		public virtual void OnColumnChanged(CuentasContablesArticulosColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		public virtual void OnColumnChanging(CuentasContablesArticulosColumn column, object value)
		{
			// SuppressEntityEvents silences this event completely, as Copy relies on while filling
			// a new copy.
			if(!SuppressEntityEvents)
			{
				CuentasContablesArticulosEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new CuentasContablesArticulosEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		public virtual void OnColumnChanged(CuentasContablesArticulosColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				CuentasContablesArticulosEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new CuentasContablesArticulosEventArgs(column, value));
				}
				// Runs whether or not ColumnChanged has subscribers, but not while events are
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion
		
		#region OriginalData Property

		/// <summary>
		///		This class the original unchanged data.
		/// </summary>
		[Browsable(false)]
		public CuentasContablesArticulosBase.CuentasContablesArticulosEntityData OriginalData
		{
			// Returns the snapshot object itself rather than a copy. Changing it alters what the
			// change checks and CancelChanges compare against and restore.
			get{ return this._originalData; }
		}
		#endregion

		#region ICuentasContablesArticulos Members

		#region IsInternal
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		#endregion

	}	
}
