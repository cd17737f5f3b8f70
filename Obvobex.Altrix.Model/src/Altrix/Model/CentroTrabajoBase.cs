using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base entity for one row of the CentroTrabajo table. The column values, related records and
	/// EntityState all live in one CentroTrabajoEntityData object, so edit rollback and
	/// CancelChanges can swap the whole state in a single assignment.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class CentroTrabajoBase : EntityBase, ICentroTrabajo, IEntityId<CentroTrabajoKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private CentroTrabajoBase.CentroTrabajoEntityData entityData;
		private CentroTrabajoBase.CentroTrabajoEntityData _originalData;
		private CentroTrabajoBase.CentroTrabajoEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<CentroTrabajo> parentCollection;
		private CentroTrabajoKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		
		#region Static Factory methods

		///<summary>
		/// Creates a new <see cref="CentroTrabajo"/> instance.
		///</summary>
		public CentroTrabajoBase()
		{
			this.entityData = new CentroTrabajoBase.CentroTrabajoEntityData();
			this.backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="CentroTrabajo"/> instance.
		///</summary>
		public CentroTrabajoBase
			(
			System.Int32 _idCentroTrabajo,
			System.String _idTipoCentroTabajo , 
			System.String _centroTrabajo
			)
		{
			this.entityData = new CentroTrabajoBase.CentroTrabajoEntityData();
			this.backupData = null;

			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdTipoCentroTabajo = _idTipoCentroTabajo;
			this.CentroTrabajo = _centroTrabajo;
		}

		/// <summary>
		/// Static factory that builds a CentroTrabajo through its setters. The result keeps the
		/// default Added state.
		/// </summary>
		public static CentroTrabajo CreateCentroTrabajo
		(
			System.Int32 _idCentroTrabajo,
			System.String _idTipoCentroTabajo, 
			System.String _centroTrabajo
	
		)
		{
			CentroTrabajo newEntity = new CentroTrabajo();
			newEntity.IdCentroTrabajo = _idCentroTrabajo;
			newEntity.IdTipoCentroTabajo = _idTipoCentroTabajo;
			newEntity.CentroTrabajo = _centroTrabajo;

			return newEntity;
		}
		#endregion Static Factory methods 
		
		#region Properties	
			
		///<summary>
		/// 
		///<br/>
		/// Db Type: int
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdCentroTrabajo
		{
			get
			{
				return this.entityData.IdCentroTrabajo; 
			}
			
			set
			{   if ( this.entityData.IdCentroTrabajo == value )
					return; // no change
			
				// The changing event carries the value before assignment, and the changed event
				// below carries the new value.
				this.OnColumnChanging(CentroTrabajoColumn.IdCentroTrabajo, this.entityData.IdCentroTrabajo);
				this.entityData.IdCentroTrabajo = value;
				// The key object is updated with the column so EntityId always reflects the
				// current identifier. EntityTrackingKey is cached separately and does not follow
				// this change.
				this.EntityId.IdCentroTrabajo = value;
				// Only Unchanged is promoted to Changed. An Added entity stays Added so it is
				// still inserted, and a Deleted one stays Deleted.
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(CentroTrabajoColumn.IdCentroTrabajo, this.entityData.IdCentroTrabajo);
				this.OnPropertyChanged("IdCentroTrabajo");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdCentroTrabajo
		{
			get
			{
				return this.entityData.OriginalIdCentroTrabajo; 
			}
			
			set
			{
			    this.entityData.OriginalIdCentroTrabajo = value;
			}
		}
		///<summary>
		/// 
		///<br/>
		/// Db Type: varchar, Default: null
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTipoCentroTabajo
		{
			get
			{
				return this.entityData.IdTipoCentroTabajo; 
			}
			
			set
			{   if ( this.entityData.IdTipoCentroTabajo == value )
					return; // no change
			
				this.OnColumnChanging(CentroTrabajoColumn.IdTipoCentroTabajo, this.entityData.IdTipoCentroTabajo);
				this.entityData.IdTipoCentroTabajo = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(CentroTrabajoColumn.IdTipoCentroTabajo, this.entityData.IdTipoCentroTabajo);
				this.OnPropertyChanged("IdTipoCentroTabajo");
			}
		}
		
		///<summary>
		/// 
		///<br/>
		/// Db Type: varchar, Default: null
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CentroTrabajo
		{
			get
			{
				return this.entityData.CentroTrabajo; 
			}
			
			set
			{   if ( this.entityData.CentroTrabajo == value )
					return; // no change
			
				this.OnColumnChanging(CentroTrabajoColumn.CentroTrabajo, this.entityData.CentroTrabajo);
				this.entityData.CentroTrabajo = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(CentroTrabajoColumn.CentroTrabajo, this.entityData.CentroTrabajo);
				this.OnPropertyChanged("CentroTrabajo");
			}
		}
		

		/// <summary>
		/// Source class for IdTipoCentroTabajo.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoCentroTrabajo
		 IdTipoCentroTabajoSource
		{
			get
			{ return this.entityData.IdTipoCentroTabajoSource; }

			set { this.entityData.IdTipoCentroTabajoSource = value; }
		}	
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
		{
			get { return entityData.LineaEmpleadoOFCollection; }
			set { this.entityData.LineaEmpleadoOFCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			set { this.entityData.LineaOTMCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
		{
			get { return entityData.LineaEmpleadoParteOFCollection; }
			set { this.entityData.LineaEmpleadoParteOFCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo
		{
			get { return entityData.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo; }
			set { this.entityData.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOperacionFormula> LineaOperacionFormulaCollection
		{
			get { return entityData.LineaOperacionFormulaCollection; }
			set { this.entityData.LineaOperacionFormulaCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<CentroTrabajoNodo> CentroTrabajoNodoCollection
		{
			get { return entityData.CentroTrabajoNodoCollection; }
			set { this.entityData.CentroTrabajoNodoCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get { return entityData.ProyectoCollection; }
			set { this.entityData.ProyectoCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOF> ParteOFCollection
		{
			get { return entityData.ParteOFCollection; }
			set { this.entityData.ParteOFCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { this.entityData.LineaParteOTMCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get { return entityData.LineaOperacionOFCollection; }
			set { this.entityData.LineaOperacionOFCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { this.entityData.ParteOTMCollection = value; }
		}

		/// <summary>
		/// Method called when CentroTrabajoBase.AfterAddValidationRules is fired.
		/// </summary>
		/// <remarks>
		/// <code>
		/// CentroTrabajoBase.AfterAddValidationRules += new EntityEventHandler(OnAfterAddValidationRules);
		/// </code>
		/// </remarks>
		/// <param name="sender">The <see cref="CentroTrabajo"/> instance invoking this method.</param>
		/// <param name="e">The <see cref="EntityEventArgs"/> instance containing event data.</param>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#region ValidationRules
	    protected override void AddValidationRules() 
		{
			// Length limits are 15 characters for the type identifier and 150 for the name. The
			// identifier has no rule here.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdTipoCentroTabajo", "Id Tipo Centro Tabajo", 15));
				
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("CentroTrabajo", "Centro Trabajo", 150));
				
			//Add entity validation rules
			if(AfterAddValidationRules!=null)
				AfterAddValidationRules(this,new EntityEventArgs(this));
		}
		#endregion
		
		#endregion

		#region Extended Properties 
		
		///<summary>
		/// Gets the name of the underlying database table this entity is mapped to.
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{ 
			get { return "CentroTrabajo"; }
		}
		
		///<summary>
		/// Gets the column names this entity uses.
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns 
		{
			get
			{
				return new string[]{"IdCentroTrabajo","IdTipoCentroTabajo","CentroTrabajo"};
			}
		}
		#endregion
		
		
		#region Events and Overrides 
		/// <summary>
		/// Occurs when the entity raises the <c>AddNew</c> event.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CentroTrabajoBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Method that raises the <c>AddNew</c> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Handlers are read into a local before the null check, so a subscriber removed in
			// between does not cause a null call.
			if( !SuppressEntityEvents )
			{
				CentroTrabajoBase.CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit() 
		{  
			if (!inTxn) 
			{ 			
				// Only the first BeginEdit of a transaction takes a snapshot. Repeated calls from
				// binding controls leave the backup holding the state from before the edit began.
				this.backupData = this.entityData.Clone() as CentroTrabajoBase.CentroTrabajoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{	
				// The whole data object is restored, including the collections and EntityState, so
				// cancelling also undoes any state change made during the edit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row created through binding and then cancelled is removed from its owning
				// list, so an abandoned new row does not remain in the collection.
				if(bindingIsNew)
				{
					if(parentCollection!=null)
						parentCollection.Remove((CentroTrabajo)this);
				}
				
			}
		}

		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{	
				this.backupData = null;  
				
				// A new binding row that was modified becomes Added. An existing Unchanged row
				// becomes Changed. An edit with no modification leaves the state as it was.
				if ( this.IsDirty )
				{
					if(bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// The new-row flag is cleared whether or not anything changed, so a later
				// CancelEdit will not remove the row.
				bindingIsNew = false;

				inTxn = false;				
			}
		}
		
		///<summary>
		/// Gets or sets the parent <see cref="TList`T"/> object associated with this entity
		/// during designtime to allow the entity to raise events to the object containing
		/// it. This property is <c>internal</c>.
		///</summary>
		///<value>A <see cref="TList`T"/> instance.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// The as-cast means a value that is not a TList of CentroTrabajo is stored as null.
			set { this.parentCollection = value as TList<CentroTrabajo>;}
		}
  
		
		private void OnEntityChanged()
		{
			// List notifications are held back during an edit transaction and while events are
			// suppressed, so the owning list is told of changes only outside BeginEdit and
			// EndEdit.
			if( !this.SuppressEntityEvents && !inTxn && this.parentCollection != null )
			{	
				this.parentCollection.EntityChanged(this as CentroTrabajo);
			}
		}
		
		/// <summary>
		/// Copies the values from the current Entity to another Entity of the same type.
		/// </summary>
		/// <param name="existingCopies">
		/// A Hashtable of existing copied entities.
		/// </param>
		/// <returns>A <see cref="CentroTrabajo"/> instance.</returns>
		protected virtual CentroTrabajo Copy(IDictionary existingCopies)
		{			
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			CentroTrabajo copy = new CentroTrabajo();
			// The copy is registered before any related entity or collection is copied. If the
			// graph leads back to this instance, that path then finds the copy in the map and
			// reuses it instead of copying again without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed while the copy is filled, so its setters raise no
			// ColumnChanging, ColumnChanged or list notifications for values that are only being
			// reproduced.
			copy.SuppressEntityEvents = true;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.OriginalIdCentroTrabajo = this.OriginalIdCentroTrabajo;
			copy.IdTipoCentroTabajo = this.IdTipoCentroTabajo;
			copy.CentroTrabajo = this.CentroTrabajo;
			// A type entity that was already copied elsewhere in the same graph is reused, so both
			// references point at one copy. Otherwise it is copied now and registered through the
			// shared map.
			if (this.IdTipoCentroTabajoSource != null && existingCopies.Contains(this.IdTipoCentroTabajoSource))
				copy.IdTipoCentroTabajoSource = existingCopies[this.IdTipoCentroTabajoSource] as TipoCentroTrabajo;
			else
				copy.IdTipoCentroTabajoSource = MakeCopyOf(this.IdTipoCentroTabajoSource, existingCopies) as TipoCentroTrabajo;			
			// Custom fields are copied by name through SetPropertyValue, so the copy carries the
			// same extra values as the source.
			foreach (DictionaryEntry dictionaryEntry in CustomFields)
			{ 
				copy.SetPropertyValue(dictionaryEntry.Key.ToString(), dictionaryEntry.Value);
			}
			copy.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>) MakeCopyOf(LineaEmpleadoOFCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(LineaOTMCollection, existingCopies);
			copy.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>) MakeCopyOf(LineaEmpleadoParteOFCollection, existingCopies);
			copy.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo = (TList<OrganizacionActivo>) MakeCopyOf(IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo, existingCopies);
			copy.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>) MakeCopyOf(LineaOperacionFormulaCollection, existingCopies);
			copy.CentroTrabajoNodoCollection = (TList<CentroTrabajoNodo>) MakeCopyOf(CentroTrabajoNodoCollection, existingCopies);
			copy.ProyectoCollection = (TList<Proyecto>) MakeCopyOf(ProyectoCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>) MakeCopyOf(ParteOFCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(LineaParteOTMCollection, existingCopies);
			copy.LineaOperacionOFCollection = (TList<LineaOperacionOF>) MakeCopyOf(LineaOperacionOFCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection, existingCopies);
			// The state is assigned last because the setters above can move a fresh copy's state.
			// Assigning it here makes the copy report the same EntityState as the source, such as
			// Changed or Deleted.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A new <see cref="CentroTrabajo"/> copy of this entity.</returns>	
		public virtual CentroTrabajo Copy()
		{
			return Copy(null);
		}
		
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A new <see cref="CentroTrabajo"/> copy of this entity.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <param name="existingCopies">
		/// A Hashtable of existing copied entities.
		/// </param>
		/// <returns>A new <see cref="CentroTrabajo"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		///<summary>
		/// Returns a copy of an <see cref="Object"/>.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// A null argument gives null. Anything that is not ICloneable throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if ( x is ICloneable )
			{
				return ( (ICloneable) x ).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		///<summary>
		/// Returns a copy of an <see cref="Object"/>.
		///</summary>
		/// <param name="x">
		/// The <see cref="Entity"/> instance to copy.
		/// </param>
		/// <param name="existingCopies">
		/// A Hashtable of existing copied entities.
		/// </param>
		/// <returns>A <see cref="CentroTrabajo"/> instance copy of x.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared map of copies is passed down. Plain
			// ICloneable is the fallback and starts its own copy without that map.
			if (x == null)
				return null;
			else if ( x is ICloneableEx )
			{
				return ( (ICloneableEx) x ).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return ( (ICloneable) x ).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
 
		#region IDeepCloneable Members
		/// <summary>
		/// Returns a clone of this entity and deep copies 
		/// its child and associated collections and entities.
		/// </summary>
		/// <returns>A deep copy of the <see cref="CentroTrabajo"/> instance.</returns> 
		public virtual CentroTrabajo DeepCopy()
		{	
			return EntityHelper.Clone<CentroTrabajo>(this as CentroTrabajo);
		}
		#endregion
		

		/// <summary>
		/// Cancels the changes made to this <see cref="CentroTrabajo"/> instance.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is cancelled first so no edit backup can overwrite the
			// reset below.
			IEditableObject entity = (IEditableObject)this;
			entity.CancelEdit();

			this.entityData = null;

			// A clone of the accepted snapshot is used so further edits cannot alter the snapshot.
			// Without a prior AcceptChanges the entity falls back to empty data, whose state is
			// Added.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as CentroTrabajoBase.CentroTrabajoEntityData;
			}
			else
			{
				this.entityData = new CentroTrabajoBase.CentroTrabajoEntityData();	
			}	
		}

		/// <summary>
		/// Accepts the changes made to this <see cref="CentroTrabajo"/> object.
		/// </summary>
		/// <remarks>Updates the current state of the object and sets IsDirty to false.</remarks>
		public override void AcceptChanges()
		{
			// The base class runs first to settle the state. The snapshot taken afterwards then
			// records the accepted values and state.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone so that later edits to entityData leave it untouched.
			// IsPropertyChanged and HasDataChanged compare against it.
			this._originalData = this.entityData.Clone() as CentroTrabajoBase.CentroTrabajoEntityData;
		}
	
		///<summary>
		/// Determines whether the specific <see cref="CentroTrabajoColumn"/> 
		/// property is different from the original value.
		///</summary>
		///<returns>
		/// If the value of the current property specified is different
		/// from the column's original value, true; otherwise, false.
		///</returns>
		public bool IsPropertyChanged(CentroTrabajoColumn column)
		{
		
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case CentroTrabajoColumn.IdCentroTrabajo:
					return this.entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo;
				case CentroTrabajoColumn.IdTipoCentroTabajo:
					return this.entityData.IdTipoCentroTabajo != this._originalData.IdTipoCentroTabajo;
				case CentroTrabajoColumn.CentroTrabajo:
					return this.entityData.CentroTrabajo != this._originalData.CentroTrabajo;
				
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the <c>Entity</c> data source returns different column values.
		/// </summary>
		/// <returns>
		/// If a column value returned from the data source is
		/// different, true; otherwise, false.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
						
			result = result || entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
					
			result = result || entityData.IdTipoCentroTabajo != _originalData.IdTipoCentroTabajo;
						
			result = result || entityData.CentroTrabajo != _originalData.CentroTrabajo;
							
			return result;
		}
	
		///<summary>
		/// Gets a copy of the original <see cref="CentroTrabajo"/> instance. 
		///</summary>
		public CentroTrabajo GetOriginalEntity()
		{
			// The original is rebuilt through the factory from the snapshot's three columns only.
			// Related collections and the source entity are not carried over, and the result
			// starts in the Added state.
			if (this._originalData != null)
				return CentroTrabajoBase.CreateCentroTrabajo
				   (this._originalData.IdCentroTrabajo, this._originalData.IdTipoCentroTabajo, this._originalData.CentroTrabajo);
			else
				return (CentroTrabajo) this.Clone();
		}
	
		#endregion
		
		#region Comparision Methods

		///<summary>
		/// Determines whether the specified <see cref="Object"/> 
		/// is equal to the current <see cref="CentroTrabajo"/>.
		///</summary>
		///<param name="Object1">The <see cref="Object"/> to compare to the current <see cref="CentroTrabajo"/>.</param>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || !(Object1 != System.DBNull.Value) || !(Object1 is CentroTrabajoBase))
				return false;
			return ValueEquals(this, (CentroTrabajoBase)Object1);
		}

		/// <summary>
		///  Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the three hashes. A null string hashes as an empty string, so equal values
			// always give equal hashes. For example, 7 with null and null hashes as
			// 7.GetHashCode() ^ "".GetHashCode() ^ "".GetHashCode().
			return (IdCentroTrabajo.GetHashCode() ^ (IdTipoCentroTabajo == null ? String.Empty : IdTipoCentroTabajo.ToString()).GetHashCode() ^ (CentroTrabajo == null ? String.Empty : CentroTrabajo.ToString()).GetHashCode());
		}

		#region IComparable Members
		/// <summary>
		/// Indicates whether the current entity is equal to another entity of its type.
		/// </summary>
		/// <param name="toObject">A <see cref="CentroTrabajo"/> instance to compare.</param>
		public virtual bool Equals(CentroTrabajoBase toObject)
		{
			if ( toObject == null)
				return false;
			return ValueEquals(this, toObject);	
		}

		/// <summary>
		/// Compares the current values of two <see cref="CentroTrabajo"/> objects for equality
		/// </summary>
		/// <param name="Object1">The first <see cref="CentroTrabajo"/> instance to compare.</param>
		/// <param name="Object2">The second <see cref="CentroTrabajo"/> instance to compare.</param>
		/// <returns>true if the current values of the two <see cref="CentroTrabajo"/> instances are equal; otherwise, false.</returns>
		public static bool ValueEquals(CentroTrabajoBase Object1, CentroTrabajoBase Object2)
		{
			// Two nulls count as equal. Exactly one null counts as unequal.
			if ( Object1 == null && Object2 == null )
				return true;
			else if ( Object1 == null ^ Object2 == null )
				return false;

			// All three columns are checked. Related collections and the source entity play no
			// part in equality.
			bool equal = true;
			if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo)
			{
				equal = false;
			}
 
			// Two null strings compare equal, one null and one set value compare unequal, and two
			// set values compare by ordinal string equality.
			if (Object1.IdTipoCentroTabajo != null && Object2.IdTipoCentroTabajo != null)
			{
				if (Object1.IdTipoCentroTabajo != Object2.IdTipoCentroTabajo)
				{
					equal = false;
				}
			}
			else if (Object1.IdTipoCentroTabajo == null ^ Object2.IdTipoCentroTabajo == null)
			{
				equal = false;
			}
 
			if (Object1.CentroTrabajo != null && Object2.CentroTrabajo != null)
			{
				if (Object1.CentroTrabajo != Object2.CentroTrabajo)
				{
					equal = false;
				}
			}
			else if (Object1.CentroTrabajo == null ^ Object2.CentroTrabajo == null)
			{
				equal = false;
			}

			
			return equal;
		}
		#endregion

		
		#region IComponent Members

		[field:NonSerialized]
		public event EventHandler Disposed;


		///<summary>
		/// Gets or sets the <see cref="Site"/> of the <see cref="CentroTrabajo"/>. This property is internal.
		///</summary>
		///<value>A <see cref="ISite"/> instance.</value>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value;}
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before Disposed is raised, so the list is not
			// notified through this entity afterwards.
			parentCollection = null;
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		///<summary>
		/// Releases the unmanaged resources used by the <see cref="CentroTrabajo"/> and optionally releases the managed resources.
		///</summary>
		///<param name="disposing">
		/// <c>true</c>
		/// to release both managed and unmanaged resources
		/// <c>false</c>
		/// to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose( bool disposing )
		{
			if ( disposing )
			{
				EventHandler handler = Disposed;
				if ( handler != null ) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#endregion		
		
		#region IEntityId<CentroTrabajoKey> Members

		///<summary>
		/// Gets or sets the <see cref="CentroTrabajoKey"/> associated with this instance.
		///</summary>
		[XmlIgnore()]
		public virtual CentroTrabajoKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity, so the getter never
				// returns null.
				if (this._entityId == null)
				{
					this._entityId  = new CentroTrabajoKey(this);
				}
                return _entityId;
			}
			set 
            {
                if (value != null)
                {
                    // A non-null key is attached to this entity before it is stored. A null value
                    // clears the key, and the next read creates a new one.
                    value.Entity = this;
                }
                this._entityId = value;
            }
		}

		#endregion
		
		#region IEntityTrackingKey Members

		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
		    get { return entityData.EntityState; }
		    set { entityData.EntityState = value; }
		}

		///<summary>
		/// Gets the underlying entity tracking key for the entity.
		///</summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, for example "CentroTrabajo|42" for identifier 42. It is
				// cached, so a later identifier change does not alter it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("CentroTrabajo")
						.Append("|").Append(this.IdCentroTrabajo.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so once set the key can be replaced but never cleared.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region IPrintable Members
		
		///<summary>
		/// Returns a <see cref="String"/> that represents the <see cref="CentroTrabajo"/>.
		///</summary>
		///<returns>
		/// A <see cref="String"/> that represents the <see cref="CentroTrabajo"/>.
		///</returns>
		public override string ToString()
		{
			// The type name comes first, then one line per column. Null strings are shown as
			// empty, and the invariant culture keeps the number format the same on every machine.
			return string.Format(CultureInfo.InvariantCulture,
				"{4}{3}- IdCentroTrabajo: {0}{3}- IdTipoCentroTabajo: {1}{3}- CentroTrabajo: {2}{3}",
				this.IdCentroTrabajo,(this.IdTipoCentroTabajo == null ? string.Empty : this.IdTipoCentroTabajo.ToString()),(this.CentroTrabajo == null ? string.Empty : this.CentroTrabajo.ToString()),System.Environment.NewLine, GetType());
		}
		#endregion

		#region Public Events
		#region IPrintable Members
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(CentroTrabajoColumn column)
		{
			// The value argument is passed as null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param> 
		public virtual void OnColumnChanged(CentroTrabajoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new value to be assigned.</param>
		public virtual void OnColumnChanging(CentroTrabajoColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				CentroTrabajoEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new CentroTrabajoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The new value that was assigned.</param>
		public virtual void OnColumnChanged(CentroTrabajoColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				CentroTrabajoEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new CentroTrabajoEventArgs(column, value));
				}
				// The owning list is notified only after a change has been applied, never while it
				// is still in progress.
				OnEntityChanged();
			}
		}
		
		[field:NonSerializedAttribute()]
		public event CentroTrabajoEventHandler ColumnChanging;
		
		[field:NonSerializedAttribute()]
		public event CentroTrabajoEventHandler ColumnChanged;
		#endregion

		///<summary>
		/// Gets the <see cref="CentroTrabajo.CentroTrabajoEntityData"/> object associated with this 
		/// <see cref="CentroTrabajo"/> instance for internal use.
		///</summary>
		[Browsable(false)]
		public CentroTrabajoBase.CentroTrabajoEntityData OriginalData
		{
			get {return this._originalData;}
		}
		
		///<summary>
		/// Gets a value indicating whether the entity is an internal type that is 
		/// not mapped to a table in the database.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get {return false;}
		}
		#endregion

		#region EntityData Struct
		/// <summary>
		/// Gets or sets the entity data for changtracking.
		/// </summary>
		[Serializable()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class CentroTrabajoEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 IdCentroTrabajo;
	 			
			public System.Int32 OriginalIdCentroTrabajo;
	 			
			public System.String IdTipoCentroTabajo = null;
	 			
			public System.String CentroTrabajo = null;
	 			
			/// <summary>
			/// New data starts as Added, so a newly built entity is treated as an insert until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			///<summary>
			/// Gets or sets the EntityState.
			///</summary>
			///<value>EntityState</value>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			#region Source Variables
			private TipoCentroTrabajo _idTipoCentroTabajoSource = null;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoCentroTrabajo
			 IdTipoCentroTabajoSource
			{
				get
				{ return this._idTipoCentroTabajoSource; }
				set
				{ this._idTipoCentroTabajoSource = value; }
			}	
			#endregion


			#region Collections	
			private TList<LineaEmpleadoOF> _lineaEmpleadoOFIdCentroTrabajo = null;
			
			public TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
			{
				get
				{
					// The getter never returns null. An empty list is created on first read.
					if(_lineaEmpleadoOFIdCentroTrabajo == null)
					{
						_lineaEmpleadoOFIdCentroTrabajo = new TList<LineaEmpleadoOF>();
						
					}
	
					return _lineaEmpleadoOFIdCentroTrabajo; 
				}
				set	{ _lineaEmpleadoOFIdCentroTrabajo = value; }
			}

						
		
			private TList<LineaOTM> _lineaOTMIdCentroTrabajo = null;
			
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if(_lineaOTMIdCentroTrabajo == null)
					{
						_lineaOTMIdCentroTrabajo = new TList<LineaOTM>();
						
					}
	
					return _lineaOTMIdCentroTrabajo; 
				}
				set	{ _lineaOTMIdCentroTrabajo = value; }
			}

						
		
			private TList<LineaEmpleadoParteOF> _lineaEmpleadoParteOFIdCentroTrabajo = null;
			
			public TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
			{
				get
				{
					if(_lineaEmpleadoParteOFIdCentroTrabajo == null)
					{
						_lineaEmpleadoParteOFIdCentroTrabajo = new TList<LineaEmpleadoParteOF>();
						
					}
	
					return _lineaEmpleadoParteOFIdCentroTrabajo; 
				}
				set	{ _lineaEmpleadoParteOFIdCentroTrabajo = value; }
			}

						
		
			private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromCentroTrabajoNodo = null;
			
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo
			{
				get
				{
 					if(idNodeOrganizacionActivoCollectionFromCentroTrabajoNodo == null)
					{
						idNodeOrganizacionActivoCollectionFromCentroTrabajoNodo = new TList<OrganizacionActivo>();
					
					}

					return idNodeOrganizacionActivoCollectionFromCentroTrabajoNodo; 
				}
				set	{ idNodeOrganizacionActivoCollectionFromCentroTrabajoNodo = value; }
			}

						
		
			private TList<LineaOperacionFormula> _lineaOperacionFormulaIdCentroTrabajo = null;
			
			public TList<LineaOperacionFormula> LineaOperacionFormulaCollection
			{
				get
				{
					if(_lineaOperacionFormulaIdCentroTrabajo == null)
					{
						_lineaOperacionFormulaIdCentroTrabajo = new TList<LineaOperacionFormula>();
						
					}
	
					return _lineaOperacionFormulaIdCentroTrabajo; 
				}
				set	{ _lineaOperacionFormulaIdCentroTrabajo = value; }
			}

						
		
			private TList<CentroTrabajoNodo> _centroTrabajoNodoIdCentroTrabajo = null;
			
			public TList<CentroTrabajoNodo> CentroTrabajoNodoCollection
			{
				get
				{
					if(_centroTrabajoNodoIdCentroTrabajo == null)
					{
						_centroTrabajoNodoIdCentroTrabajo = new TList<CentroTrabajoNodo>();
						
					}
	
					return _centroTrabajoNodoIdCentroTrabajo; 
				}
				set	{ _centroTrabajoNodoIdCentroTrabajo = value; }
			}

						
		
			private TList<Proyecto> _proyectoIdCentroTrabajo = null;
			
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if(_proyectoIdCentroTrabajo == null)
					{
						_proyectoIdCentroTrabajo = new TList<Proyecto>();
						
					}
	
					return _proyectoIdCentroTrabajo; 
				}
				set	{ _proyectoIdCentroTrabajo = value; }
			}

						
		
			private TList<ParteOF> _parteOFIdCentroTrabajo = null;
			
			public TList<ParteOF> ParteOFCollection
			{
				get
				{
					if(_parteOFIdCentroTrabajo == null)
					{
						_parteOFIdCentroTrabajo = new TList<ParteOF>();
						
					}
	
					return _parteOFIdCentroTrabajo; 
				}
				set	{ _parteOFIdCentroTrabajo = value; }
			}

						
		
			private TList<LineaParteOTM> _lineaParteOTMIdCentroTrabajo = null;
			
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if(_lineaParteOTMIdCentroTrabajo == null)
					{
						_lineaParteOTMIdCentroTrabajo = new TList<LineaParteOTM>();
						
					}
	
					return _lineaParteOTMIdCentroTrabajo; 
				}
				set	{ _lineaParteOTMIdCentroTrabajo = value; }
			}

						
		
			private TList<LineaOperacionOF> _lineaOperacionOFIdCentroTrabajo = null;
			
			public TList<LineaOperacionOF> LineaOperacionOFCollection
			{
				get
				{
					if(_lineaOperacionOFIdCentroTrabajo == null)
					{
						_lineaOperacionOFIdCentroTrabajo = new TList<LineaOperacionOF>();
						
					}
	
					return _lineaOperacionOFIdCentroTrabajo; 
				}
				set	{ _lineaOperacionOFIdCentroTrabajo = value; }
			}

						
		
			private TList<ParteOTM> _parteOTMIdCentroTrabajo = null;
			
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if(_parteOTMIdCentroTrabajo == null)
					{
						_parteOTMIdCentroTrabajo = new TList<ParteOTM>();
						
					}
	
					return _parteOTMIdCentroTrabajo; 
				}
				set	{ _parteOTMIdCentroTrabajo = value; }
			}

						
				#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Returns a full copy of the this instance.
			/// </summary>	
			public object Clone()
			{
				CentroTrabajoBase.CentroTrabajoEntityData _tmp = new CentroTrabajoBase.CentroTrabajoEntityData();
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.OriginalIdCentroTrabajo = this.OriginalIdCentroTrabajo;
				_tmp.IdTipoCentroTabajo = this.IdTipoCentroTabajo;
				_tmp.CentroTrabajo = this.CentroTrabajo;
				// This overload copies without a shared map, so an entity reached twice in the
				// graph is copied twice.
				if (this.IdTipoCentroTabajoSource != null)
					_tmp.IdTipoCentroTabajoSource = CentroTrabajoBase.MakeCopyOf(this.IdTipoCentroTabajoSource) as TipoCentroTrabajo;
				// The backing fields are tested rather than the getters, so a collection that was
				// never read stays null in the clone instead of being created empty.
				if (this._lineaEmpleadoOFIdCentroTrabajo != null)
					_tmp.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>)CentroTrabajoBase.MakeCopyOf(this.LineaEmpleadoOFCollection);
				if (this._lineaOTMIdCentroTrabajo != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>)CentroTrabajoBase.MakeCopyOf(this.LineaOTMCollection);
				if (this._lineaEmpleadoParteOFIdCentroTrabajo != null)
					_tmp.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>)CentroTrabajoBase.MakeCopyOf(this.LineaEmpleadoParteOFCollection);
				if (this.idNodeOrganizacionActivoCollectionFromCentroTrabajoNodo != null)
					_tmp.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo = (TList<OrganizacionActivo>)CentroTrabajoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo);
				if (this._lineaOperacionFormulaIdCentroTrabajo != null)
					_tmp.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>)CentroTrabajoBase.MakeCopyOf(this.LineaOperacionFormulaCollection);
				if (this._centroTrabajoNodoIdCentroTrabajo != null)
					_tmp.CentroTrabajoNodoCollection = (TList<CentroTrabajoNodo>)CentroTrabajoBase.MakeCopyOf(this.CentroTrabajoNodoCollection);
				if (this._proyectoIdCentroTrabajo != null)
					_tmp.ProyectoCollection = (TList<Proyecto>)CentroTrabajoBase.MakeCopyOf(this.ProyectoCollection);
				if (this._parteOFIdCentroTrabajo != null)
					_tmp.ParteOFCollection = (TList<ParteOF>)CentroTrabajoBase.MakeCopyOf(this.ParteOFCollection);
				if (this._lineaParteOTMIdCentroTrabajo != null)
					_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>)CentroTrabajoBase.MakeCopyOf(this.LineaParteOTMCollection);
				if (this._lineaOperacionOFIdCentroTrabajo != null)
					_tmp.LineaOperacionOFCollection = (TList<LineaOperacionOF>)CentroTrabajoBase.MakeCopyOf(this.LineaOperacionOFCollection);
				if (this._parteOTMIdCentroTrabajo != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>)CentroTrabajoBase.MakeCopyOf(this.ParteOTMCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Returns a full copy of the this instance with collision detection.
			/// </summary>
			/// <param name="existingCopies">
			/// A Hashtable of existing copied entities.
			/// </param>
			/// <returns>A <see cref="CentroTrabajo.CentroTrabajoEntityData"/> instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a fresh one, so the graph is tracked only from this call
				// downward.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				CentroTrabajoBase.CentroTrabajoEntityData _tmp = new CentroTrabajoBase.CentroTrabajoEntityData();
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.OriginalIdCentroTrabajo = this.OriginalIdCentroTrabajo;
				_tmp.IdTipoCentroTabajo = this.IdTipoCentroTabajo;
				_tmp.CentroTrabajo = this.CentroTrabajo;
				// The shared map is consulted so that a type entity already copied in this
				// operation is reused.
				if (this.IdTipoCentroTabajoSource != null && existingCopies.Contains(this.IdTipoCentroTabajoSource))
					_tmp.IdTipoCentroTabajoSource = existingCopies[this.IdTipoCentroTabajoSource] as TipoCentroTrabajo;
				else
					_tmp.IdTipoCentroTabajoSource = CentroTrabajoBase.MakeCopyOf(this.IdTipoCentroTabajoSource, existingCopies) as TipoCentroTrabajo;

				// The getters are used here, so any collection still unset is created empty on the
				// source and then copied.
				_tmp.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>)CentroTrabajoBase.MakeCopyOf(this.LineaEmpleadoOFCollection, existingCopies);

				_tmp.LineaOTMCollection = (TList<LineaOTM>)CentroTrabajoBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);

				_tmp.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>)CentroTrabajoBase.MakeCopyOf(this.LineaEmpleadoParteOFCollection, existingCopies);

				_tmp.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo = (TList<OrganizacionActivo>)CentroTrabajoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo, existingCopies);

				_tmp.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>)CentroTrabajoBase.MakeCopyOf(this.LineaOperacionFormulaCollection, existingCopies);

				_tmp.CentroTrabajoNodoCollection = (TList<CentroTrabajoNodo>)CentroTrabajoBase.MakeCopyOf(this.CentroTrabajoNodoCollection, existingCopies);

				_tmp.ProyectoCollection = (TList<Proyecto>)CentroTrabajoBase.MakeCopyOf(this.ProyectoCollection, existingCopies);

				_tmp.ParteOFCollection = (TList<ParteOF>)CentroTrabajoBase.MakeCopyOf(this.ParteOFCollection, existingCopies);

				_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>)CentroTrabajoBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);

				_tmp.LineaOperacionOFCollection = (TList<LineaOperacionOF>)CentroTrabajoBase.MakeCopyOf(this.LineaOperacionOFCollection, existingCopies);

				_tmp.ParteOTMCollection = (TList<ParteOTM>)CentroTrabajoBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}

		#endregion
	
		#region CentroTrabajoEventHandler
	
		/// <summary>
		/// Represents the method that will handle the <see cref="CentroTrabajoBase.CancelAddNew"/> event of an <c>CentroTrabajo</c> object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}
}
