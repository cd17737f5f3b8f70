using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Globalization;
using System.Text;

namespace Obvobex.Altrix.Model
{
	#region DetalleMedicadosBase Class
	
	/// <summary>
	///		An object representation of the 'DetalleMedicados' table.
	/// </summary>
	/// <remarks>
	///		Encapsulates the 'DetalleMedicados' table
	/// </remarks>
	/// <seealso cref="DetalleMedicados"/>
	/// <seealso cref="DetalleMedicadosKey"/>

	[Serializable]
	[CLSCompliant(true)]
   	public abstract class DetalleMedicadosBase : EntityBase
   		, IDetalleMedicados, IEntityId<DetalleMedicadosKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
  	{		
		#region Private Members
		/// <summary>
		/// Snapshot of one record's column values, edit state and loaded parents; the entity swaps
		/// whole instances of it for undo, BeginEdit backup and the AcceptChanges baseline.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DetalleMedicadosEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Primary key column; the entity setter keeps the cached key object in step with this
			/// value.
			/// </summary>
			public long IdLineaMedicado = 0;
			/// <summary>
			/// Never compared by HasDataChanged or ValueEquals; it is only copied along with the
			/// other fields.
			/// </summary>
			public long OriginalIdLineaMedicado;
			public long IdSysArticulo = 0;
			public int IdPrincipioActivo = 0;
			public decimal ConcentracionEnMedicado = 0.0m;
			/// <summary>
			/// Null means no external article is linked; equality and hashing treat null as a
			/// distinct value.
			/// </summary>
			public System.Nullable<long> IdGPArticulo = null;
			
				[XmlIgnore]
				[Browsable(false)]
				public virtual Medicados IdSysArticuloSource
				{
					get {return _idSysArticuloSource;}
					set {_idSysArticuloSource = value;}
				}
				[XmlIgnore]
				[Browsable(false)]
				public virtual PrincipiosActivos IdPrincipioActivoSource
				{
					get {return _idPrincipioActivoSource;}
					set {_idPrincipioActivoSource = value;}
				}
			/// <summary>
			/// Makes a copy with freshly cloned parents and no shared-copy table, so two records
			/// pointing at one parent each get their own parent copy.
			/// </summary>
			public object Clone()
			{
			
				DetalleMedicadosEntityData _tmp = new DetalleMedicadosEntityData();
				
			_tmp.IdLineaMedicado = this.IdLineaMedicado;
			_tmp.OriginalIdLineaMedicado = this.OriginalIdLineaMedicado;
			_tmp.IdSysArticulo = this.IdSysArticulo;
			_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
			_tmp.ConcentracionEnMedicado = this.ConcentracionEnMedicado;
			_tmp.IdGPArticulo = this.IdGPArticulo;
				// A null parent stays null here; a non-null parent that is not cloneable makes
				// MakeCopyOf throw NotSupportedException.
				if (this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = DetalleMedicadosBase.MakeCopyOf(this.IdSysArticuloSource) as Medicados;
				if (this.IdPrincipioActivoSource != null)
					_tmp.IdPrincipioActivoSource = DetalleMedicadosBase.MakeCopyOf(this.IdPrincipioActivoSource) as PrincipiosActivos;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Graph-aware copy: a parent already present in existingCopies is reused, so shared or
			/// circular references are copied once and not followed forever.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null table is replaced with an empty Hashtable, so callers may pass null
				// safely.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				DetalleMedicadosEntityData _tmp = new DetalleMedicadosEntityData();
				
				_tmp.IdLineaMedicado = this.IdLineaMedicado;
				_tmp.OriginalIdLineaMedicado = this.OriginalIdLineaMedicado;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.ConcentracionEnMedicado = this.ConcentracionEnMedicado;
				_tmp.IdGPArticulo = this.IdGPArticulo;
					// A null parent falls through to MakeCopyOf, which returns null for it.
					if (this.IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource))
						_tmp.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as Medicados;
					else
						_tmp.IdSysArticuloSource = DetalleMedicadosBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Medicados;
					if (this.IdPrincipioActivoSource != null && existingCopies.Contains(IdPrincipioActivoSource))
						_tmp.IdPrincipioActivoSource = existingCopies[IdPrincipioActivoSource] as PrincipiosActivos;
					else
						_tmp.IdPrincipioActivoSource = DetalleMedicadosBase.MakeCopyOf(this.IdPrincipioActivoSource, existingCopies) as PrincipiosActivos;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
	 		[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}

		/// <summary>
		/// New snapshots start as Added, so a freshly built record is treated as an insert until
		/// its state is changed.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
			private Medicados _idSysArticuloSource = null;
			private PrincipiosActivos _idPrincipioActivoSource = null;
		}

		private DetalleMedicadosEntityData entityData;
		private DetalleMedicadosEntityData _originalData;
		private DetalleMedicadosEntityData backupData;
		/// <summary>
		/// Built lazily from the key on first read and then cached; changing IdLineaMedicado
		/// afterwards does not rebuild it.
		/// </summary>
		private string entityTrackingKey = null;
		/// <summary>
		/// Not serialized, so a deserialized record has no owning list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<DetalleMedicados> parentCollection;
		private DetalleMedicadosKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, OnEntityChanged does not
		/// notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion 		

		#region Validation Methods
	
		/// <summary>
		///  Assign the validation rules to each property/column that has a rule.
		/// </summary>
		/// <remarks>		
		///  Uses the BusinessRules object to add any rules that the 'DetalleMedicados'
		///  entity should abide by.
		/// </remarks>
 		protected override void AddValidationRules()
		{
		
			// No rules are added here; subscribers to this static event add them, and it fires for
			// every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		/// <summary>
		/// Gets the name of the underlying db table that data will persisted to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get	{return "DetalleMedicados";}
		}
		/// <summary>
		/// Gets the list of columns in the table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get {return new string[] {"IdLineaMedicado", "IdSysArticulo", "IdPrincipioActivo", "ConcentracionEnMedicado", "IdGPArticulo"};}
		}
		#endregion
		
		#region Events
		
		/// <summary>
		/// Static, so a handler added here stays attached for the whole application domain and
		/// serves every DetalleMedicados.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		[field:NonSerialized]
		public event DetalleMedicadosEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event DetalleMedicadosEventHandler ColumnChanged;
	
		#endregion
	
		#region Constructors
	
		public DetalleMedicadosBase()
		{
			entityData = new DetalleMedicadosEntityData();
			backupData = null;
		}

		/// <summary>
		/// Goes through the property setters, so ColumnChanging and ColumnChanged fire, but
		/// EntityState stays Added because only Unchanged is moved to Changed.
		/// </summary>
		public DetalleMedicadosBase(long _idLineaMedicado, long _idSysArticulo, int _idPrincipioActivo, decimal _concentracionEnMedicado, System.Nullable<long> _idGPArticulo)
		{
			entityData = new DetalleMedicadosEntityData();
			backupData = null;

			this.IdLineaMedicado = _idLineaMedicado;
			this.IdSysArticulo = _idSysArticulo;
			this.IdPrincipioActivo = _idPrincipioActivo;
			this.ConcentracionEnMedicado = _concentracionEnMedicado;
			this.IdGPArticulo = _idGPArticulo;
		}

		/// <summary>
		/// Builds a concrete DetalleMedicados rather than the abstract base; GetOriginalEntity uses
		/// it to rebuild a record from the saved baseline.
		/// </summary>
		public static DetalleMedicados CreateDetalleMedicados(long _idLineaMedicado, long _idSysArticulo, int _idPrincipioActivo, decimal _concentracionEnMedicado, System.Nullable<long> _idGPArticulo)
		{
			DetalleMedicados newDetalleMedicados = new DetalleMedicados();
			newDetalleMedicados.IdLineaMedicado = _idLineaMedicado;
			newDetalleMedicados.IdSysArticulo = _idSysArticulo;
			newDetalleMedicados.IdPrincipioActivo = _idPrincipioActivo;
			newDetalleMedicados.ConcentracionEnMedicado = _concentracionEnMedicado;
			newDetalleMedicados.IdGPArticulo = _idGPArticulo;
			return newDetalleMedicados;
		}
		#endregion // End of Default ( Empty ) Class Constructor
		
		#region Properties	
	
					
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdLineaMedicado

		{
			get
			{
				return entityData.IdLineaMedicado;
			}
			
			// Each setter returns early when the value is unchanged, so no events fire and
			// EntityState stays as it is.
			set
			{
				if (entityData.IdLineaMedicado == value)
					return;
					
				// ColumnChanging gets the old value before it is overwritten; ColumnChanged
				// further down gets the new one.
				OnColumnChanging(DetalleMedicadosColumn.IdLineaMedicado, entityData.IdLineaMedicado);
				entityData.IdLineaMedicado = value;
				// Keeps the cached key in step with the column; the key's own setter writes back
				// to the entity, which stops here on the equality check.
				EntityId.IdLineaMedicado = value;
				
				// Only Unchanged becomes Changed; Added and other states keep their value so a new
				// row is still inserted.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(DetalleMedicadosColumn.IdLineaMedicado, entityData.IdLineaMedicado);
				OnPropertyChanged("IdLineaMedicado");
			}
		}

		[Browsable(false)]
		public virtual long OriginalIdLineaMedicado
		{
			get
			{
				return entityData.OriginalIdLineaMedicado;
			}
			
			// Raw setter: no events, no state change and no key update.
			set
			{
				entityData.OriginalIdLineaMedicado = value;
			}
		}

					
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdSysArticulo

		{
			get
			{
				return entityData.IdSysArticulo;
			}
			
			set
			{
				if (entityData.IdSysArticulo == value)
					return;
					
				OnColumnChanging(DetalleMedicadosColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(DetalleMedicadosColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

					
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdPrincipioActivo

		{
			get
			{
				return entityData.IdPrincipioActivo;
			}
			
			set
			{
				if (entityData.IdPrincipioActivo == value)
					return;
					
				OnColumnChanging(DetalleMedicadosColumn.IdPrincipioActivo, entityData.IdPrincipioActivo);
				entityData.IdPrincipioActivo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(DetalleMedicadosColumn.IdPrincipioActivo, entityData.IdPrincipioActivo);
				OnPropertyChanged("IdPrincipioActivo");
			}
		}

					
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal ConcentracionEnMedicado

		{
			get
			{
				return entityData.ConcentracionEnMedicado;
			}
			
			set
			{
				if (entityData.ConcentracionEnMedicado == value)
					return;
					
				OnColumnChanging(DetalleMedicadosColumn.ConcentracionEnMedicado, entityData.ConcentracionEnMedicado);
				entityData.ConcentracionEnMedicado = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(DetalleMedicadosColumn.ConcentracionEnMedicado, entityData.ConcentracionEnMedicado);
				OnPropertyChanged("ConcentracionEnMedicado");
			}
		}

					
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<long> IdGPArticulo

		{
			get
			{
				return entityData.IdGPArticulo;
			}
			
			// Nullable equality: null equals null, and null never equals a value, so clearing or
			// setting the link counts as a change.
			set
			{
				if( entityData.IdGPArticulo == value)
					return;
					
				OnColumnChanging(DetalleMedicadosColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(DetalleMedicadosColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}
		
		/// <summary>
		/// Represents the parent 'Medicados' table based on the 'IdSysArticulo' column.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Medicados IdSysArticuloSource
		{
			// Reference setters skip events and EntityState, so replacing a parent object does not
			// mark the record dirty.
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}
		
		/// <summary>
		/// Represents the parent 'PrincipiosActivos' table based on the 'IdPrincipioActivo' column.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual PrincipiosActivos IdPrincipioActivoSource
		{
			get { return entityData.IdPrincipioActivoSource; }
			set { entityData.IdPrincipioActivoSource = value; }
		}
		
		#endregion
		
		#region Events
		#region CancelAddNew event
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; 
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEditableObject members
		
		/// <summary>
		/// Nested BeginEdit calls are ignored while a transaction is open, so the first snapshot
		/// wins.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as DetalleMedicadosEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Undo swaps back the BeginEdit snapshot, which includes EntityState; a row added through
		/// binding is also removed from its owning list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				//If this was a new row that was cancelled while adding, then it will be in edit mode.
				if (bindingIsNew == true)
				{
					if (parentCollection != null)
						parentCollection.Remove((DetalleMedicados)this);
				}
			}
		}
		
		/// <summary>
		/// Drops the backup and sets the edit state: a binding-new dirty row becomes Added, an
		/// Unchanged dirty row becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty == true)
				{
					if (bindingIsNew == true)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit will not remove the row
				// from its list.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		#endregion 
		#endregion
		
		#region Public Methods 
		
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<DetalleMedicados> is stored as null through the
			// as-cast.
			set { parentCollection = value as TList<DetalleMedicados>; }
		}

		/// <summary>
		/// Triggers the parent list to recalculate the parent's state based on the impact
		/// of the child objects's data changes.
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent recalculation waits while events are suppressed or during an edit
			// transaction, and needs an owning list.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as DetalleMedicados);
			}
		}

		/// <summary>
		/// Registers the copy in existingCopies before copying parents, so a parent that points
		/// back to this record reuses this copy instead of recursing.
		/// </summary>
		protected virtual DetalleMedicados Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			DetalleMedicados copy = new DetalleMedicados();
			// Registered only when absent; an earlier entry for this record is kept and this new
			// copy is still returned.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off during copying so the copy's setters raise nothing and do not notify
			// a list; they are turned back on at the end.
			copy.SuppressEntityEvents = true;
				copy.IdLineaMedicado = this.IdLineaMedicado;
				copy.OriginalIdLineaMedicado = this.OriginalIdLineaMedicado;
				copy.IdSysArticulo = this.IdSysArticulo;
				copy.IdPrincipioActivo = this.IdPrincipioActivo;
				copy.ConcentracionEnMedicado = this.ConcentracionEnMedicado;
				copy.IdGPArticulo = this.IdGPArticulo;
					
					if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
						copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Medicados;
					else
						copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Medicados;
					
					if (this.IdPrincipioActivoSource != null && existingCopies.Contains(this.IdPrincipioActivoSource))
						copy.IdPrincipioActivoSource = existingCopies[this.IdPrincipioActivoSource] as PrincipiosActivos;
					else
						copy.IdPrincipioActivoSource = MakeCopyOf(this.IdPrincipioActivoSource, existingCopies) as PrincipiosActivos;
				
				// Custom fields are copied by key and value; the values themselves are not cloned.
				foreach (DictionaryEntry de in this.CustomFields)
					copy.SetPropertyValue(de.Key.ToString(), de.Value);

// Set after the setters because the constructor leaves the copy as Added and the setters keep that
// state; this gives the copy the source's state.
copy.EntityState = this.EntityState;
copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual DetalleMedicados Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Null gives null; any other object must implement ICloneable or this throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable) 
				return (((System.ICloneable)x).Clone());
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// ICloneableEx is tried first so the shared copy table passes through the graph; plain
		/// ICloneable is used only when it is absent.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
				return (((ICloneableEx)x).Clone(existingCopies));
			else if (x is ICloneable)
				return (((System.ICloneable)x).Clone());
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		/// <summary>
		/// Performs a deep copy of the object's entire graph. 
		/// </summary>
		/// <remarks>
		/// This creates copies of all its children and their children, etc...
		/// </remarks>
		public virtual DetalleMedicados DeepCopy()
		{
			return EntityHelper.Clone<DetalleMedicados>(this as DetalleMedicados);
		}
		
		/// <summary>
		/// Runs CancelEdit first, then restores from the AcceptChanges baseline; with no baseline
		/// every column is reset to its default and the state becomes Added.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
		
			this.entityData = null;
			if ( _originalData != null )
			{
				this.entityData = _originalData.Clone() as DetalleMedicadosEntityData;
			}
			else
			{
				this.entityData = new DetalleMedicadosEntityData();
			}
			
		}
		
		
		/// <summary>
		/// Stores a clone, not a reference, so later edits do not change the baseline.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as DetalleMedicadosEntityData;
		}
			
		/// <summary>
		/// With no baseline from a prior AcceptChanges, _originalData is null and the entity
		/// counts as changed.
		/// </summary>
		public bool IsPropertyChanged(DetalleMedicadosColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
			 	case DetalleMedicadosColumn.IdLineaMedicado: return this.entityData.IdLineaMedicado != this._originalData.IdLineaMedicado;
			 	case DetalleMedicadosColumn.IdSysArticulo: return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			 	case DetalleMedicadosColumn.IdPrincipioActivo: return this.entityData.IdPrincipioActivo != this._originalData.IdPrincipioActivo;
			 	case DetalleMedicadosColumn.ConcentracionEnMedicado: return this.entityData.ConcentracionEnMedicado != this._originalData.ConcentracionEnMedicado;
			 	case DetalleMedicadosColumn.IdGPArticulo: return this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
				default: return false;
			}
		} 
		
		/// <summary>
		/// Like IsPropertyChanged, counts the entity as changed before the first AcceptChanges;
		/// the loop stops testing once one column differs.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			if(!hasDataChanged) hasDataChanged = this.entityData.IdLineaMedicado != this._originalData.IdLineaMedicado;
			if(!hasDataChanged) hasDataChanged = this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			if(!hasDataChanged) hasDataChanged = this.entityData.IdPrincipioActivo != this._originalData.IdPrincipioActivo;
			if(!hasDataChanged) hasDataChanged = this.entityData.ConcentracionEnMedicado != this._originalData.ConcentracionEnMedicado;
			if(!hasDataChanged) hasDataChanged = this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
			return hasDataChanged;			
		} 
		
		/// <summary>
		/// Without a baseline this returns a copy of the current values, not a default record.
		/// </summary>
		public DetalleMedicados GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateDetalleMedicados(_originalData.IdLineaMedicado, _originalData.IdSysArticulo, _originalData.IdPrincipioActivo, _originalData.ConcentracionEnMedicado, _originalData.IdGPArticulo);
			
			// The cast is valid because Copy always builds a DetalleMedicados.
			return (DetalleMedicados)this.Clone();
		}

		
		#endregion
		#region Comparison Methods
		
		/// <summary>
		/// Value equality over all five columns; it ignores entity state, parents and custom
		/// fields.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if ((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is DetalleMedicadosBase))
				return ValueEquals(this, (DetalleMedicadosBase)Object1);

			return false;
		}
		
		/// <summary>
		/// XORs the column hashes; a null IdGPArticulo hashes as the empty string, so null and an
		/// empty string hash the same.
		/// </summary>
		public override int GetHashCode()
		{
			// Uses mutable columns, so changing a record already in a hash set or dictionary key
			// changes its bucket.
			return this.IdLineaMedicado.GetHashCode()
				 ^ this.IdSysArticulo.GetHashCode()
				 ^ this.IdPrincipioActivo.GetHashCode()
				 ^ this.ConcentracionEnMedicado.GetHashCode()
				 ^ ((!this.IdGPArticulo.HasValue)? string.Empty : this.IdGPArticulo.ToString()).GetHashCode();
		}
        
		public virtual bool Equals(DetalleMedicadosBase toObject)
		{
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///   Determines whether two <see cref="DetalleMedicadosBase"/> instances hold the same column values.
		/// </summary>
		/// <returns>true if both are null or all column values are equal; otherwise false.</returns>
		public static bool ValueEquals(DetalleMedicadosBase Object1, DetalleMedicadosBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			// one or the other is null, but no both
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
			
			bool equal = true;
				
			if (Object1.IdLineaMedicado != Object2.IdLineaMedicado)
			{
				equal = false;
			}
			if (Object1.IdSysArticulo != Object2.IdSysArticulo)
			{
				equal = false;
			}
			if (Object1.IdPrincipioActivo != Object2.IdPrincipioActivo)
			{
				equal = false;
			}
			if (Object1.ConcentracionEnMedicado != Object2.ConcentracionEnMedicado)
			{
				equal = false;
			}
			// The HasValue split keeps a null and a non-null link unequal and two nulls equal.
			if (Object1.IdGPArticulo.HasValue && Object2.IdGPArticulo.HasValue)
			{
				if (Object1.IdGPArticulo != Object2.IdGPArticulo)
				{
					equal = false;
				}
			}
			else
			{
				if (Object1.IdGPArticulo.HasValue != Object2.IdGPArticulo.HasValue)
				{
					equal = false;
				}
			}
			return equal;
		}

		

		#endregion
		
		#region IComponent Members	
		/// <summary>
		///  Gets or sets the site of the component.
		/// </summary>
		/// <value>
		///  The System.ComponentModel.ISite associated with the <see cref="IComponent">
		///  </see>, if any.
		/// </value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
		  get {return _site;}
		  set {_site = value;}
		}

		/// <summary>
		///  Occurs when the component is disposed by a call to the <see cref="Dispose"></see>
		///  method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		public virtual void Dispose()
		{
		  // The owning list is dropped before Disposed fires, so handlers see no parent
		  // collection.
		  parentCollection = null;
		  Dispose(true);
		  GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.ComponentModel.Component"></see> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
		  if (disposing)
		  {
			EventHandler handler = this.Disposed;
			if (handler != null) handler(this, System.EventArgs.Empty);
		  }
		}

		#endregion
			
		#region Properties

		/// <summary>
		///  Gets or sets the members of the <see cref="DetalleMedicadosKey"></see> class.
		/// </summary>
		/// <remarks></remarks>
		/// <value>The DetalleMedicadosKey key.</value>
		[XmlIgnore]
		public virtual DetalleMedicadosKey EntityId
		{
			get
			{	
				// Created on first read and bound to this entity, so a key taken early still sees
				// key changes made through the setter.
				if (_entityId == null)	
				{
					_entityId = new DetalleMedicadosKey(this);
				}
				return _entityId;
			}
			
			set
			{
				// A key assigned from outside is bound to this entity, and later key edits write
				// back to it.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Status of the entity as it participates in a  batch update. 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			// Built from the key value at first read, e.g. IdLineaMedicado 42 gives
			// "DetalleMedicados|42"; it is not rebuilt if the key changes.
			get 
			{ 	if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("DetalleMedicados")
							 .Append("|").Append( this.IdLineaMedicado.ToString()).ToString();
				return entityTrackingKey; 	
			}
			set
			{
				// Null is ignored, so the value can never be cleared once built.
				if (value != null)
					entityTrackingKey = value;	
			}
		}
		
		#endregion
		#region Misc

		/// <summary>
		/// Generates a string representation of the current object.
		/// </summary>
		/// <remarks>
		///		This method iterates the public properties marked with a 
		///  <see cref="BrowsableAttribute">property Category</see> of 'Data' and creates a string containing the 
		///  name and value of each column.
		/// </remarks>
		/// <returns>A <see cref="string"/> containing the property and value of each column.</returns> 
		public override string ToString()
		{
            // Invariant culture keeps the decimal concentration stable, e.g. 2.5 and never 2,5; a
            // null IdGPArticulo prints as empty.
            return string.Format(CultureInfo.InvariantCulture,
				 "{6}{5}- IdLineaMedicado: {0}{5}- IdSysArticulo: {1}{5}- IdPrincipioActivo: {2}{5}- ConcentracionEnMedicado: {3}{5}- IdGPArticulo: {4}{5}" 
				, this.IdLineaMedicado
				, this.IdSysArticulo
				, this.IdPrincipioActivo
				, this.ConcentracionEnMedicado
				, (!this.IdGPArticulo.HasValue) ? string.Empty : this.IdGPArticulo.ToString()
				, Environment.NewLine,
				GetType());
		}


		#endregion	
		#region Accessors

		///<summary>
		/// Raises the <seealso cref="ColumnChanging"/> event for when a <see cref="DetalleMedicados"/> property is getting changed. 
		/// </summary>
		public virtual void OnColumnChanging(DetalleMedicadosColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Raises the <seealso cref="ColumnChanged"/> event for when a <see cref="DetalleMedicados"/> property changed. 
		/// </summary>
		public virtual void OnColumnChanged(DetalleMedicadosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Raises the <seealso cref="ColumnChanging"/> event for when a <see cref="DetalleMedicados"/> property is getting changed. 
		/// </summary>
		public virtual void OnColumnChanging(DetalleMedicadosColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				DetalleMedicadosEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new DetalleMedicadosEventArgs(column, value));
				}
			}
		}
		///<summary>
		/// Raises the <seealso cref="ColumnChanged"/> event for when a <see cref="DetalleMedicados"/> property changed. 
		/// </summary>
		public virtual void OnColumnChanged(DetalleMedicadosColumn column, object value)
		{
			// OnEntityChanged runs only inside this unsuppressed branch, so suppressed changes
			// never reach the owning list.
			if(!SuppressEntityEvents)
			{
				DetalleMedicadosEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new DetalleMedicadosEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion		
		
		#region Data Properties
		
		/// <summary>
		/// Returns the live baseline object, so a caller that edits it changes what
		/// IsPropertyChanged compares against.
		/// </summary>
		[Browsable(false)]
		public DetalleMedicadosEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}//End of class
	
	#endregion DetalleMedicadosBase Class
	
	#region DetalleMedicadosComparer
		/// <summary>
		/// Comparer used for sorting a List of DetalleMedicados
		/// </summary>
		public class DetalleMedicadosComparer : System.Collections.Generic.IComparer<DetalleMedicados>
		{
			private DetalleMedicadosColumn whichComparison;

			/// <summary>
			/// Default constructor.
			/// </summary>
			/// <remarks>
			/// Sorts by the first property ascending.
			/// </remarks>
			public DetalleMedicadosComparer()
			{
				this.whichComparison = (DetalleMedicadosColumn)Enum.GetValues(typeof(DetalleMedicadosColumn)).GetValue(0);
			}

			/// <summary>
			/// Constructor using a specific column for comparison
			/// </summary>
			/// <param name="column"></param>
			public DetalleMedicadosComparer(DetalleMedicadosColumn column)
			{
				this.whichComparison = column;
			}
			
			/// <summary>
			/// Determines whether the specified objects are equal.
			/// </summary>
			public bool Equals(DetalleMedicados a, DetalleMedicados b)
			{
				return Compare(a, b) == 0;
			}                       

			/// <summary>
			/// Returns a hash code for the specified object.
			/// </summary>
			public int GetHashCode(DetalleMedicados entity)
			{
				return entity.GetHashCode();
			}
			
			/// <summary>
			/// Compares DetalleMedicados entities by the represented column.
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			public int Compare(DetalleMedicados a, DetalleMedicados b)
			{
				// Compares by the property whose name matches the enum member, so member names
				// must match property names.
				EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
				
				return comparer.Compare(a,b);
			}
			
			/// <summary>
			/// Gets or sets the represented column.
			/// </summary>
			/// <value>The represented column.</value>
			public DetalleMedicadosColumn WhichComparison
			{
				get{return whichComparison;}
				set{whichComparison = value;}
			}
		} 
	#endregion DetalleMedicadosComparer
	
	#region DetalleMedicadosKey

	#region DetalleMedicadosKey Struct
	
	/// <summary>
	/// Represents the primary key for the 'DetalleMedicados' table.
	/// </summary>

	[Serializable]
	[CLSCompliant(true)]
	public class DetalleMedicadosKey : EntityKeyBase
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DetalleMedicadosKey"/> class.
		/// </summary>
		public DetalleMedicadosKey()
		{}

		public DetalleMedicadosKey(DetalleMedicadosBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaMedicado = entity.IdLineaMedicado;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DetalleMedicadosKey"/> class.
		/// </summary>
		/// <param name="_idLineaMedicado">Key property IdLineaMedicado.</param>
		public DetalleMedicadosKey(long _idLineaMedicado)
		{
			this.IdLineaMedicado = _idLineaMedicado;
		}

		#endregion Constructors
		
		#region Properties
		
		#region Entity
		private DetalleMedicadosBase _entity;
		
		/// <summary>
		///  Gets or sets the parent <see cref="DetalleMedicadosBase"/> object.
		/// </summary>
		public DetalleMedicadosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion;
		
		#region IdLineaMedicado
		private long _idLineaMedicado;
		
		public long IdLineaMedicado
		{
			get
			{
				return _idLineaMedicado;
			}

			// Writes through to the bound entity first; the entity's equality check stops the loop
			// back into this setter.
			set
			{
				if (this.Entity != null)
					this.Entity.IdLineaMedicado = value;

				_idLineaMedicado = value;
			}
		}
		#endregion

		#endregion Properties
		
		#region Misc
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0; other values are converted to long by
				// EntityUtil.ChangeType.
				this.IdLineaMedicado = values["IdLineaMedicado"] != null ? (long)EntityUtil.ChangeType(values["IdLineaMedicado"], typeof(long)) : (long)0;
			}
		}
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdLineaMedicado", this.IdLineaMedicado);
			return values;
		}
		

		/// <summary>
		/// Creates a text representation for a key.
		/// </summary>
		public override string ToString()
		{	
			return String.Format("IdLineaMedicado: {0}{1}", IdLineaMedicado, Environment.NewLine);
		}	
		
		#endregion Misc
	}
	
	#endregion DetalleMedicadosKey Struct
	
	#endregion DetalleMedicadosKey

	#region DetalleMedicadosEventArgs class
	
	/// <summary>
	/// Provides data for the <see cref="DetalleMedicadosBase.ColumnChanging"/> and <see cref="DetalleMedicadosBase.ColumnChanged"/> events.
	/// </summary>
	
	public class DetalleMedicadosEventArgs : System.EventArgs
	{
		#region Private Members
		
		// column
		private DetalleMedicadosColumn column;
		
		// value
		private object value;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DetalleMedicadosEventArgs"/> class.
		/// </summary>
		/// <param name="column">Name of the column.</param>	
		public DetalleMedicadosEventArgs(DetalleMedicadosColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DetalleMedicadosEventArgs"/> class.
		/// </summary>
		/// <param name="column">Name of the column.</param>
		/// <param name="value">column value.</param>
		public DetalleMedicadosEventArgs(DetalleMedicadosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors
	
		#region Properties
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column being changed.</value>
		public DetalleMedicadosColumn Column
		{
			get {return column;}
		}
		/// <summary>
		/// Gets the column value.
		/// </summary>
		/// <value>The column value.</value>
		public object Value
		{
			get {return value;}
		}

		#endregion Properties
	} // End DetalleMedicadosEventArgs class	
	
	#endregion
}
