/*
 * Holds one row of the SGALineaPedidoSalida table as an editable, data-bindable entity. The column
 * values, the six related-entity references, the three child lists and the EntityState all live in
 * one nested data object, and the column, reference and list properties read or write that object.
 * Column setters skip unchanged values, raise a changing event with the old value, store the new
 * value, move the state from Unchanged to Changed, and then raise the changed and property-changed
 * notifications and tell the owning list. Because the state lives in the same data object,
 * replacing it in CancelEdit or CancelChanges also replaces the state. AcceptChanges takes a
 * snapshot that IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges compare
 * against or restore, while Copy and the data object's Clone methods build deep copies.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region SGALineaPedidoSalidaBase
	///<summary>
	/// An object representation of the 'SGALineaPedidoSalida' table. [No description found]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class SGALineaPedidoSalidaBase : EntityBase, ISGALineaPedidoSalida, IEntityId<SGALineaPedidoSalidaKey>
	{	
		#region Variables
		
		/// <summary>
		/// Live values, related references, child lists and EntityState. CancelEdit and
		/// CancelChanges replace this whole object, so a reference to it held across those calls
		/// points at data the entity no longer uses.
		/// </summary>
		private SGALineaPedidoSalidaEntityData entityData;
		/// <summary>
		/// This is the snapshot from the last AcceptChanges. It stays null until then, and
		/// HasDataChanged and IsPropertyChanged then count the entity as changed.
		/// </summary>
		private SGALineaPedidoSalidaEntityData _originalData;
		/// <summary>
		/// Deep clone taken by the first BeginEdit. CancelEdit puts it back and EndEdit drops it,
		/// so it is null whenever no binding edit is open.
		/// </summary>
		private SGALineaPedidoSalidaEntityData backupData;
		/// <summary>
		/// Cache for EntityTrackingKey. It is built from IdLineaPedidoSalida on first read and kept
		/// after that, so a later change to the key column leaves it as it was unless the setter is
		/// called.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so after deserialization the entity has no owning list: OnEntityChanged
		/// then notifies no one, and CancelEdit has nothing to remove the entity from.
		/// </summary>
		[NonSerialized]
		private TList<SGALineaPedidoSalida> parentCollection;
		// Key
		SGALineaPedidoSalidaKey _entityId;
		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit. It makes a nested BeginEdit a
		/// no-op, and it stops OnEntityChanged from notifying the list after each column during the
		/// edit.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Events
		/// <summary>
		/// Static, so one handler list is shared by every instance. It fires at the end of
		/// AddValidationRules with the entity whose rules were just added, which lets outside code
		/// add more rules to that entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Instance events are kept out of serialization, so subscribers are not carried along when
		/// the entity is serialized and must subscribe again on the deserialized copy.
		/// </summary>
		[field:NonSerialized]
		public event SGALineaPedidoSalidaEventHandler ColumnChanging;
		[field:NonSerialized]
		public event SGALineaPedidoSalidaEventHandler ColumnChanged;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Starts from the data object's defaults: zero numbers, empty strings for the three
		/// required text columns, null for the optional columns and EntityState Added.
		/// </summary>
		public SGALineaPedidoSalidaBase()
		{
			entityData = new SGALineaPedidoSalidaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns each column through its property, so the same early-return and event rules
		/// apply. Because the state starts as Added, these assignments never turn it into Changed.
		/// </summary>
		public SGALineaPedidoSalidaBase(long _idLineaPedidoSalida, long _idPedidoSalida, System.Nullable<long> _idLineaDocumento, string _idArticulo, string _descripcionArticulo, decimal _unidades, System.Nullable<decimal> _unidadesReal, string _idUnidadBase, string _idLote, System.Nullable<int> _idTipoControlCalidad, System.Nullable<int> _bultos, System.Nullable<int> _bultosReal, System.Nullable<decimal> _unidadesPorBulto, System.Nullable<int> _palets, System.Nullable<int> _paletsReal, System.Nullable<decimal> _unidadesPorPalet, string _observacionesLinea, int _estadoLineaPS, System.Nullable<int> _idSysAlmacenDestino, System.Nullable<int> _idSysAlmacen)
		{
			entityData = new SGALineaPedidoSalidaEntityData();
			backupData = null;

			// A value equal to the default, such as 0 here, hits the setter's early return. In
			// that case EntityId is not created by this constructor.
			this.IdLineaPedidoSalida = _idLineaPedidoSalida;
			this.IdPedidoSalida = _idPedidoSalida;
			this.IdLineaDocumento = _idLineaDocumento;
			this.IdArticulo = _idArticulo;
			this.DescripcionArticulo = _descripcionArticulo;
			this.Unidades = _unidades;
			this.UnidadesReal = _unidadesReal;
			this.IdUnidadBase = _idUnidadBase;
			this.IdLote = _idLote;
			this.IdTipoControlCalidad = _idTipoControlCalidad;
			this.Bultos = _bultos;
			this.BultosReal = _bultosReal;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.Palets = _palets;
			this.PaletsReal = _paletsReal;
			this.UnidadesPorPalet = _unidadesPorPalet;
			this.ObservacionesLinea = _observacionesLinea;
			this.EstadoLineaPS = _estadoLineaPS;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.IdSysAlmacen = _idSysAlmacen;
		}
		
		/// <summary>
		/// Builds the concrete subclass rather than this abstract base, using property assignments
		/// only. EntityState, OriginalIdLineaPedidoSalida, related references and child lists keep
		/// the new instance's defaults.
		/// </summary>
		public static SGALineaPedidoSalida CreateSGALineaPedidoSalida(long _idLineaPedidoSalida, long _idPedidoSalida, System.Nullable<long> _idLineaDocumento, string _idArticulo, string _descripcionArticulo, decimal _unidades, System.Nullable<decimal> _unidadesReal, string _idUnidadBase, string _idLote, System.Nullable<int> _idTipoControlCalidad, System.Nullable<int> _bultos, System.Nullable<int> _bultosReal, System.Nullable<decimal> _unidadesPorBulto, System.Nullable<int> _palets, System.Nullable<int> _paletsReal, System.Nullable<decimal> _unidadesPorPalet, string _observacionesLinea, int _estadoLineaPS, System.Nullable<int> _idSysAlmacenDestino, System.Nullable<int> _idSysAlmacen)
		{
			// A fresh instance starts in the Added state, and the assignments below never change
			// that, because setters move only Unchanged to Changed.
			SGALineaPedidoSalida newSGALineaPedidoSalida = new SGALineaPedidoSalida();
			newSGALineaPedidoSalida.IdLineaPedidoSalida = _idLineaPedidoSalida;
			newSGALineaPedidoSalida.IdPedidoSalida = _idPedidoSalida;
			newSGALineaPedidoSalida.IdLineaDocumento = _idLineaDocumento;
			newSGALineaPedidoSalida.IdArticulo = _idArticulo;
			newSGALineaPedidoSalida.DescripcionArticulo = _descripcionArticulo;
			newSGALineaPedidoSalida.Unidades = _unidades;
			newSGALineaPedidoSalida.UnidadesReal = _unidadesReal;
			newSGALineaPedidoSalida.IdUnidadBase = _idUnidadBase;
			newSGALineaPedidoSalida.IdLote = _idLote;
			newSGALineaPedidoSalida.IdTipoControlCalidad = _idTipoControlCalidad;
			newSGALineaPedidoSalida.Bultos = _bultos;
			newSGALineaPedidoSalida.BultosReal = _bultosReal;
			newSGALineaPedidoSalida.UnidadesPorBulto = _unidadesPorBulto;
			newSGALineaPedidoSalida.Palets = _palets;
			newSGALineaPedidoSalida.PaletsReal = _paletsReal;
			newSGALineaPedidoSalida.UnidadesPorPalet = _unidadesPorPalet;
			newSGALineaPedidoSalida.ObservacionesLinea = _observacionesLinea;
			newSGALineaPedidoSalida.EstadoLineaPS = _estadoLineaPS;
			newSGALineaPedidoSalida.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newSGALineaPedidoSalida.IdSysAlmacen = _idSysAlmacen;

			return newSGALineaPedidoSalida;
		}
		
		#endregion
	
		#region Properties	
		
		/// <summary>
		/// Key column. Besides the usual setter steps, it also writes the new value into EntityId
		/// so the key object follows the entity.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdLineaPedidoSalida
		{
			get
			{
				return entityData.IdLineaPedidoSalida;
			}
			
			set
			{
				// Equal values return before any event or state change. For example, setting 42
				// over 42 raises nothing and leaves Unchanged as Unchanged.
				if (entityData.IdLineaPedidoSalida == value)
					return;

				// The changing event carries the value being replaced, while the changed event
				// below carries the value just stored. A handler can compare the two to see the
				// transition, for example 41 then 42.
				OnColumnChanging(SGALineaPedidoSalidaColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				entityData.IdLineaPedidoSalida = value;
				// The first access to EntityId creates the key object lazily, so this line may
				// allocate it.
				EntityId.IdLineaPedidoSalida = value;

				// Only Unchanged becomes Changed. Added and any other state are left alone, so a
				// row that has not been inserted yet stays marked for insert.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				// Order matters: the data is stored and the state updated before listeners hear of
				// the change, so a ColumnChanged handler sees the new value and the new state.
				OnColumnChanged(SGALineaPedidoSalidaColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				OnPropertyChanged("IdLineaPedidoSalida");				
			}
		}	
			
		///<summary>
		/// This property provides direct access to the value of the data source
		/// without regards to pending changes or defaults specified in the application.
		/// It is most useful when you are overriding the Original property accessor.
		///</summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaPedidoSalida
		{
			// Plain storage in the data object, with no events and no state change. In this file
			// it is written only by callers and by Copy and Clone.
			get
			{
				return entityData.OriginalIdLineaPedidoSalida;
			}
			set
			{
				entityData.OriginalIdLineaPedidoSalida = value;
			}
		}
		
		/// <summary>
		/// Same setter pattern as the key column, except that EntityId is not touched.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdPedidoSalida
		{
			get
			{
				return entityData.IdPedidoSalida;
			}
			
			set
			{
				if (entityData.IdPedidoSalida == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdPedidoSalida, entityData.IdPedidoSalida);
				entityData.IdPedidoSalida = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdPedidoSalida, entityData.IdPedidoSalida);
				OnPropertyChanged("IdPedidoSalida");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdLineaDocumento
		{
			get
			{
				return entityData.IdLineaDocumento;
			}
			
			set
			{
				if (entityData.IdLineaDocumento == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdLineaDocumento, entityData.IdLineaDocumento);
				entityData.IdLineaDocumento = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdLineaDocumento, entityData.IdLineaDocumento);
				OnPropertyChanged("IdLineaDocumento");				
			}
		}	
			
		/// <summary>
		/// For string columns, == compares text, so assigning an equal string that is a different
		/// instance is still skipped.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String DescripcionArticulo
		{
			get
			{
				return entityData.DescripcionArticulo;
			}
			
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");				
			}
		}	
			
		/// <summary>
		/// Decimal equality ignores trailing zeros, so setting 10.00M over 10M counts as no change
		/// and raises no event, and the stored value keeps the old scale.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			
			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");				
			}
		}	
			
		/// <summary>
		/// Nullable comparison treats two nulls as equal and null against 0 as different. Clearing
		/// a value of 5 to null therefore raises events, but setting null over null does not.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> UnidadesReal
		{
			get
			{
				return entityData.UnidadesReal;
			}
			
			set
			{
				if (entityData.UnidadesReal == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.UnidadesReal, entityData.UnidadesReal);
				entityData.UnidadesReal = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.UnidadesReal, entityData.UnidadesReal);
				OnPropertyChanged("UnidadesReal");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			
			set
			{
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoControlCalidad
		{
			get
			{
				return entityData.IdTipoControlCalidad;
			}
			
			set
			{
				if (entityData.IdTipoControlCalidad == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				entityData.IdTipoControlCalidad = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				OnPropertyChanged("IdTipoControlCalidad");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Bultos
		{
			get
			{
				return entityData.Bultos;
			}
			
			set
			{
				if (entityData.Bultos == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> BultosReal
		{
			get
			{
				return entityData.BultosReal;
			}
			
			set
			{
				if (entityData.BultosReal == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.BultosReal, entityData.BultosReal);
				entityData.BultosReal = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.BultosReal, entityData.BultosReal);
				OnPropertyChanged("BultosReal");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> UnidadesPorBulto
		{
			get
			{
				return entityData.UnidadesPorBulto;
			}
			
			set
			{
				if (entityData.UnidadesPorBulto == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				entityData.UnidadesPorBulto = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Palets
		{
			get
			{
				return entityData.Palets;
			}
			
			set
			{
				if (entityData.Palets == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.Palets, entityData.Palets);
				entityData.Palets = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.Palets, entityData.Palets);
				OnPropertyChanged("Palets");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> PaletsReal
		{
			get
			{
				return entityData.PaletsReal;
			}
			
			set
			{
				if (entityData.PaletsReal == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.PaletsReal, entityData.PaletsReal);
				entityData.PaletsReal = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.PaletsReal, entityData.PaletsReal);
				OnPropertyChanged("PaletsReal");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> UnidadesPorPalet
		{
			get
			{
				return entityData.UnidadesPorPalet;
			}
			
			set
			{
				if (entityData.UnidadesPorPalet == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
				entityData.UnidadesPorPalet = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
				OnPropertyChanged("UnidadesPorPalet");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ObservacionesLinea
		{
			get
			{
				return entityData.ObservacionesLinea;
			}
			
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");				
			}
		}	
			
		/// <summary>
		/// A non-nullable int, so a new entity starts at 0 here and a 0 assignment hits the early
		/// return.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 EstadoLineaPS
		{
			get
			{
				return entityData.EstadoLineaPS;
			}
			
			set
			{
				if (entityData.EstadoLineaPS == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.EstadoLineaPS, entityData.EstadoLineaPS);
				entityData.EstadoLineaPS = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.EstadoLineaPS, entityData.EstadoLineaPS);
				OnPropertyChanged("EstadoLineaPS");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacenDestino
		{
			get
			{
				return entityData.IdSysAlmacenDestino;
			}
			
			set
			{
				if (entityData.IdSysAlmacenDestino == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");				
			}
		}	
			
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(SGALineaPedidoSalidaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				OnColumnChanged(SGALineaPedidoSalidaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");				
			}
		}	
		
	
		///<summary>
		/// Provides source data for the related FK_SGALineaPedidoSalida_Almacen_IdSysAlmacen foreign key table.
		/// /// It is common practice to access the Parent entity through the EntityBase.RelatedEntity property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// Reference to the related warehouse object, stored in the data object. Unlike the
			// column setters, setting it raises no events, leaves EntityState alone and does not
			// change IdSysAlmacen. The two have to be kept in step by the caller.
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			set
			{
				entityData.IdSysAlmacenSource = value;
			}
		}
		
	
		///<summary>
		/// Provides source data for the related FK_SGALineaPedidoSalida_Almacen_IdSysAlmacenDestino foreign key table.
		/// /// It is common practice to access the Parent entity through the EntityBase.RelatedEntity property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			// Same storage-only rule as the other reference properties. It is independent of the
			// IdSysAlmacenDestino column value.
			get
			{
				return entityData.IdSysAlmacenDestinoSource;
			}
			set
			{
				entityData.IdSysAlmacenDestinoSource = value;
			}
		}
		
	
		///<summary>
		/// Provides source data for the related FK_SGALineaPedidoSalida_Articulos_IdArticulo foreign key table.
		/// /// It is common practice to access the Parent entity through the EntityBase.RelatedEntity property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			// Storage-only reference. Assigning it does not update IdArticulo.
			get
			{
				return entityData.IdArticuloSource;
			}
			set
			{
				entityData.IdArticuloSource = value;
			}
		}
		
	
		///<summary>
		/// Provides source data for the related FK_SGALineaPedidoSalida_SGAPedidoSalida_IdPedidoSalida foreign key table.
		/// /// It is common practice to access the Parent entity through the EntityBase.RelatedEntity property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual SGAPedidoSalida IdPedidoSalidaSource
		{
			// Storage-only reference to the parent order. IdPedidoSalida is not derived from it.
			get
			{
				return entityData.IdPedidoSalidaSource;
			}
			set
			{
				entityData.IdPedidoSalidaSource = value;
			}
		}
		
	
		///<summary>
		/// Provides source data for the related FK_SGALineaPedidoSalida_TipoControlCalidad_IdTipoControlCalidad foreign key table.
		/// /// It is common practice to access the Parent entity through the EntityBase.RelatedEntity property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
			// Storage-only reference. It is separate from the nullable IdTipoControlCalidad
			// column.
			get
			{
				return entityData.IdTipoControlCalidadSource;
			}
			set
			{
				entityData.IdTipoControlCalidadSource = value;
			}
		}
		
	
		///<summary>
		/// Provides source data for the related FK_SGALineaPedidoSalida_Unidades_IdUnidadBase foreign key table.
		/// /// It is common practice to access the Parent entity through the EntityBase.RelatedEntity property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			// Storage-only reference. IdUnidadBase is not changed by assigning it.
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
		
	
		///<summary>
		/// Represents the collection of SGAExpedicionPedido objects related to this SGALineaPedidoSalida
		/// through the one-to-many relationship defined by the 'FK_SGAExpedicionPedido_SGALineaPedidoSalida_IdLineaPedidoSalida' foreign key.
		///</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			// The data object creates an empty list on first read, so this getter never returns
			// null unless null was assigned through the setter.
			get
			{
				return entityData.SGAExpedicionPedidoCollection;
			}
			set
			{
				entityData.SGAExpedicionPedidoCollection = value;
			}
		}
			
		
		///<summary>
		/// Represents the collection of SGALineaPedidoEntrada objects related to this SGALineaPedidoSalida
		/// through the one-to-many relationship defined by the 'FK_SGALineaPedidoEntrada_SGALineaPedidoSalida_IdLineaPedidoSalida' foreign key.
		///</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get
			{
				return entityData.SGALineaPedidoEntradaCollection;
			}
			set
			{
				entityData.SGALineaPedidoEntradaCollection = value;
			}
		}
			
		
		///<summary>
		/// Represents the collection of SGAOrdenMovimiento objects related to this SGALineaPedidoSalida
		/// through the one-to-many relationship defined by the 'FK_SGAOrdenMovimiento_SGALineaPedidoSalida_IdLineaPedidoSalida' foreign key.
		///</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get
			{
				return entityData.SGAOrdenMovimientoCollection;
			}
			set
			{
				entityData.SGAOrdenMovimientoCollection = value;
			}
		}
			
		#endregion
				
		#region Data Properties

		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Three text columns must not be null, and each text column has a length cap: 20, 150,
			// 10, 30 and 2048 characters. IdLote and ObservacionesLinea have only the length cap,
			// so null is allowed for them.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DescripcionArticulo", "Descripcion Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			// Runs after the built-in rules, so handlers can add to them or see them. No handler
			// means no extra rules.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
	
		#region Public Properties		
		[Browsable(false),XmlIgnore]
		public override string TableName
		{
			// Fixed table name that the base class uses for this entity type.
			get { return "SGALineaPedidoSalida";}
		}		
		
		[Browsable(false),XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array on every read, so callers may change it freely. The order matches
				// the constructor and factory parameters, for example index 5 is Unidades.
				return new string[] 
				{ 
					"IdLineaPedidoSalida",  
					"IdPedidoSalida",  
					"IdLineaDocumento",  
					"IdArticulo",  
					"DescripcionArticulo",  
					"Unidades",  
					"UnidadesReal",  
					"IdUnidadBase",  
					"IdLote",  
					"IdTipoControlCalidad",  
					"Bultos",  
					"BultosReal",  
					"UnidadesPorBulto",  
					"Palets",  
					"PaletsReal",  
					"UnidadesPorPalet",  
					"ObservacionesLinea",  
					"EstadoLineaPS",  
					"IdSysAlmacenDestino",  
					"IdSysAlmacen"
				};
			}
		}
		#endregion
		
		#region IEditableObject Members
		
		/// <summary>
		/// Signature used only by the CancelAddNew event below.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. It is public and nothing in
		/// this class calls it, so the caller decides when an add is cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// Reading the event into a local first means an unsubscribe between the null check
				// and the call cannot leave a null delegate to invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{ 
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Entry point for data-binding edits. Only the first call in an edit takes a backup, so
		/// nested BeginEdit calls keep the earliest values.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Deep clone, so the backup keeps its own copies of the related references and
				// child lists, and later edits to the live lists do not reach the backup.
				backupData = entityData.Clone() as SGALineaPedidoSalidaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing outside an edit. Otherwise it swaps the backup in as the live data, which
		/// also restores the EntityState and the lists as they were at BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{						
				// After this line the entity returns the backup's cloned list objects. Any list
				// reference taken from the entity during the edit now points at a list the entity
				// no longer uses.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that data binding added and then cancelled is taken out of its list.
				// Without a parent list it simply stays as restored.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((SGALineaPedidoSalida)this);
				}		
			}
		}

		/// <summary>
		/// Closes an edit without restoring anything. It only decides the final state, using
		/// IsDirty and bindingIsNew from the base class.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{				
				backupData = null;
				
				// When nothing is dirty, the state stays as it is, apart from clearing the new-row
				// flag below.
				if ( IsDirty ) 
				{
					// If currently new (not from DB store) leave added state otherwise show as modified
					if ( bindingIsNew )
					{
						// A row first added through binding is marked Added so that saving inserts
						// it, even though the setters during the edit could not change its state.
						this.EntityState = EntityState.Added;  
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed; 
				} 
				
				// Cleared in every path, so a later edit of the same row is not treated as a new
				// row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		
		#region Parent/ICloneable Members
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			// Exposed as object for the base class. Only a TList of this entity type is kept.
			get	{ return parentCollection; }
			// The as-cast stores null for any other type, which detaches the entity from its list.
			set { parentCollection = value as TList<SGALineaPedidoSalida>; }
		}

		/// <summary>
		/// Notifies the owning list after a column change. It is skipped while events are
		/// suppressed, during a binding edit, or when there is no list.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SGALineaPedidoSalida);
			}
		}

		/// <summary>
		/// Deep copy that shares a map from originals to their copies, so an object reached twice
		/// through references or lists is copied once. The copy gets this entity's state.
		/// </summary>
		protected virtual SGALineaPedidoSalida Copy(IDictionary existingCopies) 
		{
			if( existingCopies == null )
			{
				// A null map means a top-level copy. A new Hashtable then tracks every copy made
				// below this call.
				existingCopies = new Hashtable();
			}
			SGALineaPedidoSalida copy = new SGALineaPedidoSalida();
			// Registered before any related object is copied, so a lookup of this entity in the
			// same map during the nested copies finds the copy under construction. Contains guards
			// Hashtable.Add, which throws on a duplicate key.
			if (!existingCopies.Contains( this )) existingCopies.Add( this, copy );
			// Keeps the copy's setters from raising change events and from notifying any list
			// while the values are filled in.
			copy.SuppressEntityEvents = true;

			// The key column is set first, which also fills the copy's EntityId. The original-key
			// value is then copied on its own, because the setter does not carry it.
			copy.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
			copy.OriginalIdLineaPedidoSalida = this.OriginalIdLineaPedidoSalida;
			copy.IdPedidoSalida = this.IdPedidoSalida;
			copy.IdLineaDocumento = this.IdLineaDocumento;
			copy.IdArticulo = this.IdArticulo;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.Unidades = this.Unidades;
			copy.UnidadesReal = this.UnidadesReal;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IdLote = this.IdLote;
			copy.IdTipoControlCalidad = this.IdTipoControlCalidad;
			copy.Bultos = this.Bultos;
			copy.BultosReal = this.BultosReal;
			copy.UnidadesPorBulto = this.UnidadesPorBulto;
			copy.Palets = this.Palets;
			copy.PaletsReal = this.PaletsReal;
			copy.UnidadesPorPalet = this.UnidadesPorPalet;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.EstadoLineaPS = this.EstadoLineaPS;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			// A reference already in the map is reused as its copy. Otherwise it is copied through
			// the map, and a null reference stays null because MakeCopyOf returns null for it.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen; 
			if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			else
				copy.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen; 
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos; 
			if (this.IdPedidoSalidaSource != null && existingCopies.Contains(this.IdPedidoSalidaSource))
				copy.IdPedidoSalidaSource = existingCopies[this.IdPedidoSalidaSource] as SGAPedidoSalida;
			else
				copy.IdPedidoSalidaSource = MakeCopyOf(this.IdPedidoSalidaSource, existingCopies) as SGAPedidoSalida; 
			if (this.IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource))
				copy.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as TipoControlCalidad;
			else
				copy.IdTipoControlCalidadSource = MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad; 
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades; 

			// Extra values held by the base class's CustomFields are set on the copy by name,
			// after the column values.
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);

			// Reads the list properties, so a list never created on the source is created empty
			// here and then copied.
			copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
			copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>)MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
			copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);

			// The state is taken from the source last. A new copy starts as Added and the setters
			// above leave that untouched, so this line alone decides whether the copy counts as
			// Unchanged, Changed or Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Deep copy
		///</summary>
		public virtual SGALineaPedidoSalida Copy() 
		{		
			// Starts a fresh copy map for a top-level deep copy.
			return Copy(null);
		}	
		
		///<summary>
		/// Deep copy
		///</summary>
		public object Clone() 
		{		
			// ICloneable form of Copy. It returns object, so callers cast it back to the entity
			// type.
			return Copy(null);
		}	
		
		///<summary>
		/// Deep copy
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			// Continues an existing copy map, so copying a graph that holds this entity reuses
			// copies already made.
			return Copy(existingCopies);
		}
					
		///<summary>
		/// Deep copy using ICloneable
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, ICloneable objects clone themselves, and anything else
			// throws NotSupportedException. The data object's Clone uses this for related
			// references.
			if( x == null ) 
				return null;
			else if( x is ICloneable )
				return ((ICloneable)x).Clone();
			else
				throw(new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}

		///<summary>
		/// Deep copy using ICloneableEx or ICloneable
		///</summary>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			// Prefers the map-aware Clone so shared references inside x are copied once. A plain
			// ICloneable object is cloned without the map, and its inner objects may be copied
			// again.
			if( x == null ) 
				return null;
			else if( x is ICloneableEx )
				return ((ICloneableEx)x).Clone(existingCopies);
			else if( x is ICloneable )
				return ((ICloneable)x).Clone();
			else
				throw(new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}
		
		///<summary>
		/// Deep copy using EntityHelper
		///</summary>
		public virtual SGALineaPedidoSalida DeepCopy()
		{
			// Takes a different route from Copy, through EntityHelper.Clone.
			return EntityHelper.Clone<SGALineaPedidoSalida>(this as SGALineaPedidoSalida);
		}
		
		#endregion
		
		#region Object overrides

/// <summary>
/// Discards all edits. It first ends any binding edit by restoring the backup, then replaces the
/// data with a fresh clone of the snapshot, or with default values when AcceptChanges has never
/// run.
/// </summary>
public override void CancelChanges()
{
	IEditableObject e = this as IEditableObject;
	// CancelEdit is a no-op outside an edit, so this is safe to call at any time. Inside an edit
	// it may also remove a new binding row from its list.
	e.CancelEdit();

	// Reset data change state to defaults...
	entityData = null;

	// Reset data to default...
	if (_originalData != null)
	{
		// A clone, not the snapshot itself, so later edits cannot change the snapshot. The
		// restored state is the one saved with the snapshot.
		entityData = _originalData.Clone() as SGALineaPedidoSalidaEntityData;
	}
	else // ...or instantiate a new SGALineaPedidoSalida entity with defaults
	{
		// With no snapshot the entity is reset to defaults, including EntityState Added and empty
		// lists, so all earlier values are lost.
		entityData = new SGALineaPedidoSalidaEntityData();
	}
}

/// <summary>
/// Marks the current values as the baseline for IsPropertyChanged, HasDataChanged,
/// GetOriginalEntity and CancelChanges.
/// </summary>
public override void AcceptChanges()
{
	// The base call runs first, so the snapshot below holds whatever EntityState that call leaves.
	base.AcceptChanges();
	
	// Overwrite the "original" copy of data
	_originalData = null;
	// A deep clone of the data, including related references and lists, so the snapshot stays
	// fixed while the live data changes.
	_originalData = entityData.Clone() as SGALineaPedidoSalidaEntityData;
}

///<summary>
///  Returns true if the specified column has been modified since the object was read from the database.
///</summary>
public bool IsPropertyChanged(SGALineaPedidoSalidaColumn column)
{
	// With no snapshot every column counts as changed.
	if (_originalData == null)
		return true;
	// Compares the live value with the snapshot for one column. For example, Unidades 10 against a
	// snapshot of 12 returns true.
	switch (column)
	{
		case SGALineaPedidoSalidaColumn.IdLineaPedidoSalida:
			return entityData.IdLineaPedidoSalida != _originalData.IdLineaPedidoSalida;
		case SGALineaPedidoSalidaColumn.IdPedidoSalida:
			return entityData.IdPedidoSalida != _originalData.IdPedidoSalida;
		case SGALineaPedidoSalidaColumn.IdLineaDocumento:
			return entityData.IdLineaDocumento != _originalData.IdLineaDocumento;
		case SGALineaPedidoSalidaColumn.IdArticulo:
			return entityData.IdArticulo != _originalData.IdArticulo;
		case SGALineaPedidoSalidaColumn.DescripcionArticulo:
			return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
		case SGALineaPedidoSalidaColumn.Unidades:
			return entityData.Unidades != _originalData.Unidades;
		case SGALineaPedidoSalidaColumn.UnidadesReal:
			return entityData.UnidadesReal != _originalData.UnidadesReal;
		case SGALineaPedidoSalidaColumn.IdUnidadBase:
			return entityData.IdUnidadBase != _originalData.IdUnidadBase;
		case SGALineaPedidoSalidaColumn.IdLote:
			return entityData.IdLote != _originalData.IdLote;
		case SGALineaPedidoSalidaColumn.IdTipoControlCalidad:
			return entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
		case SGALineaPedidoSalidaColumn.Bultos:
			return entityData.Bultos != _originalData.Bultos;
		case SGALineaPedidoSalidaColumn.BultosReal:
			return entityData.BultosReal != _originalData.BultosReal;
		case SGALineaPedidoSalidaColumn.UnidadesPorBulto:
			return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
		case SGALineaPedidoSalidaColumn.Palets:
			return entityData.Palets != _originalData.Palets;
		case SGALineaPedidoSalidaColumn.PaletsReal:
			return entityData.PaletsReal != _originalData.PaletsReal;
		case SGALineaPedidoSalidaColumn.UnidadesPorPalet:
			return entityData.UnidadesPorPalet != _originalData.UnidadesPorPalet;
		case SGALineaPedidoSalidaColumn.ObservacionesLinea:
			return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
		case SGALineaPedidoSalidaColumn.EstadoLineaPS:
			return entityData.EstadoLineaPS != _originalData.EstadoLineaPS;
		case SGALineaPedidoSalidaColumn.IdSysAlmacenDestino:
			return entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
		case SGALineaPedidoSalidaColumn.IdSysAlmacen:
			return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
		// A column value outside the twenty listed reports no change.
		default:
			return false; 
	}
}

/// <summary>
/// The original data for the record the last time it was read from the 
/// database or the last time it was saved or reloaded.
/// </summary>
[Browsable(false)]
public SGALineaPedidoSalidaEntityData OriginalData
{
	// Read-only access to the snapshot. It is null until AcceptChanges runs, and it is the same
	// object CancelChanges clones from.
	get { return this._originalData; }
}

/// <summary>
/// True when any of the twenty columns differs from the snapshot. References and lists are not
/// compared.
/// </summary>
public bool HasDataChanged()
{
	bool hasDataChanged = false;
	if (_originalData == null)
		return true;
	// The || stops comparing once one difference is found. The result is the same as checking each
	// column on its own.
	hasDataChanged = hasDataChanged || (entityData.IdLineaPedidoSalida != _originalData.IdLineaPedidoSalida);
	hasDataChanged = hasDataChanged || (entityData.IdPedidoSalida != _originalData.IdPedidoSalida);
	hasDataChanged = hasDataChanged || (entityData.IdLineaDocumento != _originalData.IdLineaDocumento);
	hasDataChanged = hasDataChanged || (entityData.IdArticulo != _originalData.IdArticulo);
	hasDataChanged = hasDataChanged || (entityData.DescripcionArticulo != _originalData.DescripcionArticulo);
	hasDataChanged = hasDataChanged || (entityData.Unidades != _originalData.Unidades);
	hasDataChanged = hasDataChanged || (entityData.UnidadesReal != _originalData.UnidadesReal);
	hasDataChanged = hasDataChanged || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
	hasDataChanged = hasDataChanged || (entityData.IdLote != _originalData.IdLote);
	hasDataChanged = hasDataChanged || (entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad);
	hasDataChanged = hasDataChanged || (entityData.Bultos != _originalData.Bultos);
	hasDataChanged = hasDataChanged || (entityData.BultosReal != _originalData.BultosReal);
	hasDataChanged = hasDataChanged || (entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto);
	hasDataChanged = hasDataChanged || (entityData.Palets != _originalData.Palets);
	hasDataChanged = hasDataChanged || (entityData.PaletsReal != _originalData.PaletsReal);
	hasDataChanged = hasDataChanged || (entityData.UnidadesPorPalet != _originalData.UnidadesPorPalet);
	hasDataChanged = hasDataChanged || (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
	hasDataChanged = hasDataChanged || (entityData.EstadoLineaPS != _originalData.EstadoLineaPS);
	hasDataChanged = hasDataChanged || (entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino);
	hasDataChanged = hasDataChanged || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
	return hasDataChanged;
}

///<summary>
/// Returns a SGALineaPedidoSalida object with the original values of the entity.
///</summary>
public SGALineaPedidoSalida GetOriginalEntity()
{
	// With a snapshot, it builds a new entity from the snapshot's column values through the
	// factory, so the result starts as Added and has no references or lists. Without one, it falls
	// back to a full deep copy of the current entity.
	return (this._originalData != null) ? CreateSGALineaPedidoSalida(_originalData.IdLineaPedidoSalida, _originalData.IdPedidoSalida, _originalData.IdLineaDocumento, _originalData.IdArticulo, _originalData.DescripcionArticulo, _originalData.Unidades, _originalData.UnidadesReal, _originalData.IdUnidadBase, _originalData.IdLote, _originalData.IdTipoControlCalidad, _originalData.Bultos, _originalData.BultosReal, _originalData.UnidadesPorBulto, _originalData.Palets, _originalData.PaletsReal, _originalData.UnidadesPorPalet, _originalData.ObservacionesLinea, _originalData.EstadoLineaPS, _originalData.IdSysAlmacenDestino, _originalData.IdSysAlmacen) : (SGALineaPedidoSalida)this.Clone();
}

/// <summary>
/// Value equality over all twenty columns, not only the key. Two instances with the same
/// IdLineaPedidoSalida but different Unidades are unequal.
/// </summary>
public override bool Equals(object Object1)
{
	// Accepts any SGALineaPedidoSalidaBase subclass. Null, DBNull.Value and other types are never
	// equal.
	if ((Object1 != null && Object1 != DBNull.Value) && Object1 is SGALineaPedidoSalidaBase )
		return ValueEquals(this, (SGALineaPedidoSalidaBase)Object1);
	else
		return false;
}

public override int GetHashCode()
{
	// XOR of a hash for each column, with a null nullable or text column hashed as the empty
	// string. For example, IdLineaPedidoSalida 7 and IdPedidoSalida 3 contribute 7 ^ 3 = 4 before
	// the other terms. Because it uses every column, the hash changes whenever a column changes.
	return this.IdLineaPedidoSalida.GetHashCode() ^ this.IdPedidoSalida.GetHashCode() ^ (this.IdLineaDocumento == null ? string.Empty : this.IdLineaDocumento.ToString()).GetHashCode() ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ (this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (this.UnidadesReal == null ? string.Empty : this.UnidadesReal.ToString()).GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ (this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ (this.IdTipoControlCalidad == null ? string.Empty : this.IdTipoControlCalidad.ToString()).GetHashCode() ^ (this.Bultos == null ? string.Empty : this.Bultos.ToString()).GetHashCode() ^ (this.BultosReal == null ? string.Empty : this.BultosReal.ToString()).GetHashCode() ^ (this.UnidadesPorBulto == null ? string.Empty : this.UnidadesPorBulto.ToString()).GetHashCode() ^ (this.Palets == null ? string.Empty : this.Palets.ToString()).GetHashCode() ^ (this.PaletsReal == null ? string.Empty : this.PaletsReal.ToString()).GetHashCode() ^ (this.UnidadesPorPalet == null ? string.Empty : this.UnidadesPorPalet.ToString()).GetHashCode() ^ (this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode() ^ this.EstadoLineaPS.GetHashCode() ^ (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString()).GetHashCode() ^ (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode();
}

/// <summary>
/// Typed overload. A null argument is unequal, and anything else goes to the same column-by-column
/// check.
/// </summary>
public virtual bool Equals(SGALineaPedidoSalidaBase toObject)
{
	if (toObject == null) return false;
	return ValueEquals(this, toObject);
}

/// <summary>
/// Static comparison that tolerates nulls. Two null entities are equal, and exactly one null makes
/// them unequal.
/// </summary>
public static bool ValueEquals(SGALineaPedidoSalidaBase Object1, SGALineaPedidoSalidaBase Object2)
{
	if (Object1 == null && Object2 == null) return true;
	// XOR of the two null tests is true only when exactly one side is null.
	if (Object1 == null ^ Object2 == null) return false;

	// Each column check runs even after a difference has been found. The result only says whether
	// all twenty matched.
	var equal = true;
	if (( Object1.IdLineaPedidoSalida != Object2.IdLineaPedidoSalida )) equal = false;
	if (( Object1.IdPedidoSalida != Object2.IdPedidoSalida )) equal = false;
	// For nullable and optional text columns, two nulls match, one null against a value does not,
	// and two values are compared directly.
	if (Object1.IdLineaDocumento != null && Object2.IdLineaDocumento != null)		{			if (Object1.IdLineaDocumento != Object2.IdLineaDocumento) equal = false;		}		else if (Object1.IdLineaDocumento == null ^ Object2.IdLineaDocumento == null)		{			equal = false;		}
	if (( Object1.IdArticulo != Object2.IdArticulo )) equal = false;
	if (( Object1.DescripcionArticulo != Object2.DescripcionArticulo )) equal = false;
	if (( Object1.Unidades != Object2.Unidades )) equal = false;
	if (Object1.UnidadesReal != null && Object2.UnidadesReal != null)		{			if (Object1.UnidadesReal != Object2.UnidadesReal) equal = false;		}		else if (Object1.UnidadesReal == null ^ Object2.UnidadesReal == null)		{			equal = false;		}
	if (( Object1.IdUnidadBase != Object2.IdUnidadBase )) equal = false;
	if (Object1.IdLote != null && Object2.IdLote != null)		{			if (Object1.IdLote != Object2.IdLote) equal = false;		}		else if (Object1.IdLote == null ^ Object2.IdLote == null)		{			equal = false;		}
	if (Object1.IdTipoControlCalidad != null && Object2.IdTipoControlCalidad != null)		{			if (Object1.IdTipoControlCalidad != Object2.IdTipoControlCalidad) equal = false;		}		else if (Object1.IdTipoControlCalidad == null ^ Object2.IdTipoControlCalidad == null)		{			equal = false;		}
	if (Object1.Bultos != null && Object2.Bultos != null)		{			if (Object1.Bultos != Object2.Bultos) equal = false;		}		else if (Object1.Bultos == null ^ Object2.Bultos == null)		{			equal = false;		}
	if (Object1.BultosReal != null && Object2.BultosReal != null)		{			if (Object1.BultosReal != Object2.BultosReal) equal = false;		}		else if (Object1.BultosReal == null ^ Object2.BultosReal == null)		{			equal = false;		}
	if (Object1.UnidadesPorBulto != null && Object2.UnidadesPorBulto != null)		{			if (Object1.UnidadesPorBulto != Object2.UnidadesPorBulto) equal = false;		}		else if (Object1.UnidadesPorBulto == null ^ Object2.UnidadesPorBulto == null)		{			equal = false;		}
	if (Object1.Palets != null && Object2.Palets != null)		{			if (Object1.Palets != Object2.Palets) equal = false;		}		else if (Object1.Palets == null ^ Object2.Palets == null)		{			equal = false;		}
	if (Object1.PaletsReal != null && Object2.PaletsReal != null)		{			if (Object1.PaletsReal != Object2.PaletsReal) equal = false;		}		else if (Object1.PaletsReal == null ^ Object2.PaletsReal == null)		{			equal = false;		}
	if (Object1.UnidadesPorPalet != null && Object2.UnidadesPorPalet != null)		{			if (Object1.UnidadesPorPalet != Object2.UnidadesPorPalet) equal = false;		}		else if (Object1.UnidadesPorPalet == null ^ Object2.UnidadesPorPalet == null)		{			equal = false;		}
	if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)		{			if (Object1.ObservacionesLinea != Object2.ObservacionesLinea) equal = false;		}		else if (Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)		{			equal = false;		}
	if (( Object1.EstadoLineaPS != Object2.EstadoLineaPS )) equal = false;
	if (Object1.IdSysAlmacenDestino != null && Object2.IdSysAlmacenDestino != null)		{			if (Object1.IdSysAlmacenDestino != Object2.IdSysAlmacenDestino) equal = false;		}		else if (Object1.IdSysAlmacenDestino == null ^ Object2.IdSysAlmacenDestino == null)		{			equal = false;		}
	if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)		{			if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) equal = false;		}		else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null)		{			equal = false;		}

	return equal;
}

#endregion

		#region ISite Members
/// <summary>
/// Plain storage for the component site. Nothing in this class reads it.
/// </summary>
private System.ComponentModel.ISite _site = null;

[XmlIgnore, SoapIgnore()]
[Browsable(false)]
public System.ComponentModel.ISite Site
{
	get { return _site; }
	set { _site = value; }
}
		#endregion
	
		#region IDisposable Members

	/// <summary>
	/// An event that clients can use to be notified whenever the
	/// entity is disposed.
	/// </summary>
	[field:NonSerialized]
	public event System.EventHandler Disposed;
	
	/// <summary>
	/// Releases resources used by the entity.
	/// </summary>
	public virtual void Dispose()
	{	
		// The list link is cut before Disposed fires, so handlers see an entity that no longer
		// belongs to a list.
		this.parentCollection = null;
		
    	// Runs the managed-release path, whose only effect here is raising Disposed.
    	Dispose(true);
    	GC.SuppressFinalize(this); 
	}

    // Protected implementation of Dispose pattern. 
    protected virtual void Dispose(bool disposing) 
    {
        // The Disposed event is raised only on the disposing path, never when the flag is false.
        if (disposing)
        {
			// Free managed resources
			if (Disposed != null) Disposed(this, EventArgs.Empty);
        }
    }
	#endregion
	
		#region IEntityId<SGALineaPedidoSalidaKey> Members
	
	///<summary>
	/// This attribute is used when a Deep Save is performed.
	///</summary>
	///<remarks>
	/// Primarily used by the DataRepository.[Entity]Provider.Save(TransactionManager, Entity) method.
	///</remarks>
	[XmlIgnore]
	public virtual SGALineaPedidoSalidaKey EntityId
	{
		get 
		{
			// Created lazily from this entity on first read, so reading EntityId never returns
			// null unless null was assigned.
			if ( _entityId == null )
			{
				_entityId = new SGALineaPedidoSalidaKey(this);
			}
			
			return _entityId; 
		}
		
		set
		{
			// A key assigned from outside is pointed back at this entity. A null assignment is
			// stored as is, and the next read then rebuilds the key.
			if ( value != null )
				value.Entity = this;
			
			_entityId = value;
		}
	}
	#endregion

		#region Current Entity State
		/// <summary>
		///		Gets the <see cref="EntityState">Entity State</see> of the current entity.
		/// </summary>
		/// <seealso cref="EntityState"/>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state is read from the data object, so replacing that object also changes
				// what this property returns.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion
		
		#region Data Properties
	
		/// <summary>
		///		Gets an Object that can be used to uniquely identify this instance 
		///		of <see cref="SGALineaPedidoSalida"/> using all primary key fields.
		///		This string is unique 
		///		across all instances of <see cref="SGALineaPedidoSalida"/>.
		/// </summary>
		/// <value>
		///		Object representing a unique key of 
		///		this <see cref="SGALineaPedidoSalida"/> instance.
		/// </value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{	
				// Built once as the table name, a bar and the key. For id 42 it is
				// "SGALineaPedidoSalida|42", and the cached value is returned after that.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("SGALineaPedidoSalida")
					.Append("|").Append( this.IdLineaPedidoSalida.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{	
				// Null is ignored, so once the key has been set or built it cannot be cleared
				// through this setter.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			// This entity type always reports itself as not internal.
			get { return false; }
		}
		#endregion
	#region ToString Method

	/// <summary>
	/// Returns a String that represents the current object.
	/// </summary>
	/// <returns>A String that represents the current object.</returns>
	public override string ToString()
	{			
		// Placeholder {20} is the line break and {21} is the runtime type, so the output starts
		// with the type name followed by one "- Column: value" line per column. Nullable values
		// are turned into strings with their own ToString before formatting, so the invariant
		// culture applies only to the values passed directly, such as Unidades, and null prints as
		// empty.
		return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{21}{20}- IdLineaPedidoSalida: {0}{20}- IdPedidoSalida: {1}{20}- IdLineaDocumento: {2}{20}- IdArticulo: {3}{20}- DescripcionArticulo: {4}{20}- Unidades: {5}{20}- UnidadesReal: {6}{20}- IdUnidadBase: {7}{20}- IdLote: {8}{20}- IdTipoControlCalidad: {9}{20}- Bultos: {10}{20}- BultosReal: {11}{20}- UnidadesPorBulto: {12}{20}- Palets: {13}{20}- PaletsReal: {14}{20}- UnidadesPorPalet: {15}{20}- ObservacionesLinea: {16}{20}- EstadoLineaPS: {17}{20}- IdSysAlmacenDestino: {18}{20}- IdSysAlmacen: {19}{20}", IdLineaPedidoSalida, IdPedidoSalida, (this.IdLineaDocumento == null ? string.Empty : this.IdLineaDocumento.ToString()), IdArticulo, DescripcionArticulo, Unidades, (this.UnidadesReal == null ? string.Empty : this.UnidadesReal.ToString()), IdUnidadBase, (this.IdLote == null ? string.Empty : this.IdLote.ToString()), (this.IdTipoControlCalidad == null ? string.Empty : this.IdTipoControlCalidad.ToString()), (this.Bultos == null ? string.Empty : this.Bultos.ToString()), (this.BultosReal == null ? string.Empty : this.BultosReal.ToString()), (this.UnidadesPorBulto == null ? string.Empty : this.UnidadesPorBulto.ToString()), (this.Palets == null ? string.Empty : this.Palets.ToString()), (this.PaletsReal == null ? string.Empty : this.PaletsReal.ToString()), (this.UnidadesPorPalet == null ? string.Empty : this.UnidadesPorPalet.ToString()), (this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()), EstadoLineaPS, (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString()), (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()), System.Environment.NewLine, this.GetType());
	}
	#endregion
		#region OnChanged Partial Methods		
		/// <summary>
		/// Overload without a value. Handlers receive null as the value.
		/// </summary>
		public virtual void OnColumnChanging(SGALineaPedidoSalidaColumn column)
		{
			this.OnColumnChanging(column, null); 
		}
		
		public virtual void OnColumnChanged(SGALineaPedidoSalidaColumn column)
		{
			this.OnColumnChanged(column, null); 
		}
		
        /// <summary>
        /// The public entry point that all column setters call before storing a new value. It does
        /// nothing while entity events are suppressed.
        /// </summary>
        public virtual void OnColumnChanging(SGALineaPedidoSalidaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				SGALineaPedidoSalidaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new SGALineaPedidoSalidaEventArgs(column, value));
				}
			}	
		}
		
		/// <summary>
		/// Called after the new value is stored. It raises ColumnChanged and then notifies the
		/// owning list, in that order.
		/// </summary>
		public virtual void OnColumnChanged(SGALineaPedidoSalidaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				SGALineaPedidoSalidaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new SGALineaPedidoSalidaEventArgs(column, value));
				}
				// Inside the suppression check, so a suppressed change also does not reach the
				// owning list.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region SGALineaPedidoSalidaEntityData class
		/// <summary>
		/// Serializable holder for all per-entity data. Keeping values, references, lists and state
		/// together lets BeginEdit, CancelEdit, AcceptChanges and CancelChanges save or swap them
		/// as one unit.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SGALineaPedidoSalidaEntityData : System.ICloneable, ICloneableEx
		{
		#region Private Members
		/// <summary>
		/// Public fields are set directly by the entity's properties, so writing them here bypasses
		/// events and state tracking.
		/// </summary>
		public System.Int64 IdLineaPedidoSalida=0;
		/// <summary>
		/// No initializer, so it starts at 0, independent of IdLineaPedidoSalida.
		/// </summary>
		public System.Int64 OriginalIdLineaPedidoSalida;
		
		public System.Int64 IdPedidoSalida=0;
		public System.Nullable<System.Int64> IdLineaDocumento=default(System.Nullable<System.Int64>);
		/// <summary>
		/// Required text columns start as empty strings rather than null, so a new entity passes
		/// the NotNull rules until a caller sets null.
		/// </summary>
		public System.String IdArticulo=string.Empty;
		public System.String DescripcionArticulo=string.Empty;
		public System.Decimal Unidades=0.0M;
		public System.Nullable<System.Decimal> UnidadesReal=default(System.Nullable<System.Decimal>);
		public System.String IdUnidadBase=string.Empty;
		/// <summary>
		/// Optional text columns start as null, which the length-only rules allow.
		/// </summary>
		public System.String IdLote=null;
		public System.Nullable<System.Int32> IdTipoControlCalidad=default(System.Nullable<System.Int32>);
		public System.Nullable<System.Int32> Bultos=default(System.Nullable<System.Int32>);
		public System.Nullable<System.Int32> BultosReal=default(System.Nullable<System.Int32>);
		public System.Nullable<System.Decimal> UnidadesPorBulto=default(System.Nullable<System.Decimal>);
		public System.Nullable<System.Int32> Palets=default(System.Nullable<System.Int32>);
		public System.Nullable<System.Int32> PaletsReal=default(System.Nullable<System.Int32>);
		public System.Nullable<System.Decimal> UnidadesPorPalet=default(System.Nullable<System.Decimal>);
		public System.String ObservacionesLinea=null;
		/// <summary>
		/// The data object's non-nullable ints and decimals start at zero.
		/// </summary>
		public System.Int32 EstadoLineaPS=0;
		public System.Nullable<System.Int32> IdSysAlmacenDestino=default(System.Nullable<System.Int32>);
		public System.Nullable<System.Int32> IdSysAlmacen=default(System.Nullable<System.Int32>);
	
		#endregion	

		#region Non-Database Fields Private Variables
		
		/// <summary>
		/// Related-entity references start as null and are filled only by callers or by cloning.
		/// </summary>
		private Almacen _idSysAlmacenSource = null;
		private Almacen _idSysAlmacenDestinoSource = null;
		private Articulos _idArticuloSource = null;
		private SGAPedidoSalida _idPedidoSalidaSource = null;
		private TipoControlCalidad _idTipoControlCalidadSource = null;
		private Unidades _idUnidadBaseSource = null;
		/// <summary>
		/// The backing lists stay null until a getter or setter touches them. The Clone method
		/// below depends on that null.
		/// </summary>
		private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdLineaPedidoSalida;
		private TList<SGALineaPedidoEntrada> _sGALineaPedidoEntradaIdLineaPedidoSalida;
		private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdLineaPedidoSalida;
		
	
		#endregion

		#region Non-Database Fields Public Properties	
		[Browsable(false)]
		[XmlIgnore]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return _idSysAlmacenSource; }
			set { _idSysAlmacenSource = value; }
		}
		
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get { return _idSysAlmacenDestinoSource; }
			set { _idSysAlmacenDestinoSource = value; }
		}
		
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual Articulos IdArticuloSource
		{
			get { return _idArticuloSource; }
			set { _idArticuloSource = value; }
		}
		
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual SGAPedidoSalida IdPedidoSalidaSource
		{
			get { return _idPedidoSalidaSource; }
			set { _idPedidoSalidaSource = value; }
		}
		
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
			get { return _idTipoControlCalidadSource; }
			set { _idTipoControlCalidadSource = value; }
		}
		
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return _idUnidadBaseSource; }
			set { _idUnidadBaseSource = value; }
		}
	
		public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get
			{
				// The first read creates and keeps an empty list, so reading the property changes
				// the object.
				if(_sGAExpedicionPedidoIdLineaPedidoSalida == null)
				{
					_sGAExpedicionPedidoIdLineaPedidoSalida = new TList<SGAExpedicionPedido>();
				}
			
				return _sGAExpedicionPedidoIdLineaPedidoSalida;
			}
			
			set { _sGAExpedicionPedidoIdLineaPedidoSalida = value; }
		}
		
		public TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get
			{
				if(_sGALineaPedidoEntradaIdLineaPedidoSalida == null)
				{
					_sGALineaPedidoEntradaIdLineaPedidoSalida = new TList<SGALineaPedidoEntrada>();
				}
			
				return _sGALineaPedidoEntradaIdLineaPedidoSalida;
			}
			
			set { _sGALineaPedidoEntradaIdLineaPedidoSalida = value; }
		}
		
		public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get
			{
				if(_sGAOrdenMovimientoIdLineaPedidoSalida == null)
				{
					_sGAOrdenMovimientoIdLineaPedidoSalida = new TList<SGAOrdenMovimiento>();
				}
			
				return _sGAOrdenMovimientoIdLineaPedidoSalida;
			}
			
			set { _sGAOrdenMovimientoIdLineaPedidoSalida = value; }
		}
		
		#endregion
		
			///<summary>
			/// Deep copy using ICloneable
			///</summary>
			public object Clone() 
			{
				// Deep clone used by BeginEdit, AcceptChanges and CancelChanges. Column values are
				// copied as they are, and related references and lists are cloned without a shared
				// map, so a related object that does not implement ICloneable makes it throw
				// NotSupportedException.
				SGALineaPedidoSalidaEntityData _tmp = new SGALineaPedidoSalidaEntityData();
				_tmp.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
				_tmp.OriginalIdLineaPedidoSalida = this.OriginalIdLineaPedidoSalida;
				_tmp.IdPedidoSalida = this.IdPedidoSalida;
				_tmp.IdLineaDocumento = this.IdLineaDocumento;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.UnidadesReal = this.UnidadesReal;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdLote = this.IdLote;
				_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
				_tmp.Bultos = this.Bultos;
				_tmp.BultosReal = this.BultosReal;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Palets = this.Palets;
				_tmp.PaletsReal = this.PaletsReal;
				_tmp.UnidadesPorPalet = this.UnidadesPorPalet;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.EstadoLineaPS = this.EstadoLineaPS;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				// Each reference is cloned only when present, so a null reference stays null in
				// the clone.
				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null)
					_tmp.IdSysAlmacenDestinoSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdPedidoSalidaSource != null)
					_tmp.IdPedidoSalidaSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdPedidoSalidaSource) as SGAPedidoSalida;
				if (this.IdTipoControlCalidadSource != null)
					_tmp.IdTipoControlCalidadSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdTipoControlCalidadSource) as TipoControlCalidad;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// Checks the backing field rather than the property, so a list that was never
				// created is not created on the source, and the clone's list stays null too.
				if (this._sGAExpedicionPedidoIdLineaPedidoSalida != null)
					_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)SGALineaPedidoSalidaBase.MakeCopyOf(this.SGAExpedicionPedidoCollection);
				if (this._sGALineaPedidoEntradaIdLineaPedidoSalida != null)
					_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>)SGALineaPedidoSalidaBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection);
				if (this._sGAOrdenMovimientoIdLineaPedidoSalida != null)
					_tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)SGALineaPedidoSalidaBase.MakeCopyOf(this.SGAOrdenMovimientoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			///<summary>
			/// Deep copy using ICloneableEx or ICloneable
			///</summary>
			public object Clone(IDictionary existingCopies) 
			{
				// Map-aware clone. It does not add itself to the map, and it reads the list
				// properties, which create empty lists on the source when they were null.
				if (existingCopies == null) existingCopies = new Hashtable();
				SGALineaPedidoSalidaEntityData _tmp = new SGALineaPedidoSalidaEntityData();
				_tmp.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
				_tmp.OriginalIdLineaPedidoSalida = this.OriginalIdLineaPedidoSalida;
				_tmp.IdPedidoSalida = this.IdPedidoSalida;
				_tmp.IdLineaDocumento = this.IdLineaDocumento;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.UnidadesReal = this.UnidadesReal;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdLote = this.IdLote;
				_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
				_tmp.Bultos = this.Bultos;
				_tmp.BultosReal = this.BultosReal;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Palets = this.Palets;
				_tmp.PaletsReal = this.PaletsReal;
				_tmp.UnidadesPorPalet = this.UnidadesPorPalet;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.EstadoLineaPS = this.EstadoLineaPS;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				// A reference already copied through the map is reused as its copy. Otherwise it
				// is copied through the same map, and a null reference stays null.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains( this.IdSysAlmacenSource ))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenSource , existingCopies) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains( this.IdSysAlmacenDestinoSource ))
					_tmp.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
				else
					_tmp.IdSysAlmacenDestinoSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenDestinoSource , existingCopies) as Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains( this.IdArticuloSource ))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdArticuloSource , existingCopies) as Articulos;
				if (this.IdPedidoSalidaSource != null && existingCopies.Contains( this.IdPedidoSalidaSource ))
					_tmp.IdPedidoSalidaSource = existingCopies[this.IdPedidoSalidaSource] as SGAPedidoSalida;
				else
					_tmp.IdPedidoSalidaSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdPedidoSalidaSource , existingCopies) as SGAPedidoSalida;
				if (this.IdTipoControlCalidadSource != null && existingCopies.Contains( this.IdTipoControlCalidadSource ))
					_tmp.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as TipoControlCalidad;
				else
					_tmp.IdTipoControlCalidadSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdTipoControlCalidadSource , existingCopies) as TipoControlCalidad;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains( this.IdUnidadBaseSource ))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = SGALineaPedidoSalidaBase.MakeCopyOf(this.IdUnidadBaseSource , existingCopies) as Unidades;
				// No null check is needed here: the getter has already supplied at least an empty
				// list, which is then copied with the shared map.
				_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)SGALineaPedidoSalidaBase.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
				_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>)SGALineaPedidoSalidaBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
				_tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)SGALineaPedidoSalidaBase.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
				// The state travels with the data, so a clone restored later brings back the state
				// it was saved with.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			///		Gets or sets the <see cref="EntityState">Entity State</see> of an 
			///		entity object. <seealso cref="EntityState"/>
			/// </summary>
			[BrowsableAttribute(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// Plain storage with no checks. The entity's EntityState property reads and writes
				// this value.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			///		<para>
			///		Stores the Current Entity State.
			///		</para>
			/// </summary>
			/// <remarks>
			///		<para>
			///		This field is used by all Entity Objects to keep track of the
			///		Current state of the Entity Object. Each Entity Object is normally
			///		constructed with a value of Added for the state which means that
			///		the record hasn't been added to the database and an insert will
			///		be performed when Entity provider Save method gets called. Whenever
			///		the Entity provider is reading a record into an Entity it wants to 
			///		set this value to <see cref="Obvobex.Zennolin.Model.EntityState.Unchanged"/>
			///		to signify that the record exists in the database and the Entity
			///		Object is current for that record and has not changed any value.
			///		Once a value in an Entity Object has changed this field needs to 
			///		be changed to <see cref="Obvobex.Zennolin.Model.EntityState.Changed">EntityState.Changed</see>
			///		If the EntityState gets set to EntityState.Changed then the save method
			///		will result in an Sql Update statement being performed on the Entity.
			///     </para>
			/// </remarks>
			private EntityState currentEntityState = EntityState.Added;
			
		}//End EntityData Class
		#endregion

	} // End Class
	#endregion
	
} // end namespace
