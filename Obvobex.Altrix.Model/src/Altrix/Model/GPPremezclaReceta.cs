using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections.Generic;
using System.CodeDom;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using System.ComponentModel.DataAnnotations;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This is a business object class that provides an encapsulation of the
	///  underlying record fetched from the GPPremezclaReceta table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPPremezclaReceta : GPPremezclaRecetaBase
	{
		///<summary>
		/// Default constructor (which initializes default values).
		///</summary>
		public GPPremezclaReceta() 
		{
		}
	}

	/// <summary>
	///  This class is the base class for the GPPremezclaReceta class, which is
	///  the business object class that provides an encapsulation of the
	///  underlying record fetched from the [GPPremezclaReceta] table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class GPPremezclaRecetaBase : EntityBase, IGPPremezclaReceta, IEntityId<GPPremezclaRecetaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region GPPremezclaRecetaEntityData struct

		/// <summary>
		/// Entity data object compactly stores all the properties
		/// of this entity class in one object.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPPremezclaRecetaEntityData : ICloneable, ICloneableEx 
		{
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity counts as new until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public long IdPremezclaReceta;

			public long OriginalIdPremezclaReceta;

			private GPArticulo _idSysArticuloSource = null;

			[XmlIgnoreAttribute()]
			[Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get { return this._idSysArticuloSource; }
				set { this._idSysArticuloSource = value;}
			}

			private GPReceta _idRecetaSource = null;

			[XmlIgnoreAttribute()]
			[Browsable(false)]
			public virtual GPReceta IdRecetaSource
			{
				get { return this._idRecetaSource; }
				set { this._idRecetaSource = value;}
			}

			public int IdReceta = (int)0;

			public long IdSysArticulo = (long)0;

			public decimal Inclusion = 0.0m;

			public long? IdGPArticulo = null;
	
			/// <summary>
			/// This method performs a deep copy of the entity's data.
			/// You should override this method if you choose to implement deep copy,
			/// along with the other overload, in the base class.
			/// </summary>
			public object Clone()
			{
				GPPremezclaRecetaEntityData _tmp = new GPPremezclaRecetaEntityData();
				_tmp.IdPremezclaReceta = this.IdPremezclaReceta;
				_tmp.OriginalIdPremezclaReceta = this.OriginalIdPremezclaReceta;
				_tmp.IdReceta = this.IdReceta;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Inclusion = this.Inclusion;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				// The plain Clone copies related objects without a shared map, so an object
				// reachable twice is copied twice.
				if ( this.IdSysArticuloSource != null ) _tmp.IdSysArticuloSource = GPPremezclaRecetaBase.MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;
				if ( this.IdRecetaSource != null ) _tmp.IdRecetaSource = GPPremezclaRecetaBase.MakeCopyOf(this.IdRecetaSource) as GPReceta;
				// The state is copied last and carried over as is, so a clone of a Changed record
				// is also Changed.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// This method performs a deep copy of the entity's data.
			/// You should override this method if you choose to implement deep copy,
			/// along with the other overload, in the base class.			
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced, so callers may pass null to start a fresh copy graph.
				if ( existingCopies == null ) existingCopies = new Hashtable();
				GPPremezclaRecetaEntityData _tmp = new GPPremezclaRecetaEntityData();
				_tmp.IdPremezclaReceta = this.IdPremezclaReceta;
				_tmp.OriginalIdPremezclaReceta = this.OriginalIdPremezclaReceta;
				_tmp.IdReceta = this.IdReceta;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Inclusion = this.Inclusion;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				// A related object already in existingCopies is reused, so shared references and
				// cycles map to one copy rather than recursing forever.
				if ( this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource) )
					_tmp.IdSysArticuloSource = (GPArticulo)existingCopies[this.IdSysArticuloSource];
				else
					_tmp.IdSysArticuloSource = GPPremezclaRecetaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
				if ( this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource) )
					_tmp.IdRecetaSource = (GPReceta)existingCopies[this.IdRecetaSource];
				else
					_tmp.IdRecetaSource = GPPremezclaRecetaBase.MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// The current state of the business object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnoreAttribute()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value;}
			}
			}

		#endregion

		#region CancelAddNewEventHandler		
		/// <summary>
		/// Represents the method that will handle any event raised when <see cref="GPPremezclaRecetaBase.CancelAddNew"/> is called.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region Events

		/// <summary>
		/// Static, so handlers added here run for every GPPremezclaReceta instance, not just one.
		/// </summary>
		public new static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when internal data in this object changes.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event GPPremezclaRecetaEventHandler ColumnChanging;
		
		/// <summary>
	  	/// Occurs after internal data in this object changes.
	  	/// </summary>
		[field: NonSerializedAttribute()]
		public event GPPremezclaRecetaEventHandler ColumnChanged;

		#endregion
		
		private bool inTxn = false;
		private GPPremezclaRecetaEntityData entityData;
		private GPPremezclaRecetaEntityData _originalData;
		private GPPremezclaRecetaEntityData backupData;
		private string entityTrackingKey;		
		[NonSerialized]
		private TList<GPPremezclaReceta> parentCollection;

		#region Constructors

		/// <summary>
		///  Default constructor (which initializes default values).
		/// </summary>
		public GPPremezclaRecetaBase()
		{
			entityData = new GPPremezclaRecetaEntityData();
			backupData = null;
		}		

		/// <summary>
		///  This constructor initializes the object with to the specified values.
		/// </summary>		
		/// <param name="_idPremezclaReceta">
		/// 	 Initializes the IdPremezclaReceta property of this object.  <span class="code">System.Int64</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </param>
		/// <param name="_idReceta">
		/// 	 Initializes the IdReceta property of this object.  <span class="code">System.Int32</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </param>
		/// <param name="_idSysArticulo">
		/// 	 Initializes the IdSysArticulo property of this object.  <span class="code">System.Int64</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </param>
		/// <param name="_inclusion">
		/// 	 Initializes the Inclusion property of this object.  <span class="code">System.Decimal</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </param>
		/// <param name="_idGPArticulo">
		/// 	 Initializes the IdGPArticulo property of this object.  <span class="code">System.Int64</span> value.
		/// </param>
		public GPPremezclaRecetaBase(long _idPremezclaReceta, int _idReceta, long _idSysArticulo, decimal _inclusion, long? _idGPArticulo)
		{
			entityData = new GPPremezclaRecetaEntityData();
			backupData = null;

			this.IdPremezclaReceta = _idPremezclaReceta; 
			this.IdReceta = _idReceta; 
			this.IdSysArticulo = _idSysArticulo; 
			this.Inclusion = _inclusion; 
			this.IdGPArticulo = _idGPArticulo;
		}

        /// <summary>
		/// Creates a new <see cref="GPPremezclaReceta"/> object, initialized with the given values.
		/// </summary>
		public static GPPremezclaReceta CreateGPPremezclaReceta(long _idPremezclaReceta, int _idReceta, long _idSysArticulo, decimal _inclusion, long? _idGPArticulo)
		{
			GPPremezclaReceta newGPPremezclaReceta = new GPPremezclaReceta();
			newGPPremezclaReceta.IdPremezclaReceta = _idPremezclaReceta;
			newGPPremezclaReceta.IdReceta = _idReceta;
			newGPPremezclaReceta.IdSysArticulo = _idSysArticulo;
			newGPPremezclaReceta.Inclusion = _inclusion;
			newGPPremezclaReceta.IdGPArticulo = _idGPArticulo;
			return newGPPremezclaReceta;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Sets and gets the IdPremezclaReceta property.
		/// </summary>
		/// <value>This type is <see langword="long"/>.</value>
		/// <remarks>
		/// 	 Initializes the IdPremezclaReceta property of this object.  <span class="code">System.Int64</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </remarks>
		[Description(""), BindableAttribute(true)]
		public virtual long IdPremezclaReceta
		{
			get { return entityData.IdPremezclaReceta; }

			set
			{
				// Setting the same value returns early: no events fire and the state stays as it
				// was.
				if (entityData.IdPremezclaReceta == value)
					return;

				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(GPPremezclaRecetaColumn.IdPremezclaReceta , entityData.IdPremezclaReceta);
				entityData.IdPremezclaReceta = value;
				// The key object is kept in step with the id; reading EntityId creates the key on
				// first use.
				EntityId.IdPremezclaReceta = value;
				// Only Unchanged moves to Changed; Added and Deleted keep their state so a new row
				// is not turned into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPremezclaRecetaColumn.IdPremezclaReceta, entityData.IdPremezclaReceta);
				OnPropertyChanged("IdPremezclaReceta");
			}
		}

		/// <summary>
		/// Sets and gets the original value of the IdPremezclaReceta property.
		/// </summary>
		/// <value>This type is <see langword="long"/>.</value>
		/// <remarks>
		/// 	 Initializes the IdPremezclaReceta property of this object.  <span class="code">System.Int64</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </remarks>
		[Browsable(false)]
		public virtual long OriginalIdPremezclaReceta
		{			
			get { return entityData.OriginalIdPremezclaReceta; }
			set { entityData.OriginalIdPremezclaReceta = value;	}
		}

		/// <summary>
		/// Sets and gets the IdReceta property.
		/// </summary>
		/// <value>This type is <see langword="int"/>.</value>
		/// <remarks>
		/// 	 Initializes the IdReceta property of this object.  <span class="code">System.Int32</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </remarks>
		[Description(""), BindableAttribute(true)]
		public virtual int IdReceta
		{
			get { return entityData.IdReceta; }

			set
			{
				if (entityData.IdReceta == value)
					return;

				OnColumnChanging(GPPremezclaRecetaColumn.IdReceta , entityData.IdReceta);
				entityData.IdReceta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPremezclaRecetaColumn.IdReceta, entityData.IdReceta);
				OnPropertyChanged("IdReceta");
			}
		}

		/// <summary>
		/// Sets and gets the IdSysArticulo property.
		/// </summary>
		/// <value>This type is <see langword="long"/>.</value>
		/// <remarks>
		/// 	 Initializes the IdSysArticulo property of this object.  <span class="code">System.Int64</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </remarks>
		[Description(""), BindableAttribute(true)]
		public virtual long IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }

			set
			{
				if (entityData.IdSysArticulo == value)
					return;

				OnColumnChanging(GPPremezclaRecetaColumn.IdSysArticulo , entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPremezclaRecetaColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

		/// <summary>
		/// Sets and gets the Inclusion property.
		/// </summary>
		/// <value>This type is <see langword="decimal"/>.</value>
		/// <remarks>
		/// 	 Initializes the Inclusion property of this object.  <span class="code">System.Decimal</span> value.
		/// 	This parameter may NOT be <see langword="null"/>.
		/// </remarks>
		[Description(""), BindableAttribute(true)]
		public virtual decimal Inclusion
		{
			get { return entityData.Inclusion; }

			set
			{
				if (entityData.Inclusion == value)
					return;

				OnColumnChanging(GPPremezclaRecetaColumn.Inclusion , entityData.Inclusion);
				entityData.Inclusion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPremezclaRecetaColumn.Inclusion, entityData.Inclusion);
				OnPropertyChanged("Inclusion");
			}
		}

		/// <summary>
		/// Sets and gets the IdGPArticulo property.
		/// </summary>
		/// <value>This type is <see langword="long"/>.</value>
		/// <remarks>
		/// 	 Initializes the IdGPArticulo property of this object.  <span class="code">System.Int64</span> value.
		/// 	<para>This parameter may be <see cref="DBNull"/>.</para>
		/// </remarks>
		[Description(""), BindableAttribute(true)]
		public virtual long? IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }

			set
			{
				if (entityData.IdGPArticulo == value)
					return;

				OnColumnChanging(GPPremezclaRecetaColumn.IdGPArticulo , entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPremezclaRecetaColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}

		/// <summary>
		///  Provides access to the strongly typed source property source
		///  The property description is:  IdSysArticulo
		/// </summary>		
		[XmlIgnoreAttribute()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}

		/// <summary>
		///  Provides access to the strongly typed source property source
		///  The property description is:  IdReceta
		/// </summary>		
		[XmlIgnoreAttribute()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPReceta IdRecetaSource
		{
			get { return entityData.IdRecetaSource; }
			set { entityData.IdRecetaSource = value; }
		}

		#endregion

		/// <summary>		
		/// Called by any constructor when object initialization should occur.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));	
		}

		/// <summary>
		///  TableName property.
		/// </summary>		
		[Browsable(false), XmlIgnoreAttribute()]
		public override string TableName
		{
			get { return "GPPremezclaReceta"; }			
		}
		
		/// <summary>
		///  TableColumns property.
		///  Lists the columns associated with this entity.
		/// </summary>
		[Browsable(false), XmlIgnoreAttribute()]
		public override string[] TableColumns
		{
			get {
				return new string[]
				{
					"IdPremezclaReceta",
					"IdReceta",
					"IdSysArticulo",
					"Inclusion",
					"IdGPArticulo"
				};
			}
		}
		
		#region IsDirty Code

		/// <summary>
		/// Occurs when the item is cancelled.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// This methods raises the <see langword="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// Make a temporary copy of the event to avoid possibility of 
				// a race condition if the last subscriber unsubscribes
				// immediately after the null check and before the event is raised.
				CancelAddNewEventHandler handler = CancelAddNew;
				
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		
		#region IEditableObject Members
		/// <summary>
		/// A second BeginEdit while a transaction is open keeps the first backup, so CancelEdit
		/// always returns to the state at the first BeginEdit.
		/// </summary>
		void IEditableObject.BeginEdit()		
		{
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as GPPremezclaRecetaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()		
		{
			if (inTxn)
			{
			 	// The backup replaces the live data wholesale, including EntityState, so any state
			 	// change made during the edit is undone too.
			 	this.entityData = this.backupData;
			 	this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((GPPremezclaReceta)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()		
		{
			if(inTxn)
			{
				this.backupData = null;

				// EndEdit clears the binding-new flag whether or not anything changed.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row that was edited becomes Added even if a setter had already set
						// another state.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;					
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection
		/// <summary>
		/// ParentCollection property, used internally.
		/// </summary>
		[XmlIgnoreAttribute()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<GPPremezclaReceta>; }
		}

		private void OnEntityChanged()
		{
			// While an edit transaction is open the parent list is not notified, so a list sees
			// only committed edits.
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPPremezclaReceta);
			}
		}
		#endregion

		/// <summary>
		/// Create a new GPPremezclaReceta object that is a copy of the current instance.
		/// </summary>
		protected virtual GPPremezclaReceta Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GPPremezclaReceta copy = new GPPremezclaReceta();
			// The original is registered before the related objects are copied, so a related
			// object that points back here gets this copy instead of a new one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while the copy is filled, so its setters raise nothing and do not
			// notify any list; they are switched back on before return.
			copy.SuppressEntityEvents = true;
			copy.IdPremezclaReceta = this.IdPremezclaReceta;
			copy.OriginalIdPremezclaReceta = this.OriginalIdPremezclaReceta;
			copy.IdReceta = this.IdReceta;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.Inclusion = this.Inclusion;
			copy.IdGPArticulo = this.IdGPArticulo;
			if ( this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource) )
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
			if ( this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource) )
				copy.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
			else
				copy.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// State is set after the setters ran, since the setters could otherwise leave a state
			// other than the source's.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Create a new GPPremezclaReceta object that is a copy of the current instance.
		/// </summary>
		public virtual GPPremezclaReceta Copy()
		{
                return this.Copy(null);
		}
		
		/// <summary>
		/// Create a new GPPremezclaReceta object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a new GPPremezclaReceta object that is a copy of the current instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		// Static Methods
		/// <summary>
		/// Creates a copy of an object, down to the current property level.
        /// Expects the object to implement the ICloneable interface.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;
			if ( x is ICloneable ) return ((ICloneable)x).Clone();	
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of an object, down to the current property level.
        /// Expects the object to implement the ICloneableEx interface.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;
			if ( x is ICloneableEx ) return ((ICloneableEx)x).Clone(existingCopies);
			// Objects without ICloneableEx fall back to a plain Clone, which does not share the
			// copy map.
			if ( x is ICloneable ) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Create a new GPPremezclaReceta object that is a copy of the current instance.
		/// </summary>
		public virtual GPPremezclaReceta DeepCopy()
		{
			return EntityHelper.Clone<GPPremezclaReceta>(this as GPPremezclaReceta);
		}

		/// <summary>
	    /// Reject changes to this entity.
	    /// </summary>
	    public override void CancelChanges()
	    {
			// Implement IEditableObject.  Let's abandon uncommitted changes in
			// the event handler right here because we're not going to get a
			// chance to otherwise later.
			IEditableObject editableObject = this as IEditableObject;
			// Any open edit is dropped first; the result is then replaced by the last accepted
			// data.
			editableObject.CancelEdit();
            this.entityData = null;
			if ( this._originalData != null )
			{
				this.entityData = this._originalData.Clone() as GPPremezclaRecetaEntityData;
			}
			else
			{
				// With no accepted snapshot, cancelling resets every field to its default and the
				// state to Added.
				this.entityData = new GPPremezclaRecetaEntityData();
			}
		}
		
    	/// <summary>
		/// Accepts changes made to this instance of an entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Clone the readonly data
			this._originalData = null;
			// The snapshot is a clone, so later edits to the live data do not alter the original
			// values.
			this._originalData = entityData.Clone() as GPPremezclaRecetaEntityData;
		}

		/// <summary>
		/// Gets a value indicating whether the value for the provided
		/// <see cref="GPPremezclaRecetaColumn"/> has changed.
		/// </summary>
		/// <param name="column">
		/// A <see cref="GPPremezclaRecetaColumn"/> instance.
		/// </param>
		/// <returns>
		/// True if the value has changed from its original state.
		/// </returns>
		public bool IsPropertyChanged(GPPremezclaRecetaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch ( column )
			{
				case GPPremezclaRecetaColumn.IdPremezclaReceta:
					// Reads _originalData directly; before the first AcceptChanges the snapshot
					// is null and the entity counts as changed.
					return (entityData.IdPremezclaReceta != this._originalData.IdPremezclaReceta);
				case GPPremezclaRecetaColumn.IdReceta:
					return (entityData.IdReceta != this._originalData.IdReceta);
				case GPPremezclaRecetaColumn.IdSysArticulo:
					return (entityData.IdSysArticulo != this._originalData.IdSysArticulo);
				case GPPremezclaRecetaColumn.Inclusion:
					return (entityData.Inclusion != this._originalData.Inclusion);
				case GPPremezclaRecetaColumn.IdGPArticulo:
					return (entityData.IdGPArticulo != this._originalData.IdGPArticulo);
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value for any of the <see cref="GPPremezclaReceta"/> property has changed.
		/// </summary>
		/// <returns>
		/// True if any property value has changed.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			if (this._originalData == null)
				return true;
			_hasDataChanged = _hasDataChanged || (entityData.IdPremezclaReceta != this._originalData.IdPremezclaReceta);
			_hasDataChanged = _hasDataChanged || (entityData.IdReceta != this._originalData.IdReceta);
			_hasDataChanged = _hasDataChanged || (entityData.IdSysArticulo != this._originalData.IdSysArticulo);
			_hasDataChanged = _hasDataChanged || (entityData.Inclusion != this._originalData.Inclusion);
			_hasDataChanged = _hasDataChanged || (entityData.IdGPArticulo != this._originalData.IdGPArticulo);
			return _hasDataChanged;
		}
		
		/// <summary>
		/// Returns the original value for a <see cref="GPPremezclaRecetaColumn"/>.
		/// </summary>
		/// <returns>
		/// A new <see cref="GPPremezclaReceta"/> instance with the original property values.
		/// </returns>
		public GPPremezclaReceta GetOriginalEntity()
		{
                // With no accepted snapshot, the "original" is a copy of the current values.
                if (this._originalData != null)
			return GPPremezclaReceta.CreateGPPremezclaReceta(_originalData.IdPremezclaReceta, _originalData.IdReceta, _originalData.IdSysArticulo, _originalData.Inclusion, _originalData.IdGPArticulo);
                else
                    return (GPPremezclaReceta)this.Clone();
		}
		#region Comparison Code

		/// <summary>
		/// Returns a boolean indicating if the passed in object is considered
		/// equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare to.</param>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && 
				Object1 != DBNull.Value && 
				Object1 is GPPremezclaRecetaBase)
			{
				return (ValueEquals(this, (GPPremezclaRecetaBase)Object1));
			}
			else
				return false;
		}      

		/// <summary>
		/// GetHashCode() implementation.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash uses every value field, so changing any property changes the hash; a record
			// should not be changed while it is a key in a hashed collection.
			return (this.IdPremezclaReceta.GetHashCode() ^ this.IdReceta.GetHashCode() ^ this.IdSysArticulo.GetHashCode() ^ this.Inclusion.GetHashCode() ^ (this.IdGPArticulo == null ? String.Empty : this.IdGPArticulo.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Determines if the specified instance is equal to the current instance.
		/// </summary>
		public virtual bool Equals(GPPremezclaRecetaBase toObject)
		{
			if(toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Performs a deep comparison of the two <see cref="GPPremezclaReceta"/> objects.
		/// Returns <see langword="true"/> if the objects are considered value-equal.
		/// </summary>
		public static bool ValueEquals(GPPremezclaRecetaBase Object1, GPPremezclaRecetaBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
				
			// Object1 is null, Object2 is not
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool Equal = true;			
			if(!(Object1.IdPremezclaReceta == Object2.IdPremezclaReceta))
				Equal = false;
				
			if(!(Object1.IdReceta == Object2.IdReceta))
				Equal = false;
				
			if(!(Object1.IdSysArticulo == Object2.IdSysArticulo))
				Equal = false;
				
			if(!(Object1.Inclusion == Object2.Inclusion))
				Equal = false;
				
			// Two nulls compare equal; one null and one value compare unequal by the next check.
			if(Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
				if(!(Object1.IdGPArticulo == Object2.IdGPArticulo))
					Equal = false;
				
			if((Object1.IdGPArticulo == null) ^ (Object2.IdGPArticulo == null))
				Equal = false;
				
			return Equal;
		}
		#endregion Comparison Code
		
		#region IComponent Members
		
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of this type.
		/// </summary>
		[XmlIgnoreAttribute(), SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the
		/// <see cref="GPPremezclaRecetaBase.Dispose()" /> method.		
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;
	
		/// <summary>
		/// Disposes of resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);			
		}
		
		/// <summary>
		/// Overloaded. Dispose of resources being used by this instance
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Make a temporary copy of the event to avoid possibility of 
				// a race condition if the last subscriber unsubscribes
				// immediately after the null check and before the event is raised.
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
			
		#endregion
		
		/// <summary>
		///  The EntityId property.
		///  This property provides access to the Primary Key for this <see cref="GPPremezclaReceta"/>.
		/// </summary>
		[XmlIgnoreAttribute()]
		public virtual GPPremezclaRecetaKey EntityId
		{
			get
			{			
				if (_entityId == null)
				{
					_entityId = new GPPremezclaRecetaKey(this);
				}
				return _entityId;
			}
			
			set
			{
				// Assigning a key attaches it to this entity, so later id changes on the key write
				// through here.
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}
		}
		private GPPremezclaRecetaKey _entityId;
		
		/// <summary>
		/// EntityState.
		/// </summary>
		[Browsable(false), XmlIgnoreAttribute()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// EntityTrackingKey.
		/// </summary>
		/// <value> This type is string </value>
		[XmlIgnoreAttribute()]
		public override string EntityTrackingKey
		{
			get 
			{
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("GPPremezclaReceta").Append("|").Append( IdPremezclaReceta.ToString()).ToString();
				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the key can be replaced but not cleared.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns a String that represents the value of this GPPremezclaRecetaBase instance.
		/// The string returned includes the values of each property in this class.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, 
				@"{6}{5}- IdPremezclaReceta: {0}{5}- IdReceta: {1}{5}- IdSysArticulo: {2}{5}- Inclusion: {3}{5}- IdGPArticulo: {4}{5}",
				this.IdPremezclaReceta, this.IdReceta, this.IdSysArticulo, this.Inclusion, this.IdGPArticulo == null ? String.Empty : this.IdGPArticulo.ToString(), Environment.NewLine, this.GetType());
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The <see cref="GPPremezclaRecetaColumn"/>name of the column changing.</param>
		public virtual void OnColumnChanging(GPPremezclaRecetaColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The <see cref="GPPremezclaRecetaColumn"/> name of column that was changed.</param>
		public virtual void OnColumnChanged(GPPremezclaRecetaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises thet ColumnChanging event with a <see cref="GPPremezclaRecetaEventArgs"/> object.
		/// </summary>
		/// <param name="column">The <see cref="GPPremezclaRecetaColumn"/> name of the column changing.</param>
		/// <param name="value">The column's value.</param>
		public virtual void OnColumnChanging(GPPremezclaRecetaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{	// Make a temporary copy of the event to avoid possibility of 
				// a race condition if the last subscriber unsubscribes
				// immediately after the null check and before the event is raised.
				GPPremezclaRecetaEventHandler handler = this.ColumnChanging;
				
				if(handler != null)
				{
					handler(this, new GPPremezclaRecetaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event with a <see cref="GPPremezclaRecetaEventArgs" /> object.
		/// </summary>
		/// <param name="column">The <see cref="GPPremezclaRecetaColumn" /> name of the column changed.</param>
		/// <param name="value">The column's value.</param>
		public virtual void OnColumnChanged(GPPremezclaRecetaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{	// Make a temporary copy of the event to avoid possibility of 
				// a race condition if the last subscriber unsubscribes
				// immediately after the null check and before the event is raised.
				GPPremezclaRecetaEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new GPPremezclaRecetaEventArgs(column, value));
				}
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// neither happens while events are suppressed.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// The original values for this instance.
		/// </summary>
		[Browsable(false)]
		public GPPremezclaRecetaBase.GPPremezclaRecetaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// <see langword="True" /> if its a internal (auto-generated) column; otherwise <see langword="False" />
		/// .
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false;}
		}
	}
}
