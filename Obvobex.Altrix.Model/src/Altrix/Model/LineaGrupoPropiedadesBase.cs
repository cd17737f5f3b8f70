/*
 * Holds one row of six columns as an editable entity that tracks its own changes. All column
 * values live in a nested data bag, and the entity keeps up to three of them: the live one, a
 * snapshot taken by AcceptChanges and a backup taken by BeginEdit. Each column setter skips an
 * unchanged value, raises ColumnChanging, stores the value, moves an Unchanged state to Changed,
 * raises ColumnChanged, notifies the parent collection and raises PropertyChanged. The snapshot
 * feeds IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges, and the backup
 * lets CancelEdit roll back a grid edit. Copying passes the three related source objects through a
 * shared dictionary, so an object reached twice is copied once.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Globalization;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// This class is the base class for the LineaGrupoPropiedades class.
	/// This is an abstract class and cannot be instantiated.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaGrupoPropiedadesBase : EntityBase, ILineaGrupoPropiedades, IEntityId<LineaGrupoPropiedadesKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Hold the data for this entity.
		/// </summary>
		private LineaGrupoPropiedadesEntityData entityData;
		
		/// <summary>
		/// Holds the data on the entity as of the last accepted changes.
		/// </summary>
		private LineaGrupoPropiedadesEntityData _originalData;
		
		/// <summary>
		/// Hold a backup of the data used when BeginEdit/EndEdit/CancelEdit is called.
		/// </summary>
		private LineaGrupoPropiedadesEntityData backupData;
		
		// This is used for change tracking of the entity.
		private string entityTrackingKey;
		
		// Used to hold a reference to the TList<LineaGrupoPropiedades> that this entity belongs to.
		[NonSerialized]
		private TList<LineaGrupoPropiedades> parentCollection;
		
		// This is used to hold the EntityId for this entity.
		private LineaGrupoPropiedadesKey _entityId;
		
		/// <summary>
		/// This event is fired when AddValidationRules is called, so users can have validation rules
		/// for entities automatically added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a field value is changing.
		/// </summary>
		[field: NonSerialized]
		public event LineaGrupoPropiedadesEventHandler ColumnChanging;
				
		/// <summary>
		/// Occurs after a field value has changed.
		/// </summary>
		[field: NonSerialized]
		public event LineaGrupoPropiedadesEventHandler ColumnChanged;
		
		// Whether an edit started with BeginEdit is in progress.
		private bool inTxn = false;
		
		// The site of this component.
		private ISite _site = null;
		
		#endregion
		
		#region Data Bag Struct
		/// <summary>
		/// Inner data class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class LineaGrupoPropiedadesEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Key column value. The outer setter for it also updates the cached EntityId, so a
			/// later save uses the new key.
			/// </summary>
			public System.Int32 IdLineaGrupoPropiedades;
			
			/// <summary>
			/// Written only through the plain OriginalIdLineaGrupoPropiedades property and the copy
			/// methods, so changing it raises no events and leaves the entity state alone.
			/// </summary>
			public System.Int32 OriginalIdLineaGrupoPropiedades;
			
			/// <summary>
			/// Starts as an empty string while ValorPorDefecto starts as null. A setter that
			/// assigns the same default returns early without raising events.
			/// </summary>
			public string Propiedad = string.Empty;
			
			public System.Int32 IdSysAxType = (int)0;
			
			public string ValorPorDefecto = null;
			
			public System.Int32 IdGrupoPropiedades = (int)0;
			
			/// <summary>
			/// Null means no category. The setter, IsPropertyChanged and ValueEquals compare it
			/// with lifted nullable operators, so two nulls count as equal.
			/// </summary>
			public System.Int32? IdSysAxTypeCategory = null;
			
			/// <summary>
			/// Every new data bag starts as Added. Both Clone methods overwrite this with the
			/// source's state as their last step.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			/// <summary>
			/// Holds a reference to the IdSysAxTypeSource object.
			/// </summary>
			private AxType _idSysAxTypeSource = null;
			
			/// <summary>
			/// Holds a reference to the IdSysAxTypeCategorySource object.
			/// </summary>
			private AxTypeCategory _idSysAxTypeCategorySource = null;
			
			/// <summary>
			/// Holds a reference to the IdGrupoPropiedadesSource object.
			/// </summary>
			private GrupoPropiedades _idGrupoPropiedadesSource = null;
			
			#endregion Variable Declarations
			
			#region Properties
			// DataSource/DataSource Properties
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxType IdSysAxTypeSource
			{
				// Plain storage with no events or state change, unlike the scalar columns on the
				// outer class.
				get { return _idSysAxTypeSource; }
				set { _idSysAxTypeSource = value; } 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxTypeCategory IdSysAxTypeCategorySource
			{
				get { return _idSysAxTypeCategorySource; }
				set { _idSysAxTypeCategorySource = value; } 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual GrupoPropiedades IdGrupoPropiedadesSource
			{
				get { return _idGrupoPropiedadesSource; }
				set { _idGrupoPropiedadesSource = value; } 
			}
			
			#endregion Properties
			
			#region Methods
		
			#region ICloneable Members
			
			/// <summary>
			/// Copies the scalar fields, then deep-copies each non-null source through
			/// MakeCopyOf(object), which throws NotSupportedException for a source that does not
			/// implement ICloneable. BeginEdit, AcceptChanges and CancelChanges all use this
			/// overload, so their backups and snapshots hold their own copies of the related
			/// objects.
			/// </summary>
			public object Clone()
			{
				LineaGrupoPropiedadesEntityData _tmp = 
					new LineaGrupoPropiedadesEntityData();
					
				_tmp.IdLineaGrupoPropiedades = this.IdLineaGrupoPropiedades;
				_tmp.OriginalIdLineaGrupoPropiedades = this.OriginalIdLineaGrupoPropiedades;
				_tmp.Propiedad = this.Propiedad;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorPorDefecto = this.ValorPorDefecto;
				_tmp.IdGrupoPropiedades = this.IdGrupoPropiedades;
				_tmp.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				
				
		 		if( this.IdSysAxTypeSource != null)
					_tmp.IdSysAxTypeSource = MakeCopyOf(IdSysAxTypeSource) as AxType;
					 
		 		if( this.IdSysAxTypeCategorySource != null)
					_tmp.IdSysAxTypeCategorySource = MakeCopyOf(IdSysAxTypeCategorySource) as AxTypeCategory;
					 
		 		if( this.IdGrupoPropiedadesSource != null)
					_tmp.IdGrupoPropiedadesSource = MakeCopyOf(IdGrupoPropiedadesSource) as GrupoPropiedades;
		 		
		 		
		 		// The state is copied last so the clone reports the same Added, Changed or other
		 		// state as the original.
		 		_tmp.EntityState = this.EntityState;
				
				return _tmp;		
			}

			
			/// <summary>
			/// Same copy as Clone(), but it shares existingCopies with the related objects' own
			/// cloning. A null dictionary is replaced with a new Hashtable, so callers may pass
			/// null.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
				// typesafe
					existingCopies = new Hashtable();
			
				LineaGrupoPropiedadesEntityData _tmp = 
					new LineaGrupoPropiedadesEntityData();
					
				_tmp.IdLineaGrupoPropiedades = this.IdLineaGrupoPropiedades;
				_tmp.OriginalIdLineaGrupoPropiedades = this.OriginalIdLineaGrupoPropiedades;
				_tmp.Propiedad = this.Propiedad;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorPorDefecto = this.ValorPorDefecto;
				_tmp.IdGrupoPropiedades = this.IdGrupoPropiedades;
				_tmp.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
			 		
				// Check if the property has a source
		 		if( IdSysAxTypeSource != null)
		 		{
		 		    // Reuses a copy already made in this cloning pass. For example, if two lines
		 		    // point at the same GrupoPropiedades and are cloned with one dictionary, both
		 		    // clones point at a single copy.
		 		    if( existingCopies.Contains(IdSysAxTypeSource) )
		 			_tmp.IdSysAxTypeSource = existingCopies[IdSysAxTypeSource] as AxType;
		 	else
					_tmp.IdSysAxTypeSource = MakeCopyOf(IdSysAxTypeSource, existingCopies) as AxType;
					 
		 		}
		 		// Check if the property has a source
		 		if( IdSysAxTypeCategorySource != null)
		 		{
		 		    if( existingCopies.Contains(IdSysAxTypeCategorySource) )
		 			_tmp.IdSysAxTypeCategorySource = existingCopies[IdSysAxTypeCategorySource] as AxTypeCategory;
		 	else
					_tmp.IdSysAxTypeCategorySource = MakeCopyOf(IdSysAxTypeCategorySource, existingCopies) as AxTypeCategory;
					 
		 		}
		 		// Check if the property has a source
		 		if( IdGrupoPropiedadesSource != null)
		 		{
		 		    if( existingCopies.Contains(IdGrupoPropiedadesSource) )
		 			_tmp.IdGrupoPropiedadesSource = existingCopies[IdGrupoPropiedadesSource] as GrupoPropiedades;
		 	else
					_tmp.IdGrupoPropiedadesSource = MakeCopyOf(IdGrupoPropiedadesSource, existingCopies) as GrupoPropiedades;
					 
		 		}
		 			 		
		 		_tmp.EntityState = this.EntityState;
				
				return _tmp;
		
			}
		
			#endregion

			#region EntityState Property
			
			/// <summary>
			/// Gets or sets the EntityState for the object tracking across tiers
			/// NOTE: This should be used internally only.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get {  return currentEntityState; }
				set {  currentEntityState = value; }	
			}
		
			#endregion
			#endregion Methods
		} // end class LineaGrupoPropiedadesEntityData
		#endregion
		#region Construtors
		
		/// <summary>
		/// Starts with a fresh Added data bag and no backup. _originalData stays null until
		/// AcceptChanges, so IsPropertyChanged and HasDataChanged report true.
		/// </summary>
		public LineaGrupoPropiedadesBase()
		{
			entityData = new LineaGrupoPropiedadesEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Assigns through the public setters, so the usual change path runs. Because the state
		/// starts as Added, the setters never turn it into Changed here.
		/// </summary>
		public LineaGrupoPropiedadesBase(System.Int32 _idLineaGrupoPropiedades, System.String _propiedad, System.Int32 _idSysAxType, System.String _valorPorDefecto, System.Int32 _idGrupoPropiedades, System.Int32? _idSysAxTypeCategory)
		{
			entityData = new LineaGrupoPropiedadesEntityData();
			backupData = null;

			// When the argument equals the default 0, the setter returns early, and EntityId is
			// not created or touched here.
			this.IdLineaGrupoPropiedades = _idLineaGrupoPropiedades;
			this.Propiedad = _propiedad;
			this.IdSysAxType = _idSysAxType;
			this.ValorPorDefecto = _valorPorDefecto;
			this.IdGrupoPropiedades = _idGrupoPropiedades;
			this.IdSysAxTypeCategory = _idSysAxTypeCategory;
		}
		
		/// <summary>
		/// Builds the entity through its setters, the same way as the parameterised constructor.
		/// GetOriginalEntity uses it to rebuild the snapshot values.
		/// </summary>
		public static LineaGrupoPropiedades CreateLineaGrupoPropiedades(System.Int32 _idLineaGrupoPropiedades, System.String _propiedad, System.Int32 _idSysAxType, System.String _valorPorDefecto, System.Int32 _idGrupoPropiedades, System.Int32? _idSysAxTypeCategory)
		{
			LineaGrupoPropiedades newLineaGrupoPropiedades = new LineaGrupoPropiedades();
			newLineaGrupoPropiedades.IdLineaGrupoPropiedades = _idLineaGrupoPropiedades;
			newLineaGrupoPropiedades.Propiedad = _propiedad;
			newLineaGrupoPropiedades.IdSysAxType = _idSysAxType;
			newLineaGrupoPropiedades.ValorPorDefecto = _valorPorDefecto;
			newLineaGrupoPropiedades.IdGrupoPropiedades = _idGrupoPropiedades;
			newLineaGrupoPropiedades.IdSysAxTypeCategory = _idSysAxTypeCategory;
			return newLineaGrupoPropiedades;
		}
		#endregion Constructors
	
		#region Properties
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdLineaGrupoPropiedades
		{
			get { return entityData.IdLineaGrupoPropiedades; }
			set
			{
				// An equal value returns before any event fires, so assigning the current key is
				// silent.
				if (entityData.IdLineaGrupoPropiedades == value)
					return;
				
				// ColumnChanging receives the old value, because it is raised before the field is
				// overwritten.
				OnColumnChanging(LineaGrupoPropiedadesColumn.IdLineaGrupoPropiedades, entityData.IdLineaGrupoPropiedades);
				entityData.IdLineaGrupoPropiedades = value;
				
				// update EntityId value so when saved it will use the new ID.
				EntityId.IdLineaGrupoPropiedades = value;
				
				// Only Unchanged moves to Changed. Any other state is left as it is, so an entity
				// that was never accepted keeps Added after edits.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; 
				// ColumnChanged receives the new value. Through OnColumnChanged this also triggers
				// OnEntityChanged, so the parent collection hears of the edit before
				// PropertyChanged is raised.
				OnColumnChanged(LineaGrupoPropiedadesColumn.IdLineaGrupoPropiedades, entityData.IdLineaGrupoPropiedades);
				OnPropertyChanged("IdLineaGrupoPropiedades");
			}
		}
		
		/// <summary>
		/// Plain pass-through with no early return, events or state change.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdLineaGrupoPropiedades
		{
			get { return entityData.OriginalIdLineaGrupoPropiedades; }
			set { entityData.OriginalIdLineaGrupoPropiedades = value; }
		}
		
		[Description("")]
		[Bindable(true)]		
		public virtual System.String Propiedad
		{
			get { return entityData.Propiedad; }
			set
			{
				// String == compares by value, so assigning an equal but distinct string instance
				// is silent.
				if (entityData.Propiedad == value)
					return;
				
				OnColumnChanging(LineaGrupoPropiedadesColumn.Propiedad, entityData.Propiedad);
				entityData.Propiedad = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; 
				OnColumnChanged(LineaGrupoPropiedadesColumn.Propiedad, entityData.Propiedad);
				OnPropertyChanged("Propiedad");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdSysAxType
		{
			get {return entityData.IdSysAxType;}
			set
			{
				// Same ordered sequence as the other column setters: compare, raise changing,
				// store, adjust state, raise changed, raise PropertyChanged.
				if (entityData.IdSysAxType == value)
					return;
				
				OnColumnChanging(LineaGrupoPropiedadesColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; 
				
				OnColumnChanged(LineaGrupoPropiedadesColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}
		
		[Description("")]
		[Bindable(true)]		
		public virtual System.String ValorPorDefecto
		{
			get { return entityData.ValorPorDefecto; }
			set
			{
				// Null and a value compare unequal here, so switching between null and a string
				// raises the events.
				if (entityData.ValorPorDefecto == value)
					return;
						
				OnColumnChanging(LineaGrupoPropiedadesColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				entityData.ValorPorDefecto = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; 
				OnColumnChanged(LineaGrupoPropiedadesColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				OnPropertyChanged("ValorPorDefecto");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdGrupoPropiedades
		{
			get {return entityData.IdGrupoPropiedades;}
			set
			{
				// Same ordered change sequence as the other column setters.
				if (entityData.IdGrupoPropiedades == value)
					return;
				
				OnColumnChanging(LineaGrupoPropiedadesColumn.IdGrupoPropiedades, entityData.IdGrupoPropiedades);
				entityData.IdGrupoPropiedades = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; 
				OnColumnChanged(LineaGrupoPropiedadesColumn.IdGrupoPropiedades, entityData.IdGrupoPropiedades);
				OnPropertyChanged("IdGrupoPropiedades");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdSysAxTypeCategory
		{
			get {return entityData.IdSysAxTypeCategory;}
			set
			{
				// Lifted comparison: null against null returns early, while null against 3
				// proceeds and raises the events.
				if (entityData.IdSysAxTypeCategory == value)
					return;
				
				OnColumnChanging(LineaGrupoPropiedadesColumn.IdSysAxTypeCategory, entityData.IdSysAxTypeCategory);
				entityData.IdSysAxTypeCategory = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; 
				
				OnColumnChanged(LineaGrupoPropiedadesColumn.IdSysAxTypeCategory, entityData.IdSysAxTypeCategory);
				OnPropertyChanged("IdSysAxTypeCategory");
			}
		}
		
		/// <summary>
		/// The three source properties store their object in the data bag rather than in a field,
		/// so BeginEdit backups and AcceptChanges snapshots include them. Setting them raises no
		/// events and does not change the state.
		/// </summary>
		[Browsable(false),
		XmlIgnore,
		Bindable(false)]
		public virtual AxType IdSysAxTypeSource
		{
			get { return entityData.IdSysAxTypeSource; }
			set { entityData.IdSysAxTypeSource = value; } 
		}		
		
		[Browsable(false),
		XmlIgnore,
		Bindable(false)]
		public virtual AxTypeCategory IdSysAxTypeCategorySource
		{
			get { return entityData.IdSysAxTypeCategorySource; }
			set { entityData.IdSysAxTypeCategorySource = value; } 
		}		
		
		[Browsable(false),
		XmlIgnore,
		Bindable(false)]
		public virtual GrupoPropiedades IdGrupoPropiedadesSource
		{
			get { return entityData.IdGrupoPropiedadesSource; }
			set { entityData.IdGrupoPropiedadesSource = value; } 
		}		
		#endregion 
	
		#region Methods
		/// <summary>
		/// Method Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{         
			// Propiedad must not be null and may hold at most 150 characters, while
			// ValorPorDefecto may hold at most 100 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Propiedad","Propiedad"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Propiedad", "Propiedad", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorPorDefecto", "Valor Por Defecto", 100));

     		// The event is static, so one subscription receives every instance of this type when
     		// its rules are added. Handlers get the entity both as sender and in the event
     		// arguments.
     		if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region Table Meta Data
		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name, independent of the runtime subclass.
			get { return "LineaGrupoPropiedades"; }
		}
		
		/// <summary>
		/// The column names of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, in the same column order as the constructor
				// parameters and ToString. Callers may change the returned array without affecting
				// later reads.
				return new string[] {"IdLineaGrupoPropiedades", "Propiedad", "IdSysAxType", "ValorPorDefecto", "IdGrupoPropiedades", "IdSysAxTypeCategory"};
			}
		}
		#endregion Table Meta Data
		
		#region Cancel Add New
		[field: NonSerialized]
		public event LineaGrupoPropiedadesBase.CancelAddNewEventHandler CancelAddNew;
			
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
			
		/// <summary>
		/// A method that raises the CancelAddNew event. This is called when adding a new item
		/// in the grid and the transaction is cancelled. 
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raised only when entity events are not suppressed. The handler is read into a local
			// first, so an unsubscription between the check and the call cannot lead to a null
			// invocation.
			if(! SuppressEntityEvents )
			{
	    		CancelAddNewEventHandler handler = CancelAddNew;
		    	if( handler != null)
		    	{
		    		handler(this, EventArgs.Empty);
		    	}
		    }
		}	
		#endregion Cancel Add New


		#region IEditableObject
		/// <summary>
		/// A repeated BeginEdit during an open edit is ignored, so the backup always holds the
		/// values from the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// The backup is a deep clone, including state and sources, so CancelEdit can
				// restore the EntityState as well as the columns.
				backupData = entityData.Clone() as LineaGrupoPropiedadesEntityData;
				inTxn = true;
			}
			
			
		}
		
		/// <summary>
		/// Does nothing unless an edit is open. Otherwise it swaps the backup back in as the live
		/// data, discarding every change made since BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that a grid added and then cancelled is also taken out of its parent
				// collection, when one is set.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as LineaGrupoPropiedades);
				}
			
			}
		}
			
		/// <summary>
		/// Drops the backup and keeps the edited values. IsDirty decides whether the state is
		/// touched: a row new to the binding becomes Added, and an Unchanged row becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				
				if( this.IsDirty )
				{
					if( this.bindingIsNew )
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				
				// Cleared on every close, dirty or not, so a later edit is not treated as a new
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		
		
		
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get { return this.parentCollection; }
			// The cast with as turns any value that is not a TList of this entity type into null,
			// which silently detaches the entity.
			set { this.parentCollection = value as TList<LineaGrupoPropiedades>; }
		}
		#endregion

		#region EntityChanged Event Handler
		private void OnEntityChanged()
		{
			// Collection notification is held back during an open edit and when events are
			// suppressed. Edits made between BeginEdit and EndEdit reach the parent collection
			// only through later changes.
			if(! SuppressEntityEvents && !inTxn)
			{
				if(this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as LineaGrupoPropiedades);
				}
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Builds a new entity and registers it in existingCopies before copying any source. A
		/// cycle that leads back to this entity then finds the copy under construction instead of
		/// recursing again.
		/// </summary>
		protected virtual LineaGrupoPropiedades Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			// typesafe
				existingCopies = new Hashtable();
		
			LineaGrupoPropiedades copy = new LineaGrupoPropiedades();
			// make sure we don't try to add the same key more than once
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressing events on the copy keeps its setters from raising column events or
			// notifying a collection while the fields are filled.
			copy.SuppressEntityEvents = true;
			// The setters run on a fresh Added entity, so the state stays Added until it is
			// overwritten below.
			copy.IdLineaGrupoPropiedades = IdLineaGrupoPropiedades;
			copy.OriginalIdLineaGrupoPropiedades = OriginalIdLineaGrupoPropiedades;
			copy.Propiedad = Propiedad;
			copy.IdSysAxType = IdSysAxType;
			copy.ValorPorDefecto = ValorPorDefecto;
			copy.IdGrupoPropiedades = IdGrupoPropiedades;
			copy.IdSysAxTypeCategory = IdSysAxTypeCategory;
			
			
			
			// A null source fails the first test and reaches MakeCopyOf, which returns null for
			// null, so the copy also gets null.
			if(IdSysAxTypeSource != null && existingCopies.Contains(IdSysAxTypeSource) )
					copy.IdSysAxTypeSource = existingCopies[IdSysAxTypeSource] as AxType;
				else
					copy.IdSysAxTypeSource = MakeCopyOf(IdSysAxTypeSource, existingCopies) as AxType;
									
			if(IdSysAxTypeCategorySource != null && existingCopies.Contains(IdSysAxTypeCategorySource) )
					copy.IdSysAxTypeCategorySource = existingCopies[IdSysAxTypeCategorySource] as AxTypeCategory;
				else
					copy.IdSysAxTypeCategorySource = MakeCopyOf(IdSysAxTypeCategorySource, existingCopies) as AxTypeCategory;
									
			if(IdGrupoPropiedadesSource != null && existingCopies.Contains(IdGrupoPropiedadesSource) )
					copy.IdGrupoPropiedadesSource = existingCopies[IdGrupoPropiedadesSource] as GrupoPropiedades;
				else
					copy.IdGrupoPropiedadesSource = MakeCopyOf(IdGrupoPropiedadesSource, existingCopies) as GrupoPropiedades;
									
			// Custom fields are copied by name through SetPropertyValue, after the columns.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue( entry.Key.ToString(), entry.Value);

			// The original's state is copied last, after every setter has run, and event
			// suppression is then lifted so the copy behaves normally.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;		
		}

		/// <summary>
		/// Creates a new <see cref="LineaGrupoPropiedades"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaGrupoPropiedades"/> object that is a copy of this instance.</returns>
		public virtual LineaGrupoPropiedades Copy()
		{
			return this.Copy(null);
		}
		
	
		#region ICloneable Members
		/// <summary>
		/// Both ICloneable entry points route to Copy, so cloning and copying give the same result.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null as IDictionary);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion ICloneable Members
	
		
		
		/// <summary>
		/// Returns null for null and delegates to ICloneable.Clone. Any other object raises
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// Prefers ICloneableEx so the dictionary keeps sharing copies across the graph, and falls
		/// back to plain ICloneable, which does not pass the dictionary on.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
	
		/// <summary>
		/// Creates a new <see cref="LineaGrupoPropiedades"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaGrupoPropiedades"/> object that is a copy of this instance.</returns>
		public virtual LineaGrupoPropiedades DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone, not to Copy.
			return EntityHelper.Clone(this as LineaGrupoPropiedades) as LineaGrupoPropiedades;
		}
		
		#endregion
		/// <summary>
		/// Cancel the changes and return the object to its an unchanged state.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			// CancelEdit has already closed any open edit. The live data is then replaced by a
			// clone of the snapshot, so later edits cannot alter the snapshot. Without a snapshot,
			// every value and the state reset to a fresh Added bag. No column or property events
			// are raised here.
			entityData = null;
			//get a fresh copy of the stored data
			if(_originalData != null)
			{
				entityData = _originalData.Clone() as LineaGrupoPropiedadesEntityData;
			}
			else
			{
				entityData = new LineaGrupoPropiedadesEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
	        // The base class runs first, then the current data becomes the new snapshot.
	        base.AcceptChanges();
	        _originalData = null;
			// A clone is stored, not a shared reference, so later setter calls do not change the
			// snapshot.
			_originalData = entityData.Clone() as LineaGrupoPropiedadesEntityData;

		}
		
		/// <summary>
		/// Used to determine if a property of this instance has been changed.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		public bool IsPropertyChanged(LineaGrupoPropiedadesColumn column)
		{
			// With no snapshot, every column counts as changed.
			if(_originalData == null)
				return true;
			switch(column)
			{
				case LineaGrupoPropiedadesColumn.IdLineaGrupoPropiedades:
					return (this.entityData.IdLineaGrupoPropiedades != _originalData.IdLineaGrupoPropiedades);
				case LineaGrupoPropiedadesColumn.Propiedad:
					return (this.entityData.Propiedad != _originalData.Propiedad);
				case LineaGrupoPropiedadesColumn.IdSysAxType:
					return (this.entityData.IdSysAxType != _originalData.IdSysAxType);
				case LineaGrupoPropiedadesColumn.ValorPorDefecto:
					return (this.entityData.ValorPorDefecto != _originalData.ValorPorDefecto);
				case LineaGrupoPropiedadesColumn.IdGrupoPropiedades:
					return (this.entityData.IdGrupoPropiedades != _originalData.IdGrupoPropiedades);
				case LineaGrupoPropiedadesColumn.IdSysAxTypeCategory:
					return (this.entityData.IdSysAxTypeCategory != _originalData.IdSysAxTypeCategory);
				default:
					// A column value outside the six listed ones reports no change.
					return false;	
			}	
		}
		
		/// <summary>
		/// Used to determine if this instance has been changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			// Stops evaluating at the first differing column through short-circuit ||. It returns
			// true when no snapshot exists, and it ignores the state and the source objects.
			bool result = false;
			if(_originalData == null)
				return true;
			result = result || (this.entityData.IdLineaGrupoPropiedades != _originalData.IdLineaGrupoPropiedades);
			result = result || (this.entityData.Propiedad != _originalData.Propiedad);
			result = result || (this.entityData.IdSysAxType != _originalData.IdSysAxType);
			result = result || (this.entityData.ValorPorDefecto != _originalData.ValorPorDefecto);
			result = result || (this.entityData.IdGrupoPropiedades != _originalData.IdGrupoPropiedades);
			result = result || (this.entityData.IdSysAxTypeCategory != _originalData.IdSysAxTypeCategory);
			return result;
		}
		
		/// <summary>
		/// Gets an instance of the object representing the original information on this instance.
		/// </summary>
		/// <returns>A <see cref="LineaGrupoPropiedades"/> instance representing the original information on this instance.</returns>
		public LineaGrupoPropiedades GetOriginalEntity()
		{	
			// With a snapshot, a new entity is rebuilt from its six values; that entity is in
			// state Added and carries no source objects. Without one, a Copy of the current entity
			// is returned instead.
			if(_originalData != null)
				return LineaGrupoPropiedades.CreateLineaGrupoPropiedades(_originalData.IdLineaGrupoPropiedades, _originalData.Propiedad, _originalData.IdSysAxType, _originalData.ValorPorDefecto, _originalData.IdGrupoPropiedades, _originalData.IdSysAxTypeCategory);
			else
				return (LineaGrupoPropiedades)this.Clone(); // don't have distinct original data stored. return a copy of this;
		}
		
		/// <summary>
		/// Compares by values through ValueEquals. Null, DBNull.Value and any object not derived
		/// from this base type are never equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if(Object1 != null && Object1 != DBNull.Value && Object1 is LineaGrupoPropiedadesBase)
				return ValueEquals(this, Object1 as LineaGrupoPropiedadesBase);

			return false;
		}

		public override int GetHashCode()
		{
			// XOR of the column hashes, with null strings and a null category hashed as an empty
			// string. Entities with equal values therefore hash equally, and any column change
			// changes the hash.
			return IdLineaGrupoPropiedades.GetHashCode() ^
				((Propiedad == null) ? string.Empty : Propiedad.ToString()).GetHashCode() ^
				IdSysAxType.GetHashCode() ^
				((ValorPorDefecto == null) ? string.Empty : ValorPorDefecto.ToString()).GetHashCode() ^
				IdGrupoPropiedades.GetHashCode() ^
				((IdSysAxTypeCategory == null) ? string.Empty : IdSysAxTypeCategory.ToString()).GetHashCode();
		}
		/// <summary>
		/// Typed overload. A null argument returns false instead of reaching ValueEquals, which
		/// would treat two nulls as equal.
		/// </summary>
		public virtual bool Equals(LineaGrupoPropiedadesBase toObject)
		{
			if(toObject == null) return false;
			return (ValueEquals(this, toObject));			
		}
		/// <summary>
		///  Takes two instances of <see cref="LineaGrupoPropiedadesBase"/> and compares the values not the object instances.
		/// </summary>
		/// <param name="Object1">Object1.</param>
		/// <param name="Object2">Object2</param>
		/// <returns>Whether or not the value of the objects are equal.</returns>
		public static bool ValueEquals(LineaGrupoPropiedadesBase Object1, LineaGrupoPropiedadesBase Object2)
		{
			// Two nulls are equal. The XOR on the next test is true when exactly one argument is
			// null, which returns false before any member is read.
			if(Object1 == null && Object2 == null) 
				return true;
			if((Object1 == null && Object2 != null) ^ (Object1 != null && Object2 == null))
				return false;
			bool result = true;
			if(Object1.IdLineaGrupoPropiedades != Object2.IdLineaGrupoPropiedades)
				result = false;
			if(Object1.Propiedad != Object2.Propiedad)
				result = false;
			if(Object1.IdSysAxType != Object2.IdSysAxType)
				result = false;
			// When both values are non-null they are compared by value. When exactly one is null
			// the result is false, and two nulls leave the result unchanged.
			if(Object1.ValorPorDefecto != null && Object2.ValorPorDefecto != null)
      			{
      				if(Object1.ValorPorDefecto != Object2.ValorPorDefecto)
					result = false;
			}
			else if ((Object1.ValorPorDefecto == null && Object2.ValorPorDefecto != null) ^ (Object1.ValorPorDefecto != null && Object2.ValorPorDefecto == null))
			{
				result = false;
			}
			if(Object1.IdGrupoPropiedades != Object2.IdGrupoPropiedades)
				result = false;
			// Same null handling for the nullable category. For example, null against 5 takes the
			// else branch and gives false, while null against null keeps the result true.
			if(Object1.IdSysAxTypeCategory != null && Object2.IdSysAxTypeCategory != null)
      			{
      				if(Object1.IdSysAxTypeCategory != Object2.IdSysAxTypeCategory)
					result = false;
			}
			else if ((Object1.IdSysAxTypeCategory == null && Object2.IdSysAxTypeCategory != null) ^ (Object1.IdSysAxTypeCategory != null && Object2.IdSysAxTypeCategory == null))
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Ordering is not supported, so sorting a list of these entities with the default comparer
		/// throws.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}
	
		#region IComponent Members
		/// <summary>
		/// Plain storage for the component site, ignored by XML and SOAP serialisation.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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

		[field: NonSerialized]
		public event EventHandler Disposed;

		#endregion
		#region IDisposable Members
		
		/// <summary>
		/// Detaches from the parent collection before raising Disposed. SuppressFinalize is called
		/// unconditionally.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposed is raised only for explicit disposal, when disposing is true.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityKey Members
				
		/// <summary>
		/// Gets and sets the EntityId
		/// </summary>
		[XmlIgnore]
		public virtual LineaGrupoPropiedadesKey EntityId
		{
			// Created lazily on first read and bound to this entity. Reading EntityId therefore
			// never returns null unless null was assigned, and even then the next read creates a
			// new key.
			get 
			{
				if (_entityId == null)
				{
					_entityId = new LineaGrupoPropiedadesKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				// A non-null key assigned here is rebound to this entity before it is stored.
				if( value != null)
				{
					value.Entity = this;
				
				}
				_entityId = value;
			}
		}
		
		#endregion
		#region EntityBase Properties
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data bag, so CancelEdit and CancelChanges restore it together
			// with the columns.
			get {return entityData.EntityState; }
			set {entityData.EntityState = value;}
		}
		#endregion
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
			    // Built once as the type name, a pipe and the current key, then cached. A later
			    // change of IdLineaGrupoPropiedades does not update it.
			    if( this.entityTrackingKey == null )
			        this.entityTrackingKey = new StringBuilder("LineaGrupoPropiedades")
			        	.Append("|").Append( IdLineaGrupoPropiedades.ToString() ).ToString();
			    return this.entityTrackingKey;
			    
			}
			set
    		{
    		    // Assigning null is ignored and keeps the current key.
    		    if( value != null )
    		        this.entityTrackingKey = value;
			}
		}
        /// <summary>
        /// Returns a formatted <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>A formatted Value.</returns>
		public override string ToString()
		{
			// Placeholder 6 is the newline and 7 is the runtime type, so the output starts with
			// the type name followed by one dash-prefixed line per column.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture, 
				"{7}{6}- IdLineaGrupoPropiedades: {0}{6}- Propiedad: {1}{6}- IdSysAxType: {2}{6}- ValorPorDefecto: {3}{6}- IdGrupoPropiedades: {4}{6}- IdSysAxTypeCategory: {5}{6}", 
				IdLineaGrupoPropiedades,
				Propiedad,
				IdSysAxType,
				ValorPorDefecto,
				IdGrupoPropiedades,
				IdSysAxTypeCategory,
				Environment.NewLine, 
				this.GetType());
		}
		#endregion
		
		#region IColumn Events Methods
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(LineaGrupoPropiedadesColumn column)
		{
			// Raises ColumnChanging with a null value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LineaGrupoPropiedadesColumn column)
		{
			OnColumnChanged(column, null);
		}		
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LineaGrupoPropiedadesColumn column, object value)
		{
			// When events are suppressed, for example while Copy fills a new entity, nothing is
			// raised.
			if( ! SuppressEntityEvents )
			{		
				LineaGrupoPropiedadesEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaGrupoPropiedadesEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LineaGrupoPropiedadesColumn column, object value)
		{
			// When events are suppressed, neither the handlers nor the collection notification
			// run.
			if( ! SuppressEntityEvents )
			{	
				LineaGrupoPropiedadesEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaGrupoPropiedadesEventArgs(column, value));
				}
				// Runs after the ColumnChanged handlers, so the parent collection is told of the
				// change last.
				OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		/// Exposes the snapshot itself, not a copy. It stays null until AcceptChanges runs.
		/// </summary>
		[Browsable(false)]
		public LineaGrupoPropiedadesEntityData OriginalData {get {return _originalData;} }
		
		/// <summary>
		/// Always false for this entity type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal {get {return false;}}
		
	} // End Entity BaseClass
} // End namespace
