/*
 * Defines the cost record for an article in a fiscal year and its editable, data-bound base class;
 * every column is stored in a nested data record. Property setters skip unchanged values, raise
 * ColumnChanging with the old value, update the record and the composite key, move Unchanged to
 * Changed, then raise ColumnChanged and PropertyChanged. IEditableObject keeps a backup record
 * between BeginEdit and EndEdit/CancelEdit, and AcceptChanges keeps a separate snapshot that the
 * change checks, CancelChanges and GetOriginalEntity read. Copying threads a dictionary of
 * already-made copies through related objects so each one is copied once.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CosteArticulo
	
	///<summary>
	/// An object representation of the 'CosteArticulo' table. [No description found the table definition]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class CosteArticulo : CosteArticuloBase
	{	
		/// <summary>
		/// The base constructor gives it an empty data record, so a new instance starts in the
		/// Added state with zero costs and a null IdArticulo.
		/// </summary>
		public CosteArticulo() {}
	}
	#endregion
	
	#region CosteArticuloBase
	
	///<summary>
	/// An object representation of the 'CosteArticulo' table. [No description found the table definition]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CosteArticuloBase : EntityBase, ICosteArticulo, IEntityId<CosteArticuloKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values and entity state; all properties read and write through it, and
		/// CancelEdit and CancelChanges replace the whole record.
		/// </summary>
		private CosteArticuloEntityData entityData = null;
		/// <summary>
		/// Snapshot cloned by AcceptChanges; stays null until the first AcceptChanges.
		/// </summary>
		private CosteArticuloEntityData _originalData = null;
		/// <summary>
		/// Clone taken by the first BeginEdit and restored by CancelEdit; null outside an edit.
		/// </summary>
		private CosteArticuloEntityData backupData = null;
		/// <summary>
		/// Built on first read of EntityTrackingKey and cached; later key changes do not rebuild
		/// it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity is no longer attached to any list.
		/// </summary>
		[NonSerialized]
		private TList<CosteArticulo> parentCollection;
		
		/// <summary>
		/// Created lazily by EntityId and kept in step with Ejercicio and IdArticulo by their
		/// setters.
		/// </summary>
		private CosteArticuloKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
 
		#region Events
		/// <summary>
		/// Static, so one subscription applies to every instance; raised at the end of
		/// AddValidationRules so handlers can add more rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		///<summary>
		///  Notifies when a column value is changing.
		///</summary>
		[field: NonSerialized]
		public event CosteArticuloEventHandler ColumnChanging;
		
		///<summary>
		///  Notifies when a column value is changed.
		///</summary>
		[field: NonSerialized]
		public event CosteArticuloEventHandler ColumnChanged;
		
		#endregion
		
		#region Constructors
		public CosteArticuloBase()
		{
			entityData = new CosteArticuloEntityData();
			backupData = null;
		}

		/// <summary>
		/// Values go through the property setters, so events fire and EntityId is updated; a value
		/// equal to the default (0 or null) makes its setter return early, and the state stays
		/// Added either way.
		/// </summary>
		public CosteArticuloBase(int _ejercicio, string _idArticulo, decimal _costeMateriaPrima, decimal _costeProduccion, decimal _costesIndirectos)
		{
			entityData = new CosteArticuloEntityData();
			backupData = null;

			this.Ejercicio = _ejercicio;
			this.IdArticulo = _idArticulo;
			this.CosteMateriaPrima = _costeMateriaPrima;
			this.CosteProduccion = _costeProduccion;
			this.CostesIndirectos = _costesIndirectos;
		}

		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Same steps as the valued constructor, but returns the concrete CosteArticulo type.
		/// </summary>
		public static CosteArticulo CreateCosteArticulo(int _ejercicio, string _idArticulo, decimal _costeMateriaPrima, decimal _costeProduccion, decimal _costesIndirectos)
		{
			CosteArticulo newCosteArticulo = new CosteArticulo();
			newCosteArticulo.Ejercicio = _ejercicio;
			newCosteArticulo.IdArticulo = _idArticulo;
			newCosteArticulo.CosteMateriaPrima = _costeMateriaPrima;
			newCosteArticulo.CosteProduccion = _costeProduccion;
			newCosteArticulo.CostesIndirectos = _costesIndirectos;
			
			return newCosteArticulo;
		}
		
		#endregion		
		
		#region Common Properties

		#region Ejercicio

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Ejercicio
		{
			get	{return entityData.Ejercicio; }
			set
			{
				// Assigning the current value raises no events and leaves the state alone.
				if (entityData.Ejercicio == value)
					return;
					
				// ColumnChanging receives the old value, ColumnChanged below the new one.
				OnColumnChanging(CosteArticuloColumn.Ejercicio, entityData.Ejercicio);
				entityData.Ejercicio = value;
				// The key's setter writes back into this property; because entityData already
				// holds the new value, that nested call hits the equality check and returns, so
				// this line must stay after the assignment above.
				EntityId.Ejercicio = value;
				// Only Unchanged becomes Changed; Added or any other state is kept.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CosteArticuloColumn.Ejercicio, entityData.Ejercicio);
				OnPropertyChanged("Ejercicio");
			}
		}
		
		/// <summary>
		/// Plain pass-through: no events, no state change, no key update.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalEjercicio
		{
			get { return entityData.OriginalEjercicio; }
			set { entityData.OriginalEjercicio = value; }
		}

		#endregion

		#region IdArticulo

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get	{return entityData.IdArticulo; }
			set
			{
				// String equality is by value, and two nulls count as equal, so null to null is a
				// no-op.
				if (entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(CosteArticuloColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				// IdArticulo is the second key part, so the key is synced the same way as
				// Ejercicio.
				EntityId.IdArticulo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CosteArticuloColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalIdArticulo
		{
			get { return entityData.OriginalIdArticulo; }
			set { entityData.OriginalIdArticulo = value; }
		}

		#endregion

		#region CosteMateriaPrima

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal CosteMateriaPrima
		{
			get	{return entityData.CosteMateriaPrima; }
			set
			{
				if (entityData.CosteMateriaPrima == value)
					return;
					
				// Cost columns are not part of the key, so unlike Ejercicio and IdArticulo no
				// EntityId update follows.
				OnColumnChanging(CosteArticuloColumn.CosteMateriaPrima, entityData.CosteMateriaPrima);
				entityData.CosteMateriaPrima = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CosteArticuloColumn.CosteMateriaPrima, entityData.CosteMateriaPrima);
				OnPropertyChanged("CosteMateriaPrima");
			}
		}

		#endregion

		#region CosteProduccion

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal CosteProduccion
		{
			get	{return entityData.CosteProduccion; }
			set
			{
				if (entityData.CosteProduccion == value)
					return;
					
				OnColumnChanging(CosteArticuloColumn.CosteProduccion, entityData.CosteProduccion);
				entityData.CosteProduccion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CosteArticuloColumn.CosteProduccion, entityData.CosteProduccion);
				OnPropertyChanged("CosteProduccion");
			}
		}

		#endregion

		#region CostesIndirectos

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal CostesIndirectos
		{
			get	{return entityData.CostesIndirectos; }
			set
			{
				if (entityData.CostesIndirectos == value)
					return;
					
				OnColumnChanging(CosteArticuloColumn.CostesIndirectos, entityData.CostesIndirectos);
				entityData.CostesIndirectos = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CosteArticuloColumn.CostesIndirectos, entityData.CostesIndirectos);
				OnPropertyChanged("CostesIndirectos");
			}
		}

		#endregion

		#region IdArticuloSource
		
		/// <summary>
		/// Related article held in the data record; setting it raises no events and it is left out
		/// of XML serialization.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get{ return entityData.IdArticuloSource; }
			set{ entityData.IdArticuloSource = value; }
		}		
		#endregion

		#endregion

		#region ValidationRules
		/// <summary>
		/// Only IdArticulo is checked: it must be non-null and at most 20 characters; Ejercicio and
		/// the three costs have no rules here.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Source Tracking
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "CosteArticulo"; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// Column names in the same order as the constructor parameters and the ToString
			// output.
			get { return new string[]{"Ejercicio","IdArticulo","CosteMateriaPrima","CosteProduccion","CostesIndirectos"}; }
		}
		
		#region CancelAddNew Implementation
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Silent while SuppressEntityEvents is set; the handler is copied to a local so a
		/// concurrent unsubscribe cannot null it between the check and the call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEditableObject Members

		/// <summary>
		/// Nested BeginEdit calls are ignored, so the backup always reflects the state before the
		/// first one.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
                backupData = entityData.Clone() as CosteArticuloEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restoring the backup also restores the entity state, since state lives in the data
		/// record. A row created by data binding is also removed from its parent list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;

				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((CosteArticulo)this);
				}
			}
		}

		/// <summary>
		/// Drops the backup; if edits made the entity dirty, a binding-created row becomes Added,
		/// and an Unchanged one becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
					
				// Cleared whether or not anything changed, so a later CancelEdit will not remove
				// the row.
				bindingIsNew = false;
				inTxn = false;
			}

		}
		#endregion

		#region ParentCollection
		/// <summary>
		/// The setter casts with "as", so assigning anything other than a
		/// TList&lt;CosteArticulo&gt; stores null.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<CosteArticulo>; }
		}
		
		/// <summary>
		/// Called from OnColumnChanged; suppressed events, an open edit, or no parent list all skip
		/// the notification.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as CosteArticulo);
			}
		}
		#endregion

		#endregion
		
		#region Copy Members
		
		#region Copy
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		protected virtual CosteArticulo Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh one, so a top-level Copy(null) still tracks objects seen
			// during this copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			CosteArticulo copy = new CosteArticulo();
			// The copy is registered before related objects are copied, so a reference that leads
			// back here reuses it instead of looping.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Setters on the copy then raise no events; _originalData is not carried over, so the
			// copy reports every column as changed until AcceptChanges.
			copy.SuppressEntityEvents = true;
					
			copy.Ejercicio = Ejercicio;
			copy.OriginalEjercicio = OriginalEjercicio;
			copy.IdArticulo = IdArticulo;
			copy.OriginalIdArticulo = OriginalIdArticulo;
			copy.CosteMateriaPrima = CosteMateriaPrima;
			copy.CosteProduccion = CosteProduccion;
			copy.CostesIndirectos = CostesIndirectos;
			// An article already copied in this pass is reused; otherwise MakeCopyOf copies it, or
			// yields null when there is none.
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
                copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else
                copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
			
			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// State is copied last so the setters above cannot overwrite it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		#endregion

        #region Copy()

        /// <summary>
        /// Returns a copy of the current instance.
        /// </summary>
        public virtual CosteArticulo Copy()
        {
            return this.Copy(null);
        }
        #endregion

        #region Clone
        public object Clone()
        {
            return this.Copy(null);
        }

        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
        #endregion

        #region MakeCopyOf Methods
        /// <summary>
        /// Null gives null, an ICloneable is cloned, anything else throws NotSupportedException.
        /// </summary>
        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;	// special case, no copying needed

			if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Prefers ICloneableEx so the copies map travels down into the related object, falling
		/// back to plain Clone.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
            if (x == null)
                return null;	// special case, no copying needed

			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

        #region DeepCopy()

        /// <summary>
        /// Perform a deep copy of the object.
        /// </summary>
        public virtual CosteArticulo DeepCopy()
        {
			// Delegates entirely to EntityHelper.Clone rather than to Copy.
			return EntityHelper.Clone<CosteArticulo>(this as CosteArticulo);
        }
        #endregion
		
         #endregion
                
        #region Data Properties
		
		#region OriginalData
		[Browsable(false)]
		public CosteArticuloEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region IsInternal
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region CancelChanges
		///<summary>
		/// CancelChanges
		///</summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, which can remove a binding-created row from its
			// list. The data is then reset to a clone of the accepted snapshot or, with none, to
			// an empty record in the Added state.
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
            obj.CancelEdit();
			entityData = null;			
			if( _originalData != null)
			{
				entityData = _originalData.Clone() as CosteArticuloEntityData;
			}
			else
			{			
				entityData = new CosteArticuloEntityData();
			}
		}
		#endregion

		#region Accept Changes

		/// <summary>
		/// Cloned so later edits to entityData leave the snapshot unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as CosteArticuloEntityData;
		}
		#endregion
			
		#region Helper Properties
		
		#region IsPropertyChanged methods
		/// <summary>
		/// Reads _originalData; before the first AcceptChanges the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(CosteArticuloColumn column)
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			// A column with no case here leaves the result false.
			switch (column)
			{
				case CosteArticuloColumn.Ejercicio:
					 retVal = entityData.Ejercicio != _originalData.Ejercicio;
					break;
				case CosteArticuloColumn.IdArticulo:
					 retVal = entityData.IdArticulo != _originalData.IdArticulo;
					break;
				case CosteArticuloColumn.CosteMateriaPrima:
					 retVal = entityData.CosteMateriaPrima != _originalData.CosteMateriaPrima;
					break;
				case CosteArticuloColumn.CosteProduccion:
					 retVal = entityData.CosteProduccion != _originalData.CosteProduccion;
					break;
				case CosteArticuloColumn.CostesIndirectos:
					 retVal = entityData.CostesIndirectos != _originalData.CostesIndirectos;
					break;

			}
			return retVal;
		}
		
		/// <summary>
		/// Checks all five columns against the accepted snapshot; with none the entity counts
		/// as changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			// Once one column differs, || stops evaluating the remaining comparisons.
			retVal = retVal || entityData.Ejercicio != _originalData.Ejercicio;
			retVal = retVal || entityData.IdArticulo != _originalData.IdArticulo;
			retVal = retVal || entityData.CosteMateriaPrima != _originalData.CosteMateriaPrima;
			retVal = retVal || entityData.CosteProduccion != _originalData.CosteProduccion;
			retVal = retVal || entityData.CostesIndirectos != _originalData.CostesIndirectos;
			return retVal;
		}
		#endregion
			
		
		#region GetOriginalEntity()

		/// <summary>
		/// With a snapshot, builds a new entity from its five values, so the result is Added and
		/// has no IdArticuloSource or custom fields. Without one, returns a copy of the current
		/// entity.
		/// </summary>
		public CosteArticulo GetOriginalEntity()
		{
			if(_originalData != null)
				return CosteArticulo.CreateCosteArticulo(_originalData.Ejercicio, _originalData.IdArticulo, _originalData.CosteMateriaPrima, _originalData.CosteProduccion, _originalData.CostesIndirectos);
			else
				return (CosteArticulo) this.Clone();
		}
		#endregion

		#endregion			
		
		#endregion

		#region Object override methods

		#region Equals

		/// <summary>
		/// Equality is by value across all five columns, not identity; null, DBNull or another type
		/// gives false.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CosteArticuloBase)
				return ValueEquals(this, (CosteArticuloBase) Object1);
			else
				return false;
		}

		public virtual bool Equals(CosteArticuloBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Two nulls are equal and one null is not; otherwise every column must match, e.g. same
		/// year and article but CosteProduccion 10 versus 12 gives false.
		/// </summary>
		public static bool ValueEquals(CosteArticuloBase Object1, CosteArticuloBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			bool equal = true;
			if (!Object1.Ejercicio.Equals(Object2.Ejercicio))
				equal = false;
			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;
			if (!Object1.CosteMateriaPrima.Equals(Object2.CosteMateriaPrima))
				equal = false;
			if (!Object1.CosteProduccion.Equals(Object2.CosteProduccion))
				equal = false;
			if (!Object1.CostesIndirectos.Equals(Object2.CostesIndirectos))
				equal = false;
			
			return equal;
		}
		#endregion
		
		#region GetHashCode

		public override int GetHashCode()
		{
			// XOR of the five column hashes, with a null IdArticulo counting as 0; values equal
			// under ValueEquals give the same hash.
			return Ejercicio.GetHashCode() ^ (IdArticulo == null ? 0 : IdArticulo.GetHashCode()) ^ CosteMateriaPrima.GetHashCode() ^ CosteProduccion.GetHashCode() ^ CostesIndirectos.GetHashCode();
		}
		#endregion
	
		#endregion
	
		#region Dispose

		/// <summary>
		/// Detaches from the parent list before raising Disposed; there is no finalizer work to
		/// run.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
		}
		
		#endregion
		
		#region Properties

		#region Site
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region Events
		#region Disposed
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion

		#endregion

        #region EntityId
        /// <summary>
        /// The getter creates a key bound to this entity on first use; the setter binds any
        /// non-null key back to this entity.
        /// </summary>
        [XmlIgnore]
        public virtual CosteArticuloKey EntityId
        {
			get
			{
				if ( _entityId == null )
				{
					_entityId = new CosteArticuloKey(this); 
				}
				return _entityId;
			}
		    set
		    {
			    if (value != null)
			    {
				    value.Entity = this;
			    }
			    _entityId = value;
		    }
	    }
	    #endregion
		
		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// Stored in entityData, so restoring a backup or snapshot also restores the state.
			get{return entityData.EntityState;}
			set{entityData.EntityState = value;}
		}
		#endregion					
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once from the key parts, e.g. Ejercicio 5 and IdArticulo "X1" give
				// "CosteArticulo|5|X1"; it calls IdArticulo.ToString(), so IdArticulo must be set
				// before the first read.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("CosteArticulo")
						.Append("|").Append(Ejercicio.ToString())
						.Append("|").Append(IdArticulo.ToString())
						.ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, leaving the cached or yet-to-be-built key.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion

		#endregion

		#region Methods
		#region ToString

		public override string ToString()
		{
			// Placeholder {6} is the runtime type and {5} the newline, so the type name comes
			// first and each column sits on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
			#region ToString Format
@"{6}{5}- Ejercicio: {0}{5}- IdArticulo: {1}{5}- CosteMateriaPrima: {2}{5}- CosteProduccion: {3}{5}- CostesIndirectos: {4}{5}"
			#endregion
			, Ejercicio, IdArticulo, CosteMateriaPrima, CosteProduccion, CostesIndirectos, System.Environment.NewLine, this.GetType());
		}		
		#endregion
		
		#region OnColumnChanging

		///<summary>
		///  Raises the ColumnChanging event.
		///</summary>
		public virtual void OnColumnChanging(CosteArticuloColumn column)
		{
			// The one-argument overloads pass a null value to handlers.
			this.OnColumnChanging(column, null);
		}

		///<summary>
		///  Raises the ColumnChanged event.
		///</summary>
		public virtual void OnColumnChanged(CosteArticuloColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		///<summary>
		///  Raises the ColumnChanging event.
		///</summary>
		public virtual void OnColumnChanging(CosteArticuloColumn column, object value)
		{
			// Checked before the handler is read, so suppressed changes raise nothing.
			if (this.SuppressEntityEvents)
				return;

			CosteArticuloEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new CosteArticuloEventArgs(column, value));
			}
		}

		///<summary>
		///  Raises the ColumnChanged event.
		///</summary>
		public virtual void OnColumnChanged(CosteArticuloColumn column, object value)
		{
			if (this.SuppressEntityEvents)
				return;

			CosteArticuloEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new CosteArticuloEventArgs(column, value));
			}
            // Runs after the ColumnChanged handlers, and only when events are not suppressed.
            OnEntityChanged();
		}
		#endregion		
		#endregion

		#region CosteArticuloEntityData class.

		/// <summary>
		/// Holds the column values of a CosteArticulo entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CosteArticuloEntityData : ICloneable, ICloneableEx
		{
			#region Private members and Default Properties
			
			/// <summary>
			/// A fresh data record starts Added, which is why the constructors leave new entities
			/// in that state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int Ejercicio;
			public int OriginalEjercicio;
			public string IdArticulo;
			public string OriginalIdArticulo;
			/// <summary>
			/// Costs start at zero, so the cost setters skip assigning 0 to a new entity.
			/// </summary>
			public decimal CosteMateriaPrima = (decimal)0;
			public decimal CosteProduccion = (decimal)0;
			public decimal CostesIndirectos = (decimal)0;
			private Articulos _idArticuloSource = null;
			#endregion


			#region Properties

			#region IdArticuloSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get{ return _idArticuloSource; }
				set{ _idArticuloSource = value; }
			}
			#endregion

			#endregion
			
			#region utility methods

			///<summary>
			///	Creates and returns a copy of the current object.
			///</summary>
			///<returns>
			///	A copy of the current object.
			///</returns>
			public object Clone()
			{
				// Copies the article with single-argument MakeCopyOf, so no copies map is shared;
				// the entity state is copied too.
				CosteArticuloEntityData copy = new CosteArticuloEntityData();
				copy.Ejercicio = this.Ejercicio;
				copy.OriginalEjercicio = this.OriginalEjercicio;
				copy.IdArticulo = this.IdArticulo;
				copy.OriginalIdArticulo = this.OriginalIdArticulo;
				copy.CosteMateriaPrima = this.CosteMateriaPrima;
				copy.CosteProduccion = this.CosteProduccion;
				copy.CostesIndirectos = this.CostesIndirectos;
				if (this.IdArticuloSource != null)
					copy.IdArticuloSource = CosteArticuloBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				copy.currentEntityState = this.currentEntityState;
				return copy;
			}
			
			///<summary>
			///	Creates and returns a copy of the current object.
			///</summary>
			///<returns>
			///	A copy of the current object.
			///</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Same as Clone() except the related article goes through the copies map, reusing
				// one already copied in this pass.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				CosteArticuloEntityData copy = new CosteArticuloEntityData();
				copy.Ejercicio = this.Ejercicio;
				copy.OriginalEjercicio = this.OriginalEjercicio;
				copy.IdArticulo = this.IdArticulo;
				copy.OriginalIdArticulo = this.OriginalIdArticulo;
				copy.CosteMateriaPrima = this.CosteMateriaPrima;
				copy.CosteProduccion = this.CosteProduccion;
				copy.CostesIndirectos = this.CostesIndirectos;
				if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
                    copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
				else
                    copy.IdArticuloSource = CosteArticuloBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
		
				copy.currentEntityState = this.currentEntityState;
				return copy;
			}
			
			#region Current Entity State
			///<summary>
			/// Current Entity State
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get{return this.currentEntityState;}
				set{this.currentEntityState = value;}
			}	
			#endregion
			
			#endregion
		}
		#endregion
	}

	#endregion
	
		#region CosteArticuloEventArgs class
	///<summary>
	/// CosteArticulo event argument class.
	///</summary>
	public class CosteArticuloEventArgs : EventArgs
	{
		CosteArticuloColumn column;
		object value;

		///<summary>
		/// CosteArticuloEventArgs constructor.
		///</summary>
		public CosteArticuloEventArgs(CosteArticuloColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// CosteArticuloEventArgs constructor.
		///</summary>
		public CosteArticuloEventArgs(CosteArticuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Gets the CosteArticuloColumn for this event.
		///</summary>
		public CosteArticuloColumn Column
		{
			get {return this.column;}
		}

		///<summary>
		/// Get the column value for this event.
		///</summary>
		public object Value
		{
			get {return this.value;}
		}

	
	}
	#endregion

	#region CosteArticuloComparer class
	///<summary>
	/// Compares two CosteArticulo entities by one of their columns.
	///</summary>
	public class CosteArticuloComparer : IComparer<CosteArticulo>
	{
		CosteArticuloColumn whichComparison;

		///<summary>
		/// CosteArticuloComparer constructor.
		///</summary>
		public CosteArticuloComparer()
		{
			// Enum.GetValues returns members sorted by underlying value, so the default is the
			// lowest-valued column.
			this.whichComparison = (CosteArticuloColumn)Enum.GetValues(typeof(CosteArticuloColumn)).GetValue(0);
		}

		///<summary>
		/// CosteArticuloComparer constructor.
		///</summary>
		public CosteArticuloComparer(CosteArticuloColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines whether two CosteArticulo entities compare as equal.
		///</summary>
		public bool Equals(CosteArticulo a, CosteArticulo b)
		{
			// Equality here means equal on the selected column only, not on the whole entity.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Gets the hash code of the entity.
		///</summary>
		public int GetHashCode(CosteArticulo entity)
		{
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two CosteArticulo entities by the selected column.
		///</summary>
		public int Compare(CosteArticulo a, CosteArticulo b)
		{
			// A new property comparer is built on each call from the column's enum name, so the
			// enum names must match property names.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		///<summary>
		/// Gets or sets the column used for the comparison.
		///</summary>
		public CosteArticuloColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
