/*
 * Holds one movement-order row as a bindable entity: all column values live in a nested data
 * object, and the outer class adds change tracking, events, copying, value equality and edit
 * transactions around it. Each property setter writes to the current data object, moves the state
 * from Unchanged to Changed, raises ColumnChanging and ColumnChanged, and calls OnPropertyChanged;
 * OnColumnChanged also notifies the owning list. Up to three data objects exist at once. One is
 * current, one is a snapshot taken by AcceptChanges that IsPropertyChanged, HasDataChanged,
 * CancelChanges and GetOriginalEntity compare against or restore, and one is a backup taken by
 * BeginEdit that CancelEdit swaps back in. EntityState is stored inside the data object, so
 * swapping or cloning data carries the state along. Copying passes a dictionary of originals to
 * clones through related Source objects, so an object that has already been copied is reused
 * rather than cloned again.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="SGAOrdenMovimiento"/> class.
	/// </summary>
	[System.Serializable()]
	[CLSCompliant(true)]
	public abstract class SGAOrdenMovimientoBase
		: EntityBase, ISGAOrdenMovimiento, IEntityId<SGAOrdenMovimientoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region SGAOrdenMovimientoEntityData class

		/// <summary>
		/// This class is used to store entity data.
		/// </summary>
		/// <remarks>
		/// Use this class to create an instance of the entity outside of the 
		/// base ORM Framework data layer by dereferencing the store object
		/// within an entity instance like so.
		/// 
		/// <code>
		/// SomeBusinessEntity entity = new SomeBusinessEntity();
		/// 
		/// // Access the underlying entity data store.
		/// SomeBusinessEntity.SomeBusinessEntityEntityData dataStore = entity.Data;
		///
		/// // Set some values.
		/// dataStore.SomeProperty = "SomeValue";
		/// dataStore.SomeOtherProperty = someValue;
		/// dataStore.YetAnotherProperty = yetAntoherValue;
		/// </code>
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Serializable()]
		public class SGAOrdenMovimientoEntityData
			: ICloneable, ICloneableEx
		{
			#region PrivateMembers

			/// <summary>
			/// Key column value, 0 until assigned; the outer IdOrdenMovimiento setter also writes
			/// it into the entity key object.
			/// </summary>
			public long IdOrdenMovimiento = (Int64)0;
			/// <summary>
			/// Second copy of the key that no setter here updates automatically; Clone and Copy
			/// carry it over, but change detection, equality, hashing and TableColumns all leave it
			/// out.
			/// </summary>
			public long OriginalIdOrdenMovimiento = (Int64)0;

			/// <summary>
			/// Related Almacen object kept beside the scalar IdSysAlmacenDestino; nothing in this
			/// class keeps the two in step, so setting one leaves the other as it was.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenDestinoSource 
			{
				get
				{
					return _idSysAlmacenDestinoSource;
				}
				set
				{
					_idSysAlmacenDestinoSource = value;
				}
			}

			/// <summary>
			/// Related Almacen object kept beside IdSysAlmacenOrigen, with the same independence
			/// from the scalar id; it can be the very same instance as the destination object.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenOrigenSource 
			{
				get
				{
					return _idSysAlmacenOrigenSource;
				}
				set
				{
					_idSysAlmacenOrigenSource = value;
				}
			}

			/// <summary>
			/// Related Articulos object kept beside IdArticulo; it is excluded from XML output and
			/// from property grids.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Articulos IdArticuloSource 
			{
				get
				{
					return _idArticuloSource;
				}
				set
				{
					_idArticuloSource = value;
				}
			}

			/// <summary>
			/// Related Palet object kept beside IdSysPalet, set and read without events or state
			/// changes.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Palet IdSysPaletSource 
			{
				get
				{
					return _idSysPaletSource;
				}
				set
				{
					_idSysPaletSource = value;
				}
			}

			/// <summary>
			/// Related Pedidos object kept beside IdSysPedido, set and read without events or state
			/// changes.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Pedidos IdSysPedidoSource 
			{
				get
				{
					return _idSysPedidoSource;
				}
				set
				{
					_idSysPedidoSource = value;
				}
			}

			/// <summary>
			/// Related SGALineaPedidoSalida object kept beside IdLineaPedidoSalida, set and read
			/// without events or state changes.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual SGALineaPedidoSalida IdLineaPedidoSalidaSource 
			{
				get
				{
					return _idLineaPedidoSalidaSource;
				}
				set
				{
					_idLineaPedidoSalidaSource = value;
				}
			}

			/// <summary>
			/// Related Unidades object kept beside IdUnidadBase, set and read without events or
			/// state changes.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Unidades IdUnidadBaseSource 
			{
				get
				{
					return _idUnidadBaseSource;
				}
				set
				{
					_idUnidadBaseSource = value;
				}
			}

			/// <summary>
			/// Related Usuarios object kept beside IdUsuario, set and read without events or state
			/// changes.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Usuarios IdUsuarioSource 
			{
				get
				{
					return _idUsuarioSource;
				}
				set
				{
					_idUsuarioSource = value;
				}
			}
			
			#endregion


			#region ICloneable Members

			/// <summary>
			/// Clone the entity data object
			/// </summary>
			/// <returns>An object with the same values as this</returns>
			public object Clone()
			{
				// The new data object starts as Added, and its EntityState is overwritten from
				// this object at the end.
				SGAOrdenMovimientoEntityData data = new SGAOrdenMovimientoEntityData(); 
				
				// Scalar columns are copied by value. Strings are shared references, since they
				// cannot be modified in place.
				data.IdOrdenMovimiento = this.IdOrdenMovimiento;
				data.OriginalIdOrdenMovimiento = this.OriginalIdOrdenMovimiento;
				data.EstadoOrdenMovimiento = this.EstadoOrdenMovimiento;
				data.FechaAlta = this.FechaAlta;
				data.FechaInicio = this.FechaInicio;
				data.FechaFin = this.FechaFin;
				data.Descripcion = this.Descripcion;
				data.IdUsuario = this.IdUsuario;
				data.IdArticulo = this.IdArticulo;
				data.IdLote = this.IdLote;
				data.Unidades = this.Unidades;
				data.IdUnidadBase = this.IdUnidadBase;
				data.IdSysPalet = this.IdSysPalet;
				data.IdSysAlmacenOrigen = this.IdSysAlmacenOrigen;
				data.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				data.Bultos = this.Bultos;
				data.IdSysPedido = this.IdSysPedido;
				data.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
				
				// Each non-null related object is cloned through MakeCopyOf without a dictionary.
				// If origin and destination hold the same Almacen instance, the result holds two
				// separate copies. A null Source stays null, and an object that is not ICloneable
				// makes the whole clone throw NotSupportedException.
				if(IdSysAlmacenDestinoSource != null) 
					data.IdSysAlmacenDestinoSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysAlmacenDestinoSource) as Almacen;
				if(IdSysAlmacenOrigenSource != null) 
					data.IdSysAlmacenOrigenSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysAlmacenOrigenSource) as Almacen;
				if(IdArticuloSource != null) 
					data.IdArticuloSource = SGAOrdenMovimientoBase.MakeCopyOf(IdArticuloSource) as Articulos;
				if(IdSysPaletSource != null) 
					data.IdSysPaletSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysPaletSource) as Palet;
				if(IdSysPedidoSource != null) 
					data.IdSysPedidoSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysPedidoSource) as Pedidos;
				if(IdLineaPedidoSalidaSource != null) 
					data.IdLineaPedidoSalidaSource = SGAOrdenMovimientoBase.MakeCopyOf(IdLineaPedidoSalidaSource) as SGALineaPedidoSalida;
				if(IdUnidadBaseSource != null) 
					data.IdUnidadBaseSource = SGAOrdenMovimientoBase.MakeCopyOf(IdUnidadBaseSource) as Unidades;
				if(IdUsuarioSource != null) 
					data.IdUsuarioSource = SGAOrdenMovimientoBase.MakeCopyOf(IdUsuarioSource) as Usuarios;

				// The state is copied last, so the clone reports the same Added, Changed or
				// Unchanged value as this object.
				data.EntityState = this.EntityState;

				return data;
			}
			
			/// <summary>
			/// Clone the entity data object while supporting possible circular references.
			/// </summary>
			/// <param name="existingCopies">A collection of all related entities. The key is the source original and the value is the clone.</param>
			/// <remarks>
			/// This method requires that all entities in the graph support this call. This method uses the provided dictionary to resolve circular 
			/// references. If an entity being copied already exists in the dictionary then that instance is returned rather than trying to clone 
			/// it again. Otherwise the new entity is added to the dictionary. However, for checking circular references to work this method
			/// must be called from every entity in the graph that has a reference to a duplicate copy.
			/// </remarks>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by a fresh Hashtable so the lookups below always
				// have a table; this data object itself is never registered in it.
				if(existingCopies == null) existingCopies = new Hashtable();
					
				SGAOrdenMovimientoEntityData data = new SGAOrdenMovimientoEntityData(); 
				
				data.IdOrdenMovimiento = this.IdOrdenMovimiento;
				data.OriginalIdOrdenMovimiento = this.OriginalIdOrdenMovimiento;
				data.EstadoOrdenMovimiento = this.EstadoOrdenMovimiento;
				data.FechaAlta = this.FechaAlta;
				data.FechaInicio = this.FechaInicio;
				data.FechaFin = this.FechaFin;
				data.Descripcion = this.Descripcion;
				data.IdUsuario = this.IdUsuario;
				data.IdArticulo = this.IdArticulo;
				data.IdLote = this.IdLote;
				data.Unidades = this.Unidades;
				data.IdUnidadBase = this.IdUnidadBase;
				data.IdSysPalet = this.IdSysPalet;
				data.IdSysAlmacenOrigen = this.IdSysAlmacenOrigen;
				data.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				data.Bultos = this.Bultos;
				data.IdSysPedido = this.IdSysPedido;
				data.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
				
				// A clone already made for this related object is reused. Otherwise it is cloned
				// with the dictionary passed on, and MakeCopyOf turns a null Source into null.
				// Hashtable lookups use the related object's own Equals and GetHashCode.
				if(IdSysAlmacenDestinoSource != null && existingCopies.Contains(IdSysAlmacenDestinoSource))
					data.IdSysAlmacenDestinoSource = existingCopies[IdSysAlmacenDestinoSource] as Almacen;
				else
					data.IdSysAlmacenDestinoSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysAlmacenDestinoSource, existingCopies) as Almacen;		
				if(IdSysAlmacenOrigenSource != null && existingCopies.Contains(IdSysAlmacenOrigenSource))
					data.IdSysAlmacenOrigenSource = existingCopies[IdSysAlmacenOrigenSource] as Almacen;
				else
					data.IdSysAlmacenOrigenSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysAlmacenOrigenSource, existingCopies) as Almacen;		
				if(IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
					data.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
				else
					data.IdArticuloSource = SGAOrdenMovimientoBase.MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;		
				if(IdSysPaletSource != null && existingCopies.Contains(IdSysPaletSource))
					data.IdSysPaletSource = existingCopies[IdSysPaletSource] as Palet;
				else
					data.IdSysPaletSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysPaletSource, existingCopies) as Palet;		
				if(IdSysPedidoSource != null && existingCopies.Contains(IdSysPedidoSource))
					data.IdSysPedidoSource = existingCopies[IdSysPedidoSource] as Pedidos;
				else
					data.IdSysPedidoSource = SGAOrdenMovimientoBase.MakeCopyOf(IdSysPedidoSource, existingCopies) as Pedidos;		
				if(IdLineaPedidoSalidaSource != null && existingCopies.Contains(IdLineaPedidoSalidaSource))
					data.IdLineaPedidoSalidaSource = existingCopies[IdLineaPedidoSalidaSource] as SGALineaPedidoSalida;
				else
					data.IdLineaPedidoSalidaSource = SGAOrdenMovimientoBase.MakeCopyOf(IdLineaPedidoSalidaSource, existingCopies) as SGALineaPedidoSalida;		
				if(IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
					data.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
				else
					data.IdUnidadBaseSource = SGAOrdenMovimientoBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;		
				if(IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
					data.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
				else
					data.IdUsuarioSource = SGAOrdenMovimientoBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;		
					
				// As in Clone(), the state travels with the copied data.
				data.EntityState = this.EntityState;

				return data;
			}
			#endregion

			#region public EntityState EntityState
			/// <summary>
			/// This member is used to determine the state of the underlying
			/// entity instance.
			/// </summary>
			/// <remarks>A entity is written to a data store accoring to it's Entity State.
			/// Once that entity has been written the state then becomes "Unchanged."
			/// </remarks>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore()]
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

			/// <summary>
			/// New data objects start as Added. An entity built by either constructor or by
			/// CreateSGAOrdenMovimiento therefore stays Added, because setters only move Unchanged
			/// to Changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			#endregion
		
			#region Private Fields

			/// <summary>
			/// Column defaults are 0 and DateTime.MinValue for the two non-nullable columns and
			/// null for the rest. These are the values CancelChanges falls back to when no snapshot
			/// exists.
			/// </summary>
			public int EstadoOrdenMovimiento = (Int32)0;
			public DateTime FechaAlta = (DateTime)DateTime.MinValue;
			public DateTime? FechaInicio = (DateTime?)null;
			public DateTime? FechaFin = (DateTime?)null;
			public string Descripcion = (String)null;
			public string IdUsuario = (String)null;
			public string IdArticulo = (String)null;
			public string IdLote = (String)null;
			public decimal? Unidades = (Decimal?)null;
			public string IdUnidadBase = (String)null;
			public long? IdSysPalet = (Int64?)null;
			public int? IdSysAlmacenOrigen = (Int32?)null;
			public int? IdSysAlmacenDestino = (Int32?)null;
			public int? Bultos = (Int32?)null;
			public long? IdSysPedido = (Int64?)null;
			public long? IdLineaPedidoSalida = (Int64?)null;


			/// <summary>
			/// Backing fields for the related objects, all null until assigned.
			/// </summary>
			private Almacen _idSysAlmacenDestinoSource = null;
			private Almacen _idSysAlmacenOrigenSource = null;
			private Articulos _idArticuloSource = null;
			private Palet _idSysPaletSource = null;
			private Pedidos _idSysPedidoSource = null;
			private SGALineaPedidoSalida _idLineaPedidoSalidaSource = null;
			private Unidades _idUnidadBaseSource = null;
			private Usuarios _idUsuarioSource = null;
			
			#endregion
		}
		#endregion
				
		#region Private Members
		
		/// <summary>
		/// Current column values. Every property reads and writes through this reference, so
		/// replacing it in CancelEdit or CancelChanges swaps all columns, related objects and
		/// EntityState at once.
		/// </summary>
		private SGAOrdenMovimientoBase.SGAOrdenMovimientoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges, null before the first call; it is the baseline for
		/// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity.
		/// </summary>
		private SGAOrdenMovimientoBase.SGAOrdenMovimientoEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit and handed back by CancelEdit; it is null outside
		/// an edit and after EndEdit.
		/// </summary>
		private SGAOrdenMovimientoBase.SGAOrdenMovimientoEntityData backupData;
		/// <summary>
		/// Cached tracking key, built on the first read of EntityTrackingKey or set directly.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized. A deserialized entity therefore has none and sends no
		/// list notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<SGAOrdenMovimiento> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it blocks nested backups and
		/// parent-list notifications.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Statics/Constructors

		/// <summary>
		/// Fires after all property initializers have run during a new instance construction.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Instantiates a new instance with default values.
		/// </summary>		
		public SGAOrdenMovimientoBase()
		{
			// The original snapshot starts out null, so IsPropertyChanged and HasDataChanged count
			// the entity as changed until AcceptChanges has run.
			this.entityData = new SGAOrdenMovimientoBase.SGAOrdenMovimientoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Instantiates a new instance with the specified values.
		/// </summary>		
		public SGAOrdenMovimientoBase(Int64 _idOrdenMovimiento, Int32 _estadoOrdenMovimiento, DateTime _fechaAlta, DateTime? _fechaInicio, DateTime? _fechaFin, String _descripcion, String _idUsuario, String _idArticulo, String _idLote, Decimal? _unidades, String _idUnidadBase, Int64? _idSysPalet, Int32? _idSysAlmacenOrigen, Int32? _idSysAlmacenDestino, Int32? _bultos, Int64? _idSysPedido, Int64? _idLineaPedidoSalida)
		{
			// Values go through the public setters, so the usual change events run during
			// construction. The state stays Added because setters only move Unchanged to Changed.
			// A value equal to the default, such as 0 or null, hits the setter's early return and
			// raises nothing.
			this.entityData = new SGAOrdenMovimientoBase.SGAOrdenMovimientoEntityData();
			this.backupData = null;
			// Setting the key also writes it into EntityId, which creates the key object on first
			// use.
			this.IdOrdenMovimiento = _idOrdenMovimiento;
			this.EstadoOrdenMovimiento = _estadoOrdenMovimiento;
			this.FechaAlta = _fechaAlta;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.Descripcion = _descripcion;
			this.IdUsuario = _idUsuario;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.IdSysPalet = _idSysPalet;
			this.IdSysAlmacenOrigen = _idSysAlmacenOrigen;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.Bultos = _bultos;
			this.IdSysPedido = _idSysPedido;
			this.IdLineaPedidoSalida = _idLineaPedidoSalida;
		}
		
		/// <summary>
		/// Creates a new <see cref="SGAOrdenMovimiento"/> instance.
		/// </summary>
		public static SGAOrdenMovimiento CreateSGAOrdenMovimiento(Int64 _idOrdenMovimiento, Int32 _estadoOrdenMovimiento, DateTime _fechaAlta, DateTime? _fechaInicio, DateTime? _fechaFin, String _descripcion, String _idUsuario, String _idArticulo, String _idLote, Decimal? _unidades, String _idUnidadBase, Int64? _idSysPalet, Int32? _idSysAlmacenOrigen, Int32? _idSysAlmacenDestino, Int32? _bultos, Int64? _idSysPedido, Int64? _idLineaPedidoSalida)
		{
			// Built through the parameterless constructor and the public setters, so it raises the
			// same events and ends in the same Added state as the value constructor.
			SGAOrdenMovimiento newSGAOrdenMovimiento = new SGAOrdenMovimiento();
			newSGAOrdenMovimiento.IdOrdenMovimiento = _idOrdenMovimiento;
			newSGAOrdenMovimiento.EstadoOrdenMovimiento = _estadoOrdenMovimiento;
			newSGAOrdenMovimiento.FechaAlta = _fechaAlta;
			newSGAOrdenMovimiento.FechaInicio = _fechaInicio;
			newSGAOrdenMovimiento.FechaFin = _fechaFin;
			newSGAOrdenMovimiento.Descripcion = _descripcion;
			newSGAOrdenMovimiento.IdUsuario = _idUsuario;
			newSGAOrdenMovimiento.IdArticulo = _idArticulo;
			newSGAOrdenMovimiento.IdLote = _idLote;
			newSGAOrdenMovimiento.Unidades = _unidades;
			newSGAOrdenMovimiento.IdUnidadBase = _idUnidadBase;
			newSGAOrdenMovimiento.IdSysPalet = _idSysPalet;
			newSGAOrdenMovimiento.IdSysAlmacenOrigen = _idSysAlmacenOrigen;
			newSGAOrdenMovimiento.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newSGAOrdenMovimiento.Bultos = _bultos;
			newSGAOrdenMovimiento.IdSysPedido = _idSysPedido;
			newSGAOrdenMovimiento.IdLineaPedidoSalida = _idLineaPedidoSalida;
			return newSGAOrdenMovimiento;
		}

		#endregion
		
		#region Public Properties
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int64 IdOrdenMovimiento
		{
			get
			{
				return entityData.IdOrdenMovimiento;
			}
			set
			{
				// Assigning the value already held returns before any event or state change.
				if (entityData.IdOrdenMovimiento == value) return;
				
				// ColumnChanging receives the old value, before it is overwritten.
				OnColumnChanging(SGAOrdenMovimientoColumn.IdOrdenMovimiento, entityData.IdOrdenMovimiento);
				entityData.IdOrdenMovimiento = value;
				// Keeps the key object in step with the column; this is the only setter here that
				// touches EntityId. An EntityTrackingKey that was already built is not refreshed.
				EntityId.IdOrdenMovimiento = value;
				
				// Only Unchanged becomes Changed; Added and any other state stay as they are, so a
				// new entity remains Added however often it is edited.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				// Example: an Unchanged entity holding 7 is assigned 9. It raises ColumnChanging
				// with 7, stores 9, switches to Changed, raises ColumnChanged with 9, which also
				// notifies the parent list, and then calls OnPropertyChanged.
				OnColumnChanged(SGAOrdenMovimientoColumn.IdOrdenMovimiento, entityData.IdOrdenMovimiento);
				OnPropertyChanged("IdOrdenMovimiento");
			}
		}
		/// <summary>
		/// Untracked: no events, no state change and no effect on EntityId.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual Int64 OriginalIdOrdenMovimiento
		{
			get
			{
				return entityData.OriginalIdOrdenMovimiento;
			}
			set
			{
				entityData.OriginalIdOrdenMovimiento = value;
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int32 EstadoOrdenMovimiento
		{
			get
			{
				return entityData.EstadoOrdenMovimiento;
			}
			set
			{
				// Same pattern as IdOrdenMovimiento, without the EntityId update.
				if (entityData.EstadoOrdenMovimiento == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.EstadoOrdenMovimiento, entityData.EstadoOrdenMovimiento);
				entityData.EstadoOrdenMovimiento = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.EstadoOrdenMovimiento, entityData.EstadoOrdenMovimiento);
				OnPropertyChanged("EstadoOrdenMovimiento");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime FechaAlta
		{
			get
			{
				return entityData.FechaAlta;
			}
			set
			{
				// DateTime equality compares ticks, so reassigning the same instant is a no-op.
				if (entityData.FechaAlta == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaInicio
		{
			get
			{
				return entityData.FechaInicio;
			}
			set
			{
				// With nullable equality, null == null counts as equal and returns early, while
				// null versus any date is a change.
				if (entityData.FechaInicio == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaFin
		{
			get
			{
				return entityData.FechaFin;
			}
			set
			{
				// Same nullable rule as FechaInicio: clearing an already-null date does nothing.
				if (entityData.FechaFin == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual String Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			set
			{
				// String == compares contents ordinally and case-sensitively, so changing "a" to
				// "A" is a change; null and the empty string also differ.
				if (entityData.Descripcion == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual String IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}
			set
			{
				// Same ordinal string comparison as Descripcion; the length limit is only checked
				// by the validation rule, not here.
				if (entityData.IdUsuario == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			set
			{
				if (entityData.IdArticulo == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual String IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			set
			{
				// Same ordinal string comparison; the length is limited by the validation rule
				// below.
				if (entityData.IdLote == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Decimal? Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 1.00 over 1.0 counts as no
				// change and raises nothing.
				if (entityData.Unidades == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			set
			{
				if (entityData.IdUnidadBase == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int64? IdSysPalet
		{
			get
			{
				return entityData.IdSysPalet;
			}
			set
			{
				// Nullable long comparison: 0 and null are different values here.
				if (entityData.IdSysPalet == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdSysPalet, entityData.IdSysPalet);
				entityData.IdSysPalet = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdSysPalet, entityData.IdSysPalet);
				OnPropertyChanged("IdSysPalet");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int32? IdSysAlmacenOrigen
		{
			get
			{
				return entityData.IdSysAlmacenOrigen;
			}
			set
			{
				// Nullable int comparison with the same null rules as the other optional ids.
				if (entityData.IdSysAlmacenOrigen == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdSysAlmacenOrigen, entityData.IdSysAlmacenOrigen);
				entityData.IdSysAlmacenOrigen = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdSysAlmacenOrigen, entityData.IdSysAlmacenOrigen);
				OnPropertyChanged("IdSysAlmacenOrigen");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int32? IdSysAlmacenDestino
		{
			get
			{
				return entityData.IdSysAlmacenDestino;
			}
			set
			{
				if (entityData.IdSysAlmacenDestino == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int32? Bultos
		{
			get
			{
				return entityData.Bultos;
			}
			set
			{
				// Nullable int comparison; setting 0 over null is a change.
				if (entityData.Bultos == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int64? IdSysPedido
		{
			get
			{
				return entityData.IdSysPedido;
			}
			set
			{
				if (entityData.IdSysPedido == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual Int64? IdLineaPedidoSalida
		{
			get
			{
				return entityData.IdLineaPedidoSalida;
			}
			set
			{
				if (entityData.IdLineaPedidoSalida == value) return;
				
				OnColumnChanging(SGAOrdenMovimientoColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				entityData.IdLineaPedidoSalida = value;
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(SGAOrdenMovimientoColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				OnPropertyChanged("IdLineaPedidoSalida");
			}
		}
		/// <summary>
		/// Pass-through to the data object with no events and no state change. Because it lives in
		/// entityData, CancelEdit and CancelChanges swap it along with the columns.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get
			{
				return entityData.IdSysAlmacenDestinoSource;
			}
			set
			{
				entityData.IdSysAlmacenDestinoSource = value;
			}
		}
		
		/// <summary>
		/// Same pass-through as the destination object, with no link to IdSysAlmacenOrigen.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Almacen IdSysAlmacenOrigenSource
		{
			get
			{
				return entityData.IdSysAlmacenOrigenSource;
			}
			set
			{
				entityData.IdSysAlmacenOrigenSource = value;
			}
		}
		
		/// <summary>
		/// Same pass-through; assigning it does not update IdArticulo.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				return entityData.IdArticuloSource;
			}
			set
			{
				entityData.IdArticuloSource = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Palet IdSysPaletSource
		{
			get
			{
				return entityData.IdSysPaletSource;
			}
			set
			{
				entityData.IdSysPaletSource = value;
			}
		}
		
		/// <summary>
		/// Same pass-through; assigning it does not update IdSysPedido.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Pedidos IdSysPedidoSource
		{
			get
			{
				return entityData.IdSysPedidoSource;
			}
			set
			{
				entityData.IdSysPedidoSource = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual SGALineaPedidoSalida IdLineaPedidoSalidaSource
		{
			get
			{
				return entityData.IdLineaPedidoSalidaSource;
			}
			set
			{
				entityData.IdLineaPedidoSalidaSource = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
		
		/// <summary>
		/// Same pass-through; assigning it does not update IdUsuario.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.BindableAttribute(false)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}
			set
			{
				entityData.IdUsuarioSource = value;
			}
		}
		#endregion
		#region Validation

		/// <summary>
		/// Adds common validation rules such as max length, required, etc.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// Max-length rules for the string columns: Descripcion 255, IdUsuario 50, IdArticulo
			// 20, IdLote 30 and IdUnidadBase 10 characters. Non-string columns get no rules here.
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Descripcion",
				"Descripcion", 255));
			
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUsuario",
				"Id Usuario", 50));
			
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArticulo",
				"Id Articulo", 20));
			
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdLote",
				"Id Lote", 30));
			
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase",
				"Id Unidad Base", 10));
			
			// The event is static, so one subscription receives every instance of this type that
			// runs this method, with the instance passed as sender and inside the event args.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
	 		
		}
	
		#endregion
		#region ITableable Members

		/// <summary>
		/// <para>Gets the name of the database table associated with this entity.</para>
		///  
		/// <value>Type: <see cref="System.String"/>.
		/// The name of the table in the data store that is mapped to this entity.</value>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override string TableName
		{
			get
			{
				// Fixed table name, the same for every subclass.
				return "SGAOrdenMovimiento";
			}
		}
		
		/// <summary>
		/// Gets the list of column names for this entity.
		/// </summary>
		/// <value>
		/// Type: array of <see cref="System.String"/>.
		/// A list of column names mapped to this entity.
		/// </value>
        [System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, in the order of the value constructor's
				// parameters: 17 names, without OriginalIdOrdenMovimiento.
				return new string[] {
					 "IdOrdenMovimiento"
					, "EstadoOrdenMovimiento"
					, "FechaAlta"
					, "FechaInicio"
					, "FechaFin"
					, "Descripcion"
					, "IdUsuario"
					, "IdArticulo"
					, "IdLote"
					, "Unidades"
					, "IdUnidadBase"
					, "IdSysPalet"
					, "IdSysAlmacenOrigen"
					, "IdSysAlmacenDestino"
					, "Bultos"
					, "IdSysPedido"
					, "IdLineaPedidoSalida"
					};
			}
		}
	
		#endregion
		
		#region IClonableEx Members
		
		/// <summary>
		/// Creates a copy of this entity. Child objects are also copied.
		/// </summary>
		protected virtual SGAOrdenMovimiento Copy(IDictionary existingCopies)
		{		
			// A null dictionary starts a new copy graph.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();											
			}
		
			SGAOrdenMovimiento copy = new SGAOrdenMovimiento();
			// This entity is registered before related objects are copied, so any of them that
			// copies back to it can find this copy. Hashtable keys use Equals and GetHashCode,
			// which compare column values, so an equal-valued entity already present keeps this
			// one from being added.
			if(!existingCopies.Contains(this))	existingCopies.Add(this, copy);			
			
			// Suppression stops ColumnChanging, ColumnChanged and parent-list notifications while
			// the setters below run.
			copy.SuppressEntityEvents = true;
						
			copy.IdOrdenMovimiento = this.IdOrdenMovimiento;
			copy.OriginalIdOrdenMovimiento = this.OriginalIdOrdenMovimiento;
			copy.EstadoOrdenMovimiento = this.EstadoOrdenMovimiento;
			copy.FechaAlta = this.FechaAlta;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.Descripcion = this.Descripcion;
			copy.IdUsuario = this.IdUsuario;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IdSysPalet = this.IdSysPalet;
			copy.IdSysAlmacenOrigen = this.IdSysAlmacenOrigen;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			copy.Bultos = this.Bultos;
			copy.IdSysPedido = this.IdSysPedido;
			copy.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
			// Each related object follows the same reuse-or-clone rule as the data object's
			// Clone(IDictionary), sharing the same dictionary.
			if(IdSysAlmacenDestinoSource != null && existingCopies.Contains(IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[IdSysAlmacenDestinoSource] as Almacen;
			else
				copy.IdSysAlmacenDestinoSource = MakeCopyOf(IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				
			if(IdSysAlmacenOrigenSource != null && existingCopies.Contains(IdSysAlmacenOrigenSource))
				copy.IdSysAlmacenOrigenSource = existingCopies[IdSysAlmacenOrigenSource] as Almacen;
			else
				copy.IdSysAlmacenOrigenSource = MakeCopyOf(IdSysAlmacenOrigenSource, existingCopies) as Almacen;
				
			if(IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				
			if(IdSysPaletSource != null && existingCopies.Contains(IdSysPaletSource))
				copy.IdSysPaletSource = existingCopies[IdSysPaletSource] as Palet;
			else
				copy.IdSysPaletSource = MakeCopyOf(IdSysPaletSource, existingCopies) as Palet;
				
			if(IdSysPedidoSource != null && existingCopies.Contains(IdSysPedidoSource))
				copy.IdSysPedidoSource = existingCopies[IdSysPedidoSource] as Pedidos;
			else
				copy.IdSysPedidoSource = MakeCopyOf(IdSysPedidoSource, existingCopies) as Pedidos;
				
			if(IdLineaPedidoSalidaSource != null && existingCopies.Contains(IdLineaPedidoSalidaSource))
				copy.IdLineaPedidoSalidaSource = existingCopies[IdLineaPedidoSalidaSource] as SGALineaPedidoSalida;
			else
				copy.IdLineaPedidoSalidaSource = MakeCopyOf(IdLineaPedidoSalidaSource, existingCopies) as SGALineaPedidoSalida;
				
			if(IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
				
			if(IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;

			// Custom fields held by the base class are copied by key name through
			// SetPropertyValue.
			foreach(DictionaryEntry customField in this.CustomFields)
				copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
				
			// The state is copied after all setters, so the copy ends with this entity's state
			// rather than the Added it started with.
			copy.EntityState = this.EntityState;
			// Events are enabled again; no parent list is assigned to the copy.
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
	
		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		public virtual SGAOrdenMovimiento Copy()
		{
			// Starts a new copy graph with an empty dictionary.
			return Copy((IDictionary)null);
		}
		
		#endregion
		#region ICloneable Members

		/// <summary>
		/// Creates a copy of this entity. Child objects are also copied.
		/// </summary>
		public Object Clone()
		{
			// Same result as Copy(), typed as object for ICloneable.
			return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		public Object Clone(IDictionary existingCopies)
		{
			// Entry point when this entity is reached from another object's copy, so the shared
			// dictionary flows through.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Clones the provided object.
		/// </summary>
		public static Object MakeCopyOf(Object x)
		{
			// Null yields null; an object that is not ICloneable raises NotSupportedException,
			// which aborts the caller's clone.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Clones the provided object.
		/// </summary>
		public static Object MakeCopyOf(Object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is checked first so the dictionary reaches objects that can use it;
			// plain ICloneable objects are cloned without it.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a copy of this entity. Child objects are also copied.
		/// </summary>
		public virtual SGAOrdenMovimiento DeepCopy()
		{
			// Delegates entirely to EntityHelper.Clone, so its mechanism decides the result, not
			// Copy.
			return EntityHelper.Clone<SGAOrdenMovimiento>(this as SGAOrdenMovimiento);
		}
		#endregion
		#region IEditableObject members
		
		/// <summary>
		/// Copies this entity to our backup data member.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup keeps the values
			// from the first call.
			if(!inTxn)
			{
				// The backup is a separate data object, including EntityState and cloned related
				// objects, so later setter calls do not reach it.
				backupData = entityData.Clone() as SGAOrdenMovimientoEntityData;
				inTxn = true;
			}
		}
			
		/// <summary>
		/// Copies our backup data that we sored in BeginEdit back to this entity.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup becomes the live data, so every column, related object and the
				// EntityState return to their BeginEdit values. No column events are raised for
				// the reverted values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// When the base flag bindingIsNew is set, the cancelled item is also taken out of
				// its parent list.
				if(bindingIsNew)
				{					
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as SGAOrdenMovimiento);
				}
			}
		}
			
		/// <summary>
		/// Determines if this entity is dirty and updates it's EntityState to Added or Changed and
		/// fires an OnPropertyChanged call, then resets our inTxn flag.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// Without an open edit this does nothing.
			if(inTxn)
			{
				backupData = null;
				// The base IsDirty check decides whether the state is touched at all.
				if(IsDirty) 
				{
					// A binding-new item becomes Added; otherwise only Unchanged becomes Changed,
					// as in the setters.
					if(bindingIsNew) 
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					} 
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// Reset flags just in case the user chooses 
				// to reuse this instance.		
				bindingIsNew = false;				
				inTxn = false;
			}
		}		
		
		#endregion
		
		#region Parent/Child Member Logic
	
		/// <summary>
		/// Gets the parent collection of this entity.
		/// </summary>
		/// <value>Type: <c>object</c>. A reference to a strongly typed <c>TList</c> 
		/// containing this entitmy and all it's siblings.</value>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public override Object ParentCollection
		{
			get { return parentCollection; }
			// A value of any other type is stored as null because of the as cast.
			set { parentCollection = value as TList<SGAOrdenMovimiento>; }
		}
		
		/// <summary>
		/// Resets internal variables and causes the parent collection to
		/// move this item to the bottom of the list.
		/// </summary>
		private void OnEntityChanged()
		{		
			// Skipped while events are suppressed, during an edit, or without a parent list. In
			// this file only OnColumnChanged calls it, so edits made between BeginEdit and EndEdit
			// send no list notification.
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as SGAOrdenMovimiento);
			}
		}
		#endregion
		
		#region NON tracking methods	
		
		/// <summary>
		/// Cancel the pending <c>AddNew</c>, which is in process.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Cancel the pending <c>AddNew</c>, which is in process.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		/// <summary>
		/// OnCancelAddNew Method.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events skip the call entirely.
			if(!SuppressEntityEvents)
			{
				// The handler is read into a local once, so the null check and the call use the
				// same delegate.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
	    
		#region Revert
		
		/// <summary>
		/// Cancels any changes made to this entity.
		/// </summary>
		/// <remarks>When rejecting outstanding changes this method removes this entity
		/// from the parent collection. Calling EndEdit will then essentially do nothing when called by
		/// the ORM consumer that's handling the CancelNew event.</remarks>
		public override void CancelChanges()
		{							
			// Any open edit is closed first; CancelEdit may remove a binding-new item from its
			// parent list.
			IEditableObject e = (IEditableObject)this;
			e.CancelEdit();
			
			entityData = null;
			
			// A clone of the snapshot is restored, so the snapshot stays intact for later cancels.
			// EntityState becomes whatever it was when AcceptChanges took the snapshot.
			if(_originalData != null)
				entityData = _originalData.Clone() as SGAOrdenMovimientoEntityData;
			else
			{
				// Without a snapshot, all columns return to their defaults, related objects are
				// cleared and the state goes back to Added.
				entityData = new SGAOrdenMovimientoEntityData();          
			}
		}
		
		/// <summary>
		/// Accepts all changes made to this entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot records whatever EntityState the base
			// leaves behind.
			base.AcceptChanges();
			_originalData = null;
			// Cloning keeps the snapshot apart from later edits to entityData.
			_originalData = entityData.Clone() as SGAOrdenMovimientoEntityData;
		}

		/// <summary>
		/// Determines if a given property has been modified for it's current transaction.
		/// </summary>
		public bool IsPropertyChanged(SGAOrdenMovimientoColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			// Compares one column against the snapshot. Example: snapshot Bultos null and current
			// 4 gives true; both null gives false. A column value not listed returns false.
			switch(column)
			{
				case SGAOrdenMovimientoColumn.IdOrdenMovimiento:
					return !(entityData.IdOrdenMovimiento == _originalData.IdOrdenMovimiento);
				case SGAOrdenMovimientoColumn.EstadoOrdenMovimiento:
					return !(entityData.EstadoOrdenMovimiento == _originalData.EstadoOrdenMovimiento);
				case SGAOrdenMovimientoColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case SGAOrdenMovimientoColumn.FechaInicio:
					return !(entityData.FechaInicio == _originalData.FechaInicio);					
				case SGAOrdenMovimientoColumn.FechaFin:
					return !(entityData.FechaFin == _originalData.FechaFin);					
				case SGAOrdenMovimientoColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case SGAOrdenMovimientoColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case SGAOrdenMovimientoColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case SGAOrdenMovimientoColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case SGAOrdenMovimientoColumn.Unidades:
					return !(entityData.Unidades == _originalData.Unidades);					
				case SGAOrdenMovimientoColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case SGAOrdenMovimientoColumn.IdSysPalet:
					return !(entityData.IdSysPalet == _originalData.IdSysPalet);					
				case SGAOrdenMovimientoColumn.IdSysAlmacenOrigen:
					return !(entityData.IdSysAlmacenOrigen == _originalData.IdSysAlmacenOrigen);					
				case SGAOrdenMovimientoColumn.IdSysAlmacenDestino:
					return !(entityData.IdSysAlmacenDestino == _originalData.IdSysAlmacenDestino);					
				case SGAOrdenMovimientoColumn.Bultos:
					return !(entityData.Bultos == _originalData.Bultos);					
				case SGAOrdenMovimientoColumn.IdSysPedido:
					return !(entityData.IdSysPedido == _originalData.IdSysPedido);					
				case SGAOrdenMovimientoColumn.IdLineaPedidoSalida:
					return !(entityData.IdLineaPedidoSalida == _originalData.IdLineaPedidoSalida);					
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if this entity has unsaved changes.
		/// </summary>
		/// <returns>True if this entity has unsaved changes, otherwise false.</returns>
		/// <remarks>Equivalent to IsPropertyChanged method, except this method compares 
		/// all properties.</remarks>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData. Related Source objects are not compared, only the scalar columns.
			bool propertyChanged = false;
			if (_originalData == null)
				return true;
							
			// The || chain stops evaluating further columns after the first difference it finds.
			propertyChanged = propertyChanged || !(entityData.IdOrdenMovimiento == _originalData.IdOrdenMovimiento);
			propertyChanged = propertyChanged || !(entityData.EstadoOrdenMovimiento == _originalData.EstadoOrdenMovimiento);
			propertyChanged = propertyChanged || entityData.FechaAlta != _originalData.FechaAlta;
			propertyChanged = propertyChanged || !(entityData.FechaInicio == _originalData.FechaInicio);
			propertyChanged = propertyChanged || !(entityData.FechaFin == _originalData.FechaFin);
			propertyChanged = propertyChanged || entityData.Descripcion != _originalData.Descripcion;
			propertyChanged = propertyChanged || entityData.IdUsuario != _originalData.IdUsuario;
			propertyChanged = propertyChanged || entityData.IdArticulo != _originalData.IdArticulo;
			propertyChanged = propertyChanged || entityData.IdLote != _originalData.IdLote;
			propertyChanged = propertyChanged || !(entityData.Unidades == _originalData.Unidades);
			propertyChanged = propertyChanged || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			propertyChanged = propertyChanged || !(entityData.IdSysPalet == _originalData.IdSysPalet);
			propertyChanged = propertyChanged || !(entityData.IdSysAlmacenOrigen == _originalData.IdSysAlmacenOrigen);
			propertyChanged = propertyChanged || !(entityData.IdSysAlmacenDestino == _originalData.IdSysAlmacenDestino);
			propertyChanged = propertyChanged || !(entityData.Bultos == _originalData.Bultos);
			propertyChanged = propertyChanged || !(entityData.IdSysPedido == _originalData.IdSysPedido);
			propertyChanged = propertyChanged || !(entityData.IdLineaPedidoSalida == _originalData.IdLineaPedidoSalida);
			return propertyChanged;
		}

		#endregion
		
		#region GetOriginalEntity
		
		/// <summary>
		/// Creates an instance of the original version of this entity.
		/// </summary>
		public SGAOrdenMovimiento GetOriginalEntity()
		{
			// The original is rebuilt from snapshot columns only. Source objects,
			// OriginalIdOrdenMovimiento and custom fields are not carried over, and the result is
			// Added like any newly created entity.
			if(_originalData != null)
				return SGAOrdenMovimiento.CreateSGAOrdenMovimiento(_originalData.IdOrdenMovimiento, _originalData.EstadoOrdenMovimiento, _originalData.FechaAlta, _originalData.FechaInicio, _originalData.FechaFin, _originalData.Descripcion, _originalData.IdUsuario, _originalData.IdArticulo, _originalData.IdLote, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.IdSysPalet, _originalData.IdSysAlmacenOrigen, _originalData.IdSysAlmacenDestino, _originalData.Bultos, _originalData.IdSysPedido, _originalData.IdLineaPedidoSalida);
			
				// With no snapshot yet, a copy of the current entity is returned instead, keeping
				// its current state.
				return ((SGAOrdenMovimiento)this.Clone());
			
		}
		
		#endregion

		#region ValueEquals operators
		
		/// <summary>
		/// Equals.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are unequal. Any SGAOrdenMovimientoBase is compared by column
			// values alone, whatever its subclass or EntityState.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is SGAOrdenMovimientoBase)
				return ValueEquals(this, (SGAOrdenMovimientoBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		public override int GetHashCode()
		{		
			// XOR of per-column hashes; nullable and string columns hash their string form, with
			// null hashed as the empty string. The hash uses the same 17 columns as ValueEquals
			// and follows current values, so it changes whenever a column changes.
			return
				this.IdOrdenMovimiento.GetHashCode()
				  ^ this.EstadoOrdenMovimiento.GetHashCode()
				  ^ this.FechaAlta.GetHashCode()
				  ^ (this.FechaInicio == null ? string.Empty : this.FechaInicio.ToString()).GetHashCode()
				  ^ (this.FechaFin == null ? string.Empty : this.FechaFin.ToString()).GetHashCode()
				  ^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode()
				  ^ (this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()).GetHashCode()
				  ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode()
				  ^ (this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode()
				  ^ (this.Unidades == null ? string.Empty : this.Unidades.ToString()).GetHashCode()
				  ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()
				  ^ (this.IdSysPalet == null ? string.Empty : this.IdSysPalet.ToString()).GetHashCode()
				  ^ (this.IdSysAlmacenOrigen == null ? string.Empty : this.IdSysAlmacenOrigen.ToString()).GetHashCode()
				  ^ (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString()).GetHashCode()
				  ^ (this.Bultos == null ? string.Empty : this.Bultos.ToString()).GetHashCode()
				  ^ (this.IdSysPedido == null ? string.Empty : this.IdSysPedido.ToString()).GetHashCode()
				  ^ (this.IdLineaPedidoSalida == null ? string.Empty : this.IdLineaPedidoSalida.ToString()).GetHashCode()
				  ;
		}
		
		/// <summary>
		/// This Equals takes the type-strongly typed object to make the comparison.
		/// </summary>
		/// <param name="toObject">The object to compare to.</param>
		public virtual bool Equals(SGAOrdenMovimientoBase toObject)
		{
			// Null is never equal; otherwise the values decide.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current values of the two objects.
		/// </summary>
		/// <param name="Object1">The first SGAOrdenMovimiento to compare.</param>
		/// <param name="Object2">The second SGAOrdenMovimiento to compare.</param>
		public static bool ValueEquals (SGAOrdenMovimientoBase Object1, SGAOrdenMovimientoBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			// Every column is checked even after a mismatch; only the final flag matters.
			bool bEquals = true;
			
			if (!(Object1.IdOrdenMovimiento == Object2.IdOrdenMovimiento)) 
			{
				bEquals = false;
			}
			if (!(Object1.EstadoOrdenMovimiento == Object2.EstadoOrdenMovimiento)) 
			{
				bEquals = false;
			}
			if (Object1.FechaAlta != Object2.FechaAlta) 
			{
				bEquals = false;
			}
			// Nullable rule used for every optional column: if both are set, the values are
			// compared; if exactly one is null, they are unequal; if both are null, they are
			// equal.
			if ((Object1.FechaInicio != null && Object2.FechaInicio != null))
			{
				if (Object1.FechaInicio != Object2.FechaInicio) bEquals = false;
			}
			else if ((Object1.FechaInicio == null ^ Object2.FechaInicio == null))
			{
				bEquals = false;
			}
			if ((Object1.FechaFin != null && Object2.FechaFin != null))
			{
				if (Object1.FechaFin != Object2.FechaFin) bEquals = false;
			}
			else if ((Object1.FechaFin == null ^ Object2.FechaFin == null))
			{
				bEquals = false;
			}
			// Strings compare by content, so two different instances with the same text are equal.
			if ((Object1.Descripcion != null && Object2.Descripcion != null))
			{
				if (Object1.Descripcion != Object2.Descripcion) bEquals = false;
			}
			else if ((Object1.Descripcion == null ^ Object2.Descripcion == null))
			{
				bEquals = false;
			}
			if ((Object1.IdUsuario != null && Object2.IdUsuario != null))
			{
				if (Object1.IdUsuario != Object2.IdUsuario) bEquals = false;
			}
			else if ((Object1.IdUsuario == null ^ Object2.IdUsuario == null))
			{
				bEquals = false;
			}
			if ((Object1.IdArticulo != null && Object2.IdArticulo != null))
			{
				if (Object1.IdArticulo != Object2.IdArticulo) bEquals = false;
			}
			else if ((Object1.IdArticulo == null ^ Object2.IdArticulo == null))
			{
				bEquals = false;
			}
			if ((Object1.IdLote != null && Object2.IdLote != null))
			{
				if (Object1.IdLote != Object2.IdLote) bEquals = false;
			}
			else if ((Object1.IdLote == null ^ Object2.IdLote == null))
			{
				bEquals = false;
			}
			// Decimal comparison ignores trailing zeros, so 2.0 and 2.00 are equal here too.
			if ((Object1.Unidades != null && Object2.Unidades != null))
			{
				if (!(Object1.Unidades == Object2.Unidades)) bEquals = false;
			}
			else if ((Object1.Unidades == null ^ Object2.Unidades == null))
			{
				bEquals = false;
			}
			if ((Object1.IdUnidadBase != null && Object2.IdUnidadBase != null))
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) bEquals = false;
			}
			else if ((Object1.IdUnidadBase == null ^ Object2.IdUnidadBase == null))
			{
				bEquals = false;
			}
			if ((Object1.IdSysPalet != null && Object2.IdSysPalet != null))
			{
				if (!(Object1.IdSysPalet == Object2.IdSysPalet)) bEquals = false;
			}
			else if ((Object1.IdSysPalet == null ^ Object2.IdSysPalet == null))
			{
				bEquals = false;
			}
			if ((Object1.IdSysAlmacenOrigen != null && Object2.IdSysAlmacenOrigen != null))
			{
				if (!(Object1.IdSysAlmacenOrigen == Object2.IdSysAlmacenOrigen)) bEquals = false;
			}
			else if ((Object1.IdSysAlmacenOrigen == null ^ Object2.IdSysAlmacenOrigen == null))
			{
				bEquals = false;
			}
			if ((Object1.IdSysAlmacenDestino != null && Object2.IdSysAlmacenDestino != null))
			{
				if (!(Object1.IdSysAlmacenDestino == Object2.IdSysAlmacenDestino)) bEquals = false;
			}
			else if ((Object1.IdSysAlmacenDestino == null ^ Object2.IdSysAlmacenDestino == null))
			{
				bEquals = false;
			}
			if ((Object1.Bultos != null && Object2.Bultos != null))
			{
				if (!(Object1.Bultos == Object2.Bultos)) bEquals = false;
			}
			else if ((Object1.Bultos == null ^ Object2.Bultos == null))
			{
				bEquals = false;
			}
			if ((Object1.IdSysPedido != null && Object2.IdSysPedido != null))
			{
				if (!(Object1.IdSysPedido == Object2.IdSysPedido)) bEquals = false;
			}
			else if ((Object1.IdSysPedido == null ^ Object2.IdSysPedido == null))
			{
				bEquals = false;
			}
			if ((Object1.IdLineaPedidoSalida != null && Object2.IdLineaPedidoSalida != null))
			{
				if (!(Object1.IdLineaPedidoSalida == Object2.IdLineaPedidoSalida)) bEquals = false;
			}
			else if ((Object1.IdLineaPedidoSalida == null ^ Object2.IdLineaPedidoSalida == null))
			{
				bEquals = false;
			}
			return bEquals;
		}

		#endregion
		
		#region IComponent interface

		/// <summary>
		/// Holder for the IComponent site; nothing in this class reads it.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Do not use. May be removed in a future version.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.Browsable(false)]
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
		/// Do not use. May be removed in a future version.
		/// </summary>
		[field: NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is dropped first, so this entity sends no more list notifications.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit Dispose path, where disposing is true.
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region IEntityId<SGAOrdenMovimientoKey> Members
						
		private SGAOrdenMovimientoKey _entityId = null;
		
		/// <summary>
		/// Gets or sets the entity identifier.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual SGAOrdenMovimientoKey EntityId 
		{ 
			get
			{
				// Created on first read and bound to this entity.
				if(_entityId == null) 
				{
					_entityId = new SGAOrdenMovimientoKey(this);
				}
				
				return _entityId; 
				
			}
			set 
			{
				// A supplied key is rebound to this entity; null clears it, and the next read
				// creates a new one.
				if(value != null) 
				{
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
	
		#endregion

		#region IEntity Members
		
		/// <summary>
		/// Gets or sets the current EntityState value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public override EntityState EntityState 
		{
			get
			{
				// The state lives in the data object, so it follows entityData whenever that
				// reference is swapped.
				return entityData.EntityState; 
			}

			set
			{
				entityData.EntityState = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets the EntityTrackingKey value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the key at first read, for example "SGAOrdenMovimiento|42" for
				// key 42. Later key changes do not rebuild it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = "SGAOrdenMovimiento" + "|" + this.IdOrdenMovimiento.ToString();
				
				return this.entityTrackingKey; 
			}
			set
			{
				// Null is ignored, keeping the current or lazily built key.
				if(value != null)
					this.entityTrackingKey = value; 
			}
		}
		public override string ToString()
		{
			// Index 17 is the line break and 18 the runtime type, which is printed first. The
			// invariant culture applies to values formatted by string.Format itself, such as
			// FechaAlta. Nullable columns are turned into strings beforehand with ToString(), with
			// null printed as empty.
			return string.Format(CultureInfo.InvariantCulture, 
				"{18}" + 
				"{17}"
					+ "- IdOrdenMovimiento: {0}" + "{17}"
					+ "- EstadoOrdenMovimiento: {1}" + "{17}"
					+ "- FechaAlta: {2}" + "{17}"
					+ "- FechaInicio: {3}" + "{17}"
					+ "- FechaFin: {4}" + "{17}"
					+ "- Descripcion: {5}" + "{17}"
					+ "- IdUsuario: {6}" + "{17}"
					+ "- IdArticulo: {7}" + "{17}"
					+ "- IdLote: {8}" + "{17}"
					+ "- Unidades: {9}" + "{17}"
					+ "- IdUnidadBase: {10}" + "{17}"
					+ "- IdSysPalet: {11}" + "{17}"
					+ "- IdSysAlmacenOrigen: {12}" + "{17}"
					+ "- IdSysAlmacenDestino: {13}" + "{17}"
					+ "- Bultos: {14}" + "{17}"
					+ "- IdSysPedido: {15}" + "{17}"
					+ "- IdLineaPedidoSalida: {16}" + "{17}"
				, IdOrdenMovimiento
				, EstadoOrdenMovimiento
				, FechaAlta
				, (this.FechaInicio == null ? string.Empty : this.FechaInicio.ToString())
				, (this.FechaFin == null ? string.Empty : this.FechaFin.ToString())
				, (this.Descripcion == null ? string.Empty : this.Descripcion.ToString())
				, (this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString())
				, (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString())
				, (this.IdLote == null ? string.Empty : this.IdLote.ToString())
				, (this.Unidades == null ? string.Empty : this.Unidades.ToString())
				, (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString())
				, (this.IdSysPalet == null ? string.Empty : this.IdSysPalet.ToString())
				, (this.IdSysAlmacenOrigen == null ? string.Empty : this.IdSysAlmacenOrigen.ToString())
				, (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString())
				, (this.Bultos == null ? string.Empty : this.Bultos.ToString())
				, (this.IdSysPedido == null ? string.Empty : this.IdSysPedido.ToString())
				, (this.IdLineaPedidoSalida == null ? string.Empty : this.IdLineaPedidoSalida.ToString())
				, Environment.NewLine, GetType());
		}

		#endregion
		
		
		#region public OnColumnChanging

		/// <summary>
		/// Method raises the OnColumnChanging event.
		/// </summary>
		/// <param name="column">The column changing.</param>
		public virtual void OnColumnChanging(SGAOrdenMovimientoColumn column)
		{
			// Raises ColumnChanging with a null value.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Method raises the OnColumnChanged event.
		/// </summary>
		/// <param name="column">The column changed.</param>
		public virtual void OnColumnChanged(SGAOrdenMovimientoColumn column)
		{
			// Raises ColumnChanged with a null value, which still notifies the parent list.
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(SGAOrdenMovimientoColumn column, object value)
		{
			// Suppressed events skip the handler.
			if(!SuppressEntityEvents)
			{
				SGAOrdenMovimientoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new SGAOrdenMovimientoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(SGAOrdenMovimientoColumn column, object value)
		{
			// Suppression covers both the handler and the parent-list notification.
			if(!SuppressEntityEvents)
			{
				SGAOrdenMovimientoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new SGAOrdenMovimientoEventArgs(column, value));
				}

				// The parent list hears about every unsuppressed column change, even when no
				// ColumnChanged handler is attached.
				OnEntityChanged();
			}
		}
		#endregion



		/// <summary>
		/// Fires when a column value is changing.
		/// </summary>
		[field: NonSerialized()]
		public event SGAOrdenMovimientoEventHandler ColumnChanging;

		/// <summary>
		/// Fires after a column value has changed.
		/// </summary>
		[field: NonSerialized()]
		public event SGAOrdenMovimientoEventHandler ColumnChanged;
		
		/// <summary>
		/// Gets the original entity data.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public SGAOrdenMovimientoEntityData OriginalData
		{
			get
			{
				// Returns the snapshot object itself, not a copy, so changes made through it alter
				// the baseline used by IsPropertyChanged and CancelChanges.
				return this._originalData;
			}
		}
		
		/// <summary>
		/// Determines whether this entity was generated internally or whether it was
		/// used to get back data from the database.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this type.
			get{ return false; }
		}
	}
}
