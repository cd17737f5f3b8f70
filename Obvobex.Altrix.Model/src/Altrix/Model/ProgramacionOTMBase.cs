#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base Class		: ProgramacionOTMBase Class.
	///		Inherits from	: EntityBase
	/// </summary>
	/// <remarks>
	/// 	There are two ways to create new instances of this class from its base: using the constructor
	/// 	or using the CreateProgramacionOTM() shared method.  If the constructor is used, then the new
	/// 	instance of this class must be initialized using either the Key properties or the Required properties as mentioned below.
	///
	///		Primary Key(s)	: IdOTM, IdProgramacion
	/// 	Required fields	: IdOTM, IdProgramacion
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class ProgramacionOTMBase : EntityBase, IProgramacionOTM, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IEntityId<ProgramacionOTMKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current column values and entity state; IEditableObject and CancelChanges
		/// replace this reference wholesale rather than editing it in place.
		/// </summary>
		private ProgramacionOTMBase.ProgramacionOTMEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private ProgramacionOTMBase.ProgramacionOTMEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit so CancelEdit can restore it. It is only non-null
		/// while inTxn is true.
		/// </summary>
		private ProgramacionOTMBase.ProgramacionOTMEntityData backupData;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. While set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		private string entityTrackingKey;

		// Added for databinding support in 2.0
		[NonSerialized()]
		private TList<ProgramacionOTM> parentCollection;

		private ISite _site = null;
		/// <summary>
		/// Created lazily by EntityId and kept in step with IdOTM/IdProgramacion by their setters.
		/// </summary>
		private ProgramacionOTMKey _entityId;

		/// <summary>
		///   Events handlers to support auto validation rules
		/// <summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="ProgramacionOTMBase"/> instance.
		///</summary>
		public ProgramacionOTMBase()
		{
			entityData = new ProgramacionOTMBase.ProgramacionOTMEntityData();
			backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="ProgramacionOTM"/> instance.
		///</summary>
		///<param name="_idOTM"></param>
		///<param name="_idProgramacion"></param>
		public ProgramacionOTMBase(System.Int64 _idOTM, System.Int32 _idProgramacion)
		{
			entityData = new ProgramacionOTMBase.ProgramacionOTMEntityData();
			backupData = null;

			// These go through the property setters, so ColumnChanging/ColumnChanged fire and a
			// fresh entity (state Added) keeps state Added.
			this.IdOTM = _idOTM;
			this.IdProgramacion = _idProgramacion;
		}

		/// <summary>
		/// Factory method to create an instance of ProgramacionOTM
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>ProgramacionOTM</returns>
		public static ProgramacionOTM CreateProgramacionOTM(System.Int64 _idOTM, System.Int32 _idProgramacion)
		{
			ProgramacionOTM newProgramacionOTM = new ProgramacionOTM();
			newProgramacionOTM.IdOTM = _idOTM;
			newProgramacionOTM.IdProgramacion = _idProgramacion;
			return newProgramacionOTM;
		}

		#endregion Constructors

		#region Properties

			#region IdOTM
			/// <summary>
			///		Translated from column 'IdOTM'.<br/>
			/// <br/>
			/// 
			/// </summary>
			
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int64 IdOTM
			{
				get
				{					
					return entityData.IdOTM;
				}
				
				set
				{
					// Assigning the same value is a no-op: no events fire and EntityState is not
					// touched.
					if ( entityData.IdOTM == value )
						return;

					// The changing event receives the old value; the changed event below receives
					// the new one.
					OnColumnChanging(ProgramacionOTMColumn.IdOTM, entityData.IdOTM);
					entityData.IdOTM = value;
					// Reading EntityId here may create the key from the entity, which already
					// holds the new value. Writing the key back calls this setter again, which
					// returns at the equality check instead of recursing.
					this.EntityId.IdOTM = value;
					
					// Only Unchanged moves to Changed; Added and Deleted states are kept, so a new
					// row stays an insert.
					if ( EntityState == EntityState.Unchanged )
						EntityState = EntityState.Changed;
	
					OnColumnChanged(ProgramacionOTMColumn.IdOTM, entityData.IdOTM);
					OnPropertyChanged("IdOTM");
				}
			}

			[Browsable(false)]
			public virtual System.Int64 OriginalIdOTM
			{
				get	{ return entityData.OriginalIdOTM; }
				set { entityData.OriginalIdOTM = value; }
			}
			#endregion
			


			#region IdProgramacion
			/// <summary>
			///		Translated from column 'IdProgramacion'.<br/>
			/// <br/>
			/// 
			/// </summary>
			
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int32 IdProgramacion
			{
				get
				{					
					return entityData.IdProgramacion;
				}
				
				set
				{
					// Same-value assignment returns early, with no events and no state change.
					if ( entityData.IdProgramacion == value )
						return;

					// Old value is passed to the changing event, new value to the changed event.
					OnColumnChanging(ProgramacionOTMColumn.IdProgramacion, entityData.IdProgramacion);
					entityData.IdProgramacion = value;
					// Keeps the cached key in step; the key's setter calls back into this property
					// and stops at the equality check above.
					this.EntityId.IdProgramacion = value;
					
					// Added or Deleted entities keep their state; only Unchanged becomes Changed.
					if ( EntityState == EntityState.Unchanged )
						EntityState = EntityState.Changed;
	
					OnColumnChanged(ProgramacionOTMColumn.IdProgramacion, entityData.IdProgramacion);
					OnPropertyChanged("IdProgramacion");
				}
			}

			[Browsable(false)]
			public virtual System.Int32 OriginalIdProgramacion
			{
				get	{ return entityData.OriginalIdProgramacion; }
				set { entityData.OriginalIdProgramacion = value; }
			}
			#endregion
			

			#region IdOTMSource	- Many To One
		/// <summary>
		///		Foreign Key Name - FK_ProgramacionOTM_OTM
		///		Many To One
		/// </summary>
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OTM IdOTMSource
		{
			get { return entityData.IdOTMSource; }
			set { entityData.IdOTMSource = value; }
		}
			#endregion

			#region IdProgramacionSource	- Many To One
		/// <summary>
		///		Foreign Key Name - FK_ProgramacionOTM_Programacion
		///		Many To One
		/// </summary>
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Programacion IdProgramacionSource
		{
			get { return entityData.IdProgramacionSource; }
			set { entityData.IdProgramacionSource = value; }
		}
			#endregion
			

		#endregion

		#region Method AddValidationRules
		protected override void AddValidationRules()
		{
  		// Validation rules are supplied only by subscribers of this static event, so every
  		// instance of the type shares the same handlers.
  		if (AfterAddValidationRules != null) 
			  AfterAddValidationRules(this, new EntityEventArgs(this));		
		}
		#endregion
		
		#region TableMetadata
		/// <summary>
		/// 
		/// </summary>
    [Browsable(false)]
    [XmlIgnore()]
		public override string TableName
		{
			get	{ return "ProgramacionOTM"; }
		}

		/// <summary>
		/// 
		/// </summary>
    [Browsable(false)]
    [XmlIgnore()]
		public override string[] TableColumns
		{
			get	{ return new string[] {"IdOTM", "IdProgramacion"}; }
		}
		#endregion
	
		#region Method CancelAddNew

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		///    Delegate declaration.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
		
		#region IEditableObject Members
			
		void IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls do nothing, so the backup always reflects the state before
			// the first call.
			if ( !inTxn ) 
			{
				// The backup is a clone, so edits made during the transaction do not reach it.
				this.backupData = this.entityData.Clone() as ProgramacionOTMBase.ProgramacionOTMEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit() 
		{
			if ( inTxn ) 
			{
				// Restores the values from before BeginEdit, including EntityState.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row added through data binding and then cancelled is taken out of its binding
				// list.
				if(this.bindingIsNew) 
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((ProgramacionOTM)this);
				}
			}
		}

		void IEditableObject.EndEdit() 
		{
			if ( inTxn ) 
			{
				// The backup is dropped whether or not anything changed.
				this.backupData = null;				
				if (this.IsDirty)
				{
				    // A binding-new row that was edited becomes Added. A row already tracked goes
				    // from Unchanged to Changed.
				    if(this.bindingIsNew) 
				    {
					    this.EntityState = EntityState.Added;
					    this.bindingIsNew = false;
				    }
				    else if ( this.EntityState == EntityState.Unchanged )
					    this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
	
		#region Parent Collection (for databinding)
		
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection;}
			// Any value that is not a TList<ProgramacionOTM> is stored as null.
			set{ parentCollection = value as TList<ProgramacionOTM>;}
		}

		private void OnEntityChanged()
		{
			// Notifications are held back during an edit transaction and while events are
			// suppressed.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if( parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as ProgramacionOTM);
				}
			}
		}

		#endregion

		#region ICloneable and ICloneableEx

			#region Copy

		/// <summary>
		///		Creates a new <see cref="ProgramacionOTM"/> instance and copies the property values 
		///		from the current <see cref="ProgramacionOTMBase"/> instance to the new entity.  <br/>
		/// </summary>
		/// <remarks>
		///		This method calls the MakeCopyOf() shared method for each applicable property or field in the class.
		///		  A shallow copy will be made of Images, Files, and DataTables.  Use DeepCopy() to copy Images or
		///		  DataTables.
		/// </remarks>
		/// <returns>A <see cref="ProgramacionOTM"/> instance.</returns>
		protected virtual ProgramacionOTM Copy(IDictionary existingCopies)
		{
			// The dictionary maps each original to its copy, so entities reached more than once
			// share a single copy and reference cycles do not recurse forever.
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();	
			}

			//create the new entity and add it to the dictionary of copies
			ProgramacionOTM newProgramacionOTM = new ProgramacionOTM();
			// This is registered before the related entities are copied, so a back-reference to
			// this instance resolves to the new copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newProgramacionOTM);

			//disable all events until the copy is complete
			newProgramacionOTM.SuppressEntityEvents = true;

			// Events are suppressed on the copy, so these setters raise no column events.
			newProgramacionOTM.IdOTM = this.IdOTM;
			newProgramacionOTM.OriginalIdOTM = this.OriginalIdOTM;
			newProgramacionOTM.IdProgramacion = this.IdProgramacion;
			newProgramacionOTM.OriginalIdProgramacion = this.OriginalIdProgramacion;

			// A related entity that has already been copied is reused rather than copied again.
			if (this.IdOTMSource != null && existingCopies.Contains( this.IdOTMSource ))
				newProgramacionOTM.IdOTMSource = existingCopies[ this.IdOTMSource ] as OTM;
			else
				newProgramacionOTM.IdOTMSource = MakeCopyOf( this.IdOTMSource, existingCopies ) as OTM;
			if (this.IdProgramacionSource != null && existingCopies.Contains( this.IdProgramacionSource ))
				newProgramacionOTM.IdProgramacionSource = existingCopies[ this.IdProgramacionSource ] as Programacion;
			else
				newProgramacionOTM.IdProgramacionSource = MakeCopyOf( this.IdProgramacionSource, existingCopies ) as Programacion;


			// Custom fields are copied by key through SetPropertyValue.
			foreach(DictionaryEntry de in this.CustomFields)
				newProgramacionOTM.SetPropertyValue(de.Key.ToString(), de.Value);

			// Set last, because the key setters above may have turned the copy's state from Added
			// into Changed.
			newProgramacionOTM.EntityState = this.EntityState;

			//re-enable entity events.
			newProgramacionOTM.SuppressEntityEvents = false;
			return newProgramacionOTM;
		}
		
		/// <summary>
		///		Creates a new <see cref="ProgramacionOTM"/> instance and copies the property values 
		///		from the current <see cref="ProgramacionOTMBase"/> instance to the new entity.  <br/>
		/// </summary>
		/// <remarks>
		///		This method calls the MakeCopyOf() shared method for each applicable property or field in the class.
		///		  A shallow copy will be made of Images, Files, and DataTables.  Use DeepCopy() to copy Images or
		///		  DataTables.
		///		Related entity's are Cloned based on the parameters.
		/// </remarks>
		/// <returns>A <see cref="ProgramacionOTM"/> instance.</returns>
		public virtual ProgramacionOTM Copy()
		{
			return this.Copy(null);	
		}

		/// <summary>
		///		This member overrides Object.Clone.
		/// </summary>
		/// <returns>A new <see cref="ProgramacionOTM"/> instance that is a copy of the current instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		///		Creates a new <see cref="ProgramacionOTM"/> instance.
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		///		Copies the value of the current instance to the specified destination.
		/// </summary>
		/// <param name="source">The Object to copy.</param>
		/// <returns>A new instance that is a copy of the current instance.</returns>
		public static object MakeCopyOf(object x)
		{

			if ( x == null )	
				return null;
		
			// Returns a clone whose depth depends on the value's own Clone.
			if ( x is System.ICloneable)
				return (( ICloneable ) x).Clone();
			
			// Any non-null value that cannot be cloned fails here rather than being shared.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Copies the value of the current instance to the specified destination.
		/// </summary>
		/// <param name="source">The Object to copy.</param>
		/// <returns>A new instance that is a copy of the current instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{

			// ICloneableEx is tried first so the shared dictionary of copies is passed down; plain
			// ICloneable loses it.
			if ( x == null )
				return null;
			else if ( x is ICloneableEx )
				return (( ICloneableEx ) x).Clone( existingCopies );
			else if ( x is ICloneable )
				return (( ICloneable ) x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

			#endregion
				
			#region DeepCopy
		/// <summary>
		///		Performs a deep copy of the entity.  This method copies properties
		///		  identified by the mightContainPersonalInformation attribute as Personally
		///		  Identifiable Information.
		/// </summary>
		/// <returns>A <see cref="ProgramacionOTM"/>.</returns>
		public virtual ProgramacionOTM DeepCopy()
		{ 
			return EntityHelper.Clone<ProgramacionOTM>(this as ProgramacionOTM); 
		}					
			#endregion
		#endregion
		
		#region Methods
		
		/// <summary>
		///   Cancels any pending changes to the object since the last AcceptChanges() call or original load / save.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first to end any open transaction; its restore is then replaced by
			// the AcceptChanges snapshot.
			this.entityData = null;
			if(this._originalData != null) 
			{
	  		// A clone is used so later edits do not alter the snapshot. Without a snapshot the
	  		// entity is reset to empty values in Added state.
	  		this.entityData = this._originalData.Clone() as ProgramacionOTMBase.ProgramacionOTMEntityData;
			}
			else 
			{
				this.entityData = new ProgramacionOTMBase.ProgramacionOTMEntityData();
			}
		}
		
		/// <summary>
		///		AcceptChanges is a method that is used to make it easier to use entities in a disconnected environment.  
		///		  This method sets all of the original values of the strong-typed entity to the current values and 
		///		  changes the current <see cref="EntityState"/> to it's previous value or <c>Unchanged</c>, if 
		///		  it has no previous value.  This should be called after you have finished editing a strong-typed 
		///		  entity in a disconnected environment.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class adjusts EntityState first; the snapshot taken afterwards therefore
			// holds the settled state.
			base.AcceptChanges();
			this._originalData = null;
			// Cloned so that later edits to entityData leave the snapshot unchanged.
			this._originalData = this.entityData.Clone() as ProgramacionOTMBase.ProgramacionOTMEntityData;
		}
		
		/// <summary>
		/// Determines whether the property has changed.
		/// </summary>
		/// <param name='column'>The column.</param>
		/// <remarks>returns true or false</remarks>
		public bool IsPropertyChanged(ProgramacionOTMColumn column)
		{
			// Counts the entity as changed if AcceptChanges has never run, because _originalData
			// is then null.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ProgramacionOTMColumn.IdOTM:
					return !(entityData.IdOTM == _originalData.IdOTM);
				case ProgramacionOTMColumn.IdProgramacion:
					return !(entityData.IdProgramacion == _originalData.IdProgramacion);
				default:
					return false;
			}
		}


		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns><c>true</c> if this instance has data changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			// Also counts the entity as changed while _originalData is null.
			retVal = retVal || !(entityData.IdOTM == _originalData.IdOTM);
			retVal = retVal || !(entityData.IdProgramacion == _originalData.IdProgramacion);
			return retVal;
		}
		
		/// <summary>
		///		Retrieves the original values of an Entity by returning a copy of the entity
		///		  with the orininal values.
		/// </summary>
		/// <returns>
		/// Returns a cloned <see cref="ProgramacionOTM"/> object.
		///</returns>
		public ProgramacionOTM GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				// Rebuilds from the key values only; related entities and state are not carried
				// over, so the result is in Added state.
				return ProgramacionOTMBase.CreateProgramacionOTM(this._originalData.IdOTM, this._originalData.IdProgramacion);
			}	
			else
				return ((ProgramacionOTM)this.Clone());
		}
		
		/// <summary>
		/// Determines whether the specified instance is equal to the current <see cref="ProgramacionOTMBase"/>.
		/// </summary>
		/// <remarks>
        /// This only compares the Primary Keys and not the actual data!
        /// For that, use the <code>ProgramacionOTMBase.ValueEquals</code> method.
		/// </remarks>
		/// <param name="Object1">The object to check.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="object">object</see> is equal to the current <see cref="ProgramacionOTMBase"/>.; otherwise <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ProgramacionOTMBase) 
			{
                // Despite the name, ValueEquals compares only IdOTM and IdProgramacion, so this is
                // key equality.
                return (ValueEquals(this, (ProgramacionOTMBase)Object1));
			}
			else 
			{
				return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="ProgramacionOTMBase.GetHashCode"/> 
		/// is suitable for use with hashing algorithms and data structures like a hash table and 
		/// only compares the Primary Key values.
		/// </summary>
		/// <returns>A hash code for the current <see cref="ProgramacionOTMBase"/>.</returns>
		/// <remarks>This method is overridden.</remarks>
		public override int GetHashCode()
		{
			int hashCode = 0;

			// Uses the same two keys as Equals, so equal entities hash alike. The XOR makes some
			// different key pairs collide, for example (1,2) and (2,1).
			hashCode = IdOTM.GetHashCode() ^ IdProgramacion.GetHashCode();

			return hashCode;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="toObject">The object to cast.</param>
		/// <returns>A hash code for the current <see cref="ProgramacionOTMBase"/>.</returns>
		public virtual bool Equals(ProgramacionOTMBase toObject)
		{
			if (toObject == null) return false;
			return ProgramacionOTMBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ProgramacionOTMBase"/> instances are considered equal by comparing the data values only.
		/// </summary>
		/// <param name="Object1">The first <see cref="ProgramacionOTMBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ProgramacionOTMBase"/> to compare. </param>
		/// <returns><c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.</returns>
		/// <remarks>
		///		<para>This only compares the values and not the Primary Key values.</para>
		///		<para>This method uses <see cref="EntityState"/> to attempt a trivial compare by calling
		///		  <see cref="ReferenceEquals"/> on the argument <c>Object1</c> as a <see cref="Object"/>.</para>
		///		<para>This method is recommended instead of Equals when comparing Typed Entities.</para>
		/// </remarks>
		public static bool ValueEquals(ProgramacionOTMBase Object1, ProgramacionOTMBase Object2)
		{
			//Added In 2.1
			if(Object1 == null && Object2 == null) return true;
			// Exactly one argument is null.
			if(Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if(!(Object1.IdOTM == Object2.IdOTM)) equal = false;
			if(!(Object1.IdProgramacion == Object2.IdProgramacion)) equal = false;
			return equal;
		}
		
		/// <summary>
		///		This member overrides Object.CompareTo.
		/// </summary>
		/// <returns>
		///		Less than zero - This instance is less than object.<br/>
		///		Zero - This instance is equal to object. <br/>
		///		Greater than zero This instance is greater than object.<br/>
		///		One - Object is not the same type as this instance.<br/>
		/// </returns>
		/// <remarks>
		///		Generic CompareTo is not implemented.
		/// </remarks>
		public virtual int CompareTo(object obj)
		{
			// Always throws. Sort with ProgramacionOTMComparer instead.
			throw (new NotImplementedException());
		}

		#endregion

		#region IComponent Members

			#region Site

		///<summary>
		/// 
		///</summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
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
	
			#region Disposed

		///<summary>
		/// 
		///</summary>
		[field:NonSerialized]
		public event EventHandler Disposed;			
			#endregion
	
			#region IDisposable Members

		///<summary>
		/// 
		///</summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			// The parent link is dropped before Disposed fires, so handlers can no longer reach
			// the binding list through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
			
		///<summary>
		/// 
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{			
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);			
			}
			// Release unmanaged resorces here. Called Intentially.
		}
		
		
		#endregion

		#endregion
	
		#region Properties

		/// <summary>
		/// Returns PRIMARY KEY as an IEntityKey object.  The object is type casted in the property setter
		/// </summary>
        [XmlIgnore()]		
		public virtual ProgramacionOTMKey EntityId
		
		{
			get
			{
				// The key is built from the current IdOTM/IdProgramacion on first access and
				// reused after that.
				if (this._entityId == null)
				{
					this._entityId = new ProgramacionOTMKey(this);
				}
				return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					// The key is linked back to this entity, so later writes to its Id properties
					// update this entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, for example "ProgramacionOTM|5|3" for IdOTM 5 and IdProgramacion 3.
				// It is not rebuilt if the keys change afterwards.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ProgramacionOTM").Append("|").Append(IdOTM.ToString()).Append("|").Append(IdProgramacion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored and the current key is kept.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Methods
		
		/// <summary>
		///		Returns the string value of this instance.
		/// </summary>
		/// <returns>The string value of this instance.</returns>
		/// <remarks>
		///		<para>This method returns the Name property value.</para>
		///		<para>This method overrides Object.ToString().</para>
		/// </remarks>
		public override string ToString()
		{
			// Format is the type name, then one "- Name: value" line per key. Values use the
			// invariant culture.
			return string.Format( CultureInfo.InvariantCulture, "{3}{2}- IdOTM: {0}{2}- IdProgramacion: {1}{2}", this.IdOTM, this.IdProgramacion, System.Environment.NewLine, this.GetType());
		}


		#endregion
		
		#region Events trigger
		/// <summary>
		/// Occurs when a change is made to the value of a column.
		/// </summary>
		/// <remarks>
		///		Represents the strong named DescriptionHandler method that
		///		  handles the <b>OnColumnChanging</b> event.
		/// </remarks>
		[field:NonSerialized]
		public event ProgramacionOTMEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a change was made to the value of a column.
		/// </summary>
		/// <remarks>
		///		Represents the strong named DescriptionHandler method that
		///		  handles the <b>OnColumnChanged</b> event.
		/// </remarks>
		[field:NonSerialized]
		public event ProgramacionOTMEventHandler ColumnChanged;
		
		/// <summary>
		/// Raised when a column value is changing.
		/// </summary>
		/// <param name="column">A <see cref="ProgramacionOTMColumn"/> that contains the column being changed.</param>
		public virtual void OnColumnChanging(ProgramacionOTMColumn column)
		{
			// Raised with a null value, since the caller gives none.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">A <see cref="ProgramacionOTMColumn"/> that contains the column that was changed.</param>
		public virtual void OnColumnChanged(ProgramacionOTMColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		///  Raised when a column value is changing.
		/// </summary>
		/// <param name="column">A <see cref="ProgramacionOTMColumn"/> that contains the column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(ProgramacionOTMColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
		 		ProgramacionOTMEventHandler handler = ColumnChanging;
				if (null != handler)
				{
					handler(this, new ProgramacionOTMEventArgs(column, value));
				}
			}
		}

		/// <summary>
		///  Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">A <see cref="ProgramacionOTMColumn"/> that contains the column that was changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(ProgramacionOTMColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ProgramacionOTMEventHandler handler = ColumnChanged;
				if (null != handler)
				{
					handler(this, new ProgramacionOTMEventArgs(column, value));
				}

				// The parent list is notified only after the ColumnChanged handlers have run, and
				// not at all while events are suppressed.
				this.OnEntityChanged();
			}
		}

		#endregion
		
		#region Entity Data Struct
		/// <summary>
		/// Pseudo Structure containing instance data for <see cref="ProgramacionOTM"/>.
		/// </summary>
		/// <remarks>
		///		One of the primary differences between this Entity structure and a regular
		///		  structure is that this class implements ICloneable.
		/// </remarks>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class ProgramacionOTMEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			/// <summary>
			///    Current state of the entity
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion

			#region Instance Data Elements
			/// <summary>
			///	This element is mapped to <see cref="OTM.IdOTM"/> in the <c>ProgramacionOTM</c> <see cref="IDbObject.DbMapping">database mapping</see>.
			/// <seealso cref="OTM.IdOTM"/>
			public System.Int64 IdOTM;
			/// <summary>
			///	This element is mapped to <see cref="OTM.IdOTM"/> in the <c>ProgramacionOTM</c> <see cref="IDbObject.DbMapping">database mapping</see>.
			/// <seealso cref="OTM.IdOTM"/>
			public	System.Int64 OriginalIdOTM;
			/// <summary>
			///	This element is mapped to <see cref="Programacion.IdProgramacion"/> in the <c>ProgramacionOTM</c> <see cref="IDbObject.DbMapping">database mapping</see>.
			/// <seealso cref="Programacion.IdProgramacion"/>
			public System.Int32 IdProgramacion;
			/// <summary>
			///	This element is mapped to <see cref="Programacion.IdProgramacion"/> in the <c>ProgramacionOTM</c> <see cref="IDbObject.DbMapping">database mapping</see>.
			/// <seealso cref="Programacion.IdProgramacion"/>
			public	System.Int32 OriginalIdProgramacion;
			#endregion
			
			#region Related Entities

			private OTM _idOTMSource = null;
			/// <summary>
			///		Many To One.
			/// </summary>
			/// <remarks>
			///		Foreign Key Name - FK_ProgramacionOTM_OTM
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual OTM IdOTMSource
			{
				get{ return _idOTMSource; } 
				set{ _idOTMSource = value;} 
			}
			private Programacion _idProgramacionSource = null;
			/// <summary>
			///		Many To One.
			/// </summary>
			/// <remarks>
			///		Foreign Key Name - FK_ProgramacionOTM_Programacion
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Programacion IdProgramacionSource
			{
				get{ return _idProgramacionSource; } 
				set{ _idProgramacionSource = value;} 
			}
			
			#endregion

			#region ICloneable

			/// <summary>
			/// Creates a new object that is a copy of the current object.
			/// This is a deep copy, so that 
			/// </summary>
			/// <returns>A new object that is a copy of this object.</returns>
			public object Clone() 
			{
				// Related entities are cloned through plain ICloneable, so no dictionary of copies
				// is shared and cycles between entities are not guarded.
				ProgramacionOTM.ProgramacionOTMEntityData p = new ProgramacionOTM.ProgramacionOTMEntityData();

				p.IdOTM = this.IdOTM;
				p.OriginalIdOTM = this.OriginalIdOTM;
				p.IdProgramacion = this.IdProgramacion;
				p.OriginalIdProgramacion = this.OriginalIdProgramacion;
				if (this.IdOTMSource != null)
					p.IdOTMSource = MakeCopyOf(this.IdOTMSource) as OTM;
				if (this.IdProgramacionSource != null)
					p.IdProgramacionSource = MakeCopyOf(this.IdProgramacionSource) as Programacion;

				p.EntityState = this.EntityState;

				return p;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current object.
			/// </summary>
			/// <returns>A new object that is a copy of this object.</returns>
			public object Clone( IDictionary existingCopies ) 
			{
				// Same rule as the entity Copy: related entities already in the dictionary are
				// reused.
				if (existingCopies == null)
					existingCopies = new Hashtable();	
			
				ProgramacionOTM.ProgramacionOTMEntityData p = new ProgramacionOTM.ProgramacionOTMEntityData();

				p.IdOTM = this.IdOTM;
				p.OriginalIdOTM = this.OriginalIdOTM;
				p.IdProgramacion = this.IdProgramacion;
				p.OriginalIdProgramacion = this.OriginalIdProgramacion;
				if (this.IdOTMSource != null && existingCopies.Contains( this.IdOTMSource ))
					p.IdOTMSource = existingCopies[ this.IdOTMSource ] as OTM;
				else
					p.IdOTMSource = MakeCopyOf( this.IdOTMSource, existingCopies ) as OTM;
				if (this.IdProgramacionSource != null && existingCopies.Contains( this.IdProgramacionSource ))
					p.IdProgramacionSource = existingCopies[ this.IdProgramacionSource ] as Programacion;
				else
					p.IdProgramacionSource = MakeCopyOf( this.IdProgramacionSource, existingCopies ) as Programacion;

				p.EntityState = this.EntityState;

				return p;
			}


			#endregion

			#region EntityState
			/// <summary>
			///		Indicates the state of the entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion Entity Data Struct
		
		#region OriginalData property
		
		/// <summary>
		/// Provides access to the original copy of the values of the entity.
		/// </summary>
		[Browsable(false)]
		public ProgramacionOTM.ProgramacionOTMEntityData OriginalData
		{
			get {return _originalData;}
		}
	
		#endregion

		#region Convenience Properties

		#region IsInternal
		/// <summary>
		///		Specifies whether this entity is used in a Data query.  When true, this entity
		///		  cannot be directly queried or set.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		#endregion
	}

	#region ProgramacionOTMComparer - Generic IComparer

	/// <summary>
	/// Class implements IComparer.
	/// </summary>
	public class ProgramacionOTMComparer : System.Collections.Generic.IComparer<ProgramacionOTM>
	{
		#region Var
		private ProgramacionOTMColumn whichComparison;
		#endregion
	
		#region Constructors
		
		///<summary>
		/// Instantiate a new Comparer.
		///</summary>
		public ProgramacionOTMComparer()
		{
			whichComparison = (ProgramacionOTMColumn)Enum.GetValues(typeof(ProgramacionOTMColumn)).GetValue(0);
		}
		
		///<summary>
		/// Instantiate a new Comparer.
		///</summary>
		///<param name="column"></param>
		public ProgramacionOTMComparer(ProgramacionOTMColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Provides a convenient way to invoke the CompareTo Method.
		/// </summary>
		/// <param name="a">Object a.</param>
		/// <param name="b">Object b.</param>
		/// <returns>Less than zero - a is less than b. Zero - a equals b. Greater than zero - a is greater than b.</returns>
		public bool Equals(ProgramacionOTM a, ProgramacionOTM b)
		{
			return this.Compare( a, b) == 0;
		}
	
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(ProgramacionOTM entity)
		{		
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Base comparer for ProgramacionOTM Entity
		/// </summary>
		/// <param name="a">Object a.</param>
		/// <param name="b">Object b.</param>
		/// <returns></returns>
        	public int Compare(ProgramacionOTM a, ProgramacionOTM b)
	        {
		        // The column name is used as a property name, so the comparison goes through
		        // reflection. A comparer built with the parameterless constructor uses the enum's
		        // first (lowest) defined member.
		        EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());  
		        return comparer.Compare(a, b);
	        }
	
		/// <summary>
		/// Gets or Sets the comparer property.
		/// </summary>
		public ProgramacionOTMColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion
	}
	#endregion

	#region ProgramacionOTMKey Class

	/// <summary>
	/// ProgramacionOTM Key Class
	/// </summary>
	[Serializable ( ), CLSCompliant ( true )]
	public class ProgramacionOTMKey : EntityKeyBase
	{
		#region Variable Declarations
		private ProgramacionOTMBase _entity;
		
		private System.Int64 _idOTM;
		
		private System.Int32 _idProgramacion;
		
		#endregion
	
		#region Constructors
		///<summary>
		/// 
		///</summary>
		public ProgramacionOTMKey()
		{
		}
		
		///<summary>
		/// 
		///</summary>
		public ProgramacionOTMKey(ProgramacionOTMBase entity)
		{
			// Set before the Id properties, so these assignments also write back into the entity.
			// That is harmless here because the values are equal.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdOTM = entity.IdOTM;
				this.IdProgramacion = entity.IdProgramacion;
			}

		}

		///<summary>
		/// 
		///</summary>
		///<param name="_idOTM"></param>
		///<param name="_idProgramacion"></param>
		public ProgramacionOTMKey(System.Int64 _idOTM, System.Int32 _idProgramacion)
		{
			this.IdOTM = _idOTM;
			this.IdProgramacion = _idProgramacion;
		}

		#endregion Constructors
	

		#region Properties
			/// <summary>
			/// 
			/// </summary>
			public ProgramacionOTMBase Entity
			{
				get
				{
					return this._entity;
				}
				set
				{
					this._entity = value;
				}
			}
			#region IdOTM

			/// <summary>
			/// 
			///		Translated from column 'IdOTM'.<br/>
			/// </summary>
			public System.Int64 IdOTM
			{
				get
				{
					return this._idOTM;
				}
				set
				{
					// Writes through to the linked entity, whose setter writes back here. The loop
					// ends at the entity's equality check.
					if (this.Entity != null)
						Entity.IdOTM = value;
					this._idOTM = value;
				}
			}
			#endregion
			


			#region IdProgramacion

			/// <summary>
			/// 
			///		Translated from column 'IdProgramacion'.<br/>
			/// </summary>
			public System.Int32 IdProgramacion
			{
				get
				{
					return this._idProgramacion;
				}
				set
				{
					if (this.Entity != null)
						Entity.IdProgramacion = value;
					this._idProgramacion = value;
				}
			}
			#endregion
			

		#endregion Properties

		#region Methods
		
		#region Load
		/// <summary>
		/// 
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if ( values != null ){
				// A missing or null entry becomes 0, and other values are converted to the column
				// type. Writing the properties also updates the linked entity.
				this.IdOTM = values["IdOTM"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdOTM"], typeof(System.Int64)) : (long)0;
				this.IdProgramacion = values["IdProgramacion"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdProgramacion"], typeof(System.Int32)) : (int)0;
			}

		}
		#endregion
				
		#region ToDictionary
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdOTM", IdOTM);
			values.Add("IdProgramacion", IdProgramacion);
			return values;
		}
		#endregion
		
		#region ToString Methods
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{	
 			return string.Format("IdOTM: {0}{2}IdProgramacion: {1}{2}", IdOTM, IdProgramacion, System.Environment.NewLine);
		}
		#endregion ToString Methods
		#endregion Methods

	}
	#endregion ProgramacionOTMKey Class
	
	#region ProgramacionOTMEventArgs class
	/// <summary>
	/// Provides data for the column changed and column changing events.
	/// </summary>
	public class ProgramacionOTMEventArgs : System.EventArgs
	{
		#region Variable Declarations
		private ProgramacionOTMColumn column;

		private object value;
		#endregion

		#region Constructors

		///<summary>
		/// 
		///</summary>
		public ProgramacionOTMEventArgs(ProgramacionOTMColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// 
		///</summary>
		public ProgramacionOTMEventArgs(ProgramacionOTMColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors
		
		#region Public Properties

		/// <summary>
		/// Gets a value indicating which column triggered the event.
		/// </summary>		
		public ProgramacionOTMColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the value to be assigned to the column.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
		#endregion Public Properties
	}
	#endregion ProgramacionOTMEventArgs class
}
