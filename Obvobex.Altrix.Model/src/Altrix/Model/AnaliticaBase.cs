/*
 * Holds one analysis record's ten column values in a swappable data object and adds change
 * tracking, data-binding edit transactions, validation, graph-aware copying and value equality on
 * top of it. Each column setter follows the same path: return if the value is unchanged, raise
 * ColumnChanging with the old value, store into entityData, move the state from Unchanged to
 * Changed, then raise ColumnChanged (which also notifies the owning collection) and
 * PropertyChanged. Three data objects are shared by these members: entityData is live, backupData
 * holds the snapshot between BeginEdit and CancelEdit or EndEdit, and _originalData holds the
 * AcceptChanges snapshot. CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity
 * compare against or restore from that AcceptChanges snapshot. Because the entity state is stored
 * inside entityData, swapping that object also swaps the state.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column logic for the Analitica entity; CancelEdit casts this to Analitica to remove it from
	/// its collection, so the runtime instance must be an Analitica.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class AnaliticaBase : Obvobex.Altrix.Model.EntityBase, IAnalitica, IEntityId<AnaliticaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{  
		/// <summary>
		/// Live column values and entity state; every getter and setter goes through this object,
		/// so replacing it replaces all values at once.
		/// </summary>
		AnaliticaEntityData entityData;
		/// <summary>
		/// Snapshot from AcceptChanges; null until the first AcceptChanges.
		/// </summary>
		AnaliticaEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by the first BeginEdit, restored by CancelEdit and dropped by
		/// EndEdit; null outside an edit.
		/// </summary>
		AnaliticaEntityData backupData;
		/// <summary>
		/// Cached tracking key, built from IdAnalitica the first time EntityTrackingKey is read.
		/// </summary>
		string entityTrackingKey;
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no owning collection until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		TList<Analitica> parentCollection;
		/// <summary>
		/// Key object created lazily by EntityId; the IdAnalitica setter keeps its IdAnalitica in
		/// step with the column.
		/// </summary>
		private AnaliticaKey _entityId;		
		
		#region Static Events
		/// <summary>
		/// Static, so a handler added here runs for every instance after its built-in rules,
		/// letting outside code append rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events
		/// <summary>
		/// Handlers are not serialized with the entity, so subscribers must attach again after
		/// deserialization.
		/// </summary>
		[field:NonSerialized]
		public event AnaliticaEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event AnaliticaEventHandler ColumnChanged;
		#endregion
   
		#region Constructors
		public AnaliticaBase()
		{
			// A fresh data object holds defaults and is in the Added state, so the entity counts
			// as new.
			entityData = new AnaliticaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so the state stays Added (setters only move
		/// Unchanged to Changed) and IdAnalitica also updates EntityId.
		/// </summary>
		public AnaliticaBase(long _idAnalitica, string _descripcionAnalitica, bool _requiereSiembra, System.DateTime _fechaAnalitica, System.Nullable<int> _recipiente, string _idProveedor, System.Nullable<long> _idMuestraCC, string _observacionesMuestra, System.Nullable<int> _idEstadoAnalitica, bool _idSysDeleted)
		{
			this.entityData = new AnaliticaEntityData();
			backupData = null;

			this.IdAnalitica = _idAnalitica;
			this.DescripcionAnalitica = _descripcionAnalitica;
			this.RequiereSiembra = _requiereSiembra;
			this.FechaAnalitica = _fechaAnalitica;
			this.Recipiente = _recipiente;
			this.IdProveedor = _idProveedor;
			this.IdMuestraCC = _idMuestraCC;
			this.ObservacionesMuestra = _observacionesMuestra;
			this.IdEstadoAnalitica = _idEstadoAnalitica;
			this.IdSysDeleted = _idSysDeleted;
		}        
		#endregion 
				
		#region Factory Methods
		/// <summary>
		/// Builds a new Analitica through the same setters, so the result is Added with EntityId
		/// matching _idAnalitica; related objects stay null and the child list starts empty.
		/// </summary>
		public static Analitica CreateAnalitica(long _idAnalitica, string _descripcionAnalitica, bool _requiereSiembra, System.DateTime _fechaAnalitica, System.Nullable<int> _recipiente, string _idProveedor, System.Nullable<long> _idMuestraCC, string _observacionesMuestra, System.Nullable<int> _idEstadoAnalitica, bool _idSysDeleted)
		{
			Analitica newAnalitica = new Analitica();
			newAnalitica.IdAnalitica = _idAnalitica;
			newAnalitica.DescripcionAnalitica = _descripcionAnalitica;
			newAnalitica.RequiereSiembra = _requiereSiembra;
			newAnalitica.FechaAnalitica = _fechaAnalitica;
			newAnalitica.Recipiente = _recipiente;
			newAnalitica.IdProveedor = _idProveedor;
			newAnalitica.IdMuestraCC = _idMuestraCC;
			newAnalitica.ObservacionesMuestra = _observacionesMuestra;
			newAnalitica.IdEstadoAnalitica = _idEstadoAnalitica;
			newAnalitica.IdSysDeleted = _idSysDeleted;
			return newAnalitica;
		}
		#endregion
		
		#region Properties
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual long IdAnalitica
		{
			get
			{
				return entityData.IdAnalitica;
			}
			
			set
			{
				// An equal value returns at once, so no events fire and the state is left as is.
				if (entityData.IdAnalitica == value)
					return;
				
				// ColumnChanging receives the old value; ColumnChanged below receives the new one.
				OnColumnChanging(AnaliticaColumn.IdAnalitica, entityData.IdAnalitica);
				entityData.IdAnalitica = value;
				// Only this column also writes the key object, creating it through EntityId on
				// first use.
				EntityId.IdAnalitica = value;
				
				// Any state other than Unchanged is kept, so a new entity stays Added however many
				// columns are set.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.IdAnalitica, entityData.IdAnalitica);
				OnPropertyChanged("IdAnalitica");
			}
		}
		
		/// <summary>
		/// Written straight to entityData with no events and no state change; Copy and both data
		/// Clone methods carry it across.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual long OriginalIdAnalitica
		{
			get
			{
				return entityData.OriginalIdAnalitica;
			}
			
			set
			{
				entityData.OriginalIdAnalitica = value;
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual string DescripcionAnalitica
		{
			get
			{
				return entityData.DescripcionAnalitica;
			}
			
			set
			{
				// String equality is by value, so assigning an equal string raises nothing.
				if (entityData.DescripcionAnalitica == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.DescripcionAnalitica, entityData.DescripcionAnalitica);
				entityData.DescripcionAnalitica = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.DescripcionAnalitica, entityData.DescripcionAnalitica);
				OnPropertyChanged("DescripcionAnalitica");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual bool RequiereSiembra
		{
			get
			{
				return entityData.RequiereSiembra;
			}
			
			set
			{
				if (entityData.RequiereSiembra == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.RequiereSiembra, entityData.RequiereSiembra);
				entityData.RequiereSiembra = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.RequiereSiembra, entityData.RequiereSiembra);
				OnPropertyChanged("RequiereSiembra");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime FechaAnalitica
		{
			get
			{
				return entityData.FechaAnalitica;
			}
			
			set
			{
				if (entityData.FechaAnalitica == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.FechaAnalitica, entityData.FechaAnalitica);
				entityData.FechaAnalitica = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.FechaAnalitica, entityData.FechaAnalitica);
				OnPropertyChanged("FechaAnalitica");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<int> Recipiente
		{
			get
			{
				return entityData.Recipiente;
			}
			
			set
			{
				// Lifted nullable equality: null equals null and differs from any number, so
				// clearing an already null value is a no-op.
				if (entityData.Recipiente == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.Recipiente, entityData.Recipiente);
				entityData.Recipiente = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.Recipiente, entityData.Recipiente);
				OnPropertyChanged("Recipiente");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual string IdProveedor
		{
			get
			{
				return entityData.IdProveedor;
			}
			
			set
			{
				if (entityData.IdProveedor == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<long> IdMuestraCC
		{
			get
			{
				return entityData.IdMuestraCC;
			}
			
			set
			{
				if (entityData.IdMuestraCC == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.IdMuestraCC, entityData.IdMuestraCC);
				entityData.IdMuestraCC = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.IdMuestraCC, entityData.IdMuestraCC);
				OnPropertyChanged("IdMuestraCC");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesMuestra
		{
			get
			{
				return entityData.ObservacionesMuestra;
			}
			
			set
			{
				if (entityData.ObservacionesMuestra == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.ObservacionesMuestra, entityData.ObservacionesMuestra);
				entityData.ObservacionesMuestra = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.ObservacionesMuestra, entityData.ObservacionesMuestra);
				OnPropertyChanged("ObservacionesMuestra");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<int> IdEstadoAnalitica
		{
			get
			{
				return entityData.IdEstadoAnalitica;
			}
			
			set
			{
				if (entityData.IdEstadoAnalitica == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.IdEstadoAnalitica, entityData.IdEstadoAnalitica);
				entityData.IdEstadoAnalitica = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.IdEstadoAnalitica, entityData.IdEstadoAnalitica);
				OnPropertyChanged("IdEstadoAnalitica");
			}
		}
		
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(true)]
		public virtual bool IdSysDeleted
		{
			get
			{
				return entityData.IdSysDeleted;
			}
			
			set
			{
				if (entityData.IdSysDeleted == value)
					return;
				
				OnColumnChanging(AnaliticaColumn.IdSysDeleted, entityData.IdSysDeleted);
				entityData.IdSysDeleted = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(AnaliticaColumn.IdSysDeleted, entityData.IdSysDeleted);
				OnPropertyChanged("IdSysDeleted");
			}
		}

		/// <summary>
		/// Related objects are stored with no events or state change and are skipped by XML
		/// serialization; setting one does not update the IdEstadoAnalitica column.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		public virtual Obvobex.Altrix.Model.EstadoAnalitica IdEstadoAnaliticaSource
		{
			get
			{
				return entityData.IdEstadoAnaliticaSource;
			}
			
			set
			{
				entityData.IdEstadoAnaliticaSource = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		public virtual Obvobex.Altrix.Model.MuestraCalidad IdMuestraCCSource
		{
			get
			{
				return entityData.IdMuestraCCSource;
			}
			
			set
			{
				entityData.IdMuestraCCSource = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		[System.ComponentModel.Bindable(false)]
		public virtual Obvobex.Altrix.Model.Proveedor IdProveedorSource
		{
			get
			{
				return entityData.IdProveedorSource;
			}
			
			set
			{
				entityData.IdProveedorSource = value;
			}
		}

		/// <summary>
		/// The getter never returns null, because the data object creates an empty list on first
		/// read.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<LineaAnalitica> LineaAnaliticaCollection
		{
			get
			{
				return entityData.LineaAnaliticaCollection;
			}
			
			set
			{
				entityData.LineaAnaliticaCollection = value;
			}
		}
		
		#endregion
		
		#region Validation
		protected override void AddValidationRules()
		{
            // Limits are 255 for DescripcionAnalitica, 20 for IdProveedor and 1024 for
            // ObservacionesMuestra; the other columns get no rules here.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionAnalitica", "Descripcion Analitica", 255));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesMuestra", "Observaciones Muestra", 1024));
			
			// Raised after the built-in rules, so added rules come on top of them.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Analitica"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each read, so a caller that changes it affects no one else;
			// the order matches the constructor parameters.
			get { return new string[] { "IdAnalitica", "DescripcionAnalitica", "RequiereSiembra", "FechaAnalitica", "Recipiente", "IdProveedor", "IdMuestraCC", "ObservacionesMuestra", "IdEstadoAnalitica", "IdSysDeleted" }; }
		}
		#region CancelAddNew Event
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			// Nothing is raised while entity events are suppressed.
			if(!this.SuppressEntityEvents)
			{
				// The handler is copied first so an unsubscribe between the null check and the
				// call cannot leave a null delegate to invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
					if (handler != null)
					{
						handler(this, System.EventArgs.Empty);
					}
			}
		}
		#endregion CancelAddNew Event
		#region EditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; repeated calls within one edit keep the
			// earliest values.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as AnaliticaBase.AnaliticaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot object wholesale, which also restores the entity state
				// held in it.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An item that binding added and then cancelled is taken back out of its owning
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
                        this.parentCollection.Remove((Analitica)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			// Ends without restoring: the snapshot is dropped, and when IsDirty reports changes a
			// binding-added item becomes Added while an Unchanged one becomes Changed.
			if (inTxn)
			{
				backupData = null;
				
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared whether or not anything changed, so a later CancelEdit will not remove
				// the item.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region IEntity Members
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// Anything that is not a TList<Analitica> is stored as null.
			set {this.parentCollection = value as TList<Analitica>;}
		}
		
		/// <summary>
		/// Tells the owning collection of a change, but not while events are suppressed or an edit
		/// is open, so column edits between BeginEdit and EndEdit send no collection notifications.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null) {
                this.parentCollection.EntityChanged(this as Analitica);
			}
		}
		#endregion
		
		#region Misc
				
		protected virtual Analitica Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original already copied to its copy; sharing it keeps
			// shared references shared and lets cycles in the object graph end.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Analitica newAnalitica = new Analitica();
			// Registered before any related object is copied, so a path leading back to this
			// entity finds this copy instead of making another.
			if (!existingCopies.Contains(this))
			existingCopies.Add(this, newAnalitica);
			// Events are suppressed during the copy, so the copy's setters notify no one.
			newAnalitica.SuppressEntityEvents = true;
			
			// The setters leave the state alone because a new Analitica starts Added; the real
			// state is copied at the end.
			newAnalitica.IdAnalitica = this.IdAnalitica;
			newAnalitica.OriginalIdAnalitica = this.OriginalIdAnalitica;
			newAnalitica.DescripcionAnalitica = this.DescripcionAnalitica;
			newAnalitica.RequiereSiembra = this.RequiereSiembra;
			newAnalitica.FechaAnalitica = this.FechaAnalitica;
			newAnalitica.Recipiente = this.Recipiente;
			newAnalitica.IdProveedor = this.IdProveedor;
			newAnalitica.IdMuestraCC = this.IdMuestraCC;
			newAnalitica.ObservacionesMuestra = this.ObservacionesMuestra;
			newAnalitica.IdEstadoAnalitica = this.IdEstadoAnalitica;
			newAnalitica.IdSysDeleted = this.IdSysDeleted;
			
			// A related object already copied in this graph is reused; otherwise it is copied now,
			// with null staying null.
			if (this.IdEstadoAnaliticaSource != null && existingCopies.Contains(this.IdEstadoAnaliticaSource))
				newAnalitica.IdEstadoAnaliticaSource = existingCopies[this.IdEstadoAnaliticaSource] as Obvobex.Altrix.Model.EstadoAnalitica;
			else
				newAnalitica.IdEstadoAnaliticaSource = MakeCopyOf(this.IdEstadoAnaliticaSource, existingCopies) as Obvobex.Altrix.Model.EstadoAnalitica;
			
			if (this.IdMuestraCCSource != null && existingCopies.Contains(this.IdMuestraCCSource))
				newAnalitica.IdMuestraCCSource = existingCopies[this.IdMuestraCCSource] as Obvobex.Altrix.Model.MuestraCalidad;
			else
				newAnalitica.IdMuestraCCSource = MakeCopyOf(this.IdMuestraCCSource, existingCopies) as Obvobex.Altrix.Model.MuestraCalidad;
			
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				newAnalitica.IdProveedorSource = existingCopies[this.IdProveedorSource] as Obvobex.Altrix.Model.Proveedor;
			else
				newAnalitica.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Obvobex.Altrix.Model.Proveedor;

			// Custom fields are copied by key name through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				newAnalitica.SetPropertyValue(de.Key.ToString(), de.Value);

			// The child collection is always copied, and since the getter never returns null the
			// copy always gets a list.
			newAnalitica.LineaAnaliticaCollection = (TList<LineaAnalitica>) MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
			
			// Set last so the copy reports the same state as the source, for example Unchanged for
			// a record that was loaded and not touched.
			newAnalitica.EntityState = this.EntityState;
			newAnalitica.SuppressEntityEvents = false;
			return newAnalitica;
		}
		
		public virtual Analitica Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			// Each call starts a fresh dictionary, so copies made by separate calls share nothing.
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// Passing the same dictionary over several calls makes objects reached more than once
			// share one copy.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Copies the object by value.
		/// The object must implement ICloneable.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>A copy if it's valid, null otherwise.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null; a non-null object without ICloneable raises
			// NotSupportedException.
			if (x == null)
				return null; //obvious, but avoids calling TypeOf
				
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Copies the object by value.
		/// The object must implement ICloneable or IClonableEx.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>A copy if it's valid, null otherwise.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null; //obvious, but avoids calling TypeOf
				
			// ICloneableEx is checked first so the dictionary is passed on; a plain ICloneable
			// object is copied without it, so objects below it are not tracked.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		public virtual Analitica DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of going through Copy.
			return EntityHelper.Clone(this as Analitica);
		}
		#endregion
		
		#region Data Properties
		/// <summary>
		/// Cancels any pending changes made to the object.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open edit first (a no-op when none is open), then replaces the live data
			// with a fresh clone of the snapshot, so the snapshot stays intact for later cancels.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as AnaliticaEntityData;
			}
			else
			{
				// With no snapshot the entity resets to defaults: zeros, nulls, false,
				// DateTime.MinValue and state Added.
				this.entityData = new AnaliticaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// Base runs first; the snapshot is then cloned from the live data, so it records the
			// state the base call left and later edits to entityData cannot reach it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as AnaliticaEntityData;
		}
		
		
		/// <summary>
		/// Before the first AcceptChanges _originalData is null and the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(AnaliticaColumn column)
		{
            if (_originalData == null)
                return true;
            // Compares live value with snapshot; for example after AcceptChanges with Recipiente
            // 3, setting it to null makes only the Recipiente case return true. Unknown columns
            // return false.
            switch (column)
			{
				case AnaliticaColumn.IdAnalitica:
					return (entityData.IdAnalitica != _originalData.IdAnalitica);
				case AnaliticaColumn.DescripcionAnalitica:
					return (entityData.DescripcionAnalitica != _originalData.DescripcionAnalitica);
				case AnaliticaColumn.RequiereSiembra:
					return (entityData.RequiereSiembra != _originalData.RequiereSiembra);
				case AnaliticaColumn.FechaAnalitica:
					return (entityData.FechaAnalitica != _originalData.FechaAnalitica);
				case AnaliticaColumn.Recipiente:
					return (entityData.Recipiente != _originalData.Recipiente);
				case AnaliticaColumn.IdProveedor:
					return (entityData.IdProveedor != _originalData.IdProveedor);
				case AnaliticaColumn.IdMuestraCC:
					return (entityData.IdMuestraCC != _originalData.IdMuestraCC);
				case AnaliticaColumn.ObservacionesMuestra:
					return (entityData.ObservacionesMuestra != _originalData.ObservacionesMuestra);
				case AnaliticaColumn.IdEstadoAnalitica:
					return (entityData.IdEstadoAnalitica != _originalData.IdEstadoAnalitica);
				case AnaliticaColumn.IdSysDeleted:
					return (entityData.IdSysDeleted != _originalData.IdSysDeleted);
				default:
					return false;
			}
		}

		public bool HasDataChanged()
		{
			// Once one comparison is true the rest short-circuit. Related objects, the child list
			// and the entity state are not compared, so changing only those gives false.
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || (entityData.IdAnalitica != _originalData.IdAnalitica);
			result = result || (entityData.DescripcionAnalitica != _originalData.DescripcionAnalitica);
			result = result || (entityData.RequiereSiembra != _originalData.RequiereSiembra);
			result = result || (entityData.FechaAnalitica != _originalData.FechaAnalitica);
			result = result || (entityData.Recipiente != _originalData.Recipiente);
			result = result || (entityData.IdProveedor != _originalData.IdProveedor);
			result = result || (entityData.IdMuestraCC != _originalData.IdMuestraCC);
			result = result || (entityData.ObservacionesMuestra != _originalData.ObservacionesMuestra);
			result = result || (entityData.IdEstadoAnalitica != _originalData.IdEstadoAnalitica);
			result = result || (entityData.IdSysDeleted != _originalData.IdSysDeleted);
			return result;
		}
		#endregion
		
		#region Child Classes
	
		/// <summary>
		/// Plain data holder swapped in and out by edits and AcceptChanges; its fields are public,
		/// so the owner and the clones write them directly without events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]  // prevent IntelliSense		
		[Serializable]
		public class AnaliticaEntityData : ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{
			/// <summary>
			/// Defaults are zero, null, false and DateTime.MinValue.
			/// </summary>
			public long IdAnalitica = (long)0;
			public long OriginalIdAnalitica = (long)0;
			public string DescripcionAnalitica = null;
			public bool RequiereSiembra = (bool)false;
			public System.DateTime FechaAnalitica = DateTime.MinValue;
			public System.Nullable<int> Recipiente = null;
			public string IdProveedor = null;
			public System.Nullable<long> IdMuestraCC = null;
			public string ObservacionesMuestra = null;
			public System.Nullable<int> IdEstadoAnalitica = null;
			public bool IdSysDeleted = (bool)false;
			EstadoAnalitica _idEstadoAnaliticaSource = null;
			MuestraCalidad _idMuestraCCSource = null;
			Proveedor _idProveedorSource = null;
			TList<LineaAnalitica> _lineaAnaliticaIdAnalitica;

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.EstadoAnalitica IdEstadoAnaliticaSource
			{
				get { return _idEstadoAnaliticaSource;  }
				set {  _idEstadoAnaliticaSource = value;  }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.MuestraCalidad IdMuestraCCSource
			{
				get { return _idMuestraCCSource;  }
				set {  _idMuestraCCSource = value;  }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Proveedor IdProveedorSource
			{
				get { return _idProveedorSource;  }
				set {  _idProveedorSource = value;  }
			}
			public TList<LineaAnalitica> LineaAnaliticaCollection
			{
				get
				{
					// Creates an empty list on first read, so reading the property also sets the
					// field.
					if (_lineaAnaliticaIdAnalitica == null)
					{
						_lineaAnaliticaIdAnalitica = new TList<LineaAnalitica>();
					}
					return _lineaAnaliticaIdAnalitica;
				}
				
				set { _lineaAnaliticaIdAnalitica = value; }
			}
			public object Clone()
			{
				// Related objects and the child list go through MakeCopyOf without a dictionary,
				// so each is copied on its own and references shared among them become separate
				// copies.
				AnaliticaEntityData newEntityData = new AnaliticaEntityData();
				
				newEntityData.IdAnalitica = this.IdAnalitica;
				newEntityData.OriginalIdAnalitica = this.OriginalIdAnalitica;
				newEntityData.DescripcionAnalitica = this.DescripcionAnalitica;
				newEntityData.RequiereSiembra = this.RequiereSiembra;
				newEntityData.FechaAnalitica = this.FechaAnalitica;
				newEntityData.Recipiente = this.Recipiente;
				newEntityData.IdProveedor = this.IdProveedor;
				newEntityData.IdMuestraCC = this.IdMuestraCC;
				newEntityData.ObservacionesMuestra = this.ObservacionesMuestra;
				newEntityData.IdEstadoAnalitica = this.IdEstadoAnalitica;
				newEntityData.IdSysDeleted = this.IdSysDeleted;


				if (this.IdEstadoAnaliticaSource != null)
					newEntityData.IdEstadoAnaliticaSource = AnaliticaBase.MakeCopyOf(this.IdEstadoAnaliticaSource) as Obvobex.Altrix.Model.EstadoAnalitica;
				if (this.IdMuestraCCSource != null)
					newEntityData.IdMuestraCCSource = AnaliticaBase.MakeCopyOf(this.IdMuestraCCSource) as Obvobex.Altrix.Model.MuestraCalidad;
				if (this.IdProveedorSource != null)
					newEntityData.IdProveedorSource = AnaliticaBase.MakeCopyOf(this.IdProveedorSource) as Obvobex.Altrix.Model.Proveedor;
				
				// Checks the field rather than the property so cloning does not create a list that
				// was never read; such a list stays null in the copy until its own first read.
				if (this._lineaAnaliticaIdAnalitica != null)
					newEntityData.LineaAnaliticaCollection = (TList<LineaAnalitica>) AnaliticaBase.MakeCopyOf(this.LineaAnaliticaCollection);
				
				// The state travels with the data, so restoring a clone restores the state too.
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// Graph-aware variant; a null dictionary is replaced so the lookups below always
				// have one.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				AnaliticaEntityData newEntityData = new AnaliticaEntityData();
				
				newEntityData.IdAnalitica = this.IdAnalitica;
				newEntityData.OriginalIdAnalitica = this.OriginalIdAnalitica;
				newEntityData.DescripcionAnalitica = this.DescripcionAnalitica;
				newEntityData.RequiereSiembra = this.RequiereSiembra;
				newEntityData.FechaAnalitica = this.FechaAnalitica;
				newEntityData.Recipiente = this.Recipiente;
				newEntityData.IdProveedor = this.IdProveedor;
				newEntityData.IdMuestraCC = this.IdMuestraCC;
				newEntityData.ObservacionesMuestra = this.ObservacionesMuestra;
				newEntityData.IdEstadoAnalitica = this.IdEstadoAnalitica;
				newEntityData.IdSysDeleted = this.IdSysDeleted;
				if (this.IdEstadoAnaliticaSource != null && existingCopies.Contains(this.IdEstadoAnaliticaSource))
					newEntityData.IdEstadoAnaliticaSource = existingCopies[this.IdEstadoAnaliticaSource] as Obvobex.Altrix.Model.EstadoAnalitica;
				else
					newEntityData.IdEstadoAnaliticaSource = AnaliticaBase.MakeCopyOf(this.IdEstadoAnaliticaSource, existingCopies) as Obvobex.Altrix.Model.EstadoAnalitica;
				
				if (this.IdMuestraCCSource != null && existingCopies.Contains(this.IdMuestraCCSource))
					newEntityData.IdMuestraCCSource = existingCopies[this.IdMuestraCCSource] as Obvobex.Altrix.Model.MuestraCalidad;
				else
					newEntityData.IdMuestraCCSource = AnaliticaBase.MakeCopyOf(this.IdMuestraCCSource, existingCopies) as Obvobex.Altrix.Model.MuestraCalidad;
				
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					newEntityData.IdProveedorSource = existingCopies[this.IdProveedorSource] as Obvobex.Altrix.Model.Proveedor;
				else
					newEntityData.IdProveedorSource = AnaliticaBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Obvobex.Altrix.Model.Proveedor;


				// Reads the child list through the property, so unlike the other Clone the source
				// gains an empty list if it had none.
				newEntityData.LineaAnaliticaCollection = (TList<LineaAnalitica>) AnaliticaBase.MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
				
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
			
			[Browsable(false)][XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			/// <summary>
			/// New holders start Added, which is why new entities and those reset without a
			/// snapshot count as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion Child Classes
    
		public virtual bool Equals(AnaliticaBase toObject)
		{
			// Null gives false; otherwise the ten columns are compared by ValueEquals.
			if (toObject == null) return false;
			return AnaliticaBase.ValueEquals(this, toObject);
		}
		
		public override bool Equals(Object Object1)
		{
			// DBNull.Value and objects of other types are never equal; any AnaliticaBase is
			// compared by column values regardless of its concrete type.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is AnaliticaBase)
				return AnaliticaBase.ValueEquals(this, (AnaliticaBase) Object1);
			return false;
		}

		public override int GetHashCode()
		{
			// XOR of the ten column hashes, with null strings and empty nullables mapped to the
			// empty string's hash, so two entities ValueEquals calls equal get the same code; the
			// code changes whenever a column changes, so an entity used as a hash table key must
			// not be changed.
			return IdAnalitica.GetHashCode() ^ (DescripcionAnalitica == null ? string.Empty : DescripcionAnalitica.ToString()).GetHashCode() ^ RequiereSiembra.GetHashCode() ^ FechaAnalitica.GetHashCode() ^ (!Recipiente.HasValue ? string.Empty : Recipiente.ToString()).GetHashCode() ^ (IdProveedor == null ? string.Empty : IdProveedor.ToString()).GetHashCode() ^ (!IdMuestraCC.HasValue ? string.Empty : IdMuestraCC.ToString()).GetHashCode() ^ (ObservacionesMuestra == null ? string.Empty : ObservacionesMuestra.ToString()).GetHashCode() ^ (!IdEstadoAnalitica.HasValue ? string.Empty : IdEstadoAnalitica.ToString()).GetHashCode() ^ IdSysDeleted.GetHashCode();
		}

		/// <summary>
		/// Used to compare two AnaliticaBase
		/// </summary>
		/// <param name="Object1">AnaliticaBase being compared.</param>
		/// <param name="Object2">AnaliticaBase to compare with.</param>
		/// <returns>True - if the object's data <u>are</u> equal; False - if the object's data are <u>not</u> equal.</returns>
		/// <remarks>
		///	Values of the properties of object1 are compared with values 
		///	of the properties of object2.
		/// To compare a AnaliticaBase to itself returns true (equal).
		/// To compare to null (e.g. object1.ValueEquals(AnaliticaBase, null)) returns false (not equal).
		/// </remarks>
		public static bool ValueEquals(AnaliticaBase Object1, AnaliticaBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			// Every column is checked with no early exit; a nullable or string pair is equal when
			// both are null or both hold equal values. For example Recipiente null against 3 makes
			// the XOR test true and the result false.
			bool Equal = true;
			if (!(Object1.IdAnalitica == Object2.IdAnalitica)) Equal = false;
			if (Object1.DescripcionAnalitica != null && Object2.DescripcionAnalitica != null)
			{
				if (Object1.DescripcionAnalitica != Object2.DescripcionAnalitica) Equal = false;
			}
			else if (Object1.DescripcionAnalitica == null ^ Object2.DescripcionAnalitica == null)
			{
				 Equal = false;
			}
			if (!(Object1.RequiereSiembra == Object2.RequiereSiembra)) Equal = false;
			if (Object1.FechaAnalitica != Object2.FechaAnalitica) Equal = false;
			if (Object1.Recipiente != null && Object2.Recipiente != null)
			{
				if (Object1.Recipiente != Object2.Recipiente) Equal = false;
			}
			else if (Object1.Recipiente == null ^ Object2.Recipiente == null)
			{
				 Equal = false;
			}
			if (Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if (Object1.IdProveedor != Object2.IdProveedor) Equal = false;
			}
			else if (Object1.IdProveedor == null ^ Object2.IdProveedor == null)
			{
				 Equal = false;
			}
			if (Object1.IdMuestraCC != null && Object2.IdMuestraCC != null)
			{
				if (Object1.IdMuestraCC != Object2.IdMuestraCC) Equal = false;
			}
			else if (Object1.IdMuestraCC == null ^ Object2.IdMuestraCC == null)
			{
				 Equal = false;
			}
			if (Object1.ObservacionesMuestra != null && Object2.ObservacionesMuestra != null)
			{
				if (Object1.ObservacionesMuestra != Object2.ObservacionesMuestra) Equal = false;
			}
			else if (Object1.ObservacionesMuestra == null ^ Object2.ObservacionesMuestra == null)
			{
				 Equal = false;
			}
			if (Object1.IdEstadoAnalitica != null && Object2.IdEstadoAnalitica != null)
			{
				if (Object1.IdEstadoAnalitica != Object2.IdEstadoAnalitica) Equal = false;
			}
			else if (Object1.IdEstadoAnalitica == null ^ Object2.IdEstadoAnalitica == null)
			{
				 Equal = false;
			}
			if (!(Object1.IdSysDeleted == Object2.IdSysDeleted)) Equal = false;
			return Equal;
		}
				
		/// <summary>
		/// Component site slot for IComponent; it is only stored and returned, and is skipped by
		/// XML and SOAP serialization.
		/// </summary>
		private ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get	{ return _site; }
			set	{ _site = value; }
		}
		
		[field:NonSerialized]
		public event EventHandler Disposed;
	
		public virtual void Dispose()
		{
			// Detaches from the owning collection before raising Disposed.
			this.parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		protected virtual void Dispose( bool disposing )
		{
			// Disposed is raised only on the disposing path; nothing else is released here.
			if ( disposing )
			{
				EventHandler handler = this.Disposed;
					if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		
		#region Primary Key Methods
		[XmlIgnore]
		public virtual AnaliticaKey EntityId
		{

			get
			{
				// Created on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new AnaliticaKey(this);
				}
				return _entityId;
			}
			
			set
			{
				// A non-null key is rebound to this entity; a null key is replaced by a new one on
				// the next read.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion		
	
		#region Private State Data
		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit; it gates
		/// BeginEdit snapshots and collection notifications.
		/// </summary>
		private bool inTxn = false;
		
              
        [XmlIgnore]
        [Browsable(false)]
        public override EntityState EntityState
        {
            // Kept inside entityData, so swapping that object in CancelEdit or CancelChanges also
            // swaps the state.
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
        }
        #endregion
		#region System.Object Overrides

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
                // Computed once and cached, for example IdAnalitica 42 gives Analitica|42; a later
                // change to IdAnalitica does not alter it unless a new key is assigned.
                if ( entityTrackingKey == null ) entityTrackingKey = new StringBuilder("Analitica").Append("|").Append( IdAnalitica.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null assignments are ignored, so once set the key cannot be cleared.
				if ( value != null ) entityTrackingKey = value;
			}
		}

		public override string ToString()
		{
			// Placeholder 10 is the newline and 11 the runtime type, so the text is the type name
			// then one "- Name: value" line per column, each ending in a newline; nulls print as
			// empty text and numbers and dates use the invariant culture.
			return string.Concat (string.Format(CultureInfo.InvariantCulture, "{11}{10}- IdAnalitica: {0}{10}- DescripcionAnalitica: {1}{10}- RequiereSiembra: {2}{10}- FechaAnalitica: {3}{10}- Recipiente: {4}{10}- IdProveedor: {5}{10}- IdMuestraCC: {6}{10}- ObservacionesMuestra: {7}{10}- IdEstadoAnalitica: {8}{10}- IdSysDeleted: {9}{10}", IdAnalitica, (DescripcionAnalitica == null ? string.Empty : DescripcionAnalitica.ToString()), RequiereSiembra, FechaAnalitica, (!Recipiente.HasValue ? string.Empty : Recipiente.ToString()), (IdProveedor == null ? string.Empty : IdProveedor.ToString()), (!IdMuestraCC.HasValue ? string.Empty : IdMuestraCC.ToString()), (ObservacionesMuestra == null ? string.Empty : ObservacionesMuestra.ToString()), (!IdEstadoAnalitica.HasValue ? string.Empty : IdEstadoAnalitica.ToString()), IdSysDeleted, System.Environment.NewLine, this.GetType())
			);
		}
		#endregion
		#region Events Triggers
		/// <summary>
		/// Occurs when the specified column is changing.
		/// </summary>
		public virtual void OnColumnChanging(AnaliticaColumn column)
		{
			// These overloads pass null as the value, so handlers get no value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs when the specified column has changed.
		/// </summary>
        public virtual void OnColumnChanged(AnaliticaColumn column)
		{
			OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Occurs when the specified column is changing.
		/// </summary>
		public virtual void OnColumnChanging(AnaliticaColumn column, object value)
		{
            // Suppressed events skip the handler entirely.
            if (!this.SuppressEntityEvents)
			{
				AnaliticaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new AnaliticaEventArgs(column, value));
				}
			}
		}
		
		
		/// <summary>
		/// Occurs when the specified column has changed.
		/// </summary>
		public virtual void OnColumnChanged(AnaliticaColumn column, object value)
		{
            if (!this.SuppressEntityEvents)
            {
		 		AnaliticaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new AnaliticaEventArgs(column, value));
				}
                // After the column event, and only when not suppressed, the owning collection is
                // told of the change.
                OnEntityChanged();
            }
		}
		#endregion
		
		#region OriginalData Class
		[Browsable(false)]
		public AnaliticaEntityData OriginalData 
		{
			// Returns the snapshot object itself, not a copy, so writing to it changes what
			// CancelChanges restores and what the change checks compare against.
			get { return _originalData; }
		}
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region Business Methods
		/// <summary>
		/// Returns a copy of the original typed AnaliticaEntity entity that was used to populate the Analitica class.
		/// </summary>
		/// <returns></returns>
		public Analitica GetOriginalEntity()
		{
			// The snapshot path builds a new entity from the saved column values, so it is Added
			// and has no related objects or child rows; without a snapshot the current entity is
			// copied instead, current values and state included.
			if (this._originalData != null)
				return CreateAnalitica(_originalData.IdAnalitica, _originalData.DescripcionAnalitica, _originalData.RequiereSiembra, _originalData.FechaAnalitica, _originalData.Recipiente, _originalData.IdProveedor, _originalData.IdMuestraCC, _originalData.ObservacionesMuestra, _originalData.IdEstadoAnalitica, _originalData.IdSysDeleted);
			else
				return (Analitica)this.Clone();
		}
		#endregion
	}
}
