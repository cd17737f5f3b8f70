using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
		

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="GrupoPais"/> implementation.
	/// It exists to provide a convenient location to put any custom business logic that
	/// would apply to all <c>GrupoPais</c>.
	///	You should not directly edit this file.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GrupoPaisBase : EntityBase, IGrupoPais, IEntityId<GrupoPaisKey>, IEntity,
 System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
	#region Variable Declarations
		private GrupoPaisEntityData entityData;
		private GrupoPaisEntityData _originalData;
		private GrupoPaisEntityData backupData;
        
		private string entityTrackingKey;
		[NonSerialized]
		private TList<GrupoPais> parentCollection;

		private GrupoPaisKey _entityId;
		
	#endregion
		
		#region Static Events for entity level Validation Rules

		/// <summary>
		/// Static, so a handler applies to all GrupoPais instances and lives as long as the type
		/// does.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion Static Events for entity level Validation Rules
				
		#region Events triggers
		///<summary>
		/// Fires prior to <see cref="IdGrupoPais"/> property being changed.
		///</summary>
		/// <remarks>Occurs when the column value being changed.</remarks>		
		[field:NonSerialized]		
		public event GrupoPaisEventHandler ColumnChanging;
		/// <summary>
		/// Fires after the <see cref="IdGrupoPais"/> property has been changed successfully.
		///</summary>
		/// <remarks>Occurs when the column value has been successfully changed.</remarks>
		[field:NonSerialized]
		public event GrupoPaisEventHandler ColumnChanged;

		#endregion Events triggers

		/// <summary>
		/// Tracks whether or not this entity is in a transaction.
		/// </summary>		
		bool inTxn = false;
		private ISite _site = null;		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisBase"/> class.
		/// </summary>
		public GrupoPaisBase()
		{
			entityData = new GrupoPaisEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisBase"/> using key values.
		/// </summary>
		public GrupoPaisBase(int _idGrupoPais, string _nombreGrupoPais)
		{
			entityData = new GrupoPaisEntityData();
			backupData = null;

			this.IdGrupoPais = _idGrupoPais;
			this.NombreGrupoPais = _nombreGrupoPais;
		}

		#region Factory Methods
		/// <summary>
		/// Factory method to create an instance of <see cref="GrupoPais"/>.
		/// </summary>
		/// <returns>A new <see cref="GrupoPais"/>.</returns>
		public static GrupoPais CreateGrupoPais(int _idGrupoPais, string _nombreGrupoPais)
		{
			GrupoPais newInstance = new GrupoPais();
			newInstance.IdGrupoPais = _idGrupoPais;
			newInstance.NombreGrupoPais = _nombreGrupoPais;
			
			
			return newInstance;
		}
		#endregion Factory Methods
		
		#region Properties		
	
		#region IdGrupoPais
		/// <summary> 
		/// Represents a property that maps to the clumn IdGrupoPais on the GrupoPais table.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdGrupoPais
		{
			get { return entityData.IdGrupoPais; }
			set
			{
				// Setting the same value returns before any event fires or the state changes, so
				// re-assigning an unchanged id never marks the entity Changed.
				if (entityData.IdGrupoPais == value) return;

				// ColumnChanging receives the old value, while ColumnChanged below receives the
				// new one, although both pass it as the event's "value".
				OnColumnChanging(GrupoPaisColumn.IdGrupoPais, entityData.IdGrupoPais );
				entityData.IdGrupoPais = value;

				// The key's IdGrupoPais setter writes back into Entity.IdGrupoPais, which
				// re-enters this setter; the equality check at the top stops that second call, so
				// the key must be updated only after entityData already holds the new value.
				EntityId.IdGrupoPais = value;
				// Only Unchanged moves to Changed; an entity that is Added or Deleted keeps its
				// state, so a new row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoPaisColumn.IdGrupoPais, entityData.IdGrupoPais );

				OnPropertyChanged("IdGrupoPais");
			}
		}
		
		/// <summary>
		/// Represents the original value for the IdGrupoPais column.		
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdGrupoPais
		{
			get 
			{ 
				return entityData.OriginalIdGrupoPais;
			}
			set
			{
				entityData.OriginalIdGrupoPais = value;
			}
		}
		#endregion
		
		#region NombreGrupoPais
		/// <summary> 
		/// Represents a property that maps to the clumn NombreGrupoPais on the GrupoPais table.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string NombreGrupoPais
		{
			get { return entityData.NombreGrupoPais; }
			set
			{
				

				// Uses string equality, so null equals null and an identical text is a no-op; no
				// length check happens here, as the 150-character limit is enforced only through
				// the validation rules.
				if (entityData.NombreGrupoPais == value) return;

				OnColumnChanging(GrupoPaisColumn.NombreGrupoPais, entityData.NombreGrupoPais );
				entityData.NombreGrupoPais = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoPaisColumn.NombreGrupoPais, entityData.NombreGrupoPais );

				OnPropertyChanged("NombreGrupoPais");
			}
		}
		#endregion
		
		#region IdPaisCollectionFrom_LineaGrupoPais
		/// <summary>
		///  This property represents a collection of <see cref="Paises"/> objects related to this <see cref="GrupoPais"/>.
		///  In the database, it is based on this relationship: LineaGrupoPais.IdGrupoPais &gt; GrupoPais.IdGrupoPais
		/// </summary>
		/// <value>A <see cref="TList&lt;Paises&gt;"/> instance.</value>
		[Bindable(false)]
		public virtual TList<Paises> IdPaisPaisesCollection_From_LineaGrupoPais
		{
			get
			{
				return entityData.IdPaisPaisesCollection_From_LineaGrupoPais;
			}
			set
			{
				entityData.IdPaisPaisesCollection_From_LineaGrupoPais = value;
			}
		}
		#endregion

		#region LineaGrupoPaisCollection	
		/// <summary>
		///  This property represents a collection of <see cref="LineaGrupoPais"/> objects related to this <see cref="GrupoPais"/>.
		///  In the database, it is based on this relationship: LineaGrupoPais.IdGrupoPais &gt; GrupoPais.IdGrupoPais
		/// </summary>
		/// <value>A <see cref="TList&lt;LineaGrupoPais&gt;"/> instance.</value>
		[Bindable(false)]
		public virtual TList<LineaGrupoPais> LineaGrupoPaisCollection
		{
			get
			{
				return entityData.LineaGrupoPaisCollection;
			}
			set
			{
				entityData.LineaGrupoPaisCollection = value;
			}
		}
		
		#endregion
		
		#endregion
		
		#region Validation
		/// <summary>
		/// Add validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreGrupoPais", "Nombre Grupo Pais", 150));
			// Subscribers to the static event can add more rules to every instance after the
			// built-in 150-character name limit is registered.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));

		}
		#endregion		

		#region Table Information

		/// <summary>
		/// Gets the name of the underlying database table that this business object represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "GrupoPais"; }
		}
		
		/// <summary>
		/// Gets an array of column names associated with the database table that this business object represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				string[] columns = new string[2];
				columns[0] = "IdGrupoPais";
				columns[1] = "NombreGrupoPais";
				return columns;
			}
		}
		#endregion
		
		#region CancelAddNew
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Cancels adding <see cref="GrupoPais"/> created using BindingList AddNew method
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!this.SuppressEntityEvents)
            {
                GrupoPaisBase.CancelAddNewEventHandler handler = this.CancelAddNew;
                // If delegate list is not empty, invoke the event.
                if (handler != null)
                {
                    // Invokes the delegates.
                    handler(this, EventArgs.Empty);
                }
            }
		}

		#endregion		

		#region IEditableObject Members

				

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is a clone of entityData, including copies of both related
				// collections, so CancelEdit can put back the exact pre-edit values; nested
				// BeginEdit calls keep the first snapshot.
				backupData = entityData.Clone() as Obvobex.Altrix.Model.GrupoPaisBase.GrupoPaisEntityData;
				inTxn = true;
				System.Diagnostics.Debug.WriteLine("Starting Edit Txn on GrupoPais");
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken in BeginEdit, discarding every property change made
				// since, including the entity state held inside entityData.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				System.Diagnostics.Debug.WriteLine("Cancelling Edit Txn on GrupoPais");				

				// An entity created through a binding list's AddNew that is cancelled before its
				// first EndEdit must not stay in the list, so it is removed from the parent
				// collection.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						// it must have been added to its parent list - try to remove it
						parentCollection.Remove((GrupoPais)this);
					}
				}
			}
			
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row committed for the first time after AddNew becomes Added, so it is
						// inserted even if its state had already been moved to Changed during the
						// edit.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						// leave Added (or maybe Unchanged --> Added) this should let SubmitChanges handle it correctly
						if (EntityState == EntityState.Unchanged) 
							EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes
				// this entity from its parent list.
				bindingIsNew = false;
				inTxn = false;
				
				System.Diagnostics.Debug.WriteLine("Ending Edit Txn on GrupoPais");
			}
		}
		
		#endregion
		
		#region Parent Collections

		/// <summary>
		/// The ParentCollection property allows you to retrieve the
		/// parent collection to which this entity belongs.
		/// This property should only be used in a data-binding scenario.
		/// </summary>		
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
      get 
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<GrupoPais>;
			}
		}
				
		/// <summary>
		/// Notifies parentCollection that Entity has changed. Resorts the list.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications to the parent list are held back during a binding edit and while
			// events are suppressed, so the list is not re-sorted on every keystroke of an
			// uncommitted edit.
			if(!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged((GrupoPais)this);
			}
		}
		
		#endregion
				
		#region Copy Methods

        /// <summary>
        /// Creates a new <see cref="GrupoPais"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="GrupoPais"/> that is a copy of this instance.</returns>
        protected virtual GrupoPais Copy(System.Collections.IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new System.Collections.Hashtable();
            }

            GrupoPais newCopy = new GrupoPais();
            // Registering this instance before copying the collections lets children that refer
            // back to it reuse the same new copy instead of recursing without end.
            if (!existingCopies.Contains(this)) existingCopies.Add(this, newCopy);
            // Events are suppressed while copying so the setters raise no change events and do not
            // notify a parent list.
            newCopy.SuppressEntityEvents = true;

            newCopy.IdGrupoPais = this.IdGrupoPais;
            newCopy.OriginalIdGrupoPais = this.OriginalIdGrupoPais;
            newCopy.NombreGrupoPais = this.NombreGrupoPais;

            foreach (System.Collections.DictionaryEntry item in this.CustomFields)
            {
                newCopy.SetPropertyValue(item.Key.ToString(), item.Value);
            }

            newCopy.IdPaisPaisesCollection_From_LineaGrupoPais = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Paises>)Obvobex.Altrix.Model.GrupoPaisBase.MakeCopyOf(this.IdPaisPaisesCollection_From_LineaGrupoPais, existingCopies);
            newCopy.LineaGrupoPaisCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais>)Obvobex.Altrix.Model.GrupoPaisBase.MakeCopyOf(this.LineaGrupoPaisCollection, existingCopies);

            // The state is copied last because the setters above may have moved it to Changed.
            newCopy.EntityState = this.EntityState;
            newCopy.SuppressEntityEvents = false;
            return newCopy;
        }

		/// <summary>
		/// Creates a new <see cref="GrupoPais"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="GrupoPais"/> that is a copy of this instance.</returns>
        public virtual GrupoPais Copy()
        {
            return this.Copy(null);
        }

        #region ICloneable members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            return this.Copy(null);
        }

        /// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// A static version of the <see cref="Clone"/> method that can be used even if
		/// the supplied object is <c>null</c>.
		/// </summary>
		/// <param name="x">The source object to get a clone of.</param>
		/// <returns>A clone of the supplied source object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// A static version of the <see cref="Clone"/> method that can be used even if
		/// the supplied object is <c>null</c>.
		/// </summary>
		/// <param name="x">The source object to get a clone of.</param>
		/// <returns>A clone of the supplied source object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        #endregion

        public virtual GrupoPais DeepCopy()
		{
			return EntityHelper.Clone<GrupoPais>(this as GrupoPais);
		}
		#endregion Copy Methods							
	
		#region Data Properties
		/// <summary>
		/// Cancels any pending changes to this object and 
		/// reloads with with original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit runs first so any pending binding transaction is closed; then the data is
			// replaced from the last accepted snapshot, or with empty defaults (id 0, null name,
			// state Added) if AcceptChanges was never called.
			this.entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as GrupoPaisEntityData;
			}
			else
			{
				entityData = new GrupoPaisEntityData();
			}
		}
		#endregion
		
		#region AcceptChanges
		
		/// <summary>
		/// Accepts changes made to the value of this object.
		/// </summary>
		/// <remarks>It is recommended that you call the <see cref="GrupoPaisDataSource.Update()"/> method to commit the update in your derived class.</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Keeps a clone rather than a reference so later edits to entityData do not alter the
			// accepted values used by IsPropertyChanged and HasDataChanged.
			_originalData = entityData.Clone() as GrupoPaisEntityData;
			
		}
		#endregion

		#region Comparison Methods
		/// <summary>
		/// Returns a value indicating whether a specified column value
		/// has been changed and needs to be updated in the database.
		/// </summary>
		/// <remarks>AcceptChanges() resets this flag to false.</remarks>
		/// <param name="column">The column to test changes in.</param>
		/// <returns>True if the column has changed.</returns>
		public bool IsPropertyChanged(GrupoPaisColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case GrupoPaisColumn.IdGrupoPais:
					// With no snapshot, before the first AcceptChanges, _originalData is null and
					// the entity counts as changed.
					return ! (entityData.IdGrupoPais == _originalData.IdGrupoPais);
				case GrupoPaisColumn.NombreGrupoPais:
					return ! (entityData.NombreGrupoPais == _originalData.NombreGrupoPais);						
			
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns a value indicating whether <b>any</b> column values
		/// have been changed and need to be updated in the database.
		/// This method supercedes the <see cref="Obvobex.Altrix.Model.Entity.IsDirty"/> method for checking
		/// whether any changes need to be persisted into the database
		/// when using typed <see cref="TList&lt;T&gt;"/> collections.
		/// </summary>
		/// <remarks>AcceptChanges() resets this flag to false.</remarks>
		/// <returns>True if any columns have changed.</returns>
        public bool HasDataChanged()
        {
            bool changed = false;
            if (_originalData == null)
                return true;
        
            
            // As in IsPropertyChanged, with no _originalData the entity counts as changed.
            changed |= ! (entityData.IdGrupoPais == _originalData.IdGrupoPais);
            changed |= entityData.NombreGrupoPais != _originalData.NombreGrupoPais;

            return changed;
        }

		/// <summary>
		/// Gets the original entity before any changes were made to it.
		/// </summary>
		/// <returns>The entity before changes were making to it.</returns>
		public GrupoPais GetOriginalEntity()
		{
			if (_originalData != null)
				return GrupoPaisBase.CreateGrupoPais(_originalData.IdGrupoPais, _originalData.NombreGrupoPais);
			else
				return this.Clone() as GrupoPais;
		}
		#endregion		

		#region Equals Methods
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal 
		/// to the current <see cref="GrupoPais"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="GrupoPais"/>.</param>
		/// <returns>true if the specified <see cref="System.Object"/> is equal to the current <see cref="GrupoPais"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Any GrupoPaisBase instance compares by value, so two entities with the same id and
			// name are equal even if one is a different subclass.
			if( (Object1 != null) && (Object1 is DBNull ==  false) && ( Object1 is GrupoPaisBase ) )
				return ValueEquals(this, (GrupoPaisBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns a 32-bit signed integer hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// XOR of the id and name hashes; a null name hashes as the empty string, so null and
			// "" names fall in the same bucket, which is allowed because equal entities still
			// share a hash.
			return 
				this.IdGrupoPais.GetHashCode() ^ (this.NombreGrupoPais == null ? string.Empty : this.NombreGrupoPais).GetHashCode();
		}

		
		/// <summary>
		/// Determines whether the specified <see cref="GrupoPaisBase"/> instance is considered equal 
		/// to the current <see cref="GrupoPais"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="GrupoPaisBase"/> to compare with the current <see cref="GrupoPais"/>.</param>
		/// <returns>true if the specified <see cref="GrupoPaisBase"/> is equal to the current <see cref="GrupoPais"/>; otherwise, false.</returns>
		public virtual bool Equals(GrupoPaisBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares every value property type of the supplied <see cref="GrupoPaisBase"/> instances.
		/// </summary>
		/// <param name="Object1">The <see cref="GrupoPaisBase"/> to compare with this instance.</param>
		/// <param name="Object2">The <see cref="GrupoPaisBase"/> to compare with the current instance.</param>
		/// <returns>true if the specified <see cref="GrupoPaisBase"/> is equal to the current <see cref="GrupoPais"/>; otherwise, false.</returns>
		public static bool ValueEquals(GrupoPaisBase Object1, GrupoPaisBase Object2)
		{
		
			// Two nulls are equal and a single null is not; the XOR is true only when exactly one
			// side is null.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
		    if (Object1.IdGrupoPais != Object2.IdGrupoPais)
		    {
		    	equal = false;
		    }		    	
		    // Names are compared only when both are present; exactly one null makes them unequal,
		    // and both null counts as equal.
		    if (Object1.NombreGrupoPais != null && Object2.NombreGrupoPais != null)
		    {
				if (Object1.NombreGrupoPais != Object2.NombreGrupoPais)
				{
					equal = false;
				}
			}
			else if (Object1.NombreGrupoPais == null ^ Object2.NombreGrupoPais == null)
			{
				equal = false;
			}

			return equal;
		}
		#endregion		
				
		#region GrupoPaisBase:IComponent
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Cleans up unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			// The parent list reference is dropped before the Disposed event fires, so handlers
			// cannot reach the list through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region IEntity Members
		///<summary>
		/// Gets or sets the IEntityId object associated with this <see cref="IEntity" />.
		///</summary>
		/// <value>The IEntityId object associated with this <see cref="IEntity" />.</value>
        [XmlIgnore]
        public virtual GrupoPaisKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity, so the IdGrupoPais setter
				// can keep it in step from the first assignment.
				if(_entityId == null)
				{
					_entityId = new GrupoPaisKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				// Assigning a key rebinds it to this entity; later changes to the key's id then
				// push into this entity's id.
				if(value != null)
					value.Entity = this;
			
				_entityId = value;
			}
		}
        #endregion

		#region Inherited AbstractEntity properties

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{	
				// We are exposing the key here primarily to support databinding					
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GrupoPais").Append("|").Append( IdGrupoPais.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				if (value != null)
				{					
					entityTrackingKey = value;
				}
			}
		}		
		#endregion

		#region Public string S

		/// <summary>
		/// Creates a human-readable string that represents this <c>GrupoPaisBase</c> instance.
		/// </summary>
		/// <returns>A string that represents this <c>GrupoPaisBase</c> instance.</returns>
#pragma warning disable 0219
		public override string ToString()
		{
			// Arguments are used out of order: {3} is the runtime type, {2} a newline, then each
			// column on its own line; a null name prints as an empty value.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdGrupoPais: {0}{2}- NombreGrupoPais: {1}{2}", IdGrupoPais, (string)NombreGrupoPais == null ? string.Empty : NombreGrupoPais.ToString(), System.Environment.NewLine, this.GetType());
		} 
#pragma warning restore 0219

	#endregion
		
		#region Column Changed Events
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <remarks>This allows you to add custom processing to take place prior to this event being raised.</remarks>
		public virtual void OnColumnChanging( GrupoPaisColumn column)
		{
		this.OnColumnChanging(column, null);
		}
				/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <remarks>This allows you to add custom processing to take place prior to this event being raised.</remarks>
		public virtual void OnColumnChanged(GrupoPaisColumn column)
		{
		this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new value.</param>
		/// <remarks>This allows you to add custom processing to take place prior to this event being raised.</remarks>
		public virtual void OnColumnChanging( GrupoPaisColumn column, object value)
		{
            if (!this.SuppressEntityEvents)
            {
                GrupoPaisEventHandler handler = this.ColumnChanging;
                // If delegate list is not empty, invoke the event.
                if (handler != null)
                {
                    // Invokes the delegates.
                    handler(this, new GrupoPaisEventArgs(column, value));
                }
            }			
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>		
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The new value.</param>
		/// <remarks>This allows you to add custom processing to take place prior to this event being raised.</remarks>
		public virtual void OnColumnChanged(GrupoPaisColumn column, object value)
		{
            if (!this.SuppressEntityEvents)
            {
                GrupoPaisEventHandler handler = this.ColumnChanged;
                // If delegate list is not empty, invoke the event.
                if (handler != null)
                {
                    // Invokes the delegates.
                    handler(this, new GrupoPaisEventArgs(column, value));
                }

                // The parent list is notified only after ColumnChanged handlers have run, and only
                // when events are not suppressed.
                OnEntityChanged();          
            }			
		}
		#endregion		
		
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public GrupoPaisEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#region Properties
		
		#endregion
		
		#region IsInternal

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
	
		}

		#endregion
				
		#region GrupoPaisEntityData Struct
		///<summary>
		/// The underlying provider-specific struct that holds the data for this <see cref="GrupoPais"/> object.
		///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class GrupoPaisEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public int IdGrupoPais;
			public int OriginalIdGrupoPais;		    
				
			public string NombreGrupoPais = null;		
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity is inserted unless its state is
			/// set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			private TList<Paises> idPaisPaisesCollectionFromLineaGrupoPais;
			private TList<LineaGrupoPais> _lineaGrupoPaisIdGrupoPais;
			#endregion
			
			#region Public Collections
			
		
		
			public TList<Paises> IdPaisPaisesCollection_From_LineaGrupoPais
			{
				get
				{ 
					// The collection is created on first read, so callers never see null; the
					// getter therefore allocates an empty list.
					if (idPaisPaisesCollectionFromLineaGrupoPais == null)
					{
						idPaisPaisesCollectionFromLineaGrupoPais = new TList<Paises>();
					}
					return idPaisPaisesCollectionFromLineaGrupoPais;
				}
				set { idPaisPaisesCollectionFromLineaGrupoPais = value; }
			}
		
		
		
			public TList<LineaGrupoPais> LineaGrupoPaisCollection
			{
				get
				{ 
					if (_lineaGrupoPaisIdGrupoPais == null)
					{
						_lineaGrupoPaisIdGrupoPais = new TList<LineaGrupoPais>();
					}
					return _lineaGrupoPaisIdGrupoPais;
				}
				set { _lineaGrupoPaisIdGrupoPais = value; }
			}
		
		
		#endregion

			#region ICloneable members
			
			public object Clone()
			{
				GrupoPaisEntityData _tmp = new GrupoPaisEntityData();
				_tmp.IdGrupoPais = this.IdGrupoPais;
				_tmp.OriginalIdGrupoPais = this.OriginalIdGrupoPais;
				_tmp.NombreGrupoPais = this.NombreGrupoPais;
                // Tests the field rather than the property so that cloning does not create empty
                // lists that were never read.
                if (idPaisPaisesCollectionFromLineaGrupoPais != null) _tmp.IdPaisPaisesCollection_From_LineaGrupoPais = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Paises>)Obvobex.Altrix.Model.GrupoPaisBase.MakeCopyOf(this.IdPaisPaisesCollection_From_LineaGrupoPais);
                if (_lineaGrupoPaisIdGrupoPais != null) _tmp.LineaGrupoPaisCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais>)Obvobex.Altrix.Model.GrupoPaisBase.MakeCopyOf(this.LineaGrupoPaisCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				
				GrupoPaisEntityData _tmp = new GrupoPaisEntityData();
				_tmp.IdGrupoPais = this.IdGrupoPais;
				_tmp.OriginalIdGrupoPais = this.OriginalIdGrupoPais;
				_tmp.NombreGrupoPais = this.NombreGrupoPais;
                // Unlike Clone(), this reads through the properties, so it always creates the
                // lists and sets copies even when none existed.
                _tmp.IdPaisPaisesCollection_From_LineaGrupoPais = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Paises>)Obvobex.Altrix.Model.GrupoPaisBase.MakeCopyOf(this.IdPaisPaisesCollection_From_LineaGrupoPais, existingCopies);
                _tmp.LineaGrupoPaisCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaGrupoPais>)Obvobex.Altrix.Model.GrupoPaisBase.MakeCopyOf(this.LineaGrupoPaisCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
		#endregion

			#region Properties
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion // GrupoPaisEntityData struct
		
		#region CancelAddNewEventHandler
		/// <summary>
		/// Defines a cancel delegate for the add new operation.
		/// </summary>
		/// <param name="sender">The object invoking this method.</param>
		/// <param name="e">The arguments associated with this event.</param>
		[Serializable()]
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion		
	}

    #region GrupoPaisEventArgs
	/// <summary>
	/// Provides data for the column changed/ing events.
	/// </summary>
	public class GrupoPaisEventArgs : System.EventArgs
	{
		private readonly object value;
		private readonly GrupoPaisColumn column;

		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisEventArgs" /> class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public GrupoPaisEventArgs(GrupoPaisColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisEventArgs" /> class.
		/// </summary>
		/// <param name="column">The column being changed/ed.</param>
		/// <param name="value">The new value the column is being changed/ed to.</param>
		public GrupoPaisEventArgs(GrupoPaisColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets or sets the column that was changed.
		/// </summary>
		/// <value>The column.</value>
		public GrupoPaisColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets or sets the new value for this column
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return value; }
		}
	}
    #endregion
	
	#region GrupoPaisComparer
	/// <summary>
	/// Represents the method that will handle the ColumnChanged and ColumnChanging events of a <see cref="GrupoPais"/> object.
	/// </summary>
	/// <param name="sender">The object raising the event.</param>
	/// <param name="e">The column and value associated with the event.</param>
	public delegate void GrupoPaisEventHandler(object sender, GrupoPaisEventArgs e);
	
	/// <summary>
	/// Supports comparing entities of type <see cref="GrupoPais"/>
	/// Implements the <see cref="System.Collections.Generic.IComparer&lt;T&gt;"/>
	/// </summary>
	public class GrupoPaisComparer : System.Collections.Generic.IComparer<GrupoPais>
	{
		GrupoPaisColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisComparer"/> class.
		/// </summary>
		public GrupoPaisComparer()
		{
			this.whichComparison = (GrupoPaisColumn)Enum.GetValues(typeof(GrupoPaisColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public GrupoPaisComparer(GrupoPaisColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="a">The <see cref="GrupoPais"/> to compare with the current <see cref="GrupoPais"/>.</param>
		/// <param name="b">The b.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(GrupoPais a, GrupoPais b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>A hash code for the current <see cref="GrupoPais"/>.</returns>
		public int GetHashCode(GrupoPais entity)
		{
			// Uses the entity's value hash, which covers id and name, not just the compared
			// column, so two entities that Compare as equal may still hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two entities.
		/// </summary>
		/// <param name="a">First <see cref="GrupoPais"/> to compare.</param>
		/// <param name="b">Second <see cref="GrupoPais"/> to compare.</param>
		/// <returns>A signed number indicating the relative values of a and b.</returns>
		public int Compare(GrupoPais a, GrupoPais b)
		{
			// A new property comparer is built on every call, using the column enum's name as the
			// property name; the parameterless constructor leaves the comparison on the enum's
			// first (lowest) defined member.
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare(a,b);
		}
		
		/// <summary>
		/// Gets or sets which property to compare.
		/// </summary>
		/// <value>The comparer.</value>
		public GrupoPaisColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // end class
	
	#endregion 
	
	#region GrupoPaisKey
	/// <summary>
	/// Wraps the unique identifier values for the <c>GrupoPais</c> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GrupoPaisKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Variable Declarations
		private GrupoPaisBase _entity = null;
			
		private int _idGrupoPais;
		
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisKey"/> class.
		/// </summary>
		public GrupoPaisKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public GrupoPaisKey(GrupoPaisBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
			
				IdGrupoPais = entity.IdGrupoPais;			
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisKey"/> class.
		/// </summary>
		public GrupoPaisKey(int _idGrupoPais)
		{
			this.IdGrupoPais = _idGrupoPais;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the Entity that this Key wraps.
		/// </summary>
		/// <value>The Entity object.</value>
		public GrupoPaisBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#region IdGrupoPais
		
		/// <summary>
		/// IdGrupoPais.
		/// </summary>
		public int  IdGrupoPais
		{
			get
			{
				return _idGrupoPais;
			}
			set
			{
				// Writing the key also writes the bound entity's id; the entity's setter then
				// writes back here, and the equality check there ends the loop.
				if(Entity != null)				
					Entity.IdGrupoPais = value;
				
				_idGrupoPais = value;
			}
		}
		#endregion
		
		#endregion Properties
	
	#region Methods
		
		#region Load
		/// <summary>
		/// Loads the values from the dictionary into the properties.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
			
				// A missing or null entry loads as id 0; other values are converted to int by
				// EntityUtil.ChangeType.
				IdGrupoPais = values["IdGrupoPais"] != null ? (int) EntityUtil.ChangeType(values["IdGrupoPais"], typeof(int)) : (int)0;
			}
		}
		#endregion
		
		#region ToDictionary
		/// <summary>
		/// Converts this key to an IDictionary representation.
		/// </summary>
		/// <returns>A dictionary that represents this key. The keys are the property names, values are the corresponding property values.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdGrupoPais", IdGrupoPais);
			
			return values;
		}	
		#endregion
		
		#region ToString
		/// <summary>
		/// Creates a human-readable string from this Key.
		/// </summary>
		#pragma warning disable 0219
		public override string ToString()
		{
			return string.Format("IdGrupoPais: {0}{1}",IdGrupoPais, System.Environment.NewLine);
		}
		#pragma warning restore 0219
		#endregion
		
	#endregion
	}
	#endregion
}
