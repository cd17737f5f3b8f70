using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region DosificadorNodoEventArgs class
	/// <summary>
	///		Specifies the arguments to the events that can be raised by a instance
	///		of the <see cref="DosificadorNodo"/> class.
	/// </summary>
	public class DosificadorNodoEventArgs : System.EventArgs
	{
		#region Private Members

		private DosificadorNodoColumn column;
		private object value;

		#endregion Private Members

		#region Constructors

		/// <summary>
		///		Instantiates the DosificadorNodoEventArgs class.
		/// </summary>
		/// <param name="column">
		///		The <see cref="DosificadorNodoColumn"/> this DosificadorNodoEventArgs uses.
		/// </param>

		public DosificadorNodoEventArgs(DosificadorNodoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		///		Instantiates the DosificadorNodoEventArgs class.
		/// </summary>
		/// <param name="column">
		///		The <see cref="DosificadorNodoColumn"/> this DosificadorNodoEventArgs uses.
		/// </param>
		/// <param name="value">
		///		The value of the property.
		/// </param>

		public DosificadorNodoEventArgs(DosificadorNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		///		Gets the <see cref="DosificadorNodoColumn"/> this DosificadorNodoEventArgs uses.
		/// </summary>

		public DosificadorNodoColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		///		Gets the property value.
		/// </summary>

		public object Value
		{
			get { return this.value; }
		}

		#endregion Public Properties
	}

	#endregion DosificadorNodoEventArgs class

	#region DosificadorNodoKey class
	/// <summary>
	///		Represents the primary key of the DosificadorNodo object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DosificadorNodoKey : EntityKeyBase
	{
		#region Constructors
		public DosificadorNodoKey()
		{
		}

		/// <summary>
		/// Binds the key to the entity and copies its two ids; with a null entity both ids stay at
		/// zero.
		/// </summary>
		public DosificadorNodoKey(DosificadorNodoBase entity)
		{
			Entity = entity;
			if (entity != null) {
				this.IdDosificador = entity.IdDosificador;
				this.IdNode = entity.IdNode;
			}
		}

		public DosificadorNodoKey(int _idDosificador, int _idNode)
		{
			this.IdDosificador = _idDosificador;
			this.IdNode = _idNode;
		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		///		Gets or sets the <see cref="DosificadorNodo"/> object.
		/// </summary>
		public DosificadorNodoBase Entity
		{
			get { return entity; }
			set { entity = value; }
		}

		/// <summary>
		///		IdDosificador.
		/// </summary>
		public int IdDosificador
		{
			get { return this._idDosificador; }
			set
			{
				// The key writes through to its entity, so changing the key also changes the
				// entity's IdDosificador and its state.
				if (Entity != null)
					Entity.IdDosificador = value;
				this._idDosificador = value;
			}
		}

		/// <summary>
		///		IdNode.
		/// </summary>
		public int IdNode
		{
			get { return this._idNode; }
			set
			{
				// The key writes through to its entity, so changing the key also changes the
				// entity's IdNode and its state.
				if (Entity != null)
					Entity.IdNode = value;
				this._idNode = value;
			}
		}

		#endregion Public Properties

		#region Methods

		/// <summary>
		///		Implements the IKey.Load method.
		/// </summary>
		public override void Load(IDictionary values) 
		{
			if (values != null)
			{
				// A missing or null entry loads as zero rather than failing; a null dictionary
				// leaves both ids untouched.
				this.IdDosificador = values["IdDosificador"] != null ? (int) EntityUtil.ChangeType(values["IdDosificador"], typeof(int)) : (int)0;
				this.IdNode = values["IdNode"] != null ? (int) EntityUtil.ChangeType(values["IdNode"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		///		Convert the primarykey into a IDictionary.
		/// </summary>
		/// <returns>Returns an IDictionary object.</returns>
		public override IDictionary ToDictionary() 
		{
			// The dictionary keys match the column names that Load reads back, so ToDictionary and
			// Load round-trip.
			IDictionary values = new Hashtable();
			values.Add("IdDosificador", IdDosificador);
			values.Add("IdNode", IdNode);
			return values;
		}

		/// <summary>
		///		For debugging purposes. Returns a string of this object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "IdDosificador: {0}" + System.Environment.NewLine + "IdNode: {1}" + System.Environment.NewLine + "", this.IdDosificador, this.IdNode ) ;
		}

		#endregion Methods

		#region Data Members

		private DosificadorNodoBase entity;
		private int _idDosificador;
		private int _idNode;

		#endregion Data Members

	}
	#endregion DosificadorNodoKey class	

	#region DosificadorNodoColumn Enum

	#endregion DosificadorNodoColumn Enum

	/// <summary>
	/// DosificadorNodoComparer : Comparer object for the DosificadorNodo objects. You can specify on which property to sort on when constructing this object.
	/// </summary>
	public class DosificadorNodoComparer 
		: System.Collections.Generic.IComparer<DosificadorNodo>
	{
		#region Private Members

		private DosificadorNodoColumn whichComparison;

		#endregion Private Members

		#region Constructors

		public DosificadorNodoComparer()
		{	
			whichComparison = (DosificadorNodoColumn)Enum.GetValues(typeof(DosificadorNodoColumn)).GetValue(0);
		}

		/// <summary>
		///		Initializes a new instance of the DosificadorNodoComparer class.
		/// </summary>
		/// <param name="column">
		///		The <see cref="DosificadorNodoColumn"/> this DosificadorNodoComparer uses.
		/// </param>
		public DosificadorNodoComparer(DosificadorNodoColumn column)
		{
			whichComparison = column;
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Equality follows the single column chosen for sorting, so two entities equal on that
		/// column count as equal even if the other id differs.
		/// </summary>
		public bool Equals(DosificadorNodo a, DosificadorNodo b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// The hash comes from the entity itself and covers both ids, so it can differ for entities
		/// that Equals calls equal on one column.
		/// </summary>
		public int GetHashCode(DosificadorNodo entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		///		<para>Compares two DosificadorNodo instances.</para>
		/// </summary>
		/// <param name="a">An instance of the DosificadorNodo class.</param>
		/// <param name="b">An instance of the DosificadorNodo class.</param>
		/// <returns>
		///		<para>Less than zero: a is less than b.</para>
		///		<para>Zero: a equals b.</para>
		///		<para>Greater than zero: a is greater than b.</para>
		/// </returns>
		public int Compare(DosificadorNodo a, DosificadorNodo b)
		{
			// A new property comparer is built on every call from the enum member's name, so a
			// column name must match a public property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion Methods

		#region Properties

		/// <summary>
		///		Gets or sets the <see cref="DosificadorNodoColumn"/> this DosificadorNodoComparer uses.
		/// </summary>

		public DosificadorNodoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		#endregion
	}

	
	/// <summary>
	///		Provides an Entity object for the <see cref="DosificadorNodo"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class DosificadorNodoBase 
		: EntityBase
		, IDosificadorNodo
		, IEntityId<DosificadorNodoKey>
	{
		#region EntityData class
		/// <summary>
		///		Holds the entity data for the <see cref="DosificadorNodo"/> object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DosificadorNodoEntityData : ICloneable, ICloneableEx
		{
			#region Public Members

			/// <summary>
			///		IdDosificador.
			/// </summary>
			public int IdDosificador;

			/// <summary>
			///		IdDosificador.
			/// </summary>
			public int OriginalIdDosificador;

			/// <summary>
			///		IdNode.
			/// </summary>
			public int IdNode;

			/// <summary>
			///		IdNode.
			/// </summary>
			public int OriginalIdNode;


			#endregion

			#region collections

			/// <summary>
			///		Represents the DosificadorNodo collection for the GPDosificador object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual GPDosificador IdDosificadorSource
			{
				get { return _idDosificadorSource; }
				set { _idDosificadorSource = value; }
			}

			/// <summary>
			///		Represents the DosificadorNodo collection for the OrganizacionActivo object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			#endregion

			/// <summary>
			///		Implements ICloneable.Clone.
			/// </summary>
			/// <returns>
			///		This method performs a member-wise copy of
			///		this object's value elements and returns
			///		the copy as a new object.
			///		For copying reference elements a new reference to
			///		same element is copied.
			/// </returns>
			public object Clone() 
			{
				DosificadorNodoEntityData ret = new DosificadorNodoEntityData();
				ret.IdDosificador = this.IdDosificador;
				ret.OriginalIdDosificador = this.OriginalIdDosificador;
				ret.IdNode = this.IdNode;
				ret.OriginalIdNode = this.OriginalIdNode;
		
				// Linked source objects are cloned as well, so the copy does not share
				// GPDosificador or OrganizacionActivo instances with this data.
				if (this.IdDosificadorSource != null)
					ret.IdDosificadorSource = MakeCopyOf(this.IdDosificadorSource) as GPDosificador;

				if (this.IdNodeSource != null)
					ret.IdNodeSource = MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				// The change state is copied too, so restoring from a backup also restores whether
				// the row was Added, Changed or Unchanged.
				ret.EntityState = this.EntityState;
				return ret;
			}


			/// <summary>
			///		Implements ICloneableEx.CloneEx.
			/// </summary>
			/// <remarks>
			///		In addition to the Clone method this method passes an
			///		IDictionary containing objects that have already been
			///		cloned.
			/// </remarks>
			/// <param name="existingCopies">
			///		An IDictionary of objects that have already been Cloned.
			/// </param>
			/// <returns>
			///		This method performs a member-wise copy of
			///		this object's value elements and returns
			///		the copy as a new object.
			///		For copying reference elements a new reference to
			///		same element is copied.
			/// </returns>
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				DosificadorNodoEntityData ret = new DosificadorNodoEntityData();
				ret.IdDosificador = this.IdDosificador;
				ret.OriginalIdDosificador = this.OriginalIdDosificador;
				ret.IdNode = this.IdNode;
				ret.OriginalIdNode = this.OriginalIdNode;
		
				// A source that is already in the map is reused, so objects that point at each
				// other are copied once and keep their shared links.
				if (this.IdDosificadorSource != null && existingCopies.Contains(this.IdDosificadorSource))
				    ret.IdDosificadorSource = existingCopies[this.IdDosificadorSource] as GPDosificador;
				else
					ret.IdDosificadorSource = MakeCopyOf(this.IdDosificadorSource, existingCopies) as GPDosificador;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				    ret.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					ret.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				ret.EntityState = this.EntityState;
				return ret;
			}
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}			
			/// <summary>
			/// New data starts as Added, so an entity built in memory counts as a new row until its
			/// changes are accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region Checked Out Source

			private GPDosificador _idDosificadorSource = null;
			private OrganizacionActivo _idNodeSource = null;

			#endregion

		}
		#endregion EntityData class

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the DosificadorNodo class.
		/// </summary>
		public DosificadorNodoBase()
			: base()
		{
			this.entityData = new DosificadorNodoEntityData();
			this.backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the DosificadorNodo class.
		/// </summary>
		public DosificadorNodoBase(
			int _idDosificador, int _idNode)
		{
			this.entityData = new DosificadorNodoEntityData();
			this.backupData = null;
			// Goes through the property setters, so the entity key follows both ids; events still
			// fire here.
			this.IdDosificador = _idDosificador;
			this.IdNode = _idNode;
		}

		public static DosificadorNodo CreateDosificadorNodo(
			int _idDosificador, int _idNode)
		{
			// Properties are set after construction, so the new entity stays in the Added state.
			DosificadorNodo newDosificadorNodo = new DosificadorNodo();
			newDosificadorNodo.IdDosificador = _idDosificador;
			newDosificadorNodo.IdNode = _idNode;
			return newDosificadorNodo;
		}


		#endregion Constructors

		#region Public Properties

		/// <summary>
		///		IdDosificador.
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int IdDosificador
		{
			get { return this.entityData.IdDosificador; }

			set
			{
				// Writing the same value returns early: no events fire and the state does not
				// change.
				if (this.entityData.IdDosificador == value)
					return;

				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(DosificadorNodoColumn.IdDosificador, this.entityData.IdDosificador);
				this.entityData.IdDosificador = value;
				// The cached key is kept in step with the id, and only an Unchanged entity moves
				// to Changed; Added stays Added.
				EntityId.IdDosificador = value;				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(DosificadorNodoColumn.IdDosificador, this.entityData.IdDosificador);
				OnPropertyChanged("IdDosificador");
			}
		}
		
		/// <summary>
		///		IdDosificador.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdDosificador
		{
			get { return this.entityData.OriginalIdDosificador; }
			set { this.entityData.OriginalIdDosificador = value; }
		}

		/// <summary>
		///		IdNode.
		/// </summary>
		[Bindable(true)]
		[Description("")]
		public virtual int IdNode
		{
			get { return this.entityData.IdNode; }

			set
			{
				// Writing the same value returns early: no events fire and the state does not
				// change.
				if (this.entityData.IdNode == value)
					return;

				OnColumnChanging(DosificadorNodoColumn.IdNode, this.entityData.IdNode);
				this.entityData.IdNode = value;
				// The cached key is kept in step with the id, and only an Unchanged entity moves
				// to Changed; Added stays Added.
				EntityId.IdNode = value;				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(DosificadorNodoColumn.IdNode, this.entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		
		/// <summary>
		///		IdNode.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdNode
		{
			get { return this.entityData.OriginalIdNode; }
			set { this.entityData.OriginalIdNode = value; }
		}


		#region Source Properties

		/// <summary>
		///		Gets or sets the IdDosificadorSource object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPDosificador IdDosificadorSource
		{
			get { return this.entityData.IdDosificadorSource; }
			set { this.entityData.IdDosificadorSource = value; }
		}

		/// <summary>
		///		Gets or sets the IdNodeSource object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return this.entityData.IdNodeSource; }
			set { this.entityData.IdNodeSource = value; }
		}

		#endregion 

		#endregion Public Properties

		#region ValidationRules Methods
		/// <summary>
		///		AddValidationRules.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (DosificadorNodoBase.AfterAddValidationRules != null)
				DosificadorNodoBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
	
		/// <summary>
		///		Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion ValidationRules Methods
		
		#region BaseEntity interface functions
		/// <summary>
		///		Gets the table name.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "DosificadorNodo"; }
		}

		/// <summary>
		///		Gets the table columns.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[]
					{ 

"IdDosificador","IdNode"};
			}
		}
		#endregion BaseEntity interface functions		

		#region IEditableObject methods

		/// <summary>
		///		Delegate declaration.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		///		Event that fires when the CancelNewEdit method is called. Every child
		///		should implement this event.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///		Method that actually fires the CancelAddNew event. Every child
		///		should implement this method off course named appropriately.
		/// </summary>
		public void OnCancelAddNew() 
		{
			if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = this.CancelAddNew;
                if(handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
		}

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				// A snapshot is taken only on the first BeginEdit; nested calls keep the first
				// backup, so CancelEdit rolls back to the start of the outer edit.
				this.backupData = this.entityData.Clone() as DosificadorNodoEntityData;
				inTxn = true;
			}
		}		

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (this.inTxn) 
			{
				// Restores the snapshot without firing column events, so bound controls need to
				// refresh on their own.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through the binding list and then cancelled is taken out of its
				// parent collection.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((DosificadorNodo) this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (this.inTxn) 
			{
				this.backupData = null;
				// The state changes only when IsDirty is true; a new binding row becomes Added,
				// and an existing Unchanged row becomes Changed.
				if (this.IsDirty == true) 
				{
					if (this.bindingIsNew) 
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					} 
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit cannot remove this
				// row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		#endregion
	
		#region ParentCollection functions

		/// <summary>
		///		<para>Gets or sets a strongly typed collection that contains this object.</para>
		///		<para>For data binding, the value is a <see cref="TList&lt;DosificadorNodo&gt;"/>.</para>
		///	</summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a TList of DosificadorNodo is stored as null.
			set { this.parentCollection = value as TList<DosificadorNodo>; }
		}
		
		/// <summary>
		///		For internal use only. When an object is placed in a collection, the collection assigns itself to this property.
		///	</summary>
		/// <value>The parent collection.</value>
		[NonSerialized]
		private TList<DosificadorNodo> parentCollection = null;

		/// <summary>
		///		Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// No change notice goes to the collection during an edit transaction or while events
			// are suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as DosificadorNodo);
			}
		}

		#endregion

		#region Copy methods

		/// <summary>
		///		Protected copy method.
		/// </summary>
		protected virtual DosificadorNodo Copy(IDictionary existingCopies) 
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
						
			DosificadorNodo copy = new DosificadorNodo();
			// The source is recorded before its links are copied, so a cycle that leads back here
			// finds this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay off while the fields are filled, so copying never notifies handlers or a
			// collection; the copy starts with none attached anyway.
			copy.SuppressEntityEvents = true;
			copy.IdDosificador = this.IdDosificador;
			copy.OriginalIdDosificador = this.OriginalIdDosificador;
			copy.IdNode = this.IdNode;
			copy.OriginalIdNode = this.OriginalIdNode;

			if (this.IdDosificadorSource != null && existingCopies.Contains(this.IdDosificadorSource))
				copy.IdDosificadorSource = existingCopies[this.IdDosificadorSource] as GPDosificador;
			else
				copy.IdDosificadorSource = MakeCopyOf(this.IdDosificadorSource, existingCopies) as GPDosificador;

			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;


			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// The state is set last because the setters above would otherwise leave the copy in
			// the wrong state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///		Deep copy method.
		/// </summary>
		public virtual DosificadorNodo Copy() 
		{
			return this.Copy( null );
		}

		/// <summary>
		///		ICloneable.Clone method.
		/// </summary>
		public object Clone() 
		{
			return this.Copy( null );
		}
		
		/// <summary>
		///		ICloneableEx.Clone method.
		/// </summary>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy( existingCopies);
		}
		
		/// <summary>
		///		A convenience method to copy an object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			
			// Throws instead of returning the same reference, so a copy never shares an object it
			// could not clone.
			throw new NotSupportedException
				("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		A convenience method to copy an object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// The dictionary-aware clone is tried first, so shared references survive; plain
			// ICloneable loses that tracking.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			
			throw new NotSupportedException
				("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#region Deep Copy

		/// <summary>
		///		Deep copies this entity.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public virtual DosificadorNodo DeepCopy() 
		{
			return EntityHelper.Clone<DosificadorNodo>(this as DosificadorNodo);
		}
		#endregion

		#endregion
		
		#region Entity State functions
		/// <summary>
		///		Cancels any unsaved changes to this object.
		/// </summary>
		public override void CancelChanges()
		{
    		((IEditableObject)this).CancelEdit();
			// CancelEdit runs first so an open edit cannot later write its backup over the
			// restored data.
			this.entityData = null;
			if (this._originalData != null)
			{
				// Goes back to the last accepted values, or to empty data in the Added state if
				// changes were never accepted.
				this.entityData = this._originalData.Clone() as DosificadorNodoEntityData;
			}
			else
			{
				this.entityData = new DosificadorNodoEntityData();
			}
		}

		/// <summary>
		///		Accepts all changes to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The accepted values become the new baseline for IsPropertyChanged, HasDataChanged
			// and CancelChanges.
			this._originalData = entityData.Clone() as DosificadorNodoEntityData;			
		}
				
		/// <summary>
		///		Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///		<c>true</c> if the specified column has been modified; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>If you modify a value inside the property setter, the <see cref="EntityBase.IsDirty">IsDirty</see> property will not automatically reflect the modification.</remarks>
		public bool IsPropertyChanged(DosificadorNodoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				// Until AcceptChanges has run at least once, _originalData is null and the
				// entity counts as changed.
				case DosificadorNodoColumn.IdDosificador: return !(this.entityData.IdDosificador == this._originalData.IdDosificador);
				case DosificadorNodoColumn.IdNode: return !(this.entityData.IdNode == this._originalData.IdNode);
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether one or more column value has been modified.
		/// </summary>
		/// <returns>
		///		<c>true</c> if one or more columns have been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			Boolean retval = false;
			if (this._originalData == null)
				return true;
			// Until AcceptChanges has run at least once, _originalData is null and the entity
			// counts as changed.
			retval = retval || !(this.entityData.IdDosificador == this._originalData.IdDosificador);
			retval = retval || !(this.entityData.IdNode == this._originalData.IdNode);
			return retval;
		}

		/// <summary>
		///	Returns a copy of this object with its orginal values.
		/// </summary>
		/// <returns>Returns a copy of this object with its orginal values.</returns>
		public DosificadorNodo GetOriginalEntity()
		{
			if (this._originalData != null)
				return DosificadorNodoBase.CreateDosificadorNodo(this._originalData.IdDosificador, this._originalData.IdNode);
			else
				return (DosificadorNodo) this.Clone();
		}
		#endregion Entity State functions

		#region Comparison methods
		/// <summary>
		/// Compares an object to the current instance.
		///</summary>
		/// <param name="Object1">The object to compare to.</param>
		/// <returns>true if current instance and the object are equal; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// Equality compares only the two id values, not reference, state or linked sources.
			if(Object1 != null 
				&& Object1 != DBNull.Value 
				&& Object1 is DosificadorNodoBase)
				return ValueEquals(this, (DosificadorNodoBase) Object1);
			
			return false;
		}

		/// <summary>
		/// Gets the hash code of this instance.
		///</summary>
		/// <returns>Returns the hash code.</returns>
		public override int GetHashCode()
		{
			// XOR of both ids; for example (3,5) and (5,3) both give 6, so swapped pairs collide
			// even though they are not equal.
			return this.IdDosificador.GetHashCode() ^ this.IdNode.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares two <see cref="DosificadorNodo"/> objects.
		///</summary>
		/// <param name="toObject">The <see cref="DosificadorNodo"/> instance to compare to.</param>
		/// <returns>true if values are equal; otherwise false.</returns>
		public virtual bool Equals(DosificadorNodoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two DosificadorNodo objects.
		///</summary>
		/// <param name="Object1">First object to compare.</param>
		/// <param name="Object2">Second object to compare.</param>
		/// <returns>True for equal; False for not equal.</returns>
		public static bool ValueEquals(DosificadorNodoBase Object1, DosificadorNodoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Returns false when exactly one of the two is null.
			if (Object1 == null ^ Object2 == null) return false;
	
			bool equal = true;
			if (!(Object1.IdDosificador == Object2.IdDosificador)) equal = false;
			if (!(Object1.IdNode == Object2.IdNode)) equal = false;
			return equal;
		}
				
		#endregion Comparison methods
	
		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}

		#endregion
		
		#region Site
		/// <summary>
		///		Gets or sets the ISite of the <see cref="DosificadorNodo"/>.
		/// </summary>
		/// <remarks>The ISite interface allows a container object to control aspects of a component's behavior. </remarks>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		private ISite _site = null;
		#endregion
		
		#region Dispose Methods
		/// <summary>
		///		Occurs when the Dispose() method of this objects gets called.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Calls Dispose(true) and lets the garbage collector to free this memory.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity drops its parent collection before the Disposed event fires.
			this.parentCollection = null;
			Dispose( true );
			System.GC.SuppressFinalize( this );
		}

		/// <summary>
		///		You can override this overloaded functions in your implementation classes.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			if(disposing) 
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#region EntityId
		
		/// <summary>
		///		Gets or sets the <see cref="DosificadorNodoKey">EntityId</see> that uniquely identifies this instance.
		/// </summary>
		[XmlIgnore]
		public virtual DosificadorNodoKey EntityId
		{
			get 
			{ 
				// The key is created lazily from the current ids and then kept in step by the id
				// setters.
				if( this._entityId == null )
				{
					this._entityId = new DosificadorNodoKey( this );
				}
				return this._entityId; 
			}
			set 
			{
				// Binding the key to this entity means later key edits write through to it.
				if ( value != null ) value.Entity = this;
				this._entityId = value; 
			}
		}
		private DosificadorNodoKey _entityId;
		#endregion
		
		#region EntityState
		/// <summary>
		/// 	Gets or sets the <see cref="EntityState"/> of this object.
		/// </summary>
		/// <value>EntityState</value>
		/// <returns>EntityState</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey

		private string entityTrackingKey;

		/// <summary>
		///		A key with the name of the table the entity represents and the current value of it.
		///		Useful for storing entities in a HashTable.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
                // The key is built once and cached; later id changes do not update it. For ids 7
                // and 12 it reads "DosificadorNodo|7|12".
                if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("DosificadorNodo").Append("|").Append( this.IdDosificador.ToString()).Append("|").Append( this.IdNode.ToString()).ToString(); 
				return entityTrackingKey;
			}
			set {
                // A null value is ignored, so the cached key cannot be cleared through this
                // setter.
                if (value != null)
                    entityTrackingKey = value;
            }
		}		
		#endregion

		/// <summary>
		///		For debugging purposes. Returns an string of this object.
		/// </summary>
		/// <returns>-</returns>
		public override string ToString()
		{
			// Argument {2} is passed but the format string never uses it.
			return String.Format(CultureInfo.InvariantCulture, "{3}" + System.Environment.NewLine + "- IdDosificador: {0}" + System.Environment.NewLine + "- IdNode: {1}" + System.Environment.NewLine + "", this.IdDosificador, this.IdNode , System.Environment.NewLine, this.GetType());
		}	
		#region Changed methods

		/// <summary>
		///		<para>Raises the column changing event.</para>
		/// </summary>
		/// <param name="column">
		///		One of the <see cref="DosificadorNodoColumn"/> values.
		///	</param>
		public virtual void OnColumnChanging(DosificadorNodoColumn column)
		{
			this.OnColumnChanging(column, null);
		}		
		
		/// <summary>
		///		<para>Raises the column changed event.</para>
		/// </summary>
		/// <param name="column">
		///		One of the <see cref="DosificadorNodoColumn"/> values.
		///	</param>
		public virtual void OnColumnChanged(DosificadorNodoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		///		<para>Raises the column changing event.</para>
		/// </summary>
		/// <param name="value">The original value.</param>
		/// <param name="column">
		///		One of the <see cref="DosificadorNodoColumn"/> values.
		///	</param>
		public virtual void OnColumnChanging(DosificadorNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
            {
                DosificadorNodoEventHandler handler = this.ColumnChanging;
                if(handler != null)
                {
					handler(this, new DosificadorNodoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		///		<para>Raises the column changed event.</para>
		/// </summary>
		/// <param name="value">The new value.</param>
		/// <param name="column">
		///		One of the <see cref="DosificadorNodoColumn"/> values.
		///	</param>
		public virtual void OnColumnChanged(DosificadorNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
            {
                DosificadorNodoEventHandler handler = this.ColumnChanged;
                if(handler != null)
                {
					handler(this, new DosificadorNodoEventArgs(column, value));
				}
				// The collection is notified only after the changed handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		///		Occurs when the value of a specified column is changing.
		/// </summary>
		[field:NonSerialized]
		public event DosificadorNodoEventHandler ColumnChanging;

		/// <summary>
		///		Occurs when the value of a specified column has changed.
		/// </summary>
		[field:NonSerialized]
		public event DosificadorNodoEventHandler ColumnChanged;
		#endregion

		#region OriginalData
		/// <summary>
		///		Gets the <see cref="DosificadorNodoEntityData"/> object which
		///		contains the original values with which this entity object was 
		///		instantiated with.                                      
		/// </summary>
		[Browsable(false)]
		public DosificadorNodoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		#region Implementation
		private bool inTxn = false;	
		private DosificadorNodoEntityData entityData;
		private DosificadorNodoEntityData _originalData;

		private DosificadorNodoEntityData backupData;
		
		#endregion

		#region IsInternal
		/// <summary>
		///		Returns <c>true</c> if this object represents an 'internal' table.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
