using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///An object representation of the 'GPDetalleOperacionEnsaque' table.
	///</summary>	
	[Serializable, CLSCompliant(true)]
	public abstract class GPDetalleOperacionEnsaqueBase : EntityBase, IGPDetalleOperacionEnsaque, IEntityId<GPDetalleOperacionEnsaqueKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region Variable Declarations

		private GPDetalleOperacionEnsaqueEntityData entityData;
		private GPDetalleOperacionEnsaqueEntityData _originalData; 
		private GPDetalleOperacionEnsaqueEntityData backupData = null;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<GPDetalleOperacionEnsaque> parentCollection;
		private bool inTxn = false;
		
		#endregion

		#region Static Fields

		/// <summary>
		/// Fired after the validation rules of a GPDetalleOperacionEnsaqueBase object have been added. 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;


		#endregion

		#region Events

			#region ColumnChanging event handler

		/// <summary>
		/// Fires when a property is changing value. 
		/// </summary>
		/// <remark>
		/// This is an advanced feature. It enables you to execute code before a property is changed.
		/// Do not raise this event yourself.
		/// </remark>
		[field: NonSerialized]
		public event GPDetalleOperacionEnsaqueEventHandler ColumnChanging;
			#endregion
			
			#region ColumnChanged event handler

		/// <summary>
		/// Fires after a property was assigned a new value. 
		/// </summary>
		/// <remark>
		/// Do not raise this event yourself.
		/// </remark>
		[field: NonSerialized]
		public event GPDetalleOperacionEnsaqueEventHandler ColumnChanged;
			#endregion
		#endregion


		#region Constructors		
	
		///<summary>	
		///Initializes a new instance of the GPDetalleOperacionEnsaqueBase class.
		///</summary>
		public GPDetalleOperacionEnsaqueBase()
		{
			entityData = new GPDetalleOperacionEnsaqueEntityData();
			backupData = null;
		}

		///<summary>	
		///Initializes a new instance of the GPDetalleOperacionEnsaqueBase class.
		///</summary>
		///<param name="_idDetalleEnsaque"></param>
		///<param name="_idEnsaque"></param>
		///<param name="_idSysArticulo"></param>
		///<param name="_idLote"></param>
		///<param name="_unidades"></param>
		///<param name="_idGPArticulo"></param>
		///<param name="_tipoDetalleEnsaque"></param>
		///<param name="_idSysFormula"></param>
		///<param name="_idSysSilo"></param>
		public GPDetalleOperacionEnsaqueBase(long _idDetalleEnsaque, long _idEnsaque, System.Nullable<long> _idSysArticulo, string _idLote, decimal _unidades, System.Nullable<long> _idGPArticulo, int _tipoDetalleEnsaque, System.Nullable<long> _idSysFormula, System.Nullable<int> _idSysSilo)
		{
			entityData = new GPDetalleOperacionEnsaqueEntityData();
			backupData = null;

			this.IdDetalleEnsaque = _idDetalleEnsaque;
			this.IdEnsaque = _idEnsaque;
			this.IdSysArticulo = _idSysArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdGPArticulo = _idGPArticulo;
			this.TipoDetalleEnsaque = _tipoDetalleEnsaque;
			this.IdSysFormula = _idSysFormula;
			this.IdSysSilo = _idSysSilo;
		}

		/// <summary>
		/// Factory method that creates a new GPDetalleOperacionEnsaque with the given values.
		/// </summary>
		public static GPDetalleOperacionEnsaque CreateGPDetalleOperacionEnsaque(long _idDetalleEnsaque, long _idEnsaque, System.Nullable<long> _idSysArticulo, string _idLote, decimal _unidades, System.Nullable<long> _idGPArticulo, int _tipoDetalleEnsaque, System.Nullable<long> _idSysFormula, System.Nullable<int> _idSysSilo)
		{
			GPDetalleOperacionEnsaque newGPDetalleOperacionEnsaque = new GPDetalleOperacionEnsaque();
			newGPDetalleOperacionEnsaque.IdDetalleEnsaque = _idDetalleEnsaque;
			newGPDetalleOperacionEnsaque.IdEnsaque = _idEnsaque;
			newGPDetalleOperacionEnsaque.IdSysArticulo = _idSysArticulo;
			newGPDetalleOperacionEnsaque.IdLote = _idLote;
			newGPDetalleOperacionEnsaque.Unidades = _unidades;
			newGPDetalleOperacionEnsaque.IdGPArticulo = _idGPArticulo;
			newGPDetalleOperacionEnsaque.TipoDetalleEnsaque = _tipoDetalleEnsaque;
			newGPDetalleOperacionEnsaque.IdSysFormula = _idSysFormula;
			newGPDetalleOperacionEnsaque.IdSysSilo = _idSysSilo;
			return newGPDetalleOperacionEnsaque;
		}
		#endregion Constructors

		#region Public Properties

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual long IdDetalleEnsaque
		{
			get
			{
				return entityData.IdDetalleEnsaque;
			}
			set
			{
				// Assigning the value already held returns here, so no events fire and the state
				// stays Unchanged.
				if (entityData.IdDetalleEnsaque == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdDetalleEnsaque, entityData.IdDetalleEnsaque);
				entityData.IdDetalleEnsaque = value;
				// The key object is kept in step with the primary key column; reading EntityId
				// creates the key first if it does not exist yet.
				EntityId.IdDetalleEnsaque = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when a column is assigned.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdDetalleEnsaque, entityData.IdDetalleEnsaque);
				OnPropertyChanged("IdDetalleEnsaque");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[BrowsableAttribute( false )]
		public virtual long OriginalIdDetalleEnsaque
		{
			get
			{
				return entityData.OriginalIdDetalleEnsaque;
			}
			set
			{
				entityData.OriginalIdDetalleEnsaque = value;
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual long IdEnsaque
		{
			get
			{
				return entityData.IdEnsaque;
			}
			set
			{
				if (entityData.IdEnsaque == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdEnsaque, entityData.IdEnsaque);
				entityData.IdEnsaque = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdEnsaque, entityData.IdEnsaque);
				OnPropertyChanged("IdEnsaque");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<long> IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo;
			}
			set
			{
				if (entityData.IdSysArticulo == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual string IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			set
			{
				if (entityData.IdLote == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			set
			{
				if (entityData.Unidades == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<long> IdGPArticulo
		{
			get
			{
				return entityData.IdGPArticulo;
			}
			set
			{
				if (entityData.IdGPArticulo == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual int TipoDetalleEnsaque
		{
			get
			{
				return entityData.TipoDetalleEnsaque;
			}
			set
			{
				if (entityData.TipoDetalleEnsaque == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.TipoDetalleEnsaque, entityData.TipoDetalleEnsaque);
				entityData.TipoDetalleEnsaque = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.TipoDetalleEnsaque, entityData.TipoDetalleEnsaque);
				OnPropertyChanged("TipoDetalleEnsaque");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<long> IdSysFormula
		{
			get
			{
				return entityData.IdSysFormula;
			}
			set
			{
				if (entityData.IdSysFormula == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

        ///<summary>
		/// 
		///</summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<int> IdSysSilo
		{
			get
			{
				return entityData.IdSysSilo;
			}
			set
			{
				if (entityData.IdSysSilo == value) return;
				OnColumnChanging(GPDetalleOperacionEnsaqueColumn.IdSysSilo, entityData.IdSysSilo);
				entityData.IdSysSilo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleOperacionEnsaqueColumn.IdSysSilo, entityData.IdSysSilo);
				OnPropertyChanged("IdSysSilo");
			}
		}

        ///<summary>
		/// This is a child property. 
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(false)]
		public virtual Obvobex.Altrix.Model.Formula IdSysFormulaSource
		{
			get
			{
				return entityData.IdSysFormulaSource;
			}
			set
			{
				entityData.IdSysFormulaSource = value;
			}
		}

        ///<summary>
		/// This is a child property. 
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(false)]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
		{
			get
			{
				return entityData.IdSysArticuloSource;
			}
			set
			{
				entityData.IdSysArticuloSource = value;
			}
		}

        ///<summary>
		/// This is a child property. 
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(false)]
		public virtual Obvobex.Altrix.Model.GPOperacionEnsaque IdEnsaqueSource
		{
			get
			{
				return entityData.IdEnsaqueSource;
			}
			set
			{
				entityData.IdEnsaqueSource = value;
			}
		}

        ///<summary>
		/// This is a child property. 
		///</summary>
		[XmlIgnore]
		[BrowsableAttribute(false), BindableAttribute(false)]
		public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloSource
		{
			get
			{
				return entityData.IdSysSiloSource;
			}
			set
			{
				entityData.IdSysSiloSource = value;
			}
		}
		#endregion

		#region Persistence
		
		/// <summary>
		/// Adds the validation rules of this entity.
		/// </summary>
		protected override void AddValidationRules() {	
			// IdLote allows at most 30 characters; a null lot is checked by the library rule's own
			// null handling.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			
			// Fired after the built-in rule, so handlers can add their own rules to the same set.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));		
		}

		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnore]	
		public override string TableName
		{
			get { return "GPDetalleOperacionEnsaque"; }
		}
		
		/// <summary>
		/// Gets the names of the table's columns.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnore]	
		public override string[] TableColumns
		{
			get 
			{
				return new string[] {
					"IdDetalleEnsaque"
						, "IdEnsaque"
						, "IdSysArticulo"
						, "IdLote"
						, "Unidades"
						, "IdGPArticulo"
						, "TipoDetalleEnsaque"
						, "IdSysFormula"
						, "IdSysSilo"
					};
			}
		}

		#endregion

		#region Public Methods

        #region CancelAddNew event handler
		/// <summary>
		/// Fires when Cancel New is excecuted on this entity. Useful for tracking down orphaned objects 
		/// when a binding is cancelled
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// See CancelAddNewEventHandler
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew() 
		{
			// While events are suppressed, such as during Copy, cancelling a new row raises
			// nothing.
			if( SuppressEntityEvents ) return;
			
			// The handler is copied to a local first, so a subscriber leaving between the null
			// check and the call cannot cause a null reference.
			CancelAddNewEventHandler handler = CancelAddNew;
			
			if ( handler != null )
			{
				handler(this, EventArgs.Empty);
			}
		}

	    #endregion CancelAddNew event handler

		#region callbacks

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from
			// before the first call and a second call cannot overwrite it with edited data.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GPDetalleOperacionEnsaqueEntityData;					
				inTxn = true;									
			}			
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit as the live data, so EntityState also
				// rolls back to what it was before the edit began.
				this.entityData = this.backupData;
				this.backupData = null; 
				inTxn = false;				

				// A row added through binding and then cancelled is removed from its list, so a
				// blank new row does not stay behind.
				if (this.bindingIsNew)
				{				
					// Without a parent list there is nothing to remove from, and the cancelled new
					// instance simply stays detached.
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPDetalleOperacionEnsaque) (object)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;    
							
				// The state only moves when something was changed during the edit; a new row
				// committed without changes keeps its current state, while bindingIsNew is still
				// cleared below.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row that was edited and committed becomes Added, so it is inserted
						// rather than updated.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared in every case, so a later CancelEdit never removes a row whose edit was
				// already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// The ParentCollection property gets or sets the parent IList object which contains this object.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set	
			{
				// A list of any other type is stored as null, so neither CancelEdit nor the change
				// notification can reach it.
				this.parentCollection = value as TList<GPDetalleOperacionEnsaque>;
			}
		}		
		#endregion

		private void OnEntityChanged()
		{
			// While a binding edit is open, or events are suppressed, the parent list is not told
			// of each change; this keeps half-made edits out of the list's change handling.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as GPDetalleOperacionEnsaque);
			}
		}

		/// <summary>
		/// Initializes a copy of the GPDetalleOperacionEnsaqueBase instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>A new GPDetalleOperacionEnsaque copy.</returns>
		protected virtual GPDetalleOperacionEnsaque Copy(IDictionary existingCopies)
		{
			// The dictionary maps each source object to its copy; registering this object before
			// copying the related objects means a cycle that leads back here reuses this copy and
			// does not recurse forever.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GPDetalleOperacionEnsaque copy = new GPDetalleOperacionEnsaque();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this,copy);
			// Events are muted during the copy, so setting the fields raises no column events and
			// does not notify the parent list.
			copy.SuppressEntityEvents = true;
					copy.IdDetalleEnsaque = this.IdDetalleEnsaque;									copy.OriginalIdDetalleEnsaque = this.OriginalIdDetalleEnsaque;									copy.IdEnsaque = this.IdEnsaque;									copy.IdSysArticulo = this.IdSysArticulo;									copy.IdLote = this.IdLote;									copy.Unidades = this.Unidades;									copy.IdGPArticulo = this.IdGPArticulo;									copy.TipoDetalleEnsaque = this.TipoDetalleEnsaque;									copy.IdSysFormula = this.IdSysFormula;									copy.IdSysSilo = this.IdSysSilo;									
			// Related objects already copied in this run are shared; any other one is copied
			// through MakeCopyOf, which throws NotSupportedException when it cannot be cloned.
			if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
			    copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Obvobex.Altrix.Model.Formula;
			else
			    copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Obvobex.Altrix.Model.Formula;

			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
			    copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
			else
			    copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;

			if (this.IdEnsaqueSource != null && existingCopies.Contains(this.IdEnsaqueSource))
			    copy.IdEnsaqueSource = existingCopies[this.IdEnsaqueSource] as Obvobex.Altrix.Model.GPOperacionEnsaque;
			else
			    copy.IdEnsaqueSource = MakeCopyOf(this.IdEnsaqueSource, existingCopies) as Obvobex.Altrix.Model.GPOperacionEnsaque;

			if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
			    copy.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as Obvobex.Altrix.Model.GPSilo;
			else
			    copy.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;

			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set last, because the setters above move a freshly created copy out of
			// its initial Added state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;	
		}		

		/// <summary>
		/// Returns a copy of the GPDetalleOperacionEnsaque object.
		/// </summary>
	    /// <returns>A new GPDetalleOperacionEnsaque copy.</returns>
		public virtual GPDetalleOperacionEnsaque Copy()
		{
			// Starts a fresh dictionary, so related objects are copied once for this entity.
			return this.Copy(null);
		}
		
		#region ICloneable

		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this entity given a list of existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of the object
		/// </summary>
		/// <param name="x">Object to copy</param>
		/// <returns>A copy of the object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Make a copy of the object given a list of existing copies
		/// </summary>
		/// <param name="x">The instance being copied</param>
		/// <param name="existingCopies">IDictionary list of existing copies</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Null in gives null out, so missing related objects stay null in the copy.
			if (x == null) return null;

			// ICloneableEx is tried first so the shared dictionary carries through; a plain
			// ICloneable object is cloned without it and may copy shared objects twice.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
					return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion ICloneable
				
		/// <summary>
		/// Returns a copy of the GPDetalleOperacionEnsaqueBase instance without Key Properties and Unique Properties.
		/// </summary>
		/// <returns>A new GPDetalleOperacionEnsaque instance.</returns>
		public virtual GPDetalleOperacionEnsaque DeepCopy()
		{
			// Goes through EntityHelper.Clone and not through Copy above.
			return EntityHelper.Clone(this as GPDetalleOperacionEnsaque) as GPDetalleOperacionEnsaque;
		}
		
				
		/// <summary>
		/// Discards all changes made to this GPDetalleOperacionEnsaque. 
		/// </summary>
		public override void CancelChanges()
		{
			// A pending binding edit is rolled back first, so the backup snapshot does not survive
			// the reset below.
			IEditableObject obj = this;
			obj.CancelEdit();

			this.entityData = null;
			
			// Without any accepted original values the entity is reset to a fresh container, whose
			// state is Added and whose columns hold their defaults.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as GPDetalleOperacionEnsaqueEntityData;
			}
			else
			{
				this.entityData = new GPDetalleOperacionEnsaqueEntityData();
			}					
		}			


	    /// <summary>
		/// Accepts all changes made to this GPDetalleOperacionEnsaque and keeps the current values as the original ones. 
		/// </summary>
		public override void AcceptChanges()
		{	
			// The current values become the new baseline for IsPropertyChanged, HasDataChanged and
			// GetOriginalEntity.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GPDetalleOperacionEnsaqueEntityData;
		}
		
		#region Comparision Functions
		///<summary>
		///Indicates whether a specific <see cref="GPDetalleOperacionEnsaqueColumn"/> has been modified. 
		///</summary>
		///<param name="column">One of the <see cref="GPDetalleOperacionEnsaqueColumn"/> enumeration values.</param>
		///<returns>
		///	<c>true</c> if the value of the specified <see cref="GPDetalleOperacionEnsaqueColumn"/> enumeration value has been modified; otherwise, <c>false</c>.
		///</returns>
		public bool IsPropertyChanged(GPDetalleOperacionEnsaqueColumn column)
		{
			// Compares against the values saved by the last AcceptChanges, and before the first
			// AcceptChanges the entity counts as changed; columns not listed always report false.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case GPDetalleOperacionEnsaqueColumn.IdDetalleEnsaque:
					return this.entityData.IdDetalleEnsaque != this._originalData.IdDetalleEnsaque;
				case GPDetalleOperacionEnsaqueColumn.IdEnsaque:
					return this.entityData.IdEnsaque != this._originalData.IdEnsaque;
				case GPDetalleOperacionEnsaqueColumn.IdSysArticulo:
					return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
				case GPDetalleOperacionEnsaqueColumn.IdLote:
					return this.entityData.IdLote != this._originalData.IdLote;
				case GPDetalleOperacionEnsaqueColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case GPDetalleOperacionEnsaqueColumn.IdGPArticulo:
					return this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
				case GPDetalleOperacionEnsaqueColumn.TipoDetalleEnsaque:
					return this.entityData.TipoDetalleEnsaque != this._originalData.TipoDetalleEnsaque;
				case GPDetalleOperacionEnsaqueColumn.IdSysFormula:
					return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				case GPDetalleOperacionEnsaqueColumn.IdSysSilo:
					return this.entityData.IdSysSilo != this._originalData.IdSysSilo;
				default:
					return false;
			}
		}

		///<summary>
		///Indicates whether any column value differs from its original value.
		///</summary>
		///<returns><c>true</c> if any value has been modified; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Shares IsPropertyChanged's baseline: it compares every column to the values from the
			// last AcceptChanges.
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdDetalleEnsaque != this._originalData.IdDetalleEnsaque;
			result = result || this.entityData.IdEnsaque != this._originalData.IdEnsaque;
			result = result || this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			result = result || this.entityData.IdLote != this._originalData.IdLote;
			result = result || this.entityData.Unidades != this._originalData.Unidades;
			result = result || this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
			result = result || this.entityData.TipoDetalleEnsaque != this._originalData.TipoDetalleEnsaque;
			result = result || this.entityData.IdSysFormula != this._originalData.IdSysFormula;
			result = result || this.entityData.IdSysSilo != this._originalData.IdSysSilo;
			return result;
		}

		///<summary>
		///Returns a GPDetalleOperacionEnsaque built from the original values, or a copy of this one if there are none.
		///</summary>
		public GPDetalleOperacionEnsaque GetOriginalEntity()
		{
			// With no accepted baseline this falls back to a copy of the current values, including
			// unsaved edits.
			if (this._originalData != null)
				return CreateGPDetalleOperacionEnsaque(this._originalData.IdDetalleEnsaque, this._originalData.IdEnsaque, this._originalData.IdSysArticulo, this._originalData.IdLote, this._originalData.Unidades, this._originalData.IdGPArticulo, this._originalData.TipoDetalleEnsaque, this._originalData.IdSysFormula, this._originalData.IdSysSilo);
			
			return (GPDetalleOperacionEnsaque)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <c>GPDetalleOperacionEnsaqueBase</c> instance has the same values.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the object's attreibutes have the same values as the current instance and <c>false</c> otherwise.
		///</returns>
		///<param name="toObject">The <c>GPDetalleOperacionEnsaqueBase</c> to be compared.</param>
		public virtual bool Equals(GPDetalleOperacionEnsaqueBase toObject)
		{
			if (toObject == null)
				return false;

			return GPDetalleOperacionEnsaqueBase.ValueEquals(this, toObject);
		}		
		
		///<summary>
		/// Determines whether the specified <c>Object</c> is equal to the current <c>GPDetalleOperacionEnsaqueBase</c>.
		///</summary>
		///<returns>
		/// true if the specified <c>Object</c> is equal to the current <c>Object</c>; otherwise, false.
		///</returns>
		///<param name="Object1">The <c>GPDetalleOperacionEnsaqueBase</c> to compare with the current <c>GPDetalleOperacionEnsaqueBase</c>.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPDetalleOperacionEnsaqueBase)
				return GPDetalleOperacionEnsaqueBase.ValueEquals(this, (GPDetalleOperacionEnsaqueBase)Object1);
			else
				return false;
		}
		
		///<summary>
		/// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
		///</summary>
		///<returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode()
		{
			// Nullable columns are hashed through their text, and null counts as the empty string,
			// so two entities that ValueEquals calls equal get the same hash.
			return this.IdDetalleEnsaque.GetHashCode() ^ this.IdEnsaque.GetHashCode() ^ (this.IdSysArticulo == null ? string.Empty : this.IdSysArticulo.ToString()).GetHashCode() ^ (this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (this.IdGPArticulo == null ? string.Empty : this.IdGPArticulo.ToString()).GetHashCode() ^ this.TipoDetalleEnsaque.GetHashCode() ^ (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()).GetHashCode() ^ (this.IdSysSilo == null ? string.Empty : this.IdSysSilo.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <c>GPDetalleOperacionEnsaqueBase</c> instances are considered equal
		/// by comparing the value of the objects' attributes.
		/// </summary>
		/// <param name="Object1">The first <c>GPDetalleOperacionEnsaqueBase</c> to compare.</param>
		/// <param name="Object2">The second <c>GPDetalleOperacionEnsaqueBase</c> to compare.</param>
		/// <returns>
		/// <c>true</c> if <c>Object1</c> and <c>Object2</c> are considered equal; otherwise, <c>false</c>.
		/// Two <c>GPDetalleOperacionEnsaqueBase</c> objects are considered equal if the value of their
		///  attreibutes are equal.
		/// </returns>
		public static bool ValueEquals(GPDetalleOperacionEnsaqueBase Object1, GPDetalleOperacionEnsaqueBase Object2)
		{
			// Two nulls count as equal; one null against a value does not.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			// Every column is compared even after a difference is found; the result is only
			// whether all nine match.
			bool equal = true;
			if (Object1.IdDetalleEnsaque != Object2.IdDetalleEnsaque)
				equal = false;
			if (Object1.IdEnsaque != Object2.IdEnsaque)
				equal = false;
			// Each nullable column matches when both are null or both hold the same value.
			if (Object1.IdSysArticulo != null && Object2.IdSysArticulo != null)
			{
				if (Object1.IdSysArticulo != Object2.IdSysArticulo)
					equal = false;
			}
			else if ((Object1.IdSysArticulo == null && Object2.IdSysArticulo != null) || (Object1.IdSysArticulo != null && Object2.IdSysArticulo == null))
			{
				equal = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote)
					equal = false;
			}
			else if ((Object1.IdLote == null && Object2.IdLote != null) || (Object1.IdLote != null && Object2.IdLote == null))
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades)
				equal = false;
			if (Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if (Object1.IdGPArticulo != Object2.IdGPArticulo)
					equal = false;
			}
			else if ((Object1.IdGPArticulo == null && Object2.IdGPArticulo != null) || (Object1.IdGPArticulo != null && Object2.IdGPArticulo == null))
			{
				equal = false;
			}
			if (Object1.TipoDetalleEnsaque != Object2.TipoDetalleEnsaque)
				equal = false;
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
					equal = false;
			}
			else if ((Object1.IdSysFormula == null && Object2.IdSysFormula != null) || (Object1.IdSysFormula != null && Object2.IdSysFormula == null))
			{
				equal = false;
			}
			if (Object1.IdSysSilo != null && Object2.IdSysSilo != null)
			{
				if (Object1.IdSysSilo != Object2.IdSysSilo)
					equal = false;
			}
			else if ((Object1.IdSysSilo == null && Object2.IdSysSilo != null) || (Object1.IdSysSilo != null && Object2.IdSysSilo == null))
			{
				equal = false;
			}
			return equal;
		}
		#endregion Comparision Functions
		
		#region IDisposable
		
		/// <summary>
		/// Occurs when an <b>GPDetalleOperacionEnsaqueBase</b> is disposed.
		/// See <see cref="Dispose"/> for more details.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this <see cref="GPDetalleOperacionEnsaqueBase"/>.
		/// </summary>
		/// <remarks>
		/// Dispose calls <c>Dispose(true)</c> to reclaim resources for the client.
		/// 
		/// Following this call, the <b>GPDetalleOperacionEnsaqueBase</b> can no longer be used;
		///  it is in an unusable state.
		/// </remarks>
		public virtual void Dispose() 
		{
			// Cut before Dispose(true), so the list is not kept alive by this entity after
			// disposal.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the <b>GPDetalleOperacionEnsaqueBase</b> and
		/// optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged; resources; 
		/// <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				// Release managed resources
				if (this.Disposed != null) 
					this.Disposed(this, EventArgs.Empty);
			}
		}
	
		private ISite _site = null;		
		#endregion IDisposable

		#region IComponent member variables and properties

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore, SoapIgnore, BrowsableAttribute(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion IComponent member variables and properties

		#region Entity Members

		/// <summary>
		/// The key that uniquely identifies this <see cref="GPDetalleOperacionEnsaque"/> in an <see cref="EntityManager"/>
		/// </summary>
		/// <value>The key that uniquely identifies this GPDetalleOperacionEnsaque in an EntityManager</value>
		/// <seealso cref="GPDetalleOperacionEnsaqueBase.EntityTrackingKey"/>
		[XmlIgnore]
		public virtual GPDetalleOperacionEnsaqueKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity.
				if(this._entityId == null){ this._entityId = new GPDetalleOperacionEnsaqueKey(this); }
				return this._entityId;
			}
			// A key passed in is pointed back at this entity before being stored.
			set { if(value != null) value.Entity = this; this._entityId = value; }
		}

		/// <summary>
		/// Gets or sets the current entity state which identifies whether this
		/// object is new, has been modified, marked for deletion, etc.
		/// </summary>
		/// <value>The state of the entity.</value>
		[BrowsableAttribute(false),XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside the data container, so swapping the container on CancelEdit
			// or CancelChanges also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		private GPDetalleOperacionEnsaqueKey _entityId;
		
		/// <summary>
		/// The entity tracking key is a unique key that identifies this Entity in
		/// the EntityTrackingCache. Each table in the database has this key. The format
		/// is "TableName|PkColVal1|PkColVal2". For example a Entity object named 'employees' 
		/// with a primary key value of 45, would produce the key "employees|45". 
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The key is built once and cached, so changing IdDetalleEnsaque later does not
				// change it; for example id 45 gives "GPDetalleOperacionEnsaque|45".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder(@"GPDetalleOperacionEnsaque")
					.Append("|").Append(this.IdDetalleEnsaque.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored and the cached key stays.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}	
		#endregion Entity Members

		/// <summary>
		/// Overrides string implementation
		/// </summary>
		/// <returns>String representation of this class.</returns>
		public override string ToString()
		{
			// Placeholders {0}-{8} are the nine columns, {9} is the line break and {10} the
			// runtime type name, so the text opens with the type and every column sits on its own
			// line; nulls print as empty, e.g. "- IdLote: " for a null lot.
			return string.Format(CultureInfo.InvariantCulture, @"{10}{9}- IdDetalleEnsaque: {0}{9}- IdEnsaque: {1}{9}- IdSysArticulo: {2}{9}- IdLote: {3}{9}- Unidades: {4}{9}- IdGPArticulo: {5}{9}- TipoDetalleEnsaque: {6}{9}- IdSysFormula: {7}{9}- IdSysSilo: {8}{9}", this.IdDetalleEnsaque, this.IdEnsaque, (this.IdSysArticulo == null ? string.Empty : this.IdSysArticulo.ToString()), (this.IdLote == null ? string.Empty : this.IdLote.ToString()), this.Unidades, (this.IdGPArticulo == null ? string.Empty : this.IdGPArticulo.ToString()), this.TipoDetalleEnsaque, (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()), (this.IdSysSilo == null ? string.Empty : this.IdSysSilo.ToString()), Environment.NewLine, this.GetType());
		}
		
		#region IEntityColumn Members
		
		/// <summary>
		/// Event Trigger and notifier before changing the given column.
		/// </summary>
		/// <param name="column">One of <see cref="GPDetalleOperacionEnsaqueColumn"/> property to be changed.</param>
		public virtual void OnColumnChanging(GPDetalleOperacionEnsaqueColumn column)
		{
			// Passes null as the value, so handlers cannot tell what the value was.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Event Trigger and notifier after the given column has changed.
		/// </summary>
		/// <param name="column">One of <see cref="GPDetalleOperacionEnsaqueColumn"/> changed.</param>
		public virtual void OnColumnChanged(GPDetalleOperacionEnsaqueColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Event trigger and notifier before the given column has changed.
		/// </summary>
		/// <param name="column">The <see cref="GPDetalleOperacionEnsaqueColumn"/> changed.</param>
		/// <param name="value">The property's current value.</param>
		public virtual void OnColumnChanging(GPDetalleOperacionEnsaqueColumn column, object value)
		{
			// Suppressed events skip both the handlers and, in OnColumnChanged, the parent list
			// notification.
			if (SuppressEntityEvents) return;
			
			GPDetalleOperacionEnsaqueEventHandler handler = this.ColumnChanging;
			if (handler != null)
			{
				handler(this, new GPDetalleOperacionEnsaqueEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Event trigger and notifier after the specified column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="GPDetalleOperacionEnsaqueColumn"/> changed.</param>
		/// <param name="value">The updated value of the specified column.</param>
		public virtual void OnColumnChanged(GPDetalleOperacionEnsaqueColumn column, object value) 
		{
			if (SuppressEntityEvents) return;

			GPDetalleOperacionEnsaqueEventHandler handler = this.ColumnChanged;
			if (handler != null)
			{
				handler(this, new GPDetalleOperacionEnsaqueEventArgs(column, value));
			}
			// The parent list is told after the column handlers run, so they see the change before
			// the list does.
			OnEntityChanged();
		}
		#endregion
		#endregion
		

#region GPDetalleOperacionEnsaqueEntityData class
	/// <summary>
	/// Entity Data container class for <see cref="GPDetalleOperacionEnsaque"/>.
	/// </summary>
	[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
	public class GPDetalleOperacionEnsaqueEntityData : ICloneable, ICloneableEx
	{
		#region Variable Declarations		
		public long IdDetalleEnsaque = 0;
		public long OriginalIdDetalleEnsaque = 0;
		public long IdEnsaque = 0;
		public System.Nullable<long> IdSysArticulo = null;
		public string IdLote = null;
		public decimal Unidades = 0.0M;
		public System.Nullable<long> IdGPArticulo = null;
		public int TipoDetalleEnsaque = 0;
		public System.Nullable<long> IdSysFormula = null;
		public System.Nullable<int> IdSysSilo = null;
		/// <summary>
		/// Supporting Member variable for Source parent type property.
		/// </summary>
		private Obvobex.Altrix.Model.Formula _idSysFormulaSource = null;
		/// <summary>
		/// Supporting Member variable for Source parent type property.
		/// </summary>
		private Obvobex.Altrix.Model.GPArticulo _idSysArticuloSource = null;
		/// <summary>
		/// Supporting Member variable for Source parent type property.
		/// </summary>
		private Obvobex.Altrix.Model.GPOperacionEnsaque _idEnsaqueSource = null;
		/// <summary>
		/// Supporting Member variable for Source parent type property.
		/// </summary>
		private Obvobex.Altrix.Model.GPSilo _idSysSiloSource = null;
		
		/// <summary>
		/// A new container starts as Added, so a newly built entity is treated as a new row until
		/// its state is changed.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		/// <value>
		///  One of <see cref="EntityState"/> enumeration values.
		/// </value>
		[BrowsableAttribute(false),XmlIgnore]
		public EntityState EntityState
		{
			get { return this.currentEntityState; }
			set { this.currentEntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the Source object associated with the IdSysFormula column. 
		/// </summary>
		/// <value>The type of <see cref="Obvobex.Altrix.Model.Formula"/>.</value>
		/// <remarks>
		/// A <b>Source</b> type property defines Container object to hold the associated <c>Formula</c> type property.
		/// This is a Child/Parent relationship, the <c>Source</c> is used for containment/preserving of the associated
		/// <c>Formula</c> for purposes of lazy-loading, coding convenience and query performance.
		/// </remarks>
		[BrowsableAttribute(false),XmlIgnore]
		public virtual Obvobex.Altrix.Model.Formula IdSysFormulaSource
		{
			get { return this._idSysFormulaSource; }
			set { this._idSysFormulaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Source object associated with the IdSysArticulo column. 
		/// </summary>
		/// <value>The type of <see cref="Obvobex.Altrix.Model.GPArticulo"/>.</value>
		/// <remarks>
		/// A <b>Source</b> type property defines Container object to hold the associated <c>GPArticulo</c> type property.
		/// This is a Child/Parent relationship, the <c>Source</c> is used for containment/preserving of the associated
		/// <c>GPArticulo</c> for purposes of lazy-loading, coding convenience and query performance.
		/// </remarks>
		[BrowsableAttribute(false),XmlIgnore]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
		{
			get { return this._idSysArticuloSource; }
			set { this._idSysArticuloSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Source object associated with the IdEnsaque column. 
		/// </summary>
		/// <value>The type of <see cref="Obvobex.Altrix.Model.GPOperacionEnsaque"/>.</value>
		/// <remarks>
		/// A <b>Source</b> type property defines Container object to hold the associated <c>GPOperacionEnsaque</c> type property.
		/// This is a Child/Parent relationship, the <c>Source</c> is used for containment/preserving of the associated
		/// <c>GPOperacionEnsaque</c> for purposes of lazy-loading, coding convenience and query performance.
		/// </remarks>
		[BrowsableAttribute(false),XmlIgnore]
		public virtual Obvobex.Altrix.Model.GPOperacionEnsaque IdEnsaqueSource
		{
			get { return this._idEnsaqueSource; }
			set { this._idEnsaqueSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Source object associated with the IdSysSilo column. 
		/// </summary>
		/// <value>The type of <see cref="Obvobex.Altrix.Model.GPSilo"/>.</value>
		/// <remarks>
		/// A <b>Source</b> type property defines Container object to hold the associated <c>GPSilo</c> type property.
		/// This is a Child/Parent relationship, the <c>Source</c> is used for containment/preserving of the associated
		/// <c>GPSilo</c> for purposes of lazy-loading, coding convenience and query performance.
		/// </remarks>
		[BrowsableAttribute(false),XmlIgnore]
		public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloSource
		{
			get { return this._idSysSiloSource; }
			set { this._idSysSiloSource = value; }
		}
		#endregion

		#region Clone methods

		/// <summary>
		/// Returns a copy of this entity data.
		/// </summary>
		public object Clone()
		{			
			GPDetalleOperacionEnsaqueEntityData _tmp = new GPDetalleOperacionEnsaqueEntityData();
			
			_tmp.IdDetalleEnsaque = this.IdDetalleEnsaque;
			_tmp.OriginalIdDetalleEnsaque = this.OriginalIdDetalleEnsaque;
			_tmp.IdEnsaque = this.IdEnsaque;
			_tmp.IdSysArticulo = this.IdSysArticulo;
			_tmp.IdLote = this.IdLote;
			_tmp.Unidades = this.Unidades;
			_tmp.IdGPArticulo = this.IdGPArticulo;
			_tmp.TipoDetalleEnsaque = this.TipoDetalleEnsaque;
			_tmp.IdSysFormula = this.IdSysFormula;
			_tmp.IdSysSilo = this.IdSysSilo;
			
			// Related objects are cloned without a shared dictionary here, so two references to
			// one object become two separate copies.
			if (this.IdSysFormulaSource != null)
				_tmp.IdSysFormulaSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdSysFormulaSource) as Obvobex.Altrix.Model.Formula;
			if (this.IdSysArticuloSource != null)
				_tmp.IdSysArticuloSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdSysArticuloSource) as Obvobex.Altrix.Model.GPArticulo;
			if (this.IdEnsaqueSource != null)
				_tmp.IdEnsaqueSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdEnsaqueSource) as Obvobex.Altrix.Model.GPOperacionEnsaque;
			if (this.IdSysSiloSource != null)
				_tmp.IdSysSiloSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdSysSiloSource) as Obvobex.Altrix.Model.GPSilo;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		/// <summary>
		/// Returns a copy of this entity data given a list of existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// A null dictionary starts a new one, so a call from outside a larger copy still
			// reuses copies within itself.
			if(existingCopies == null)
				existingCopies = new Hashtable();	

			GPDetalleOperacionEnsaqueEntityData _tmp = new GPDetalleOperacionEnsaqueEntityData();
			
			_tmp.IdDetalleEnsaque = this.IdDetalleEnsaque;
			_tmp.OriginalIdDetalleEnsaque = this.OriginalIdDetalleEnsaque;
			_tmp.IdEnsaque = this.IdEnsaque;
			_tmp.IdSysArticulo = this.IdSysArticulo;
			_tmp.IdLote = this.IdLote;
			_tmp.Unidades = this.Unidades;
			_tmp.IdGPArticulo = this.IdGPArticulo;
			_tmp.TipoDetalleEnsaque = this.TipoDetalleEnsaque;
			_tmp.IdSysFormula = this.IdSysFormula;
			_tmp.IdSysSilo = this.IdSysSilo;
			
			if (this.IdSysFormulaSource != null)
			{
				if(existingCopies.Contains(this.IdSysFormulaSource))
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Obvobex.Altrix.Model.Formula;
				else
					_tmp.IdSysFormulaSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Obvobex.Altrix.Model.Formula;
			}
			if (this.IdSysArticuloSource != null)
			{
				if(existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
				else
					_tmp.IdSysArticuloSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
			}
			if (this.IdEnsaqueSource != null)
			{
				if(existingCopies.Contains(this.IdEnsaqueSource))
					_tmp.IdEnsaqueSource = existingCopies[this.IdEnsaqueSource] as Obvobex.Altrix.Model.GPOperacionEnsaque;
				else
					_tmp.IdEnsaqueSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdEnsaqueSource, existingCopies) as Obvobex.Altrix.Model.GPOperacionEnsaque;
			}
			if (this.IdSysSiloSource != null)
			{
				if(existingCopies.Contains(this.IdSysSiloSource))
					_tmp.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as Obvobex.Altrix.Model.GPSilo;
				else
					_tmp.IdSysSiloSource = GPDetalleOperacionEnsaqueBase.MakeCopyOf(this.IdSysSiloSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
			}
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		#endregion ICloneable
	}
#endregion GPDetalleOperacionEnsaqueEntityData class

		#region OriginalData property
		/// <summary>
		/// Gets the GPDetalleOperacionEnsaqueBase object with the original values.
		/// </summary>
		[BrowsableAttribute(false)]
		public GPDetalleOperacionEnsaqueEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region Kill methods
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Kill methods
	}
}
