#region
using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion





namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Holds the current values in entityData, a snapshot in _originalData taken by AcceptChanges,
	/// and an edit backup while inside BeginEdit and EndEdit.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	
	public  abstract class ProcesoBase : EntityBase, IProceso, IEntityId<ProcesoKey>
	{
		#region Variables
		//Private variables and Public Property

		private ProcesoBase.ProcesoEntityData entityData;

		[field:NonSerialized]
		public event ProcesoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event ProcesoEventHandler ColumnChanged;
		private ProcesoEntityData backupData;
		private ProcesoEntityData _originalData;
		private bool inTxn = false;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<Proceso> parentCollection;
		
		
		private ProcesoKey _entityId;
		
		#endregion
		
		#region Constructors
		public ProcesoBase()
		{
			entityData = new ProcesoEntityData();
			backupData = null;
		}

		public ProcesoBase(long idProceso, string proceso, int idTipoProceso)
		{
			entityData = new ProcesoEntityData();
			backupData = null;

			IdProceso = idProceso;
			this.Proceso = proceso;
			IdTipoProceso = idTipoProceso;
			
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method create a new instance of the <see cref="Proceso"/> class.
		/// </summary>
		public static Proceso CreateProceso(long idProceso, string proceso, int idTipoProceso)
		{
			Proceso newProcesoInstance = new Proceso();
			newProcesoInstance.IdProceso = idProceso;
			newProcesoInstance.Proceso = proceso;
			newProcesoInstance.IdTipoProceso = idTipoProceso;
			
			return newProcesoInstance;
		}

		#endregion Factory Methods

		#region Properties




		///<summary>
		/// 
		///<br>
		/// This property is linked to the <see cref="Proceso.IdProceso"/> property of the <see cref="Proceso"/> class.
		///</br>
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		[DataObjectField(true, false, false)]
		public virtual long IdProceso
		{
			get { return entityData.IdProceso; }
			set
			{
				// Assigning the same value is a no-op: no events fire and the state stays as it
				// is.
				if (entityData.IdProceso == value)
					return;

				// Changing runs before the write so handlers still see the old value; the value
				// passed is the old one.
				OnColumnChanging(ProcesoColumn.IdProceso, entityData.IdProceso);
				entityData.IdProceso = value;
				// Keeps the key in step with the record. Reading EntityId creates the key on first
				// use, and that key calls back into this setter, where the equality check above
				// ends the loop.
				EntityId.IdProceso = value;				
				// Added and Deleted are left alone; only an Unchanged record becomes Changed.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;				
				OnColumnChanged(ProcesoColumn.IdProceso, entityData.IdProceso);
				OnPropertyChanged("IdProceso");
			}
		}
		[Browsable(false)]
		public virtual long OriginalIdProceso
		{
			get { return entityData.OriginalIdProceso; }
			set { entityData.OriginalIdProceso = value; }
		}



		///<summary>
		/// 
		///<br>
		/// This property is linked to the <see cref="Proceso.Proceso"/> property of the <see cref="Proceso"/> class.
		///</br>
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 150)]
		public virtual System.String Proceso
		{
			get { return entityData.Proceso; }
			set
			{
				// String equality compares contents, so assigning an equal string raises nothing.
				if (entityData.Proceso == value)
					return;

				OnColumnChanging(ProcesoColumn.Proceso, entityData.Proceso);
				entityData.Proceso = value;				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;				
				OnColumnChanged(ProcesoColumn.Proceso, entityData.Proceso);				
				OnPropertyChanged("Proceso");
			}
		}



		///<summary>
		/// 
		///<br>
		/// This property is linked to the <see cref="Proceso.IdTipoProceso"/> property of the <see cref="Proceso"/> class.
		///</br>
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		public virtual System.Int32 IdTipoProceso
		{
			get { return entityData.IdTipoProceso; }
			set
			{
				if (entityData.IdTipoProceso == value)
					return;

				OnColumnChanging(ProcesoColumn.IdTipoProceso, entityData.IdTipoProceso);
				entityData.IdTipoProceso = value;				
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;				
				OnColumnChanged(ProcesoColumn.IdTipoProceso, entityData.IdTipoProceso);				
				OnPropertyChanged("IdTipoProceso");
			}
		}


		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual TipoProceso IdTipoProcesoSource
		{
			get { return entityData.IdTipoProcesoSource; }
			set { entityData.IdTipoProcesoSource = value; }
		}
		
		
		
		#endregion
		
	
		#region Source Foreign Key Property

		[Bindable(false)]
		public virtual TList<Tarea> TareaCollection
		{
			get { return entityData.TareaCollection; }
			set { entityData.TareaCollection = value; }
		}

		#endregion	

		#region Data Properties

		#region Validation

		///<summary>
		///	Adds the rules that the <see cref="Proceso"/>'s properties must adhere to.
		///</summary>
		protected override void AddValidationRules()
		{
			// Matches the 150 length given in DataObjectField on Proceso.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Proceso", "Proceso", 150));
		}
		
		#endregion
		
		/// <summary>
		/// Gets the name of the underlying table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Proceso";}
		}
		
		/// <summary>
		/// Gets the column names of the underlying table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Order follows the column order of the table and the ToString and Equals checks.
			get { return new string[] {"IdProceso", "Proceso", "IdTipoProceso"}; }
		}
		
		#endregion

	   	//Table Nested Entity Data Class:

		#region ProcesoEntityData class
		/// <summary>
		/// Proceso Entity Data Structure, used for storing the data encapsulated by
		/// the associated Business Object for this class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ProcesoEntityData : ICloneable
		{
			//Private variables and Public Property
			private EntityState currentEntityState = EntityState.Added;
			public long IdProceso;
			public long OriginalIdProceso;
			public string Proceso = null;
			public int IdTipoProceso = 0;
							private TipoProceso _idTipoProcesoSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoProceso IdTipoProcesoSource
			{
				get { return _idTipoProcesoSource; }
				set { _idTipoProcesoSource = value; }
			}
							/// <summary>
							/// Created on first read, so the getter never returns null, but Clone
							/// checks the field to avoid creating an empty list.
							/// </summary>
							private TList<Tarea> tareaIdProceso;
			public TList<Tarea> TareaCollection
			{
				
				get
				{
					if (tareaIdProceso == null)
					{
							tareaIdProceso = new TList<Tarea>();
					}
					return tareaIdProceso;
				}
				set { tareaIdProceso = value; }
			}


			#region ICloneable

			public object Clone()
			{
				ProcesoEntityData _tmp = new ProcesoEntityData();
				
				_tmp.IdProceso = this.IdProceso;
				_tmp.OriginalIdProceso = this.OriginalIdProceso;
				_tmp.Proceso = this.Proceso;
				_tmp.IdTipoProceso = this.IdTipoProceso;
				// The related record and task list are copied through ICloneable; MakeCopyOf
				// throws NotSupportedException if they do not implement it.
				_tmp.IdTipoProcesoSource = (this.IdTipoProcesoSource != null) ? ProcesoBase.MakeCopyOf(this.IdTipoProcesoSource) as TipoProceso : null;
                if (this.tareaIdProceso != null)
					_tmp.TareaCollection = (TList<Tarea>)ProcesoBase.MakeCopyOf(this.TareaCollection);
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion
			
			#region EntityState
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion Nested Entity Data Class

		#region Delegate Stuffs
		
		#region WrappedList Event

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
			   CancelAddNewEventHandler handler = CancelAddNew;
			   if(handler != null)
			   {
				  handler(this, EventArgs.Empty);
			   }
			}
		}

		#endregion
		
		#region Editing: IEditableObject

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit rolls back to the state
			// before the outermost edit.
			if (!inTxn)
			{
				// save a copy of the original data in case they cancel
				backupData = entityData.Clone() as ProcesoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// restore the backup copy...they cancelled.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added by binding and then cancelled is taken back out of its list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null) this.parentCollection.Remove((Proceso) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new bound row that was edited becomes Added rather than Changed, so it
						// is later inserted rather than updated.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#region Parent (TList<Proceso>) Member

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Proceso>; }
		}

		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Changes made during an edit do not notify the parent list until the edit is
				// done.
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as Proceso);
					}
				}
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Returns a field-by-field copy of the current object
		/// </summary>
		public virtual Proceso Copy()
		{
			Proceso newCopy = new Proceso();
			// Events are off while fields are set so the copy raises no change events and its
			// state is set only by the last assignment.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdProceso = this.IdProceso;			
			newCopy.OriginalIdProceso = this.OriginalIdProceso;
			newCopy.Proceso = this.Proceso;
			newCopy.IdTipoProceso = this.IdTipoProceso;
			newCopy.IdTipoProcesoSource = (this.IdTipoProcesoSource != null) ? MakeCopyOf(this.IdTipoProcesoSource) as TipoProceso : null;
			// Reading TareaCollection here creates an empty list on the source if none existed.
			newCopy.TareaCollection = (TList<Tarea>)MakeCopyOf(this.TareaCollection);
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}

		/// <summary>
		/// Returns a field-by-field copy of the current object
		/// </summary>
		public object Clone()
		{
			return Copy();
		}
		
		/// <summary>
		/// Returns a field-by-field copy of the object.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		/// <returns>Returns the copied object.</returns>
		/// <exception cref="NotSupportedException">If the passed object does not implement <see cref="ICloneable"></see>.</exception>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;
			else
				if ( x is ICloneable )
					return ( ( ICloneable ) x ).Clone();
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Deep copy of object
		/// </summary>
		public virtual Proceso DeepCopy()
		{
			return EntityHelper.Clone<Proceso>(this as Proceso);
		}

		#endregion

		#region Change pool (Internal management of changes)

		/// <summary>
		/// Discards all pending changes for the current Entity's properties.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// If AcceptChanges was never called, the entity goes back to empty data.
			entityData = null;
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as ProcesoEntityData;
			}
			else
			{
				this.entityData = new ProcesoEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone so later edits to entityData do not change it.
			this._originalData = this.entityData.Clone() as ProcesoEntityData;
		}
		
		public bool IsPropertyChanged(ProcesoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ProcesoColumn.IdProceso:
					// _originalData is only set by AcceptChanges; before that the entity counts
					// as changed.
					return (entityData.IdProceso != _originalData.IdProceso);
				case ProcesoColumn.Proceso:
					return (entityData.Proceso != _originalData.Proceso);
				case ProcesoColumn.IdTipoProceso:
					return (entityData.IdTipoProceso != _originalData.IdTipoProceso);
				default:
					return false;
			}
		}
		
		
		/// <summary>
		///		Determines whether the entity's data differs from its original data.
		/// </summary>
		/// <returns>True if any column has changed, otherwise False.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;

			// Only the three table columns count; the related record and task list are not
			// compared.
			retVal = retVal || (entityData.IdProceso != _originalData.IdProceso);
			retVal = retVal || (entityData.Proceso != _originalData.Proceso);
			retVal = retVal || (entityData.IdTipoProceso != _originalData.IdTipoProceso);
			return retVal;
		}
		#endregion

		#region Misc current entity methods

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current instance.
		/// </summary>
		/// <param name="Object1">The System.Object to compare.</param>
		public override bool Equals(object Object1)
		{
			if(Object1 is ProcesoBase)
				return Equals(this, (ProcesoBase) Object1);
			else
			return false;
		}

		/// <summary>
		/// Gets the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the three column hashes; a null name hashes like an empty string, in line
			// with Equals.
			return this.IdProceso.GetHashCode() ^
				((this.Proceso == null) ? string.Empty : this.Proceso.ToString()).GetHashCode() ^
				this.IdTipoProceso.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <param name="toObject">The System.Object to compare with the current System.Object. </param>
		public virtual bool Equals(ProcesoBase toObject)
		{
			if (toObject == null) return false;
			return Equals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified System.Object instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first System.Object to compare.</param>
		/// <param name="Object2">The second System.Object to compare. </param>
		public static bool Equals(ProcesoBase Object1, ProcesoBase Object2)
		{			
			if ( Object1 == null && Object2 == null )
				return true;

			if (( Object1 == null && Object2 != null ) || ( Object1 != null && Object2 == null ))
				return false;

			bool equal = true;

			if (Object1.IdProceso != Object2.IdProceso) equal = false;
			// Two null names are equal, one null and one not are different; the related record and
			// tasks are ignored.
			if ( Object1.Proceso != null && Object2.Proceso != null )
			{
				if (Object1.Proceso != Object2.Proceso) equal = false;
			}
			else
			if ( Object1.Proceso == null ^ Object2.Proceso == null )
			{
				equal = false;
			}
			
			if (Object1.IdTipoProceso != Object2.IdTipoProceso) equal = false;

			return equal;
		}

		#endregion
		
		#region IComponent

		private ISite _site = null;
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#region Disposable Event

		[field:NonSerialized]
		public event EventHandler Disposed;
			
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && this.Disposed != null)
				this.Disposed(this, EventArgs.Empty);
		}
		#endregion

		#endregion

		#region EntityId

		/// <summary>
		/// Gets/sets the <see cref="ProcesoKey"></see> associated with this instance.
		/// </summary>
		[XmlIgnore]
		public virtual ProcesoKey EntityId
		{
			get
			{
				// Created on first read from the current IdProceso.
				if (_entityId == null)
				{
					_entityId = new ProcesoKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The key is bound to this record, so later key id changes write through to
					// IdProceso.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read, so later IdProceso changes do not alter the key, e.g.
				// "Proceso|7" stays after the id becomes 8.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Proceso").Append("|").Append(this.IdProceso.ToString()).ToString();
					
					return this.entityTrackingKey;
			}
			set
			{
				if ( value != null ) this.entityTrackingKey = value;
			}
		}
		#endregion

		public override string ToString()
        {
			// EntityState is passed as argument 5 but no placeholder uses it; the type name is
			// printed first.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
							@"{4}{3}- IdProceso: {0}{3}- Proceso: {1}{3}- IdTipoProceso: {2}{3}",
							this.IdProceso,
							(this.Proceso == null) ? string.Empty : this.Proceso.ToString(),
							this.IdTipoProceso,
							System.Environment.NewLine,
							this.GetType(),
							this.EntityState
							);
        }
		
		#region OnColumnChanging, OnColumnChanged
		
		public void OnColumnChanging(ProcesoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public void OnColumnChanged(ProcesoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public void OnColumnChanging(ProcesoColumn column, object value)
		{
			// Unless changed entities are tracked, editing a tracked non-new record drops it from
			// the entity manager.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			if(!this.SuppressEntityEvents)
			{			
				ProcesoEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new ProcesoEventArgs(column, value));
			}
		}
		
		public void OnColumnChanged(ProcesoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{	
				ProcesoEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new ProcesoEventArgs(column, value));
					
				// Only column changes notify the parent list, and only when events are not
				// suppressed.
				OnEntityChanged();
			}
		}
		
		#endregion OnColumnChanging, OnColumnChanged

		#endregion

		#region ChangeLog Information
		[Browsable(false)]
		public ProcesoEntityData OriginalData 
		{
			 get { return this._originalData; }
		}
		#endregion
		
		#region IsInternalDataChanged
		/// <summary>
		/// Determines if the internal data class has changed.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

	}
}
