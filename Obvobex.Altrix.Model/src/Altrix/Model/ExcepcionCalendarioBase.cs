using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the ExcepcionCalendario business entity.
	/// </summary>
	[CLSCompliant(true)] 
	[Serializable] 
	public abstract class ExcepcionCalendarioBase : EntityBase, IExcepcionCalendario, Obvobex.Altrix.Model.IEntityId<ExcepcionCalendarioKey>
	{
		#region Variable Declarations

		private ExcepcionCalendarioEntityData entityData;
		private ExcepcionCalendarioEntityData _originalData;
		private ExcepcionCalendarioEntityData backupData;
		private string entityTrackingKey;
		private ExcepcionCalendarioKey _entityId;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		
		#endregion
		
		#region Static methods and event

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Events triggers

		/// <summary>
		/// Occurs when a column is changing.
		/// </summary>
		[field:NonSerialized]
		public event ExcepcionCalendarioEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column is changed.
		/// </summary>
		[field:NonSerialized]
		public event ExcepcionCalendarioEventHandler ColumnChanged;
		#endregion
	
		#region Private Members

		[NonSerialized]
		private TList<ExcepcionCalendario> parentCollection;
		
		#endregion
		
		#region Constructors

		/// This is a default constructor. It allows for objects to easily create new instances of this object.
		public ExcepcionCalendarioBase()
		{
			entityData = new ExcepcionCalendarioEntityData();
			backupData = null;
		}
		
		/// This is a multiple-parameter constructor that requires a value for each column in the data source table.
		/// ExcepcionCalendario Example = new ExcepcionCalendario(IdCalendario, FechaFin, FechaInicio, MotivoExcepcion);
		public ExcepcionCalendarioBase(System.Int64 _idCalendario, System.DateTime _fechaFin, System.DateTime _fechaInicio, System.String _motivoExcepcion)
		{
			entityData = new ExcepcionCalendarioEntityData();
			backupData = null;

			this.IdCalendario = _idCalendario;
			this.FechaFin = _fechaFin;
			this.FechaInicio = _fechaInicio;
			this.MotivoExcepcion = _motivoExcepcion;
		}

		/// A helper method that creates a new instance and sets all columns.
		public static ExcepcionCalendario CreateExcepcionCalendario(System.Int64 _idCalendario, System.DateTime _fechaFin, System.DateTime _fechaInicio, System.String _motivoExcepcion)
		{
			ExcepcionCalendario newExcepcionCalendario = new ExcepcionCalendario();
			newExcepcionCalendario.IdCalendario = _idCalendario;
			newExcepcionCalendario.FechaFin = _fechaFin;
			newExcepcionCalendario.FechaInicio = _fechaInicio;
			newExcepcionCalendario.MotivoExcepcion = _motivoExcepcion;
			return newExcepcionCalendario;
		}

		#endregion

		#region Public Properties
		/// <remarks>
		/// Identifier
		/// </remarks>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdExcepcionCalendario
		{
			get
			{
				return entityData.IdExcepcionCalendario;
			}
			
			set
			{
				// Assigning the same value returns early, so no events fire and the entity state
				// stays as it is.
				if(entityData.IdExcepcionCalendario == value)
					return;
			
				OnColumnChanging(ExcepcionCalendarioColumn.IdExcepcionCalendario, entityData.IdExcepcionCalendario);
				entityData.IdExcepcionCalendario = value;
				// The key object is kept in step with the identifier, so EntityId always reports
				// the current IdExcepcionCalendario.
				EntityId.IdExcepcionCalendario = value;
				// Only an Unchanged entity moves to Changed; Added or Deleted states are left
				// alone by property writes.
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ExcepcionCalendarioColumn.IdExcepcionCalendario, entityData.IdExcepcionCalendario);
				this.OnPropertyChanged("IdExcepcionCalendario");
			}
		}
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdCalendario
		{
			get
			{
				return entityData.IdCalendario;
			}
			
			set
			{
				if(entityData.IdCalendario == value)
					return;
			
				OnColumnChanging(ExcepcionCalendarioColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ExcepcionCalendarioColumn.IdCalendario, entityData.IdCalendario);
				this.OnPropertyChanged("IdCalendario");
			}
		}
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaFin
		{
			get
			{
				return entityData.FechaFin;
			}
			
			set
			{
				if(entityData.FechaFin == value)
					return;
			
				OnColumnChanging(ExcepcionCalendarioColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ExcepcionCalendarioColumn.FechaFin, entityData.FechaFin);
				this.OnPropertyChanged("FechaFin");
			}
		}
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaInicio
		{
			get
			{
				return entityData.FechaInicio;
			}
			
			set
			{
				if(entityData.FechaInicio == value)
					return;
			
				OnColumnChanging(ExcepcionCalendarioColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ExcepcionCalendarioColumn.FechaInicio, entityData.FechaInicio);
				this.OnPropertyChanged("FechaInicio");
			}
		}
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String MotivoExcepcion
		{
			get
			{
				return entityData.MotivoExcepcion;
			}
			
			set
			{
				if(entityData.MotivoExcepcion == value)
					return;
			
				OnColumnChanging(ExcepcionCalendarioColumn.MotivoExcepcion, entityData.MotivoExcepcion);
				entityData.MotivoExcepcion = value;
				if(this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;
				OnColumnChanged(ExcepcionCalendarioColumn.MotivoExcepcion, entityData.MotivoExcepcion);
				this.OnPropertyChanged("MotivoExcepcion");
			}
		}		
		
		/// <summary>
		/// Gets or sets the IdCalendarioSource.
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Calendario IdCalendarioSource
		{
			get
			{
				return entityData.IdCalendarioSource;
			}
			set
			{
				entityData.IdCalendarioSource = value;
			}
		}
		#endregion
	
		#region Additional Validation Rule Methods

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules are automatically checked when the value of a property is changed.
		/// You can manually invoke the validation checks by calling the <see cref="ValidationRuleCollection.CheckRules" /> method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Only the reason text has a rule: at most 255 characters.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("MotivoExcepcion", "Motivo Excepcion", 255));
			// Subscribers to the static event can append extra rules to every instance once the
			// built-in ones are in place.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Public Methods


		
		#endregion
		
		#region Source Based Properties

		/// <summary>
		/// Gets the name of the Entity's Primary Data Source
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		public override string TableName
		{
			get { return "ExcepcionCalendario"; }
		}

		/// <summary>
		/// Gets the name of the columns in the Primary Data Souce for this object.
		/// </summary>				
		[XmlIgnore]	
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] 
           		{
               		"IdExcepcionCalendario", 
               		"IdCalendario", 
               		"FechaFin", 
               		"FechaInicio", 
               		"MotivoExcepcion"        		};
			}
		}
		#endregion	

		#region IEditableObject Members

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called to invoke the <see cref="CancelAddNew" /> delegate.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler( this, System.EventArgs.Empty );
				}//end if
			}//end if
		}

		/// <summary>
		/// Begins an edit on the entity, keeping a backup of its current data.
		/// </summary>		
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{					
				backupData = this.entityData.Clone() as ExcepcionCalendarioEntityData;			
				inTxn = true;
			}
		}
	
		/// <summary>
		/// Reverts all changes made to the entity since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{				
				// The backup snapshot replaces the live data wholesale, so any property changes
				// made during the edit are discarded without raising ColumnChanging or
				// ColumnChanged.
				entityData = backupData;
				backupData = null;
				inTxn = false;	

				// A row that was added through binding and then cancelled is taken out of its
				// parent collection, so an abandoned new row does not remain in the list.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((ExcepcionCalendario)this);
				}
			}
		}
	
		/// <summary>
		/// Commits all changes made to the entity since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				
				// Entity state is only promoted when something changed: a new binding row becomes
				// Added, an existing Unchanged one becomes Changed.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove the row from its collection.
				bindingIsNew = false;

				inTxn = false;
			}
		}
		
		#endregion
	
		#region Collections

		/// <summary>
		/// Get or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			set {this.parentCollection = value as TList<ExcepcionCalendario>;}
		}

		#endregion Collections

		#region Delegated Events
		
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notification is held back while an edit is open, so the parent collection
			// sees no intermediate values before EndEdit or CancelEdit.
			if(!SuppressEntityEvents && !inTxn)
		    {
				if(this.parentCollection != null)
				{
					this.parentCollection.EntityChanged((ExcepcionCalendario)(Object)this);
				}
			}
		}

		#endregion
		
		#region Copy Members
		
		/// <summary>
		/// Returns a shallow copy of this entity.
		/// </summary>
		/// <param name="existingCopies">The copies already made, keyed by their originals.</param>
		protected virtual ExcepcionCalendario Copy(System.Collections.IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}	
			ExcepcionCalendario newExcepcionCalendario = new ExcepcionCalendario();
			// The copy is registered before the related calendar is copied, so a cycle that leads
			// back to this entity reuses this copy instead of recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newExcepcionCalendario);

			// Events are suppressed while the copy is filled in, so setting its fields does not
			// notify handlers or a parent collection.
			newExcepcionCalendario.SuppressEntityEvents = true;
			
			newExcepcionCalendario.IdExcepcionCalendario = this.IdExcepcionCalendario;
			newExcepcionCalendario.IdCalendario = this.IdCalendario;
			newExcepcionCalendario.FechaFin = this.FechaFin;
			newExcepcionCalendario.FechaInicio = this.FechaInicio;
			newExcepcionCalendario.MotivoExcepcion = this.MotivoExcepcion;
			// A calendar already copied in this pass is shared rather than copied again, keeping
			// one copy per original across the graph.
			if(this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
				newExcepcionCalendario.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else newExcepcionCalendario.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
			
			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				newExcepcionCalendario.SetPropertyValue(
					entry.Key.ToString(), entry.Value);
			
			// The state is copied last because the setters above would otherwise have changed it
			// to Changed.
			newExcepcionCalendario.EntityState = this.EntityState;
			newExcepcionCalendario.SuppressEntityEvents = false;
			return newExcepcionCalendario;
		}

		/// <summary>
		/// Returns a shallow copy of this entity.
		/// </summary>
		public virtual ExcepcionCalendario Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a shallow copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a shallow copy of this entity.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///  Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable) 
			{
				return ((ICloneable) x).Clone();		
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");            
		}
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The copies already made, keyed by their originals.</param>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// Types that support copy tracking get the dictionary so shared references stay
			// shared; plain ICloneable objects are copied without it.
			if (x == null) return null;
			else if (x is ICloneableEx) 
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

		/// <summary>
		///  Returns a DeepCopy of entity (recursive)
		/// </summary>
		public virtual ExcepcionCalendario DeepCopy()
		{
			return EntityHelper.Clone<ExcepcionCalendario>((ExcepcionCalendario)this);
		}
		#endregion
		
		#region Misc Members

		/// <summary>
		/// Cancels any changes made this entity and restores to original state.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject entity =this as IEditableObject;	
			// Any open edit is cancelled first, so a backup from BeginEdit cannot later overwrite
			// the restored data.
			entity.CancelEdit();
			entityData = null;
			// With no accepted snapshot the entity is reset to a new default data object, with
			// state Added.
			if(_originalData != null)
			{
				entityData = _originalData.Clone() as ExcepcionCalendarioEntityData;
			}
			else
			{
				entityData = new ExcepcionCalendarioEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone so later edits to the live data do not alter what
			// IsPropertyChanged and HasDataChanged compare against.
			_originalData = entityData.Clone() as ExcepcionCalendarioEntityData;
		}

		///<summary>
		///	Indicates whether the Specified Column's Value has been Changed
		///</summary>	
		///<param name="column">
		///Specified Column	
		///</param>	
		public bool IsPropertyChanged(ExcepcionCalendarioColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case ExcepcionCalendarioColumn.IdExcepcionCalendario:
					// These comparisons read _originalData directly; it is only set by
					// AcceptChanges, and before that the entity counts as changed.
					return this.entityData.IdExcepcionCalendario != _originalData.IdExcepcionCalendario;
				case ExcepcionCalendarioColumn.IdCalendario:
					return this.entityData.IdCalendario != _originalData.IdCalendario;
				case ExcepcionCalendarioColumn.FechaFin:
					return this.entityData.FechaFin != _originalData.FechaFin;
				case ExcepcionCalendarioColumn.FechaInicio:
					return this.entityData.FechaInicio != _originalData.FechaInicio;
				case ExcepcionCalendarioColumn.MotivoExcepcion:
					return this.entityData.MotivoExcepcion != _originalData.MotivoExcepcion;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the data of this entity differs from its original data.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = false;	
			if(_originalData == null)
				return true;
			retVal = retVal || this.entityData.IdExcepcionCalendario != _originalData.IdExcepcionCalendario;
			retVal = retVal || this.entityData.IdCalendario != _originalData.IdCalendario;
			retVal = retVal || this.entityData.FechaFin != _originalData.FechaFin;
			retVal = retVal || this.entityData.FechaInicio != _originalData.FechaInicio;
			retVal = retVal || this.entityData.MotivoExcepcion != _originalData.MotivoExcepcion;
			return retVal;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public ExcepcionCalendario GetOriginalEntity()
		{
			// The rebuilt entity comes from the constructor helper, so it lacks
			// IdExcepcionCalendario and the related calendar and starts in the Added state.
			if (_originalData != null) return CreateExcepcionCalendario(_originalData.IdCalendario, _originalData.FechaFin, _originalData.FechaInicio, _originalData.MotivoExcepcion);
			return (ExcepcionCalendario)this.Clone();
 		}
		
		/// <summary>
		/// Determines whether the current object's data is the same as that in the specified object.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
		public override bool Equals(object Object1)
		{
            		if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ExcepcionCalendarioBase)
			return ExcepcionCalendarioBase.ValueEquals(this, (ExcepcionCalendarioBase)Object1);
			else
				return false;
		}
	    
		public override int GetHashCode()
		{	
		// The hash uses every value field, so an entity's hash changes when any of them is set;
		// avoid mutating entities while they are keys in a hash table.
		return this.IdExcepcionCalendario.GetHashCode() ^ this.IdCalendario.GetHashCode() ^ this.FechaFin.GetHashCode() ^ this.FechaInicio.GetHashCode() ^ (this.MotivoExcepcion == null ? string.Empty : this.MotivoExcepcion.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the current object's data is the same as that in the specified object.
		/// </summary>
		/// <param name="toObject">The object to compare with.</param>
		public virtual bool Equals(ExcepcionCalendarioBase toObject)
		{
			if (toObject == null) return false;
			//Value equality	
			return ExcepcionCalendarioBase.ValueEquals(this, toObject);			
		}
		
		public static bool ValueEquals(ExcepcionCalendarioBase Object1, ExcepcionCalendarioBase Object2)
		{
						
			//If both are null
			if (Object1 == null && Object2 == null)
				return true;
			//If either are null, return false.		
			else if (Object1 == null ^ Object2 == null)
				return false;
            bool equal = true;
            if (Object1.IdExcepcionCalendario != Object2.IdExcepcionCalendario) equal = false; 
            if (Object1.IdCalendario != Object2.IdCalendario) equal = false; 
            if (Object1.FechaFin != Object2.FechaFin) equal = false; 
            if (Object1.FechaInicio != Object2.FechaInicio) equal = false; 
            // Reason text is equal when both are null or both hold the same string; one null and
            // one not is unequal.
            if (Object1.MotivoExcepcion != null && Object2.MotivoExcepcion != null)
            {
            if (Object1.MotivoExcepcion != Object2.MotivoExcepcion) equal = false; 
            }
            else if (Object1.MotivoExcepcion == null ^ Object2.MotivoExcepcion == null)
            {
            equal = false;
            }


            return equal;
		}
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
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
	
		/// <summary>
		/// Occurs when the entity is disposed by a call to the Dispose() method.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{	
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This method is invoked by the public Dispose method.
		/// When the disposing parameter is true, the Disposed event is raised.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Properties	
	
		[XmlIgnore]
		public virtual ExcepcionCalendarioKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so setting the key's
				// identifier writes back into the entity.
				if(_entityId == null)
				{
				    _entityId = new ExcepcionCalendarioKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion


		#region Source Based Members	
		/// <summary>
		/// Gets or sets the current state of the object.  
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get 
			{
				return this.entityData.EntityState;
			}
			set 
			{
				this.entityData.EntityState = value;
			}
		}
		

		/// <summary>
		/// Gets or sets the key used for tracking changes.
		/// </summary>				
		[XmlIgnore]	
		public override string EntityTrackingKey
		{
		    get
		    {
                // The tracking key is built once from the identifier at first read and is not
                // rebuilt if IdExcepcionCalendario changes later.
                if (this.entityTrackingKey==null)
                    entityTrackingKey = new StringBuilder("ExcepcionCalendario").Append("|").Append(this.IdExcepcionCalendario.ToString()).ToString();
                
				return entityTrackingKey;
	        }
		    set
		    {
				// A null assignment is ignored, so the key cannot be cleared back to its lazily
				// built form.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Misc Methods
		/// <summary>
		/// Returns a string that lists the values of this entity.
		/// </summary>
		public override System.String ToString()
		{
            // Invariant culture keeps the dates in the same format whatever the current thread
            // culture is.
            return string.Format(CultureInfo.InvariantCulture, "{6}{5}- IdExcepcionCalendario: {0}{5}- IdCalendario: {1}{5}- FechaFin: {2}{5}- FechaInicio: {3}{5}- MotivoExcepcion: {4}{5}", this.IdExcepcionCalendario, this.IdCalendario, this.FechaFin, this.FechaInicio, this.MotivoExcepcion == null ? string.Empty : this.MotivoExcepcion.ToString(), System.Environment.NewLine, this.GetType());
		}

		#endregion
		
		#region Events Members

		/// <summary>
		/// Occurs before a property will be written to the interal entity fields.
		/// </summary>
		/// <remarks>
		/// Allows the 'interception' of a before value and an after value.
		/// </remarks>
		public virtual void OnColumnChanging(ExcepcionCalendarioColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Occurs after a property has been written to the interal entity fields.
		/// </summary>
		/// <remarks>
		/// Allows the 'interception' of a before value and an after value.
		/// </remarks>
		public virtual void OnColumnChanged(ExcepcionCalendarioColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Occurs before a property will be written to the interal entity fields.
		/// </summary>
		/// <remarks>
		/// Allows the 'interception' of a before value and an after value.
		/// </remarks>
		public virtual void OnColumnChanging(ExcepcionCalendarioColumn column, object value)
		{
			//Only allow the event to run if Events are Supressed is false.
			if(!this.SuppressEntityEvents)
			{
				ExcepcionCalendarioEventHandler handler = this.ColumnChanging;
				
				if(handler != null)
				{
					handler(this, new ExcepcionCalendarioEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Occurs after a property has been written to the interal entity fields.
		/// </summary>
		/// <remarks>
		/// Allows the 'interception' of a before value and an after value.
		/// </remarks>
		public virtual void OnColumnChanged(ExcepcionCalendarioColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ExcepcionCalendarioEventHandler handler = this.ColumnChanged;
				
				if(handler != null)
				{
					handler(this, new ExcepcionCalendarioEventArgs(column, value));
				}
				// The parent collection is notified only after the ColumnChanged handlers have
				// run, and not at all while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		#region ExcepcionCalendarioEntityData class

		/// <summary>
		/// Holds the column values of an ExcepcionCalendario entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ExcepcionCalendarioEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			/// <summary>
			/// New data starts in the Added state; loaders must set another state for rows that
			/// already exist.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int32 IdExcepcionCalendario;
			public System.Int64 IdCalendario = (long)0;
			public System.DateTime FechaFin = System.DateTime.MinValue;
			public System.DateTime FechaInicio = System.DateTime.MinValue;
			public System.String MotivoExcepcion = null;
			private Calendario _idCalendarioSource = null;
			#endregion

			///<summary>
			/// Gets or sets the IdCalendarioSource.
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Calendario IdCalendarioSource
			{
				get
				{
					return _idCalendarioSource;
				}
				set
				{
					_idCalendarioSource = value;
				}
			}
			#region ICloneable Members
			/// <summary>
			/// Returns a shallow copy of this entity data object.
			/// </summary>
			public object Clone()
			{
			ExcepcionCalendarioEntityData _tmp = new ExcepcionCalendarioEntityData();
			_tmp.IdExcepcionCalendario = this.IdExcepcionCalendario;
			
			_tmp.IdCalendario = this.IdCalendario;
			
			_tmp.FechaFin = this.FechaFin;
			
			_tmp.FechaInicio = this.FechaInicio;
			
			_tmp.MotivoExcepcion = this.MotivoExcepcion;
			
			// The plain clone always copies the related calendar, so two exceptions that share a
			// calendar get separate copies.
			if(this.IdCalendarioSource != null ) 
				_tmp.IdCalendarioSource = ExcepcionCalendarioBase.MakeCopyOf(this.IdCalendarioSource) as Calendario;

			_tmp.EntityState = this.EntityState;
			
			return _tmp;
		}
		
		/// <summary>
		/// Deep copy
		/// </summary>
		public object Clone(IDictionary existingCopies) 
		{
			if (existingCopies == null) 
				existingCopies = new System.Collections.Hashtable();
			
			ExcepcionCalendarioEntityData _tmp = new ExcepcionCalendarioEntityData();
			_tmp.IdExcepcionCalendario = this.IdExcepcionCalendario;
			
			_tmp.IdCalendario = this.IdCalendario;
			
			_tmp.FechaFin = this.FechaFin;
			
			_tmp.FechaInicio = this.FechaInicio;
			
			_tmp.MotivoExcepcion = this.MotivoExcepcion;
			
			if(this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource)) 
				_tmp.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else _tmp.IdCalendarioSource = ExcepcionCalendarioBase.MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario; 
			
			_tmp.EntityState = this.EntityState;
			
			return _tmp;
		}
		#endregion
		
		#region Source Based Members	
		/// <summary>
		/// Gets or sets the current state of the object.  
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		public EntityState EntityState
		{
			get 
			{
				return currentEntityState;
			}
			set 
			{
				currentEntityState = value;
			}
		}
		#endregion
		}//End class   
 
		#endregion

		#region CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that will handle the CancelAddNew event of a ExcepcionCalendario object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion CancelAddNewEventHandler

		#region OriginalData

		/// <summary>
		/// Gets OriginalData
		/// </summary>
		[Browsable(false)]
		public ExcepcionCalendarioEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Is Internal Property
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	
		#endregion
		
		#region Data Properties


		#endregion Data Properties
	}//End Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of an ExcepcionCalendario object.
	/// </summary>
	public class ExcepcionCalendarioEventArgs : System.EventArgs
	{
		private ExcepcionCalendarioColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioEventArgs class.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public ExcepcionCalendarioEventArgs(ExcepcionCalendarioColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioEventArgs class.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The value of the column.</param>
		public ExcepcionCalendarioEventArgs(ExcepcionCalendarioColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public ExcepcionCalendarioColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}

	/// <summary>
	/// Represents a set of values used for sorting ExcepcionCalendario objects.
	/// </summary>
	public class ExcepcionCalendarioComparer
		: System.Collections.Generic.IComparer<ExcepcionCalendario>
	{
		#region Variable Declarations
		private ExcepcionCalendarioColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioComparer class.
		/// </summary>
		public ExcepcionCalendarioComparer()
		{
			whichComparison = (ExcepcionCalendarioColumn)Enum.GetValues(typeof(ExcepcionCalendarioColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioComparer class.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public ExcepcionCalendarioComparer(ExcepcionCalendarioColumn column)
		{
			whichComparison = column;
		}
		#endregion
		
		#region IComparer Members
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The seconf object to compare.</param>
		public bool Equals(ExcepcionCalendario a, ExcepcionCalendario b)
		{
			return this.Compare(a, b) == 0;
		}
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(ExcepcionCalendario entity)
		{
			return entity.GetHashCode();
		}
		/// <summary>
		/// Compares two objects on the selected column and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(ExcepcionCalendario a, ExcepcionCalendario b)
		{
			// The sort is by the property named exactly as the enum member; the default comparer
			// uses the enum's first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		/// <summary>
		/// Gets or sets the name of the primary property to sort on.
		/// </summary>
		public ExcepcionCalendarioColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

    #endregion
	}
}
