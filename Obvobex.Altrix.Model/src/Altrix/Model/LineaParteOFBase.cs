/*
 * Holds one row of the LineaParteOF table as an editable, change-tracked entity. Every column
 * value, related object, child collection and the entity state lives in one nested data object, so
 * a whole row can be snapshotted or swapped by replacing a single reference. BeginEdit keeps a
 * backup of that object for CancelEdit. AcceptChanges keeps a snapshot that CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity restore or compare against. Each column
 * setter skips a value equal to the one held, raises ColumnChanging with the old value, stores the
 * new one, moves an Unchanged entity to Changed, then raises ColumnChanged and PropertyChanged and
 * notifies the parent collection. Copy walks related objects and collections with a shared map of
 * existing copies, so an object reached twice in one operation is copied only once.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using System.Security.Permissions;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the BLL base class that encapsulates all the business logic and functionality
	/// for the LineaParteOF object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaParteOFBase : EntityBase, ILineaParteOF, IEntityId<LineaParteOFKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
		#region LineaParteOFEntityData struct

		/// <summary>
		/// Container for every column value, the original key, the related objects, the three child
		/// collections and the entity state. The entity keeps nothing else per row, so replacing
		/// its reference to this object replaces all of these at once. CancelEdit and CancelChanges
		/// restore a row this way, and the entity state comes back with it.
		/// </summary>
		[Serializable()]				
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaParteOFEntityData : ICloneable, ICloneableEx
		{
			#region Variable

			/// <summary>
			/// New data starts as Added, so an entity built by either constructor counts as new
			/// until something sets the state. Because the state is stored here and not on the
			/// entity, a restored backup or snapshot also brings back the state it had when it was
			/// taken.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public long IdLineaParteOF;
			/// <summary>
			/// Copied by both Clone methods and by Copy, but the IdLineaParteOF setter never writes
			/// it, and neither IsPropertyChanged nor HasDataChanged compares it. It changes only
			/// when OriginalIdLineaParteOF is assigned directly.
			/// </summary>
			public long OriginalIdLineaParteOF;
			public long IdParteOF = (long)0;
			public int TipoArticuloParte = (int)0;
			/// <summary>
			/// IdArticulo and IdUnidadBase start as empty text rather than null, so a fresh entity
			/// passes their NotNull validation rules until null is assigned. IdLote, IdUnidadPrecio
			/// and ObservacionesLinea start as null.
			/// </summary>
			public String IdArticulo = String.Empty;
			public String IdLote = null;
			public Decimal Unidades = 0.0m;
			public String IdUnidadBase = String.Empty;
			public Decimal PrecioCoste = (Decimal)0;
			public String IdUnidadPrecio = null;
			public String ObservacionesLinea = null;
			public Decimal ImporteBruto = (Decimal)0;
			/// <summary>
			/// Nullable columns start as null. ToString and GetHashCode turn null into empty text,
			/// while ValueEquals counts null and any value as different.
			/// </summary>
			public int? Bultos = null;
			public int? IdSysAlmacen = null;
			public int? IdTipoMovimientoStock = null;
			public Decimal? UnidadesTeoricas = null;
			public bool Medicado = false;
			public long? IdSysFormulaArticulo = null;
			public DateTime? Fecha = null;
			public long? IdSysPalet = null;
			public bool MovimientoPorPalet = false;
			/// <summary>
			/// Related objects loaded alongside the row. They have no change tracking of their own,
			/// and both Clone methods copy them instead of sharing them with the clone.
			/// </summary>
			Almacen _idSysAlmacenSource = null;
			Articulos _idArticuloSource = null;
			Formula _idSysFormulaArticuloSource = null;
			Palet _idSysPaletSource = null;
			ParteOF _idParteOFSource = null;
			TipoMovimientoStock _idTipoMovimientoStockSource = null;
			Unidades _idUnidadBaseSource = null;
			Unidades _idUnidadPrecioSource = null;
			/// <summary>
			/// Child collections stay null until their properties are first read; each property
			/// then creates an empty list on demand.
			/// </summary>
			private TList<Palet> idSysPaletPaletCollectionFromPaletLineaOF;
			private TList<PaletLineaOF> _paletLineaOFIdLineaParteOF;
			private TList<GPDetalleGranulacion> _gPDetalleGranulacionIdLineaParteOF;

			#endregion

			#region Source Properties

			/// <summary>
			/// 	Final property for the Associated IdSysAlmacenSource object for the IdSysAlmacen foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return this._idSysAlmacenSource; }
				set {this._idSysAlmacenSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdArticuloSource object for the IdArticulo foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set {this._idArticuloSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdSysFormulaArticuloSource object for the IdSysFormulaArticulo foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Formula IdSysFormulaArticuloSource
			{
				get { return this._idSysFormulaArticuloSource; }
				set {this._idSysFormulaArticuloSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdSysPaletSource object for the IdSysPalet foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Palet IdSysPaletSource
			{
				get { return this._idSysPaletSource; }
				set {this._idSysPaletSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdParteOFSource object for the IdParteOF foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParteOF IdParteOFSource
			{
				get { return this._idParteOFSource; }
				set {this._idParteOFSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdTipoMovimientoStockSource object for the IdTipoMovimientoStock foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoMovimientoStock IdTipoMovimientoStockSource
			{
				get { return this._idTipoMovimientoStockSource; }
				set {this._idTipoMovimientoStockSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdUnidadBaseSource object for the IdUnidadBase foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set {this._idUnidadBaseSource = value; }
			}

			/// <summary>
			/// 	Final property for the Associated IdUnidadPrecioSource object for the IdUnidadPrecio foreign key 
			/// 	with the data affected by the DeepLoad/DeepSave methods
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return this._idUnidadPrecioSource; }
				set {this._idUnidadPrecioSource = value; }
			}
		
			/// <summary>
			/// Never returns null. The first read, or a read after null was assigned, stores a new
			/// empty list and returns it. The first Clone checks the backing field instead of this
			/// property, so cloning does not create empty lists as a side effect.
			/// </summary>
			public TList<Palet> IdSysPaletPaletCollection_From_PaletLineaOF
			{
				get
				{
					if(this.idSysPaletPaletCollectionFromPaletLineaOF == null) 
					{ 
						this.idSysPaletPaletCollectionFromPaletLineaOF = new TList<Palet>();
					}
					return this.idSysPaletPaletCollectionFromPaletLineaOF; 
				}
				set { this.idSysPaletPaletCollectionFromPaletLineaOF = value; }
			}
		
			/// <summary>
			/// Same lazy rule as the other collection properties: reading after a null assignment
			/// gives a fresh empty list, not null.
			/// </summary>
			public TList<PaletLineaOF> PaletLineaOFCollection
			{
				get
				{
					if(this._paletLineaOFIdLineaParteOF == null) 
					{ 
						this._paletLineaOFIdLineaParteOF = new TList<PaletLineaOF>();
					}
					return this._paletLineaOFIdLineaParteOF; 
				}
				set { this._paletLineaOFIdLineaParteOF = value; }
			}
		
			/// <summary>
			/// Same lazy rule: a read always yields a list, and the list is kept, so later reads
			/// return the same instance.
			/// </summary>
			public TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
			{
				get
				{
					if(this._gPDetalleGranulacionIdLineaParteOF == null) 
					{ 
						this._gPDetalleGranulacionIdLineaParteOF = new TList<GPDetalleGranulacion>();
					}
					return this._gPDetalleGranulacionIdLineaParteOF; 
				}
				set { this._gPDetalleGranulacionIdLineaParteOF = value; }
			}

			#endregion
		
			#region Clone Methods
			/// <summary>
			/// Creates a deep copy of the current LineaParteOFEntityData
			/// </summary>
			/// <returns>A deep copy of the current LineaParteOFEntityData</returns>
			public object Clone()
			{
				// Value columns are copied by plain assignment. Strings are immutable and nullable
				// values are copied by value, so the clone shares nothing mutable through these
				// columns.
				LineaParteOFEntityData theClone = new LineaParteOFEntityData();
				theClone.IdLineaParteOF = this.IdLineaParteOF;
				theClone.OriginalIdLineaParteOF = this.OriginalIdLineaParteOF;
				theClone.IdParteOF = this.IdParteOF;
				theClone.TipoArticuloParte = this.TipoArticuloParte;
				theClone.IdArticulo = this.IdArticulo;
				theClone.IdLote = this.IdLote;
				theClone.Unidades = this.Unidades;
				theClone.IdUnidadBase = this.IdUnidadBase;
				theClone.PrecioCoste = this.PrecioCoste;
				theClone.IdUnidadPrecio = this.IdUnidadPrecio;
				theClone.ObservacionesLinea = this.ObservacionesLinea;
				theClone.ImporteBruto = this.ImporteBruto;
				theClone.Bultos = this.Bultos;
				theClone.IdSysAlmacen = this.IdSysAlmacen;
				theClone.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
				theClone.UnidadesTeoricas = this.UnidadesTeoricas;
				theClone.Medicado = this.Medicado;
				theClone.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				theClone.Fecha = this.Fecha;
				theClone.IdSysPalet = this.IdSysPalet;
				theClone.MovimientoPorPalet = this.MovimientoPorPalet;
			
				// Each related object is copied through MakeCopyOf. That call throws
				// NotSupportedException for an object that does not implement ICloneable, so a
				// related type that cannot clone makes the whole Clone fail.
				if(this.IdSysAlmacenSource != null) theClone.IdSysAlmacenSource = LineaParteOFBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if(this.IdArticuloSource != null) theClone.IdArticuloSource = LineaParteOFBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if(this.IdSysFormulaArticuloSource != null) theClone.IdSysFormulaArticuloSource = LineaParteOFBase.MakeCopyOf(this.IdSysFormulaArticuloSource) as Formula;
				if(this.IdSysPaletSource != null) theClone.IdSysPaletSource = LineaParteOFBase.MakeCopyOf(this.IdSysPaletSource) as Palet;
				if(this.IdParteOFSource != null) theClone.IdParteOFSource = LineaParteOFBase.MakeCopyOf(this.IdParteOFSource) as ParteOF;
				if(this.IdTipoMovimientoStockSource != null) theClone.IdTipoMovimientoStockSource = LineaParteOFBase.MakeCopyOf(this.IdTipoMovimientoStockSource) as TipoMovimientoStock;
				if(this.IdUnidadBaseSource != null) theClone.IdUnidadBaseSource = LineaParteOFBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if(this.IdUnidadPrecioSource != null) theClone.IdUnidadPrecioSource = LineaParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				// Tests the backing fields rather than the properties, so a collection that was
				// never read stays null in the clone instead of becoming an empty list in both
				// objects.
				if(this.idSysPaletPaletCollectionFromPaletLineaOF != null) theClone.IdSysPaletPaletCollection_From_PaletLineaOF = (TList<Palet>)LineaParteOFBase.MakeCopyOf(this.IdSysPaletPaletCollection_From_PaletLineaOF);
				if(this._paletLineaOFIdLineaParteOF != null) theClone.PaletLineaOFCollection = (TList<PaletLineaOF>)LineaParteOFBase.MakeCopyOf(this.PaletLineaOFCollection);
				if(this._gPDetalleGranulacionIdLineaParteOF != null) theClone.GPDetalleGranulacionCollection = (TList<GPDetalleGranulacion>)LineaParteOFBase.MakeCopyOf(this.GPDetalleGranulacionCollection);
				// Set last so the clone reports the source's state rather than its default of
				// Added. For example, the backup of an Unchanged row taken by BeginEdit restores
				// as Unchanged.
				theClone.EntityState = this.EntityState;
			    return theClone;
			}

			/// <summary>
			/// Creates a deep copy of the current LineaParteOFEntityData
			/// </summary>
			/// <returns>A deep copy of the current LineaParteOFEntityData</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new one so the lookups below always have a map to
				// read and record into. This data object itself is never added to the map.
				if(existingCopies == null) existingCopies = new Hashtable();
 
				LineaParteOFEntityData theClone = new LineaParteOFEntityData();
				theClone.IdLineaParteOF = this.IdLineaParteOF;
				theClone.OriginalIdLineaParteOF = this.OriginalIdLineaParteOF;
				theClone.IdParteOF = this.IdParteOF;
				theClone.TipoArticuloParte = this.TipoArticuloParte;
				theClone.IdArticulo = this.IdArticulo;
				theClone.IdLote = this.IdLote;
				theClone.Unidades = this.Unidades;
				theClone.IdUnidadBase = this.IdUnidadBase;
				theClone.PrecioCoste = this.PrecioCoste;
				theClone.IdUnidadPrecio = this.IdUnidadPrecio;
				theClone.ObservacionesLinea = this.ObservacionesLinea;
				theClone.ImporteBruto = this.ImporteBruto;
				theClone.Bultos = this.Bultos;
				theClone.IdSysAlmacen = this.IdSysAlmacen;
				theClone.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
				theClone.UnidadesTeoricas = this.UnidadesTeoricas;
				theClone.Medicado = this.Medicado;
				theClone.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				theClone.Fecha = this.Fecha;
				theClone.IdSysPalet = this.IdSysPalet;
				theClone.MovimientoPorPalet = this.MovimientoPorPalet;

				// A related object already copied elsewhere in the same operation is reused from
				// the map, so two rows pointing at one Almacen end up pointing at one copy.
				// Otherwise MakeCopyOf copies it with the same map, and a null source gives null.
				if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource)) theClone.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else theClone.IdSysAlmacenSource = LineaParteOFBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) theClone.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else theClone.IdArticuloSource = LineaParteOFBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if(this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource)) theClone.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
				else theClone.IdSysFormulaArticuloSource = LineaParteOFBase.MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;
				if(this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource)) theClone.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
				else theClone.IdSysPaletSource = LineaParteOFBase.MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
				if(this.IdParteOFSource != null && existingCopies.Contains(this.IdParteOFSource)) theClone.IdParteOFSource = existingCopies[this.IdParteOFSource] as ParteOF;
				else theClone.IdParteOFSource = LineaParteOFBase.MakeCopyOf(this.IdParteOFSource, existingCopies) as ParteOF;
				if(this.IdTipoMovimientoStockSource != null && existingCopies.Contains(this.IdTipoMovimientoStockSource)) theClone.IdTipoMovimientoStockSource = existingCopies[this.IdTipoMovimientoStockSource] as TipoMovimientoStock;
				else theClone.IdTipoMovimientoStockSource = LineaParteOFBase.MakeCopyOf(this.IdTipoMovimientoStockSource, existingCopies) as TipoMovimientoStock;
				if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) theClone.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else theClone.IdUnidadBaseSource = LineaParteOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				if(this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource)) theClone.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else theClone.IdUnidadPrecioSource = LineaParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
				// Unlike the first Clone, these read through the properties. That creates empty
				// lists on both this object and the clone when none existed before.
				theClone.IdSysPaletPaletCollection_From_PaletLineaOF = (TList<Palet>)LineaParteOFBase.MakeCopyOf(this.IdSysPaletPaletCollection_From_PaletLineaOF, existingCopies);
				theClone.PaletLineaOFCollection = (TList<PaletLineaOF>)LineaParteOFBase.MakeCopyOf(this.PaletLineaOFCollection, existingCopies);
				theClone.GPDetalleGranulacionCollection = (TList<GPDetalleGranulacion>)LineaParteOFBase.MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
				theClone.EntityState = this.EntityState;
			    return theClone;
			}
			#endregion

			/// <summary>
			///		Gets or sets the state of the entity data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

		}
		#endregion

		#region Variable Declarations
		/// <summary>
		/// Current values of the row; every public property reads and writes through this object.
		/// </summary>
		private LineaParteOFEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges first runs. While it is null, CancelChanges falls back to a
		/// blank data object and GetOriginalEntity falls back to a copy of the current values.
		/// </summary>
		private LineaParteOFEntityData _originalData;
		
	    // backup and tracking
		private LineaParteOFEntityData backupData;
		/// <summary>
		/// Cache for EntityTrackingKey, built on first read and then reused.
		/// </summary>
		private string entityTrackingKey;	
		/// <summary>
		/// Marked NonSerialized, so a deserialized entity has no parent collection and notifies
		/// none until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<LineaParteOF> parentCollection;
		/// <summary>
		/// Created lazily by EntityId and kept in step by the IdLineaParteOF setter.
		/// </summary>
		private LineaParteOFKey _entityId;
		#endregion

		#region Static Events
		/// <summary>
		/// Represents the method that will handle the <see cref="LineaParteOFBase.AfterAddValidationRules">AfterAddValidationRules</see> event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
 		#endregion
 		
 		#region General Events
 		// Inherited Events from Base Class
		// Disposed, CancelAddNew

		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field:NonSerialized]
		public event LineaParteOFEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event LineaParteOFEventHandler ColumnChanged;
 
 		#endregion

		#region Class Member Declarations
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, further BeginEdit
		/// calls are ignored and OnEntityChanged stays silent.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Starts with default column values, state Added and no backup.
		/// </summary>
		public LineaParteOFBase()
		{
			this.entityData = new LineaParteOFEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Assigns through the public setters, so each column goes through the same-value check and
		/// the event path. Arguments equal to the defaults, such as an IdLineaParteOF of 0 or a
		/// null IdLote, are skipped without events. The state stays Added because the setters only
		/// move Unchanged to Changed.
		/// </summary>
		public LineaParteOFBase(long _idLineaParteOF, long _idParteOF, int _tipoArticuloParte, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _observacionesLinea, decimal _importeBruto, int? _bultos, int? _idSysAlmacen, int? _idTipoMovimientoStock, decimal? _unidadesTeoricas, bool _medicado, long? _idSysFormulaArticulo, DateTime? _fecha, long? _idSysPalet, bool _movimientoPorPalet)
		{
			this.entityData = new LineaParteOFEntityData();
			this.backupData = null;

			this.IdLineaParteOF = _idLineaParteOF;
			this.IdParteOF = _idParteOF;
			this.TipoArticuloParte = _tipoArticuloParte;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ObservacionesLinea = _observacionesLinea;
			this.ImporteBruto = _importeBruto;
			this.Bultos = _bultos;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdTipoMovimientoStock = _idTipoMovimientoStock;
			this.UnidadesTeoricas = _unidadesTeoricas;
			this.Medicado = _medicado;
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;
			this.Fecha = _fecha;
			this.IdSysPalet = _idSysPalet;
			this.MovimientoPorPalet = _movimientoPorPalet;
		}
		
		/// <summary>
		/// Builds a LineaParteOF through its parameterless constructor and the same setters.
		/// GetOriginalEntity uses this to turn the accepted snapshot back into an entity. Only
		/// column values are set: related objects, collections and OriginalIdLineaParteOF keep
		/// their defaults.
		/// </summary>
		public static LineaParteOF CreateLineaParteOF(long _idLineaParteOF, long _idParteOF, int _tipoArticuloParte, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _observacionesLinea, decimal _importeBruto, int? _bultos, int? _idSysAlmacen, int? _idTipoMovimientoStock, decimal? _unidadesTeoricas, bool _medicado, long? _idSysFormulaArticulo, DateTime? _fecha, long? _idSysPalet, bool _movimientoPorPalet)
		{
			LineaParteOF newLineaParteOF = new LineaParteOF();
			newLineaParteOF.IdLineaParteOF = _idLineaParteOF;
			newLineaParteOF.IdParteOF = _idParteOF;
			newLineaParteOF.TipoArticuloParte = _tipoArticuloParte;
			newLineaParteOF.IdArticulo = _idArticulo;
			newLineaParteOF.IdLote = _idLote;
			newLineaParteOF.Unidades = _unidades;
			newLineaParteOF.IdUnidadBase = _idUnidadBase;
			newLineaParteOF.PrecioCoste = _precioCoste;
			newLineaParteOF.IdUnidadPrecio = _idUnidadPrecio;
			newLineaParteOF.ObservacionesLinea = _observacionesLinea;
			newLineaParteOF.ImporteBruto = _importeBruto;
			newLineaParteOF.Bultos = _bultos;
			newLineaParteOF.IdSysAlmacen = _idSysAlmacen;
			newLineaParteOF.IdTipoMovimientoStock = _idTipoMovimientoStock;
			newLineaParteOF.UnidadesTeoricas = _unidadesTeoricas;
			newLineaParteOF.Medicado = _medicado;
			newLineaParteOF.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newLineaParteOF.Fecha = _fecha;
			newLineaParteOF.IdSysPalet = _idSysPalet;
			newLineaParteOF.MovimientoPorPalet = _movimientoPorPalet;
			return newLineaParteOF;
		}

		#endregion	
 
		#region Source / Linked Foreign Key Properties

		#region IdSysAlmacenSource

		/// <summary>
		/// 	Final property for the Associated IdSysAlmacenSource object for the IdSysAlmacen foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{
				// The related object is stored in the data object rather than on the entity, so it
				// is part of every backup and restore. Setting it raises no events and leaves
				// EntityState as it is.
				return this.entityData.IdSysAlmacenSource;
			}
			set
			{
				this.entityData.IdSysAlmacenSource = value;
			}
		}
		
		#endregion

		#region IdArticuloSource

		/// <summary>
		/// 	Final property for the Associated IdArticuloSource object for the IdArticulo foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				// Like the other related objects, this is held in the data object, and assigning
				// it is not tracked as a column change.
				return this.entityData.IdArticuloSource;
			}
			set
			{
				this.entityData.IdArticuloSource = value;
			}
		}
		
		#endregion

		#region IdSysFormulaArticuloSource

		/// <summary>
		/// 	Final property for the Associated IdSysFormulaArticuloSource object for the IdSysFormulaArticulo foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Formula IdSysFormulaArticuloSource
		{
			get
			{
				// Assigning a formula here does not update IdSysFormulaArticulo; the object and
				// the key column are set separately.
				return this.entityData.IdSysFormulaArticuloSource;
			}
			set
			{
				this.entityData.IdSysFormulaArticuloSource = value;
			}
		}
		
		#endregion

		#region IdSysPaletSource

		/// <summary>
		/// 	Final property for the Associated IdSysPaletSource object for the IdSysPalet foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Palet IdSysPaletSource
		{
			get
			{
				// Assigning a pallet here does not update IdSysPalet; the key column has to be set
				// separately.
				return this.entityData.IdSysPaletSource;
			}
			set
			{
				this.entityData.IdSysPaletSource = value;
			}
		}
		
		#endregion

		#region IdParteOFSource

		/// <summary>
		/// 	Final property for the Associated IdParteOFSource object for the IdParteOF foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual ParteOF IdParteOFSource
		{
			get
			{
				// Assigning the parent here does not update IdParteOF; the key column has to be
				// set separately.
				return this.entityData.IdParteOFSource;
			}
			set
			{
				this.entityData.IdParteOFSource = value;
			}
		}
		
		#endregion

		#region IdTipoMovimientoStockSource

		/// <summary>
		/// 	Final property for the Associated IdTipoMovimientoStockSource object for the IdTipoMovimientoStock foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoMovimientoStock IdTipoMovimientoStockSource
		{
			get
			{
				// Assigning this object does not update IdTipoMovimientoStock; the two are
				// independent.
				return this.entityData.IdTipoMovimientoStockSource;
			}
			set
			{
				this.entityData.IdTipoMovimientoStockSource = value;
			}
		}
		
		#endregion

		#region IdUnidadBaseSource

		/// <summary>
		/// 	Final property for the Associated IdUnidadBaseSource object for the IdUnidadBase foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				// Assigning this object does not update IdUnidadBase, the key column it belongs
				// with.
				return this.entityData.IdUnidadBaseSource;
			}
			set
			{
				this.entityData.IdUnidadBaseSource = value;
			}
		}
		
		#endregion

		#region IdUnidadPrecioSource

		/// <summary>
		/// 	Final property for the Associated IdUnidadPrecioSource object for the IdUnidadPrecio foreign key 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get
			{
				// Assigning this object does not update IdUnidadPrecio, the key column it belongs
				// with.
				return this.entityData.IdUnidadPrecioSource;
			}
			set
			{
				this.entityData.IdUnidadPrecioSource = value;
			}
		}
		
		#endregion
	

		#endregion	
				
		#region Properties

		#region IdLineaParteOF
		/// <summary>
		///		For internal use only.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaParteOF
		{
			get
			{
				return this.entityData.OriginalIdLineaParteOF;
			}

			// Writes straight to the data object with no events, no same-value check and no state
			// change.
			set
			{
				this.entityData.OriginalIdLineaParteOF = value;
			}
		}

		/// <remarks>
		///	This column is the Primary Key of the underlying database table.
		/// </remarks>
		[Description(@"")]
		[Bindable(true)]
		public virtual long IdLineaParteOF
		{
			get
			{
				return this.entityData.IdLineaParteOF;
			}
			set
			{
				// Assigning the value already held returns here, so no events fire and an
				// Unchanged entity stays Unchanged.
				if (this.entityData.IdLineaParteOF == value)
					return;

				// ColumnChanging receives the value still held, before the assignment;
				// ColumnChanged below receives the new one.
				this.OnColumnChanging(LineaParteOFColumn.IdLineaParteOF, this.entityData.IdLineaParteOF);
				this.entityData.IdLineaParteOF = value;
				// Keeps the key object in step with the column. Reading EntityId creates the key
				// first if needed, so after this setter a key is always attached.
				this.EntityId.IdLineaParteOF = value;
				// Only Unchanged moves to Changed; Added and any other state stay as they are. For
				// example, an Added row given a new Unidades stays Added.
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				// ColumnChanged also triggers OnEntityChanged, which notifies the parent
				// collection unless events are suppressed or an edit is open.
				this.OnColumnChanged(LineaParteOFColumn.IdLineaParteOF, this.entityData.IdLineaParteOF);
				this.OnPropertyChanged("IdLineaParteOF");
			}
		}
		#endregion				
		#region IdParteOF
		[Description(@"")]
		[Bindable(true)]
		public virtual long IdParteOF
		{
			get
			{
				return this.entityData.IdParteOF;
			}
			set
			{
				// Unlike the IdLineaParteOF setter, changing this column leaves EntityId and
				// IdParteOFSource untouched.
				if (this.entityData.IdParteOF == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdParteOF, this.entityData.IdParteOF);
				this.entityData.IdParteOF = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdParteOF, this.entityData.IdParteOF);
				this.OnPropertyChanged("IdParteOF");
			}
		}
		#endregion				
		#region TipoArticuloParte
		[Description(@"")]
		[Bindable(true)]
		public virtual int TipoArticuloParte
		{
			get
			{
				return this.entityData.TipoArticuloParte;
			}
			set
			{
				if (this.entityData.TipoArticuloParte == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.TipoArticuloParte, this.entityData.TipoArticuloParte);
				this.entityData.TipoArticuloParte = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.TipoArticuloParte, this.entityData.TipoArticuloParte);
				this.OnPropertyChanged("TipoArticuloParte");
			}
		}
		#endregion				
		#region IdArticulo
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdArticulo
		{
			get
			{
				return this.entityData.IdArticulo;
			}
			set
			{
				// String equality compares by value, so assigning equal text held in a different
				// instance is skipped. Null and empty text are different, so changing null to
				// empty counts as a change.
				if (this.entityData.IdArticulo == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdArticulo, this.entityData.IdArticulo);
				this.OnPropertyChanged("IdArticulo");
			}
		}
		#endregion				
		#region IdLote
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdLote
		{
			get
			{
				return this.entityData.IdLote;
			}
			set
			{
				if (this.entityData.IdLote == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdLote, this.entityData.IdLote);
				this.entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdLote, this.entityData.IdLote);
				this.OnPropertyChanged("IdLote");
			}
		}
		#endregion				
		#region Unidades
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal Unidades
		{
			get
			{
				return this.entityData.Unidades;
			}
			set
			{
				// Decimal equality ignores scale, so changing 1.0 to 1.00 is skipped and the
				// stored value keeps its scale of 1.0.
				if (this.entityData.Unidades == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.Unidades, this.entityData.Unidades);
				this.OnPropertyChanged("Unidades");
			}
		}
		#endregion				
		#region IdUnidadBase
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdUnidadBase
		{
			get
			{
				return this.entityData.IdUnidadBase;
			}
			set
			{
				if (this.entityData.IdUnidadBase == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.OnPropertyChanged("IdUnidadBase");
			}
		}
		#endregion				
		#region PrecioCoste
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get
			{
				return this.entityData.PrecioCoste;
			}
			set
			{
				// Same decimal rule as Unidades: a value equal in amount but written with
				// different trailing zeros is not stored.
				if (this.entityData.PrecioCoste == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.PrecioCoste, this.entityData.PrecioCoste);
				this.entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.PrecioCoste, this.entityData.PrecioCoste);
				this.OnPropertyChanged("PrecioCoste");
			}
		}
		#endregion				
		#region IdUnidadPrecio
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get
			{
				return this.entityData.IdUnidadPrecio;
			}
			set
			{
				if (this.entityData.IdUnidadPrecio == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.OnPropertyChanged("IdUnidadPrecio");
			}
		}
		#endregion				
		#region ObservacionesLinea
		[Description(@"")]
		[Bindable(true)]
		public virtual string ObservacionesLinea
		{
			get
			{
				return this.entityData.ObservacionesLinea;
			}
			set
			{
				if (this.entityData.ObservacionesLinea == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.ObservacionesLinea, this.entityData.ObservacionesLinea);
				this.entityData.ObservacionesLinea = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.ObservacionesLinea, this.entityData.ObservacionesLinea);
				this.OnPropertyChanged("ObservacionesLinea");
			}
		}
		#endregion				
		#region ImporteBruto
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal ImporteBruto
		{
			get
			{
				return this.entityData.ImporteBruto;
			}
			set
			{
				if (this.entityData.ImporteBruto == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.ImporteBruto, this.entityData.ImporteBruto);
				this.entityData.ImporteBruto = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.ImporteBruto, this.entityData.ImporteBruto);
				this.OnPropertyChanged("ImporteBruto");
			}
		}
		#endregion				
		#region Bultos
		[Description(@"")]
		[Bindable(true)]
		public virtual int? Bultos
		{
			get
			{
				return this.entityData.Bultos;
			}
			set
			{
				// Nullable equality here: null to null is skipped, while null to 0 or 0 to null is
				// a change.
				if (this.entityData.Bultos == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.Bultos, this.entityData.Bultos);
				this.entityData.Bultos = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.Bultos, this.entityData.Bultos);
				this.OnPropertyChanged("Bultos");
			}
		}
		#endregion				
		#region IdSysAlmacen
		[Description(@"")]
		[Bindable(true)]
		public virtual int? IdSysAlmacen
		{
			get
			{
				return this.entityData.IdSysAlmacen;
			}
			set
			{
				// Changing this column leaves IdSysAlmacenSource as it was; the two are not kept
				// in step.
				if (this.entityData.IdSysAlmacen == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion				
		#region IdTipoMovimientoStock
		[Description(@"")]
		[Bindable(true)]
		public virtual int? IdTipoMovimientoStock
		{
			get
			{
				return this.entityData.IdTipoMovimientoStock;
			}
			set
			{
				if (this.entityData.IdTipoMovimientoStock == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdTipoMovimientoStock, this.entityData.IdTipoMovimientoStock);
				this.entityData.IdTipoMovimientoStock = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdTipoMovimientoStock, this.entityData.IdTipoMovimientoStock);
				this.OnPropertyChanged("IdTipoMovimientoStock");
			}
		}
		#endregion				
		#region UnidadesTeoricas
		[Description(@"")]
		[Bindable(true)]
		public virtual decimal? UnidadesTeoricas
		{
			get
			{
				return this.entityData.UnidadesTeoricas;
			}
			set
			{
				// Same nullable rule, combined with decimal equality: 2.50 replacing 2.5 is
				// skipped, null replacing 2.5 is a change.
				if (this.entityData.UnidadesTeoricas == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.UnidadesTeoricas, this.entityData.UnidadesTeoricas);
				this.entityData.UnidadesTeoricas = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.UnidadesTeoricas, this.entityData.UnidadesTeoricas);
				this.OnPropertyChanged("UnidadesTeoricas");
			}
		}
		#endregion				
		#region Medicado
		[Description(@"")]
		[Bindable(true)]
		public virtual bool Medicado
		{
			get
			{
				return this.entityData.Medicado;
			}
			set
			{
				if (this.entityData.Medicado == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.Medicado, this.entityData.Medicado);
				this.entityData.Medicado = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.Medicado, this.entityData.Medicado);
				this.OnPropertyChanged("Medicado");
			}
		}
		#endregion				
		#region IdSysFormulaArticulo
		[Description(@"")]
		[Bindable(true)]
		public virtual long? IdSysFormulaArticulo
		{
			get
			{
				return this.entityData.IdSysFormulaArticulo;
			}
			set
			{
				if (this.entityData.IdSysFormulaArticulo == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdSysFormulaArticulo, this.entityData.IdSysFormulaArticulo);
				this.entityData.IdSysFormulaArticulo = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdSysFormulaArticulo, this.entityData.IdSysFormulaArticulo);
				this.OnPropertyChanged("IdSysFormulaArticulo");
			}
		}
		#endregion				
		#region Fecha
		[Description(@"")]
		[Bindable(true)]
		public virtual DateTime? Fecha
		{
			get
			{
				return this.entityData.Fecha;
			}
			set
			{
				// DateTime equality compares ticks only, so a new value that differs from the held
				// one only in its Kind is skipped.
				if (this.entityData.Fecha == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.Fecha, this.entityData.Fecha);
				this.entityData.Fecha = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.Fecha, this.entityData.Fecha);
				this.OnPropertyChanged("Fecha");
			}
		}
		#endregion				
		#region IdSysPalet
		[Description(@"")]
		[Bindable(true)]
		public virtual long? IdSysPalet
		{
			get
			{
				return this.entityData.IdSysPalet;
			}
			set
			{
				// Changing this column leaves IdSysPaletSource and the pallet collections
				// untouched.
				if (this.entityData.IdSysPalet == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.entityData.IdSysPalet = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.OnPropertyChanged("IdSysPalet");
			}
		}
		#endregion				
		#region MovimientoPorPalet
		[Description(@"")]
		[Bindable(true)]
		public virtual bool MovimientoPorPalet
		{
			get
			{
				return this.entityData.MovimientoPorPalet;
			}
			set
			{
				if (this.entityData.MovimientoPorPalet == value)
					return;

				this.OnColumnChanging(LineaParteOFColumn.MovimientoPorPalet, this.entityData.MovimientoPorPalet);
				this.entityData.MovimientoPorPalet = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				this.OnColumnChanged(LineaParteOFColumn.MovimientoPorPalet, this.entityData.MovimientoPorPalet);
				this.OnPropertyChanged("MovimientoPorPalet");
			}
		}
		#endregion				
	
		#region IdSysPaletPaletCollection_From_PaletLineaOF
		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Palet> IdSysPaletPaletCollection_From_PaletLineaOF
		{
			get
			{
				// Passes through to the data object's lazy getter, so reading never returns null.
				// The collection is copied along with the row, but changes to it raise no column
				// events and do not change EntityState.
				return this.entityData.IdSysPaletPaletCollection_From_PaletLineaOF;
			}
			set {this.entityData.IdSysPaletPaletCollection_From_PaletLineaOF = value;}
		}
		#endregion

		

		

		

		#region PaletLineaOFCollection
		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<PaletLineaOF> PaletLineaOFCollection
		{
			get
			{
				// Same pass-through as the other collections: reading creates an empty list when
				// none exists.
				return this.entityData.PaletLineaOFCollection;
			}
			set {this.entityData.PaletLineaOFCollection = value;}
		}
		#endregion

		#region GPDetalleGranulacionCollection
		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
		{
			get
			{
				// Same pass-through: reading creates an empty list when none exists, and assigning
				// replaces the list without any events.
				return this.entityData.GPDetalleGranulacionCollection;
			}
			set {this.entityData.GPDetalleGranulacionCollection = value;}
		}
		#endregion
		#endregion	
 	
		#region Validation
		
		/// <summary>
		///		Adds all rules defined for the given business entity.
		///	</summary>
		protected override void AddValidationRules()
		{
			// begin custom validation rules
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// IdArticulo must be non-null and at most 20 characters; a 21-character code fails
			// only the length rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", (int)20));
			// IdLote has a length limit but no NotNull rule, so null is accepted while a
			// 31-character value fails.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", (int)30));
			// A fresh entity holds empty text here, so it passes this rule until null is assigned.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", (int)10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", (int)10));
			// After these built-in rules, the static AfterAddValidationRules event lets handlers
			// registered for the whole type add rules to each instance as it builds its rule list.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", (int)2048));
			// end custom validation rules

			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
	
		#region Table Metadata
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "LineaParteOF"; }
		}

		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on every read, in the same order as the constructor
				// parameters and the ToString placeholders 0 to 19. Callers may change the array
				// without affecting the entity.
				return new string[] {
					"IdLineaParteOF",
					"IdParteOF",
					"TipoArticuloParte",
					"IdArticulo",
					"IdLote",
					"Unidades",
					"IdUnidadBase",
					"PrecioCoste",
					"IdUnidadPrecio",
					"ObservacionesLinea",
					"ImporteBruto",
					"Bultos",
					"IdSysAlmacen",
					"IdTipoMovimientoStock",
					"UnidadesTeoricas",
					"Medicado",
					"IdSysFormulaArticulo",
					"Fecha",
					"IdSysPalet",
					"MovimientoPorPalet"
				};
			}
		}

		#endregion

		#region CancelAddNew Members
		// On add new canceled, remove itself from collection
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Raised only when entity events are not suppressed. The handler is copied to a local
		/// first, so a handler removed between the null check and the call cannot leave a null
		/// delegate to invoke.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler temp = this.CancelAddNew;
				if(temp != null)
				{
					temp(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEditableObject

		#region Variable Declarations
		
		#endregion


		#region BeginEdit
		void IEditableObject.BeginEdit() 
		{
			// Only the first BeginEdit takes a backup; nested calls keep the earlier one, so
			// CancelEdit returns to the data as it was before the first call.
			if (!inTxn) 
			{
				// The backup is a Clone of the data object, so related objects and collections
				// already loaded are copied too. Edits made to them after this point are undone by
				// CancelEdit.
				this.backupData = this.entityData.Clone() as LineaParteOFEntityData;
				inTxn = true;
			}
		}
		#endregion

		#region CancelEdit
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// Swaps the whole data object back, so column values, related objects, collections
				// and EntityState all return to the backup. No column events fire for the restored
				// values.
				this.entityData	 = backupData;
				backupData	 = null;
				inTxn = false;

				// Restore unedited data
				if(this.bindingIsNew)
				{
					// An entity added through binding and cancelled before its first EndEdit is
					// removed from the list it was added to.
					if (this.parentCollection != null   ) 
					{
						this.parentCollection.Remove((LineaParteOF)this);
					}
				}
			}
		}
		#endregion

		#region EndEdit
		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				backupData	= null;

				// IsDirty decides whether the edit counts. When it does, a row added through
				// binding becomes Added and an Unchanged row becomes Changed.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared whether or not anything changed, so a later CancelEdit no longer removes
				// the entity from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection

		//<summary>
		// Gets and sets the parent collection.
		//</summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get 
			{
				return this.parentCollection;
			}
			set
			{
				// Any value that is not a TList<LineaParteOF>, other list types included, is
				// stored as null.
				this.parentCollection = value as TList<LineaParteOF>;
			}
		} // ParentCollection

		private void OnEntityChanged()
		{
			// Silent while an IEditableObject edit is open, so changes made between BeginEdit and
			// EndEdit never reach the parent collection; EndEdit does not send a notification
			// afterwards.
			if(!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as LineaParteOF);
			}
		}
		#endregion

		#endregion
		
		#region ICloneable

		#region Copy
		
		/// <summary>
		/// Copy current object values in a new instance.
		/// </summary>
		protected virtual LineaParteOF Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy operation with no shared copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaParteOF copy = new LineaParteOF();
			
			// Registered before anything else is copied, so a related object or child that leads
			// back to this row reuses this copy instead of copying the row again. An existing
			// entry for this row is left as it is.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled in, so its setters raise no
			// ColumnChanging, ColumnChanged or parent notifications.
			copy.SuppressEntityEvents = true;
			// The setters keep the new copy in its Added state; the source's state is carried over
			// only at the end.
			copy.IdLineaParteOF = this.IdLineaParteOF;
			copy.OriginalIdLineaParteOF = this.OriginalIdLineaParteOF;
			copy.IdParteOF = this.IdParteOF;
			copy.TipoArticuloParte = this.TipoArticuloParte;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.PrecioCoste = this.PrecioCoste;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.ImporteBruto = this.ImporteBruto;
			copy.Bultos = this.Bultos;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
			copy.UnidadesTeoricas = this.UnidadesTeoricas;
			copy.Medicado = this.Medicado;
			copy.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			copy.Fecha = this.Fecha;
			copy.IdSysPalet = this.IdSysPalet;
			copy.MovimientoPorPalet = this.MovimientoPorPalet;
			// Each related object is taken from the map when already copied in this operation,
			// otherwise copied with the same map; a null source gives null.
			if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource)) copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if(this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource)) copy.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
			else copy.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;
			if(this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource)) copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
			else copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
			if(this.IdParteOFSource != null && existingCopies.Contains(this.IdParteOFSource)) copy.IdParteOFSource = existingCopies[this.IdParteOFSource] as ParteOF;
			else copy.IdParteOFSource = MakeCopyOf(this.IdParteOFSource, existingCopies) as ParteOF;
			if(this.IdTipoMovimientoStockSource != null && existingCopies.Contains(this.IdTipoMovimientoStockSource)) copy.IdTipoMovimientoStockSource = existingCopies[this.IdTipoMovimientoStockSource] as TipoMovimientoStock;
			else copy.IdTipoMovimientoStockSource = MakeCopyOf(this.IdTipoMovimientoStockSource, existingCopies) as TipoMovimientoStock;
			if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			if(this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource)) copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
			else copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			
			// CustomFields from the base class are copied by name through SetPropertyValue.
			foreach(DictionaryEntry de in this.CustomFields) copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// Reading the collection properties creates empty lists on this entity when none
			// existed, so after Copy both objects have non-null collections.
			copy.IdSysPaletPaletCollection_From_PaletLineaOF = (TList<Palet>)MakeCopyOf(this.IdSysPaletPaletCollection_From_PaletLineaOF, existingCopies);
			
			
			
			
			
			
			copy.PaletLineaOFCollection = (TList<PaletLineaOF>)MakeCopyOf(this.PaletLineaOFCollection, existingCopies);
			copy.GPDetalleGranulacionCollection = (TList<GPDetalleGranulacion>)MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
			// EntityState is copied from the source, but the accepted snapshot is not. The copy's
			// OriginalData is null, so IsPropertyChanged reports every column of the copy as
			// changed.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after every value is set, so handlers attached to the
			// copy later see normal events.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copy current object values in a new instance.
		/// </summary>
		public virtual LineaParteOF Copy()
		{
			// Uses a fresh map, so related objects shared with other rows are copied again rather
			// than reused.
			return this.Copy(null);
		}

		#endregion

		#region ICloneable

		public object Clone()
		{
			// Same as Copy(): a fresh map on every call.
			return this.Copy(null);
		}

		#endregion

		#region ICloneableEx

		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map, so several rows copied in one operation share copies of
			// common related objects.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// If the object implements the ICloneable interface, return the result of 
		/// the Clone method.  If the object does not implement the ICloneable interface, 
		/// throw the appropriate exception.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, so absent related objects stay absent. Any other object
			// that is not ICloneable throws NotSupportedException, so every related object and
			// collection type copied here must implement it.
			if (x == null) { return null; }
			// Does this object implement ICloneable?
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first because only it carries the map. An object that is only
			// ICloneable is copied without the map, so anything it references is copied
			// independently of this operation.
			if (x == null) { return null; }
			// Does this object implement ICloneable?
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		#endregion

		#region DeepCopy
		/// <summary>
		/// Deep copy current object values in a new instance.
		/// </summary>
		public virtual LineaParteOF DeepCopy()
		{
			// Hands the whole job to EntityHelper.Clone instead of Copy.
			return EntityHelper.Clone<LineaParteOF>(this as LineaParteOF);
		}
		#endregion
		#endregion

		#region ICancelable

		#region CancelChanges
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first. That restores the backup if BeginEdit was called,
			// and may remove a row added through binding from its collection.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			this.entityData = null;

			// The snapshot is cloned rather than shared, so later edits do not alter it and
			// CancelChanges can run again. With no snapshot the row resets to a blank data object
			// with default values and state Added, dropping related objects and collections.
			if(this._originalData != null) 
			{
				this.entityData = this._originalData.Clone() as LineaParteOFEntityData;
			}
			else 
			{
				this.entityData = new LineaParteOFEntityData();
			}
		}

		#endregion

		#region AcceptChanges

		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so the snapshot records the data as
			// it stands after the base processing.
			base.AcceptChanges();
			
			// create a new container for the original values	
			this._originalData = null;
			// The snapshot of accepted values is what CancelChanges, IsPropertyChanged,
			// HasDataChanged and GetOriginalEntity compare against or restore. Until this has run
			// once, the comparison methods count the entity as changed.
			this._originalData = this.entityData.Clone() as LineaParteOFEntityData;
		}
		#endregion
		#endregion

		#region IColumn
		public bool IsPropertyChanged(LineaParteOFColumn column)
		{
			if(this._originalData == null) return true;
			// Object.Equals boxes both values and compares them by value, so two nulls are equal
			// and decimal 1.0 equals 1.00. A column value outside the listed cases returns false.
			switch(column)
			{
				case LineaParteOFColumn.IdLineaParteOF:
					return !Object.Equals(this.entityData.IdLineaParteOF, this._originalData.IdLineaParteOF);
				case LineaParteOFColumn.IdParteOF:
					return !Object.Equals(this.entityData.IdParteOF, this._originalData.IdParteOF);
				case LineaParteOFColumn.TipoArticuloParte:
					return !Object.Equals(this.entityData.TipoArticuloParte, this._originalData.TipoArticuloParte);
				case LineaParteOFColumn.IdArticulo:
					return !Object.Equals(this.entityData.IdArticulo, this._originalData.IdArticulo);
				case LineaParteOFColumn.IdLote:
					return !Object.Equals(this.entityData.IdLote, this._originalData.IdLote);
				case LineaParteOFColumn.Unidades:
					return !Object.Equals(this.entityData.Unidades, this._originalData.Unidades);
				case LineaParteOFColumn.IdUnidadBase:
					return !Object.Equals(this.entityData.IdUnidadBase, this._originalData.IdUnidadBase);
				case LineaParteOFColumn.PrecioCoste:
					return !Object.Equals(this.entityData.PrecioCoste, this._originalData.PrecioCoste);
				case LineaParteOFColumn.IdUnidadPrecio:
					return !Object.Equals(this.entityData.IdUnidadPrecio, this._originalData.IdUnidadPrecio);
				case LineaParteOFColumn.ObservacionesLinea:
					return !Object.Equals(this.entityData.ObservacionesLinea, this._originalData.ObservacionesLinea);
				case LineaParteOFColumn.ImporteBruto:
					return !Object.Equals(this.entityData.ImporteBruto, this._originalData.ImporteBruto);
				case LineaParteOFColumn.Bultos:
					return !Object.Equals(this.entityData.Bultos, this._originalData.Bultos);
				case LineaParteOFColumn.IdSysAlmacen:
					return !Object.Equals(this.entityData.IdSysAlmacen, this._originalData.IdSysAlmacen);
				case LineaParteOFColumn.IdTipoMovimientoStock:
					return !Object.Equals(this.entityData.IdTipoMovimientoStock, this._originalData.IdTipoMovimientoStock);
				case LineaParteOFColumn.UnidadesTeoricas:
					return !Object.Equals(this.entityData.UnidadesTeoricas, this._originalData.UnidadesTeoricas);
				case LineaParteOFColumn.Medicado:
					return !Object.Equals(this.entityData.Medicado, this._originalData.Medicado);
				case LineaParteOFColumn.IdSysFormulaArticulo:
					return !Object.Equals(this.entityData.IdSysFormulaArticulo, this._originalData.IdSysFormulaArticulo);
				case LineaParteOFColumn.Fecha:
					return !Object.Equals(this.entityData.Fecha, this._originalData.Fecha);
				case LineaParteOFColumn.IdSysPalet:
					return !Object.Equals(this.entityData.IdSysPalet, this._originalData.IdSysPalet);
				case LineaParteOFColumn.MovimientoPorPalet:
					return !Object.Equals(this.entityData.MovimientoPorPalet, this._originalData.MovimientoPorPalet);
				default:
					return false;
			}
		}
		#endregion
		
		#region IEntity

		#region HasDataChanged
		public bool HasDataChanged()
		{
			// ORs every column in turn; once one differs, the later comparisons are skipped by
			// short-circuit. Related objects and collections are not compared, so changing only
			// them leaves the result false.
			bool hasDataChanged = false;
			if(this._originalData == null) return true;
			
			//Check for changes in properties collection
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdLineaParteOF, this._originalData.IdLineaParteOF);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdParteOF, this._originalData.IdParteOF);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.TipoArticuloParte, this._originalData.TipoArticuloParte);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdArticulo, this._originalData.IdArticulo);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdLote, this._originalData.IdLote);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.Unidades, this._originalData.Unidades);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdUnidadBase, this._originalData.IdUnidadBase);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.PrecioCoste, this._originalData.PrecioCoste);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdUnidadPrecio, this._originalData.IdUnidadPrecio);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.ObservacionesLinea, this._originalData.ObservacionesLinea);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.ImporteBruto, this._originalData.ImporteBruto);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.Bultos, this._originalData.Bultos);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdSysAlmacen, this._originalData.IdSysAlmacen);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdTipoMovimientoStock, this._originalData.IdTipoMovimientoStock);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.UnidadesTeoricas, this._originalData.UnidadesTeoricas);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.Medicado, this._originalData.Medicado);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdSysFormulaArticulo, this._originalData.IdSysFormulaArticulo);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.Fecha, this._originalData.Fecha);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.IdSysPalet, this._originalData.IdSysPalet);
			hasDataChanged = hasDataChanged || !Object.Equals(this.entityData.MovimientoPorPalet, this._originalData.MovimientoPorPalet);
			return hasDataChanged;
		}
		#endregion
 		#region GetOriginalEntity

		public LineaParteOF GetOriginalEntity()
		{
			// With a snapshot, returns a new entity holding only the accepted column values,
			// without related objects or collections. Without one, returns a Copy of the current
			// entity instead.
			if(this._originalData != null) return CreateLineaParteOF(this._originalData.IdLineaParteOF, this._originalData.IdParteOF, this._originalData.TipoArticuloParte, this._originalData.IdArticulo, this._originalData.IdLote, this._originalData.Unidades, this._originalData.IdUnidadBase, this._originalData.PrecioCoste, this._originalData.IdUnidadPrecio, this._originalData.ObservacionesLinea, this._originalData.ImporteBruto, this._originalData.Bultos, this._originalData.IdSysAlmacen, this._originalData.IdTipoMovimientoStock, this._originalData.UnidadesTeoricas, this._originalData.Medicado, this._originalData.IdSysFormulaArticulo, this._originalData.Fecha, this._originalData.IdSysPalet, this._originalData.MovimientoPorPalet);
			return (LineaParteOF) this.Clone();
		}
		#endregion
		#region ToString Method
		public override string ToString() 
		{
			// Placeholder 20 is the line break and 21 the runtime type, so the output starts with
			// the type name followed by one line per column, and null values print as empty text.
			// Values passed directly are formatted with the invariant culture, while nullable ones
			// are turned into strings first using the current culture. For example,
			// UnidadesTeoricas of 2.5 prints as 2,5 under a culture with a comma decimal
			// separator, while Unidades of 2.5 prints as 2.5.
			return string.Format(
CultureInfo.InvariantCulture
, @"{21}{20}- IdLineaParteOF: {0}{20}- IdParteOF: {1}{20}- TipoArticuloParte: {2}{20}- IdArticulo: {3}{20}- IdLote: {4}{20}- Unidades: {5}{20}- IdUnidadBase: {6}{20}- PrecioCoste: {7}{20}- IdUnidadPrecio: {8}{20}- ObservacionesLinea: {9}{20}- ImporteBruto: {10}{20}- Bultos: {11}{20}- IdSysAlmacen: {12}{20}- IdTipoMovimientoStock: {13}{20}- UnidadesTeoricas: {14}{20}- Medicado: {15}{20}- IdSysFormulaArticulo: {16}{20}- Fecha: {17}{20}- IdSysPalet: {18}{20}- MovimientoPorPalet: {19}{20}"
				, this.IdLineaParteOF
				, this.IdParteOF
				, this.TipoArticuloParte
				, this.IdArticulo
				, this.IdLote == null ? string.Empty : IdLote.ToString()
				, this.Unidades
				, this.IdUnidadBase
				, this.PrecioCoste
				, this.IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()
				, this.ObservacionesLinea == null ? string.Empty : ObservacionesLinea.ToString()
				, this.ImporteBruto
				, !this.Bultos.HasValue ? string.Empty : Bultos.ToString()
				, !this.IdSysAlmacen.HasValue ? string.Empty : IdSysAlmacen.ToString()
				, !this.IdTipoMovimientoStock.HasValue ? string.Empty : IdTipoMovimientoStock.ToString()
				, !this.UnidadesTeoricas.HasValue ? string.Empty : UnidadesTeoricas.ToString()
				, this.Medicado
				, !this.IdSysFormulaArticulo.HasValue ? string.Empty : IdSysFormulaArticulo.ToString()
				, !this.Fecha.HasValue ? string.Empty : Fecha.ToString()
				, !this.IdSysPalet.HasValue ? string.Empty : IdSysPalet.ToString()
				, this.MovimientoPorPalet
				, System.Environment.NewLine
				, this.GetType()
				);
		}
		#endregion
		#endregion
	
		#region IComparable Members

		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types give false instead of throwing. Any
			// LineaParteOFBase is compared by its column values through ValueEquals.
			if(Object1 != null && Object1 != DBNull.Value && (Object1 is LineaParteOFBase))
				return ValueEquals(this, (LineaParteOFBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Each column's hash is combined with XOR, so two entities that ValueEquals counts as
		/// equal always get the same hash.
		/// </summary>
		public override int GetHashCode()
		{
 			// Null strings and empty nullables hash the same as empty text, matching the way
 			// equality treats nulls; this includes IdArticulo and IdUnidadBase.
 			// Since the hash depends on mutable fields, changing a value after the
 			// entity is placed in a hashed collection means it can no longer be found there.
 			return this.IdLineaParteOF.GetHashCode() ^ this.IdParteOF.GetHashCode() ^ this.TipoArticuloParte.GetHashCode() ^ (( this.IdArticulo == null) ? string.Empty:IdArticulo.ToString()).GetHashCode() ^ (( this.IdLote == null) ? string.Empty:IdLote.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (( this.IdUnidadBase == null) ? string.Empty:IdUnidadBase.ToString()).GetHashCode() ^ this.PrecioCoste.GetHashCode() ^ (( this.IdUnidadPrecio == null) ? string.Empty:IdUnidadPrecio.ToString()).GetHashCode() ^ (( this.ObservacionesLinea == null) ? string.Empty:ObservacionesLinea.ToString()).GetHashCode() ^ this.ImporteBruto.GetHashCode() ^ ((!this.Bultos.HasValue) ? string.Empty : this.Bultos.ToString()).GetHashCode() ^ ((!this.IdSysAlmacen.HasValue) ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ ((!this.IdTipoMovimientoStock.HasValue) ? string.Empty : this.IdTipoMovimientoStock.ToString()).GetHashCode() ^ ((!this.UnidadesTeoricas.HasValue) ? string.Empty : this.UnidadesTeoricas.ToString()).GetHashCode() ^ this.Medicado.GetHashCode() ^ ((!this.IdSysFormulaArticulo.HasValue) ? string.Empty : this.IdSysFormulaArticulo.ToString()).GetHashCode() ^ ((!this.Fecha.HasValue) ? string.Empty : this.Fecha.ToString()).GetHashCode() ^ ((!this.IdSysPalet.HasValue) ? string.Empty : this.IdSysPalet.ToString()).GetHashCode() ^ this.MovimientoPorPalet.GetHashCode();
		}

		public virtual bool Equals(LineaParteOFBase toObject)
		{
			// A null argument gives false before any column is read.
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(LineaParteOFBase Object1, LineaParteOFBase Object2)
		{
			// Exactly one null gives false and two nulls give true, before any column is read.
			if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) 
			{
				return false;
			}
			else if (Object1 == null && Object2 == null) 
			{
				return true;
			}
			else 
			{
				// Starts true and is cleared by any differing column, so the result is true only
				// when all twenty columns match. Related objects, collections,
				// OriginalIdLineaParteOF and EntityState are not compared.
				bool hasChanged = true;
				if(Object1.IdLineaParteOF != Object2.IdLineaParteOF) hasChanged = false;
				if(Object1.IdParteOF != Object2.IdParteOF) hasChanged = false;
				if(Object1.TipoArticuloParte != Object2.TipoArticuloParte) hasChanged = false;
				// String inequality compares text by value. Null and empty text differ here even
				// though GetHashCode hashes them alike.
				if(Object1.IdArticulo != Object2.IdArticulo) hasChanged = false;
				if(Object1.IdLote != Object2.IdLote) hasChanged = false;
				if(Object1.Unidades != Object2.Unidades) hasChanged = false;
				if(Object1.IdUnidadBase != Object2.IdUnidadBase) hasChanged = false;
				if(Object1.PrecioCoste != Object2.PrecioCoste) hasChanged = false;
				if(Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) hasChanged = false;
				if(Object1.ObservacionesLinea != Object2.ObservacionesLinea) hasChanged = false;
				if(Object1.ImporteBruto != Object2.ImporteBruto) hasChanged = false;
				// Unequal when both values are present but differ, or when exactly one side is
				// null; two nulls count as equal. The same three-part test is used for each
				// nullable column below.
				if((Object1.Bultos.HasValue && Object2.Bultos.HasValue && Object1.Bultos.Value != Object2.Bultos.Value) || (!Object1.Bultos.HasValue && Object2.Bultos.HasValue) || (Object1.Bultos.HasValue && !Object2.Bultos.HasValue)) hasChanged = false;
				if((Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue && Object1.IdSysAlmacen.Value != Object2.IdSysAlmacen.Value) || (!Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue) || (Object1.IdSysAlmacen.HasValue && !Object2.IdSysAlmacen.HasValue)) hasChanged = false;
				if((Object1.IdTipoMovimientoStock.HasValue && Object2.IdTipoMovimientoStock.HasValue && Object1.IdTipoMovimientoStock.Value != Object2.IdTipoMovimientoStock.Value) || (!Object1.IdTipoMovimientoStock.HasValue && Object2.IdTipoMovimientoStock.HasValue) || (Object1.IdTipoMovimientoStock.HasValue && !Object2.IdTipoMovimientoStock.HasValue)) hasChanged = false;
				if((Object1.UnidadesTeoricas.HasValue && Object2.UnidadesTeoricas.HasValue && Object1.UnidadesTeoricas.Value != Object2.UnidadesTeoricas.Value) || (!Object1.UnidadesTeoricas.HasValue && Object2.UnidadesTeoricas.HasValue) || (Object1.UnidadesTeoricas.HasValue && !Object2.UnidadesTeoricas.HasValue)) hasChanged = false;
				if(Object1.Medicado != Object2.Medicado) hasChanged = false;
				if((Object1.IdSysFormulaArticulo.HasValue && Object2.IdSysFormulaArticulo.HasValue && Object1.IdSysFormulaArticulo.Value != Object2.IdSysFormulaArticulo.Value) || (!Object1.IdSysFormulaArticulo.HasValue && Object2.IdSysFormulaArticulo.HasValue) || (Object1.IdSysFormulaArticulo.HasValue && !Object2.IdSysFormulaArticulo.HasValue)) hasChanged = false;
				if((Object1.Fecha.HasValue && Object2.Fecha.HasValue && Object1.Fecha.Value != Object2.Fecha.Value) || (!Object1.Fecha.HasValue && Object2.Fecha.HasValue) || (Object1.Fecha.HasValue && !Object2.Fecha.HasValue)) hasChanged = false;
				if((Object1.IdSysPalet.HasValue && Object2.IdSysPalet.HasValue && Object1.IdSysPalet.Value != Object2.IdSysPalet.Value) || (!Object1.IdSysPalet.HasValue && Object2.IdSysPalet.HasValue) || (Object1.IdSysPalet.HasValue && !Object2.IdSysPalet.HasValue)) hasChanged = false;
				if(Object1.MovimientoPorPalet != Object2.MovimientoPorPalet) hasChanged = false;
				return hasChanged;
			}
		}
		#endregion
		
		#region ISite Members

		/// <summary>
		/// The ISite of the IComponent
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				// Only stored; nothing in this type reads it.
				this._site = value;
			}
		}
		#endregion
	
		#region IDisposable Members

		/// <summary>
		/// Disposes the object and clears all event handles attached to it.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Disposes the object and clears all event handles attached to it.
		/// </summary>
		public virtual void Dispose()
		{	
			// The parent link is dropped before Disposed is raised, so handlers see an entity no
			// longer attached to a collection, and later column changes notify no collection.
			this.parentCollection = null;

			Dispose(true);
			// Tells the runtime not to call a finalizer for this object once Dispose has run.
			GC.SuppressFinalize(this);

		}
		
		/// <summary>
		/// Disposes the object and clears all event handles attached to it.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposed is raised only on the disposing path; Dispose(false) does nothing.
				if(this.Disposed != null) this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members

		/// <summary>
		/// Gets/Sets the entity key that uniquely identifies the
		/// entity, that is, the primary key.
		/// </summary>
		/// <value>The IEntityKey for this entity.</value>
		[XmlIgnore]
		public virtual LineaParteOFKey EntityId
		{
			get 
			{ 
				// Created on first read and tied to this entity, so every later read returns the
				// same key object until a new one is assigned.
				if (_entityId == null)
				{
					_entityId = new LineaParteOFKey(this);
				}									
				return _entityId;
			}
			set
			{ 				
				// A replacement key is pointed at this entity before it is stored. Null is stored
				// as it is, and the next read builds a new key.
				if ( value != null )
					value.Entity = this;
					
				_entityId = value; 
			}
		}
		#endregion
		
		#region IEntity Members
		
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Reads and writes the state held in the data object, so replacing that object in
			// CancelEdit or CancelChanges replaces the state too.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
				
		/// <summary>
		///		Gets and sets the EntityTrackingKey.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the key at that moment and cached; for example, an id of 42
				// gives LineaParteOF|42. Changing IdLineaParteOF later does not rebuild it unless
				// a new key is assigned through the setter.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("LineaParteOF").Append("|").Append( this.IdLineaParteOF.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if(value != null) this.entityTrackingKey = value;
			}
		}
		#endregion
	
		#region IBindingList Members

		#endregion
		#region Methods
		
		#region OnColumnChanging
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The Column which value is beeing changed.</param>
		public virtual void OnColumnChanging(LineaParteOFColumn column)
		{	
			// Passes null as the value, so handlers learn which column is changing but get no
			// value.
			this.OnColumnChanging(column, null);
		}
				
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The Column which value has changed.</param>
		public virtual void OnColumnChanged(LineaParteOFColumn column)
		{
			// Passes null as the value, and like the two-argument form it also notifies the parent
			// collection.
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The Column which value is beeing changed.</param>
		/// <param name="value">The value to which the Column will be set to.</param>
		public virtual void OnColumnChanging(LineaParteOFColumn column, object value)
		{
			// When events are suppressed, as during Copy, neither handlers nor the parent
			// collection hear about the change.
			if(!this.SuppressEntityEvents)
			{
				// The handler is copied to a local before the null check, so a concurrent
				// unsubscription cannot leave a null delegate to call.
				LineaParteOFEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaParteOFEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The Column which value has changed.</param>
		/// <param name="value">The value to which the Column has been set to.</param>
		public virtual void OnColumnChanged(LineaParteOFColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				LineaParteOFEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaParteOFEventArgs(column, value));
				}
				// The parent collection is notified after the ColumnChanged handlers have run.
				// Only the changed side notifies it; the changing side never does.
				this.OnEntityChanged();
			}
		}

		#endregion
		#endregion
			
		#region Data Properties

		/// <summary>
		///		Gets the original entity data collection.
		/// </summary>
		[Browsable(false)]
		public LineaParteOFEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing it alters what
			// CancelChanges restores and what the comparison methods compare against.
			get{ return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		#endregion		
		
	}	
}
