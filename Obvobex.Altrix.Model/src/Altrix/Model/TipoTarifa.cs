using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region DominioUnidadEventArgs

	/// <summary>
	/// This event args class is used with all of the 
	/// DominioUnidad class events.
	/// </summary>
	public class DominioUnidadEventArgs : System.EventArgs
	{
		DominioUnidadColumn column;
		Object value;

		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="column">The DominioUnidadColumn affected by the event.</param>
		public DominioUnidadEventArgs(DominioUnidadColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="column">The DominioUnidadColumn affected by the event.</param>
		/// <param name="value">The new val of the column for this event.</param>
		public DominioUnidadEventArgs(DominioUnidadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The DominioUnidadColumn affected by this event.
		/// </summary>
		public DominioUnidadColumn Column
		{
			get { return column; }
		}
	
		/// <summary>
		/// Gives the new val of the column for this event.
		/// (Only used for *Changed events.)
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}

	#endregion

	#region DominioUnidadComparer

	/// <summary>
	/// Defines a comparer for DominioUnidad entities.
	/// </summary>
	public class DominioUnidadComparer : IComparer<DominioUnidad>
	{
		private DominioUnidadColumn whichComparison;

		/// <summary>
		/// Creates a new instance of a DominioUnidad comparer using
		/// the first column as the comparison property.
		/// </summary>
		public DominioUnidadComparer()
		{
			whichComparison = (DominioUnidadColumn)Enum.GetValues(typeof(DominioUnidadColumn)).GetValue(0);
		}

		/// <summary>
		/// Creates a new instance of a DominioUnidad comparer using
		/// the supplied column as the comparison property.
		/// </summary>
		/// <param name="column">The column to use for comparisons.</param>
		public DominioUnidadComparer(DominioUnidadColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines if two <c cref="DominioUnidad" /> are equal.
		/// </summary>
		/// <param name="a">The first <c cref="DominioUnidad" /> to compare.</param>
		/// <param name="b">The second <c cref="DominioUnidad" /> to compare.</param>
		/// <returns>True if equal, else false.</returns>
		public bool Equals(DominioUnidad a, DominioUnidad b)
		{
			// Equality here means equal only on the chosen column, not on every value.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code for a data entity
		/// </summary>
		/// <param name="entity">the entity to hash</param>
		/// <returns>The computed hash code value</returns>
		public int GetHashCode(DominioUnidad entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <c cref="DominioUnidad" /> objects.
		/// </summary>
		/// <param name="a">The first <c cref="DominioUnidad" /> to compare.</param>
		/// <param name="b">The second <c cref="DominioUnidad" /> to compare.</param>
		/// <returns>The results of the comparison.</returns>
		public int Compare(DominioUnidad a, DominioUnidad b)
		{
			// Compares by the property whose name matches the enum member's name. With the default
			// constructor this is the enum's first (lowest) defined member.
			var compare = new EntityPropertyComparer(this.whichComparison.ToString());
			return compare.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets which column to use for comparison purposes.
		/// </summary>
		public DominioUnidadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}

	#endregion

	#region DominioUnidadKey Class
	
	/// <summary>
	/// Represents the unique id for a <see cref="DominioUnidad"/> object
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class DominioUnidadKey : EntityKeyBase
	{
		#region Variable Declarations
		private DominioUnidadBase _entity;

	
		private int _idDominioUnidad;

	
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="DominioUnidadKey"/> object.
		/// </summary>
		public DominioUnidadKey()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="DominioUnidadKey"/> object
		/// for a Existing <see cref="DominioUnidad"/> object.
		/// </summary>
		public DominioUnidadKey(DominioUnidadBase entity)
		{
			Entity = entity;
			// The entity is stored even when null. Only a non-null entity supplies the initial id,
			// otherwise the id stays 0.
			if (entity != null)
			{
				this.IdDominioUnidad = entity.IdDominioUnidad;
			}

		}

		/// <summary>
		/// Creates a new <see cref="DominioUnidadKey"/> object.
		/// </summary>
		public DominioUnidadKey(int _idDominioUnidad)
		{
			this.IdDominioUnidad = _idDominioUnidad;
		}

		#endregion
		
		#region Properties	
		/// <summary>
		/// Gets or sets the <see cref="DominioUnidad"/> object for this key. 
		/// </summary>
		public DominioUnidadBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdDominioUnidad.
		/// </summary>
		public int IdDominioUnidad
		{
			get { return _idDominioUnidad; }
			set 
			{
				// Writes the new id back into the bound entity before storing it, so the entity
				// and its key report the same id.
				if (Entity != null) Entity.IdDominioUnidad = value;
				_idDominioUnidad = value;
			}
		}
		#endregion
		
		#region IEntityKey Members
        /// <summary>
        /// Loads an Dictionary object with the property names and original values into this Key object.
        /// </summary>
        /// <param name="values"><see cref="IDictionary"/> object with the original values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
        		// A missing or null entry sets the id to 0. Any other value is converted to int,
        		// so a string such as "12" is accepted.
        		this.IdDominioUnidad = values["IdDominioUnidad"] != null ? (int) EntityUtil.ChangeType(values["IdDominioUnidad"], typeof(int)) : (int)0;
			}
		}

        /// <summary>
        /// Returns an Dictionary object with the primary key properties and their values
        /// for this entity instance.
        /// </summary>
        /// <returns><see cref="IDictionary"/> object with the property keys and values for this instance. </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdDominioUnidad", this.IdDominioUnidad);
			return map;
		}

        /// <summary>
        /// Returns a comma separated System.String of key=val key pairs.
        /// </summary>
        /// <returns>a comma separated System.String of key=val key pairs.</returns>
		public override string ToString()
		{
			return String.Format("IdDominioUnidad: {0}{1}", IdDominioUnidad, Environment.NewLine);
		}
		#endregion
	}
	#endregion

	#region TipoTarifa

	/// <summary>
	/// Represents a 'TipoTarifa' entity.  
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TipoTarifa : TipoTarifaBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TipoTarifa"/> instance.
		/// </summary>
		public TipoTarifa()
		{
		}

		#endregion Constructors
	}

	#endregion

	#region TipoTarifaBase

	/// <summary>
	/// This class is the base class for any <see cref="TipoTarifa"/> implementation.
	/// It is recommended that the <see cref="TipoTarifa"/> class is used instead of this class since
	/// the <see cref="TipoTarifa"/> class can contain your customizations.
	/// </summary>	
	[Serializable]
	[System.CLSCompliant(true)]	
	public abstract class TipoTarifaBase : EntityBase, ITipoTarifa, IEntityId<TipoTarifaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations

		TipoTarifaEntityData entityData;

		TipoTarifaEntityData _originalData;
		TipoTarifaEntityData backupData;

		string entityTrackingKey;
		[NonSerialized]
		private TList<TipoTarifa> parentCollection;

		private TipoTarifaKey _entityId;

		private bool inTxn = false;

		#endregion
		
		#region Events
	#region AfterAddValidationRules

		/// <summary>
		/// Occurs After the Validation Rules for a new instance of a <see cref="TipoTarifa"/> has been added.
		/// </summary>
		/// <remarks>
		/// Set the DefaultValue of properties of a new <c cref="TipoTarifa" /> instance and Add Validation Rules for <see cref="PropertyCollection"/> belonging to this class.
		/// </remarks>
		public static event EntityEventHandler AfterAddValidationRules;
	#endregion AfterAddValidationRules
	#region ColumnChanging
		/// <summary>
		/// Occurs once a property value change is requested but not yet performed.
		/// </summary>
		/// <remarks>
		/// This event is raised before the change is performed and therefore allows you to access
		/// the current property value via the original variable.
		/// You can also Cancel the change if the change does not confirm to the custom business rules.
		/// </remarks>
		[field:NonSerialized]
		public event TipoTarifaEventHandler ColumnChanging;
	#endregion ColumnChanging
	#region ColumnChanged
		/// <summary>
		/// Occurs after the property has been changed.
		/// </summary>
		[field:NonSerialized]
		public event TipoTarifaEventHandler ColumnChanged;
	#endregion ColumnChanged
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TipoTarifaBase"/> instance.
		/// </summary>
		public TipoTarifaBase()
		{
			this.entityData = new TipoTarifaEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTarifaBase"/> class.
		/// </summary>
		/// <param name="_idTipoTarifa">The _id tipo tarifa.</param>
		/// <param name="_tipoTarifa">The _tipo tarifa.</param>
		public TipoTarifaBase(System.Int32 _idTipoTarifa, System.String _tipoTarifa)
		{
			this.entityData = new TipoTarifaEntityData();
			this.backupData = null;
			this.IdTipoTarifa = _idTipoTarifa;
			this.TipoTarifa = _tipoTarifa;
		}

		/// <summary>
		/// Create a <c cref="TipoTarifa" /> object with initial data.
		/// </summary>
		/// <param name="_idTipoTarifa">The _id tipo tarifa.</param>
		/// <param name="_tipoTarifa">The _tipo tarifa.</param>
		/// <returns>A new <see cref="TipoTarifa"/> object.</returns>
		public static TipoTarifa CreateTipoTarifa(System.Int32 _idTipoTarifa, System.String _tipoTarifa)
		{
			TipoTarifa newTipoTarifa = new TipoTarifa();
			newTipoTarifa.IdTipoTarifa = _idTipoTarifa;
			newTipoTarifa.TipoTarifa = _tipoTarifa;
			return newTipoTarifa;
		}
		#endregion Constructors
		
		#region Properties			
	
		/// <summary>
		///		Gets or sets the IdTipoTarifa property. 
		///		
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks></remarks>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoTarifa
		{
			get { return entityData.IdTipoTarifa; }
			set
			{
				// An unchanged value returns early, so no events are raised and the state stays as
				// it is.
				if (entityData.IdTipoTarifa == value)
					return;

				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(TipoTarifaColumn.IdTipoTarifa, entityData.IdTipoTarifa);
				entityData.IdTipoTarifa = value;
				// Keeps the cached key in step with the entity; the first read of EntityId builds
				// a key that points back at this instance. The key's own setter writes back into
				// IdTipoTarifa, but the equality check above returns early, so the two setters do
				// not loop.
				EntityId.IdTipoTarifa =  value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a new row is
				// still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoTarifaColumn.IdTipoTarifa, entityData.IdTipoTarifa);
				OnPropertyChanged("IdTipoTarifa");
			}
		}
	
		/// <summary>
		/// 	   Gets or sets the OriginalIdTipoTarifa property.
		///		 Used in Web Service scenarios.
		///  Returns the value that was originally pulled from
		///  the database. Even if you change the value of the
		///  corresponding member variable, the OriginalValue property
		///  always contains the original value that was pulled from 
		///  the database upon last save or refresh.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoTarifa
		{
			get { return entityData.OriginalIdTipoTarifa; }
			set { entityData.OriginalIdTipoTarifa = value; }
		}
	
		/// <summary>
		///		Gets or sets the TipoTarifa property. 
		///		
		/// </summary>
		/// <value>This type is nvarchar(200)</value>
		/// <remarks></remarks>
		[Description(@""), Bindable(BindableSupport.Yes)]
		public virtual System.String TipoTarifa
		{
			get { return entityData.TipoTarifa; }
			set
			{
				// The string equality operator is used, so setting the same text again, or null
				// over null, is a no-op.
				if (entityData.TipoTarifa == value)
					return;

				OnColumnChanging(TipoTarifaColumn.TipoTarifa, entityData.TipoTarifa);
				entityData.TipoTarifa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoTarifaColumn.TipoTarifa, entityData.TipoTarifa);
				OnPropertyChanged("TipoTarifa");
			}
		}
		
		#endregion

        #region Source Based Properties
	
		/// <summary>
		///		Gets or sets the TarifaCollection	 property. 
		/// </summary>
		/// <value>This type is TList&lt;Tarifa&gt;.</value>
		/// <remarks></remarks>
		[Bindable(BindableSupport.No)]
		public virtual TList<Tarifa> TarifaCollection
		{
			get { return entityData.TarifaCollection; }
			set { entityData.TarifaCollection = value; }
		}
	
		#endregion
		
		#region Validation


		/// <summary>
		/// Called when this instance is being changed, in order to add 
		/// validation rules to the ValidationRules collection.
		/// </summary>
		protected override void AddValidationRules() 
		{
			// The max-length rule is registered with 100, although the column is declared as
			// nvarchar(200). Any handlers attached to the static AfterAddValidationRules event run
			// for every instance after this rule is added.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoTarifa", "Tipo Tarifa",100));
			
			// Call user rule enhancements
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

        #region Table Meta Data

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        [Browsable(false), XmlIgnore()]
        public override string TableName { get { return "TipoTarifa"; } }
        /// <summary>
        /// Gets the column names.
        /// </summary>
        /// <value>The column names.</value>
        [Browsable(false), XmlIgnore()]
        public override string[] TableColumns { get { return new string[] { "IdTipoTarifa", "TipoTarifa" }; } }
        #endregion

		#region Methods
	
		#region Events
		#region OnCancelAddNew
		
		/// <summary>
		/// Occurs when the user cancels the <c cref="TList"/>.AddNewTipoTarifa() operation.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// A delegate for a <see cref="TipoTarifa"/> <c>CancelAddNewEvent</c>.
		/// </summary>
        public delegate void CancelAddNewEventHandler(Object sender, System.EventArgs e);

		/// <summary>
		/// Triggers an event that is raised when a new <see cref="TipoTarifa"/> is added.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				if (CancelAddNew != null)
				{
					CancelAddNew(this, EventArgs.Empty);
				}
			}		
		}
		#endregion
		#endregion
	
		#region IEditableObject implementation

		/// <summary>
		/// Begin an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the first snapshot is
			// kept. Two BeginEdit calls followed by one CancelEdit restore the data as it was
			// before the first call.
			if(!inTxn)
			{
				this.backupData = entityData.Clone() as TipoTarifaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <c cref="IEditableObject.BeginEdit">BeginEdit</c>. call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit. The object is swapped rather than
				// copied, so any change made since BeginEdit is dropped in one step, including
				// EntityState, which lives inside the data object.
				this.entityData = this.backupData;
				
				backupData = null;

				this.inTxn = false;
				
			    	// A row that data binding added and then cancelled is removed from its parent
			    	// list, so an abandoned new row does not stay in the collection.
			    	if (bindingIsNew)
			    	{
				  		if (this.parentCollection != null)
				    		parentCollection.Remove((TipoTarifa)this);
			    	}
			}
			
		}

		/// <summary>
		/// Handle an end edit request.
		/// </summary>
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				
                // The snapshot is dropped before the state checks, so a later CancelEdit cannot
                // restore it once the edit has been committed.
                this.backupData = null;
				if (this.IsDirty)
				{
					// A row added through data binding becomes Added when its edit is committed.
					// Any other row only moves from Unchanged to Changed, so an Added or Deleted
					// state is never downgraded.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing was dirty, so a later edit of the same row is no
				// longer treated as a new binding row.
				bindingIsNew = false;
				this.inTxn = false;
				
			}	
		}
    #endregion

    #region ParentCollection

        /// <summary>
        /// Gets or sets the parent <see cref="TList{TipoTarifa}"/> of this <see cref="TipoTarifa"/>
        /// </summary>
        /// <value>The parent <see cref="TList{TipoTarifa}"/></value>
        [XmlIgnore()]
        [Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of TipoTarifa is stored as null, which turns off
			// parent notifications and removal on cancel.
			set { parentCollection = value as TList<TipoTarifa>; }
		}
		
    #endregion
		
		#region OnEntityChanged
		private void OnEntityChanged()
		{
			// Parent-list notifications are held back while an IEditableObject edit is open and
			// while entity events are suppressed, so the list hears about a change only outside an
			// edit.
			if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoTarifa);
			}
		}	
		#endregion OnEntityChanged  
		
		#region Update Status Methods
		/// <summary>
		/// Makes a copy of this object. Performs a deep copy and returns a new child/grandchild of the 
		/// current object. 
		/// </summary>
		protected virtual TipoTarifa Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}			
			
			TipoTarifa newTipoTarifa = new TipoTarifa();

			// Registers this instance with its copy before the child collection is copied.
			// Children that reach back to this entity through existingCopies can then reuse the
			// copy instead of recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newTipoTarifa);
			// Events are suppressed on the copy so that filling its fields raises no
			// ColumnChanging or ColumnChanged handlers and no parent-list notifications.
			newTipoTarifa.SuppressEntityEvents = true;
			newTipoTarifa.IdTipoTarifa = this.IdTipoTarifa;
			newTipoTarifa.OriginalIdTipoTarifa = this.OriginalIdTipoTarifa;
			newTipoTarifa.TipoTarifa = this.TipoTarifa;
			
			// Custom fields are copied by name through SetPropertyValue, so only the key and value
			// of each entry carry over.
			foreach (DictionaryEntry item in this.CustomFields)
				newTipoTarifa.SetPropertyValue(item.Key.ToString(), item.Value);
			
			newTipoTarifa.TarifaCollection = (TList<Tarifa>) MakeCopyOf(this.TarifaCollection, existingCopies);
			
			// Set last because the property setters above may have moved the copy's state to
			// Changed. Setting it here makes the copy report exactly the source's state.
			newTipoTarifa.EntityState = this.EntityState;
			newTipoTarifa.SuppressEntityEvents = false;
			return newTipoTarifa;
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns>A copy of this <c cref="IEntity" /> object.</returns>
		public virtual TipoTarifa Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone() performs a shallow copy of the current object.
		/// </summary>
		/// <returns>The new <see cref="TipoTarifa"/>.</returns>
		public object Clone()
		{
			// Goes through the same copy path as Copy, so the child collection is copied too.
			return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Clone() performs a shallow copy of the current entity object.
		/// </summary>
		/// <param name="existingCopies">A hashtable of existing copies made during the original copy operation.</param>
		/// <returns>The new <see cref="TipoTarifa"/>.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// MakeCopyOf performs a 'deep copy' of the object passed in.
		/// </summary>		
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Any non-null value that cannot clone itself is rejected here, so callers get an
			// exception rather than a shared reference.
			throw (new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}
		
		/// <summary>
		/// MakeCopyOf performs a 'deep copy' of the object passed in.
		/// </summary>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried before ICloneable so that the shared existingCopies map is
			// passed on and objects already copied are reused.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw (new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}	
		
		/// <summary>
		/// Performs a deep copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref="TipoTarifa" /> object.</returns>
		public virtual TipoTarifa DeepCopy()
		{
			return EntityHelper.Clone<TipoTarifa>(this as TipoTarifa);
		}
		
        #region ICancelable Members
		/// <summary>
		/// Aborts the changes made to this entity since the last load or update operation. This method
		/// is used to maintain a "first update wins" scenario.
		/// </summary>
        /// <remarks>
        /// This method restores the data in this entity from the original data, or resets it
        /// when no original data is available.
        /// </remarks>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// CancelEdit runs first, so an open binding edit is closed before the data is
			// replaced. The entity then returns to the data saved by the last AcceptChanges. If
			// AcceptChanges was never called, the fields return to their defaults and the state
			// becomes Added.
			this.entityData = null;
			
				if (this._originalData != null)
				{
					// Copy Original Data Back into Entity
					this.entityData = this._originalData.Clone() as TipoTarifaEntityData;
				}
				else
				{
					this.entityData = new TipoTarifaEntityData();
				}
		}
		#endregion

		#endregion

		#endregion

		#region IEntity Members

		/// <summary>
		/// Accepts the changes made to this entity.
		/// </summary>
		/// <remarks>
		/// After accepting the changes, a copy of the current data is kept as the original data.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The original snapshot is cloned from the current data after the base class has
			// accepted the changes, so it records the values as they stand at that moment.
			// IsPropertyChanged and HasDataChanged compare against this snapshot.
			this._originalData = null;			
			this._originalData = this.entityData.Clone() as TipoTarifaEntityData;
		}	
		#endregion
		
		#region Data Properties
	
		/// <summary>
		/// Determines whether the specific <see cref="TipoTarifaColumn"/> has been modified.
		/// </summary>
		/// <param name="column">The value to check.</param>
		/// <returns>True if modified else false.</returns>
		public bool IsPropertyChanged(TipoTarifaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
			
				case TipoTarifaColumn.IdTipoTarifa:
						// Before the first AcceptChanges _originalData is null and the entity
						// counts as changed.
						return this.entityData.IdTipoTarifa != this._originalData.IdTipoTarifa;
				case TipoTarifaColumn.TipoTarifa:
						return this.entityData.TipoTarifa != this._originalData.TipoTarifa;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns a flag indicating if any data has changed.
		/// </summary>
		/// <returns>Flag indicating if any data has changed.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// The || short-circuits, so once one column differs the later comparisons are skipped.
			// The result is the same either way.
			hasDataChanged = hasDataChanged || this.entityData.IdTipoTarifa != this._originalData.IdTipoTarifa;
			hasDataChanged = hasDataChanged || this.entityData.TipoTarifa != this._originalData.TipoTarifa;
			return hasDataChanged;
		}

		/// <summary>
		/// Returns a <see cref="TipoTarifa"/> built from the original data,
		/// or a copy of this entity when no original data is available.
		/// </summary>
		/// <returns>The original <see cref="TipoTarifa"/>.</returns>
		public TipoTarifa GetOriginalEntity()
		{
			// The entity rebuilt here carries only the id and the name; the original id, the child
			// collection and custom fields are not restored. Without a snapshot the current values
			// are copied instead.
			if (this._originalData != null)
				return CreateTipoTarifa(this._originalData.IdTipoTarifa, this._originalData.TipoTarifa);

			return (TipoTarifa)this.Clone();
		}

		/// <summary>
		/// Determines whether the specified object is equal to this entity.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>True if the values are equal, else false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types always compare unequal. Any TipoTarifaBase,
			// whatever its concrete subclass, is compared by value only.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoTarifaBase)
				return ValueEquals(this, (TipoTarifaBase)Object1);

			return false;
		}

		/// <summary>
		/// Returns a hash code built from the values of this entity.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Combines the id and the name, treating a null name as an empty string. Two entities
			// that are equal by ValueEquals therefore hash the same.
			return this.IdTipoTarifa.GetHashCode() ^ 
					((this.TipoTarifa == null) ? string.Empty : this.TipoTarifa.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="TipoTarifaBase"/> is equal to this entity.
		/// </summary>
		/// <param name="toObject">The entity to compare.</param>
		/// <returns>True if the values are equal, else false.</returns>
		public virtual bool Equals(TipoTarifaBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two <see cref="TipoTarifaBase"/> entities hold the same values.
		/// </summary>
		/// <param name="Object1">The first entity.</param>
		/// <param name="Object2">The second entity.</param>
		/// <returns>True if the values are equal, else false.</returns>
		public static bool ValueEquals(TipoTarifaBase Object1, TipoTarifaBase Object2)
		{
			// Two null references are equal. If exactly one is null the result is false. Otherwise
			// both the id and the name must match, with a null name equal only to another null
			// name.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool equal = true;
			if (Object1.IdTipoTarifa != Object2.IdTipoTarifa)
				equal = false;
			// Names are compared with the string equality operator, which is ordinal and
			// case-sensitive, so "Abc" and "abc" differ.
			if (Object1.TipoTarifa != null && Object2.TipoTarifa != null)
			{
				if (Object1.TipoTarifa != Object2.TipoTarifa)
					equal = false;
			}
			else if ((Object1.TipoTarifa == null) ^ (Object2.TipoTarifa == null))
			{
				equal = false;
			}
			return equal;
		}

		/// <summary>
		/// Return a strongly typed version of the current <see cref="TipoTarifaKey"/>.
		/// </summary>
		[XmlIgnore()]
		public virtual TipoTarifaKey EntityId
		{
			get 
			{ 
				// Created lazily on first read. The key's constructor copies the current
				// IdTipoTarifa and keeps a reference back to this entity.
				if( _entityId == null )
				{
					_entityId = new TipoTarifaKey(this);	
				}

				return _entityId; 			
			}
			set
			{
				// Binds an incoming key to this entity so that id changes flow both ways. Its
				// current id is not pushed into the entity here.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
			
		/// <summary>
		/// Gets or sets the entity EntityState.
		/// </summary>
		/// <value>One of the <see cref="EntityState"></see> enumeration values.</value>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, as the type name, a bar and the id; id 7 gives
				// "TipoTarifa|7". Changing IdTipoTarifa afterwards does not refresh the cached
				// key.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TipoTarifa").Append("|").Append( this.IdTipoTarifa.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be reset to be rebuilt from the id.
				if (value != null)
					entityTrackingKey = value;
			}
		}
	
		/// <summary>
		/// Gets a string representation of the entity's value.
		/// </summary>
		/// <value>A string representation of the values in this entity.</value>
		public override string ToString()
		{		
			// Placeholder {3} is the runtime type and {2} the newline, so the output starts with
			// the type name followed by one "- name: value" line per column.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdTipoTarifa: {0}{2}- TipoTarifa: {1}{2}", IdTipoTarifa, this.TipoTarifa == null ? string.Empty : this.TipoTarifa.ToString(), Environment.NewLine, this.GetType());
		}
		
		#endregion
	
		#region ColumnChanging / Changed
		
		/// <summary>
        /// Raises the ColumnChanging event with the default EntityEventArgs.
        /// </summary>
		/// <param name="column">The <c cref="TipoTarifaColumn"/> changing.</param>
		public virtual void OnColumnChanging(TipoTarifaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
        /// Raises the ColumnChanged event with the default EntityEventArgs.
        /// </summary>
		/// <param name="column">The <c cref="TipoTarifaColumn"/> changed.</param>
		public virtual void OnColumnChanged(TipoTarifaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Raises the ColumnChanged event with original and updated values.
        /// </summary>
		/// <param name="column">The <c cref="TipoTarifaColumn"/> changing.</param>
		/// <param name="value">The new value of the column to be changed.</param>
		public virtual void OnColumnChanging(TipoTarifaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				// The delegate is copied into a local so that a handler unsubscribing between the
				// null check and the call cannot cause a null reference.
				TipoTarifaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoTarifaEventArgs(column, value));
				}
			}		
		}
		
		/// <summary>
        /// Raises the ColumnChanged event with original and updated values.
        /// </summary>
		/// <param name="column">The <c cref="TipoTarifaColumn"/> changed.</param>
		/// <param name="value">The new value of the column that was changed.</param>
		public virtual void OnColumnChanged(TipoTarifaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoTarifaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoTarifaEventArgs(column, value));
				}
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// never while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion ColumnChanging / Changed
		
		#region Inner Data class

	/// <summary>
	/// Gets the data for this entity.
	/// </summary>
	/// <remarks>
	/// You should never have to use this class directly. Instead of directly
	/// setting the data in this inner class, call the  OnColumnChanged method
	/// to ensure that all Domain rules are working properly. You can access this
	/// property to set the data only in the case where you're attempting to
	/// set columns in the DataProvider and calling OnColumnChanged directly.
	/// </remarks>
	[Browsable(false)]
    public TipoTarifaEntityData OriginalData { get { return this._originalData; } }

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoTarifaEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 IdTipoTarifa;
			public System.Int32 OriginalIdTipoTarifa;
			public System.String TipoTarifa = null;
			
			
			#region TarifaCollection	
			private TList<Tarifa> _tarifaIdTipoTarifa;
			public TList<Tarifa> TarifaCollection
			{
				get
				{
					// Created on first read, so the getter never returns null. Reading it from
					// Clone forces an empty list into existence.
					if (this._tarifaIdTipoTarifa == null)
					{
						this._tarifaIdTipoTarifa = new TList<Tarifa>();
					}
					return this._tarifaIdTipoTarifa;
				}
				
				set { this._tarifaIdTipoTarifa = value; }
			}
			#endregion 

			/// <summary>
			/// ICloneable.Clone Implementation
			/// </summary>
			public object Clone()
			{
				TipoTarifaEntityData _tmp = new TipoTarifaEntityData();
				_tmp.IdTipoTarifa = this.IdTipoTarifa;
				_tmp.OriginalIdTipoTarifa = this.OriginalIdTipoTarifa;
				_tmp.TipoTarifa = this.TipoTarifa;
				
				
				// Checks the backing field, so a collection that was never read is not created and
				// copied. A copy made here cannot rely on the existingCopies map.
				if (this._tarifaIdTipoTarifa != null) _tmp.TarifaCollection = (TList<Tarifa>) TipoTarifaBase.MakeCopyOf(this.TarifaCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// ICloneableEx.Clone Implementation
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null) existingCopies = new Hashtable(); 
				TipoTarifaEntityData _tmp = new TipoTarifaEntityData();
				_tmp.IdTipoTarifa = this.IdTipoTarifa;
				_tmp.OriginalIdTipoTarifa = this.OriginalIdTipoTarifa;
				_tmp.TipoTarifa = this.TipoTarifa;
				
			
				// This path always reads the property, so the copy always gets a list, empty if
				// the source had none.
				_tmp.TarifaCollection = (TList<Tarifa>) TipoTarifaBase.MakeCopyOf(this.TarifaCollection, existingCopies);
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}			
			
			/// <summary>
			/// Current EntityState applied to the Entity.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
				
			/// <summary>
			/// New data starts as Added, so a fresh entity is treated as not yet stored until
			/// AcceptChanges or a loader changes the state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		#region IDisposable Members
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Site object to support serialization.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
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
		/// Event to subscribe to so that your code is notified when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
			//This object holds a reference back to its
			//parent collection. Set the parent collection
			// to null before performing our common dispose
			// code.
			this.parentCollection = null;

			Dispose(true);

			System.GC.SuppressFinalize(this);


		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on an explicit Dispose call, never during
			// finalization.
			if (disposing)
			{
				if (Disposed != null)
				{
					Disposed(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion IDisposable
	}
	#endregion

	#region TipoTarifaEventArgs

	/// <summary>
	/// This event args class is used with all of the 
	/// TipoTarifa class events.
	/// </summary>
	public class TipoTarifaEventArgs : System.EventArgs
	{
		TipoTarifaColumn column;
		Object value;

		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="column">The TipoTarifaColumn affected by the event.</param>
		public TipoTarifaEventArgs(TipoTarifaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="column">The TipoTarifaColumn affected by the event.</param>
		/// <param name="value">The new val of the column for this event.</param>
		public TipoTarifaEventArgs(TipoTarifaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The TipoTarifaColumn affected by this event.
		/// </summary>
		public TipoTarifaColumn Column
		{
			get { return column; }
		}
	
		/// <summary>
		/// Gives the new val of the column for this event.
		/// (Only used for *Changed events.)
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}

	#endregion

	#region TipoTarifaComparer

	/// <summary>
	/// Defines a comparer for TipoTarifa entities.
	/// </summary>
	public class TipoTarifaComparer : IComparer<TipoTarifa>
	{
		private TipoTarifaColumn whichComparison;

		/// <summary>
		/// Creates a new instance of a TipoTarifa comparer using
		/// the first column as the comparison property.
		/// </summary>
		public TipoTarifaComparer()
		{
			whichComparison = (TipoTarifaColumn)Enum.GetValues(typeof(TipoTarifaColumn)).GetValue(0);
		}

		/// <summary>
		/// Creates a new instance of a TipoTarifa comparer using
		/// the supplied column as the comparison property.
		/// </summary>
		/// <param name="column">The column to use for comparisons.</param>
		public TipoTarifaComparer(TipoTarifaColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines if two <c cref="TipoTarifa" /> are equal.
		/// </summary>
		/// <param name="a">The first <c cref="TipoTarifa" /> to compare.</param>
		/// <param name="b">The second <c cref="TipoTarifa" /> to compare.</param>
		/// <returns>True if equal, else false.</returns>
		public bool Equals(TipoTarifa a, TipoTarifa b)
		{
			// Equality here means equal only on the chosen column. The hash code below uses the
			// entity's full-value hash instead.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code for a data entity
		/// </summary>
		/// <param name="entity">the entity to hash</param>
		/// <returns>The computed hash code value</returns>
		public int GetHashCode(TipoTarifa entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <c cref="TipoTarifa" /> objects.
		/// </summary>
		/// <param name="a">The first <c cref="TipoTarifa" /> to compare.</param>
		/// <param name="b">The second <c cref="TipoTarifa" /> to compare.</param>
		/// <returns>The results of the comparison.</returns>
		public int Compare(TipoTarifa a, TipoTarifa b)
		{
			// Compares by the property whose name matches the enum member's name. With the default
			// constructor this is the enum's first (lowest) defined member.
			var compare = new EntityPropertyComparer(this.whichComparison.ToString());
			return compare.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets which column to use for comparison purposes.
		/// </summary>
		public TipoTarifaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}

	#endregion

	#region TipoTarifaKey Class
	
	/// <summary>
	/// Represents the unique id for a <see cref="TipoTarifa"/> object
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TipoTarifaKey : EntityKeyBase
	{
		#region Variable Declarations
		private TipoTarifaBase _entity;

	
		private int _idTipoTarifa;

	
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="TipoTarifaKey"/> object.
		/// </summary>
		public TipoTarifaKey()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="TipoTarifaKey"/> object
		/// for a Existing <see cref="TipoTarifa"/> object.
		/// </summary>
		public TipoTarifaKey(TipoTarifaBase entity)
		{
			Entity = entity;
			// The entity is stored even when null. Only a non-null entity supplies the initial id,
			// otherwise the id stays 0.
			if (entity != null)
			{
				this.IdTipoTarifa = entity.IdTipoTarifa;
			}

		}

		/// <summary>
		/// Creates a new <see cref="TipoTarifaKey"/> object.
		/// </summary>
		public TipoTarifaKey(int _idTipoTarifa)
		{
			this.IdTipoTarifa = _idTipoTarifa;
		}

		#endregion
		
		#region Properties	
		/// <summary>
		/// Gets or sets the <see cref="TipoTarifa"/> object for this key. 
		/// </summary>
		public TipoTarifaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdTipoTarifa.
		/// </summary>
		public int IdTipoTarifa
		{
			get { return _idTipoTarifa; }
			set 
			{
				// Writes the new id back into the bound entity first, so the entity and its key
				// hold the same id. The entity's setter then sets this key's id again, and that
				// second set ends the round trip because the entity's value no longer differs.
				if (Entity != null) Entity.IdTipoTarifa = value;
				_idTipoTarifa = value;
			}
		}
		#endregion
		
		#region IEntityKey Members
        /// <summary>
        /// Loads an Dictionary object with the property names and original values into this Key object.
        /// </summary>
        /// <param name="values"><see cref="IDictionary"/> object with the original values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
        		// A missing or null entry sets the id to 0. Setting the id also updates a bound
        		// entity through the setter.
        		this.IdTipoTarifa = values["IdTipoTarifa"] != null ? (int) EntityUtil.ChangeType(values["IdTipoTarifa"], typeof(int)) : (int)0;
			}
		}

        /// <summary>
        /// Returns an Dictionary object with the primary key properties and their values
        /// for this entity instance.
        /// </summary>
        /// <returns><see cref="IDictionary"/> object with the property keys and values for this instance. </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdTipoTarifa", this.IdTipoTarifa);
			return map;
		}

        /// <summary>
        /// Returns a comma separated System.String of key=val key pairs.
        /// </summary>
        /// <returns>a comma separated System.String of key=val key pairs.</returns>
		public override string ToString()
		{
			return String.Format("IdTipoTarifa: {0}{1}", IdTipoTarifa, Environment.NewLine);
		}
		#endregion
	}
	#endregion

	#region PropiedadTabla

	/// <summary>
	/// Represents a 'PropiedadTabla' entity.  
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class PropiedadTabla : PropiedadTablaBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="PropiedadTabla"/> instance.
		/// </summary>
		public PropiedadTabla()
		{
		}

		#endregion Constructors
	}

	#endregion
}
