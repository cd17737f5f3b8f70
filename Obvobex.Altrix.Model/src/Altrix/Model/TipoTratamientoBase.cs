using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Text;
using System.Globalization;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
namespace Obvobex.Altrix.Model 
{
	/// <summary>
 	/// Encapsulates the 'TipoTratamiento' table 
 	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class TipoTratamientoBase : EntityBase, ITipoTratamiento, IEntityId<TipoTratamientoKey>, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IEditableObject, System.ICloneable, ICloneableEx, System.ComponentModel.IComponent, System.IDisposable
	{
		#region Private Members

		/// <summary>
		/// This flag is true between BeginEdit and EndEdit or CancelEdit. While it is set,
		/// OnEntityChanged does not notify the parent list, and a second BeginEdit does not
		/// overwrite the snapshot.
		/// </summary>
		private bool inTxn = false;		
		private TipoTratamientoBase.TipoTratamientoEntityData entityData;
		/// <summary>
		/// This is the snapshot taken by AcceptChanges. CancelChanges restores it, and
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against it. It stays
		/// null until AcceptChanges has run once.
		/// </summary>
		private TipoTratamientoBase.TipoTratamientoEntityData _originalData;
		/// <summary>
		/// This holds the snapshot for one IEditableObject edit. It is non-null only while inTxn is
		/// true.
		/// </summary>
		private TipoTratamientoBase.TipoTratamientoEntityData backupData;
		#endregion
	
		#region Primary Key
		private string entityTrackingKey;
		private TipoTratamientoKey _entityId;

		#endregion Primary Key

		#region Parent Property
		
		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent. It then
		/// neither notifies a list of changes nor removes itself from one on CancelEdit.
		/// </summary>
		[NonSerialized]
		private TList<TipoTratamiento> parentCollection;
		
		#endregion		
		
		#region Validation

		/// <summary>
		/// Fires after the class is completely constructed, allowing for additional
		/// validation rules to be added.
		/// </summary>
		/// <remarks>
		/// This is mostly useful for table classes that require rules that need to be
		/// constructed at run-time.
		/// </remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Construction
		/// <summary>
		/// Creates a new <see cref="TipoTratamientoBase"/> instance.
		/// </summary>
		public TipoTratamientoBase()
		{
			this.entityData = new TipoTratamientoBase.TipoTratamientoEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="TipoTratamientoBase"/> instance.
		/// </summary>
		public TipoTratamientoBase(int _idTipoTratamiento, string _tipoTratamiento, string _descripcionTipoTratamiento, int _tipoTareaMantenimiento)
		{
			this.entityData = new TipoTratamientoBase.TipoTratamientoEntityData();
			this.backupData = null;
			
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.TipoTratamiento = _tipoTratamiento;
			this.DescripcionTipoTratamiento = _descripcionTipoTratamiento;
			this.TipoTareaMantenimiento = _tipoTareaMantenimiento;
		}

		/// <summary>
		/// Creates a new <see cref="TipoTratamientoBase"/> instance.
		/// </summary>
		public static TipoTratamiento CreateTipoTratamiento(int _idTipoTratamiento, string _tipoTratamiento, string _descripcionTipoTratamiento, int _tipoTareaMantenimiento)
		{
			TipoTratamiento newTipoTratamiento = new TipoTratamiento();
			
			newTipoTratamiento.IdTipoTratamiento = _idTipoTratamiento;
			newTipoTratamiento.TipoTratamiento = _tipoTratamiento;
			newTipoTratamiento.DescripcionTipoTratamiento = _descripcionTipoTratamiento;
			newTipoTratamiento.TipoTareaMantenimiento = _tipoTareaMantenimiento;
			
			return newTipoTratamiento;
		}
		#endregion
	
		#region Shallow Copy Property
		/// <summary>
		/// The value for this column is mapped to the 'IdTipoTratamiento' column in the datasource.
		/// </summary>
		/// <value>This property is constant.</value>
		/// <remarks>
		/// 
		/// </remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.Int32 IdTipoTratamiento
		{
			get
			{
				return entityData.IdTipoTratamiento; 
			}
			
			set
			{
				// An equal value returns early, so no events fire and EntityState stays as it was.
				// Only a real change moves Unchanged to Changed.
				if(entityData.IdTipoTratamiento == value)
					return; 
				
				// The changing event receives the old value, while the changed event further down
				// receives the new one. Handlers that compare the two depend on this order.
				OnColumnChanging(TipoTratamientoColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);			
				entityData.IdTipoTratamiento = value;				
				// The key object must follow the id, because EntityId is the identity handed out
				// through IEntityId. Reading EntityId here creates the key on first use if it does
				// not exist yet.
				EntityId.IdTipoTratamiento = value;
				
				// Only Unchanged is promoted. An Added or Deleted state is left alone, so a new
				// row is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoTratamientoColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
			}
		}
		
		/// <summary>
		/// The value for this column is mapped to the 'IdTipoTratamiento' column in the datasource.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoTratamiento
		{
			get { return entityData.OriginalIdTipoTratamiento; }
			set { entityData.OriginalIdTipoTratamiento = value; }
		}

		/// <summary>
		/// The value for this column is mapped to the 'TipoTratamiento' column in the datasource.
		/// </summary>
		/// <value>This property is constant.</value>
		/// <remarks>
		/// 
		/// </remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.String TipoTratamiento
		{
			get
			{
				return entityData.TipoTratamiento; 
			}
			
			set
			{
				if(entityData.TipoTratamiento == value)
					return; 
				
				OnColumnChanging(TipoTratamientoColumn.TipoTratamiento, entityData.TipoTratamiento);			
				entityData.TipoTratamiento = value;				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoTratamientoColumn.TipoTratamiento, entityData.TipoTratamiento);
				OnPropertyChanged("TipoTratamiento");
			}
		}
		
	
		
		/// <summary>
		/// The value for this column is mapped to the 'DescripcionTipoTratamiento' column in the datasource.
		/// </summary>
		/// <value>This property is constant.</value>
		/// <remarks>
		/// 
		/// </remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.String DescripcionTipoTratamiento
		{
			get
			{
				return entityData.DescripcionTipoTratamiento; 
			}
			
			set
			{
				if(entityData.DescripcionTipoTratamiento == value)
					return; 
				
				OnColumnChanging(TipoTratamientoColumn.DescripcionTipoTratamiento, entityData.DescripcionTipoTratamiento);			
				entityData.DescripcionTipoTratamiento = value;				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoTratamientoColumn.DescripcionTipoTratamiento, entityData.DescripcionTipoTratamiento);
				OnPropertyChanged("DescripcionTipoTratamiento");
			}
		}
		
	
		
		/// <summary>
		/// The value for this column is mapped to the 'TipoTareaMantenimiento' column in the datasource.
		/// </summary>
		/// <value>This property is constant.</value>
		/// <remarks>
		/// 
		/// </remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual System.Int32 TipoTareaMantenimiento
		{
			get
			{
				return entityData.TipoTareaMantenimiento; 
			}
			
			set
			{
				if(entityData.TipoTareaMantenimiento == value)
					return; 
				
				OnColumnChanging(TipoTratamientoColumn.TipoTareaMantenimiento, entityData.TipoTareaMantenimiento);			
				entityData.TipoTareaMantenimiento = value;				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoTratamientoColumn.TipoTareaMantenimiento, entityData.TipoTareaMantenimiento);
				OnPropertyChanged("TipoTareaMantenimiento");
			}
		}
		#endregion

		#region Source Based Properties
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get { return entityData.LineaCosteIncidenciaCollection; }
			set { entityData.LineaCosteIncidenciaCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<MovimientoStock> MovimientoStockCollection
		{
			get { return entityData.MovimientoStockCollection; }
			set { entityData.MovimientoStockCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
		#endregion

		#region Behaviors

		#region Nested type: TipoTratamientoEntityData

		/// <summary>
		/// This class encapsulates all the 'strongly typed' state for the <see cref="TipoTratamiento"/> object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class TipoTratamientoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts as Added, so a newly created entity is treated as an insert until
			/// AcceptChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#region Primary key(s)
			public System.Int32 IdTipoTratamiento;
			public System.Int32 OriginalIdTipoTratamiento;
			#endregion

			#region Collections

			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdTipoTratamiento = null;
			private TList<Albaranes> _albaranesIdTipoTratamiento = null;
			private TList<PedidosCompra> _pedidosCompraIdTipoTratamiento = null;
			private TList<OTM> _oTMIdTipoTratamiento = null;
			private TList<Pedidos> _pedidosIdTipoTratamiento = null;
			private TList<MovimientoStock> _movimientoStockIdTipoTratamiento = null;
			private TList<AlbaranCompra> _albaranCompraIdTipoTratamiento = null;
			private TList<ParteOTM> _parteOTMIdTipoTratamiento = null;
			#endregion
	
			public TipoTratamientoEntityData()
			{
			}
		
			public string TipoTratamiento = null;
			public string DescripcionTipoTratamiento = null;
			public System.Int32 TipoTareaMantenimiento = (int)0;

			#region Properties and Methods
			
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{
					// The collections are created on first read, so the getter never returns null
					// unless null was assigned through the setter.
					if(_lineaCosteIncidenciaIdTipoTratamiento == null)
					{
						_lineaCosteIncidenciaIdTipoTratamiento = new TList<LineaCosteIncidencia>();	
					}
					
					return _lineaCosteIncidenciaIdTipoTratamiento;
				}

				set { _lineaCosteIncidenciaIdTipoTratamiento = value; }
			}
			
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if(_albaranesIdTipoTratamiento == null)
					{
						_albaranesIdTipoTratamiento = new TList<Albaranes>();	
					}
					
					return _albaranesIdTipoTratamiento;
				}

				set { _albaranesIdTipoTratamiento = value; }
			}
			
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if(_pedidosCompraIdTipoTratamiento == null)
					{
						_pedidosCompraIdTipoTratamiento = new TList<PedidosCompra>();	
					}
					
					return _pedidosCompraIdTipoTratamiento;
				}

				set { _pedidosCompraIdTipoTratamiento = value; }
			}
			
			public TList<OTM> OTMCollection
			{
				get
				{
					if(_oTMIdTipoTratamiento == null)
					{
						_oTMIdTipoTratamiento = new TList<OTM>();	
					}
					
					return _oTMIdTipoTratamiento;
				}

				set { _oTMIdTipoTratamiento = value; }
			}
			
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if(_pedidosIdTipoTratamiento == null)
					{
						_pedidosIdTipoTratamiento = new TList<Pedidos>();	
					}
					
					return _pedidosIdTipoTratamiento;
				}

				set { _pedidosIdTipoTratamiento = value; }
			}
			
			public TList<MovimientoStock> MovimientoStockCollection
			{
				get
				{
					if(_movimientoStockIdTipoTratamiento == null)
					{
						_movimientoStockIdTipoTratamiento = new TList<MovimientoStock>();	
					}
					
					return _movimientoStockIdTipoTratamiento;
				}

				set { _movimientoStockIdTipoTratamiento = value; }
			}
			
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if(_albaranCompraIdTipoTratamiento == null)
					{
						_albaranCompraIdTipoTratamiento = new TList<AlbaranCompra>();	
					}
					
					return _albaranCompraIdTipoTratamiento;
				}

				set { _albaranCompraIdTipoTratamiento = value; }
			}
			
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if(_parteOTMIdTipoTratamiento == null)
					{
						_parteOTMIdTipoTratamiento = new TList<ParteOTM>();	
					}
					
					return _parteOTMIdTipoTratamiento;
				}

				set { _parteOTMIdTipoTratamiento = value; }
			}
			#endregion
    
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the current <see cref="TipoTratamientoBase.TipoTratamientoEntityData"/> object.
			/// </summary>
			/// <returns>
			/// A deep copy of the current entity.
			/// </returns>
			public object Clone()
			{
				TipoTratamientoBase.TipoTratamientoEntityData _tmp = new TipoTratamientoBase.TipoTratamientoEntityData();
				
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.OriginalIdTipoTratamiento = this.OriginalIdTipoTratamiento;
				_tmp.TipoTratamiento = this.TipoTratamiento;
				_tmp.DescripcionTipoTratamiento = this.DescripcionTipoTratamiento;
				_tmp.TipoTareaMantenimiento = this.TipoTareaMantenimiento;

				// Only collections that were already created are copied. A collection never
				// touched stays null in the copy and is created lazily when it is read.
				if(_lineaCosteIncidenciaIdTipoTratamiento != null)
					_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)TipoTratamientoBase.MakeCopyOf(this.LineaCosteIncidenciaCollection);
				
				if(_albaranesIdTipoTratamiento != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>)TipoTratamientoBase.MakeCopyOf(this.AlbaranesCollection);
				
				if(_pedidosCompraIdTipoTratamiento != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>)TipoTratamientoBase.MakeCopyOf(this.PedidosCompraCollection);
				
				if(_oTMIdTipoTratamiento != null)
					_tmp.OTMCollection = (TList<OTM>)TipoTratamientoBase.MakeCopyOf(this.OTMCollection);
				
				if(_pedidosIdTipoTratamiento != null)
					_tmp.PedidosCollection = (TList<Pedidos>)TipoTratamientoBase.MakeCopyOf(this.PedidosCollection);
				
				if(_movimientoStockIdTipoTratamiento != null)
					_tmp.MovimientoStockCollection = (TList<MovimientoStock>)TipoTratamientoBase.MakeCopyOf(this.MovimientoStockCollection);
				
				if(_albaranCompraIdTipoTratamiento != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)TipoTratamientoBase.MakeCopyOf(this.AlbaranCompraCollection);
				
				if(_parteOTMIdTipoTratamiento != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>)TipoTratamientoBase.MakeCopyOf(this.ParteOTMCollection);
				
				// The copy keeps the source state, so a cloned Added or Changed snapshot is
				// restored with the same state.
				_tmp.EntityState = this.EntityState;
				return _tmp;								
			}
			
			/// <summary>
			/// Creates a deep copy of the current <see cref="TipoTratamientoBase.TipoTratamientoEntityData"/> object with support for circular references.
			/// </summary>
			/// <param name="existingCopies">A Hashtable object that is used to track existing copies.</param>
			/// <returns>
			/// A deep copy of the current entity.
			/// </returns>
			public object Clone(IDictionary existingCopies)
			{
				// Sanity chaeck
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TipoTratamientoBase.TipoTratamientoEntityData _tmp = new TipoTratamientoBase.TipoTratamientoEntityData();
				
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.OriginalIdTipoTratamiento = this.OriginalIdTipoTratamiento;
				_tmp.TipoTratamiento = this.TipoTratamiento;
				_tmp.DescripcionTipoTratamiento = this.DescripcionTipoTratamiento;
				_tmp.TipoTareaMantenimiento = this.TipoTareaMantenimiento;
				// Unlike Clone(), this overload reads the lazy getters, so every collection is
				// created in the source and the copy holds a list for each one, possibly empty.
				_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)TipoTratamientoBase.MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>)TipoTratamientoBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>)TipoTratamientoBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.OTMCollection = (TList<OTM>)TipoTratamientoBase.MakeCopyOf(this.OTMCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>)TipoTratamientoBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				_tmp.MovimientoStockCollection = (TList<MovimientoStock>)TipoTratamientoBase.MakeCopyOf(this.MovimientoStockCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)TipoTratamientoBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>)TipoTratamientoBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;								
			}
			#endregion
		
			/// <summary>
			/// Get or sets the entities current EntityState.
			/// </summary>
			/// <value>
			/// An <see cref="EntityState"/> enum value representing the entities current EntityState.
			/// </value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
		} // End Nested Class - TipoTratamientoEntityData

		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// Occurs when a class supporting nested entities cancels adding a new child entity.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Raised when the CancelAddNew method has been called on a nested list.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{					
				// The handler is copied into a local before the null check for the same reason as
				// in Dispose.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}		
			}
		}
		
		
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{		    
				// The clone is taken only on the first BeginEdit. Nested BeginEdit calls from
				// binding keep the earliest state, so CancelEdit returns to it.
				this.backupData = this.entityData.Clone() as TipoTratamientoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{	
				// This swaps back the whole data object, including EntityState and the child
				// collections, without raising any column or property events.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				#region Remove entity from binding list if it isNew
				// A row added through the binding list is removed again when its first edit is
				// cancelled, which undoes the add.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((TipoTratamiento)this);
				}
				#endregion
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{			
				this.backupData = null;
								
				// EntityState is changed only if the entity is dirty. An unchanged edit just ends
				// the transaction.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						// A row that is still new is marked Added rather than Changed, so it is
						// inserted and not updated.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// This is cleared even when nothing was dirty, so a later CancelEdit no longer
				// removes the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		
		#region Parent/Child Methods
		///<summary>
		/// Gets or sets the 'parent' object that this object is contained in.
		///</summary>
		/// <value>This method supports the Nettiers infrastructure and is not intended to be used directly from your code.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			set{ this.parentCollection = value as TList<TipoTratamiento>; }
		}
		
		/// <summary>
		/// Raised when the entity has been changed.
		/// </summary>		
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// While an edit transaction is open the parent list is not told of each column
				// change.
				if( !inTxn && parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TipoTratamiento);
				}
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Creates a deep copy of the current <see cref="TipoTratamientoBase"/> object.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="TipoTratamiento"/>.</returns>
		protected virtual TipoTratamiento Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}	
				
			TipoTratamiento copy = new TipoTratamiento();
			// The source is registered before its collections are copied. A child that refers back
			// to this entity then finds the existing copy through existingCopies instead of
			// recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Events are suppressed while the copy is filled, so setting each column raises no
			// change notifications on the new object.
			copy.SuppressEntityEvents = true;
			copy.IdTipoTratamiento = this.IdTipoTratamiento;
			copy.OriginalIdTipoTratamiento = this.OriginalIdTipoTratamiento;
			copy.TipoTratamiento = this.TipoTratamiento;
			copy.DescripcionTipoTratamiento = this.DescripcionTipoTratamiento;
			copy.TipoTareaMantenimiento = this.TipoTareaMantenimiento;
			
			// Custom fields are copied by key and value through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.MovimientoStockCollection = (TList<MovimientoStock>)MakeCopyOf(this.MovimientoStockCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection, existingCopies);
			// EntityState is set last because the property setters above can change it. The copy
			// ends with the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="TipoTratamientoBase"/> object.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="TipoTratamiento"/>.</returns>
		public virtual TipoTratamiento Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="TipoTratamientoBase"/> object.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="TipoTratamiento"/>.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Creates a deep copy of the current <see cref="TipoTratamientoBase"/> object.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="TipoTratamiento"/>.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		/// Creates a deep copy of the supplied object.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		/// <returns>A deep copy of the supplied object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			// A plain ICloneable clone is used here. What counts as deep depends on the Clone of
			// that object.
			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			// Any non-null value that cannot be cloned fails here instead of being shared by
			// reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the supplied object.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		/// <param name="existingCopies">A Hashtable object that is used to track existing copies.</param>
		/// <returns>A deep copy of the supplied object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so that existingCopies is passed down and shared
			// references are copied only once. Plain ICloneable is the fallback.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}	
		
		/// <summary>
		/// Makes a deep copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref="TipoTratamiento"/> object.</returns>
		/// <remarks>This method calls Copy() explicitly and is here for backwards compatibility reasons.</remarks>		
		public virtual TipoTratamiento DeepCopy()
		{
			#warning This method is obsolete and will be removed in future versions. Use the Copy method.
			return EntityHelper.Clone<TipoTratamiento>(this as TipoTratamiento);
		}	
		#endregion
		
		#region Methods
	
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>	
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// CancelEdit above already restored backupData. The state is then reset to the
			// accepted snapshot, or to an empty Added record if AcceptChanges never ran.
			entityData = null;
			
			if(_originalData != null)
			{
				// A clone is used so that later edits do not change the stored original.
				entityData = this._originalData.Clone() as TipoTratamientoBase.TipoTratamientoEntityData;
			}
			else
			{
				entityData = new TipoTratamientoBase.TipoTratamientoEntityData();
			}
			
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>After calling this method, properties <see cref="EntityBase.IsChanged"/> and <see cref="EntityBase.IsDirty"/> are false.</para>
		/// <para>Additionally <see cref="EntityBase.EntityState"/> is set to <c>Unchanged</c>.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base resets the state to Unchanged first. The snapshot taken next therefore
			// carries the Unchanged state.
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a copy, so edits after this call leave it unchanged until the next
			// AcceptChanges.
			this._originalData = this.entityData.Clone() as TipoTratamientoBase.TipoTratamientoEntityData;
		}
		
		/// <summary>
		/// 	Determines whether the specific Column value has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specific Column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoTratamientoColumn column)
		{
			if(this._originalData == null)
				return true;
			switch(column)
			{
				case TipoTratamientoColumn.IdTipoTratamiento:
					// Each branch compares against _originalData; before the first AcceptChanges
					// the entity counts as changed.
					return this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;
				case TipoTratamientoColumn.TipoTratamiento:
					return this.entityData.TipoTratamiento != this._originalData.TipoTratamiento;
				case TipoTratamientoColumn.DescripcionTipoTratamiento:
					return this.entityData.DescripcionTipoTratamiento != this._originalData.DescripcionTipoTratamiento;
				case TipoTratamientoColumn.TipoTareaMantenimiento:
					return this.entityData.TipoTareaMantenimiento != this._originalData.TipoTareaMantenimiento;
				default:
					return false;
			}
		}
	
		/// <summary>
		/// 	Determines whether data has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if data has been modified; otherwise, <c>false</c>.
		/// </returns>	
		public bool HasDataChanged()
		{
			// The columns are compared in column order, and the method returns true at the first
			// one that differs.
			bool retVal = false;
			if(this._originalData == null)
				return true;
			retVal = this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;
			if(retVal) return true;
			retVal = this.entityData.TipoTratamiento != this._originalData.TipoTratamiento;
			if(retVal) return true;
			retVal = this.entityData.DescripcionTipoTratamiento != this._originalData.DescripcionTipoTratamiento;
			if(retVal) return true;
			retVal = this.entityData.TipoTareaMantenimiento != this._originalData.TipoTareaMantenimiento;
			if(retVal) return true;
						
			return false;
		}
	
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original entity, or a copy of the current entity when no original data exists.</returns>
		public TipoTratamiento GetOriginalEntity()
		{
			// The original is rebuilt only from the four column values. Child collections and
			// EntityState are not carried over.
			if (this._originalData != null)
				return TipoTratamientoBase.CreateTipoTratamiento(this._originalData.IdTipoTratamiento, this._originalData.TipoTratamiento, this._originalData.DescripcionTipoTratamiento, this._originalData.TipoTareaMantenimiento);
			
			// When no snapshot exists, a copy of the current values stands in for the original.
			return (TipoTratamiento)this.Clone();
		}
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Determines if this Object is equal to the supplied Object.
		/// </summary>
		/// <param name="Object1">The Second object to use in the comparison.</param>
		/// <returns>
		/// 	<c>true</c> if the values in the entities are equal; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>Supports standard .NET comparisons.</remarks>
		public override bool Equals(object Object1)
		{
			// Only TipoTratamientoBase instances are compared. DBNull and other types count as not
			// equal.
			if( Object1 != null && Object1 != DBNull.Value && Object1 is TipoTratamientoBase )
				return ValueEquals(this, (TipoTratamientoBase) Object1 );
			else
				return false;
		}
		
		/// <summary>
		/// 	Returns a hash code built from the values of this <see cref="TipoTratamiento"/> object.
		/// </summary>
		/// <returns>
		/// 	A hash code for this <see cref="TipoTratamientoBase"/> object.
		/// </returns>
		public override int GetHashCode()
		{
			// Null strings hash as "" so that a null column does not throw. With XOR, swapping
			// equal-hash parts cancels out. For example, id 3 and task type 3 contribute 3 ^ 3 =
			// 0, the same as 5 and 5.
			return this.IdTipoTratamiento.GetHashCode() ^ (this.TipoTratamiento + "").GetHashCode() ^ (this.DescripcionTipoTratamiento + "").GetHashCode() ^ this.TipoTareaMantenimiento.GetHashCode();
		}
		
		/// <summary>
		/// Determines if this Object is equal to the supplied Object.
		/// </summary>
		/// <param name="toObject">The Second object to use in the comparison.</param>
		/// <returns>
		/// 	<c>true</c> if the values in the entities are equal; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// Supports strongly typed .NET comparisons.
		/// </remarks>
		public virtual bool Equals(TipoTratamientoBase toObject)
		{
			if(toObject == null) 
				return false;
				
			return ValueEquals(this, toObject);
		}

		
		/// <summary>
		/// Determines if the two Objects are equal.
		/// </summary>
		/// <param name="Object1">The First object to use in the comparison.</param>
		/// <param name="Object2">The Second object to use in the comparison.</param>
		/// <returns>
		/// 	<c>true</c> if the values in the entities are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TipoTratamientoBase Object1, TipoTratamientoBase Object2)
		{
			// Two null references are equal, and exactly one null is unequal.
			if( Object1==null && Object2==null)
				return true;
				
			if( Object1 == null ^ Object2 == null)
				return false;
			
			// All columns are checked even after a mismatch is found. The result is false if any
			// one of them differs.
			bool ret = true;

			if( Object1.IdTipoTratamiento != Object2.IdTipoTratamiento ) ret = false;  
			// Strings are compared by value with ordinal, case-sensitive ==. Null equals only
			// null.
			if( Object1.TipoTratamiento != null && Object2.TipoTratamiento != null )
			{
				if (Object1.TipoTratamiento != Object2.TipoTratamiento ) ret = false;
			}
			else if( Object1.TipoTratamiento == null ^ Object2.TipoTratamiento == null )
			{
				ret = false;
			}  
			if( Object1.DescripcionTipoTratamiento != null && Object2.DescripcionTipoTratamiento != null )
			{
				if (Object1.DescripcionTipoTratamiento != Object2.DescripcionTipoTratamiento ) ret = false;
			}
			else if( Object1.DescripcionTipoTratamiento == null ^ Object2.DescripcionTipoTratamiento == null )
			{
				ret = false;
			}  
			if( Object1.TipoTareaMantenimiento != Object2.TipoTareaMantenimiento ) ret = false;

			return ret;
		}
		#endregion Equals Methods
		
		#region IComponent Members
		// This is necessary for use inside the VS.NET forms designer.
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site { get { return _site; } set { _site = value; } }

		private ISite _site = null;

		/// <summary>
		/// Used to dispose an entity.
		/// </summary>
		/// <remarks>	
		/// </remarks>
		[field:NonSerialized]
		public event EventHandler Disposed;
		#endregion
		
		#region IDisposable Members

		/// <summary>
		///	When overridden in a derived class, disposes the current instance.
		/// </summary>
		/// <seealso cref="Disposed"/>
		/// <seealso cref="Component.Dispose(bool)"/>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event fires, so handlers no longer
			// see this entity in a list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);			
		}
		
		/// <summary>
		/// Releases resources used by the current instance.
		/// </summary>
		/// <seealso cref="Component.Dispose(bool)"/>
		/// <param value="disposing">A Boolean that determines whether to dispose the object and its parents.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				// The handler is copied into a local first so that it is not lost between the null
				// check and the call.
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Primary Key
		[XmlIgnore]
		public virtual TipoTratamientoKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new TipoTratamientoKey(this);
				}	
				return _entityId; 
			}
			set
			{
				if ( value != null )
				{
					// An assigned key is re-pointed at this entity so that the key and its owner
					// stay linked.
					value.Entity = this;
                }
				_entityId = value; 
			}
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets a value indicating the entities current EntityState.
		/// </summary>
		/// <value>
		/// An <see cref="EntityState"/> enum value representing the entities current EntityState.
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get 
			{ 
				// The state lives inside entityData, so swapping entityData on CancelEdit or
				// CancelChanges also swaps the state.
				return entityData.EntityState;
			}
			set 
			{ 				
				entityData.EntityState = value; 	
			}
		}
		
		/// <summary>
		/// The tracking key indicating the entity in the global loookup
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoTratamiento")
					.Append("|").Append( this.IdTipoTratamiento.ToString() ).ToString();
				
				return entityTrackingKey;
			}
			set
			{ 
				if (value != null)
					entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region ToString Override
		
		/// <summary>
 		/// Returns a String that represents the current TipoTratamiento object.
 		/// </summary>
		/// <remarks>		
		/// </remarks>	
 		/// <returns>A String that represents the current TipoTratamiento object.</returns>
		public override string ToString()
		{
			// InvariantCulture keeps number formatting the same on every machine. Argument {5} is
			// the runtime type name, printed first.
			return	string.Format
				(
					CultureInfo.InvariantCulture,
					@"{5}{4}- IdTipoTratamiento: {0}{4}- TipoTratamiento: {1}{4}- DescripcionTipoTratamiento: {2}{4}- TipoTareaMantenimiento: {3}{4}",
					this.IdTipoTratamiento,
					this.TipoTratamiento == null ? string.Empty : this.TipoTratamiento.ToString(),
					this.DescripcionTipoTratamiento == null ? string.Empty : this.DescripcionTipoTratamiento.ToString(),
					this.TipoTareaMantenimiento,
					Environment.NewLine,
					this.GetType()
				);
		}
		
		#endregion ToString Override
		
		#region OnColumnChanging and OnColumnChanged Methods		
		/// <summary>
		/// Occurs before the value of the specified TipoTratamientoColumn is changed.
		/// </summary>
		public virtual void OnColumnChanging(TipoTratamientoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after the value of the specified TipoTratamientoColumn change is made.
		/// </summary>	
		public virtual void OnColumnChanged(TipoTratamientoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before the value of the specified TipoTratamientoColumn is changed.
		/// </summary>
		/// <param name="column">A <see cref="TipoTratamientoColumn"/> that contains the column to be changed.</param>
		/// <param name="value">The new value to set the column to.</param>
		public virtual void OnColumnChanging(TipoTratamientoColumn column, object value)
		{
			// With events suppressed neither event fires, and OnEntityChanged is skipped as well.
			if (!this.SuppressEntityEvents)
			{
				TipoTratamientoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoTratamientoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after the value of the specified TipoTratamientoColumn change is made.
		/// </summary>
		/// <param name="column">A <see cref="TipoTratamientoColumn"/> that contains the column that was changed.</param>
		/// <param name="value">The new value that the column is set to.</param>
		public virtual void OnColumnChanged(TipoTratamientoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoTratamientoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoTratamientoEventArgs(column, value));
				}
				// The parent list is notified only after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
		#endregion		
		
		#region ColumnChanging/ColumnChanged Event Handlers
		
		/// <summary>
		/// Occurs when a TipoTratamiento property is about to be modified.
		/// </summary>
		[field:NonSerialized]
		public event TipoTratamientoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a TipoTratamiento property has been modified.
		/// </summary>
		[field:NonSerialized]
		public event TipoTratamientoEventHandler ColumnChanged;		
		#endregion
		
		#region Validation
		/// <summary>
		/// Adds a validation rule for the supplied <see cref="ValidationRuleHandler"/>.
		/// </summary>
		/// <param name="handler">A <see cref="ValidationRuleHandler"/> for the controller to execute.</param>
		/// <remarks>
		/// Example:
		/// <code>
		/// ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PropertyName1", 15)));
		/// ValidationRules.AddRule(CommonRules.StringRequired, "PropertyName"));
		/// </code>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The limits are 150 characters for TipoTratamiento and 500 for
			// DescripcionTipoTratamiento. The second argument is the display name used in the rule
			// message.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoTratamiento", "Tipo Tratamiento", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionTipoTratamiento", "Descripcion Tipo Tratamiento", 500));
			
			// The static event lets outside code add rules after the built-in ones. It fires for
			// every instance whose rules are built.
			if ( AfterAddValidationRules != null ) 
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Table Name

		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		/// <value>This property supports the Nettiers infrastructure and is not intended to be used directly from your code.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TipoTratamiento"; }
		}
		
		#endregion

		#region Table Collection
		
		/// <summary>
		/// Gets the column names for the underlying database table.
		/// </summary>		
		/// <value>This property supports the Nettiers infrastructure and is not intended to be used directly from your code.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			 get
			 {
				 // A new array is returned on each call, so callers may change it without any
				 // effect on the entity.
				 return new string[] {
 									   "IdTipoTratamiento"
									 , "TipoTratamiento"
									 , "DescripcionTipoTratamiento"
									 , "TipoTareaMantenimiento"
									 };
			 }
		}
		
		#endregion	
		#region Original Data Property

		/// <summary>
		/// Gets the unmodified entity as the state existed before any changes were applied.
		/// </summary>
		/// <value>The unmodified entity.</value>
		[Browsable(false)]
		public TipoTratamientoBase.TipoTratamientoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region IsInternal Property
		/// <summary>
		/// Marks the entity as internal which causes all events to be supressed.
		/// </summary>
		/// <value>This property supports the Nettiers infrastructure and is not intended to be used directly from your code.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#endregion Behaviors
	} // End Class	
	
	#region TipoTratamientoEventArgs class
	/// <summary>
	/// Define a custom event arguments class for TipoTratamientoColumn
	/// </summary>
	public class TipoTratamientoEventArgs : EventArgs
	{
		#region Private Members
		private TipoTratamientoColumn column;
		private object value;

		#endregion

		/// <summary>
		/// Creates a new instance of the <c>TipoTratamientoEventArgs</c> class.
		/// </summary>
		/// <param name="column">A <see cref="TipoTratamientoColumn"/> that contains the column being modified.</param>
		public TipoTratamientoEventArgs(TipoTratamientoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the <c>TipoTratamientoEventArgs</c> class.
		/// </summary>
		/// <param name="column">A <see cref="TipoTratamientoColumn"/> that contains the column being modified.</param>
		/// <param name="value">The new value of the column.</param>
		public TipoTratamientoEventArgs(TipoTratamientoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The name of the column being changed.
		/// </summary>
		public TipoTratamientoColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// The new column value.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	#endregion
	#region TipoTratamientoComparer class

	/// <summary>
	/// Define a custom comparer class for TipoTratamientoColumn used for sorting lists of TipoTratamiento.
	/// </summary>
	public class TipoTratamientoComparer : System.Collections.Generic.IComparer<TipoTratamiento>
	{
		private TipoTratamientoColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <c>TipoTratamientoComparer</c>.
		/// </summary>
		public TipoTratamientoComparer()
		{
			
			whichComparison = (TipoTratamientoColumn)Enum.GetValues(typeof(TipoTratamientoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>TipoTratamientoComparer</c>.
		/// </summary>
		/// <param name="column">The <see cref="TipoTratamientoColumn"/> to sort the list by.</param>
		public TipoTratamientoComparer(TipoTratamientoColumn column)
		{
			whichComparison = column;
		}

		
		/// <summary>
		/// Determines whether the specified TipoTratamiento objects are considered equal.
		/// </summary>
		/// <param name="a">A <see cref="TipoTratamiento"/> to compare to.</param>
		/// <param name="b">A <see cref="TipoTratamiento"/> to compare.</param>
		/// <returns></returns>
		public bool Equals(TipoTratamiento a, TipoTratamiento b)
		{
			// Equality here means equal only on the chosen column, not full value equality.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets a hash code for the TipoTratamiento that can be used by hashtable objects.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(TipoTratamiento entity)
		{
			// The hash is the whole-entity value hash, which can differ for entities that Equals
			// treats as equal on one column.
			return entity.GetHashCode();
		}
		
		
		/// <summary>
		/// Compares two TipoTratamiento objects, returning a signed integer that indicates their relative values.
		/// </summary>
		/// <param name="a">A <see cref="TipoTratamiento"/> to compare to.</param>
		/// <param name="b">A <see cref="TipoTratamiento"/> to compare.</param>
		/// <returns></returns>
		public int Compare(TipoTratamiento a, TipoTratamiento b)
		{
			// Sorting is done by the property whose name equals the enum member name. The default
			// constructor leaves the enum at its first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TipoTratamientoColumn"/> to sort the list by.
		/// </summary>
		/// <value>The sort criteria using the <see cref="TipoTratamientoColumn"/> enumeration.</value>
		public TipoTratamientoColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}

	} // End Class

	#endregion
} // End namespace
