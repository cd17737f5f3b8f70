#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{	
	#region ParametroFormulaBase Class

	/// <summary>
	/// This object represents the properties and methods of a ParametroFormula.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class ParametroFormulaBase : EntityBase, IParametroFormula, IEntityId<ParametroFormulaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current field values; every property getter and setter reads and writes this
		/// object, so replacing it (CancelEdit, CancelChanges) swaps all values at once.
		/// </summary>
		private ParametroFormulaEntityData entityData;

		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, and
		/// IsPropertyChanged and HasDataChanged count an entity that was never accepted as changed.
		/// </summary>
		private ParametroFormulaEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit and restored by CancelEdit; it is null outside an
		/// edit transaction.
		/// </summary>
		private ParametroFormulaEntityData backupData;
		/// <summary>
		/// Built lazily from IdParametroFormula on first read and cached after that, so a later
		/// change to the id does not change the key.
		/// </summary>
		private String entityTrackingKey;

		/// <summary>
		/// A bound list is not serialized with the entity; after deserialization the entity has no
		/// parent until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<ParametroFormula> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, repeated BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Created on demand by the EntityId getter; the IdParametroFormula setter keeps its key
		/// value in step.
		/// </summary>
		private ParametroFormulaKey _entityId;
		#endregion 

		#region Events

		/// <summary>
		/// Static, so a handler added here runs for every ParametroFormula when it registers its
		/// rules, and it lets callers add rules after the length rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Event fields are not serialized, so handlers must be attached again after
		/// deserialization.
		/// </summary>
		[field:NonSerialized]
		public event ParametroFormulaEventHandler ColumnChanging;
		[field:NonSerialized]
		public event ParametroFormulaEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public ParametroFormulaBase()
		{
			entityData = new ParametroFormulaEntityData();
			backupData = null;
		}

		/// <summary>
		/// IdParametroFormula is not a parameter here; it keeps its default until it is assigned,
		/// and the state stays Added because the data object starts in that state.
		/// </summary>
		public ParametroFormulaBase(int _idParametroProduccion, string _nombreParametro, long _idSysFormula, string _valorParametro, string _observacionesProduccion, System.Nullable< int> _idNode)
		{
			entityData = new ParametroFormulaEntityData();
			backupData = null;

			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdSysFormula = _idSysFormula;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
		}
		
		/// <summary>
		/// Like the constructor, this leaves IdParametroFormula at its default. GetOriginalEntity
		/// depends on that, so a copy built here never carries the original id.
		/// </summary>
		public static ParametroFormula CreateParametroFormula(int _idParametroProduccion, string _nombreParametro, long _idSysFormula, string _valorParametro, string _observacionesProduccion, System.Nullable< int> _idNode)
		{
			ParametroFormula newParametroFormula = new ParametroFormula();
			newParametroFormula.IdParametroProduccion = _idParametroProduccion;
			newParametroFormula.NombreParametro = _nombreParametro;
			newParametroFormula.IdSysFormula = _idSysFormula;
			newParametroFormula.ValorParametro = _valorParametro;
			newParametroFormula.ObservacionesProduccion = _observacionesProduccion;
			newParametroFormula.IdNode = _idNode;
			return newParametroFormula;
		}		
		#endregion

		#region Properties

			
		
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdParametroFormula
		{
			get {
				return entityData.IdParametroFormula;
			}
			
			set {
				// Assigning an equal value returns at once, so it raises no events and does not
				// move the state from Unchanged to Changed.
				if (entityData.IdParametroFormula == value)
				{
				    return;
				}
				
				// Changing is raised with the old value before the store and Changed with the new
				// value after it; handlers rely on this order to see both values.
				OnColumnChanging(ParametroFormulaColumn.IdParametroFormula, entityData.IdParametroFormula);
				
                entityData.IdParametroFormula = value;
				// Keeps the cached key object in step with the field, so lookups by EntityId see
				// the new id.
				EntityId.IdParametroFormula = value;
				// Only Unchanged becomes Changed; Added and other states are kept, so a new entity
				// still counts as an insert after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.IdParametroFormula, entityData.IdParametroFormula);
				OnPropertyChanged("IdParametroFormula");
			}
			
		}  
		
			
	
		
			
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdParametroProduccion
		{
			get {
				return entityData.IdParametroProduccion;
			}
			
			set {
				if (entityData.IdParametroProduccion == value)
				{
				    return;
				}
				
				OnColumnChanging(ParametroFormulaColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				
                entityData.IdParametroProduccion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
			
		}  
		
			
	
		
			
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NombreParametro
		{
			get {
				return entityData.NombreParametro;
			}
			
			set {
				// Strings are compared by value, so setting an equal string raises no change.
				if (entityData.NombreParametro == value)
				{
				    return;
				}
				
				OnColumnChanging(ParametroFormulaColumn.NombreParametro, entityData.NombreParametro);
				
                entityData.NombreParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
			
		}  
		
			
	
		
			
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysFormula
		{
			get {
				return entityData.IdSysFormula;
			}
			
			set {
				if (entityData.IdSysFormula == value)
				{
				    return;
				}
				
				OnColumnChanging(ParametroFormulaColumn.IdSysFormula, entityData.IdSysFormula);
				
                entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
			
		}  
		
			
	
		
			
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ValorParametro
		{
			get {
				return entityData.ValorParametro;
			}
			
			set {
				if (entityData.ValorParametro == value)
				{
				    return;
				}
				
				OnColumnChanging(ParametroFormulaColumn.ValorParametro, entityData.ValorParametro);
				
                entityData.ValorParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
			
		}  
		
			
	
		
			
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesProduccion
		{
			get {
				return entityData.ObservacionesProduccion;
			}
			
			set {
				if (entityData.ObservacionesProduccion == value)
				{
				    return;
				}
				
				OnColumnChanging(ParametroFormulaColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				
                entityData.ObservacionesProduccion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
			
		}  
		
			
	
		
			
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable< System.Int32> IdNode
		{
			get {
				return entityData.IdNode;
			}
			
			set {
				// Two nulls compare equal and null against a value compares unequal, so going to
				// or from null counts as a change.
				if (entityData.IdNode == value)
				{
				    return;
				}
				
				OnColumnChanging(ParametroFormulaColumn.IdNode, entityData.IdNode);
				
                entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroFormulaColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
			
		}  
		
			/// <summary>
		/// 	Source property for Formula.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			// Reference properties are not tracked: setting them raises no events, does not change
			// EntityState, and is kept out of XML.
			get { return entityData.IdSysFormulaSource;}
			set { entityData.IdSysFormulaSource = value; }
		}
		
		/// <summary>
		/// 	Source property for OrganizacionActivo.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource;}
			set { entityData.IdNodeSource = value; }
		}
		
		/// <summary>
		/// 	Source property for ParametroProduccion.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get { return entityData.IdParametroProduccionSource;}
			set { entityData.IdParametroProduccionSource = value; }
		}
		#endregion	
		
		#region Rules

		/// <summary>
		/// This is the data class for ParametroFormula entities.
		/// </summary>
		/// <remarks>
		/// This class is used to store properties of the ParametroFormula data  type in a data class
		/// that is separate from from the ParametroFormula Entity class.
		/// </remarks>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroFormulaEntityData : ICloneable, ICloneableEx
		{
		
			public System.Int64 IdParametroFormula;			
			/// <summary>
			/// Defaults here are the values a new entity reports before any setter runs.
			/// </summary>
			public System.Int32 IdParametroProduccion = 0;			
			public System.String NombreParametro = null;			
			public System.Int64 IdSysFormula = 0;			
			public System.String ValorParametro = null;			
			public System.String ObservacionesProduccion = null;			
			public System.Nullable< System.Int32> IdNode = null ;							
			private Formula _idSysFormulaSource = null;
			private OrganizacionActivo _idNodeSource = null;
			private ParametroProduccion _idParametroProduccionSource = null;
			

			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get { return _idParametroProduccionSource; }
				set { _idParametroProduccionSource = value; }
			}
			
			/// <summary>
			/// Clones/Copies the object.
			/// </summary>
			public object Clone()
			{
				ParametroFormulaEntityData newParametroFormulaEntityData = new ParametroFormulaEntityData();
				newParametroFormulaEntityData.IdParametroFormula = this.IdParametroFormula;
				newParametroFormulaEntityData.IdParametroProduccion = this.IdParametroProduccion;
				newParametroFormulaEntityData.NombreParametro = this.NombreParametro;
				newParametroFormulaEntityData.IdSysFormula = this.IdSysFormula;
				newParametroFormulaEntityData.ValorParametro = this.ValorParametro;
				newParametroFormulaEntityData.ObservacionesProduccion = this.ObservacionesProduccion;
				newParametroFormulaEntityData.IdNode = this.IdNode;
				// Clone copies each linked object it finds, and a null link stays null. There is
				// no cycle tracking, so a link that leads back here recurses again.
				if(this.IdSysFormulaSource != null)
					newParametroFormulaEntityData.IdSysFormulaSource = ParametroFormulaBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;
				if(this.IdNodeSource != null)
					newParametroFormulaEntityData.IdNodeSource = ParametroFormulaBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if(this.IdParametroProduccionSource != null)
					newParametroFormulaEntityData.IdParametroProduccionSource = ParametroFormulaBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
				newParametroFormulaEntityData.EntityState = this.EntityState;
				return newParametroFormulaEntityData;
			}
			
			/// <summary>
			/// Clones/Copies the object.
			/// </summary>
			/// <param name="existingCopies">Existing reference objects that are recreated.</param>
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies maps each original object to its copy, so an object reached twice
				// in one copy operation gets one shared copy and a cycle stops.
				if(existingCopies == null) existingCopies = new Hashtable();
				ParametroFormulaEntityData newParametroFormulaEntityData = new ParametroFormulaEntityData();
				newParametroFormulaEntityData.IdParametroFormula = this.IdParametroFormula;
				newParametroFormulaEntityData.IdParametroProduccion = this.IdParametroProduccion;
				newParametroFormulaEntityData.NombreParametro = this.NombreParametro;
				newParametroFormulaEntityData.IdSysFormula = this.IdSysFormula;
				newParametroFormulaEntityData.ValorParametro = this.ValorParametro;
				newParametroFormulaEntityData.ObservacionesProduccion = this.ObservacionesProduccion;
				newParametroFormulaEntityData.IdNode = this.IdNode;
				// If the link is null, MakeCopyOf returns null, so the else branch covers the null
				// case as well.
				if(this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					newParametroFormulaEntityData.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					newParametroFormulaEntityData.IdSysFormulaSource = ParametroFormulaBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				if(this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					newParametroFormulaEntityData.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					newParametroFormulaEntityData.IdNodeSource = ParametroFormulaBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if(this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
					newParametroFormulaEntityData.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
				else
					newParametroFormulaEntityData.IdParametroProduccionSource = ParametroFormulaBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				newParametroFormulaEntityData.EntityState = this.EntityState;
				return newParametroFormulaEntityData;
			}
			
			/// <summary>
			/// New data starts as Added, so a fresh entity is treated as an insert until something
			/// else sets its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			

		}

		#endregion
						
		#region Methods	
	
		#region OnPropertyChanged
		public delegate  void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion		

		#region IEditableObject Interface and Events

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Events are suppressed while Copy fills in a new instance, so listeners never see a
			// half-built entity.
			if (SuppressEntityEvents)
			{
				return;
			}
			else
			{
				// The handler is copied to a local first so a handler removed on another thread
				// cannot make the call hit null.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, as binding lists may call it more than once; the
			// first backup is the one that gets restored.
			if (inTxn) return;
			this.backupData = entityData.Clone() as ParametroFormulaEntityData;
	        inTxn = true;
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (!this.inTxn) return;						
			// Restores the values from BeginEdit. The setters are bypassed, so this raises no
			// column or property events.
			this.entityData = this.backupData;
			backupData = null;
			inTxn = false;
			
			// A row added through the binding list and then cancelled is removed from its list, as
			// IBindingList expects.
			if (this.bindingIsNew)
			{
				if (this.parentCollection != null)
				{
					parentCollection.Remove(this as ParametroFormula);
				}
			}
		}
	  
		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or 
		/// <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (!this.inTxn) return;         		
			backupData = null;

			// Only a row that was really edited gets a state change; an untouched new row keeps
			// its current state.
			if (IsDirty)
			{ 
				if (this.bindingIsNew)
				{
					EntityState = EntityState.Added;
					this.bindingIsNew = false;
				}
				else if (EntityState == EntityState.Unchanged) 
				EntityState = EntityState.Changed;
			}
   			// Cleared whether or not anything changed, so a later CancelEdit will not remove a
   			// committed row.
   			this.bindingIsNew = false;    
		    inTxn = false;
		}
		#endregion
	
		#region EntityEvents

		/// <summary>
		/// Gets the instance of the ParentCollection the object is stored in.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
		    get { return parentCollection; }
			// A value that is not a TList<ParametroFormula> becomes null, and the entity then
			// stops sending change notices.
			set { parentCollection = value as TList<ParametroFormula>; }
		}

		/// <summary>
		/// Occurs when the ParametroFormula has changed. (e.g. new instance, 
		/// changed propertie or new addition to a collection).
		/// </summary>
		private void OnEntityChanged()
		{
			// The list is told only outside an edit transaction and when events are not
			// suppressed, so it gets no notices for an edit that may still be cancelled.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ParametroFormula);
			}
		}

		#endregion	

		/// <summary>
		/// Makes a shallow copy of the current Entity. Just the properties are copied,
		/// collections (*-to-Many associations) are set to null.
		/// </summary>		
		protected virtual ParametroFormula Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies =  new Hashtable();
			}
			ParametroFormula newParametroFormula = new ParametroFormula();
			// The copy is registered before the links are copied, so a link that leads back to
			// this entity reuses the new copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newParametroFormula);
			// Suppression stops the setters below from raising events; EntityState is copied
			// explicitly at the end because the setters could have moved it.
			newParametroFormula.SuppressEntityEvents = true;
			newParametroFormula.IdParametroFormula = this.IdParametroFormula;
			newParametroFormula.IdParametroProduccion = this.IdParametroProduccion;
			newParametroFormula.NombreParametro = this.NombreParametro;
			newParametroFormula.IdSysFormula = this.IdSysFormula;
			newParametroFormula.ValorParametro = this.ValorParametro;
			newParametroFormula.ObservacionesProduccion = this.ObservacionesProduccion;
			newParametroFormula.IdNode = this.IdNode;
			if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
				newParametroFormula.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
			else
				newParametroFormula.IdSysFormulaSource = ParametroFormulaBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				newParametroFormula.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				newParametroFormula.IdNodeSource = ParametroFormulaBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
				newParametroFormula.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
			else
				newParametroFormula.IdParametroProduccionSource = ParametroFormulaBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
			// Custom fields are copied by key and value through SetPropertyValue; their values are
			// shared, not cloned.
			foreach (DictionaryEntry pair in this.CustomFields)
				newParametroFormula.SetPropertyValue(pair.Key.ToString(), pair.Value);
			newParametroFormula.EntityState = this.EntityState;
			newParametroFormula.SuppressEntityEvents = false;
			return newParametroFormula;
		}
		
		/// <summary>
		/// Makes a shallow copy of the current Entity. Just the properties are copied,
		/// collections (*-to-Many associations) are set to null.
		/// </summary>
		public virtual ParametroFormula Copy()
		{
			return this.Copy(null);           
		}          
		
		/// <summary>
		/// Clones the object.
		/// </summary>        
		public object Clone()
		{
			return this.Copy(null);
		}	

		/// <summary>
		/// Clones the object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}	

        /// <summary>
		/// Returns a copy of the specified object. If null is passed, the method returns null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. Any other object must implement ICloneable, or
			// NotSupportedException is thrown.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


		/// <summary>
		/// Returns a copy of the specified object. If null is passed, the method returns null
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared map of copies is passed on; plain
			// ICloneable copies start a separate graph and can duplicate shared objects.
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        /// <summary>
        /// Deep copy. Entity references are copied as well.
        /// </summary>
		public virtual ParametroFormula DeepCopy() {
			return EntityHelper.Clone<ParametroFormula>(this as ParametroFormula);
			
        }
		
		

		/// <summary>
		/// Discards all pending changes.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// Restores a clone, not the snapshot itself, so later edits cannot damage the
				// snapshot.
				this.entityData = this._originalData.Clone() as ParametroFormulaEntityData;
			}
			else
			{
				this.entityData = new ParametroFormulaEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to this entity object since it was loaded or the last 
		/// time AcceptChanges was called. Resets IsDirty as well as the OriginalValues and 
		/// CurrentValues of each field.
		/// </summary>
		public override void AcceptChanges()
		{
			// A fresh clone becomes the new baseline; after this, IsPropertyChanged and
			// HasDataChanged compare against the values as they are now.
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as ParametroFormulaEntityData;
		}

		/// <summary>
		/// Determines whether changes have been made to IDataRecord. 
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// <c>true</c> if this instance has changes; otherwise, <c>false</c>.
		/// </returns>	
		public bool IsPropertyChanged(ParametroFormulaColumn column)
		{
		    if (_originalData == null)
				return true;
		    switch (column)
            {
				case ParametroFormulaColumn.IdParametroFormula:
					// Counts the entity as changed if AcceptChanges has never been called,
					// because _originalData is then null.
					return entityData.IdParametroFormula != _originalData.IdParametroFormula;
				case ParametroFormulaColumn.IdParametroProduccion:
					return entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
				case ParametroFormulaColumn.NombreParametro:
					return entityData.NombreParametro != _originalData.NombreParametro;
				case ParametroFormulaColumn.IdSysFormula:
					return entityData.IdSysFormula != _originalData.IdSysFormula;
				case ParametroFormulaColumn.ValorParametro:
					return entityData.ValorParametro != _originalData.ValorParametro;
				case ParametroFormulaColumn.ObservacionesProduccion:
					return entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
				case ParametroFormulaColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
                // An unknown column is reported as unchanged.
                default:
                    return false;
            }		
		}
		
		/// <summary>
		/// Determines whether changes have been made.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance has changes; otherwise, <c>false</c>.
		/// </returns>	
		public bool HasDataChanged()
		{
			bool result = false; 
			if (this._originalData == null)
				return true;

			// Non-short-circuit OR, so every field is compared; the result is true if any field
			// differs from the snapshot.
			result = result | this.entityData.IdParametroFormula != this._originalData.IdParametroFormula;
			result = result | this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion;
			result = result | this.entityData.NombreParametro != this._originalData.NombreParametro;
			result = result | this.entityData.IdSysFormula != this._originalData.IdSysFormula;
			result = result | this.entityData.ValorParametro != this._originalData.ValorParametro;
			result = result | this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion;
			result = result | this.entityData.IdNode != this._originalData.IdNode;
			return result;
		}
				
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>Returns a copy of the original entity.</returns>
		public ParametroFormula GetOriginalEntity()
		{
			// Rebuilt from the snapshot, so the returned entity gets default id and state and no
			// links. Without a snapshot, a copy of the current values is returned.
			if (this._originalData != null)
			return CreateParametroFormula(this._originalData.IdParametroProduccion, this._originalData.NombreParametro, this._originalData.IdSysFormula, this._originalData.ValorParametro, this._originalData.ObservacionesProduccion, this._originalData.IdNode);
			else
			return this.Clone() as ParametroFormula;
		}

		/// <summary>
		/// Compares equalty based on the PrimaryKey values. The ValueEquals method is used to 
		/// compare actual value.
		/// </summary>
		/// <returns>
		/// <c>true</c> if underlying object the references are pointing to is the same.
		///</returns>
		public override bool Equals(Object Object1)
		{
		    // Two entities are equal when all their values match, not only their keys. DBNull and
		    // objects of other types are never equal.
		    if(Object1 == null || Object1 == DBNull.Value || !(Object1 is ParametroFormulaBase))
            {
                return false;
            }
            else
            {
                return ValueEquals(this, (ParametroFormulaBase)Object1);
            }
 
		}

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing 
        /// algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
        public override int GetHashCode()
        {
            // XORs the hash of every value field, with null mapped to the empty string. Editing a
            // field changes the hash, so an entity used as a hash key must not be edited while
            // stored.
            return (
            this.IdParametroFormula.GetHashCode() ^
            this.IdParametroProduccion.GetHashCode() ^
            ((this.NombreParametro == null) ? String.Empty : this.NombreParametro.ToString()).GetHashCode() ^
            this.IdSysFormula.GetHashCode() ^
            ((this.ValorParametro == null) ? String.Empty : this.ValorParametro.ToString()).GetHashCode() ^
            ((this.ObservacionesProduccion == null) ? String.Empty : this.ObservacionesProduccion.ToString()).GetHashCode() ^
            ((!this.IdNode.HasValue) ? String.Empty : this.IdNode.ToString()).GetHashCode() ^
            0);
        }
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		public virtual bool Equals(ParametroFormulaBase toObject)
		{
		    if(toObject == null) {
                return false;
            }

	        return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the value of each member variable instead of just comparing the references
		/// </summary>
		public static bool ValueEquals(ParametroFormulaBase Object1, ParametroFormulaBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if(Object1 == null && Object2 == null) return true;
			
			// if one is set and the other isn't...
			if(Object1 == null ^ Object2 == null)
				return false;
            
			
			bool isEqual = true;
			
			if (Object1.IdParametroFormula != Object2.IdParametroFormula)
                isEqual = false;
			
			if (Object1.IdParametroProduccion != Object2.IdParametroProduccion)
                isEqual = false;
			
			// For each nullable field, two nulls match and one null against a value does not;
			// otherwise the values are compared.
			if (Object1.NombreParametro != null && Object2.NombreParametro != null)
			{
				if(Object1.NombreParametro != Object2.NombreParametro)
					isEqual = false;
			}
			else if (Object1.NombreParametro == null ^ Object2.NombreParametro == null)
			{
				isEqual = false;
			}
			if (Object1.IdSysFormula != Object2.IdSysFormula)
                isEqual = false;
			
			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if(Object1.ValorParametro != Object2.ValorParametro)
					isEqual = false;
			}
			else if (Object1.ValorParametro == null ^ Object2.ValorParametro == null)
			{
				isEqual = false;
			}
			if (Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null)
			{
				if(Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
					isEqual = false;
			}
			else if (Object1.ObservacionesProduccion == null ^ Object2.ObservacionesProduccion == null)
			{
				isEqual = false;
			}
			if (Object1.IdNode != null && Object2.IdNode != null)
			{
				if(Object1.IdNode != Object2.IdNode)
					isEqual = false;
			}
			else if (Object1.IdNode == null ^ Object2.IdNode == null)
			{
				isEqual = false;
			}
			return isEqual;
		}
		
		/// <summary>
		/// The ToString() method retrieves the string representation of the entity, built
		/// using the property values of the entity.
		/// </summary>
		/// <returns>String representation of the entity's property values.</returns>
		public override string ToString()
		{
			// Placeholder 8 is the runtime type name and 7 is the newline, so the output starts
			// with the type name, then one "- Name: value" line per field. Nulls print as empty.
			return string.Format(CultureInfo.InvariantCulture, "{8}{7}- IdParametroFormula: {0}{7}- IdParametroProduccion: {1}{7}- NombreParametro: {2}{7}- IdSysFormula: {3}{7}- ValorParametro: {4}{7}- ObservacionesProduccion: {5}{7}- IdNode: {6}{7}",this.IdParametroFormula,this.IdParametroProduccion,(this.NombreParametro == null) ? string.Empty : this.NombreParametro.ToString(),this.IdSysFormula,(this.ValorParametro == null) ? string.Empty : this.ValorParametro.ToString(),(this.ObservacionesProduccion == null) ? string.Empty : this.ObservacionesProduccion.ToString(),(!this.IdNode.HasValue) ? string.Empty : this.IdNode.ToString(), Environment.NewLine, this.GetType());
		}

		#region OnColumnChanging / OnColumnChanged

		/// <summary>
		/// Raises the ColumnChanging event for the given column.
		/// </summary>
		public virtual void OnColumnChanging(ParametroFormulaColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event for the given column.
		/// </summary>
		public virtual void OnColumnChanged(ParametroFormulaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value of the column.
		/// </summary>
		public virtual void OnColumnChanging(ParametroFormulaColumn column, object value)
		{
			// Suppression silences both events; OnColumnChanged also skips the notice to the
			// parent list.
			if (!SuppressEntityEvents)
			{
				ParametroFormulaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ParametroFormulaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value of the column.
		/// </summary>
		public virtual void OnColumnChanged(ParametroFormulaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroFormulaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ParametroFormulaEventArgs(column, value));
				}
				// The parent list is told after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}

		#endregion

		#region IComponent Members
		
		private ISite _site = null;
		
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Gets or sets the site of the component when implemented byy a component
		/// </summary>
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

		/// <summary>
		/// Disposes the Entity instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the list is cut before Disposed is raised, so handlers can no longer
			// reach the entity's list through it.
			this.parentCollection = null;
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes the Entity instance.
		/// </summary>
		/// <param name="disposing">If true, indicates this is being called by the Dispose Method</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
				    this.Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion	
			
		#endregion	
		
		#region Properties	
	
		[XmlIgnore()]
		public virtual ParametroFormulaKey EntityId
		{
			get
			{
				// Created on first read, so the key object exists only after someone asks for it.
				if( _entityId == null )
				{
					_entityId = new ParametroFormulaKey(this);
				}
				return _entityId;
			}
			set
			{
				// Attaches the key to this entity; assigning null clears the cached key, and the
				// next read builds a new one.
				if( value != null )
					value.Entity = this;
				
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets the data as it was last accepted.
		/// </summary>
		[Browsable(false)]
		public ParametroFormulaEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion		

		#region EntityTypeName
		/// <summary>
		/// Gets or sets the current state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
	    	// State lives in the data object, so CancelEdit and CancelChanges also restore the
	    	// state that came with that data.
	    	get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}

		[XmlIgnore()]
		public override string EntityTrackingKey
		{
	    	get{ 
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("ParametroFormula").Append("|").Append( this.IdParametroFormula.ToString()).ToString();
                return this.entityTrackingKey;
            }
			// Null is ignored, so the key cannot be reset to be rebuilt from the id.
			set {if( value != null) this.entityTrackingKey = value;}
		}

		/// <summary>
		/// Gets the name of the Table in DataBase that this object is mapping to.
		/// </summary>
		[Browsable(false)]

		[XmlIgnore()]
		public override String TableName
		{
			get { return "ParametroFormula";}
		}
		
		/// <summary>
		/// Gets the list of columns in the DataBase table that this object is mapping to.
		/// </summary>
        [XmlIgnore()]
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
            {
                // Returns a new array on every call, in the same order as the properties.
                return new String[]
                {
                    "IdParametroFormula",
                    "IdParametroProduccion",
                    "NombreParametro",
                    "IdSysFormula",
                    "ValorParametro",
                    "ObservacionesProduccion",
                    "IdNode"}
                ;
            }
		}
		#endregion
	
        #region Validation Rules
	
        protected override void AddValidationRules()
        {	
			#region NombreParametro		
            // Limits are 150, 4000 and 512 characters; the id and number fields have no rules.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
            #endregion		
			#region ValorParametro		
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
            #endregion		
			#region ObservacionesProduccion		
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));
            #endregion						
			// Runs after the built-in rules, so external handlers can add more rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
			
        }
	    #endregion
        

    }
    #endregion
}
