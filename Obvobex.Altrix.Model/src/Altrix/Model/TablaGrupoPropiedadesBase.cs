using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Drawing.Design;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base Class for 
	///		<see cref="TablaGrupoPropiedades"/>.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TablaGrupoPropiedadesBase : EntityBase, ITablaGrupoPropiedades, IEntityId<TablaGrupoPropiedadesKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Members

		/// <summary>
		/// Current values; swapped wholesale by CancelEdit and CancelChanges rather than edited
		/// field by field.
		/// </summary>
		private TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until the first accept, and IsPropertyChanged
		/// and HasDataChanged then count the entity as changed.
		/// </summary>
		private TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData _originalData;
		/// <summary>
		/// Holds the clone taken at BeginEdit; non-null only while inTxn is true.
		/// </summary>
		private TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData backupData;
		/// <summary>
		/// Built lazily and cached, so later key changes do not alter it unless it is set again.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no collection and raises no collection
		/// notifications.
		/// </summary>
		[NonSerialized] private TList<TablaGrupoPropiedades> parentCollection;
		private TablaGrupoPropiedadesKey _entityId;
		/// <summary>
		/// Guards BeginEdit so nested calls keep the first snapshot; also mutes collection change
		/// notifications during an edit.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Public Events
		/// <summary>
		/// Occurs after the validation rules are added for the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
			 

		/// <summary>
		/// Occurs before a TablaGrupoPropiedades column value is changed.
		/// </summary>
		[field: NonSerialized]
		public event TablaGrupoPropiedadesEventHandler ColumnChanging;
	

		/// <summary>
		/// Provide the Cancel Add New functionality for the entity.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Occurs after a TablaGrupoPropiedades column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event TablaGrupoPropiedadesEventHandler ColumnChanged;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TablaGrupoPropiedadesBase"/> class.
		/// </summary>
		public TablaGrupoPropiedadesBase()
		{     
			this.entityData = new TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TablaGrupoPropiedadesBase"/> class.
		/// </summary>
		public TablaGrupoPropiedadesBase(int _idTabla, int _idGrupoPropiedades, bool _altaAutomatica)
		{     
			this.entityData = new TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData();
			this.backupData = null;

			// Goes through the property setters, so column events fire and the key is updated just
			// as for later edits.
			this.IdTabla = _idTabla;
			this.IdGrupoPropiedades = _idGrupoPropiedades;
			this.AltaAutomatica = _altaAutomatica;
   		}
		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedades"/> instance.
		/// </summary>
		public static TablaGrupoPropiedades CreateTablaGrupoPropiedades(int _idTabla, int _idGrupoPropiedades, bool _altaAutomatica)
		{
			// Built via property setters, so the new entity starts in the Added state from its
			// data holder and each differing value raises events.
			TablaGrupoPropiedades newTablaGrupoPropiedades = new TablaGrupoPropiedades();
	  	
			newTablaGrupoPropiedades.IdTabla = _idTabla;
			newTablaGrupoPropiedades.IdGrupoPropiedades = _idGrupoPropiedades;
			newTablaGrupoPropiedades.AltaAutomatica = _altaAutomatica;
			return newTablaGrupoPropiedades;
		}
		#endregion

		#region Object Properties

		#region IdTabla
		///<summary>
		/// 
		///		Maps to the Entity's 'IdTabla' field -- <c>_idTabla</c>.
		///		Wire into Code and DataBinding with <code>IdTabla</code>
		///		
		///	<para>
		///	</para>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdTabla
		{
			get
			{
				return this.entityData.IdTabla; 
			} 
			set
			{
				if (this.entityData.IdTabla != value)
				{
					// Raised before the store with the old value, so handlers can still read the
					// previous state.
					OnColumnChanging(TablaGrupoPropiedadesColumn.IdTabla, this.entityData.IdTabla);
	
					this.entityData.IdTabla = value;

					// Mirrors the change into the composite key so key and entity stay equal.
					this.EntityId.IdTabla = value;
						
					// Only Unchanged moves to Changed; Added or Deleted states are kept so a new
					// row is not turned into an update.
					if (EntityState == EntityState.Unchanged) 
					{
						EntityState = EntityState.Changed;
					}
					
					// Raised after the store with the new value; it also notifies the parent
					// collection unless events are suppressed or an edit is open.
					OnColumnChanged(TablaGrupoPropiedadesColumn.IdTabla, this.entityData.IdTabla);
					OnPropertyChanged("IdTabla");
				}
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdTabla
		{
			get
			{
				return this.entityData.OriginalIdTabla;
			}
			set
			{
				this.entityData.OriginalIdTabla = value;
			}
		}
		#endregion
	
		#region IdGrupoPropiedades
		///<summary>
		/// 
		///		Maps to the Entity's 'IdGrupoPropiedades' field -- <c>_idGrupoPropiedades</c>.
		///		Wire into Code and DataBinding with <code>IdGrupoPropiedades</code>
		///		
		///	<para>
		///	</para>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdGrupoPropiedades
		{
			get
			{
				return this.entityData.IdGrupoPropiedades; 
			} 
			set
			{
				if (this.entityData.IdGrupoPropiedades != value)
				{
					OnColumnChanging(TablaGrupoPropiedadesColumn.IdGrupoPropiedades, this.entityData.IdGrupoPropiedades);
	
					this.entityData.IdGrupoPropiedades = value;

					// Same key sync as IdTabla; both key parts must follow the entity.
					this.EntityId.IdGrupoPropiedades = value;
						
					if (EntityState == EntityState.Unchanged) 
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(TablaGrupoPropiedadesColumn.IdGrupoPropiedades, this.entityData.IdGrupoPropiedades);
					OnPropertyChanged("IdGrupoPropiedades");
				}
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdGrupoPropiedades
		{
			get
			{
				return this.entityData.OriginalIdGrupoPropiedades;
			}
			set
			{
				this.entityData.OriginalIdGrupoPropiedades = value;
			}
		}
		#endregion
	
		#region AltaAutomatica
		///<summary>
		/// 
		///		Maps to the Entity's 'AltaAutomatica' field -- <c>_altaAutomatica</c>.
		///		Wire into Code and DataBinding with <code>AltaAutomatica</code>
		///		
		///	<para>
		///	</para>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual bool AltaAutomatica
		{
			get
			{
				return this.entityData.AltaAutomatica; 
			} 
			set
			{
				if (this.entityData.AltaAutomatica != value)
				{
					OnColumnChanging(TablaGrupoPropiedadesColumn.AltaAutomatica, this.entityData.AltaAutomatica);
	
					// Not part of the key, so unlike the two Id setters no key sync is done here.
					this.entityData.AltaAutomatica = value;
						
					if (EntityState == EntityState.Unchanged) 
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(TablaGrupoPropiedadesColumn.AltaAutomatica, this.entityData.AltaAutomatica);
					OnPropertyChanged("AltaAutomatica");
				}
			}
		}
		#endregion
	
		#region IdGrupoPropiedadesSource

		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual GrupoPropiedades IdGrupoPropiedadesSource
		{
			get
			{
				// The related object lives in the data holder, so it is cloned, restored by
				// CancelEdit and replaced along with it.
				return this.entityData.IdGrupoPropiedadesSource;
			}
			set
			{
				this.entityData.IdGrupoPropiedadesSource = value;
			}
		}
		#endregion

		#region IdTablaSource

		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return this.entityData.IdTablaSource;
			}
			set
			{
				this.entityData.IdTablaSource = value;
			}
		}
		#endregion

		#endregion
	
		#region Object Methods

		#region Rules
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add your own custom 
		/// validation rules to each property.
		/// 
		/// To add rules, do the following for each property
		/// of the object:
		///    ValidationRules.AddRule(delegate, new ValidationRuleArgs("<propertyname>"));
		/// For example:
		///	   ValidationRules.AddRule( RuleIsPositive, new ValidationRuleArgs( "Value" ) );
		///	   ValidationRules.AddRule( RuleIsSomethingElse, new ValidationRuleArgs( "Value" "SomeOtherProperty" ) );
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Raised for every instance, since the event is static; subscribers add rules across
			// all entities of this type.
			if(TablaGrupoPropiedadesBase.AfterAddValidationRules != null )
			    TablaGrupoPropiedadesBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		/// <summary>
		/// Gets the name of the Table in the DataSource to map this object to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "TablaGrupoPropiedades";
			}
		}

		/// <summary>
		/// Gets the column names for this object that map to the DataSource.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order follows the column list of the table; a new array is returned on each
				// read.
				return new string[] 
					{
						"IdTabla"
						,"IdGrupoPropiedades"
						,"AltaAutomatica"
					}; 
			}
		}



		#region OnCancelAddNew

		/// <summary>
		/// This event is called after CancelEdit.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while events are suppressed; the handler is read into a local
			// before the null check.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler onCancelAddNew = CancelAddNew;
				if( null != onCancelAddNew )
				{
					onCancelAddNew(this, EventArgs.Empty);
				}
			}
		}
	
		#endregion


 
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
        {
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; repeated calls during one edit keep
				// the original.
				this.backupData = this.entityData.Clone() as TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData;
				this.inTxn = true;
			}
			
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
        {
			if (inTxn)
			{
			    // Restores the snapshot object itself, not a copy, and drops the backup.
			    this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its collection
				// again.
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TablaGrupoPropiedades)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
        {
      		if (inTxn)
			{
				this.backupData = null;

				// State changes only if something differs; an untouched new row stays as it was.
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{	        
						// A bound new row that was edited becomes Added once committed.
						this.EntityState = EntityState.Added;	
						this.bindingIsNew = false;	
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;				
				}

				// Cleared even when nothing changed, so a later cancel never removes the row.
				this.bindingIsNew = false;
				this.inTxn = false; 
			}
		}

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Anything other than a TList of this entity sets the field to null.
				this.parentCollection = value as TList<TablaGrupoPropiedades>;
			}
		}

		#endregion


		/// <summary>
		/// Called when when this object changes.
		/// </summary>
		private void OnEntityChanged()
		{
			// No notification while suppressed, during an edit, or without a parent collection.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TablaGrupoPropiedades);
			}
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		protected virtual TablaGrupoPropiedades Copy(IDictionary existingCopies)
		{			
			// The map from originals to copies lets shared references in a graph be copied once
			// and cycles end.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();	
			}
			
			TablaGrupoPropiedades newTablaGrupoPropiedades = new TablaGrupoPropiedades();
			// Registered before related objects are copied so a cycle back to this entity finds
			// the copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newTablaGrupoPropiedades);
			
			// Suppressed so filling the copy raises no column events or collection notices.
			newTablaGrupoPropiedades.SuppressEntityEvents = true;
			
			newTablaGrupoPropiedades.IdTabla = this.IdTabla;
			newTablaGrupoPropiedades.OriginalIdTabla = this.OriginalIdTabla;
			newTablaGrupoPropiedades.IdGrupoPropiedades = this.IdGrupoPropiedades;
			newTablaGrupoPropiedades.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;
			newTablaGrupoPropiedades.AltaAutomatica = this.AltaAutomatica;
			// Reuses an existing copy of the related object; otherwise copies it with the same
			// map.
			if (this.IdGrupoPropiedadesSource != null && existingCopies.Contains(this.IdGrupoPropiedadesSource))
				newTablaGrupoPropiedades.IdGrupoPropiedadesSource = existingCopies[this.IdGrupoPropiedadesSource] as GrupoPropiedades;
			else
				newTablaGrupoPropiedades.IdGrupoPropiedadesSource = MakeCopyOf(this.IdGrupoPropiedadesSource, existingCopies) as GrupoPropiedades;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				newTablaGrupoPropiedades.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				newTablaGrupoPropiedades.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;		    
			
			// Custom fields are carried over by name with their values.
			foreach(DictionaryEntry entry in this.CustomFields)
				newTablaGrupoPropiedades.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			// Set last because the setters above would otherwise leave the state as Added or
			// Changed.
			newTablaGrupoPropiedades.EntityState = this.EntityState;			
			newTablaGrupoPropiedades.SuppressEntityEvents = false;
			
			return newTablaGrupoPropiedades;
	   }

	   /// <summary>
	   /// Returns a copy of this object.
	   /// </summary>
		public virtual TablaGrupoPropiedades Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		 
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// 	Returns a Clone of <c ref="x"/>, or null if x is null.
		///		Checks to see if the original implements the ICloneable interface.
		/// </summary>
		/// <exception cref="System.NotSupportedException">If the original doesn't implement ICloneable.</exception>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// return null if original reference is null
			if(x == null)
				return null;
			
			// check to see if it implements the ICloneable interface
			else if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			// uh-oh, object doesn't implement the interface we need
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// 	Returns a Clone of <c ref="x"/>, or null if x is null.
		///		Checks to see if the original implements the ICloneableEx interface.
		///		Failing that, checks to see if the original implements the ICloneable interface.
		/// </summary>
		/// <exception cref="System.NotSupportedException">If the original doesn't implement ICloneableEx or ICloneable.</exception>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// return null if original reference is null
			if (x == null)
				return null;
			
			// check to see if it implements the ICloneableEx interface
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			// check to see if it implements the ICloneable interface
			else if (x is ICloneable)
			{
				// Falls back to a plain clone, which does not share the map, so cycles through
				// such objects are not tracked.
				return ((ICloneable) x).Clone();
			}
			// uh-oh, object doesn't implement the interface we need
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a new instance that is a deep copy of this instance.
		/// </summary>
		public virtual TablaGrupoPropiedades DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<TablaGrupoPropiedades>(this as TablaGrupoPropiedades);
		}
		
		/// <summary>
		/// Cancels any pending changes to this object.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject) this).CancelEdit();
			
			// make sure data is cleaned up, eventhough it was already handled
			// in CancelEdit.
			entityData = null;

			// Without an accepted snapshot the entity is reset to an empty data holder.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData;
			}
			else
			{
				entityData = new TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first; the snapshot is then a clone, so later edits do not change it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData;
		}

		public bool IsPropertyChanged(TablaGrupoPropiedadesColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case TablaGrupoPropiedadesColumn.IdTabla: 
					// Counts the entity as changed if AcceptChanges has never run, since the
					// snapshot is then null.
					return (this.entityData.IdTabla != _originalData.IdTabla);
				case TablaGrupoPropiedadesColumn.IdGrupoPropiedades: 
					return (this.entityData.IdGrupoPropiedades != _originalData.IdGrupoPropiedades);
				case TablaGrupoPropiedadesColumn.AltaAutomatica: 
					return (this.entityData.AltaAutomatica != _originalData.AltaAutomatica);
				default: 
					return false; 
			}
		}

		public bool HasDataChanged()
		{ 
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			// Once one column differs the rest are skipped; also counts the entity as changed
			// before the first AcceptChanges.
			hasDataChanged = hasDataChanged ? true : !(this.entityData.IdTabla == _originalData.IdTabla); 
			hasDataChanged = hasDataChanged ? true : !(this.entityData.IdGrupoPropiedades == _originalData.IdGrupoPropiedades); 
			hasDataChanged = hasDataChanged ? true : !(this.entityData.AltaAutomatica == _originalData.AltaAutomatica); 								
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity for this object.
		/// </summary>
		public TablaGrupoPropiedades GetOriginalEntity()
		{
			if (_originalData != null)		
				return TablaGrupoPropiedades.CreateTablaGrupoPropiedades(_originalData.IdTabla, _originalData.IdGrupoPropiedades, _originalData.AltaAutomatica);

			// Without a snapshot the current values are returned as the original.
			return (TablaGrupoPropiedades) this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="TablaGrupoPropiedades"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="TablaGrupoPropiedades"/> to compare with the current <see cref="TablaGrupoPropiedades"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="TablaGrupoPropiedades"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Any TablaGrupoPropiedadesBase with equal values counts as equal, whatever its key
			// object or state.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TablaGrupoPropiedadesBase) 
				return ValueEquals(this, (TablaGrupoPropiedadesBase)Object1);

			return false;
		}
		
		/// <summary>
		/// Used to compare object data for the current <see cref="TablaGrupoPropiedades"/>.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// XOR of the three values; it changes when any property changes, so an entity in a
			// hash set must not be edited. Example: 1, 1 and false give 0 ^ false's hash.
			return
				 IdTabla.GetHashCode()
				^ IdGrupoPropiedades.GetHashCode()
				^ AltaAutomatica.GetHashCode()
			;
		}

		/// <summary>
		/// Determines whether the specified <see cref="TablaGrupoPropiedadesBase"/> is equal to the current <see cref="TablaGrupoPropiedades"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TablaGrupoPropiedadesBase"/> to compare with the current <see cref="TablaGrupoPropiedades"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="TablaGrupoPropiedadesBase"/> is equal to the current <see cref="TablaGrupoPropiedades"/>; otherwise, <c>false</c>. </returns>
		public virtual bool Equals(TablaGrupoPropiedadesBase toObject)
		{
			if(toObject == null) return false;
			
			return TablaGrupoPropiedadesBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified TablaGrupoPropiedadesBase  are equal.
		/// </summary>
		/// <param name="Object1">The first TablaGrupoPropiedadesBase  to compare.</param>
		/// <param name="Object2">The second TablaGrupoPropiedadesBase  to compare.</param>
		/// <returns><c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.</returns>
        public static bool ValueEquals(TablaGrupoPropiedadesBase Object1, TablaGrupoPropiedadesBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null) return true;
			
			// only 1 is null
			if ((Object1 == null) || (Object2 == null)) return false;
			
			bool equalObjects = true;
			// All three columns are compared; state and related objects are ignored.
			if(Object1.IdTabla != Object2.IdTabla) equalObjects = false;
			if(Object1.IdGrupoPropiedades != Object2.IdGrupoPropiedades) equalObjects = false;
			if(Object1.AltaAutomatica != Object2.AltaAutomatica) equalObjects = false;
			return equalObjects;
		}	
		#endregion

		#region IComponent Interface Implementation

		private System.ComponentModel.ISite _site = null;
	
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
	
		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose() 
		{ 
			// Detached before Disposed fires so handlers see no collection.
			this.parentCollection = null;
			Dispose(true); 
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				if (Disposed != null) 
				{
					Disposed(this, System.EventArgs.Empty);
				}
			}
		}		
		#endregion

		#region TablaGrupoPropiedades EntityId

		/// <summary>
		/// Gets or sets the top level Unique Identifier for this object.
		/// </summary>
		[XmlIgnore]
		public virtual TablaGrupoPropiedadesKey EntityId
		{
			get
			{
				// Created on first use from the current values, after which the setters keep it in
				// step.
				if (this._entityId == null)
				{
					this._entityId = new TablaGrupoPropiedadesKey(this);
				}

				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds a supplied key to this entity so its setters write back here.
					value.Entity = this;
				}

				this._entityId = value;
			}
		}		
		#endregion
	
		/// <summary>
		/// The current state of this object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{ 
			get
			{
				// State lives in the data holder, so CancelEdit and CancelChanges restore it too.
				return this.entityData.EntityState;	
			}
			set
			{
				this.entityData.EntityState = value; 
			}	
		}
			
		/// <summary>
		/// This key is a combination of the entity name, and primary key(s).
		/// It uniquely identifies an entity, and takes into account namespaces.
		/// Used for Tracking.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
			
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TablaGrupoPropiedades").Append("|").Append(this.IdTabla.ToString()).Append("|").Append(this.IdGrupoPropiedades.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored so the cached key cannot be cleared through the setter.
				if( value != null)
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a string representation of this object instance.
		/// </summary>
		public override string ToString()
		{
			// Prints the type name first, then each column on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdTabla: {0}{3}- IdGrupoPropiedades: {1}{3}- AltaAutomatica: {2}{3}", 
					this.IdTabla, 
					this.IdGrupoPropiedades, 
					this.AltaAutomatica, 
					Environment.NewLine,
					GetType()
				);
		}
		
		#region Events Code

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="TablaGrupoPropiedadesColumn"/> that contains the event data.</param>
		public virtual void OnColumnChanging(TablaGrupoPropiedadesColumn column)
		{
			OnColumnChanging(column, null);
		}

        /// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="TablaGrupoPropiedadesColumn"/> that contains the event data.</param>
		public virtual void OnColumnChanged(TablaGrupoPropiedadesColumn column)
		{
			OnColumnChanged(column, null);
		}

       /// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="TablaGrupoPropiedadesColumn"/> that contains the event data.</param>
		public virtual void OnColumnChanging(TablaGrupoPropiedadesColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TablaGrupoPropiedadesEventHandler handler = this.ColumnChanging;
				if( handler != null)
				{
					handler(this, new TablaGrupoPropiedadesEventArgs(column, value));
				}	
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="TablaGrupoPropiedadesColumn"/> that contains the event data.</param>
		public virtual void OnColumnChanged(TablaGrupoPropiedadesColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TablaGrupoPropiedadesEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TablaGrupoPropiedadesEventArgs(column, value));				
				}		
				// Collection notification is tied to ColumnChanged, so it too is skipped when
				// events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Gets the original data of this object as of the last accepted changes.
		/// </summary>
		[Browsable(false)]
		public TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
	
		#region TablaGrupoPropiedadesEntityData class

		/// <summary>
		/// 	This class holds the actual data for a <see cref="TablaGrupoPropiedades"/> object.
		///		This allows for easy copies of objects, and is used for the Cancel Edit
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TablaGrupoPropiedadesEntityData : ICloneable, ICloneableEx
		{		
			#region Public Fields

			public int IdTabla;
			public int OriginalIdTabla;
			public int IdGrupoPropiedades;
			public int OriginalIdGrupoPropiedades;
			/// <summary>
			/// Plain public fields so Clone can copy them directly; AltaAutomatica starts false.
			/// </summary>
			public bool AltaAutomatica = false;
            #endregion
	
    		#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="TablaGrupoPropiedadesEntityData"/> class.
			/// </summary>
			public TablaGrupoPropiedadesEntityData()
			{
			}
			#endregion

			private GrupoPropiedades _idGrupoPropiedadesSource = null;
			[XmlIgnore, Browsable(false)]
			public virtual GrupoPropiedades IdGrupoPropiedadesSource
			{
				get
				{
					return this._idGrupoPropiedadesSource;
				}
				set
				{
					this._idGrupoPropiedadesSource = value;
				}
			}

			private Tabla _idTablaSource = null;
			[XmlIgnore, Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get
				{
					return this._idTablaSource;
				}
				set
				{
					this._idTablaSource = value;
				}
			}

			#region ICloneableEx Members
			
			/// <summary>
			/// Returns a copy of this object.
			/// </summary>
			public object Clone()
			{
				TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData newTablaGrupoPropiedadesEntityData = new TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData();
			
				newTablaGrupoPropiedadesEntityData.IdTabla = this.IdTabla;
				newTablaGrupoPropiedadesEntityData.OriginalIdTabla = this.OriginalIdTabla;
				newTablaGrupoPropiedadesEntityData.IdGrupoPropiedades = this.IdGrupoPropiedades;
				newTablaGrupoPropiedadesEntityData.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;
				newTablaGrupoPropiedadesEntityData.AltaAutomatica = this.AltaAutomatica;
				// This overload clones related objects without a copy map, so shared or cyclic
				// references are copied again.
				if (this.IdGrupoPropiedadesSource != null)
					newTablaGrupoPropiedadesEntityData.IdGrupoPropiedadesSource = TablaGrupoPropiedadesBase.MakeCopyOf(this.IdGrupoPropiedadesSource) as GrupoPropiedades;

				if (this.IdTablaSource != null)
					newTablaGrupoPropiedadesEntityData.IdTablaSource = TablaGrupoPropiedadesBase.MakeCopyOf(this.IdTablaSource) as Tabla;

				newTablaGrupoPropiedadesEntityData.EntityState = this.EntityState;
				return newTablaGrupoPropiedadesEntityData;									
			}
			
			/// <summary>
			/// Returns a copy of this object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();
				
				TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData newTablaGrupoPropiedadesEntityData = new TablaGrupoPropiedadesBase.TablaGrupoPropiedadesEntityData();
			
				newTablaGrupoPropiedadesEntityData.IdTabla = this.IdTabla;
				newTablaGrupoPropiedadesEntityData.OriginalIdTabla = this.OriginalIdTabla;
				newTablaGrupoPropiedadesEntityData.IdGrupoPropiedades = this.IdGrupoPropiedades;
				newTablaGrupoPropiedadesEntityData.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;
				newTablaGrupoPropiedadesEntityData.AltaAutomatica = this.AltaAutomatica;
				if (this.IdGrupoPropiedadesSource != null && existingCopies.Contains(this.IdGrupoPropiedadesSource))
					newTablaGrupoPropiedadesEntityData.IdGrupoPropiedadesSource = existingCopies[this.IdGrupoPropiedadesSource] as GrupoPropiedades;
				else
					newTablaGrupoPropiedadesEntityData.IdGrupoPropiedadesSource = TablaGrupoPropiedadesBase.MakeCopyOf(this.IdGrupoPropiedadesSource, existingCopies) as GrupoPropiedades;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					newTablaGrupoPropiedadesEntityData.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					newTablaGrupoPropiedadesEntityData.IdTablaSource = TablaGrupoPropiedadesBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				newTablaGrupoPropiedadesEntityData.EntityState = this.EntityState;
				return newTablaGrupoPropiedadesEntityData;									
			}			
			#endregion

			#region Class Property Declarations

		    /// <summary>
		    /// A fresh holder starts as Added, which is why newly built entities count as new rows.
		    /// </summary>
		    private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{ 
				get
				{
					return this.currentEntityState;	
				}
				set
				{
					this.currentEntityState = value;
				}
			}
			#endregion
		}

		#endregion
		
	} // End of Class
}
