using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// This is the  base class for <see cref="FormatoTextoParametro"/>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FormatoTextoParametroBase : EntityBase, IFormatoTextoParametro, IEntityId<FormatoTextoParametroKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds current values and state. CancelEdit, CancelChanges and the constructors replace
		/// the whole object.
		/// </summary>
		FormatoTextoParametroBase.FormatoTextoParametroEntityData entityData;
		/// <summary>
		/// Holds Original Values
		/// </summary>
		private FormatoTextoParametroBase.FormatoTextoParametroEntityData _originalData;
		/// <summary>
		/// Hold data for editable object
		/// </summary>
		private FormatoTextoParametroBase.FormatoTextoParametroEntityData backupData;
		/// <summary>
		/// Holds Entity Tracking Key
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Parent Collection
		/// </summary>
		[NonSerialized]
		private TList<FormatoTextoParametro> parentCollection;
		#endregion

		#region MetaData Propeties
		/// <summary>
		/// Occurs after validation rules have been applied in constructor.
		/// </summary>		
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Column Changing and Changed events

		/// <summary>
		/// Marked NonSerialized, so subscribers are not carried along when the entity is
		/// serialized.
		/// </summary>
		[field: NonSerialized]
		public event FormatoTextoParametroEventHandler ColumnChanging;

		[field: NonSerialized]
		public event FormatoTextoParametroEventHandler ColumnChanged;

		#endregion Column Changing and Changed events



		#region Generic Iterator Support Members to IEditableObject
		/// <summary>
		/// Iterator support
		/// </summary>
		private bool inTxn = false;
		#endregion


		#region Constructors

		/// <summary>
		/// Creates a new <see cref="FormatoTextoParametroBase"/> instance.
		/// </summary>
		public FormatoTextoParametroBase()
		{
			
			entityData = new FormatoTextoParametroBase.FormatoTextoParametroEntityData();
			
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="FormatoTextoParametroBase"/> instance.
		/// </summary>
		public FormatoTextoParametroBase(int _idFormatoTexto, string _idParametroCC, string _formatoTexto)
		{
			
			entityData = new FormatoTextoParametroBase.FormatoTextoParametroEntityData();
			
			backupData = null;
			IdFormatoTexto = _idFormatoTexto;
			IdParametroCC = _idParametroCC;
			FormatoTexto = _formatoTexto;
		}
		
		#endregion
		
		#region Factory
		public static FormatoTextoParametro CreateFormatoTextoParametro(int _idFormatoTexto, string _idParametroCC, string _formatoTexto)
		{
			// Values go through the property setters, so the key stays in step with the entity.
			// The instance stays in Added state.
			FormatoTextoParametro newInstance = new FormatoTextoParametro();			
			newInstance.IdFormatoTexto = _idFormatoTexto;
			newInstance.IdParametroCC = _idParametroCC;
			newInstance.FormatoTexto = _formatoTexto;
					
			return newInstance;
		}
		#endregion
		
		#region String Properties
		/// <summary>
		/// 	 
		/// </summary>

		[Description(@"")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 IdFormatoTexto
		{
		
			get {return entityData.IdFormatoTexto; }
			
			set
			{
				if (entityData.IdFormatoTexto == value)
					return;
				
				// ColumnChanging gets the old value before the field changes. ColumnChanged below
				// gets the new value.
				OnColumnChanging(FormatoTextoParametroColumn.IdFormatoTexto, entityData.IdFormatoTexto);
				entityData.IdFormatoTexto = value;
				// The entity field is already updated when the key is set, so the key's setter
				// writing back through Entity.IdFormatoTexto hits the equality check and returns.
				// Swapping these two lines would loop between entity and key.
				EntityId.IdFormatoTexto = value;
				
					// Only Unchanged moves to Changed. Added and other states are kept, so a new
					// row stays Added through edits.
					if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(FormatoTextoParametroColumn.IdFormatoTexto, entityData.IdFormatoTexto);
				
				OnPropertyChanged("IdFormatoTexto");
			}
		}

		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdFormatoTexto
		{
			get {return entityData.OriginalIdFormatoTexto; }
			set {entityData.OriginalIdFormatoTexto = value;}
		}
		
		/// <summary>
		/// 	 
		/// </summary>

		[Description(@"")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdParametroCC
		{
		
			get {return entityData.IdParametroCC; }
			
			set
			{
				if (entityData.IdParametroCC == value)
					return;
				
				OnColumnChanging(FormatoTextoParametroColumn.IdParametroCC, entityData.IdParametroCC);
				entityData.IdParametroCC = value;
				// Same ordering as IdFormatoTexto: entityData first, then the key, so the key's
				// write-back to the entity returns early instead of recursing.
				EntityId.IdParametroCC = value;
				
					if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(FormatoTextoParametroColumn.IdParametroCC, entityData.IdParametroCC);
				
				OnPropertyChanged("IdParametroCC");
			}
		}

		
		[Browsable(false)]
		public virtual System.String OriginalIdParametroCC
		{
			get {return entityData.OriginalIdParametroCC; }
			set {entityData.OriginalIdParametroCC = value;}
		}
		
		/// <summary>
		/// 	 
		/// </summary>

		[Description(@"")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String FormatoTexto
		{
		
			get {return entityData.FormatoTexto; }
			
			set
			{
				if (entityData.FormatoTexto == value)
					return;
				
				OnColumnChanging(FormatoTextoParametroColumn.FormatoTexto, entityData.FormatoTexto);
				// FormatoTexto is not part of the key, so no EntityId update is needed here.
				entityData.FormatoTexto = value;
				
					if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(FormatoTextoParametroColumn.FormatoTexto, entityData.FormatoTexto);
				
				OnPropertyChanged("FormatoTexto");
			}
		}

		#endregion


		#region Source Properties

		/// <summary>
		/// Represents the corresponding <see cref="FormatoTexto"/> entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual FormatoTexto IdFormatoTextoSource
		{
			get { return entityData.IdFormatoTextoSource; }
			set { entityData.IdFormatoTextoSource = value; }
		}
		
		/// <summary>
		/// Represents the corresponding <see cref="ParametroCC"/> entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual ParametroCC IdParametroCCSource
		{
			get { return entityData.IdParametroCCSource; }
			set { entityData.IdParametroCCSource = value; }
		}

		#endregion Source Properties

		


		#region Validation Rules
		
		/// <summary>
		/// Adds common validation rules such as a maximum length validation rule
		/// for string columns that have a maximum length.
		/// </summary>	
		protected override void AddValidationRules()
		{
			// IdParametroCC is required and holds at most 5 characters. FormatoTexto is required
			// and holds at most 100.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdParametroCC", "Id Parametro CC"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdParametroCC", "Id Parametro CC", 5));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("FormatoTexto", "Formato Texto"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormatoTexto", "Formato Texto", 100));						

			// The static hook fires for every instance, so one handler can add rules to all
			// entities of this type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		 		
		#region Properties		


		#region IPersistent members
		[Browsable(false), XmlIgnore]
		public override string TableName 
		{
			get { return @"FormatoTextoParametro"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{
				// The order matches the columns in the table.
				return new string[]
					{
						@"IdFormatoTexto",
						@"IdParametroCC",
						@"FormatoTexto"
					};
			}
		}
		#endregion

		#endregion

		#region Methods
		/// <summary>
		/// Occurs when adding a new instance is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event FormatoTextoParametroBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Invokes the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence CancelAddNew.
			if (!SuppressEntityEvents)
			{
				FormatoTextoParametroBase.CancelAddNewEventHandler handler = CancelAddNew;
				
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested BeginEdit calls from
				// the binding layer keep the original backup.
				backupData = entityData.Clone() as FormatoTextoParametroBase.FormatoTextoParametroEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken at BeginEdit, dropping every field change made since
				// then, including the state.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its list, so an
				// abandoned new row does not stay behind.
				if (bindingIsNew)
				{				
					if (parentCollection != null)
					{
						parentCollection.Remove(this as FormatoTextoParametro);
					}
				}
			}
		}



		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{				
				backupData = null;

				// State only moves when fields actually changed. A new row that was edited becomes
				// Added, and an existing unchanged one becomes Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{					
						this.EntityState =  Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{					
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit will not remove a row
				// that has already been committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region EntityBase overrides

		/// <summary>
		/// Parent list to which this entity belongs.
		/// </summary>	
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<FormatoTextoParametro>; }
		}

		
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as FormatoTextoParametro);
				}
			}
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>	
		protected virtual FormatoTextoParametro Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
		
			FormatoTextoParametro copy = new FormatoTextoParametro();
			
			// The copy is registered before the related entities are copied, so a cycle that leads
			// back here reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events stay off while the fields are filled, so copying raises no ColumnChanging,
			// ColumnChanged or PropertyChanged and never touches the parent list.
			copy.SuppressEntityEvents = true;
			
			copy.IdFormatoTexto = IdFormatoTexto;
			copy.OriginalIdFormatoTexto = OriginalIdFormatoTexto;
			copy.IdParametroCC = IdParametroCC;
			copy.OriginalIdParametroCC = OriginalIdParametroCC;
			copy.FormatoTexto = FormatoTexto;

			if (IdFormatoTextoSource != null && existingCopies.Contains(IdFormatoTextoSource))
				copy.IdFormatoTextoSource = existingCopies[IdFormatoTextoSource] as FormatoTexto;
			else
				copy.IdFormatoTextoSource = MakeCopyOf(IdFormatoTextoSource, existingCopies) as FormatoTexto;
			if (IdParametroCCSource != null && existingCopies.Contains(IdParametroCCSource))
				copy.IdParametroCCSource = existingCopies[IdParametroCCSource] as ParametroCC;
			else
				copy.IdParametroCCSource = MakeCopyOf(IdParametroCCSource, existingCopies) as ParametroCC;
			
			// Custom fields are copied by name through SetPropertyValue, so the copy carries the
			// same extra values as the source.
			foreach (DictionaryEntry kvp in CustomFields)
				copy.SetPropertyValue(kvp.Key.ToString(), kvp.Value);
				
			// The state is assigned after all setters have run, so the copy ends with exactly the
			// source's state whatever the setters did to it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>	
		public virtual FormatoTextoParametro Copy()
		{
			return Copy(null);
		}		
		
		/// <summary>
		/// Clones this instance, implementation of <see cref="ICloneable"/>
		/// </summary>
		/// <returns>a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <param name="x">Object to clone.</param>
		/// <returns>a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null source copies to null. An object that is neither ICloneableEx nor ICloneable
			// throws NotSupportedException.
			if (x == null) return null;
			
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
		
			// ICloneableEx is tried first so the shared copy map passes down, and an object
			// reached twice in the graph is copied once.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
				
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}


			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>a copy of this instance.</returns>
		public virtual FormatoTextoParametro DeepCopy()
		{
			return EntityHelper.Clone<FormatoTextoParametro>(this as FormatoTextoParametro);
		}


		/// <summary>
		/// CancelChanges: Cancel all changes we have made to this entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Cancel any pending edit on the object
			IEditableObject editObject = (IEditableObject) this;
			// Any open edit is rolled back first, so the restore below starts from settled data.
			editObject.CancelEdit();

			// manually reset the state to be the same as the _originalData.
			entityData = null;
			
			// With no accepted snapshot, the data resets to an empty record in Added state.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as FormatoTextoParametroBase.FormatoTextoParametroEntityData;
			}
			else
			{
				entityData = new FormatoTextoParametroBase.FormatoTextoParametroEntityData();	
			}
		}
		
		/// <summary>
		/// AcceptChanges: This resets the EntityState to UnChanged 
		/// and generally groups any operations done on the entity
		/// that should be done when an BL/UI client calls 
		/// TList.AcceptChanges(), as opposed to EntityState handling from the 
		/// DataRepository which is called by the DataRepository
		/// SubmitChanges methods.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			//update our original copy to reflect the current state of the object, 
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData leave the original values as
			// they were accepted.
			_originalData = entityData.Clone() as FormatoTextoParametroBase.FormatoTextoParametroEntityData;
		}


		#region  IsPropertyChanged

		/// <summary>
		/// 
		/// </summary>
		/// <param name="column"></param>
		/// <returns>A boolean indicating whether FormatoTextoParametroColumn has changed. To determine
		/// whether an entity has changed at a high level (like when calling SubmitChanges) use 
		/// EntityState.Changed.</returns>
		public bool IsPropertyChanged(FormatoTextoParametroColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)			
			{
				case FormatoTextoParametroColumn.IdFormatoTexto:
					return (entityData.IdFormatoTexto != _originalData.IdFormatoTexto);
				case FormatoTextoParametroColumn.IdParametroCC:
					return (entityData.IdParametroCC != _originalData.IdParametroCC);
				case FormatoTextoParametroColumn.FormatoTexto:
					return (entityData.FormatoTexto != _originalData.FormatoTexto);
				default:
					return false;
			}	
		}
		
		///<summary>
		/// Determines if this entity has changed in any of it's values, but does not check the fake properties or the status of the entity.
		///</summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			retVal = retVal || (entityData.IdFormatoTexto != _originalData.IdFormatoTexto);
			retVal = retVal || (entityData.IdParametroCC != _originalData.IdParametroCC);
			retVal = retVal || (entityData.FormatoTexto != _originalData.FormatoTexto);
			return retVal;
		}		
		#endregion
		
		#region GetOriginalEntity

		/// <summary>
		/// Returns a new FormatoTextoParametro object with the original values of this entity object's properties.
		/// Use this method to get the data from the original data store (database).
		/// This method is especially useful if the current object has changes pending to save
		/// and you want to view the original data.
		/// </summary>
		public FormatoTextoParametro GetOriginalEntity()
		{
			// Builds a fresh entity from the snapshot values. Its state is Added, as for any new
			// instance. With no snapshot, it returns a copy of the current data.
			if (_originalData != null)
				return FormatoTextoParametroBase.CreateFormatoTextoParametro(_originalData.IdFormatoTexto, _originalData.IdParametroCC, _originalData.FormatoTexto);
			else
				return (FormatoTextoParametro) this.Clone();
		}
		#endregion

		#region Equals, GetHashCode, ==, !=
		
		/// <summary>
		/// Implements <see cref="object.Equals(Object)"/> for <see cref="FormatoTextoParametroBase"/>.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>Returns true if this instance is the same as the Object1 parameter</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal. Otherwise equality is decided
			// field by field.
			if ((Object1 != null) && (Object1 != (object)DBNull.Value) && ((Object1 is FormatoTextoParametroBase)))
				return ValueEquals(this, (FormatoTextoParametroBase) Object1);
			else
				return false;			
		}
		
		public override int GetHashCode()
		{
			// Combines the same three columns that ValueEquals compares, so equal entities give
			// equal hash codes.
			return IdFormatoTexto.GetHashCode()
				^((IdParametroCC == null) ? string.Empty : IdParametroCC).GetHashCode()
				^ ((FormatoTexto == null) ? string.Empty : FormatoTexto).GetHashCode();
		}
		
		/// <summary>		
		/// Determines if this entity equals another. Must override if you want 
		/// to check FKs in both entities 
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(FormatoTextoParametroBase toObject)
		{
			if (toObject == null)
				return false;
		
			return FormatoTextoParametroBase.ValueEquals(this, toObject);
		}
				
		/// <summary>
		/// Determines if two objects are equal
		/// </summary>
		/// <param name="Object1" type="FormatoTextoParametroBase"></param>
		/// <param name="Object2" type="FormatoTextoParametroBase"></param>
		/// <returns>Returns true if Object1.Equals(Object2). Also returns true if Object and Object1 are both null</returns>
		public static bool ValueEquals(FormatoTextoParametroBase Object1, FormatoTextoParametroBase Object2)
		{
			// Two nulls count as equal. Exactly one null counts as unequal.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equal = true;
						
			// All three columns are compared, including FormatoTexto, which is not part of the
			// key. Two rows with the same key but different text are unequal.
			if (Object1.IdFormatoTexto != Object2.IdFormatoTexto)
				equal = false;

			if (Object1.IdParametroCC != Object2.IdParametroCC)
				equal = false;

			if (Object1.FormatoTexto != Object2.FormatoTexto)
				equal = false;
			
			return equal;
		}
		#endregion	

        #region Component Members

        private ISite _site = null;

        /// <summary>
        /// Gets or sets the site of this component.
        /// </summary>
        /// <value></value>
        /// <returns>An <see cref="ISite" /> object that represents the site of the component or null if the component is not encapsulated in an <see cref="IContainer" />.</returns>
        [System.Xml.Serialization.XmlIgnore]
        [SoapIgnore()]
        [Browsable(false)]
        public ISite Site
        {
          get { return _site; }
          set { _site = value; }
        }

        /// <summary>
        /// Raised when disposed.
        /// </summary>
        /// <remarks>
        /// <para>Occurs when the component is disposed by a call to the
        /// Dispose() method.</para>
        /// </remarks>
        [field: NonSerialized]
        public event System.EventHandler Disposed;

		
		/// <summary>
		/// Disposes this.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is dropped before Disposed is raised, so handlers no longer reach
			// the list through this entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
        /// <summary>
        /// Disposes the object.
        /// </summary>
        /// <param name="disposing">Whether or not the object is being disposed.</param>
        /// <remarks>
        /// <para>If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.</para>
        /// <para>If disposing equals false, the method has been called by the
        /// runtime from inside the destructor and you should not reference
        /// other objects. Only unmanaged resources can be disposed.</para>
        /// </remarks>
        protected virtual void Dispose(bool disposing)
        {
            // Disposed is raised only for an explicit dispose, never from the finalizer path.
            if(disposing)
            {
            EventHandler handler = Disposed;
			
            if(handler != null)
                handler(this, EventArgs.Empty);
            }
        }
        #endregion
                #endregion
		#endregion

		#region EntityId

		private FormatoTextoParametroKey _entityId;
		
		/// <summary>
		/// Returns the Primary Key for this instance as an object.
		/// </summary>
		[XmlIgnore]
		public virtual FormatoTextoParametroKey EntityId
		{
			get
			{		
				// Created lazily from the current field values. From then on the key is kept in
				// step by the property setters.
				if (_entityId == null)
				{
					_entityId = new FormatoTextoParametroKey(this);
				}
						
				return _entityId;
			}
			set
			{
				// An assigned key is linked back to this entity, so later changes to the key flow
				// into the entity.
				if (value != null)
				{
					value.Entity = this;
				}
						
				_entityId = value;
			}
		}
		#endregion

		#region EntityState		
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get {return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey

		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read, then cached. For key 7 and "AB" it reads
				// "FormatoTextoParametro|7|AB". A set only replaces it with a non-null value.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("FormatoTextoParametro")
						.Append("|").Append(IdFormatoTexto.ToString())
						.Append("|").Append(IdParametroCC.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString
		/// <summary>
		/// Creates a human readable string that represents this object. 
		/// </summary>
		/// <returns>a string that represents this object.</returns>
		public override string ToString()		
		{
			// The type name comes first, then one line per column. For 7, "AB", "x" this gives the
			// type name, then "- IdFormatoTexto: 7", "- IdParametroCC: AB", "- FormatoTexto: x",
			// each ending in a new line.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdFormatoTexto: {0}{3}- IdParametroCC: {1}{3}- FormatoTexto: {2}{3}", IdFormatoTexto, IdParametroCC, FormatoTexto, Environment.NewLine, GetType());
		}
		#endregion 

		#region OnColumnChanging

		/// <summary>
		/// Raised by Column Property sets before the underlying private field has been set.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanging(FormatoTextoParametroColumn column)
		{
			OnColumnChanging(column, null);
		}	
		
		/// <summary>
		/// Raised by Column Property sets after the underlying private field has been set.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(FormatoTextoParametroColumn column)
		{
			OnColumnChanged(column, null);
		}	
		
		/// <summary>
		/// Raised by Column Property sets before the underlying private field has been set.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The value of the changed column.</param>
		public virtual void OnColumnChanging(FormatoTextoParametroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FormatoTextoParametroEventHandler handler = ColumnChanging;
		
				if (handler != null)
				{
					handler(this, new FormatoTextoParametroEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raised by Column Property sets after the underlying private field has been set.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The value of the changed column.</param>
		public virtual void OnColumnChanged(FormatoTextoParametroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FormatoTextoParametroEventHandler handler = ColumnChanged;
				
				if (handler != null)
				{
					handler(this, new FormatoTextoParametroEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Holds information safely in a serializable object.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class FormatoTextoParametroEntityData : System.ICloneable, ICloneableEx
		{			
			public int IdFormatoTexto = (int)0;
			
			public int OriginalIdFormatoTexto = (int)0;
			
			public System.String IdParametroCC;
			
			public System.String OriginalIdParametroCC;
			
			public System.String FormatoTexto = string.Empty;
			

			#region Source Properties

			private FormatoTexto _idFormatoTextoSource = null;

			private ParametroCC _idParametroCCSource = null;

        	[Browsable(false)]
        	[XmlIgnore()]
			public virtual FormatoTexto IdFormatoTextoSource
			{
				get { return _idFormatoTextoSource; }
				set { _idFormatoTextoSource = value; }
			}
		
        	[Browsable(false)]
        	[XmlIgnore()]
			public virtual ParametroCC IdParametroCCSource
			{
				get { return _idParametroCCSource; }
				set { _idParametroCCSource = value; }
			}
		

			#endregion




			#region ICloneable
			
			public object Clone()
			{
				FormatoTextoParametroBase.FormatoTextoParametroEntityData _tmp = new FormatoTextoParametroBase.FormatoTextoParametroEntityData();
				
				_tmp.IdFormatoTexto = this.IdFormatoTexto;
				_tmp.OriginalIdFormatoTexto = this.OriginalIdFormatoTexto;
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.OriginalIdParametroCC = this.OriginalIdParametroCC;
				_tmp.FormatoTexto = this.FormatoTexto;

				
				// Related entities are cloned through plain ICloneable with no copy map, so each
				// clone of this data gets its own copies of them.
				if (this.IdFormatoTextoSource != null)
					_tmp.IdFormatoTextoSource = FormatoTextoParametroBase.MakeCopyOf(this.IdFormatoTextoSource) as FormatoTexto;
				
				if (this.IdParametroCCSource != null)
					_tmp.IdParametroCCSource = FormatoTextoParametroBase.MakeCopyOf(this.IdParametroCCSource) as ParametroCC;
				
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				FormatoTextoParametroBase.FormatoTextoParametroEntityData _tmp = new FormatoTextoParametroBase.FormatoTextoParametroEntityData();
				
				_tmp.IdFormatoTexto = this.IdFormatoTexto;
				_tmp.OriginalIdFormatoTexto = this.OriginalIdFormatoTexto;
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.OriginalIdParametroCC = this.OriginalIdParametroCC;
				_tmp.FormatoTexto = this.FormatoTexto;

				// With a copy map, a related entity that was already copied is reused, so two
				// links to one object stay one object in the copy.
				if (this.IdFormatoTextoSource != null && existingCopies.Contains(this.IdFormatoTextoSource))
					_tmp.IdFormatoTextoSource = existingCopies[this.IdFormatoTextoSource] as FormatoTexto;
				else
					_tmp.IdFormatoTextoSource = FormatoTextoParametroBase.MakeCopyOf(this.IdFormatoTextoSource, existingCopies) as FormatoTexto;
				if (this.IdParametroCCSource != null && existingCopies.Contains(this.IdParametroCCSource))
					_tmp.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as ParametroCC;
				else
					_tmp.IdParametroCCSource = FormatoTextoParametroBase.MakeCopyOf(this.IdParametroCCSource, existingCopies) as ParametroCC;
				
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			[Browsable(false), XmlIgnore]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added. Because of this, the property setters, which only move
			/// Unchanged to Changed, leave a freshly built entity in Added.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			#endregion
		}		

		/// <summary>
		/// Gets a <see cref="FormatoTextoParametroBase.FormatoTextoParametroEntityData"/> instance that represents the orginal values.
		/// </summary>
		[Browsable(false)]
		public FormatoTextoParametroBase.FormatoTextoParametroEntityData OriginalData
		{
			get {return _originalData;}
		}

		#region Validation TypeDescriptor Wireup

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		/// <value>Always returns false.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get	{return false;}
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}

	#region FormatoTextoParametroEventArgs class
	/// <summary>
	/// Provides data for the column changed and column changing events.
	/// </summary>
	public class FormatoTextoParametroEventArgs : EventArgs
	{
		private FormatoTextoParametroColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoParametroEventArgs"/> class.
		/// </summary>
		public FormatoTextoParametroEventArgs(FormatoTextoParametroColumn column) 
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoParametroEventArgs"/> class.
		/// </summary>
		public FormatoTextoParametroEventArgs(FormatoTextoParametroColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}		

		/// <summary>
		/// Gets the column that has changed.
		/// </summary>
		public FormatoTextoParametroColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value that has changed. Returns null if it is a changing event.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion

	#region FormatoTextoParametroComparer class
	/// <summary>
	/// CompareTo: Used to compare two entities with each other when sorting them in a TList.
	/// </summary>
	public class FormatoTextoParametroComparer : System.Collections.Generic.IComparer<FormatoTextoParametro>
	{
		private FormatoTextoParametroColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoParametroComparer"/> class.
		/// </summary>
		public FormatoTextoParametroComparer()
		{
			whichComparison = (FormatoTextoParametroColumn)Enum.GetValues(typeof(FormatoTextoParametroColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoParametroComparer"/> class using FormatoTextoParametroColumn.
		/// </summary>
		public FormatoTextoParametroComparer(FormatoTextoParametroColumn column)
		{
			whichComparison = column;
		}	
			
		#region IComparer<FormatoTextoParametro> Members
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		public bool Equals(FormatoTextoParametro a, FormatoTextoParametro b)
		{
			// Two entities count as equal here when they sort equal on the chosen column only.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="entity"></param>
		public int GetHashCode(FormatoTextoParametro entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(FormatoTextoParametro a, FormatoTextoParametro b)
		{
			switch(whichComparison)				
			{					
				default:
					// Every column sorts through a property comparer looked up by the column's
					// name. With no column given, the enum's first (lowest) defined member is used.
					return (new EntityPropertyComparer(whichComparison.ToString())).Compare(a, b);
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets an <see cref="FormatoTextoParametroColumn"/> instance.
		/// </summary>
		public FormatoTextoParametroColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion

	#region Key class
	/// <summary>
	/// The primary key class
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class FormatoTextoParametroKey : EntityKeyBase
	{
		#region Variable Declarations
		private FormatoTextoParametroBase _entity;
		
		private int _idFormatoTexto;
		
		private string _idParametroCC;
		#endregion

		#region Constructors
		/// <summary>
		/// Parameter-less constructor for class <see cref="FormatoTextoParametroKey" />.
		/// </summary>
		public FormatoTextoParametroKey(){}


		///<summary>
		/// Creates a new <see cref="FormatoTextoParametroKey"/> instance from  the specified entity.
		///</summary>
		///<param name="entity"></param>
		public FormatoTextoParametroKey(FormatoTextoParametroBase entity)
		{
			// Entity is assigned first, so the property sets below write the entity's own values
			// back to it. That is a no-op, because the setters return on equal values.
			Entity = entity;

			if (entity != null)
			{
				
				this.IdFormatoTexto = entity.IdFormatoTexto;
				
				this.IdParametroCC = entity.IdParametroCC;
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="FormatoTextoParametroKey"/> instance.
		/// </summary>
		public FormatoTextoParametroKey(int _idFormatoTexto, string _idParametroCC)
		{
			this.IdFormatoTexto = _idFormatoTexto;
			this.IdParametroCC = _idParametroCC;
		}
		#endregion			
	
		#region Properties	
		
		/// <summary>
		/// 	
		/// </summary>
		public FormatoTextoParametroBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
			
		public int IdFormatoTexto
		{
			get {return _idFormatoTexto;}
			set
			{
			
				// Setting the key also sets the entity. The entity setter returns early when the
				// value is unchanged, which ends the round trip.
				if (Entity != null)
					Entity.IdFormatoTexto = value;
		
				_idFormatoTexto = value;
			}
		}
		
		public string IdParametroCC
		{
			get {return _idParametroCC;}
			set
			{
			
				if (Entity != null)
					Entity.IdParametroCC = value;
		
				_idParametroCC = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads this key's properties from the specified values.
		/// </summary>
		/// <param name="values">Key of type IDictionary that represent the entity's PK's.</param>		
		public override void Load(IDictionary values)
		{		
			if (values != null)
			{
					// A missing IdFormatoTexto loads as 0, and a missing IdParametroCC loads as an
					// empty string.
					IdFormatoTexto = (values["IdFormatoTexto"] != null) ? (int)EntityUtil.ChangeType(values["IdFormatoTexto"], typeof(int)) : (int)0;
				
					IdParametroCC = (values["IdParametroCC"] != null) ? (string)EntityUtil.ChangeType(values["IdParametroCC"], typeof(string)) : string.Empty;
			}
		}

		/// <summary>
		/// Creates a new <see cref="IDictionary"/> object that contains the entity's current key values.
		/// </summary>		
		/// <returns>Returns a new <see cref="IDictionary"/> object that contains the entity's current key values.</returns>
		public override IDictionary ToDictionary()
		{
			// Key names match the property names, so the dictionary round-trips through Load.
			IDictionary values = new Hashtable();
			
			values.Add("IdFormatoTexto", IdFormatoTexto);
			
			values.Add("IdParametroCC", IdParametroCC);
			
			return values;
		}

		/// <summary>			
		/// Creates a human readable <see cref="String"/> value of this <see cref="FormatoTextoParametroKey"/> instance.
		/// </summary>
		/// <returns>Returns a <see cref="String"/> value</returns>
		public override string ToString()
		{
			return string.Format("IdFormatoTexto: {0}{2}IdParametroCC: {1}{2}", IdFormatoTexto, IdParametroCC, Environment.NewLine);
		}
		#endregion			
	}
	#endregion
}
