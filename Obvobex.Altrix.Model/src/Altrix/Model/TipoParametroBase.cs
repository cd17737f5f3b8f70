using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region TipoParametroBase

	///<summary>
	/// An object representation of the 'TipoParametro' table. [No description found]<br/>
	/// 
	///</summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TipoParametroBase : EntityBase, ITipoParametro, IEntityId<TipoParametroKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
	
		#region Variable Declarations

		/// <summary>
		/// Holds the current column values, child collections and entity state; EntityState reads
		/// and writes it, so replacing this object also replaces the state.
		/// </summary>
		private TipoParametroBase.TipoParametroEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until then, so IsPropertyChanged and
		/// HasDataChanged report a change on an entity that has never been accepted.
		/// </summary>
		private TipoParametroBase.TipoParametroEntityData _originalData;
		/// <summary>
		/// Set only while an IEditableObject edit is open, and restored by CancelEdit.
		/// </summary>
		private TipoParametroBase.TipoParametroEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Marked NonSerialized, so a deserialized entity loses its collection link and CancelEdit
		/// on a new row can no longer remove it.
		/// </summary>
		[NonSerialized] private TList<TipoParametro> parentCollection;

		private TipoParametroKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;

		#endregion Variable Declarations
		
		#region Events 

		/// <summary>
		/// Fires after the validation rules of a <see cref="TipoParametro"/> instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs when a <see cref="TipoParametro"/> instance's <c>Column</c> value is about to change.
		/// </summary>
		[field: NonSerialized] public event TipoParametroEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a <see cref="TipoParametro"/> instance's <c>Column</c> value changes.
		/// </summary>
		[field: NonSerialized] public event TipoParametroEventHandler ColumnChanged;

		#endregion Events
		
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="TipoParametroBase"/> instance.
		/// </summary>
		public TipoParametroBase()
		{
			// Each instance needs its own data object, because every property reads from
			// entityData without checking for null.
			this.entityData = new Obvobex.Altrix.Model.TipoParametroBase.TipoParametroEntityData();
			backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="TipoParametroBase"/> instance.
		/// </summary>
		public TipoParametroBase(System.Int32 _idTipoParametro, System.String _tipoParametro, System.Boolean _idSysInternal, System.String _observaciones, System.Nullable<System.Int32> _orden)
		{
			// The data object must exist before the property setters below run, since each setter
			// reads entityData first.
			this.entityData = new Obvobex.Altrix.Model.TipoParametroBase.TipoParametroEntityData();
			backupData = null;
			// Assigning through the setters instead of the fields raises change events and keeps
			// EntityId in step with the id.
			this.IdTipoParametro = _idTipoParametro;
			this.TipoParametro = _tipoParametro;
			this.IdSysInternal = _idSysInternal;
			this.Observaciones = _observaciones;
			this.Orden = _orden;
		}
		
		/// <summary>
		/// Creates an object representation of the database 'TipoParametro' table. [No description found]<br />
		/// </summary>
		public static TipoParametro CreateTipoParametro(
			System.Int32 _idTipoParametro,
			System.String _tipoParametro,
			System.Boolean _idSysInternal,
			System.String _observaciones,
			System.Nullable<System.Int32> _orden)
		{
			// Property setters run on a fresh instance whose data starts in the Added state, so
			// the Unchanged-to-Changed step in each setter does not fire.
			TipoParametro newInstance = new Obvobex.Altrix.Model.TipoParametro();			
			newInstance.IdTipoParametro = _idTipoParametro;				
			newInstance.TipoParametro = _tipoParametro;				
			newInstance.IdSysInternal = _idSysInternal;				
			newInstance.Observaciones = _observaciones;				
			newInstance.Orden = _orden;				

			return newInstance;
		}
		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		/// Gets or sets the IdTipoParametro property. 	
		/// </summary>
		/// <value>This type is int. </value>
		/// <remarks>
		/// [No description found]<br/>
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int32 IdTipoParametro
		{
			get
			{
				return this.entityData.IdTipoParametro; 
			}
			
			set
			{
				// Assigning the same value returns early, so no events are raised and the state
				// stays as it is.
				if (this.entityData.IdTipoParametro == value)
					return;
			
				// The value passed to ColumnChanging is the old value, even though
				// TipoParametroEventArgs describes it as the new one.
				OnColumnChanging(TipoParametroColumn.IdTipoParametro, this.entityData.IdTipoParametro);
				this.entityData.IdTipoParametro = value;
				// Keeps the cached key equal to the id. Going through EntityId creates the key on
				// first use, and the key's setter writes back to this property, where the equality
				// check above ends the loop.
				EntityId.IdTipoParametro = value;
				// Only Unchanged becomes Changed; an Added or Deleted entity keeps its state, so
				// an unsaved row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroColumn.IdTipoParametro, this.entityData.IdTipoParametro);
				OnPropertyChanged("IdTipoParametro");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value for the IdTipoParametro property
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoParametro
		{
			get
			{
				return this.entityData.OriginalIdTipoParametro;
			}
			set
			{
				// Changes only the data object; no events are raised and the state stays as it is.
				this.entityData.OriginalIdTipoParametro = value;
			}
		}

		/// <summary>
		/// Gets or sets the TipoParametro property. 	
		/// </summary>
		/// <value>This type is nvarchar. The field length should not exceed 150 characters.</value>
		/// <remarks>
		/// [No description found]<br/>
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.String TipoParametro
		{
			get
			{
				return this.entityData.TipoParametro; 
			}
			
			set
			{
				// String comparison is ordinal and case-sensitive, so a change only in letter case
				// still counts as a change.
				if (this.entityData.TipoParametro == value)
					return;
			
				OnColumnChanging(TipoParametroColumn.TipoParametro, this.entityData.TipoParametro);
				this.entityData.TipoParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroColumn.TipoParametro, this.entityData.TipoParametro);
				OnPropertyChanged("TipoParametro");
			}
		}

		/// <summary>
		/// Gets or sets the IdSysInternal property. 	
		/// </summary>
		/// <value>This type is bit. </value>
		/// <remarks>
		/// [No description found]<br/>
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Boolean IdSysInternal
		{
			get
			{
				return this.entityData.IdSysInternal; 
			}
			
			set
			{
				if (this.entityData.IdSysInternal == value)
					return;
			
				OnColumnChanging(TipoParametroColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroColumn.IdSysInternal, this.entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

		/// <summary>
		/// Gets or sets the Observaciones property. 	
		/// </summary>
		/// <value>This type is nvarchar. The field length should not exceed 2048 characters.</value>
		/// <remarks>
		/// [No description found]<br/>
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.String Observaciones
		{
			get
			{
				return this.entityData.Observaciones; 
			}
			
			set
			{
				if (this.entityData.Observaciones == value)
					return;
			
				OnColumnChanging(TipoParametroColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		/// <summary>
		/// Gets or sets the Orden property. 	
		/// </summary>
		/// <value>This type is int. </value>
		/// <remarks>
		/// [No description found]<br/>
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> Orden
		{
			get
			{
				return this.entityData.Orden; 
			}
			
			set
			{
				// Nullable comparison treats null equal to null and null unequal to any value, so
				// a switch between null and 0 is recorded as a change.
				if (this.entityData.Orden == value)
					return;
			
				OnColumnChanging(TipoParametroColumn.Orden, this.entityData.Orden);
				this.entityData.Orden = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroColumn.Orden, this.entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}


		
		#endregion Public Properties
		
		#region Parent Properties



		#endregion
		
		#region Children Collections
		
		/// <summary>
		/// Gets or sets the IdOperacionOperacionCollection_From_OperacionTipoParametro property. 
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Operacion> IdOperacionOperacionCollection_From_OperacionTipoParametro
		{
			get
			{
				// The getter never returns null, because the data object creates an empty list on
				// first access.
				return this.entityData.IdOperacionOperacionCollection_From_OperacionTipoParametro;
			}
			
			set
			{
				// Replaces the list reference without raising events or changing EntityState.
				this.entityData.IdOperacionOperacionCollection_From_OperacionTipoParametro = value;
			}
		}
				
		/// <summary>
		/// Gets or sets the ParametroCCCollection property. 
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<ParametroCC> ParametroCCCollection
		{
			get
			{
				return this.entityData.ParametroCCCollection;
			}
			
			set
			{
				this.entityData.ParametroCCCollection = value;
			}
		}
				
		/// <summary>
		/// Gets or sets the OperacionTipoParametroCollection property. 
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<OperacionTipoParametro> OperacionTipoParametroCollection
		{
			get
			{
				return this.entityData.OperacionTipoParametroCollection;
			}
			
			set
			{
				this.entityData.OperacionTipoParametroCollection = value;
			}
		}
				
		/// <summary>
		/// Gets or sets the ParametroProduccionCollection property. 
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<ParametroProduccion> ParametroProduccionCollection
		{
			get
			{
				return this.entityData.ParametroProduccionCollection;
			}
			
			set
			{
				this.entityData.ParametroProduccionCollection = value;
			}
		}
				

		#endregion
		
		#region Data Properties

		
		
		/// <summary>
		/// 	Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed through the ValidationRules property (ie MyBase.ValidationRules.Add(new RuleHandler(...)))
		/// </remarks>
		protected override void  AddValidationRules()
		{
			// The limits match the nvarchar lengths given in the property docs: 150 for
			// TipoParametro and 2048 for Observaciones.
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoParametro", "Tipo Parametro", 150));
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			
			// AfterAddValidationRules is static, so one subscriber receives this call from every
			// TipoParametro instance.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}

		#endregion Data Properties

		#region Reporting

		///<summary>
		/// Gets the name of the table the <see cref="TipoParametro"/> instance represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoParametro"; }
		}
		
		#endregion Reporting

		#region TableColumns
		
		/// <summary>
		/// Returns an array of the column names associated with the corresponding data table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{			    
                return new string[]{"IdTipoParametro", "TipoParametro", "IdSysInternal", "Observaciones", "Orden"};
			}
		}	
		
		#endregion
			
		#region Cancel
		/// <summary>
		/// Represents the method that will handle the CancelAddNew event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// NonSerialized keeps handlers from being written out along with the entity.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// 	Catches the OnCancelAddNew event and cancels the AddNew operation
		/// </summary>
		public void OnCancelAddNew()
		{
			//Call the cancel method if suppressEntityEvents is false
			if (!SuppressEntityEvents)
			{
				// Copies the delegate into a local so a handler removed on another thread between
				// the check and the call does not lead to a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Editable Object

		/// <summary>
		/// A nested BeginEdit is ignored, so the backup always holds the values from the first
		/// call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// this method handles backing up the current data so that if
			// a cancel occurs we can restore the backed up values
			if (!inTxn)
			{
				// The backup is a clone, so later setter writes to entityData cannot change it.
				this.backupData = this.entityData.Clone() as TipoParametroBase.TipoParametroEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// this method handles restoring any data that was previously
			// backed up when the BeginEdit method is called
			if (inTxn)
			{
				// Putting back the backup also restores EntityState and the child collection
				// references as they were at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is removed from its list, so an
				// abandoned new row does not stay behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoParametro)this);
				}
			}
		}
	
		void IEditableObject.EndEdit()
		{
			// this method removes any backed up values since 
			// the object will no longer need them
			if (inTxn)
			{
				this.backupData = null;

				// IsDirty comes from the base class; only a dirty entity changes state here.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row that was really edited is marked Added so that a later save
						// inserts it.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}					
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was edited, so a later CancelEdit will not remove the
				// row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		#region
		
		/// <summary>
		/// Gets or sets the parent collection holding the current instance.
		/// </summary>
		[XmlIgnore, Browsable(false)] public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The "as" cast turns any other collection type into null instead of throwing.
			set { this.parentCollection = value as TList<TipoParametro>; }
		}

		private void OnEntityChanged()
		{
			// No events go out during an edit transaction, so a list does not react to values that
			// CancelEdit may still undo.
			if (!SuppressEntityEvents && !inTxn)
			{
				if(this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TipoParametro);
				}
			}
		}
				
		#endregion
		#region Copy Methods
		/// <summary>
		///		Returns a typed <see cref="TipoParametro"/> entity which is a copy of the current instance, loaded with the original instance's data.
		/// </summary>
		/// <param name="existingCopies">A dictionary of already copied entities..</param>
		/// <returns></returns>		
		protected virtual TipoParametro Copy(IDictionary existingCopies)
		{


			// A null dictionary starts a new copy graph; callers that copy related entities pass
			// the same dictionary so each entity is copied only once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
				
			//Create a new copy of the current instance.
			TipoParametro copy = new TipoParametro();
			
			//Add a copy of this instance to the dictionary of existing copies 
			//to avoid multiple copies of the same instance.
			//
			//NOTE: This helps to avoid circular references (which can happen when you have an "IsDirty"
			//      algorithm that iterates through the object graph. This way, you can make changes to any
			//      child object collection, save, call the Dispose() method, and have Dispose be successful 
			//      instead of throwing a StackOverflow exception due to circular references.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			//Maintain the current state of the SuppressEntityEvents property in the new copy.
			copy.SuppressEntityEvents = true;
				
			// Setting the id before OriginalIdTipoParametro keeps the copy's key in sync through
			// the setter.
			copy.IdTipoParametro = this.IdTipoParametro;		
			copy.OriginalIdTipoParametro = this.OriginalIdTipoParametro;		
			copy.TipoParametro = this.TipoParametro;
			copy.IdSysInternal = this.IdSysInternal;
			copy.Observaciones = this.Observaciones;
			copy.Orden = this.Orden;
			// Custom fields are copied by name, so only values the copy's SetPropertyValue accepts
			// are carried over.
			foreach (DictionaryEntry entry in CustomFields) 
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Collections go through the shared dictionary, so entities already copied are reused
			// instead of duplicated.
			copy.IdOperacionOperacionCollection_From_OperacionTipoParametro = (TList<Operacion>) MakeCopyOf(this.IdOperacionOperacionCollection_From_OperacionTipoParametro, existingCopies);
			copy.ParametroCCCollection = (TList<ParametroCC>) MakeCopyOf(this.ParametroCCCollection, existingCopies);
			copy.OperacionTipoParametroCollection = (TList<OperacionTipoParametro>) MakeCopyOf(this.OperacionTipoParametroCollection, existingCopies);
			copy.ParametroProduccionCollection = (TList<ParametroProduccion>) MakeCopyOf(this.ParametroProduccionCollection, existingCopies);
			// The state is copied last because the setters above would otherwise leave the copy in
			// Added or Changed.
			copy.EntityState = this.EntityState;
			// Events are re-enabled unconditionally, whatever the source's SuppressEntityEvents
			// setting was.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///		Returns a typed <see cref="TipoParametro"/> entity which is a copy of the current instance, loaded with the original instance's data.
		/// </summary>
		public virtual TipoParametro Copy()
		{		
			return this.Copy(null);
		}
		
		/// <summary>
		///		Creates a new updatable copy of the instance.
		/// </summary>
		/// <remarks>
		///		Calls <see cref="Copy()"/> internally.
		/// </remarks>
		public object Clone()
		{
			// Starts a new copy graph.
			return this.Copy(null);
		}

		/// <summary>
		///		Creates a new updatable copy of the instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of already copied entities..</param>
		/// <remarks>
		///		Calls <see cref="Copy()"/> internally.
		/// </remarks> 
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}


		#endregion
		#region DeepCopy Methods
		
		/// <summary>
		///		Returns a deep copy &lt;See cref="TipoParametro"/> entity which is a copy
		///		of the current instance, loaded with the current instance's data, as well as 
		///		copies of each item in all of the current instance's child collections.
		/// </summary>
		public virtual TipoParametro DeepCopy()
		{
			// Returns EntityHelper's clone rather than going through Copy.
			return EntityHelper.Clone<TipoParametro>(this as TipoParametro);
		}
		
		#endregion
		#region CancelChanges
		
		/// <summary>
		/// 	Cancels the changes made to this TipoParametro instance, restoring it's orginial values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is rolled back first, so a later EndEdit cannot commit
			// values that are being discarded here.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// reset our backing field collection
			this.entityData = null;
			// now either set it to copy of the orginal, or to an empty object
			if (this._originalData != null)
			{
				// A clone of the snapshot is restored, so further edits cannot corrupt the
				// snapshot that the next cancel relies on.
				this.entityData = this._originalData.Clone() as TipoParametroBase.TipoParametroEntityData;
			}			
			else
			{
				// we loaded an empty object, so reset with a new object
				this.entityData = new TipoParametroBase.TipoParametroEntityData();
			}	
		}
		
		#endregion

		#region AcceptChanges

		///<summary>
		/// Commits all the changes made to this <see cref="TipoParametro"/> instance.
		///</summary>
		public override void AcceptChanges()
		{
			// The base call runs first, and only then is the snapshot taken, so it includes
			// whatever state the base sets.
			base.AcceptChanges();

			// since changes are committed, clear out the original data
			this._originalData = null;
			// A clone is kept so that later edits to entityData do not also change the snapshot.
			this._originalData = this.entityData.Clone() as TipoParametroBase.TipoParametroEntityData;
		}
		#endregion
		
		#region IsPropertyChanged

		/// <summary>
		/// 	Determines whether the specific TipoParametro property has been modified.
		/// </summary>
		/// <param name="column"><see cref="TipoParametroColumn"/> value indicating the specific method to check.</param>
		/// <returns>
		///		<c>true</c> if the specific TipoParametro property has been modified; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// This method only checks for changes to simple properties.  
		/// It does not check any child collections or any parent associations.  
		/// Use the <see cref="HasDataChanged()"/> method to determine if the entity itself has actually changed.
		/// </remarks>
		public bool IsPropertyChanged(TipoParametroColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoParametroColumn.IdTipoParametro:
					// _originalData is not null here, because the check above returns first
					// when AcceptChanges has never been called.
					return this.entityData.IdTipoParametro != this._originalData.IdTipoParametro;
				case TipoParametroColumn.TipoParametro:
					return this.entityData.TipoParametro != this._originalData.TipoParametro;
				case TipoParametroColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				case TipoParametroColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case TipoParametroColumn.Orden:
					return this.entityData.Orden != this._originalData.Orden;
				default:
					  // An unknown column reports no change instead of throwing.
					  return false;
			}
		}
		
		/// <summary>
		/// 	Determines whether this object is dirty and needs to be saved or is new.
		/// </summary>
		/// <returns>
		///		<begin lang="en-US">Returns <c>true</c> if this object is dirty and needs to be saved or new, otherwise <c>false</c>.</begin>
		/// </returns>
		public bool HasDataChanged()
		{
			// Compares only the scalar fields; changes inside child collections do not count.
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			
			hasDataChanged = hasDataChanged || (entityData.IdTipoParametro != this._originalData.IdTipoParametro);
			hasDataChanged = hasDataChanged || (entityData.TipoParametro != this._originalData.TipoParametro);
			hasDataChanged = hasDataChanged || (entityData.IdSysInternal != this._originalData.IdSysInternal);
			hasDataChanged = hasDataChanged || (entityData.Observaciones != this._originalData.Observaciones);
			hasDataChanged = hasDataChanged || (entityData.Orden != this._originalData.Orden);
			return hasDataChanged;
		}
		#endregion

		#region GetOriginalEntity
		
		/// <summary>
		/// 	Returns a copy of the entity as it was retrieved from the database.
		/// </summary>
		/// <returns>
		///		<begin lang="en-US">A <see cref="TipoParametro"/> object that represents the latest data retrieved from a database. </begin>
		/// </returns>
		/// <remarks>
		///		<para>If a <see cref="TipoParametro"/> object has never been persisted, this method will return an empty <see cref="TipoParametro"/> object.</para>
		/// </remarks>
		public TipoParametro GetOriginalEntity()
		{
			// The entity built from the snapshot has no child collections and has the Added state
			// that the factory produces.
			if (this._originalData != null)
				//note that the _originalData member variable does not include any child collections already.
				return TipoParametroBase.CreateTipoParametro(_originalData.IdTipoParametro, _originalData.TipoParametro, _originalData.IdSysInternal, _originalData.Observaciones, _originalData.Orden);
			else
				//This object was never persisted, so create a new TipoParametro
				return (TipoParametro) this.Clone();
		}	
		
		#endregion

		#region Equals & HashCode
		/// <summary>
		/// 	Determines whether the specified object is equal to the current instance.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare.</param>
		/// <returns>
		///		<begin lang="en-US">
		///			<c>true</c> if the two objects are equal; otherwise <c>false</c>.
		///		</begin>
		/// </returns>
		/// <remarks>
		///		Calls <see cref="ValueEquals"/> internally.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// Any TipoParametroBase subclass can be equal; DBNull is treated as not equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoParametroBase)
				return TipoParametroBase.ValueEquals(this, (TipoParametroBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for the <see cref="TipoParametro"/> type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="TipoParametroBase"/>.</returns>
		/// <remarks>The <see cref="EntityBase.GetHashCode"/> method is suitable for use in hashing algorithms and data structures such as a hash table.</remarks>
		public override int GetHashCode()
		{
			// Built from every field, including mutable ones, so changing a property after the
			// entity is placed in a hash set or used as a dictionary key makes it impossible to
			// find. Null strings and a null Orden hash as the empty string.
			return   IdTipoParametro.GetHashCode() ^ (TipoParametro == null ? string.Empty : TipoParametro.ToString()).GetHashCode() ^ IdSysInternal.GetHashCode() ^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() ^ (!Orden.HasValue ? string.Empty : Orden.ToString()).GetHashCode() ;
		}

		/// <summary>
		/// 	Determines whether the specified <see cref="TipoParametroBase"/> is equal to the current <see cref="TipoParametroBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TipoParametroBase"/> to compare with the current <see cref="TipoParametroBase"/>.</param>
		/// <returns>
		///		<begin lang="en-US">
		///		<c>true</c> if the specified <see cref="TipoParametroBase"/> is equal 
		///		to the current <see cref="TipoParametroBase"/>; otherwise, <c>false</c>.
		///		</begin>
		///	</returns>
		/// <remarks>Calls <see cref="ValueEquals(TipoParametroBase,TipoParametroBase)"/> internally.</remarks>
		public virtual bool Equals(TipoParametroBase toObject) 
		{
			if (toObject == null ) 
				return false;
			
			return TipoParametroBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// 	Determines whether the specified <see cref="TipoParametroBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TipoParametroBase"/> to compare. </param>
		/// <param name="Object2">The second <see cref="TipoParametroBase"/> to compare. </param>
		/// <returns>
		///		<begin lang="en-US">
		///		<c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.
		///		</begin>
		///	</returns>
		public static bool ValueEquals(TipoParametroBase Object1, TipoParametroBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal.
			if(Object1 == null && Object2 == null)
				return true;
			else if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
			
			bool equalSoFar = true;
	
			// Every field is compared, not only the key, so two rows with the same id but
			// different values are not equal.
			if (Object1.IdTipoParametro != Object2.IdTipoParametro)
				equalSoFar = false;

			if(Object1.TipoParametro != null && Object2.TipoParametro != null)
			{
				if (Object1.TipoParametro != Object2.TipoParametro)
					equalSoFar = false;
			}
			else if((Object1.TipoParametro == null && Object2.TipoParametro != null)
				 || (Object1.TipoParametro != null && Object2.TipoParametro == null))
			{
				equalSoFar = false;
			}

			if (Object1.IdSysInternal != Object2.IdSysInternal)
				equalSoFar = false;

			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equalSoFar = false;
			}
			else if((Object1.Observaciones == null && Object2.Observaciones != null)
				 || (Object1.Observaciones != null && Object2.Observaciones == null))
			{
				equalSoFar = false;
			}

			// A null Orden is equal only to another null Orden.
			if(Object1.Orden.HasValue && Object2.Orden.HasValue)
			{
				if (Object1.Orden != Object2.Orden)
					equalSoFar = false;
			}
			else if((Object1.Orden.HasValue == false && Object2.Orden.HasValue == true)
				 || (Object1.Orden.HasValue == true && Object2.Orden.HasValue == false))
			{
				equalSoFar = false;
			}

			return equalSoFar;
		}
		#endregion

		#region ICloneableEx
		#region Clone Methods

		/// <summary>
		/// 	Utility method to do a quick clone.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>
		/// 	The cloned object.
		/// </returns>
		public static object MakeCopyOf(object x)
		{
			// Copies through plain ICloneable only; there is no check for recursion.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				// Any value that is not ICloneable throws instead of being shared by reference.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// 	Utility method to do a deep clone with recursion check.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <param name="existingCopies">Dictionary of existing copies.</param>
		/// <returns>
		/// 	The cloned object.
		/// </returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first because it carries the dictionary that prevents copying
			// the same entity twice in a cycle.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				// The fallback to plain Clone loses the dictionary, so cycles that pass through
				// this object are not detected.
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		#endregion
		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> of the component. See <see cref="System.ComponentModel.IComponent"/>
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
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
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="TipoParametroBase.Dispose()"/> 
		/// method.
		/// </summary>
		[field: NonSerialized()]
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			//
			// We're being Disposed, so Dispose any child objects that we are holding references to first 
			// since we may not have another opportunity to do so.
			// see: http://msdn2.microsoft.com/en-us/library/system.componentmodel.component.dispose.aspx
			//
			
			// set our reference back to the parent collection to null since we are being Disposed.
			this.parentCollection = null;

			// Only raises Disposed; the entity holds no unmanaged resources.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 	Dispose of any held resources.
		/// </summary>
		/// <param name="disposing">
		/// 	True to clean up both managed and unmanaged resources;
		///		False to clean up only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId
		/// <summary>
		/// Gets or sets the unique <see cref="TipoParametroKey" /> value accessor for the current entity instance.
		/// </summary>
		/// <remarks>
		/// Note that this value is not used when updating or querying the data store. If you are 
		/// accessing this value from a data binder, it may throw an expection since this property
		/// won't be mapped to a database column. It is suggested that you mark this with a data binding
		/// attribute indicating it should be ignored such as the <see cref="DataObjectFieldAttribute"/>.
		/// Example:
		/// <code>
		/// <b>[</b>DataObjectField(<c>false</c>, <c>false</c>, <c>true</c><b>)]</b>
		/// public <see cref="TipoParametroKey"/> <see cref="EntityId"/> { get; set; }
		/// </code>
		/// </remarks>
		[XmlIgnore]
		public virtual TipoParametroKey EntityId
		{
			get
			{
				// Created on first use from the current id; after that, the setter for
				// IdTipoParametro keeps it up to date.
				if(this._entityId == null)
				{
					this._entityId = new TipoParametroKey(this);
				}

				return this._entityId; 
			}
			
			set
			{
				if(value != null)
				{
					// Attaching the key to this entity means a later change to the key's id is
					// written back into this entity.
					value.Entity = this;
				}

				this._entityId = value;
			}
		}
		#endregion
		
		#region IEntity Members

		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> value indicating the current state of the object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so CancelEdit, CancelChanges and cloning also bring
			// back or carry over the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets an object that identifies the current row when added to an <see cref="EntityManager"/>
		/// instance. If you override this property, be sure to also override the
		/// <see cref="EntityManager.ResolveEntityTrackingKey"/> method in your <see cref="EntityManager"/>
		/// subclass to return the same tracking key value for the same entity instances. This is used
		/// to make sure the same entity instance is not loaded multiple times into the <see cref="EntityManager"/>.
		/// </summary>
		/// <value></value>
		/// <remarks>The key is built from the table name and the IdTipoParametro value. Values set here must
		/// always be unique and never change.</remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "TipoParametro|7"; changing the id afterwards
				// does not update the cached key.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder().Append("TipoParametro").Append("|").Append(IdTipoParametro.ToString()).ToString();
			
				return this.entityTrackingKey; 
			}
			
			set
			{
				// Null is ignored, so the key cannot be cleared to force it to be rebuilt.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Methods
		/// <summary>
		/// The current <see cref="TipoParametroBase"/> in String format. 
		/// </summary>
		/// <remarks>
		/// The values are formatted with the <see cref="CultureInfo.InvariantCulture">invariant culture</see>.
		/// </remarks>
		/// <returns>
		/// A <see cref="String"/> that represents the current <see cref="TipoParametroBase"/>.
		/// </returns>
		public override string ToString()
		{
			// Argument {6} is the runtime type name and {5} is the line break, so the output
			// begins with the type and then has one line per field.
			return string.Format(CultureInfo.InvariantCulture,
				"{6}{5}- IdTipoParametro: {0}{5}- TipoParametro: {1}{5}- IdSysInternal: {2}{5}- Observaciones: {3}{5}- Orden: {4}{5}",
				this.IdTipoParametro,
				(this.TipoParametro == null) ? string.Empty : this.TipoParametro.ToString(),
				this.IdSysInternal,
				(this.Observaciones == null) ? string.Empty : this.Observaciones.ToString(),
				(!this.Orden.HasValue) ? string.Empty : this.Orden.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#region Column Enumeration

		/// <summary>
		/// Invokes the <see cref="TipoParametroBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <remarks>Use this method to raise the <see cref="TipoParametroBase.ColumnChanging"/> event 
		/// from outside classes that may need to inherit from this class. 
		/// This method is used as the default implementation of a property's Set method in the code generated
		/// template.
		/// <para>
		///	Developers overriding the generated <see cref="TipoParametro"/> class
		/// can override this virtual method calling the base method passing
		/// the appropriate parameters.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanging(TipoParametroColumn column)
		{
			// The event is raised with a null value.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Invokes the <see cref="TipoParametroBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <remarks>Use this method to raise the <see cref="TipoParametroBase.ColumnChanged"/> event 
		/// from outside classes that may need to inherit from this class. 
		/// This method is used as the default implementation of a property's Set method in the code generated
		/// template.
		/// <para>
		///	Developers overriding the generated <see cref="TipoParametro"/> class
		///	can override this virtual method calling the base method passing
		///	the appropriate parameters. This method also calls the <see cref="OnEntityChanged"/>
		///  method.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanged(TipoParametroColumn column)
		{
			OnColumnChanged(column, null);
		}


		/// <summary>
		/// Invokes the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The column generating the event.</param>
		/// <param name="value">The new (proposed) value for the column.</param>
		/// <remarks>Use this method to raise the <see cref="TipoParametroBase.ColumnChanging"/> event 
		/// from outside classes that may need to inherit from this class. 
		/// This method is used as the default implementation of a property's Set method in the code generated
		/// template.
		/// <para>
		///	Developers overriding the generated <see cref="TipoParametro"/> class
		/// can override this virtual method calling the base method passing
		/// the appropriate parameters.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanging(TipoParametroColumn column, object value)
		{
			// When SuppressEntityEvents is set, nothing is raised, so copies and bulk loads run
			// without side effects.
			if (!SuppressEntityEvents)
			{
				TipoParametroEventHandler handler = ColumnChanging;
				
				if (handler != null)
				{
					handler(this, new TipoParametroEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Invokes the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The column generating the event.</param>
		/// <param name="value">The new value for the column.</param>
		/// <remarks>Use this method to raise the <see cref="TipoParametroBase.ColumnChanged"/> event 
		/// from outside classes that may need to inherit from this class. 
		/// This method is used as the default implementation of a property's Set method in the code generated
		/// template.
		/// <para>
		///	Developers overriding the generated <see cref="TipoParametro"/> class
		/// can override this virtual method calling the base method passing
		/// the appropriate parameters. This method also calls the <see cref="OnEntityChanged"/>
		/// base method.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanged(TipoParametroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoParametroEventHandler handler = ColumnChanged;
				
				if (handler != null)
				{
					handler(this, new TipoParametroEventArgs(column, value));
				}
				// The parent collection is notified only after the handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}		
		#endregion

		/// <summary>
		/// Gets the original values of the TipoParametro class
		/// </summary>
		[Browsable(false)]
		public TipoParametroEntityData OriginalData
		{
			// Returns the live snapshot, not a copy, so a caller that changes it alters what
			// CancelChanges restores.
			get {return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the current instance is internal to the system.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Mirrors the IdSysInternal column.
			get { return this.IdSysInternal; }
		}
	
		/// <summary>
		/// The data structure representation of the <see cref="TipoParametro" /> type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable]
		public class TipoParametroEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.Int32 IdTipoParametro = (int)0;		
		 
			public System.Int32 OriginalIdTipoParametro = (int)0;

			public System.String TipoParametro = null;
			public System.Boolean IdSysInternal = false;
			public System.String Observaciones = null;
			public System.Nullable<System.Int32> Orden = null;
			private Obvobex.Altrix.Model.TList<Operacion> idOperacionOperacionCollectionFromOperacionTipoParametro;

			private Obvobex.Altrix.Model.TList<ParametroCC> _parametroCCIdTipoParametro;

			private Obvobex.Altrix.Model.TList<OperacionTipoParametro> _operacionTipoParametroIdTipoParametro;

			private Obvobex.Altrix.Model.TList<ParametroProduccion> _parametroProduccionIdTipoParametro;
		/// <summary>
		/// A new data object starts as Added, so an entity built without loading from the store is
		/// treated as a new row.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

			#endregion Variable Declarations			

			#region Child member properties
			/// <summary>
			/// Gets or sets the IdOperacionOperacionCollection_From_OperacionTipoParametro property. 
			/// </summary>
			public TList<Operacion> IdOperacionOperacionCollection_From_OperacionTipoParametro
			{
				get
				{
					// The list is created on first access, so the getter never returns null, while
					// the Clone method below can still tell whether it was ever touched.
					if( idOperacionOperacionCollectionFromOperacionTipoParametro == null )
					{
						idOperacionOperacionCollectionFromOperacionTipoParametro = new TList<Operacion>();
					}
					return idOperacionOperacionCollectionFromOperacionTipoParametro;
				}
				
				set { idOperacionOperacionCollectionFromOperacionTipoParametro = value; }
			}
			
			/// <summary>
			/// Gets or sets the ParametroCCCollection property. 
			/// </summary>
			public TList<ParametroCC> ParametroCCCollection
			{
				get
				{
					if( _parametroCCIdTipoParametro == null )
					{
						_parametroCCIdTipoParametro = new TList<ParametroCC>();
					}
					return _parametroCCIdTipoParametro;
				}
				
				set { _parametroCCIdTipoParametro = value; }
			}
			
			/// <summary>
			/// Gets or sets the OperacionTipoParametroCollection property. 
			/// </summary>
			public TList<OperacionTipoParametro> OperacionTipoParametroCollection
			{
				get
				{
					if( _operacionTipoParametroIdTipoParametro == null )
					{
						_operacionTipoParametroIdTipoParametro = new TList<OperacionTipoParametro>();
					}
					return _operacionTipoParametroIdTipoParametro;
				}
				
				set { _operacionTipoParametroIdTipoParametro = value; }
			}
			
			/// <summary>
			/// Gets or sets the ParametroProduccionCollection property. 
			/// </summary>
			public TList<ParametroProduccion> ParametroProduccionCollection
			{
				get
				{
					if( _parametroProduccionIdTipoParametro == null )
					{
						_parametroProduccionIdTipoParametro = new TList<ParametroProduccion>();
					}
					return _parametroProduccionIdTipoParametro;
				}
				
				set { _parametroProduccionIdTipoParametro = value; }
			}
			
		
			#endregion

			#region Clone Method
			/// <summary>
			///		Creates an exact copy of the current entity.
			/// </summary>
			/// <remarks>
			///		Copies all child collections. and all nested child collections.
			/// </remarks>
			public object Clone()
			{
				TipoParametroEntityData _tmp = new TipoParametroEntityData();				
				
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.OriginalIdTipoParametro = this.OriginalIdTipoParametro;
				_tmp.TipoParametro = this.TipoParametro;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.Observaciones = this.Observaciones;
				_tmp.Orden = this.Orden;
				// Reads the backing field, so a collection never accessed stays null in the clone
				// instead of being created.
				if(idOperacionOperacionCollectionFromOperacionTipoParametro != null)
					_tmp.IdOperacionOperacionCollection_From_OperacionTipoParametro = (TList<Operacion>) TipoParametroBase.MakeCopyOf(this.IdOperacionOperacionCollection_From_OperacionTipoParametro);

				if(_parametroCCIdTipoParametro != null)
					_tmp.ParametroCCCollection = (TList<ParametroCC>) TipoParametroBase.MakeCopyOf(this.ParametroCCCollection);

				if(_operacionTipoParametroIdTipoParametro != null)
					_tmp.OperacionTipoParametroCollection = (TList<OperacionTipoParametro>) TipoParametroBase.MakeCopyOf(this.OperacionTipoParametroCollection);

				if(_parametroProduccionIdTipoParametro != null)
					_tmp.ParametroProduccionCollection = (TList<ParametroProduccion>) TipoParametroBase.MakeCopyOf(this.ParametroProduccionCollection);

				
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			///		Method to do a deep clone of an object with recursion check.
			/// </summary>
			/// <param name="existingCopies">An dictionary of existing copied objects.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// This overload copies every collection, creating empty ones for those never
				// touched, unlike the Clone method above.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				TipoParametroEntityData _tmp = new TipoParametroEntityData();
				
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.OriginalIdTipoParametro = this.OriginalIdTipoParametro;
				_tmp.TipoParametro = this.TipoParametro;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.Observaciones = this.Observaciones;
				_tmp.Orden = this.Orden;
				_tmp.IdOperacionOperacionCollection_From_OperacionTipoParametro = (TList<Operacion>) TipoParametroBase.MakeCopyOf(this.IdOperacionOperacionCollection_From_OperacionTipoParametro, existingCopies);
				_tmp.ParametroCCCollection = (TList<ParametroCC>) TipoParametroBase.MakeCopyOf(this.ParametroCCCollection, existingCopies);
				_tmp.OperacionTipoParametroCollection = (TList<OperacionTipoParametro>) TipoParametroBase.MakeCopyOf(this.OperacionTipoParametroCollection, existingCopies);
				_tmp.ParametroProduccionCollection = (TList<ParametroProduccion>) TipoParametroBase.MakeCopyOf(this.ParametroProduccionCollection, existingCopies);
				// The state is copied so a restored backup keeps the state it had when the copy
				// was taken.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion	

			/// <summary>
			/// Gets or sets the <see cref="EntityState"/> value indicating the current state of the data.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
	}
	#endregion TipoParametroBase
}
