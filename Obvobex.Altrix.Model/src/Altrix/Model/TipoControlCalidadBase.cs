#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Represents a record of the 'TipoControlCalidad' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoControlCalidadBase : EntityBase , ITipoControlCalidad, IEntityId<TipoControlCalidadKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// The live values. CancelChanges and the IEditableObject members swap this reference out,
		/// so never cache it outside the entity.
		/// </summary>
		private TipoControlCalidadEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges has run, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private TipoControlCalidadEntityData _originalData;	
		/// <summary>
		/// Holds a clone of entityData from BeginEdit until CancelEdit or EndEdit; otherwise it is
		/// null.
		/// </summary>
		private TipoControlCalidadEntityData backupData;

		private	string entityTrackingKey;
		
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent list and won't
		/// notify one.
		/// </summary>
		[NonSerializedAttribute]
		private TList<TipoControlCalidad> parentCollection;

		private TipoControlCalidadKey _entityId;
		#endregion 

		#region Events
		/// <summary>
		/// Fires after <see cref="AddValidationRules"/> is executed; used to add additional custom rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs before a value is applied to a column.
		/// </summary>
		[field: NonSerializedAttribute]	
		public event TipoControlCalidadEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a value is applied to a column.
		/// </summary>
		[field: NonSerializedAttribute]	
		public event TipoControlCalidadEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidad"/> class.
		/// </summary>
		public TipoControlCalidadBase()
		{	
			this.entityData = new TipoControlCalidadEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidad"/> class.
		/// </summary>
		public TipoControlCalidadBase(System.Int32 _idTipoControlCalidad, System.String _nombre, System.String _descripcion)
		{
			this.entityData = new TipoControlCalidadEntityData();
			this.backupData = null;

			this.IdTipoControlCalidad = _idTipoControlCalidad;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidad"/> class.
		/// </summary>
		public static TipoControlCalidad CreateTipoControlCalidad(System.Int32 _idTipoControlCalidad, System.String _nombre, System.String _descripcion)
		{
			TipoControlCalidad newTipoControlCalidad = new TipoControlCalidad();
			newTipoControlCalidad.IdTipoControlCalidad = _idTipoControlCalidad;
			newTipoControlCalidad.Nombre = _nombre;
			newTipoControlCalidad.Descripcion = _descripcion;
			return newTipoControlCalidad;
		}
		#endregion
		
		#region Properties			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 IdTipoControlCalidad
		{
			get
			{
				return this.entityData.IdTipoControlCalidad; 
			}			
				
			set
			{	
				// Returning early on an unchanged value means that value raises no events and
				// causes no state change.
				if (this.entityData.IdTipoControlCalidad == value) 
					return;
				
				this.OnColumnChanging(TipoControlCalidadColumn.IdTipoControlCalidad, this.entityData.IdTipoControlCalidad);
				this.entityData.IdTipoControlCalidad = value;
				// Keeps the cached key in step with the id. Reading EntityId here creates the key
				// on first use.
				this.EntityId.IdTipoControlCalidad = value;
				// Only Unchanged becomes Changed, so an entity that is Added stays Added after an
				// edit.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				// Passes the new value. ColumnChanging at the line above passes the old one.
				this.OnColumnChanged(TipoControlCalidadColumn.IdTipoControlCalidad, this.entityData.IdTipoControlCalidad);
				this.OnPropertyChanged("IdTipoControlCalidad");
			}
		}
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoControlCalidad
		{
			get { return this.entityData.OriginalIdTipoControlCalidad; }
			set { this.entityData.OriginalIdTipoControlCalidad = value; }
		}
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get
			{
				return this.entityData.Nombre; 
			}			
				
			set
			{	
				// Ordinal string compare, so null and empty count as different values and a switch
				// between them raises events.
				if (this.entityData.Nombre == value) 
					return;
				
				this.OnColumnChanging(TipoControlCalidadColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TipoControlCalidadColumn.Nombre, this.entityData.Nombre);
				this.OnPropertyChanged("Nombre");
			}
		}
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Descripcion
		{
			get
			{
				return this.entityData.Descripcion; 
			}			
				
			set
			{	
				if (this.entityData.Descripcion == value) 
					return;
				
				this.OnColumnChanging(TipoControlCalidadColumn.Descripcion, this.entityData.Descripcion);
				this.entityData.Descripcion = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TipoControlCalidadColumn.Descripcion, this.entityData.Descripcion);
				this.OnPropertyChanged("Descripcion");
			}
		}
		#endregion
		
		#region Source Foreign Key Property
				
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineaTransporte> LineaTransporteCollection
		{
			get { return this.entityData.LineaTransporteCollection; }
			set { this.entityData.LineaTransporteCollection = value; }
		}
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get { return this.entityData.ArticulosCollection; }
			set { this.entityData.ArticulosCollection = value; }
		}
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
		{
			get { return this.entityData.SGALineaPedidoSalidaCollection; }
			set { this.entityData.SGALineaPedidoSalidaCollection = value; }
		}
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get { return this.entityData.LineasPedidosCollection; }
			set { this.entityData.LineasPedidosCollection = value; }
		}
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get { return this.entityData.LineasPedidosCompraCollection; }
			set { this.entityData.LineasPedidosCompraCollection = value; }
		}
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get { return this.entityData.SGALineaPedidoEntradaCollection; }
			set { this.entityData.SGALineaPedidoEntradaCollection = value; }
		}
		#endregion
		
		#region Rules methods
		/// <summary>
		/// Add validation rules of the IRuleSet interface here.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The data default is string.Empty, so this rule only fails when null is assigned
			// explicitly.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", 
				"Nombre"));
			// The caps are 75 characters for Nombre and 255 for Descripcion.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Nombre", 
					"Nombre", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Descripcion", 
					"Descripcion", 255));
			
			// Static event: a handler added here runs for every instance whenever its rules are
			// built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Source Table / Misc
		/// <summary>
		/// Returns the TableName for the Entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName 
		{
			get 
			{ 
				return "TipoControlCalidad";
			}
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns 
		{
			get 
			{
				return new string[] { "IdTipoControlCalidad", "Nombre", "Descripcion" };
			}
		}
		#endregion

		#region Cancel Add
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Fires when a new row is being edited and the caller cancels the operation.
		/// </summary>
		[field: NonSerializedAttribute]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when the row edit operation is cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}

		#endregion
		
		#region IEditableObject Members
		bool inTxn = false;

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the original backup
				// until the edit ends.
				this.backupData = this.entityData.Clone() as TipoControlCalidadEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot by swapping the reference, so changes made during the edit
				// are dropped without raising change events.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// Remember to remove the entity from the TList that it was added to.
				if (this.bindingIsNew)
				{
					// A row that was added through binding and then cancelled is taken back out of
					// its list.
					if (this.parentCollection != null)
						this.parentCollection.Remove( (TipoControlCalidad) this );
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{		
			if (inTxn)
			{
				this.backupData = null;
				// IsDirty decides the state: a newly bound row becomes Added, an existing
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					// Handle IsNew Instance
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Reset
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		
		/// <summary>
		/// Adds this entity to the collection it was created from.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection 
		{
			get { return parentCollection;}
			set { parentCollection = value as TList<TipoControlCalidad>;}
		}
		
		/// <summary>
		/// Used to notify the parent collection that the values of this entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( this.SuppressEntityEvents ) return;
			// Notification to the list waits while a binding edit is open, so the list doesn't see
			// half-finished rows.
			if ( !this.inTxn)
			{
				// Call the strongly typed event on the TList class
				if (parentCollection != null)
					parentCollection.EntityChanged( this as TipoControlCalidad );
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// The <see cref="Copy(IDictionary)"/> function creates a deep copy of the entity.
		/// IEntityCopy Interface.
		/// </summary>
		/// <param name="existingCopies">A <see cref="IDictionary"/> containing tyble to clone mappings.</param>
		/// <returns>A copy of the specified <see cref="TipoControlCalidad"/>.</returns>
		/// <remarks>If the memo rarely changes, consider a shallow copy of the 'memo' field.</remarks>		
		protected virtual TipoControlCalidad Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			
			TipoControlCalidad newCopy = new TipoControlCalidad();
			// The source is registered before its children are copied, so cycles back to this
			// entity find the existing copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newCopy);
			// Events are suppressed so that copying values fires no change events. It also means
			// the copy's own state is set explicitly later.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdTipoControlCalidad = this.IdTipoControlCalidad;
			newCopy.OriginalIdTipoControlCalidad = this.OriginalIdTipoControlCalidad;
			newCopy.Nombre = this.Nombre;
			newCopy.Descripcion = this.Descripcion;

			foreach(DictionaryEntry entry in this.CustomFields)
				newCopy.SetPropertyValue(entry.Key.ToString(), entry.Value);			
	
			newCopy.LineaTransporteCollection = (TList<LineaTransporte>) Obvobex.Altrix.Model.TipoControlCalidadBase.MakeCopyOf(this.LineaTransporteCollection, existingCopies);
			newCopy.ArticulosCollection = (TList<Articulos>) Obvobex.Altrix.Model.TipoControlCalidadBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
			newCopy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>) Obvobex.Altrix.Model.TipoControlCalidadBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
			newCopy.LineasPedidosCollection = (TList<LineasPedidos>) Obvobex.Altrix.Model.TipoControlCalidadBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			newCopy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) Obvobex.Altrix.Model.TipoControlCalidadBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
			newCopy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) Obvobex.Altrix.Model.TipoControlCalidadBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);

			// Copied last, because the setters above may have changed the copy's state from its
			// default of Added.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}

		/// <summary>
		/// Creates a deep copy of the entity.
		/// </summary>
		/// <returns>A copy of the specified <see cref="TipoControlCalidad"/>.</returns>
		/// <remarks>If the memo rarely changes, consider a shallow copy of the 'memo' field.</remarks>
		public virtual TipoControlCalidad Copy()
		{			
			return this.Copy(null);
		}

		/// <summary>
		/// Clone the entity - IClonable interface.
		/// </summary>
		/// <returns>A copy of the specified <see cref="TipoControlCalidad"/>.</returns>
		public object Clone()
		{	
			return Copy(null);
		}

		/// <summary>
		/// Clone the entity - ICloneableEx interface
		/// </summary>
		/// <param name="existingCopies"><see cref="IDictionary"/> containing the mappings of existing copies of other entities.</param>
		/// <returns>A copy of the specified <see cref="TipoControlCalidad"/>.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy.</returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}	
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies"><see cref="IDictionary"/> containing the mappings of existing copies of other entities.</param>
		/// <returns>A copy.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{		
			if ( x == null ) 
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred so the shared map of copies is passed on. Plain
				// ICloneable loses that map.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a deep copy of the object via serialization.
		/// </summary>
		/// <returns>A copy of the specified <see cref="TipoControlCalidad"/>.</returns>
		public virtual TipoControlCalidad DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<TipoControlCalidad>(this as TipoControlCalidad);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancel all changes of the entity.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// CancelEdit runs first and restores the backup, but the data is then replaced anyway.
			// With no snapshot the result is a fresh default record in state Added.
			this.entityData = null;
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as TipoControlCalidadEntityData;
			}
			else
			{
				this.entityData = new TipoControlCalidadEntityData();
			}
		}		

		/// <summary>
		/// Accepts all changes of the entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData don't reach the original
			// values.
			this._originalData = this.entityData.Clone() as TipoControlCalidadEntityData;
		}

		/// <summary>
		/// Determines whether the specfied <see cref="TipoControlCalidadColumn"/> has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specfied property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoControlCalidadColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TipoControlCalidadColumn.IdTipoControlCalidad:
					// Counts the entity as changed if AcceptChanges has never been called, because
					// _originalData is still null.
					return !this.entityData.IdTipoControlCalidad.Equals(this._originalData.IdTipoControlCalidad);  
				case TipoControlCalidadColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre; 
				case TipoControlCalidadColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion; 
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this entity has changed data.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this entity has changed data; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (this._originalData == null)
				return true;

			// This check also counts the entity as changed before the first AcceptChanges.
			_dataChanged = _dataChanged || !this.entityData.IdTipoControlCalidad.Equals(this._originalData.IdTipoControlCalidad);
			_dataChanged = _dataChanged || this.entityData.Nombre != this._originalData.Nombre;
			_dataChanged = _dataChanged || this.entityData.Descripcion != this._originalData.Descripcion;
			return _dataChanged;
		}
		
		/// <summary>
		/// Returns an <see cref="TipoControlCalidad"/> object with the original values of this entity.
		/// </summary>
		/// <returns>A copy of this entity with the original data.</returns>
		public TipoControlCalidad GetOriginalEntity()
		{	
			if (this._originalData != null)
				return TipoControlCalidad.CreateTipoControlCalidad(this._originalData.IdTipoControlCalidad, this._originalData.Nombre, this._originalData.Descripcion);
			else
				return (TipoControlCalidad)this.Clone();
		}

		/// <summary>
		/// Gets the original data of the entity.
		/// </summary>
		[Browsable(false)]
		public TipoControlCalidadEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region IEquatable<TipoControlCalidadBase> Members
		/// <summary>
		/// Determines whether the specified object is a <see cref='TipoControlCalidadBase'/> equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns><c>true</c> if the two instances are equal; otherwise, <c>false</c>.</returns>
		public override bool Equals(Object Object1)
		{
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TipoControlCalidadBase) )
				return false;
			return ValueEquals(this, (TipoControlCalidadBase) Object1);
		}

		public override int GetHashCode()
		{
			// A null Nombre hashes like an empty string. Equal entities
			// hash equally because the same three fields are compared in ValueEquals.
			return this.IdTipoControlCalidad.GetHashCode() ^ 
				(this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ 
				(this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref='TipoControlCalidadBase'/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref='TipoControlCalidadBase'/> to compare.</param>
		/// <returns><c>true</c> if the two instances are equal; otherwise, <c>false</c>.</returns>	
		public virtual bool Equals(TipoControlCalidadBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two <see cref='TipoControlCalidadBase'/> instances are equal.
		/// </summary>
		/// <param name="Object1">The first <see cref='TipoControlCalidadBase'/> to compare.</param>
		/// <param name="Object2">The second <see cref='TipoControlCalidadBase'/> to compare.</param>
		/// <returns><c>true</c> if the two instances are equal; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(TipoControlCalidadBase Object1, TipoControlCalidadBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (!Object1.IdTipoControlCalidad.Equals(Object2.IdTipoControlCalidad))
				equal = false;
			// Nombre is compared with == on strings, which is ordinal and handles null on either
			// side.
			if (Object1.Nombre != Object2.Nombre)
				equal = false;
			// Two null Descripcion values count as equal. Exactly one null counts as unequal.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					equal = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				equal = false;
			}

			return equal;
		}

		#endregion
		
		#region IDisposable Members
		
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Returns a reference to the design-mode containing object for this instance. Implementation
		/// of the <see cref="System.ComponentModel.IComponent" /> interface. 
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return this._site; }
			set { this._site = value; }
		}

		
		[field: NonSerializedAttribute]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component. Implementation of the <see cref="IDisposable" /> interface.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is cleared before Disposed fires, so handlers no longer see the entity
			// in its list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by an according to boolean flag and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Raise the Disposed event
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
				}
		}
		#endregion
		
		#region EntityId
		/// <summary>
		/// Gets or sets the EntityId for the <see cref="TipoControlCalidad"/> instance.
		/// </summary>
		/// <value>The entityId.</value>
		[XmlIgnore]
		public virtual TipoControlCalidadKey EntityId
		{
			get
			{
				// The key is created on first access and takes its id from the entity at that
				// moment.
				if (this._entityId == null)
					this._entityId = new TipoControlCalidadKey(this);
					
				return this._entityId;
			}
			set
			{
				if ( value != null )
				{
					// Binds the assigned key to this entity, so later key changes write through to
					// the entity.
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}
		#endregion
		#region EntityState
		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		/// <value>The entity tracking state.</value>
		[Browsable(false),XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Used internally.
		/// Gets or sets the EntityTrackingKey.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
			    // Built once and cached as "TipoControlCalidad|<id>", for example
			    // "TipoControlCalidad|7". A later change of id doesn't update it.
			    if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new System.Text.StringBuilder("TipoControlCalidad").Append("|").Append( this.IdTipoControlCalidad.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the key can't be reset back to lazy building.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Methods
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="TipoControlCalidad"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="TipoControlCalidad"/>.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{4}{3}- IdTipoControlCalidad: {0}{3}- Nombre: {1}{3}- Descripcion: {2}{3}",
				this.IdTipoControlCalidad,
				this.Nombre,
				this.Descripcion == null ? string.Empty : this.Descripcion.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TipoControlCalidadColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TipoControlCalidadColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TipoControlCalidadColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			TipoControlCalidadEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new TipoControlCalidadEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TipoControlCalidadColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			TipoControlCalidadEventHandler handler = ColumnChanged;
			if ( handler != null)
			{
				handler(this, new TipoControlCalidadEventArgs(column, value));
			}
			// Raised only after the ColumnChanged handlers, and skipped along with them when
			// events are suppressed.
			OnEntityChanged();
		}
		#endregion
		
		#region TipoControlCalidadEntityData class
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class TipoControlCalidadEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// New data starts in state Added, so a freshly built entity counts as new until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Public Members
			public System.Int32 IdTipoControlCalidad;
			public System.Int32 OriginalIdTipoControlCalidad;
			public System.String Nombre = string.Empty;
			public System.String Descripcion = null;
			#endregion 
			
			#region Source Foreign Key private Members
			private	TList<LineaTransporte> _lineaTransporteIdTipoControlCalidad;
			private	TList<Articulos> _articulosIdTipoControlCalidad;
			private	TList<SGALineaPedidoSalida> _sGALineaPedidoSalidaIdTipoControlCalidad;
			private	TList<LineasPedidos> _lineasPedidosIdTipoControlCalidad;
			private	TList<LineasPedidosCompra> _lineasPedidosCompraIdTipoControlCalidad;
			private	TList<SGALineaPedidoEntrada> _sGALineaPedidoEntradaIdTipoControlCalidad;
			#endregion
		
			#region Public Properties
			public TList<LineaTransporte> LineaTransporteCollection
			{
				get
				{
					// Lazily creates an empty list, so the getter never returns null.
					if (_lineaTransporteIdTipoControlCalidad == null)
					{
					_lineaTransporteIdTipoControlCalidad = new TList<LineaTransporte>();
					}
					return _lineaTransporteIdTipoControlCalidad;
				}
				set {_lineaTransporteIdTipoControlCalidad = value;}
			}
			
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if (_articulosIdTipoControlCalidad == null)
					{
					_articulosIdTipoControlCalidad = new TList<Articulos>();
					}
					return _articulosIdTipoControlCalidad;
				}
				set {_articulosIdTipoControlCalidad = value;}
			}
			
			public TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
			{
				get
				{
					if (_sGALineaPedidoSalidaIdTipoControlCalidad == null)
					{
					_sGALineaPedidoSalidaIdTipoControlCalidad = new TList<SGALineaPedidoSalida>();
					}
					return _sGALineaPedidoSalidaIdTipoControlCalidad;
				}
				set {_sGALineaPedidoSalidaIdTipoControlCalidad = value;}
			}
			
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if (_lineasPedidosIdTipoControlCalidad == null)
					{
					_lineasPedidosIdTipoControlCalidad = new TList<LineasPedidos>();
					}
					return _lineasPedidosIdTipoControlCalidad;
				}
				set {_lineasPedidosIdTipoControlCalidad = value;}
			}
			
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if (_lineasPedidosCompraIdTipoControlCalidad == null)
					{
					_lineasPedidosCompraIdTipoControlCalidad = new TList<LineasPedidosCompra>();
					}
					return _lineasPedidosCompraIdTipoControlCalidad;
				}
				set {_lineasPedidosCompraIdTipoControlCalidad = value;}
			}
			
			public TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
			{
				get
				{
					if (_sGALineaPedidoEntradaIdTipoControlCalidad == null)
					{
					_sGALineaPedidoEntradaIdTipoControlCalidad = new TList<SGALineaPedidoEntrada>();
					}
					return _sGALineaPedidoEntradaIdTipoControlCalidad;
				}
				set {_sGALineaPedidoEntradaIdTipoControlCalidad = value;}
			}
			#endregion
						
			#region Clone
			/// <summary>
			/// The <see cref="Clone()"/> function creates a shallow copy of the <see cref="TipoControlCalidadEntityData"/> class.
			/// </summary>
			public object Clone()
			{	
				// Clones only the lists that have been created; the others stay null and are built
				// lazily on the copy.
				TipoControlCalidadEntityData copy = new TipoControlCalidadEntityData();

				// we must maintain our relationship with any parent relations
				copy.IdTipoControlCalidad = IdTipoControlCalidad;
				copy.OriginalIdTipoControlCalidad = OriginalIdTipoControlCalidad;
				copy.Nombre = Nombre;
				copy.Descripcion = Descripcion;
				
				// get a copy of the foreign key properties as well if set - PK
				if(_lineaTransporteIdTipoControlCalidad != null)
					copy.LineaTransporteCollection = (TList<LineaTransporte>)TipoControlCalidadBase.MakeCopyOf(this.LineaTransporteCollection);
				if(_articulosIdTipoControlCalidad != null)
					copy.ArticulosCollection = (TList<Articulos>)TipoControlCalidadBase.MakeCopyOf(this.ArticulosCollection);
				if(_sGALineaPedidoSalidaIdTipoControlCalidad != null)
					copy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>)TipoControlCalidadBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection);
				if(_lineasPedidosIdTipoControlCalidad != null)
					copy.LineasPedidosCollection = (TList<LineasPedidos>)TipoControlCalidadBase.MakeCopyOf(this.LineasPedidosCollection);
				if(_lineasPedidosCompraIdTipoControlCalidad != null)
					copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>)TipoControlCalidadBase.MakeCopyOf(this.LineasPedidosCompraCollection);
				if(_sGALineaPedidoEntradaIdTipoControlCalidad != null)
					copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>)TipoControlCalidadBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection);

				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// The <see cref="Clone(IDictionary)"/> function creates a deep copy of the <see cref="TipoControlCalidadEntityData"/> class.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{	
			    if (existingCopies == null) existingCopies = new Hashtable();
					
				TipoControlCalidadEntityData copy = new TipoControlCalidadEntityData();

				// we must maintain our relationship with any parent relations
				copy.IdTipoControlCalidad = IdTipoControlCalidad;
				copy.OriginalIdTipoControlCalidad = OriginalIdTipoControlCalidad;
				copy.Nombre = Nombre;
				copy.Descripcion = Descripcion;
				
				// get a copy of the foreign key properties as well if set - PK
				copy.LineaTransporteCollection = (TList<LineaTransporte>)TipoControlCalidadBase.MakeCopyOf(this.LineaTransporteCollection, existingCopies);
				copy.ArticulosCollection = (TList<Articulos>)TipoControlCalidadBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				copy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>)TipoControlCalidadBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
				copy.LineasPedidosCollection = (TList<LineasPedidos>)TipoControlCalidadBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
				copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>)TipoControlCalidadBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
				copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>)TipoControlCalidadBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);

				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			#region EntityState
			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			/// <value>The entity tracking state.</value>
			[Browsable(false),XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion	
	} // End Class
	#region TipoControlCalidadEventArgs
	/// <summary>
	/// Specifies the <see cref="TipoControlCalidad"/> column that was modified in an <see cref="TipoControlCalidadEventArgs"/> instance. 
	/// </summary>
	public class TipoControlCalidadEventArgs : System.EventArgs
	{
		TipoControlCalidadColumn column;
		object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadEventArgs"/> class. 
		/// </summary>
		public TipoControlCalidadEventArgs(TipoControlCalidadColumn column)
		{
			this.column = column;
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadEventArgs"/> class. 
		/// </summary>
		public TipoControlCalidadEventArgs(TipoControlCalidadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that raised the event.
		/// </summary>
		public TipoControlCalidadColumn Column
		{
			get {return column;}
		}
				
		/// <summary>
		/// Gets the value the that raised the event.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	#endregion
	
	#region TipoControlCalidadComparer
	/// <summary>
	/// Specifies the <see cref="TipoControlCalidad"/> column used to perform a comparison for sorting purposes.
	/// </summary>
	public class TipoControlCalidadComparer : IComparer<TipoControlCalidad>
	{
		TipoControlCalidadColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadComparer"/> class. 
		/// </summary>
		public TipoControlCalidadComparer()
		{
			this.whichComparison = (TipoControlCalidadColumn)Enum.GetValues(typeof(TipoControlCalidadColumn)).GetValue(0);
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadComparer"/> class. 
		/// </summary>
		public TipoControlCalidadComparer(TipoControlCalidadColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether one <see cref="TipoControlCalidad"/> instance is equal to another.
		/// </summary>
		/// <remarks>The comparison is based on the <see cref="TipoControlCalidadComparer.WhichComparison"/> column.</remarks>
		public bool Equals(TipoControlCalidad a, TipoControlCalidad b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hashcode of the specified object.
		/// </summary>
		public int GetHashCode(TipoControlCalidad entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="TipoControlCalidad"/> instances.
		/// </summary>
		public int Compare(TipoControlCalidad a, TipoControlCalidad b)
		{
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TipoControlCalidadComparer.WhichComparison"/> property value to be used as 
		/// the column for comparison.
		/// </summary>
		public TipoControlCalidadColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region TipoControlCalidadKey Class
	/// <summary>
	/// Represents the unique identifier for a <see cref="TipoControlCalidad"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoControlCalidadKey : EntityKeyBase
	{
		
		#region Private Members
		TipoControlCalidadBase _entity;
		int _idTipoControlCalidad;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadKey"/> class.
		/// </summary>
		public TipoControlCalidadKey()
		{ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadKey"/> class.
		/// </summary>
		/// <param name="entity">The associated <see cref="TipoControlCalidad"/> instance.</param>
		public TipoControlCalidadKey(TipoControlCalidadBase entity)
		{
			Entity = entity;
			if ( entity != null )
			{											
				this.IdTipoControlCalidad = entity.IdTipoControlCalidad;
			}			
		}		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidadKey"/> class.
		/// </summary>
		public TipoControlCalidadKey(int _idTipoControlCalidad)
		{ 
			this.IdTipoControlCalidad = _idTipoControlCalidad;
		}	
		#endregion
		
		#region Properties
						
		/// <summary>
		/// Gets or sets the associated <see cref="TipoControlCalidad"/> entity.
		/// </summary>
		public TipoControlCalidadBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdTipoControlCalidad property. 
		/// </summary>
		public int IdTipoControlCalidad
		{
			get 
			{ 
				return _idTipoControlCalidad;
			}
			set 
			{
				// Setting the key writes through to the entity's setter, which in turn writes back
				// to its own EntityId.
				if(Entity !=null) Entity.IdTipoControlCalidad = value;
				_idTipoControlCalidad = value;
			}			
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Loads the key from an <see cref="IDictionary"/> object.
		/// </summary>
		/// <para>
		/// The name/value pairs of the dictionary should be made up of the property names and values to be 
		/// used to construct a primary key in the database.
		/// </para>
		/// <param name="values">An <see cref="IDictionary"/> to load the key from.</param>
		public override void Load(IDictionary values)
		{
			if( values != null )
			{
				// A missing or null entry loads id 0. Any other value goes through
				// EntityUtil.ChangeType and may throw if it can't convert.
				this.IdTipoControlCalidad = (values["IdTipoControlCalidad"] != null) ? (int)EntityUtil.ChangeType(values["IdTipoControlCalidad"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Converts the <see cref="TipoControlCalidadKey"/> to an <see cref="IDictionary"/> object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoControlCalidad", this.IdTipoControlCalidad);
			return values;
		}
		
		/// <summary>
		/// Returns the string representation of the <see cref="TipoControlCalidadKey"/>.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTipoControlCalidad: {0}{1}", this.IdTipoControlCalidad, Environment.NewLine);
		}
		#endregion
	}
	#endregion
} // end namespace
