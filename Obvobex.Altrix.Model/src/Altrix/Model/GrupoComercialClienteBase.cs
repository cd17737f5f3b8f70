using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Resources;
using System.Globalization;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region EventHandler
	
	/// <summary>
	/// Represents the method that will handle the <see cref="GrupoComercialCliente"/> column changes of a <see cref="TList{GrupoComercialCliente}"/>.
	///</summary>
	public delegate void GrupoComercialClienteEventHandler(object sender, GrupoComercialClienteEventArgs e);	
	#endregion EventHandler
	
	#region EventArgs
	
	/// <summary>
	/// Provides data for the column changed events of the <see cref="GrupoComercialCliente"/> entity.
	///</summary>
	public class GrupoComercialClienteEventArgs : EventArgs 
	{
	   /// <summary>
	   /// The column is always set; the value is left null when the single-argument constructor is
	   /// used.
	   /// </summary>
	   private GrupoComercialClienteColumn column;
	   private object value;
	
	   /// <summary>
	   /// Initializes a new instance of the <c>GrupoComercialClienteEventArgs</c> class.
	   /// </summary>
	   public GrupoComercialClienteEventArgs(GrupoComercialClienteColumn column)
	   {	
	       this.column = column;
	   }
		
	   /// <summary>
	   /// Initializes a new instance of the <c>GrupoComercialClienteEventArgs</c> class.
	   /// </summary>
	   public GrupoComercialClienteEventArgs(GrupoComercialClienteColumn column, object value)
	   {	
	       this.column = column; 
	       this.value = value;
	   }
	
	   /// <summary>
	   /// Gets a value to indicate which column was affected by the changes in <see cref="GrupoComercialCliente"/>.
	   /// </summary>	
	   public GrupoComercialClienteColumn Column
	   {
	       get {return column;}
	   }
	
	   /// <summary>
	   /// Changed value of affected column  in <see cref="GrupoComercialCliente"/>.
	   /// </summary>	
	   public object Value
	   {
	       get {return value;}
	   }
	}
	#endregion EventArgs
	
	#region Comparer
	
	/// <summary>
	/// Used to compare two <see cref="GrupoComercialCliente"/> entities.	
	///</summary>
	public class GrupoComercialClienteComparer : IComparer<GrupoComercialCliente>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so Compare
		/// then sorts by the column that member names.
		/// </summary>
		private GrupoComercialClienteColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <c>GrupoComercialClienteComparer</c> class.
		/// </summary>		
		public GrupoComercialClienteComparer()
		{
			whichComparison = (GrupoComercialClienteColumn)Enum.GetValues(typeof(GrupoComercialClienteColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>GrupoComercialClienteComparer</c> class.
		/// </summary>		
		public GrupoComercialClienteComparer(GrupoComercialClienteColumn column)
		{ 
			whichComparison = column; 
		}
		
		/// <summary>
		/// Gets a value indicating if the two supplied values are equal.
		/// </summary>
		/// <param name="a">Dataobject representing DB row.</param>
		/// <param name="b">Dataobject representing DB row.</param>
		/// <returns>An Boolean indicating if the two entities are equal.</returns>
		public bool Equals(GrupoComercialCliente a, GrupoComercialCliente b)
		{	
			// Equality here means only that the selected column compares equal, so two links that
			// share that one value count as equal.
			return Compare(a, b) == 0;	
		}

		/// <summary>
		/// Gets a unique hash value.
		/// </summary>
		/// <param name="entity">A <see cref="GrupoComercialCliente"/> instance.</param>
		/// <returns>Returns a unique Int32 hash value.</returns>
		public int GetHashCode(GrupoComercialCliente entity)
		{
			// The hash comes from the entity, which combines both key columns, so it can disagree
			// with Equals above when only one column is compared.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two <see cref="GrupoComercialCliente"/> instances.
		/// </summary>
		/// <param name="a">Object representing DB row.</param>
		/// <param name="b">Object representing DB row.</param>
		/// <returns>A 32-bit signed integer indicating the lexical relationship between the two comparands.</returns>
		public int Compare(GrupoComercialCliente a, GrupoComercialCliente b)
		{
			// A new property comparer is built on every call, keyed by the enum name as a string,
			// so the enum member names must match the entity property names exactly.
			EntityPropertyComparer grupocomercialclientePropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return grupocomercialclientePropertyComparer.Compare(a, b);
		}
		
		
		//-------------------------------------------------------
		/// <summary>
		///	Gets or sets an enum indicating which property to compare.
		///</summary>
		public GrupoComercialClienteColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}		
	}
	#endregion Comparer
	
	#region Key class
	
	/// <summary>
	/// GrupoComercialClienteKey Class.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class GrupoComercialClienteKey : EntityKeyBase
	{
		#region variable declarations
		/// <summary>
		/// Variable which stores a reference to the GrupoComercialCliente object 
		/// this key belongs to.
		/// </summary>
		private GrupoComercialClienteBase _entity;
		
		private int _idGrupoComercial;
		
		private string _idCliente;
		#endregion
		
		//-------------------------------------------------------
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="GrupoComercialClienteKey"/> instance.
		/// </summary>
		public GrupoComercialClienteKey(){}
		
		/// <summary>
		/// Creates a new <see cref="GrupoComercialClienteKey"/> instance.
		/// </summary>
        /// <param name="entity">The instance of the <see cref="GrupoComercialCliente"/> class the key belongs to.</param>
		public GrupoComercialClienteKey(GrupoComercialClienteBase entity)
		{
			// The entity is attached first, so the two setters below also write the same values
			// back into the entity; those writes change nothing but still pass through its
			// setters.
			Entity = entity;
			
			if (entity != null)
			{
				IdGrupoComercial = entity.IdGrupoComercial;
				IdCliente = entity.IdCliente;
			}			
		}
		
		/// <summary>
		/// Creates a new <see cref="GrupoComercialClienteKey"/> instance.
		/// </summary>
		public GrupoComercialClienteKey(int _idGrupoComercial, string _idCliente)
		{
			// No entity is attached in this constructor, so both values stay only in the key.
			IdGrupoComercial = _idGrupoComercial;
			IdCliente = _idCliente;
		}
		
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the instance of the Entity the keys belongs to.
		///</summary>
		public GrupoComercialClienteBase Entity
		{
			get 
			{
				return _entity;
			}
			set 
			{
				_entity = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdGrupoComercial.
		///</summary>		
		public int IdGrupoComercial
		{
			get { return _idGrupoComercial; }
			set
			{
				// While a key is attached, setting this part of the key also changes the entity,
				// so the key and the entity never disagree.
				if (Entity != null)
				{
					Entity.IdGrupoComercial = value;
				}
				
				_idGrupoComercial = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the IdCliente.
		///</summary>		
		public string IdCliente
		{
			get { return _idCliente; }
			set
			{
				if (Entity != null)
				{
					Entity.IdCliente = value;
				}
				
				_idCliente = value; 
			}
		}
		#endregion
		
		//-------------------------------------------------------
		
		#region Misc
		/// <summary>
		/// Initializes the Key with a IDictionary.
		/// </summary>
		/// <param name="values">The keys to initialize the Key with.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null group id loads as 0 and a missing client id loads as an empty
				// string, so Load always overwrites both parts.
				IdGrupoComercial = (values["IdGrupoComercial"] != null) ? (int) EntityUtil.ChangeType(values["IdGrupoComercial"], typeof(int)) : (int)0;
								
				IdCliente = (values["IdCliente"] != null) ? (string) EntityUtil.ChangeType(values["IdCliente"], typeof(string)) : string.Empty;
								
			}
		}
		
		/// <summary>
		/// Returns a new IDictionary object that contains the keys for the Key object.
		/// </summary>
		/// <returns>A IDictionary instance</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdGrupoComercial", IdGrupoComercial);
			values.Add("IdCliente", IdCliente);
			
			return values;
		}		
		#endregion Misc
		
		/// <summary>
		/// Returns a String that contains the value of individual fields.
		/// </summary>
		/// <returns>A String value.</returns>
		public override string ToString()
		{
			// Argument {2} is the line break, used after each field; for example group 5 and
			// client "A1" print as two lines ending in line breaks.
			return String.Format("IdGrupoComercial: {0}{2}IdCliente: {1}{2}", IdGrupoComercial, IdCliente, Environment.NewLine);
		}
	}
	#endregion Key Class

	#region Entity Base Class
	[Serializable()]
	[CLSCompliant(true)]
	[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public abstract class GrupoComercialClienteBase : EntityBase, IGrupoComercialCliente, IEntityId<GrupoComercialClienteKey>
	{	
		#region Variable Declarations

		/// <summary>
		/// The current values live in entityData, and _originalData is the snapshot taken at the
		/// last AcceptChanges; it stays null until then.
		/// </summary>
		private GrupoComercialClienteBase.GrupoComercialClienteEntityData entityData;
		private GrupoComercialClienteBase.GrupoComercialClienteEntityData _originalData;
		/// <summary>
		/// For internal use only.
		/// 	
		/// KEEP THIS INTERNAL
		/// Do not change to Public or Protected
		///
		/// </summary>
		private GrupoComercialClienteBase.GrupoComercialClienteEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<GrupoComercialCliente> parentCollection;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, list change notices
		/// are held back and repeated BeginEdit calls keep the first snapshot.
		/// </summary>
		private bool inTxn = false;
	
		#endregion 

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="GrupoComercialClienteBase"/> instance.
		/// </summary>
		public GrupoComercialClienteBase()
		{
			this.entityData = new GrupoComercialClienteBase.GrupoComercialClienteEntityData();
			this.backupData = null;
		}		
		
		/// <summary>
		/// Creates a new <see cref="GrupoComercialClienteBase"/> instance.
		/// </summary>
		/// <param name="_idGrupoComercial">The IdGrupoComercial value.</param>
		/// <param name="_idCliente">The IdCliente value.</param>
		public GrupoComercialClienteBase(int _idGrupoComercial, string _idCliente)
		{
			this.entityData = new GrupoComercialClienteBase.GrupoComercialClienteEntityData();
			this.backupData = null;

			// These calls go through the property setters, so they raise change events and update
			// the key, unlike a direct write to entityData.
			this.IdGrupoComercial = _idGrupoComercial;
			this.IdCliente = _idCliente;
		}
		
		/// <summary>
		/// A simple factory method to create a new <see cref="GrupoComercialCliente"/> instance.
		/// </summary>
		/// <param name="_idGrupoComercial">The IdGrupoComercial value.</param>
		/// <param name="_idCliente">The IdCliente value.</param>
		public static GrupoComercialCliente CreateGrupoComercialCliente(int _idGrupoComercial, string _idCliente)
		{
			GrupoComercialCliente newGrupoComercialCliente = new GrupoComercialCliente();
			newGrupoComercialCliente.IdGrupoComercial = _idGrupoComercial;
			newGrupoComercialCliente.IdCliente = _idCliente;
			return newGrupoComercialCliente;
		}
				
		#endregion Constructors


		#region Events handling
		/// <summary>
		/// Static event handler for the <see cref="GrupoComercialCliente"/> class. Represents the method that will handle an EntityEvent.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules; 

        /// <summary>
		/// Occurs when a column value is changing
		/// </summary>
		[field:NonSerializedAttribute()]
		public event GrupoComercialClienteEventHandler ColumnChanging;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(GrupoComercialClienteColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs when a column value has changed
		/// </summary>
		[field:NonSerializedAttribute()]
		public event GrupoComercialClienteEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="GrupoComercialClienteColumn"/> that had a change in value.</param>
		public virtual void OnColumnChanged(GrupoComercialClienteColumn column)
		{
			OnColumnChanged(column, null);
		}	

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="GrupoComercialClienteColumn"/> that is changing in value.</param>
	    /// <param name="value">The new value that the column is being changed to.</param>
		public virtual void OnColumnChanging(GrupoComercialClienteColumn column,object value)
		{
            // When entity events are suppressed, for example during Copy, no ColumnChanging is
            // raised.
            if(!SuppressEntityEvents)
            {
                // Copied to a local first so that a handler removed on another thread between the
                // check and the call cannot cause a null call.
                GrupoComercialClienteEventHandler handler = ColumnChanging;
                if(handler != null)
                {
                    handler(this, new GrupoComercialClienteEventArgs(column, value));
                }			
            }
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="GrupoComercialClienteColumn"/> that had a change in value.</param>
        /// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(GrupoComercialClienteColumn column, object value)
		{
            if(!SuppressEntityEvents)
            {
			    GrupoComercialClienteEventHandler handler = ColumnChanged;
			    if(handler != null)
			    {
				    handler(this, new GrupoComercialClienteEventArgs(column, value));
			    }	
				
				// The parent list is told of the change only after the column handlers have run,
				// and only while events are not suppressed.
				OnEntityChanged();	
            }
		}	   

		#endregion			
		
		//-------------------------------------------------------
		
		#region Public Properties
		
		/// <summary>
		/// Encapsulates the data for the underlying <see cref="Obvobex.Altrix.Model.GrupoComercialCliente"/> entity
		///</summary>
		[Browsable(false)]
		public GrupoComercialClienteBase.GrupoComercialClienteEntityData OriginalData
		{
			get { return _originalData; }
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdGrupoComercial
		{
			get { return entityData.IdGrupoComercial; }
			set
			{
				// Assigning the current value returns early, so it raises no events and leaves the
				// state unchanged.
				if (entityData.IdGrupoComercial == value)
					return;
					
				// The event carries the old value, while ColumnChanged below carries the new one.
				OnColumnChanging(GrupoComercialClienteColumn.IdGrupoComercial, entityData.IdGrupoComercial);
				entityData.IdGrupoComercial = value;	
				// Keeps the cached key in step with the data; reading EntityId here creates the
				// key on first use.
				this.EntityId.IdGrupoComercial = value;
				
				// Only Unchanged becomes Changed; Added and other states are left as they are, so
				// a new row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GrupoComercialClienteColumn.IdGrupoComercial, entityData.IdGrupoComercial);
                OnPropertyChanged("IdGrupoComercial");
			}
		}
		
		/// <summary>
	    /// Use the <see cref="IdGrupoComercial"/> property. This property is
	    /// used in Typed DataSets, etc. 	
	    /// This property returns the original value for the corresponding column	
	    /// </summary>
		[Browsable(false)]
		public virtual int OriginalIdGrupoComercial
		{
            get { return entityData.OriginalIdGrupoComercial; }
			set
			{
                // Setting an original value raises no events and does not change EntityState.
                if (entityData.OriginalIdGrupoComercial == value)
					return;
			
                entityData.OriginalIdGrupoComercial = value;
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get { return entityData.IdCliente; }
			set
			{
				// Strings are compared by value, so setting an equal string returns early without
				// events.
				if (entityData.IdCliente == value)
					return;
					
				OnColumnChanging(GrupoComercialClienteColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;	
				this.EntityId.IdCliente = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GrupoComercialClienteColumn.IdCliente, entityData.IdCliente);
                OnPropertyChanged("IdCliente");
			}
		}
		
		/// <summary>
	    /// Use the <see cref="IdCliente"/> property. This property is
	    /// used in Typed DataSets, etc. 	
	    /// This property returns the original value for the corresponding column	
	    /// </summary>
		[Browsable(false)]
		public virtual string OriginalIdCliente
		{
			get 
			{ 
                return entityData.OriginalIdCliente;
			}
			set
			{
                if (entityData.OriginalIdCliente == value)
					return;
			
                entityData.OriginalIdCliente = value;
			}
		}

		/// <summary>
		/// The related entities are left out of XML output but kept in entityData, so they do
		/// travel with Clone and Copy.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteSource
		{
			get	{ return entityData.IdClienteSource; }
			set	{ entityData.IdClienteSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GrupoComercial IdGrupoComercialSource
		{
			get	{ return entityData.IdGrupoComercialSource; }
			set	{ entityData.IdGrupoComercialSource = value; }
		}
		#endregion
		
		//-------------------------------------------------------
		
	  
		#region Validation
		/// <summary>
		/// Adds validatation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{		
			// IdCliente must be non-null and at most 20 characters; the group id has no rule here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			                                 
			// Runs after the built-in rules, so outside handlers can add more rules to each
			// instance as it sets up its rules.
			if (AfterAddValidationRules != null) 
			{ 
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

		
		//-------------------------------------------------------
		
		#region Convenience Properties and Methods – STANDARD FOR ALL ENTITIES
		/// <summary>
		/// Gets the name of the corresponding data table.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get {return "GrupoComercialCliente";}
		}

		/// <summary>
		/// Gets the names of the columns.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[] {
						"IdGrupoComercial",
						"IdCliente"};
			}
		}
		
		#region Misc Serialization Handling  
		
		/// <summary>
		/// Occurs when a new instance of a <see cref="GrupoComercialCliente"/> object is created (added) to a <see cref="TList{GrupoComercialCliente}"/>. 
		///</summary>
		[field:NonSerializedAttribute()]
		public event GrupoComercialClienteBase.CancelAddNewEventHandler CancelAddNew;

		///<summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		///</summary>
		public void OnCancelAddNew()
		{
            if(!SuppressEntityEvents)
            {
                GrupoComercialClienteBase.CancelAddNewEventHandler handler = CancelAddNew;
                if( handler != null )
                {
                    handler(this, EventArgs.Empty);
                }
            }
		}
		#endregion
		
		#region BeginEdit, CancelEdit, EndEdit
        /// <summary>
        /// Begins an edit on an object.
        /// </summary>
		void IEditableObject.BeginEdit() 
		{  
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit always rolls back to
			// the state before the outermost edit began.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GrupoComercialClienteBase.GrupoComercialClienteEntityData;
				inTxn = true; 
			}
		}
		
        /// <summary>
        /// Discards changes since the last <c>BeginEdit</c> call.
        /// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (this.inTxn)
			{
				// The whole data object is swapped back, including EntityState and the related
				// entities, and no change events are raised.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false; 
				
				// A row that data binding has just added is removed from its list when its first
				// edit is cancelled.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((GrupoComercialCliente) this);
					}						
				}
			}
		}
		
        /// <summary>
        /// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
        /// </summary>
		void IEditableObject.EndEdit() 
		{
			if (this.inTxn)
			{
                this.backupData = null;
					          
				// A clean edit leaves the state alone, and a new row becomes Added only if
				// something was actually changed during the edit.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{ 
                        this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
                        this.EntityState = EntityState.Changed;
					}	
				}
				
				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// row from the list.
				this.bindingIsNew = false;		
				this.inTxn = false;
			}
		}	
		#endregion BeginEdit, CancelEdit, EndEdit
	
		/// <summary>
		/// Gets or sets the collection this instance belongs to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<GrupoComercialCliente>;	
			}
		}
		
		private void OnEntityChanged()
		{
			// List notices are held back during an edit, so a bound list sees one change at
			// EndEdit time rather than one per field.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GrupoComercialCliente);
			}
		}

		/// <summary>
        /// Returns an enum indicating the current state of the current instance.
        /// </summary>
		[XmlIgnore, Browsable(false)]
        public override EntityState EntityState  
        {
            get { return entityData.EntityState; }
            set { this.entityData.EntityState = value; }
        }   
		#endregion
		
		#region CloneSerialization Members
	
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual GrupoComercialCliente Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}		
			
			GrupoComercialCliente copy = new GrupoComercialCliente();
			// The copy is registered before the related entities are copied, so a cycle leading
			// back to this entity reuses this copy instead of copying without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);		
			
			// Suppressing events keeps the property setters below from raising change events or
			// touching the list on the new copy.
			copy.SuppressEntityEvents = true;	
						
				
					copy.IdGrupoComercial = IdGrupoComercial;
					copy.OriginalIdGrupoComercial = OriginalIdGrupoComercial;
					copy.IdCliente = IdCliente;
					copy.OriginalIdCliente = OriginalIdCliente;
				 
				if (IdClienteSource != null)
				{ 
					if (existingCopies.Contains(this.IdClienteSource))
				   		copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
					else 
						copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				}
				if (IdGrupoComercialSource != null)
				{ 
					if (existingCopies.Contains(this.IdGrupoComercialSource))
				   		copy.IdGrupoComercialSource = existingCopies[this.IdGrupoComercialSource] as GrupoComercial;
					else 
						copy.IdGrupoComercialSource = MakeCopyOf(this.IdGrupoComercialSource, existingCopies) as GrupoComercial;
				}
	

			foreach (DictionaryEntry pair in this.CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);

				// The state is copied last because the setters above would otherwise have changed
				// it.
				copy.EntityState = this.EntityState;
	
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
        /// <summary>
        /// Makes a deep copy of the current instance.
        /// </summary>
		public virtual GrupoComercialCliente Copy()
		{		
			return Copy(null);
		}
	
        /// <summary>
        /// Implementation of ICloneable.Clone()
        /// exposed as a public method of the class.
        /// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
        /// <summary>
        /// Creates a copy of the current instance, reusing the copies already made.
        /// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		} 	


        /// <summary>
        /// Creates a new object that is a copy of the specified instance.
        /// </summary>
        /// <param name="x">The <c>GrupoComercialCliente</c> instance to copy.</param>
        /// <returns>A new <c>GrupoComercialCliente</c> instance that is a copy of the specified instance.</returns>
		public static object MakeCopyOf(object x)
		{			
			if (x == null) return null;
		
			if (x is ICloneable) 
			{
				return (x as ICloneable).Clone();			
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}	
		}
		
        /// <summary>
        /// Creates a new object that is a copy of the specified instance, reusing the copies already made.
        /// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{			
			// ICloneableEx is tried first so shared copies are reused; a plain ICloneable clone
			// does not take part in that sharing.
			if (x == null) return null;
							
			if (x is ICloneableEx) 
			{
				return (x as ICloneableEx).Clone(existingCopies);			
			}
			else if (x is ICloneable) 
			{
				return (x as ICloneable).Clone();			
			}
			else 
			{			
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
        /// <summary>
        /// Creates a strongly-typed copy of the current instance using Binary Serialization.
        /// </summary>
		public virtual GrupoComercialCliente DeepCopy()
		{
			return EntityHelper.Clone(this as GrupoComercialCliente);
		}
		#endregion CloneSerialization Members
        
		#region Changes / AcceptChanges / HasDataChanged
        /// <summary>
        /// Discards all pending changes made to the underlying table data.
        /// </summary>
		public override void CancelChanges()
		{
			// Any edit still open is cancelled first so its snapshot cannot later overwrite the
			// restored data.
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			
			entityData = null;
			
			if (this._originalData != null)
			{
                // A clone is used so later edits do not change the stored original.
                this.entityData = this._originalData.Clone() as GrupoComercialClienteBase.GrupoComercialClienteEntityData;							
			}
			else
			{
                // Without an accepted original the entity is reset to empty data, whose state is
                // Added.
                this.entityData = new GrupoComercialClienteBase.GrupoComercialClienteEntityData();							
			}				
		}
		
		
        /// <summary>
        /// Commits all pending changes made to the <c>GrupoComercialCliente</c> instance.
        /// </summary>
        /// <remarks>After calling this method, the internal state of the underlying data is reset (and <c>HasDataChanged</c> returns false).</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
            // The snapshot is a clone, so it stays independent of later edits to entityData.
            this._originalData = null;
            this._originalData = this.entityData.Clone() as GrupoComercialClienteBase.GrupoComercialClienteEntityData;
		}

		
		
		/// <summary>
		/// Indicates if the property value has been changed since the last call to <see cref="AcceptChanges()"/>.
		/// </summary>
		/// <param name="column">The <see cref="GrupoComercialClienteColumn"/> to check for changes.</param>
		/// <returns>A boolean indicating if the property value has changed.</returns>
		public bool IsPropertyChanged(GrupoComercialClienteColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case GrupoComercialClienteColumn.IdGrupoComercial:
					// _originalData is null until AcceptChanges has run, and until then the entity
					// counts as changed.
					return !(this.entityData.IdGrupoComercial == this._originalData.IdGrupoComercial);
				case GrupoComercialClienteColumn.IdCliente:
					return this.entityData.IdCliente != this._originalData.IdCliente;
				default :	
					return false;
			}
		}
		
		/// <summary>
		/// Indicates whether the underlying data has changed since the last call to <see cref="AcceptChanges()"/>.
		/// </summary>
		/// <returns>A boolean indicating if the underlying data has changed.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			
			hasDataChanged = hasDataChanged || !(this.entityData.IdGrupoComercial == this._originalData.IdGrupoComercial);
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges, since _originalData is then null.
			hasDataChanged = hasDataChanged || this.entityData.IdCliente != this._originalData.IdCliente;					
			return hasDataChanged;
		}
		#endregion
		
		#region GetOriginalEntity / GetOriginalKeyedEntity
		/// <summary>
		/// Returns the original non-modified instance of the object.
		/// </summary> 
		public GrupoComercialCliente GetOriginalEntity()
		{	
			if (this._originalData != null)
				return CreateGrupoComercialCliente(this._originalData.IdGrupoComercial, this._originalData.IdCliente);
			else
                return (GrupoComercialCliente) this.Clone();
		}
		#endregion

        #region Misc
        /// <summary>
        /// Returns an indication whether the current instance is equal to the specified object.
        /// </summary>
        /// <param name="Object1">An object to compare with the current instance.</param>
        /// <returns>An indication whether the current instance is equal to the specified object.</returns>
		public override bool Equals(object Object1)
		{
            // A DBNull value or an object of another type is never equal; only
            // GrupoComercialClienteBase instances are compared, by value.
            if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GrupoComercialClienteBase)
			{
				return ValueEquals(this, (GrupoComercialClienteBase)Object1);
			}
			else
			{
				return false;
			}	
		}
		
        /// <summary>
        /// Returns a unique value for the current instance.
        /// </summary>
        /// <returns>An integral hash value.</returns>
		public override int GetHashCode()
		{
			// XOR of both key hashes, with a null client counting as 0; for example group 0 with a
			// null client hashes to 0. The hash changes when either key is edited, so do not edit
			// the keys while the entity is held in a hashed collection.
			return this.IdGrupoComercial.GetHashCode() ^ (this.IdCliente == null ? 0 : this.IdCliente.GetHashCode());
		}

		
        /// <summary>
        /// Gets a value indicating whether the two instances are equal (based on the TAP table column values).
        /// </summary>
        /// <param name="toObject">The object to test for equality against.</param>
        /// <returns>An boolean indicating if the current instance is equal to the specified object.</returns>
		public virtual bool Equals(GrupoComercialClienteBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two <see cref="GrupoComercialCliente"/> instances by values in their properties.
		/// </summary>
		/// <param name="Object1">An instance to compare.</param>
		/// <param name="Object2">An instance to compare.</param>
		/// <returns>A boolean value indidcating if the two instances are equal by value.</returns>
		public static bool ValueEquals(GrupoComercialClienteBase Object1, GrupoComercialClienteBase Object2)
		{	
			if (Object1 == null && Object2 == null) return true;
			// XOR is true when exactly one of the two is null.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;

			if (Object1.IdGrupoComercial != Object2.IdGrupoComercial) 
				equal = false;
					
			if (Object1.IdCliente != Object2.IdCliente) 
				equal = false;

			return equal;
		}		
		#endregion 
	
		#region ToString() Override		
	
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
		public override string ToString()
		{
		return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdGrupoComercial: {0}{2}- IdCliente: {1}{2}", IdGrupoComercial, IdCliente, Environment.NewLine, this.GetType()); 
		}
        #endregion ToString() Override

		#region ISite Members
		
		private ISite _site = null;
		
        /// <summary>
        /// Gets or sets the <c>ISite</c> object associated with this instance.
        /// </summary>
		[XmlIgnore, SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		
		#endregion ISite Members
		
		#region IDisposable Members
			
		/// <summary>
		/// Occurs when the <see cref="Dispose()"/> method is called.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

        /// <summary>
        /// Releases the current instance.
        /// </summary>
        public virtual void Dispose()
		{
			// The list is detached before Dispose(true) runs, so Disposed handlers already see the
			// entity outside any list.
			if (parentCollection != null)
			{
				parentCollection = null;	
			}

			Dispose(true);
            GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the current instance.
		/// </summary>
		/// <param name="disposing">true when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// notify subscribers that Dispose was called.
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members

		#region EntityId Property
		private GrupoComercialClienteKey _entityId;
		
		/// <summary>
		/// EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual GrupoComercialClienteKey EntityId
		{
			get
			{				
				if(_entityId == null)
				{
					// Created on first use and tied to this entity, so setting a key value through
					// it also writes to the entity.
					_entityId = new GrupoComercialClienteKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// Attaching the new key points it at this entity, but its values are not
					// copied into the data.
					value.Entity = this;	
				}
			
				_entityId = value;			
			}
		}
		#endregion EntityId Property


        #region Data Properties
        /// <summary>
        /// Gets the IsInternal property.
        /// </summary>
        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false;}
        }

        /// <summary>
        /// Gets or sets the EntityTrackingKey.
        /// </summary>
        /// <remarks>
        /// The EntityTrackingKey is a unique key assigned to each entity object for tracking purposes.
        /// </remarks>
        /// <value>The EntityTrackingKey.</value>
        [XmlIgnore]
        public override string EntityTrackingKey 
        {
            get 
            { 
                // Built once and cached, so later key edits do not change it, for example
                // "GrupoComercialCliente|5|A1". A null IdCliente makes this throw the first time
                // it is built.
                if ((object)entityTrackingKey == null) entityTrackingKey = new StringBuilder("GrupoComercialCliente").Append("|").Append( IdGrupoComercial.ToString()).Append("|").Append( IdCliente.ToString()).ToString();
                return this.entityTrackingKey;
            }
            set
            {
                // A null value is ignored, so the cached key can only be replaced, never cleared.
                if ((object)value != null) this.entityTrackingKey = value;
            }
        }        
        #endregion
		#region
		
		/// <summary>
		///  Encapsulates data for this entity
		/// </summary>
        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        public class GrupoComercialClienteEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// New data starts as Added, so a fresh entity counts as a row still to be inserted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public int IdGrupoComercial;
			public int OriginalIdGrupoComercial;
			public string IdCliente;
			public string OriginalIdCliente;
			private Clientes _idClienteSource = null;
			
			private GrupoComercial _idGrupoComercialSource = null;
			
			#endregion 
			
			#region Properties			
		
			[XmlIgnore, Browsable(false)]
            public EntityState EntityState
			{
                get { return currentEntityState; }
                set { currentEntityState = value; }
			}   
			
			#endregion 
			
			#region Source Properties 
			[XmlIgnore(), 
			Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get					
				{
					return _idClienteSource;
				}
				set					
                {
			        _idClienteSource = value;
				}
			}
			
			[XmlIgnore(), 
			Browsable(false)]
			public virtual GrupoComercial IdGrupoComercialSource
			{
				get					
				{
					return _idGrupoComercialSource;
				}
				set					
                {
			        _idGrupoComercialSource = value;
				}
			}
			#endregion Source Properties
			
			
			#region ICloneable Members
		
			/// <summary>
			/// Creates a copy of the current data.
			/// </summary>
			public object Clone()
			{
                GrupoComercialClienteBase.GrupoComercialClienteEntityData _tmp = new GrupoComercialClienteBase.GrupoComercialClienteEntityData();					
			
                _tmp.IdGrupoComercial = this.IdGrupoComercial;
                _tmp.OriginalIdGrupoComercial = this.OriginalIdGrupoComercial;
                _tmp.IdCliente = this.IdCliente;
                _tmp.OriginalIdCliente = this.OriginalIdCliente;
			
                // This plain clone copies the related entities without a shared map, so an entity
                // that two links point to is copied twice.
                if (this.IdClienteSource != null)
                    _tmp.IdClienteSource = GrupoComercialClienteBase.MakeCopyOf(this.IdClienteSource) as Clientes;
                
                if (this.IdGrupoComercialSource != null)
                    _tmp.IdGrupoComercialSource = GrupoComercialClienteBase.MakeCopyOf(this.IdGrupoComercialSource) as GrupoComercial;
                
                _tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		
			/// <summary>
			/// Creates a copy of the current data, reusing the copies already made.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)			
					existingCopies = new Hashtable();
					
                GrupoComercialClienteBase.GrupoComercialClienteEntityData _tmp = new GrupoComercialClienteBase.GrupoComercialClienteEntityData();					                
                _tmp.IdGrupoComercial = this.IdGrupoComercial;
                _tmp.OriginalIdGrupoComercial = this.OriginalIdGrupoComercial;
                _tmp.IdCliente = this.IdCliente;
                _tmp.OriginalIdCliente = this.OriginalIdCliente;
			
                if (this.IdClienteSource != null)
				{ 
					if (existingCopies.Contains(this.IdClienteSource))
				   		_tmp.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
					else 
						_tmp.IdClienteSource = GrupoComercialClienteBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				}
                if (this.IdGrupoComercialSource != null)
				{ 
					if (existingCopies.Contains(this.IdGrupoComercialSource))
				   		_tmp.IdGrupoComercialSource = existingCopies[this.IdGrupoComercialSource] as GrupoComercial;
					else 
						_tmp.IdGrupoComercialSource = GrupoComercialClienteBase.MakeCopyOf(this.IdGrupoComercialSource, existingCopies) as GrupoComercial;
				}
				_tmp.EntityState = this.EntityState;
                
				return _tmp;
			}
			
			#endregion
			
		}
		#endregion
        #region Delegates
        /// <summary>
        /// Represents the method that handles the <see cref="GrupoComercialCliente.CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);	
        #endregion Delegates
	}	
	#endregion Entity Base Class
}
