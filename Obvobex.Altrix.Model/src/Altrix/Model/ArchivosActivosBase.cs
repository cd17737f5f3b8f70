using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This  class is the base class for the <see cref="ArchivosActivos"></see> class. 
	/// </summary>
	/// <remarks>
	/// This  class is the base class for the <see cref="ArchivosActivos"></see> class, which
	/// represents the business entity object for the ArchivosActivosDataSource collection.
	/// <para>This  Class provides some usefull implementions in the implementation of the Business Entity
	/// pattern, like Dynamic properties, dynamic relationship, cloning and more.</para>
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ArchivosActivosBase : EntityBase, IArchivosActivos, IEntityId<ArchivosActivosKey>
	{
	#region Declarations
	
		// the data
		private ArchivosActivosEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and restored by CancelChanges; it stays null until
		/// AcceptChanges first runs, so IsPropertyChanged and HasDataChanged count the entity
		/// as changed before then.
		/// </summary>
		private ArchivosActivosEntityData _originalData;
		// the backup data, used for cancel
		private ArchivosActivosEntityData backupData;
		// the entity tracking key
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and raises no
		/// EntityChanged or CancelEdit removal until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<ArchivosActivos> parentCollection;
		/// <summary>
		/// Created lazily by EntityId; the key setters write back into this entity, so key and
		/// entity stay in step in both directions.
		/// </summary>
		private ArchivosActivosKey _entityId;
		
		// true while an edit started by BeginEdit is in progress
		private bool inTxn = false;
		
	#endregion

		#region Events

		/// <summary>
		/// Occurs after a new ArchivosActivosBase instance has been added to the collection. 
		/// </summary>
		/// <value>Hooking to this event and then assigning the event handler.</value>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a value is being assigned to a Value Property,
		/// before the value is being changed.
		/// </summary>
		/// <remarks>
		/// The <see cref="ArchivosActivosEventArgs"></see> instance containing the event data.
		/// </remarks>
		[field: NonSerialized]
		public event ArchivosActivosEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a property has been changed.
		/// </summary>
		/// <remarks>
		/// The <see cref="ArchivosActivosEventArgs"></see> instance containing the event data.
		/// </remarks>
		[field: NonSerialized]
		public event ArchivosActivosEventHandler ColumnChanged;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosBase"></see> class.
		/// </summary>
		public ArchivosActivosBase()
		{
			// A fresh data object starts in EntityState.Added, which is the initial state of every
			// new entity.
			entityData = new ArchivosActivosEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosBase"></see> class.
		/// </summary>
		public ArchivosActivosBase(int _idActivo, long _idArchivo)
		{
			entityData = new ArchivosActivosEntityData();
			backupData = null;

			// These go through the property setters, so ColumnChanging/ColumnChanged fire and
			// EntityId is created here; the state stays Added because only Unchanged is promoted
			// to Changed.
			IdActivo = _idActivo;
			IdArchivo = _idArchivo;
		}
		
		/// <summary>
		/// Create a new <see cref="ArchivosActivos"/> instance.
		/// </summary>		
		public static ArchivosActivos CreateArchivosActivos(int _idActivo, long _idArchivo)
		{
			// Same as the two-argument constructor but built via the parameterless one, so the
			// result is the concrete ArchivosActivos type.
			ArchivosActivos newArchivosActivos = new ArchivosActivos();
			newArchivosActivos.IdActivo = _idActivo;
			newArchivosActivos.IdArchivo = _idArchivo;
			return newArchivosActivos;
		}
		#endregion // End of Default ( Empty ) Class Constructor
		
		#region Value Properties
		/// <value>This type is 'int'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdActivo
		{
			get { return entityData.IdActivo; }
			set
			{
				// Assigning the current value is a no-op: no events, no state change and no key
				// update.
				if( entityData.IdActivo == value )
				{
					return;
				}
				// ColumnChanging receives the old value, while ColumnChanged below receives the
				// new one.
				OnColumnChanging(ArchivosActivosColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;				
				// Keeps the cached key in step; the key's setter then assigns this same value
				// back, which returns at once on the equality check above.
				EntityId.IdActivo = value;
				// Added and Deleted states are left as they are, so a new entity is still inserted
				// rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ArchivosActivosColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}
		
		/// <summary>
		/// Holds the persisted key value; it is copied along by Copy and Clone but never updated by
		/// the IdActivo setter.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdActivo
		{
			get { return entityData.OriginalIdActivo; }
			set { entityData.OriginalIdActivo = value; }
		}
		
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdArchivo
		{
			get { return entityData.IdArchivo; }
			set
			{
				if( entityData.IdArchivo == value )
				{
					return;
				}
				// Same sequence as IdActivo: old value to ColumnChanging, data update, key sync,
				// state promotion, then the change notifications.
				OnColumnChanging(ArchivosActivosColumn.IdArchivo, entityData.IdArchivo);
				entityData.IdArchivo = value;				
				EntityId.IdArchivo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ArchivosActivosColumn.IdArchivo, entityData.IdArchivo);
				OnPropertyChanged("IdArchivo");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdArchivo
		{
			get { return entityData.OriginalIdArchivo; }
			set { entityData.OriginalIdArchivo = value; }
		}
		
		#endregion

		#region Source Properties
		/// <summary>
		/// Related entities live in the data object, so BeginEdit's backup and CancelEdit's restore
		/// include them as well.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Activo IdActivoSource
		{
			get { return entityData.IdActivoSource; }
			set { entityData.IdActivoSource = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Archivo IdArchivoSource
		{
			get { return entityData.IdArchivoSource; }
			set { entityData.IdArchivoSource = value; }
		}
		#endregion
		
		#region Validation
		
		#region AddRules
		
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>		
		///<Remarks>
		/// Rules can be enforced by Active Record Logic or by Database Constraints for this table:
		///<code>
		/// ValidationRules.AddRule(CommonRules.StringRequired, "FieldName");
		/// ValidationRules.AddRule(CommonRules.StringMaxLength, new ValidationRuleArgs("BillingAddress", 50));
		/// ValidationRules.AddRule(CommonRules.IntegerMinValue, new ValidationRuleArgs("Age", 18));
		///</code>
		/// <para>
		/// Available built-in rules can be found in: Obvobex.Zennolin.Model.Validation.CommonRules.
		/// </para>
		/// <para>
		/// Custom rules can created using: Obvobex.Zennolin.Model.ValidationRuleHandler delegate method and by optionally sub classing
		/// from Obvobex.Zennolin.Model.ValidationRuleArgs class which allows passing additional parameters.
		/// </para>
		/// <para>
		/// Adding rules to this AddRules method, causes the rules to be setup once per type per application domain.
		/// Hooking up rules to an event this way is much more efficient in time and resources than creating individual rule instances for each instance
		/// of this business object class.
		/// </para>
		/// </Remarks>
		protected override void AddValidationRules()
		{			
			// Runs the rules registered by outside handlers; a derived class calls this base first
			// and then adds its own rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		#endregion
		#region IEntity implementation

		/// <summary>
		/// Gets the name of the underlying database table that this
		/// business entity represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ArchivosActivos"; }
		}

		/// <summary>
		/// Gets an array of column names from the underlying database table 
		/// that this business entity represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array on every call, so callers can change it without affecting the
				// entity.
				return new string[] 
				{
					"IdActivo","IdArchivo"
				};
			}
		}

		/// <summary>
		/// Occurs when calling the CancelChanges method.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Invokes the CancelAddNew event handlers.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Honours SuppressEntityEvents as every other notification here does.
			if (! SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so only the state before the first one is kept.
			if (!inTxn)
			{
				// A copy, not a reference, so later property writes leave the backup untouched.
				backupData = entityData.Clone() as ArchivosActivosEntityData; 
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{	
			if (inTxn)
			{
				// Swaps the whole data object back, entity state included, without firing any
				// column events.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row just added by a binding source is taken out of its collection when the
				// edit is cancelled.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((ArchivosActivos)this);	
				}
			}	
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// Only a dirty entity changes state: a binding-new one becomes Added and an
				// Unchanged one becomes Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of ArchivosActivos is stored as null.
			set { parentCollection = value as TList<ArchivosActivos>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection notifications are held back during an edit started by BeginEdit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ArchivosActivos);
			}
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <param name="existingCopies">A hashtable containing all the existing copies of objects
		/// in the object graph. This is used to preserve cycles in the object graph.</param>		
		protected virtual ArchivosActivos Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy graph, which is how Copy() and Clone() begin.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ArchivosActivos _newArchivosActivos = new ArchivosActivos();
			// The copy is registered before related entities are copied, so a cycle that points
			// back here resolves to this copy and does not recurse forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _newArchivosActivos);
			
			// Events are suppressed while fields are set on the copy, and the entity state is
			// copied last because the setters would otherwise change it.
			_newArchivosActivos.SuppressEntityEvents = true;
				_newArchivosActivos.IdActivo = this.IdActivo;
				_newArchivosActivos.OriginalIdActivo = this.OriginalIdActivo;
				_newArchivosActivos.IdArchivo = this.IdArchivo;
				_newArchivosActivos.OriginalIdArchivo = this.OriginalIdArchivo;
			// A related entity already copied in this graph is reused; otherwise it is copied
			// through MakeCopyOf, which returns null for a null source.
			if (IdActivoSource != null && existingCopies.Contains(IdActivoSource))
				_newArchivosActivos.IdActivoSource = existingCopies[IdActivoSource] as Activo; 
			else
				_newArchivosActivos.IdActivoSource = MakeCopyOf(IdActivoSource, existingCopies) as Activo;
			if (IdArchivoSource != null && existingCopies.Contains(IdArchivoSource))
				_newArchivosActivos.IdArchivoSource = existingCopies[IdArchivoSource] as Archivo; 
			else
				_newArchivosActivos.IdArchivoSource = MakeCopyOf(IdArchivoSource, existingCopies) as Archivo;
			// Dynamic custom fields are carried over by name.
			foreach (DictionaryEntry prop in this.CustomFields)
				_newArchivosActivos.SetPropertyValue(prop.Key.ToString(), prop.Value);
			_newArchivosActivos.EntityState = this.EntityState;
			_newArchivosActivos.SuppressEntityEvents = false;
			return _newArchivosActivos;
		}
		
		/// <summary>
		/// Gets a copy of this instance.
		/// Does not copy any child references.
		/// </summary> 
		/// <returns>A new <see cref="ArchivosActivos"/> instance.</returns>		
		public virtual ArchivosActivos Copy()
		{
			return Copy(null);	
		}
		
		/// <summary>
		/// Interface ICloneable implementation.
		/// Gets a copy of this instance.
		/// Does not copy any child references.
		/// </summary>
		/// <returns>A new <see cref="ArchivosActivos"/> instance.</returns>		
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneableEx interface implementation.
		/// </summary>
		/// <returns>A new <see cref="ArchivosActivos"/> instance.</returns>		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// In case the x parameter is not a null reference, returns a new instance of
		/// the object. Ohter wise, it returns a null reference. 		
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <exception cref="System.NotSupportedException">In case the object DOES NOT Implement the ICloneable interface. </exception>
		public static object MakeCopyOf(object x)
		{
			// A null input gives a null result; any object that does not implement ICloneable
			// throws NotSupportedException.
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
		/// In case the x parameter is not a null reference, returns a new instance of
		/// the object. Ohter wise, it returns a null reference. 		
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <exception cref="System.NotSupportedException">In case the object DOES NOT Implement the ICloneable interface. </exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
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
		
		/// <summary>
		/// Performs a deep copy of this object.
		/// </summary> 
		/// <remarks>This object is cloned, as well as any child references.
		/// This method is equivalent to the <see cref="EntityHelper.Clone" /> method.
		/// </remarks>
		/// <returns>A new <see cref="ArchivosActivos"/> instance.</returns>		
		public virtual ArchivosActivos DeepCopy()
		{
			return EntityHelper.Clone<ArchivosActivos>(this as ArchivosActivos);
		}

		/// <summary>
		/// Cancels any changes made to this instance. This only works
		///	if a backup was made and the <see cref="AcceptChanges" /> method has not yet been called.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// The CancelEdit call above only acts while an edit is open; the data is then replaced
			// regardless from the original snapshot.
			entityData = null;
			
			// restore the data
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ArchivosActivosEntityData;
			}
			else
			{
				// With no snapshot the entity is reset to defaults: key 0/0 and state Added.
				entityData = new ArchivosActivosEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this instance and keeps a copy of the current values as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, then the snapshot is refreshed, so later comparisons measure
			// changes from this point on.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as ArchivosActivosEntityData;
		}
		
		
		/// <summary>
		/// Returns true in case a value has changed for the specified column.
		/// </summary>
		public bool IsPropertyChanged(ArchivosActivosColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ArchivosActivosColumn.IdActivo:
					// _originalData exists only after AcceptChanges has run; before that the
					// entity counts as changed.
					return !(entityData.IdActivo == _originalData.IdActivo);
				case ArchivosActivosColumn.IdArchivo:
					return !(entityData.IdArchivo == _originalData.IdArchivo);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Checks to see if any of the properties in this Object are different than they were before a property was changed
		/// and OnEntityChanged was called.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			// Short-circuits after the first difference; it compares against the AcceptChanges
			// snapshot.
			hasChanged = hasChanged || !(entityData.IdActivo == _originalData.IdActivo);
			hasChanged = hasChanged || !(entityData.IdArchivo == _originalData.IdArchivo);
			return hasChanged;
		}
		
		/// <summary>
		/// Gets an ArchivosActivos object with the original values of this ArchivosActivos object.
		/// </summary>
		/// <remarks>
		/// This is the same as cloning the entire ArchivosActivos object, but instead of returning an exact
		/// clone, it returns the object with the original values.
		/// </remarks>
		/// <returns>An ArchivosActivos instance.</returns>	
		public ArchivosActivos GetOriginalEntity()
		{
			// Without a snapshot the current values are returned as a copy.
			if (_originalData != null)
				return ArchivosActivos.CreateArchivosActivos(_originalData.IdActivo, _originalData.IdArchivo);
			else
				return (ArchivosActivos) Clone();
		}
		#endregion

		#region Comparison methods and operators
		/// <summary>
		/// Compares this instance with another ArchivosActivosBase object.
		/// </summary>
		/// <param name="Object1">ArchivosActivosBase object</param>
		public override bool Equals(object Object1)
		{
			// Accepts any ArchivosActivosBase, and DBNull counts as unequal; equality is by key
			// values only, not by reference or state.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ArchivosActivosBase){
				return ValueEquals(this, (ArchivosActivosBase)Object1);
			}
			else {
				return false;}
		}
		
		/// <summary>
		/// Returns an <see cref="System.Int32"/> used for determining equalty in a Hashtable.
		/// </summary>
		public override int GetHashCode()
		{	
			// Hashes the same two key fields that Equals compares, keeping the two consistent; the
			// hash changes whenever the key is edited.
			return IdActivo.GetHashCode() ^ IdArchivo.GetHashCode();
		}
		
		/// <summary>
		/// Compares 2 ArchivosActivosBase objects.
		/// </summary>
		/// <param name="toObject">ArchivosActivosBase object.</param>
		public virtual bool Equals(ArchivosActivosBase toObject) 
		{		
			if (toObject == null) {
				return false;}
			else{
				return ValueEquals(this, toObject);}
		}
		
		/// <summary>
		/// Type-Specific, Value Comparison Method
		/// </summary>
		/// <param name="Object1">ArchivosActivosBase object</param>
		/// <param name="Object2">ArchivosActivosBase object</param>
		public static bool ValueEquals(ArchivosActivosBase Object1, ArchivosActivosBase Object2) 
		{
			// if both are null, or both are same instance, return true.
			if (Object1 == null && Object2 == null) {
				return true;}
			// if only one is null, return false.
			else if (Object1 == null ^ Object2 == null) {
				return false;
			} else {
				// value comparison ...
				bool isEqual = true;
				
				if (!(Object1.IdActivo == Object2.IdActivo))
					isEqual = false;
					
				if (!(Object1.IdArchivo == Object2.IdArchivo))
					isEqual = false;
				// return the result of the value comparison
				return isEqual;
			}
		}
		
		/// <summary>
		/// CompareTo
		/// </summary>
		/// <param name="obj"></param>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported; ArchivosActivosComparer is used for sorting.
			throw new NotSupportedException();
		}
		#endregion
		
		#region IDisposable Members
		
		// this is a little field to help implement IComponent, which is sometimes
		// required by O/R designers and other things like that
		ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the object is Dispose()'ed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			// remove the parent collection pointer
			parentCollection = null;
			// The parent link is cleared before Disposed fires, so handlers see the entity already
			// detached.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// send Disposed event to let people  know we are disposing
				EventHandler handler = this.Disposed;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}		
		#endregion
		
	#region IEntityId members

		/// <summary>
		/// Gets the primary key value of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual ArchivosActivosKey EntityId
		{
			get
			{
				// Created on first access from the current field values, so it exists even for
				// entities whose key was never set.
				if (_entityId == null)
				{
					_entityId = new ArchivosActivosKey(this);
				}
				return _entityId;
			}
			set 
			{
				if( value != null )
				{
					// The key is linked to this entity, so later writes to the key change the
					// entity's fields.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
	#endregion	
		#region Properties
		
		/// <summary>
		/// Gets or Sets the EntityState which indicates the object's current state.
		/// </summary>
	    [XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Returns a string that uniquely identify this instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once and cached, e.g. "ArchivosActivos|3|42"; later key changes do not
				// update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ArchivosActivos")
					.Append("|").Append( IdActivo.ToString()).Append("|").Append( IdArchivo.ToString()).ToString();
				return entityTrackingKey;
			}
			set 
			{ 
				// Null assignments are ignored, so the key can never be cleared back to lazy
				// rebuilding.
				if (value != null)
					entityTrackingKey = value; 
			}
		}
		
		/// <summary>
		/// Returns a String that represents the this object.
		/// </summary>
		public override string ToString()
		{
			// Invariant culture keeps numbers free of locale separators; argument 3 is the runtime
			// type name.
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdActivo: {0}{2}- IdArchivo: {1}{2}", 
				IdActivo, 
				IdArchivo,
				Environment.NewLine, this.GetType());
		}
		#endregion	
		#region Events programming guide

		/// <summary>
		/// 
		///	column: The theColumnType object containing the column that is transitioning.
		///	
		///	value: The object containing the value to be assigned to the specified column.
		///	
		/// To cancel a column transition, simply throw an exception.
		///	
		/// <code>
		/// // *******************************************************
		///	// in ArchivosActivos.cs, add the following code:
		///	// *******************************************************
		///	public partial class ArchivosActivos
		/// {
		///		public override void OnColumnChanging(ArchivosActivosColumn column, object value)
		///		{
		///			// to cancel the event, simply throw an exception
		///			if (column == ArchivosActivosColumn.MyProperty)
		///				throw new ApplicationException("Cannot currently change the value.");			
		///		}
		/// }
		/// </code>
		/// </summary>
		/// <remarks>
		/// The ColumnChanging event occurs before a property value is actually changed.
		/// Overrding this method allows you to take specific action before a change occurs.
		/// </remarks>
		public virtual void OnColumnChanging(ArchivosActivosColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// column: The theColumnType object containing the column that transitioned.
		/// 
		///	<code>
		///			// *******************************************************
		///			// in ArchivosActivos.cs, add the following code:
		///			// *******************************************************
		///			public partial class ArchivosActivos
		///			{
		///				public override void OnColumnChanged(ArchivosActivosColumn column)
		///				{
		///				// do custom actions
		///				}
		///			}
		/// 
		///	</code>
		///	</summary>
		///	<remarks>
		/// The ColumnChanged event occurs after a change was made to a column's value.
		/// Overriding this method allows you to take specific action after a change occurs.
		/// </remarks>
		public virtual void OnColumnChanged(ArchivosActivosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// column: The theColumnType object containing the column that is transitioning.
		///	
		///	value:	The object containing the value to be assigned to the specified column.
		///	
		/// To cancel a column transition, simply throw an exception.
		///	
		/// <code>
		/// // *******************************************************
		///	// in ArchivosActivos.cs, add the following code:
		///	// *******************************************************
		///	public partial class ArchivosActivos
		///	{
		///		public override void OnColumnChanging(ArchivosActivosColumn column, object value)
		///		{
		///			// to cancel the event, simply throw an exception
		///			if (column == ArchivosActivosColumn.MyProperty)
		///				throw new ApplicationException("Cannot currently change value.");			
		///		}
		///	}		
		/// </code>
		///	</summary>
		///	<remarks>
		/// The ColumnChanging event occurs before a property value is actually changed.
		/// Overriding this method allows you to take specific action before a change occur.
		/// </remarks>
		public virtual void OnColumnChanging(ArchivosActivosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ArchivosActivosEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ArchivosActivosEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// column: The theColumnType object containing the column that transitioned.
		/// value:	The object containing the value that was assigned to the specified column.
		///	</summary>
		///	<remarks>
		/// The ColumnChanged event occurs after a change was made to an object.
		/// Overriding this method allows you to take specific action after a change was made.
		/// </remarks>
		public virtual void OnColumnChanged(ArchivosActivosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ArchivosActivosEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ArchivosActivosEventArgs(column, value));
				}
				// The collection is notified only after ColumnChanged handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}		
		#endregion

		
		// public Data Properties

		/// <summary>
		/// Gets the entity original data.
		/// </summary>
		[Browsable(false)]
		public ArchivosActivosEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region ArchivosActivosEntityData class
		
		/// <summary>
		/// This class makes it simple to create new constructors and database persistence tiers
		/// for other database management systems.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ArchivosActivosEntityData : ICloneable, ICloneableEx
		{
			// declarations
			private EntityState currentEntityState = EntityState.Added;
			
			public int IdActivo;
			public int OriginalIdActivo;
			public long IdArchivo;
			public long OriginalIdArchivo;
			
		
			private Activo _idActivoSource = null;
			private Archivo _idArchivoSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Activo IdActivoSource
			{
				get { return this._idActivoSource; }
				set	{ this._idActivoSource = value; }				
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Archivo IdArchivoSource
			{
				get { return this._idArchivoSource; }
				set	{ this._idArchivoSource = value; }				
			}

			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone()
			{
				// Clone copies related entities with plain ICloneable, with no cycle map;
				// Clone(existingCopies) below shares one.
				ArchivosActivosEntityData _tmp = new ArchivosActivosEntityData();
				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdArchivo = this.IdArchivo;
				_tmp.OriginalIdArchivo = this.OriginalIdArchivo;
				if (this.IdActivoSource != null)
					_tmp.IdActivoSource = ArchivosActivosBase.MakeCopyOf(this.IdActivoSource) as Activo;
				if (this.IdArchivoSource != null)
					_tmp.IdArchivoSource = ArchivosActivosBase.MakeCopyOf(this.IdArchivoSource) as Archivo;
				// The state is copied too, so a backup restored by CancelEdit brings back the
				// earlier state.
				_tmp.EntityState = this.EntityState;
				// return the temp data
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
			
				ArchivosActivosEntityData _tmp = new ArchivosActivosEntityData();
				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdArchivo = this.IdArchivo;
				_tmp.OriginalIdArchivo = this.OriginalIdArchivo;
				if (IdActivoSource != null && existingCopies.Contains(IdActivoSource))
					_tmp.IdActivoSource = existingCopies[IdActivoSource] as Activo;
				else
					_tmp.IdActivoSource = ArchivosActivosBase.MakeCopyOf(IdActivoSource, existingCopies) as Activo;
				if (IdArchivoSource != null && existingCopies.Contains(IdArchivoSource))
					_tmp.IdArchivoSource = existingCopies[IdArchivoSource] as Archivo;
				else
					_tmp.IdArchivoSource = ArchivosActivosBase.MakeCopyOf(IdArchivoSource, existingCopies) as Archivo;
				
				_tmp.EntityState = this.EntityState;
				// return the temp data
				return _tmp;
			}
			
			/// <summary>
			/// Gets the current entity state.
			/// </summary>
			[Browsable(false)][XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		
		#endregion
		
		/// <summary>
		/// The CancelAddNewEventHandler delegate method.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
