using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

namespace  Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'LineaEstimacion' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaEstimacionBase : EntityBase, ILineaEstimacion, IEntityId<LineaEstimacionKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		private LineaEstimacionEntityData entityData;
		private LineaEstimacionEntityData _originalData;
		private LineaEstimacionEntityData backupData;
		
		/// <summary>
		/// Fires after the validation rules have been added.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Fires when an Entity property is changing.
		///</summary>
		[field:NonSerialized]
		public event LineaEstimacionEventHandler ColumnChanging;
		/// <summary>
		/// Fires when an Entity property has changed.
		///</summary>
		[field:NonSerialized]
		public event LineaEstimacionEventHandler ColumnChanged;
		
		private bool inTxn = false;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the LineaEstimacionBase class.
		/// </summary>
		public LineaEstimacionBase()
		{
			this.entityData = new LineaEstimacionEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the LineaEstimacionBase class.
		/// </summary>
		/// <param name="_idLineaEstimacion"></param>
		/// <param name="_idSysEstimacion"></param>
		/// <param name="_fecha"></param>
		/// <param name="_unidadesEstimadas"></param>
		/// <param name="_unidadesConsolidadas"></param>
		public LineaEstimacionBase(long _idLineaEstimacion, long _idSysEstimacion, System.DateTime _fecha, decimal _unidadesEstimadas, System.Nullable<decimal> _unidadesConsolidadas)
		{
			this.entityData = new LineaEstimacionEntityData();
			this.backupData = null;

			this.IdLineaEstimacion = _idLineaEstimacion;
			this.IdSysEstimacion = _idSysEstimacion;
			this.Fecha = _fecha;
			// Through a virtual call, a LineaEstimacion recomputes its percentage here with
			// AutoCalculate, using the total, which is still zero at this point.
			this.UnidadesEstimadas = _unidadesEstimadas;
			this.UnidadesConsolidadas = _unidadesConsolidadas;
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaEstimacion object required by the EntityTemplate.
		///</summary>
		public static LineaEstimacion CreateLineaEstimacion(long _idLineaEstimacion, long _idSysEstimacion, System.DateTime _fecha, decimal _unidadesEstimadas, System.Nullable<decimal> _unidadesConsolidadas)
		{
			// The setters run on a new object, so its state starts as Added and stays Added, since
			// only an Unchanged state is moved to Changed.
			LineaEstimacion newLineaEstimacion = new LineaEstimacion();
			newLineaEstimacion.IdLineaEstimacion = _idLineaEstimacion;
			newLineaEstimacion.IdSysEstimacion = _idSysEstimacion;
			newLineaEstimacion.Fecha = _fecha;
			newLineaEstimacion.UnidadesEstimadas = _unidadesEstimadas;
			newLineaEstimacion.UnidadesConsolidadas = _unidadesConsolidadas;
			return newLineaEstimacion;
		}
		
		#endregion Constructors
		
		#region Properties
			
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaEstimacion
		{
			get {return this.entityData.IdLineaEstimacion; }
			
			set
			{
				// Returning early for an equal value means no events fire and the entity is not
				// marked Changed.
				if (this.entityData.IdLineaEstimacion == value) return;
				
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(LineaEstimacionColumn.IdLineaEstimacion, this.entityData.IdLineaEstimacion);
				
				this.entityData.IdLineaEstimacion = value;
				// The cached key is updated as well; reading EntityId creates it if it is missing,
				// and its setter writes the same id back here, which the early return then stops.
				EntityId.IdLineaEstimacion = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaEstimacionColumn.IdLineaEstimacion, this.entityData.IdLineaEstimacion);
				OnPropertyChanged("IdLineaEstimacion");
			}
		}
		
		/// <summary>
		/// Gets the original value of the 'IdLineaEstimacion' column in the database which stores the current value.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaEstimacion
		{
			get {return this.entityData.OriginalIdLineaEstimacion; }
			set {this.entityData.OriginalIdLineaEstimacion = value; }
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysEstimacion
		{
			get {return this.entityData.IdSysEstimacion; }
			
			set
			{
				if (this.entityData.IdSysEstimacion == value) return;
				
				OnColumnChanging(LineaEstimacionColumn.IdSysEstimacion, this.entityData.IdSysEstimacion);
				
				this.entityData.IdSysEstimacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaEstimacionColumn.IdSysEstimacion, this.entityData.IdSysEstimacion);
				OnPropertyChanged("IdSysEstimacion");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime Fecha
		{
			get {return this.entityData.Fecha; }
			
			set
			{
				if (this.entityData.Fecha == value) return;
				
				OnColumnChanging(LineaEstimacionColumn.Fecha, this.entityData.Fecha);
				
				this.entityData.Fecha = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaEstimacionColumn.Fecha, this.entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesEstimadas
		{
			get {return this.entityData.UnidadesEstimadas; }
			
			set
			{
				if (this.entityData.UnidadesEstimadas == value) return;
				
				OnColumnChanging(LineaEstimacionColumn.UnidadesEstimadas, this.entityData.UnidadesEstimadas);
				
				this.entityData.UnidadesEstimadas = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaEstimacionColumn.UnidadesEstimadas, this.entityData.UnidadesEstimadas);
				OnPropertyChanged("UnidadesEstimadas");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> UnidadesConsolidadas
		{
			get {return this.entityData.UnidadesConsolidadas; }
			
			set
			{
				if (this.entityData.UnidadesConsolidadas == value) return;
				
				OnColumnChanging(LineaEstimacionColumn.UnidadesConsolidadas, this.entityData.UnidadesConsolidadas);
				
				this.entityData.UnidadesConsolidadas = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaEstimacionColumn.UnidadesConsolidadas, this.entityData.UnidadesConsolidadas);
				OnPropertyChanged("UnidadesConsolidadas");
			}
		}
		/// <summary>
		/// reverse navigation to 'Estimacion'
		///</summary>
    	[XmlIgnore]
    	[Browsable(false)]
    	[BindableAttribute(BindableSupport.No)]
		public virtual Estimacion IdSysEstimacionSource
		{
			get {return this.entityData.IdSysEstimacionSource; }
			set {this.entityData.IdSysEstimacionSource = value; }
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Adds the validation rules and raises the AfterAddValidationRules event.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

			#region Table Meta Data
		/// <summary>
		/// Gets the name of the table.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get{ return "LineaEstimacion"; }
		}
		
		/// <summary>
		/// Fetch an array of table columns for LineaEstimacion
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get{ 
			return new string[] { 
				"IdLineaEstimacion", 
				"IdSysEstimacion", 
				"Fecha", 
				"UnidadesEstimadas", 
				"UnidadesConsolidadas"
			}; }
		}		
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Reset all changes made to the object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so OriginalData reflects the state the
			// base class leaves behind.
			base.AcceptChanges();	
			this._originalData = null;
			this._originalData = this.entityData.Clone() as LineaEstimacionEntityData;
		}
		#endregion AcceptChanges
		
		#region CancelChanges
		/// <summary>
		/// Cancel currently made changes to an object.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = (this as System.ComponentModel.IEditableObject);
			// Any open edit is rolled back first; then the values are replaced with the snapshot,
			// or with fresh defaults if AcceptChanges was never called.
			obj.CancelEdit();
			this.entityData = null;
			if(_originalData != null)
			{
				this.entityData = this._originalData.Clone() as LineaEstimacionEntityData;
			}
			else
			{
				this.entityData = new LineaEstimacionEntityData();
			}	
		}
		#endregion CancelChanges
		
		#region IsPropertyChanged
		/// <summary>
		/// Returns whether or not the property has changed since it was last loaded.
		/// </summary>
		/// <param name="column">The LineaEstimacionColumn to check for changes.</param>
		/// <returns>A boolean indicating if the LineaEstimacionColumn has changed.</returns>
		public bool IsPropertyChanged(LineaEstimacionColumn column)
		{
			if (this._originalData == null) return true;
			switch(column)
			{
				case LineaEstimacionColumn.IdLineaEstimacion:
					// If AcceptChanges has not been called since the entity was made, there is
					// no snapshot and the entity counts as changed.
					return this.entityData.IdLineaEstimacion != this._originalData.IdLineaEstimacion;
				case LineaEstimacionColumn.IdSysEstimacion:
					return this.entityData.IdSysEstimacion != this._originalData.IdSysEstimacion;
				case LineaEstimacionColumn.Fecha:
					return this.entityData.Fecha != this._originalData.Fecha;
				case LineaEstimacionColumn.UnidadesEstimadas:
					return this.entityData.UnidadesEstimadas != this._originalData.UnidadesEstimadas;
				case LineaEstimacionColumn.UnidadesConsolidadas:
					return this.entityData.UnidadesConsolidadas != this._originalData.UnidadesConsolidadas;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns whether any property has changed since it was last loaded.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null) return true;
			// Like IsPropertyChanged, this counts the entity as changed without a snapshot from
			// AcceptChanges.
			result = result || (this.entityData.IdLineaEstimacion != this._originalData.IdLineaEstimacion);
			result = result || (this.entityData.IdSysEstimacion != this._originalData.IdSysEstimacion);
			result = result || (this.entityData.Fecha != this._originalData.Fecha);
			result = result || (this.entityData.UnidadesEstimadas != this._originalData.UnidadesEstimadas);
			result = result || (this.entityData.UnidadesConsolidadas != this._originalData.UnidadesConsolidadas);
			return result;
		}
		#endregion
		#region GetOriginalEntity
		/// <summary>
		/// Returns an Entity object with the Original property values.
		/// </summary>
		public LineaEstimacion GetOriginalEntity()
		{
			// Without a snapshot, a clone of the current values is returned instead of the
			// original values.
			if(_originalData != null)
				return LineaEstimacion.CreateLineaEstimacion(this._originalData.IdLineaEstimacion, this._originalData.IdSysEstimacion, this._originalData.Fecha, this._originalData.UnidadesEstimadas, this._originalData.UnidadesConsolidadas);
			else
				return (LineaEstimacion)this.Clone();
		}
		#endregion
		#region Equals Override

		/// <summary>
		/// Determines value equality between this instance and another LineaEstimacionBase.
		/// </summary>
		/// <param name="Object1">The LineaEstimacionBase to be compared.</param>
		/// <returns>Returns a value indicating whether value of the two LinqToEntitiesEntities are equal.</returns>
		public override bool Equals(Object Object1)
		{
			// DBNull and objects of another type are never equal; otherwise every column value is
			// compared.
			if( Object1 == null || Object1 == DBNull.Value || !(Object1 is LineaEstimacionBase) )
			{ 
				return false; 
			} 
			return ValueEquals(this, (LineaEstimacionBase)Object1); 
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Every column goes into the hash; a null UnidadesConsolidadas hashes as an empty
			// string. Changing any value changes the hash, so avoid mutating entities while they
			// are hash keys.
			return	
				this.IdLineaEstimacion.GetHashCode() ^
				this.IdSysEstimacion.GetHashCode() ^
				this.Fecha.GetHashCode() ^
				this.UnidadesEstimadas.GetHashCode() ^
				((this.UnidadesConsolidadas == null) ? String.Empty : this.UnidadesConsolidadas.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines value equality between this LineaEstimacion and another object.
		/// </summary>
		/// <param name="toObject">The object to be checked for equality.</param>
		/// <returns>Returns a value indicating whether the object passed is equal to this instance.</returns>
		public virtual bool Equals(LineaEstimacionBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines value equality between two LineaEstimacion objects.
		/// </summary>
		/// <param name="Object1">Object 1 to compare.</param>
		/// <param name="Object2">Object 2 to compare.</param>
		/// <returns>Returns a boolean indicating whether the LineaEstimacion values are equal.</returns>
		public static bool ValueEquals(LineaEstimacionBase Object1, LineaEstimacionBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			// if only one LinqToEntitiesEntity is null, return false
			if (Object1 == null ^ Object2 == null)
				return false;		
				
			bool equal = true;
			if (Object1.IdLineaEstimacion != Object2.IdLineaEstimacion)
			{ equal = false; }
			if (Object1.IdSysEstimacion != Object2.IdSysEstimacion)
			{ equal = false; }
			if (Object1.Fecha != Object2.Fecha)
			{ equal = false; }
			if (Object1.UnidadesEstimadas != Object2.UnidadesEstimadas)
			{ equal = false; }
			// Two nulls count as equal, and a null against a value counts as not equal.
			if ((Object1.UnidadesConsolidadas != null) && (Object2.UnidadesConsolidadas != null))
			{
				if (Object1.UnidadesConsolidadas != Object2.UnidadesConsolidadas)
				{ equal = false; }
			}
			else
			{
				if(Object1.UnidadesConsolidadas == null ^ Object2.UnidadesConsolidadas == null)
				{ equal = false; }
			}
            
			return equal;
		}
		
		#endregion
		
		#region DeepCopy Methods
		#region DeepCopy
		/// <summary>
		/// Used for deep copying of a LineaEstimacionBase object.
		/// </summary>
		/// <param name="existingCopies">Tracking information about the objects that have already been copied.</param>
		/// <returns>Copy of the LineaEstimacionBase object.</returns>
		protected virtual LineaEstimacion Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				// The map links each source object to its copy, so shared or circular references
				// are copied once.
				existingCopies = new Hashtable();
			}
			LineaEstimacion newLineaEstimacion = new LineaEstimacion();
			// The copy is registered before the parent is copied, so a parent that refers back to
			// this line reuses this copy instead of recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaEstimacion);
			// Events are suppressed while copying, so the setters do not raise events or notify
			// the parent collection.
			newLineaEstimacion.SuppressEntityEvents = true;
			newLineaEstimacion.IdLineaEstimacion = this.IdLineaEstimacion;
			newLineaEstimacion.OriginalIdLineaEstimacion = this.OriginalIdLineaEstimacion;
			newLineaEstimacion.IdSysEstimacion = this.IdSysEstimacion;
			newLineaEstimacion.Fecha = this.Fecha;
			// On the copy, AutoCalculate recomputes the percentage from the copied units;
			// TotalEstimacion and Porcentaje themselves are not copied.
			newLineaEstimacion.UnidadesEstimadas = this.UnidadesEstimadas;
			newLineaEstimacion.UnidadesConsolidadas = this.UnidadesConsolidadas;
			if(this.IdSysEstimacionSource != null && existingCopies.Contains(this.IdSysEstimacionSource))
			{
				newLineaEstimacion.IdSysEstimacionSource = existingCopies[this.IdSysEstimacionSource] as Estimacion;
			}
			else
			{
				newLineaEstimacion.IdSysEstimacionSource = MakeCopyOf(this.IdSysEstimacionSource, existingCopies) as Estimacion;
			}
			
			// copy over any custom fields
			foreach(DictionaryEntry customField in this.CustomFields) 
			{
				newLineaEstimacion.SetPropertyValue(customField.Key.ToString(), customField.Value);
			}
			// The state is copied last, because the setters above can move it from Unchanged to
			// Changed.
			newLineaEstimacion.EntityState = this.EntityState;
			newLineaEstimacion.SuppressEntityEvents = false;
			return newLineaEstimacion;
		}
		
		/// <summary>
		/// Used for deep copying of a LineaEstimacionBase object.
		/// </summary>
		/// <returns>Copy of the LineaEstimacionBase object.</returns>
		public virtual LineaEstimacion Copy()
		{	
			return this.Copy(null);
		}

		/// <summary>
		/// Used for deep copying of a LineaEstimacionBase object.
		/// </summary>
		/// <returns>Copy of the LineaEstimacionBase object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Used for deep copying of a LineaEstimacionBase object.
		/// </summary>
		/// <param name="existingCopies">A Hashtable of any existing copies of objects that may be referenced by the main object.</param>
		/// <returns>Returns a copy of the LineaEstimacionBase object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		/// <summary>
		/// Used to recursively copy member objects.
		/// </summary>
		/// <param name="x">The source object to create a copy of.</param>
		///<returns>Returns a copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// Throws for a non-null object that is not ICloneable; null gives null.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Used to recursively copy member objects.
		/// </summary>
		/// <param name="x">The source object to create a copy of.</param>
		/// <param name="existingCopies">The existing copies.</param>
		///<returns>Returns a copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x==null) return null;

			// The map-aware clone is preferred, so shared references stay shared; a plain
			// ICloneable gets an independent copy.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Deep copy of current instance of LineaEstimacion object.
		/// </summary>
		/// <returns>A copy of the LineaEstimacionBase instance.</returns>
		public virtual LineaEstimacion DeepCopy()
		{
			return EntityHelper.Clone<LineaEstimacion>(this as LineaEstimacion);
		}
		#endregion
		#endregion
		
		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;
		/// <summary>
		/// The site where the object is attached.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get{return _site;}
			set{_site = value;}
		}
		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// Allow Garbage Collection to cleanup the Component.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its collection first, so events from disposal do not
			// reach a list that no longer holds it.
			this.ParentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (Disposed != null) 
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEditable Members
		
		/// <summary>
		/// Handler for the CancelAddNew event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs on the object's CancelAddNew function.
		///</summary>
		[field:NonSerialized]
		public event LineaEstimacionBase.CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Method to raise the CancelAddNew event.
		///</summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				LineaEstimacionBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Occurs when a LinqToEntities object is being edited.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit restores the state from
			// before the outermost edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaEstimacionEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Occurs when changes to an object are discarded.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup holds the entity state too, so cancelling also undoes state changes
				// made during the edit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row that was just added through binding and then cancelled is taken out of its
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
                        this.parentCollection.Remove(this as LineaEstimacion);
				}
			}
		}

		/// <summary>
		/// Occurs when changes to an object are saved.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// A new binding row becomes Added only if it was changed; otherwise it only loses
				// its new-row flag.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Returns the Entity's containing collection object
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// Any value that is not a TList of LineaEstimacion is stored as null.
			set{ this.parentCollection = value as TList<LineaEstimacion>; }
		}
		
		/// <summary>
		/// Gets the original property values of the entity.
		///</summary>
		[Browsable(false)]
		public LineaEstimacionEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region EntityChanged
		private void OnEntityChanged()
		{
			// The collection is not told during an open edit, during suppressed events, or when
			// the entity has no collection.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
                this.parentCollection.EntityChanged(this as LineaEstimacion);
			}
		}
		#endregion

		#region EntityId 
		#region LineaEstimacionKey 
		/// <summary>
		/// An object representation of the '[dbo].[LineaEstimacion]' table.
		///</summary>
		private LineaEstimacionKey _entityId = null;

		/// <summary>
		/// Gets or sets the _entityId
		/// </summary>
		[XmlIgnore]
		public virtual LineaEstimacionKey EntityId
		{
			get
			{
				// The key is created lazily from the current id and linked back to this entity.
				if(_entityId == null)
				{
					_entityId = new LineaEstimacionKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key that is set is tied to this entity, but its id is not written to the
				// entity.
				if(value != null) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		#endregion
		
		#region Private Members

		/// <summary>
		/// Tracks all the temporary property values of the <c>LineaEstimacion</c> object between
		/// changes made during begin and end edit operations.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)] // don't want to show this in Intellisense
		public class LineaEstimacionEntityData : System.ICloneable, ICloneableEx
		{		

			#region Variable Declarations
			
			public System.Int64 IdLineaEstimacion;
			
			public System.Int64 OriginalIdLineaEstimacion;
			
			public System.Int64 IdSysEstimacion = (long)0;
			
			public System.DateTime Fecha = DateTime.MinValue;
			
			public System.Decimal UnidadesEstimadas = 0.0M;
			
			public System.Nullable<decimal> UnidadesConsolidadas = null;
			
			/// <summary>
			/// Represents the parent 'Estimacion'
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Estimacion IdSysEstimacionSource
			{
				get { return _idSysEstimacionSource; }
				set { _idSysEstimacionSource = value;}
			}
			
			/// <summary>
			/// New data starts as Added, so a newly built entity is Added until AcceptChanges or a
			/// state change.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			private Estimacion _idSysEstimacionSource = null;
			#endregion

			#region Constructors

			/// <summary>
			/// Initializes a new instance of the LineaEstimacionEntityData class.
			///</summary>
			public LineaEstimacionEntityData()
			{
			}
			#endregion Constructors

			#region ICloneable
			/// <summary>
			/// Creates and returns a copy of the current instance.
			/// </summary>
			/// <returns>The copied LineaEstimacionEntityData object.</returns>
			public object Clone()
			{
				LineaEstimacionEntityData _tmp = new LineaEstimacionEntityData();
				_tmp.IdLineaEstimacion = this.IdLineaEstimacion;
				_tmp.OriginalIdLineaEstimacion = this.OriginalIdLineaEstimacion;
				_tmp.IdSysEstimacion = this.IdSysEstimacion;
				_tmp.Fecha = this.Fecha;
				_tmp.UnidadesEstimadas = this.UnidadesEstimadas;
				_tmp.UnidadesConsolidadas = this.UnidadesConsolidadas;
				// The plain clone copies the parent without the map, so a parent that refers back
				// here may be copied again.
				if(this.IdSysEstimacionSource != null) _tmp.IdSysEstimacionSource = LineaEstimacionBase.MakeCopyOf(this.IdSysEstimacionSource) as Estimacion;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Used internally during a DeepCopy operation for comples circular dependency references.
			/// </summary>
			/// <param name="existingCopies"></param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				LineaEstimacionEntityData _tmp = new LineaEstimacionEntityData();
				_tmp.IdLineaEstimacion = this.IdLineaEstimacion;
				_tmp.OriginalIdLineaEstimacion = this.OriginalIdLineaEstimacion;
				_tmp.IdSysEstimacion = this.IdSysEstimacion;
				_tmp.Fecha = this.Fecha;
				_tmp.UnidadesEstimadas = this.UnidadesEstimadas;
				_tmp.UnidadesConsolidadas = this.UnidadesConsolidadas;
				if(this.IdSysEstimacionSource != null && existingCopies.Contains(this.IdSysEstimacionSource))
				{
					_tmp.IdSysEstimacionSource = existingCopies[this.IdSysEstimacionSource] as Estimacion;
				}
				else
				{
					_tmp.IdSysEstimacionSource = LineaEstimacionBase.MakeCopyOf(this.IdSysEstimacionSource, existingCopies) as Estimacion;
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Gets whether the entity is a Internal entity or not.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		// Variable declarations.
		[NonSerialized]
		private TList<LineaEstimacion> parentCollection;
		
		private string entityTrackingKey;
		
		/// <summary>
		/// Gets or sets the EntityState
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set {this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the EntityTrackingKey 
		/// </summary>
		/// <value>An unique identifier used to track the entity.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, from the id at that time; a later id change does not
				// update it. For id 42 it is "LineaEstimacion|42".
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("LineaEstimacion").Append("|").Append( this.IdLineaEstimacion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// A null value is ignored, so the tracking key can never be cleared once it is set.
			set {if (value != null) this.entityTrackingKey = value;}
		}
		
		/// <summary>
		/// Create a description about the LinqToEntitiesEntity.
		///</summary>
		/// <returns>A text description with the values of all columns in an object.</returns>
		public override string ToString()
		{
			// Only arguments 0 to 4 and 6 are used; the newline at index 5 goes unused, and {6} is
			// the runtime type name.
			return string.Format(CultureInfo.InvariantCulture,
				"{6}" + Environment.NewLine + 
				"- IdLineaEstimacion: {0}" + Environment.NewLine +
				"- IdSysEstimacion: {1}" + Environment.NewLine +
				"- Fecha: {2}" + Environment.NewLine +
				"- UnidadesEstimadas: {3}" + Environment.NewLine +
				"- UnidadesConsolidadas: {4}" + Environment.NewLine,
				this.IdLineaEstimacion,
				this.IdSysEstimacion,
				this.Fecha,
				this.UnidadesEstimadas,
				this.UnidadesConsolidadas == null ? string.Empty : String.Format("{0}",this.UnidadesConsolidadas), 
				Environment.NewLine, GetType());
		}
		
		#region Events Code

		/// <summary>
		/// Fires the ColumnChanging event when the column value is changing in the LineaEstimacion object.
		///</summary>
		public virtual void OnColumnChanging(LineaEstimacionColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Fires the ColumnChanged event when the column has changed for the LineaEstimacion object.
		///</summary>
		public virtual void OnColumnChanged(LineaEstimacionColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Fires the ColumnChanging event when the column value is changing in the LineaEstimacion object.
		///</summary>
		public virtual void OnColumnChanging(LineaEstimacionColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaEstimacionEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaEstimacionEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Fires the ColumnChanged event when the column has changed for the LineaEstimacion object.
		///</summary>
		public virtual void OnColumnChanged(LineaEstimacionColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaEstimacionEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaEstimacionEventArgs( column , value));
				}
				// The collection is notified only after the changed handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
	}	
}
