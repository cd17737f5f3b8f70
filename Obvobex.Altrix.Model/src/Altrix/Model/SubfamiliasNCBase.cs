using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region SubfamiliasNCEventHandler

	///<summary>
	/// Represents the method that will handle the <see cref="SubfamiliasNC"/>.
	///</summary>
	[CLSCompliant(true)]
	#endregion

	#region SubfamiliasNCEventArgs
	///<summary>
	/// Provides data for the events of a <see cref="SubfamiliasNC"/>.
	///</summary>
	public class SubfamiliasNCEventArgs : System.EventArgs
	{
		///<summary>
		/// SubfamiliasNCEventArgs Constructor
		///</summary>
		///<param name="column"><see cref="SubfamiliasNCColumn"/> changed.</param>
		public SubfamiliasNCEventArgs(SubfamiliasNCColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// SubfamiliasNCEventArgs Constructor
		///</summary>
		///<param name="column"><see cref="SubfamiliasNCColumn"/> changed.</param>
		///<param name="value">Current column value.</param>
		public SubfamiliasNCEventArgs(SubfamiliasNCColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		private SubfamiliasNCColumn column;
		private object value;

		///<summary>
		/// Gets the <see cref="SubfamiliasNCColumn"/> changed.
		///</summary>
		public SubfamiliasNCColumn Column
		{
			get { return column; }
		}

		///<summary>
		/// Gets the value of the specified <see cref="SubfamiliasNCColumn"/>.
		///</summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region SubfamiliasNCComparer

	///<summary>
	/// This class is an implementation of the 'IComparer' interface.
	///</summary>
	public class SubfamiliasNCComparer : System.Collections.Generic.IComparer<SubfamiliasNC>
	{
		/// <summary>
		/// Represents a particularly type of Comparer.
		/// </summary>
		SubfamiliasNCColumn whichComparison;

		/// <summary>
		/// SubfamiliasNC Comparer constructor.
		/// </summary>
		public SubfamiliasNCComparer()
		{
			whichComparison = (SubfamiliasNCColumn)Enum.GetValues(typeof(SubfamiliasNCColumn)).GetValue(0);
		}

		/// <summary>
		/// SubfamiliasNC Comparer constructor.
		/// </summary>
		/// <param name="column">The <see cref="SubfamiliasNCColumn"/> to compare.</param>
		public SubfamiliasNCComparer(SubfamiliasNCColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="SubfamiliasNC"/> objects are equal.
		/// </summary>
		/// <param name="a"><see cref="SubfamiliasNC"/> object to compare.</param>
		/// <param name="b"><see cref="SubfamiliasNC"/> object to compare.</param>
		public bool Equals(SubfamiliasNC a, SubfamiliasNC b)
		{
			return Compare(a, b) == 0;
		}

		///<summary>
		/// Serves as a hash function for a particular type.
		///</summary>
		///<param name="entity"><see cref="SubfamiliasNC"/> object.</param>
		public int GetHashCode(SubfamiliasNC entity)
		{
			// The hash comes from the entity's value hash, not the selected column, so entities
			// equal under this comparer may still hash differently.
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two <see cref="SubfamiliasNC"/> objects.
		///</summary>
		///<param name="a"><see cref="SubfamiliasNC"/> object.</param>		
		///<param name="b"><see cref="SubfamiliasNC"/> object.</param>
		public int Compare(SubfamiliasNC a, SubfamiliasNC b)
		{
			// The column name chooses the property compared. With the parameterless constructor,
			// the enum's first (lowest) defined member is used.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		///<summary>
		/// Specified which <see cref="SubfamiliasNCColumn"/> to compare.
		///</summary>
		public SubfamiliasNCColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion

	#region SubfamiliasNCKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="SubfamiliasNC"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class SubfamiliasNCKey : EntityKeyBase
	{
		#region Foreign Key Property Members
		
		private SubfamiliasNCBase _entity;
		
		#endregion
		
		#region Private Members
		private string _idSubFamiliaNC;
		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="SubfamiliasNCKey"/> instance.
		///</summary>
		public SubfamiliasNCKey()
		{
		}
		
		///<summary>
		/// Creates a new <see cref="SubfamiliasNCKey"/> instance.
		///</summary>
		public SubfamiliasNCKey(SubfamiliasNCBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				#region Init Properties

					IdSubFamiliaNC = entity.IdSubFamiliaNC;

				#endregion
			}
		}

		///<summary>
		/// Creates a new <see cref="SubfamiliasNCKey"/> instance.
		///</summary>
		public SubfamiliasNCKey(string _idSubFamiliaNC) 
		{
			this.IdSubFamiliaNC = _idSubFamiliaNC;
		}
		
		
		#endregion Constructors

		#region Properties
		
		#region Entity
		///<summary>
		/// Gets or sets the SubfamiliasNCBase property.
		///</summary>
		public SubfamiliasNCBase Entity
		{
			get{ return _entity; }
			set{ _entity = value;}
		}
		#endregion Entity
		
		#region IdSubFamiliaNC

		/// <summary>
		/// Gets the IdSubFamiliaNC property.
		/// </summary>
		/// <value>This type is string.</value>		
		public string IdSubFamiliaNC
		{
			get{ return _idSubFamiliaNC; }
			set
			{ 
			    // A key bound to an entity also writes the identifier onto that entity, so
			    // changing the key changes the entity's IdSubFamiliaNC.
			    if(Entity != null)
			        Entity.IdSubFamiliaNC = value;
				_idSubFamiliaNC = value; 
			}
		}		
		#endregion IdSubFamiliaNC

		#endregion

		#region Methods

		#region Load
		
		/// <summary>
		/// Loads the key data from a Dictionary.
		/// </summary>
		/// <param name="values">Contains the data to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				#region Init Properties

				// A missing or null entry becomes an empty string, not null.
				IdSubFamiliaNC = values["IdSubFamiliaNC"] != null ? (string) EntityUtil.ChangeType(values["IdSubFamiliaNC"], typeof(string)) : string.Empty;

				#endregion
			}
		}
		#endregion
		
		///<summary>
		/// Creatges a new System.Collections.IDictionary object and loads its with the structure's data.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdSubFamiliaNC", IdSubFamiliaNC);
			return values;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdSubFamiliaNC: {0}{1}", IdSubFamiliaNC, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// Provides a strong-typed base class for ORM Objects.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class SubfamiliasNCBase
		: EntityBase, ISubfamiliasNC, IEntityId<SubfamiliasNCKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region SubfamiliasNCEntityData class
		/// <summary>
		/// Holds the entity properties as private members.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class SubfamiliasNCEntityData  : ICloneable, ICloneableEx
		{
			public string IdSubFamiliaNC;
			public string SubFamilia = string.Empty;
			public string IdFamiliaNC = string.Empty;
			public string OriginalIdSubFamiliaNC;
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			

			#region IdFamiliaNCSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual FamiliaNC IdFamiliaNCSource
			{
				get { return _idFamiliaNCSource; }
				set { _idFamiliaNCSource = value; }
			}
			private FamiliaNC _idFamiliaNCSource = null;
			#endregion
			

			#region NoConformidadCollection
			private TList<NoConformidad> _noConformidadIdSubFamiliaNC;
			
			public TList<NoConformidad> NoConformidadCollection
			{
				get
				{
					// The list is created on first read, so this property never returns null
					// unless null was assigned.
					if ( _noConformidadIdSubFamiliaNC == null )
					{
						_noConformidadIdSubFamiliaNC = new TList<NoConformidad>();
					}

					return _noConformidadIdSubFamiliaNC;
				}
				set { _noConformidadIdSubFamiliaNC = value; }
			}
			#endregion
			

			/// <summary>
			/// Performs a shallow copy of the internal data.
			/// </summary>
			public object Clone()
			{
				SubfamiliasNCEntityData _tmp = new SubfamiliasNCEntityData();
				_tmp.IdSubFamiliaNC = this.IdSubFamiliaNC;
				_tmp.OriginalIdSubFamiliaNC = this.OriginalIdSubFamiliaNC;
				_tmp.SubFamilia = this.SubFamilia;
				_tmp.IdFamiliaNC = this.IdFamiliaNC;
				if (this.IdFamiliaNCSource != null)
					_tmp.IdFamiliaNCSource = MakeCopyOf(this.IdFamiliaNCSource) as FamiliaNC;				
				// The backing field is checked instead of the property, so an empty list is not
				// created on the source just to copy it.
				if (this._noConformidadIdSubFamiliaNC != null)
					_tmp.NoConformidadCollection = (TList<NoConformidad>) MakeCopyOf(this.NoConformidadCollection);				
				_tmp.EntityState = this.EntityState;
				return _tmp;			
			}

			///<summary>
			/// Performs a shallow copy of the internal data.
			///</summary>
			///<param name="existingCopies">An IDictionary collection of copies.</param>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
			
				SubfamiliasNCEntityData _tmp = new SubfamiliasNCEntityData();
				_tmp.IdSubFamiliaNC = this.IdSubFamiliaNC;
				_tmp.OriginalIdSubFamiliaNC = this.OriginalIdSubFamiliaNC;
				_tmp.SubFamilia = this.SubFamilia;
				_tmp.IdFamiliaNC = this.IdFamiliaNC;
				// When an entry for the family already exists, that copy is shared, so objects
				// copied in one pass keep the same related instance.
				if (IdFamiliaNCSource != null && existingCopies.Contains(IdFamiliaNCSource))
					_tmp.IdFamiliaNCSource = existingCopies[IdFamiliaNCSource] as FamiliaNC;
				else 
					_tmp.IdFamiliaNCSource = MakeCopyOf(this.IdFamiliaNCSource, existingCopies) as FamiliaNC;
				
				// Unlike the one-argument Clone, this reads the property, which creates an empty
				// list when there was none, so the copy always has a collection.
				_tmp.NoConformidadCollection = (TList<NoConformidad>) MakeCopyOf(this.NoConformidadCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			///<summary>
			///	Gets and sets the object entity state,
			/// what defines what will happen in the DataRepository when you call the 'Save' method.
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion SubfamiliasNCEntityData class
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCBase"/> class.
		/// </summary>
		public SubfamiliasNCBase()
		{
			entityData = new SubfamiliasNCEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Used for storing the initial object's data.
		/// Used for table original values and data.
		///</summary>
		///<returns>
		/// Returns an instance of the 'SubfamiliasNC' class.
		///</returns>
		[Browsable(false)]
		public SubfamiliasNCEntityData OriginalData { get { return _originalData; } }
		
		public SubfamiliasNCBase(string _idSubFamiliaNC, string _subFamilia, string _idFamiliaNC)
		{
			entityData = new SubfamiliasNCEntityData();
			backupData = null;
		
			this.IdSubFamiliaNC = _idSubFamiliaNC;
			this.SubFamilia = _subFamilia;
			this.IdFamiliaNC = _idFamiliaNC;
		}

		/// <summary>
		/// Creates a new instance of a <see cref="SubfamiliasNC"/> object.
		/// </summary>
		/// <returns>Returns a new instance of a SubfamiliasNC object.</returns>
		public static SubfamiliasNC CreateSubfamiliasNC(string _idSubFamiliaNC, string _subFamilia, string _idFamiliaNC)
		{
			SubfamiliasNC _subfamiliasnc = new SubfamiliasNC();
			_subfamiliasnc.IdSubFamiliaNC = _idSubFamiliaNC;
			_subfamiliasnc.SubFamilia = _subFamilia;
			_subfamiliasnc.IdFamiliaNC = _idFamiliaNC;
			return _subfamiliasnc;
		}
		
		#endregion Constructors
		
		#region Public Properties

		#region IdSubFamiliaNC
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdSubFamiliaNC
		{
			get { return entityData.IdSubFamiliaNC; }
			set
			{
				// Setting the same value returns early: no events fire and the state stays as it
				// is. The comparison is ordinal string equality, so a change in case counts as a
				// change.
				if (entityData.IdSubFamiliaNC == value) return;
				OnColumnChanging(SubfamiliasNCColumn.IdSubFamiliaNC, entityData.IdSubFamiliaNC);
				entityData.IdSubFamiliaNC = value;				
				// The key object is kept in step with the entity. The key setter writes back to
				// Entity, but the value is already equal, so the early return above ends that
				// loop.
				this.EntityId.IdSubFamiliaNC = value; 
				// Only Unchanged moves to Changed. Added and other states are left alone, so a new
				// entity is still inserted when saved.
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;				
				OnColumnChanged(SubfamiliasNCColumn.IdSubFamiliaNC, entityData.IdSubFamiliaNC);
				OnPropertyChanged("IdSubFamiliaNC");
			}
		}

		[Browsable(false)]
		public virtual string OriginalIdSubFamiliaNC
		{
			get { return entityData.OriginalIdSubFamiliaNC; }
			set
			{
				entityData.OriginalIdSubFamiliaNC = value;
			}
		}					
		#endregion IdSubFamiliaNC

		#region SubFamilia
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String SubFamilia
		{
			get { return entityData.SubFamilia; }
			set
			{
				if (entityData.SubFamilia == value) return;
				OnColumnChanging(SubfamiliasNCColumn.SubFamilia, entityData.SubFamilia);
				entityData.SubFamilia = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;				
				OnColumnChanged(SubfamiliasNCColumn.SubFamilia, entityData.SubFamilia);
				OnPropertyChanged("SubFamilia");
			}
		}
		#endregion SubFamilia

		#region IdFamiliaNC
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFamiliaNC
		{
			get { return entityData.IdFamiliaNC; }
			set
			{
				if (entityData.IdFamiliaNC == value) return;
				OnColumnChanging(SubfamiliasNCColumn.IdFamiliaNC, entityData.IdFamiliaNC);
				entityData.IdFamiliaNC = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;				
				OnColumnChanged(SubfamiliasNCColumn.IdFamiliaNC, entityData.IdFamiliaNC);
				OnPropertyChanged("IdFamiliaNC");
			}
		}
		#endregion IdFamiliaNC
		#region IdFamiliaNCSource
		///<summary>
		/// Represents the FamiliaNC property from the SubfamiliasNC table.
		///</summary>
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual FamiliaNC IdFamiliaNCSource
		{
			get { return entityData.IdFamiliaNCSource; }
			set { entityData.IdFamiliaNCSource = value; }
		}
		#endregion
		

		#region NoConformidadCollection
		///<summary>
		/// Represents the NoConformidad records that are related with this SubfamiliasNC through Obvobex.Altrix.Model.KEY_NoConformidad_SubfamiliasNC .
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<NoConformidad> NoConformidadCollection
		{
			get { return entityData.NoConformidadCollection; }
			set { entityData.NoConformidadCollection = value; }
		}
		#endregion		
		
		#endregion Public Properties

		#region Validation Rules
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			
			// IdSubFamiliaNC
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSubFamiliaNC", "Id Sub Familia NC"));
			// The limit is 20 characters; SubFamilia allows 150 and IdFamiliaNC 15.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSubFamiliaNC", "Id Sub Familia NC", 20));
			
			
			// SubFamilia
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("SubFamilia", "Sub Familia"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SubFamilia", "Sub Familia", 150));
			
			
			// IdFamiliaNC
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdFamiliaNC", "Id Familia NC"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamiliaNC", "Id Familia NC", 15));
			
			
			
			// This static hook runs for every instance, after the built-in rules, so handlers can
			// add more rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));			
		}
		
		/// <summary>
		/// Fires after the ORM layer adds all the validation rules for this object.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Source Table Properties
		
		///<summary>
		/// Returns the name of the source table adapter for this object.
		///</summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "SubfamiliasNC"; }
		}

		///<summary>
		/// Returns a string array containing the names of the table columns for this object.
		///</summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get { return new string[] { "IdSubFamiliaNC", "SubFamilia", "IdFamiliaNC" }; }
		}
		#endregion
		
		#region ICancelAddNew Members
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Fires when the EntityController cancels adding a new object to the collection.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///Calls the cancel CancelAddNew method.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressing entity events also stops this notification.
			if (SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{	
				handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a clone of the data, so later property sets change only entityData
				// and the snapshot stays intact for CancelEdit.
				backupData = entityData.Clone() as SubfamiliasNCEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This puts back the whole snapshot taken at BeginEdit, including EntityState, so
				// a state change made during the edit is undone as well.
				entityData = backupData;
				
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its parent
				// collection; once EndEdit has run, bindingIsNew is false and the row stays.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((SubfamiliasNC)this);
				}
				
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				if (this.IsDirty)
				{
					// A new row that was edited goes to Added rather than Changed, so saving
					// inserts it instead of updating it.
					if (bindingIsNew)
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// This is cleared even when nothing was edited, so a later CancelEdit will not
				// remove a row that has already been committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection
		///<summary>
		/// Gets or sets the parent collection object.
		///</summary>
		/// <value>The parent IList&lt;SubfamiliasNC&gt; collection object.</value>
		/// <remarks>
		///	You can use this property to hook-up events on the parent collection object.
		///</remarks>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection 
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<SubfamiliasNC>; }
		}

		private void OnEntityChanged()
		{
			if (SuppressEntityEvents)
				return;

			// While an IEditableObject edit is open, the parent collection is not told about each
			// change; this keeps it from reacting to values that may still be cancelled.
			if (!inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SubfamiliasNC);
			}
		}
		#endregion

		#region ICloneable Members
		///<summary>
		///FOR INTERNAL USE ONLY.
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		protected virtual SubfamiliasNC Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// shallow copy entity
			SubfamiliasNC _tmp = new SubfamiliasNC();

            // The copy is registered before any related object is copied, so a back-reference to
            // this entity reuses the copy and a cycle cannot recurse forever.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, _tmp);

			// Events are off during the copy, so setting properties on the new object does not
			// fire ColumnChanging or ColumnChanged and does not notify any collection.
			_tmp.SuppressEntityEvents = true;

			#region Init Properties

				_tmp.IdSubFamiliaNC = IdSubFamiliaNC;
				_tmp.OriginalIdSubFamiliaNC = OriginalIdSubFamiliaNC;
				_tmp.SubFamilia = SubFamilia;
				_tmp.IdFamiliaNC = IdFamiliaNC;
			#endregion

			
			if (this.IdFamiliaNCSource != null)
				if (existingCopies.Contains(IdFamiliaNCSource))
					_tmp.IdFamiliaNCSource = existingCopies[IdFamiliaNCSource] as FamiliaNC;
				else
					_tmp.IdFamiliaNCSource = MakeCopyOf(this.IdFamiliaNCSource, existingCopies) as FamiliaNC;

			#region Source Backup Properties
			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				_tmp.SetPropertyValue(entry.Key.ToString(), entry.Value);
			#endregion

			#region NoConformidadCollection
			_tmp.NoConformidadCollection = (Obvobex.Altrix.Model.TList<NoConformidad>) SubfamiliasNCBase.MakeCopyOf(this.NoConformidadCollection, existingCopies); 
			#endregion
			
			// The state is copied last because the property setters above can move Unchanged to
			// Changed; this line overwrites that with the source state.
			_tmp.EntityState = this.EntityState;
			
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		public virtual SubfamiliasNC Copy()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		///<param name="existingCopies">IDictionary container that contains copies of objects that are already cloned.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Returns a copy of the given object made through its ICloneable implementation.
		///</summary>
		///<param name="x">Object to copy.</param>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null; an object that is not ICloneable throws.
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Returns a copy of the given object, reusing the copies already made.
		///</summary>
		///<param name="x">Object to copy.</param>
		///<param name="existingCopies">IDictionary container that contains copies of objects that are already cloned.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the map of copies is passed along and shared
			// references stay shared.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);

			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
		///<summary>
		/// Performs a deep copy of the object using the MakeCopyOf method.
		///</summary>
		///<remarks>
		/// It is imperative to close any previous reader opened on the source object, 
		///	this method relies on DataReader to retreive properties that were not fetched on the source instance. 
		/// Sets all underlying properties to their default values.
		///</remarks>
		///<returns>A deep copy of the object.</returns>
		public virtual SubfamiliasNC DeepCopy()
		{
		    return EntityHelper.Clone<SubfamiliasNC>(this as Obvobex.Altrix.Model.SubfamiliasNC); 
		}
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Resets IsDirty value on this entity, if this entity is new, marks it as existing.
		/// </summary>
		/// <remarks>
		/// This method is called from AcceptChanges method in the entity collection containing this instance.
		/// </remarks>
		public override void AcceptChanges() 
		{
			base.AcceptChanges();
			
			_originalData = null;
			
			// A snapshot of the current data becomes the baseline used by IsPropertyChanged,
			// HasDataChanged and CancelChanges.
			this._originalData = entityData.Clone() as SubfamiliasNCEntityData;
		}
		#endregion
		
		#region CancelChanges
		///<summary>
		/// Cancels all of the changes of the active record instance, and resets the record to it's last saved state.
		///</summary>
		public override void CancelChanges()
		{
			// full cancel
			IEditableObject obj = this as IEditableObject;
			// Any open IEditableObject edit is ended first, so a restore from backupData cannot
			// later overwrite the data set below.
			obj.CancelEdit();
			entityData = null;
			
			// With no baseline accepted yet, a full cancel resets to a new default data object:
			// empty strings for SubFamilia and IdFamiliaNC, a null identifier, and state Added.
			if (_originalData != null)
			{			
				entityData = _originalData.Clone() as SubfamiliasNCEntityData;
			}
			else
			{
				entityData = new SubfamiliasNCEntityData();
			}
		}
		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// Determines if the source and current instance have the same default values for all the persistent properties.
		/// </summary>
		/// <param name="column">SubfamiliasNCColumn.</param>
		public bool IsPropertyChanged(SubfamiliasNCColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case SubfamiliasNCColumn.IdSubFamiliaNC: 
					// _originalData is set only by AcceptChanges; before that the entity counts
					// as changed.
					return entityData.IdSubFamiliaNC != _originalData.IdSubFamiliaNC;
				case SubfamiliasNCColumn.SubFamilia: 
					return entityData.SubFamilia != _originalData.SubFamilia;
				case SubfamiliasNCColumn.IdFamiliaNC: 
					return entityData.IdFamiliaNC != _originalData.IdFamiliaNC;
				default:
					return false;
			}
		}
		
		///<summary>
		/// Returns true if this instance has data that has been updated
		/// from it's original state.
		///</summary>
		///<returns>true if this instance has data that has been updated. false if it has not been changed.</returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (_originalData == null)
				return true;
			
			// The || short-circuits, so fields after the first difference are not compared.
			changed = changed || entityData.IdSubFamiliaNC != _originalData.IdSubFamiliaNC;
			changed = changed || entityData.SubFamilia != _originalData.SubFamilia;
			changed = changed || entityData.IdFamiliaNC != _originalData.IdFamiliaNC;
			return changed;
		}
		#endregion

        #region GetOriginalEntity
		/// <summary>
		/// Returns the original entity that is stored in the _originalData instance.
		/// </summary>
		///<returns>SubfamiliasNC instance.</returns>
		public SubfamiliasNC GetOriginalEntity()
		{
			// Without a baseline, a copy of the current state is returned instead.
			if (_originalData != null)
				return SubfamiliasNC.CreateSubfamiliasNC(_originalData.IdSubFamiliaNC, _originalData.SubFamilia, _originalData.IdFamiliaNC);
			else
				return (SubfamiliasNC)this.Clone();
		}
        #endregion
        
		#region Equals
		/// <summary>
		/// Compares two objects.
		/// </summary>
		/// <returns>
		/// Returns true if the Objects' unique identifiers are equal.
		/// Override if uniqueidentifier is not unique across table.
		/// </returns>
		/// <param name="Object1">The SubfamiliasNC object to compare to.</param>
		public override bool Equals(object Object1)
		{
			// DBNull is checked on its own so that a database null value is never treated as
			// equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is SubfamiliasNCBase)
				return ValueEquals(this, (SubfamiliasNCBase)Object1);
			
			return false;
		}
		
		///<summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		///<returns>
		/// A hash code for the current <see cref="SubfamiliasNC"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash XORs all three fields, so it changes when any field changes; an entity used
			// as a hash key must not be edited. A null SubFamilia, IdFamiliaNC or
			// IdSubFamiliaNC hashes like an empty string.
			return  ((IdSubFamiliaNC == null) ? string.Empty : IdSubFamiliaNC).GetHashCode() ^ ((SubFamilia == null) ? string.Empty : SubFamilia).GetHashCode() ^ ((IdFamiliaNC == null) ? string.Empty : IdFamiliaNC).GetHashCode();
		}

		/// <summary>
		/// Override if uniqueidentifier is not unique across table.
		/// </summary>
		/// <param name="toObject">SubfamiliasNCBase object to compare to.</param>
		public virtual bool Equals(SubfamiliasNCBase toObject)
		{
    		if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares object values.
		/// </summary>
		/// <param name="Object1">The first SubfamiliasNC object.</param>
		/// <param name="Object2">The second SubfamiliasNC object.</param>
		public static bool ValueEquals(SubfamiliasNCBase Object1, SubfamiliasNCBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal; otherwise all three fields must
			// match.
			if(Object1 == null && Object2 == null) return true;
            else if(Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			if (Object1.IdSubFamiliaNC != Object2.IdSubFamiliaNC)
				equal = false;
			if (Object1.SubFamilia != Object2.SubFamilia)
				equal = false;
			if (Object1.IdFamiliaNC != Object2.IdFamiliaNC)
				equal = false;
			return equal;
		}
		#endregion

		#region ToString Override
		/// <summary>
		/// Provides a printable representation of an <see cref="SubfamiliasNC"/> object.
		/// </summary>
		public override string ToString()
		{
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{4}{3}- IdSubFamiliaNC: {0}{3}- SubFamilia: {1}{3}- IdFamiliaNC: {2}{3}",
				IdSubFamiliaNC, SubFamilia, IdFamiliaNC, Environment.NewLine, this.GetType());
		}
		#endregion
		
		///<summary>
		/// Called when Column Changing.
		///</summary>
		public virtual void OnColumnChanging(SubfamiliasNCColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Called when Column Changed.
		///</summary>
		public virtual void OnColumnChanged(SubfamiliasNCColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Fires when Column Changing and if SuppressEntityEvents is False.
		///</summary>
		public virtual void OnColumnChanging(SubfamiliasNCColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			if (ColumnChanging != null)
			{
				ColumnChanging(this, new SubfamiliasNCEventArgs(column, value));
			}
		}
		
		///<summary>
		/// Fires when Column Changed, Fires EntityChanged if SuppressEntityEvents is False and calls OnEntityChanged to notify the parent collection IBindingList.
		///</summary>
		public virtual void OnColumnChanged(SubfamiliasNCColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
		
			if (ColumnChanged != null)
			{
				ColumnChanged(this, new SubfamiliasNCEventArgs(column, value));
			}
			// The collection is notified even when no ColumnChanged handler is attached.
			OnEntityChanged();
		}
		
		/// <summary>
		/// Fires before a column is changed. Not available on read-only entities.
		/// </summary>
		[field: NonSerialized]
		public event SubfamiliasNCEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires after a column is changed. Not available on read-only entities.
		/// </summary>
		[field: NonSerialized]
		public event SubfamiliasNCEventHandler ColumnChanged;
		
		/// <summary>
		///	Provides an internal reference to the <see cref="IComponent.Site"/>.
		/// </summary>
		private ISite _site = null;

		///<summary>
		/// Gets or sets the site of the <see cref="SubfamiliasNC"/> object.
		///</summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Fires when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the Object.
		/// </summary>
		public virtual void Dispose() 
		{
			// The link to the parent collection is cut before Disposed fires, so handlers see an
			// entity that is no longer attached.
			parentCollection = null;

			Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		/// <summary>
		/// Dispose Method
		/// </summary>
		protected virtual void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				if( Disposed != null )
					Disposed( this, EventArgs.Empty );
			}
		}
		
		#region EntityId
		
		/// <summary>
		/// Gets the entity unique identifier.
		/// </summary>
		///<value>Returns a SubfamiliasNCKey object.</value>
		[XmlIgnore()]
		public virtual SubfamiliasNCKey EntityId
		{
			get 
			{ 
				// The key is created on first use from the current identifier and then kept in
				// sync by the IdSubFamiliaNC setter.
				if(this._entityId == null)
				{
					this._entityId = new SubfamiliasNCKey(this);
				}
				return this._entityId; 
			}
			set 
			{
				if(value != null)
				{
                    // An assigned key is bound back to this entity, so later changes to its
                    // identifier flow into this entity.
                    value.Entity = this;
				}
				this._entityId = value; 
			}
		}

		private SubfamiliasNCKey _entityId;
		#endregion EntityId
        
        #region EntityState
		///<summary>
		///	Gets and sets the object entity state,
		/// what defines what will happen in the DataRepository when you call the 'Save' method.
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }

			set { entityData.EntityState = value; }
		}
		#endregion EntityState

		/// <summary>
		/// Indicates whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// Current object instance data.
		/// </summary>
		private SubfamiliasNCEntityData entityData;
		
		/// <summary>
		///	Original object after the last database persistence occurred.
		/// </summary>
		private SubfamiliasNCEntityData _originalData;
		
		/// <summary>
		/// Original object instance before any use is made.
		/// </summary>
		private SubfamiliasNCEntityData backupData;
		
		/// <summary>
		/// Entity tracking key that is different for the same entities in different sources.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Gets ths entity tracking key that represents a unique key for this instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once and cached, so a later change of IdSubFamiliaNC
				// does not change it. For identifier "A1" it is "SubfamiliasNC|A1"; a null
				// identifier throws.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("SubfamiliasNC").Append("|").Append( this.IdSubFamiliaNC.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Reference of the parent collection.
		/// Used when creating the object directly by the user, if the object
		/// is instanciated through the collection this reference is also set
		/// by the collection class.
		/// </summary>
		[NonSerialized]
		private TList<SubfamiliasNC> parentCollection = null;
		
		/// <summary>
		///	Object instance inside a transaction.
		///	If true current this object instance is inside a transaction.
		///	If false current this object instance is out of a transaction.
		/// </summary>
		private bool inTxn = false;
	}
}
