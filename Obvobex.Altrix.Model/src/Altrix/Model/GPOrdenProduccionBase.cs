/*
 * Holds one production-order row as an editable, change-tracked entity whose column values,
 * related objects, child lists and entity state all live in a nested data object that can be
 * swapped whole. A property setter raises ColumnChanging, writes the data object, moves the state
 * from Unchanged to Changed, then raises ColumnChanged, which also notifies the parent collection,
 * and finally OnPropertyChanged. AcceptChanges stores a cloned snapshot that IsPropertyChanged,
 * HasDataChanged, GetOriginalEntity and CancelChanges compare against or restore. BeginEdit,
 * CancelEdit and EndEdit keep a second, short-lived backup for data-binding edits. Copying passes
 * a dictionary of already-made copies down the object graph, so shared or cyclic references are
 * copied once.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Globalization;
		
namespace Obvobex.Altrix.Model
	{
	/// <summary>
	///		Encapsulates the 'GPOrdenProduccion' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPOrdenProduccionBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IGPOrdenProduccion, Obvobex.Altrix.Model.IEntityId<GPOrdenProduccionKey>, System.ICloneable, Obvobex.Altrix.Model.ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Tracking Events
		/// <summary>
		/// Static, so one subscription applies to every instance; it is raised at the end of
		/// AddValidationRules so outside code can append rules after the built-in ones.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		 // Occurs when changing a row's value
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.GPOrdenProduccionEventHandler ColumnChanging;
		
		// Occurs after changing a row's value
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.GPOrdenProduccionEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GPOrdenProduccionBase()
		{
			// A fresh data object starts with all column defaults and entity state Added, and no
			// edit backup exists until BeginEdit.
			this.entityData = new GPOrdenProduccionEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Create an object setting its properties
		/// </summary>
		public GPOrdenProduccionBase
			(
			System.Int64 _idOP
			, System.Int64? _idSysArticulo
			, System.Int32 _lotes
			, System.Decimal _porcentaje
			, System.Int32 _idSysSiloDestino
			, System.Boolean _porcentajes
			, System.Decimal? _pesoLote
			, System.Boolean _ordenar
			, System.Decimal? _tiempoMelaza
			, System.Boolean _enCurso
			, System.Int64 _idOF
			, System.Int64? _idGPArticulo
			, System.Int64? _idSysFormula
			, System.Int32? _idNode
			, System.Int64? _idLineaPedido
			, System.Int64? _idSysPedido
			, System.Int32? _idSysSiloOrigen
			, System.Boolean _ordenacionManual
			, System.String _packMedicado
			, System.Int64? _unidadesProg
			)
		{
			// The data object must exist before the property assignments below, because every
			// setter reads and writes it.
			this.entityData = new GPOrdenProduccionEntityData();
			this.backupData = null;

			// Assignments go through the public setters, so each one raises change events only
			// when the value differs from the default. For example, _lotes = 0 matches the default
			// and raises nothing. The entity state stays Added because setters only promote
			// Unchanged.
			this.IdOP = _idOP;
			this.IdSysArticulo = _idSysArticulo;
			this.Lotes = _lotes;
			this.Porcentaje = _porcentaje;
			this.IdSysSiloDestino = _idSysSiloDestino;
			this.Porcentajes = _porcentajes;
			this.PesoLote = _pesoLote;
			this.Ordenar = _ordenar;
			this.TiempoMelaza = _tiempoMelaza;
			this.EnCurso = _enCurso;
			this.IdOF = _idOF;
			this.IdGPArticulo = _idGPArticulo;
			this.IdSysFormula = _idSysFormula;
			this.IdNode = _idNode;
			this.IdLineaPedido = _idLineaPedido;
			this.IdSysPedido = _idSysPedido;
			this.IdSysSiloOrigen = _idSysSiloOrigen;
			this.OrdenacionManual = _ordenacionManual;
			this.PackMedicado = _packMedicado;
			this.UnidadesProg = _unidadesProg;
		}

		#region Factory Method
		/// <summary>
		/// Create a <see cref="GPOrdenProduccion"/> object setting its properties
		/// </summary>
		public static GPOrdenProduccion CreateGPOrdenProduccion
			(
			System.Int64 _idOP
			, System.Int64? _idSysArticulo
			, System.Int32 _lotes
			, System.Decimal _porcentaje
			, System.Int32 _idSysSiloDestino
			, System.Boolean _porcentajes
			, System.Decimal? _pesoLote
			, System.Boolean _ordenar
			, System.Decimal? _tiempoMelaza
			, System.Boolean _enCurso
			, System.Int64 _idOF
			, System.Int64? _idGPArticulo
			, System.Int64? _idSysFormula
			, System.Int32? _idNode
			, System.Int64? _idLineaPedido
			, System.Int64? _idSysPedido
			, System.Int32? _idSysSiloOrigen
			, System.Boolean _ordenacionManual
			, System.String _packMedicado
			, System.Int64? _unidadesProg
			)
		{
			// Builds the concrete subclass and sets columns through its setters, so the result
			// behaves like one filled in by hand: state Added, and the related objects and child
			// lists left empty.
			GPOrdenProduccion newGPOrdenProduccion = new GPOrdenProduccion();
			newGPOrdenProduccion.IdOP = _idOP;
			newGPOrdenProduccion.IdSysArticulo = _idSysArticulo;
			newGPOrdenProduccion.Lotes = _lotes;
			newGPOrdenProduccion.Porcentaje = _porcentaje;
			newGPOrdenProduccion.IdSysSiloDestino = _idSysSiloDestino;
			newGPOrdenProduccion.Porcentajes = _porcentajes;
			newGPOrdenProduccion.PesoLote = _pesoLote;
			newGPOrdenProduccion.Ordenar = _ordenar;
			newGPOrdenProduccion.TiempoMelaza = _tiempoMelaza;
			newGPOrdenProduccion.EnCurso = _enCurso;
			newGPOrdenProduccion.IdOF = _idOF;
			newGPOrdenProduccion.IdGPArticulo = _idGPArticulo;
			newGPOrdenProduccion.IdSysFormula = _idSysFormula;
			newGPOrdenProduccion.IdNode = _idNode;
			newGPOrdenProduccion.IdLineaPedido = _idLineaPedido;
			newGPOrdenProduccion.IdSysPedido = _idSysPedido;
			newGPOrdenProduccion.IdSysSiloOrigen = _idSysSiloOrigen;
			newGPOrdenProduccion.OrdenacionManual = _ordenacionManual;
			newGPOrdenProduccion.PackMedicado = _packMedicado;
			newGPOrdenProduccion.UnidadesProg = _unidadesProg;
			return newGPOrdenProduccion;
		}
		#endregion
		#endregion
		
		#region Object Data
		/// <summary>
		/// Current values, related objects, child lists and entity state; replaced whole by
		/// CancelEdit and CancelChanges.
		/// </summary>
		private GPOrdenProduccionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until the first AcceptChanges, and while
		/// null every change check reports true.
		/// </summary>
		private GPOrdenProduccionEntityData _originalData;
		/// <summary>
		/// Holds a clone of entityData only between BeginEdit and EndEdit or CancelEdit; otherwise
		/// null.
		/// </summary>
		private GPOrdenProduccionEntityData backupData;

		/// <summary> 
		/// Struct to hold the inner data of the class
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class GPOrdenProduccionEntityData : ICloneable, Obvobex.Altrix.Model.ICloneableEx
			{
			#region Public Properties
			/// <summary>
			/// OriginalIdOP is a separate slot that the IdOP setter never touches, so it keeps the
			/// loaded key after IdOP is edited until something sets it explicitly.
			/// </summary>
			public System.Int64 IdOP = default(System.Int64);
			public System.Int64 OriginalIdOP = default(System.Int64);
			public System.Int64? IdSysArticulo = default(System.Int64?);
			public System.Int32 Lotes = (int)0;
			public System.Decimal Porcentaje = 0.0m;
			public System.Int32 IdSysSiloDestino = (int)0;
			public System.Boolean Porcentajes = (bool)false;
			public System.Decimal? PesoLote = default(System.Decimal?);
			public System.Boolean Ordenar = (bool)false;
			public System.Decimal? TiempoMelaza = default(System.Decimal?);
			public System.Boolean EnCurso = (bool)false;
			public System.Int64 IdOF = (long)0;
			public System.Int64? IdGPArticulo = default(System.Int64?);
			public System.Int64? IdSysFormula = default(System.Int64?);
			public System.Int32? IdNode = default(System.Int32?);
			public System.Int64? IdLineaPedido = default(System.Int64?);
			public System.Int64? IdSysPedido = default(System.Int64?);
			public System.Int32? IdSysSiloOrigen = default(System.Int32?);
			public System.Boolean OrdenacionManual = (bool)false;
			public System.String PackMedicado = null;
			public System.Int64? UnidadesProg = default(System.Int64?);
			/// <summary>
			/// Related objects loaded for the foreign-key columns; they sit beside the id columns
			/// and are not kept in step with them.
			/// </summary>
			private Obvobex.Altrix.Model.Formula _idSysFormulaSource = null;
			private Obvobex.Altrix.Model.GPArticulo _idSysArticuloSource = null;
			private Obvobex.Altrix.Model.GPSilo _idSysSiloDestinoSource = null;
			private Obvobex.Altrix.Model.GPSilo _idSysSiloOrigenSource = null;
			private Obvobex.Altrix.Model.LineasPedidos _idLineaPedidoSource = null;
			private Obvobex.Altrix.Model.OF _idOFSource = null;
			private Obvobex.Altrix.Model.OrganizacionActivo _idNodeSource = null;
			private Obvobex.Altrix.Model.Pedidos _idSysPedidoSource = null;

			#region ICloneable Members

		    /// <summary>
		    /// Entity state lives in the data object rather than on the entity, so cloning, backing
		    /// up or restoring the data object carries the state with it.
		    /// </summary>
		    [XmlIgnore]
			[Browsable(false)]
		    public EntityState EntityState
		    {
		        get { return this.currentEntityState; }
		        set { this.currentEntityState = value; }
		    }

		    /// <summary>
		    /// A new data object counts as Added until something sets another state.
		    /// </summary>
		    private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

		    /// <summary>
		    /// Copies every scalar column, then asks each non-null related object to clone itself.
		    /// An object that is not ICloneable makes MakeCopyOf throw NotSupportedException. The
		    /// copy starts from a new data object, so its state is Added until the last line sets
		    /// it.
		    /// </summary>
		    public object Clone()
			{
				GPOrdenProduccionEntityData _tmp = new GPOrdenProduccionEntityData();
				_tmp.IdOP = this.IdOP;
				_tmp.OriginalIdOP = this.OriginalIdOP;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Lotes = this.Lotes;
				_tmp.Porcentaje = this.Porcentaje;
				_tmp.IdSysSiloDestino = this.IdSysSiloDestino;
				_tmp.Porcentajes = this.Porcentajes;
				_tmp.PesoLote = this.PesoLote;
				_tmp.Ordenar = this.Ordenar;
				_tmp.TiempoMelaza = this.TiempoMelaza;
				_tmp.EnCurso = this.EnCurso;
				_tmp.IdOF = this.IdOF;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdNode = this.IdNode;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysSiloOrigen = this.IdSysSiloOrigen;
				_tmp.OrdenacionManual = this.OrdenacionManual;
				_tmp.PackMedicado = this.PackMedicado;
				_tmp.UnidadesProg = this.UnidadesProg;
				// Each related object is copied independently here, so two relations that point at
				// the same object get two separate copies.
				if(this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource) as Obvobex.Altrix.Model.Formula;
				if(this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource) as Obvobex.Altrix.Model.GPArticulo;
				if(this.IdSysSiloDestinoSource != null)
					_tmp.IdSysSiloDestinoSource = MakeCopyOf(this.IdSysSiloDestinoSource) as Obvobex.Altrix.Model.GPSilo;
				if(this.IdSysSiloOrigenSource != null)
					_tmp.IdSysSiloOrigenSource = MakeCopyOf(this.IdSysSiloOrigenSource) as Obvobex.Altrix.Model.GPSilo;
				if(this.IdLineaPedidoSource != null)
					_tmp.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource) as Obvobex.Altrix.Model.LineasPedidos;
				if(this.IdOFSource != null)
					_tmp.IdOFSource = MakeCopyOf(this.IdOFSource) as Obvobex.Altrix.Model.OF;
				if(this.IdNodeSource != null)
					_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource) as Obvobex.Altrix.Model.OrganizacionActivo;
				if(this.IdSysPedidoSource != null)
					_tmp.IdSysPedidoSource = MakeCopyOf(this.IdSysPedidoSource) as Obvobex.Altrix.Model.Pedidos;
					// Tests the backing fields, not the properties, so a list that was never read
					// is not created and stays null in the copy.
					if(this._gPBatchIdOP != null)
						_tmp.GPBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>) MakeCopyOf(this.GPBatchCollection);
					if(this._gPComposicionOPIdOP != null)
						_tmp.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection);
				// Copied last so the clone reports the same state as the source, not the Added
				// default of a new data object.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region ICloneable2 Members
			/// <summary>
			/// Variant used during a graph copy. A related object already present in existingCopies
			/// is reused instead of copied again, which keeps shared references shared and stops
			/// cycles from recursing forever. A null dictionary is replaced with an empty
			/// Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				GPOrdenProduccionEntityData _tmp = new GPOrdenProduccionEntityData();
				_tmp.IdOP = this.IdOP;
				_tmp.OriginalIdOP = this.OriginalIdOP;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Lotes = this.Lotes;
				_tmp.Porcentaje = this.Porcentaje;
				_tmp.IdSysSiloDestino = this.IdSysSiloDestino;
				_tmp.Porcentajes = this.Porcentajes;
				_tmp.PesoLote = this.PesoLote;
				_tmp.Ordenar = this.Ordenar;
				_tmp.TiempoMelaza = this.TiempoMelaza;
				_tmp.EnCurso = this.EnCurso;
				_tmp.IdOF = this.IdOF;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdNode = this.IdNode;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysSiloOrigen = this.IdSysSiloOrigen;
				_tmp.OrdenacionManual = this.OrdenacionManual;
				_tmp.PackMedicado = this.PackMedicado;
				_tmp.UnidadesProg = this.UnidadesProg;
				// Only the lookup is done here; the data object does not add its own
				// source-to-copy pairs to existingCopies, and MakeCopyOf passes the dictionary on
				// to nested ICloneableEx objects.
				if(this.IdSysFormulaSource != null)
					if(existingCopies.Contains(this.IdSysFormulaSource))
						_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Obvobex.Altrix.Model.Formula;
					else
						_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Obvobex.Altrix.Model.Formula;
				if(this.IdSysArticuloSource != null)
					if(existingCopies.Contains(this.IdSysArticuloSource))
						_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
					else
						_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
				if(this.IdSysSiloDestinoSource != null)
					if(existingCopies.Contains(this.IdSysSiloDestinoSource))
						_tmp.IdSysSiloDestinoSource = existingCopies[this.IdSysSiloDestinoSource] as Obvobex.Altrix.Model.GPSilo;
					else
						_tmp.IdSysSiloDestinoSource = MakeCopyOf(this.IdSysSiloDestinoSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
				if(this.IdSysSiloOrigenSource != null)
					if(existingCopies.Contains(this.IdSysSiloOrigenSource))
						_tmp.IdSysSiloOrigenSource = existingCopies[this.IdSysSiloOrigenSource] as Obvobex.Altrix.Model.GPSilo;
					else
						_tmp.IdSysSiloOrigenSource = MakeCopyOf(this.IdSysSiloOrigenSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
				if(this.IdLineaPedidoSource != null)
					if(existingCopies.Contains(this.IdLineaPedidoSource))
						_tmp.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as Obvobex.Altrix.Model.LineasPedidos;
					else
						_tmp.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as Obvobex.Altrix.Model.LineasPedidos;
				if(this.IdOFSource != null)
					if(existingCopies.Contains(this.IdOFSource))
						_tmp.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
					else
						_tmp.IdOFSource = MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;
				if(this.IdNodeSource != null)
					if(existingCopies.Contains(this.IdNodeSource))
						_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as Obvobex.Altrix.Model.OrganizacionActivo;
					else
						_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;
				if(this.IdSysPedidoSource != null)
					if(existingCopies.Contains(this.IdSysPedidoSource))
						_tmp.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as Obvobex.Altrix.Model.Pedidos;
					else
						_tmp.IdSysPedidoSource = MakeCopyOf(this.IdSysPedidoSource, existingCopies) as Obvobex.Altrix.Model.Pedidos;
				// These lines read the collections through their getters, which create an empty
				// list when none exists, so a null list becomes an empty list in both the source
				// and the copy.
				_tmp.GPBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>) MakeCopyOf(this.GPBatchCollection, existingCopies);
				_tmp.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			/// <summary>
			/// Plain storage for the related objects: setting one raises no events, does not change
			/// the entity state and does not update the matching id column.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Formula IdSysFormulaSource
			{
				get { return this._idSysFormulaSource; }
				set { this._idSysFormulaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
			{
				get { return this._idSysArticuloSource; }
				set { this._idSysArticuloSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloDestinoSource
			{
				get { return this._idSysSiloDestinoSource; }
				set { this._idSysSiloDestinoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloOrigenSource
			{
				get { return this._idSysSiloOrigenSource; }
				set { this._idSysSiloOrigenSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.LineasPedidos IdLineaPedidoSource
			{
				get { return this._idLineaPedidoSource; }
				set { this._idLineaPedidoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.OF IdOFSource
			{
				get { return this._idOFSource; }
				set { this._idOFSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
			{
				get { return this._idNodeSource; }
				set { this._idNodeSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Pedidos IdSysPedidoSource
			{
				get { return this._idSysPedidoSource; }
				set { this._idSysPedidoSource = value; }
			}
	
			/// <summary>
			/// Backing field for the child batch list. It is null until first read, and Clone()
			/// checks it directly.
			/// </summary>
			private TList<GPBatch> _gPBatchIdOP;

			public TList<Obvobex.Altrix.Model.GPBatch> GPBatchCollection
			{
				get
				{
					// Lazy creation means the getter never returns null, but it can allocate a
					// list as a side effect of a read.
					if(this._gPBatchIdOP == null)
					{
						this._gPBatchIdOP = new TList<GPBatch>();
					}
					return this._gPBatchIdOP;
				}
				set { this._gPBatchIdOP = value; }
			}

			private TList<GPComposicionOP> _gPComposicionOPIdOP;

			public TList<Obvobex.Altrix.Model.GPComposicionOP> GPComposicionOPCollection
			{
				get
				{
					if(this._gPComposicionOPIdOP == null)
					{
						this._gPComposicionOPIdOP = new TList<GPComposicionOP>();
					}
					return this._gPComposicionOPIdOP;
				}
				set { this._gPComposicionOPIdOP = value; }
			}
			#endregion
		}
		#endregion
		#region Private Members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it also suppresses the per-column
		/// parent-collection notification in OnEntityChanged.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Cached tracking key; null until the first read of EntityTrackingKey builds it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized] private TList<GPOrdenProduccion> parentCollection;
		/// <summary>
		/// Lazily created typed key that the IdOP setter keeps in step with the IdOP column.
		/// </summary>
		private Obvobex.Altrix.Model.GPOrdenProduccionKey _entityId;
		#endregion

		#region Source Foreign Key Property
		/// <summary>
		/// 	Get/Set the IdSysFormulaSource property.
		///		FK_GPOrdenProduccion_Formula Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Formula IdSysFormulaSource
		{
			// Each of the eight relation properties forwards to the data object, so they are
			// included in the edit backup and in snapshots. Setting one does not mark the entity
			// changed.
			get { return entityData.IdSysFormulaSource; }
	
			set { entityData.IdSysFormulaSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdSysArticuloSource property.
		///		FK_GPOrdenProduccion_GPArticulo Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
	
			set { entityData.IdSysArticuloSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdSysSiloDestinoSource property.
		///		FK_GPOrdenProduccion_GPSilo Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloDestinoSource
		{
			get { return entityData.IdSysSiloDestinoSource; }
	
			set { entityData.IdSysSiloDestinoSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdSysSiloOrigenSource property.
		///		GPSilo_GPOrdenProduccion Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloOrigenSource
		{
			get { return entityData.IdSysSiloOrigenSource; }
	
			set { entityData.IdSysSiloOrigenSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdLineaPedidoSource property.
		///		FK_GPOrdenProduccion_LineasPedidos Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.LineasPedidos IdLineaPedidoSource
		{
			get { return entityData.IdLineaPedidoSource; }
	
			set { entityData.IdLineaPedidoSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdOFSource property.
		///		FK_GPOrdenProduccion_OF Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.OF IdOFSource
		{
			get { return entityData.IdOFSource; }
	
			set { entityData.IdOFSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdNodeSource property.
		///		FK_GPOrdenProduccion_OrganizacionActivo Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
	
			set { entityData.IdNodeSource = value; }
		}
	
		/// <summary>
		/// 	Get/Set the IdSysPedidoSource property.
		///		FK_GPOrdenProduccion_Pedidos Description: 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Pedidos IdSysPedidoSource
		{
			get { return entityData.IdSysPedidoSource; }
	
			set { entityData.IdSysPedidoSource = value; }
		}
		#endregion
	
		#region Child Properties

			/// <summary>
			/// 	Get/Set the related <see cref="GPBatchCollection"/> if any.
			///		key: GPBatch_GPOrdenProduccion
			/// </summary>
			[Bindable(false)]
			public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch> GPBatchCollection
			{
				// Child lists also live in the data object; the getter creates an empty list on
				// first read, and CancelEdit restores whichever list the backup held.
				get { return entityData.GPBatchCollection; }
				set { entityData.GPBatchCollection = value; }
			}

			/// <summary>
			/// 	Get/Set the related <see cref="GPComposicionOPCollection"/> if any.
			///		key: GPComposicionOP_GPOrdenProduccion
			/// </summary>
			[Bindable(false)]
			public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GPComposicionOPCollection
			{
				get { return entityData.GPComposicionOPCollection; }
				set { entityData.GPComposicionOPCollection = value; }
			}
		#endregion

		#region String Properties

			///<summary>
			/// Get/Set IdOP property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64 IdOP
			{
				get
				{
					return entityData.IdOP; 
				}
	
				set
				{
					// Assigning the value the property already holds is a no-op: no events fire
					// and the state does not move.
					if (entityData.IdOP != value)
					{
						// The changing event receives the old value, while the changed event below
						// receives the new one. For example, 7 → 9 raises ColumnChanging with 7
						// and ColumnChanged with 9.
						OnColumnChanging(GPOrdenProduccionColumn.IdOP, entityData.IdOP);
						entityData.IdOP = value;
						// Reading EntityId creates the key object if needed, so the typed key
						// always follows IdOP.
						this.EntityId.IdOP = value;
						// Only Unchanged is promoted; Added stays Added, so a new row is not
						// turned into an update by editing it.
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						// Raised after the write so handlers read the new value; unless events are
						// suppressed, it also notifies the parent collection.
						OnColumnChanged(GPOrdenProduccionColumn.IdOP, entityData.IdOP);
						OnPropertyChanged("IdOP");
					}
				}
			}

			/// <summary>
			/// Internal: Indicating the original (unchanged) value of the property.  Used to update the primary key of the object.
			/// </summary>
			[Browsable(false)]
			public virtual System.Int64 OriginalIdOP
			{
				get{ return entityData.OriginalIdOP; }
				set{ entityData.OriginalIdOP = value; }
			}
				
			///<summary>
			/// Get/Set IdSysArticulo property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64? IdSysArticulo
			{
				get
				{
					return entityData.IdSysArticulo; 
				}
	
				set
				{
					// Lifted nullable comparison: null to null counts as equal and raises nothing,
					// while null to 5 or 5 to null counts as a change.
					if (entityData.IdSysArticulo != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdSysArticulo, entityData.IdSysArticulo);
						entityData.IdSysArticulo = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdSysArticulo, entityData.IdSysArticulo);
						OnPropertyChanged("IdSysArticulo");
					}
				}
			}
				
			///<summary>
			/// Get/Set Lotes property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int32 Lotes
			{
				get
				{
					return entityData.Lotes; 
				}
	
				set
				{
					if (entityData.Lotes != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.Lotes, entityData.Lotes);
						entityData.Lotes = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.Lotes, entityData.Lotes);
						OnPropertyChanged("Lotes");
					}
				}
			}
				
			///<summary>
			/// Get/Set Porcentaje property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Decimal Porcentaje
			{
				get
				{
					return entityData.Porcentaje; 
				}
	
				set
				{
					if (entityData.Porcentaje != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.Porcentaje, entityData.Porcentaje);
						entityData.Porcentaje = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.Porcentaje, entityData.Porcentaje);
						OnPropertyChanged("Porcentaje");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdSysSiloDestino property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int32 IdSysSiloDestino
			{
				get
				{
					return entityData.IdSysSiloDestino; 
				}
	
				set
				{
					if (entityData.IdSysSiloDestino != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
						entityData.IdSysSiloDestino = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
						OnPropertyChanged("IdSysSiloDestino");
					}
				}
			}
				
			///<summary>
			/// Get/Set Porcentajes property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Boolean Porcentajes
			{
				get
				{
					return entityData.Porcentajes; 
				}
	
				set
				{
					if (entityData.Porcentajes != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.Porcentajes, entityData.Porcentajes);
						entityData.Porcentajes = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.Porcentajes, entityData.Porcentajes);
						OnPropertyChanged("Porcentajes");
					}
				}
			}
				
			///<summary>
			/// Get/Set PesoLote property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Decimal? PesoLote
			{
				get
				{
					return entityData.PesoLote; 
				}
	
				set
				{
					if (entityData.PesoLote != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.PesoLote, entityData.PesoLote);
						entityData.PesoLote = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.PesoLote, entityData.PesoLote);
						OnPropertyChanged("PesoLote");
					}
				}
			}
				
			///<summary>
			/// Get/Set Ordenar property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Boolean Ordenar
			{
				get
				{
					return entityData.Ordenar; 
				}
	
				set
				{
					if (entityData.Ordenar != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.Ordenar, entityData.Ordenar);
						entityData.Ordenar = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.Ordenar, entityData.Ordenar);
						OnPropertyChanged("Ordenar");
					}
				}
			}
				
			///<summary>
			/// Get/Set TiempoMelaza property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Decimal? TiempoMelaza
			{
				get
				{
					return entityData.TiempoMelaza; 
				}
	
				set
				{
					if (entityData.TiempoMelaza != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.TiempoMelaza, entityData.TiempoMelaza);
						entityData.TiempoMelaza = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.TiempoMelaza, entityData.TiempoMelaza);
						OnPropertyChanged("TiempoMelaza");
					}
				}
			}
				
			///<summary>
			/// Get/Set EnCurso property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Boolean EnCurso
			{
				get
				{
					return entityData.EnCurso; 
				}
	
				set
				{
					if (entityData.EnCurso != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.EnCurso, entityData.EnCurso);
						entityData.EnCurso = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.EnCurso, entityData.EnCurso);
						OnPropertyChanged("EnCurso");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdOF property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64 IdOF
			{
				get
				{
					return entityData.IdOF; 
				}
	
				set
				{
					if (entityData.IdOF != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdOF, entityData.IdOF);
						entityData.IdOF = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdOF, entityData.IdOF);
						OnPropertyChanged("IdOF");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdGPArticulo property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64? IdGPArticulo
			{
				get
				{
					return entityData.IdGPArticulo; 
				}
	
				set
				{
					if (entityData.IdGPArticulo != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdGPArticulo, entityData.IdGPArticulo);
						entityData.IdGPArticulo = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdGPArticulo, entityData.IdGPArticulo);
						OnPropertyChanged("IdGPArticulo");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdSysFormula property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64? IdSysFormula
			{
				get
				{
					return entityData.IdSysFormula; 
				}
	
				set
				{
					if (entityData.IdSysFormula != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdSysFormula, entityData.IdSysFormula);
						entityData.IdSysFormula = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdSysFormula, entityData.IdSysFormula);
						OnPropertyChanged("IdSysFormula");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdNode property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int32? IdNode
			{
				get
				{
					return entityData.IdNode; 
				}
	
				set
				{
					if (entityData.IdNode != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdNode, entityData.IdNode);
						entityData.IdNode = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdNode, entityData.IdNode);
						OnPropertyChanged("IdNode");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdLineaPedido property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64? IdLineaPedido
			{
				get
				{
					return entityData.IdLineaPedido; 
				}
	
				set
				{
					if (entityData.IdLineaPedido != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdLineaPedido, entityData.IdLineaPedido);
						entityData.IdLineaPedido = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdLineaPedido, entityData.IdLineaPedido);
						OnPropertyChanged("IdLineaPedido");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdSysPedido property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64? IdSysPedido
			{
				get
				{
					return entityData.IdSysPedido; 
				}
	
				set
				{
					if (entityData.IdSysPedido != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdSysPedido, entityData.IdSysPedido);
						entityData.IdSysPedido = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdSysPedido, entityData.IdSysPedido);
						OnPropertyChanged("IdSysPedido");
					}
				}
			}
				
			///<summary>
			/// Get/Set IdSysSiloOrigen property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int32? IdSysSiloOrigen
			{
				get
				{
					return entityData.IdSysSiloOrigen; 
				}
	
				set
				{
					if (entityData.IdSysSiloOrigen != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.IdSysSiloOrigen, entityData.IdSysSiloOrigen);
						entityData.IdSysSiloOrigen = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.IdSysSiloOrigen, entityData.IdSysSiloOrigen);
						OnPropertyChanged("IdSysSiloOrigen");
					}
				}
			}
				
			///<summary>
			/// Get/Set OrdenacionManual property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Boolean OrdenacionManual
			{
				get
				{
					return entityData.OrdenacionManual; 
				}
	
				set
				{
					if (entityData.OrdenacionManual != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.OrdenacionManual, entityData.OrdenacionManual);
						entityData.OrdenacionManual = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.OrdenacionManual, entityData.OrdenacionManual);
						OnPropertyChanged("OrdenacionManual");
					}
				}
			}
				
			///<summary>
			/// Get/Set PackMedicado property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.String PackMedicado
			{
				get
				{
					return entityData.PackMedicado; 
				}
	
				set
				{
					// String != compares contents ordinally, so assigning an equal string from
					// another instance is a no-op, while changing only letter case counts as a
					// change.
					if (entityData.PackMedicado != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.PackMedicado, entityData.PackMedicado);
						entityData.PackMedicado = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.PackMedicado, entityData.PackMedicado);
						OnPropertyChanged("PackMedicado");
					}
				}
			}
				
			///<summary>
			/// Get/Set UnidadesProg property.
			///</summary>
			/// <remarks>
			///		None.
			/// </remarks>
			[Description("")]
			[Bindable(true)]
			public virtual System.Int64? UnidadesProg
			{
				get
				{
					return entityData.UnidadesProg; 
				}
	
				set
				{
					// Same nullable rule as the other optional columns: clearing a set value to
					// null raises both column events.
					if (entityData.UnidadesProg != value)
					{
						OnColumnChanging(GPOrdenProduccionColumn.UnidadesProg, entityData.UnidadesProg);
						entityData.UnidadesProg = value;
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						OnColumnChanged(GPOrdenProduccionColumn.UnidadesProg, entityData.UnidadesProg);
						OnPropertyChanged("UnidadesProg");
					}
				}
			}

		#endregion

		#region Validation Code

		/// <summary>
		/// Registers the string-length limit on PackMedicado, then lets static subscribers add
		/// their own rules to the same instance.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Max length 20 for PackMedicado, checked by the shared validation rules. A
			// 21-character value is accepted by the setter and only fails validation.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("PackMedicado", "Pack Medicado", (int) 20));
			// Raised once per call; each handler receives the entity being set up as both sender
			// and event argument.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Public Properties

		[Browsable(false)]
		[XmlIgnore]	
		public override string TableName
		{
			// Table name used by code that maps this entity to storage; it must match the database
			// table.
			get { return "GPOrdenProduccion"; }
		}

		[Browsable(false)]
		[XmlIgnore]	
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, and its order matches the constructor and
				// factory parameter order.
				return new string[] 
				{
				"IdOP"
				,"IdSysArticulo"
				,"Lotes"
				,"Porcentaje"
				,"IdSysSiloDestino"
				,"Porcentajes"
				,"PesoLote"
				,"Ordenar"
				,"TiempoMelaza"
				,"EnCurso"
				,"IdOF"
				,"IdGPArticulo"
				,"IdSysFormula"
				,"IdNode"
				,"IdLineaPedido"
				,"IdSysPedido"
				,"IdSysSiloOrigen"
				,"OrdenacionManual"
				,"PackMedicado"
				,"UnidadesProg"
				};
			}
		}
		#endregion
		#region IEditableObject Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called by the <see cref="TList"/> CancelNew method.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, handlers are not told that a pending new row was
			// dropped.
			if (!this.SuppressEntityEvents)
			{
				// raise the event
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{

			// A second BeginEdit while an edit is open is ignored, so the first backup survives
			// and CancelEdit returns to the state from before the first BeginEdit.
			if(!inTxn)
			{
				// nested transactions are not supported.
				this.backupData = this.entityData.Clone() as GPOrdenProduccionEntityData;
				// Set after the backup exists so CancelEdit never sees inTxn with a null backup.
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// Restores columns, related objects, child lists and entity state in one swap,
				// because all of them live in the data object.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// if Cancel is called on a new object, we should remove
				// it from the parent collection

				if (this.bindingIsNew)
				{
					// A row added through binding and then cancelled is taken out of its list;
					// without a parent collection nothing is removed.
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPOrdenProduccion) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				// The backup is dropped before the state update; the edits themselves already sit
				// in entityData.
				this.backupData = null;
				// A row new to binding becomes Added; an existing row goes from Unchanged to
				// Changed. The setters already promote Unchanged, so this mainly covers rows where
				// IsDirty is set some other way.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// Cleared even when nothing changed, so a later CancelEdit on the same row no
				// longer removes it from the list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		/// <summary>
		/// ParentCollection
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// Any value that is not a list of this entity type, including null, leaves no
				// parent collection.
				this.parentCollection = value as TList<GPOrdenProduccion>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Skipped during an edit transaction and while events are suppressed, so the parent
			// list hears about column changes only outside BeginEdit/EndEdit.
			if(!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPOrdenProduccion);
			}
		}

		#endregion
		

		#region IClonable Members

		
		/// <summary>
		/// Returns a typed <see cref="GPOrdenProduccion"/> entity which is a deep copy of the current entity.
		/// </summary>
		/// <returns><see cref="GPOrdenProduccionBase"/> instance.</returns>
		protected virtual GPOrdenProduccion Copy(System.Collections.IDictionary existingCopies)
		{
			// Top-level copies start a new dictionary; nested copies share the caller's dictionary
			// so each object is copied once per graph.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			GPOrdenProduccion copy = new GPOrdenProduccion();
			// Registered before related objects are copied, so a relation that leads back to this
			// entity receives this copy instead of recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppression keeps the setter calls below from raising column events or reaching any
			// parent collection while the copy is half built.
			copy.SuppressEntityEvents = true;
			copy.IdOP = this.IdOP;
			copy.OriginalIdOP = this.OriginalIdOP;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.Lotes = this.Lotes;
			copy.Porcentaje = this.Porcentaje;
			copy.IdSysSiloDestino = this.IdSysSiloDestino;
			copy.Porcentajes = this.Porcentajes;
			copy.PesoLote = this.PesoLote;
			copy.Ordenar = this.Ordenar;
			copy.TiempoMelaza = this.TiempoMelaza;
			copy.EnCurso = this.EnCurso;
			copy.IdOF = this.IdOF;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdNode = this.IdNode;
			copy.IdLineaPedido = this.IdLineaPedido;
			copy.IdSysPedido = this.IdSysPedido;
			copy.IdSysSiloOrigen = this.IdSysSiloOrigen;
			copy.OrdenacionManual = this.OrdenacionManual;
			copy.PackMedicado = this.PackMedicado;
			copy.UnidadesProg = this.UnidadesProg;
			// A relation already copied elsewhere in the graph is reused; otherwise it is copied
			// with the same dictionary.
			if (this.IdSysFormulaSource != null)
				if(existingCopies.Contains(this.IdSysFormulaSource))
					copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Obvobex.Altrix.Model.Formula;
				else
				copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Obvobex.Altrix.Model.Formula;
			if (this.IdSysArticuloSource != null)
				if(existingCopies.Contains(this.IdSysArticuloSource))
					copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
				else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
			if (this.IdSysSiloDestinoSource != null)
				if(existingCopies.Contains(this.IdSysSiloDestinoSource))
					copy.IdSysSiloDestinoSource = existingCopies[this.IdSysSiloDestinoSource] as Obvobex.Altrix.Model.GPSilo;
				else
				copy.IdSysSiloDestinoSource = MakeCopyOf(this.IdSysSiloDestinoSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
			if (this.IdSysSiloOrigenSource != null)
				if(existingCopies.Contains(this.IdSysSiloOrigenSource))
					copy.IdSysSiloOrigenSource = existingCopies[this.IdSysSiloOrigenSource] as Obvobex.Altrix.Model.GPSilo;
				else
				copy.IdSysSiloOrigenSource = MakeCopyOf(this.IdSysSiloOrigenSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
			if (this.IdLineaPedidoSource != null)
				if(existingCopies.Contains(this.IdLineaPedidoSource))
					copy.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as Obvobex.Altrix.Model.LineasPedidos;
				else
				copy.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as Obvobex.Altrix.Model.LineasPedidos;
			if (this.IdOFSource != null)
				if(existingCopies.Contains(this.IdOFSource))
					copy.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
				else
				copy.IdOFSource = MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;
			if (this.IdNodeSource != null)
				if(existingCopies.Contains(this.IdNodeSource))
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as Obvobex.Altrix.Model.OrganizacionActivo;
				else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;
			if (this.IdSysPedidoSource != null)
				if(existingCopies.Contains(this.IdSysPedidoSource))
					copy.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as Obvobex.Altrix.Model.Pedidos;
				else
				copy.IdSysPedidoSource = MakeCopyOf(this.IdSysPedidoSource, existingCopies) as Obvobex.Altrix.Model.Pedidos;
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			// Child lists go through the getters, so a null list becomes an empty list and is then
			// copied.
			copy.GPBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>) MakeCopyOf(this.GPBatchCollection, existingCopies);
			copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
			// Set after all setters ran, because those left the new copy in Added; this makes the
			// copy report the source's state.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a typed <see cref="GPOrdenProduccion"/> entity which is a deep copy of the current entity.
		/// </summary>
		public virtual GPOrdenProduccion Copy()
		{
			// Passing null makes Copy start a fresh copy dictionary.
			return this.Copy(null);
		}

		public object Clone()
		{
			// ICloneable entry point; returns the same graph copy as Copy().
			return this.Copy(null);
		}
		
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Used when a containing graph copy is already in progress, so this entity takes part
			// in the caller's copy dictionary.
			return this.Copy(existingCopies);
		}

		static public object MakeCopyOf(object x)
		{
			// Null maps to null. Any non-null object that is not ICloneable throws
			// NotSupportedException instead of being shared by reference.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		static public object MakeCopyOf(object x, IDictionary existingCopies)
        {
			// Same null and failure rules as the single-argument version, but ICloneableEx objects
			// receive the dictionary so shared references stay shared.
			if (x == null)
				return null;
 			else if (x is ICloneableEx)
			{
				// prefer the ICloneable2 interface
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region DeepCopy Method
		
		/// <summary>
		/// Returns a typed <see cref="GPOrdenProduccion"/> entity which is a deep copy of the current entity.
		///	This means all of it's properties and sub properties are copied as well.
		/// </summary>
		public virtual GPOrdenProduccion DeepCopy()
		{
			// Delegates to EntityHelper; Copy above is the member-by-member path.
			return EntityHelper.Clone<GPOrdenProduccion>(this as GPOrdenProduccion);
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Reverts to the AcceptChanges snapshot, or to all defaults with state Added when no
		/// snapshot exists.
		/// </summary>
		public override void CancelChanges()
		{
			// make sure to notify the indexer that the pending so it can take cleanup
			((IEditableObject)this).CancelEdit();
			// Any open edit is cancelled first, which may also remove a binding-new row from its
			// parent list, before the data object is replaced.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so later edits cannot change the snapshot itself; the clone also
				// brings back the entity state stored at AcceptChanges.
				this.entityData = this._originalData.Clone() as GPOrdenProduccionEntityData;
			}
			else
			{
				// Without a snapshot, the related objects and child lists are dropped as well.
				this.entityData = new GPOrdenProduccionEntityData();
			}
		}

		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot records the data object, including its
			// entity state, as the base class leaves it.
			base.AcceptChanges();
			this._originalData = null;
			// A clone, not a reference, so later setters change only entityData and the change
			// checks can see the difference.
			_originalData = entityData.Clone() as GPOrdenProduccionEntityData;
		}
		
		/// <summary>
		/// Returns true if the value of the passed in column has changed since it was last loaded.
		/// </summary>
		public bool IsPropertyChanged(GPOrdenProduccionColumn column)
		{
			// Without a snapshot, every column counts as changed.
			if (_originalData == null)
				return true;
			// Object.Equals boxes both sides, so null equals null, and the nullable columns
			// compare by value.
			switch (column)
			{
				case GPOrdenProduccionColumn.IdOP:
					// Before the first AcceptChanges, this method and HasDataChanged count the
					// entity as changed.
					return !Object.Equals(this.entityData.IdOP, _originalData.IdOP);
				case GPOrdenProduccionColumn.IdSysArticulo:
					return !Object.Equals(this.entityData.IdSysArticulo, _originalData.IdSysArticulo);
				case GPOrdenProduccionColumn.Lotes:
					return !Object.Equals(this.entityData.Lotes, _originalData.Lotes);
				case GPOrdenProduccionColumn.Porcentaje:
					return !Object.Equals(this.entityData.Porcentaje, _originalData.Porcentaje);
				case GPOrdenProduccionColumn.IdSysSiloDestino:
					return !Object.Equals(this.entityData.IdSysSiloDestino, _originalData.IdSysSiloDestino);
				case GPOrdenProduccionColumn.Porcentajes:
					return !Object.Equals(this.entityData.Porcentajes, _originalData.Porcentajes);
				case GPOrdenProduccionColumn.PesoLote:
					return !Object.Equals(this.entityData.PesoLote, _originalData.PesoLote);
				case GPOrdenProduccionColumn.Ordenar:
					return !Object.Equals(this.entityData.Ordenar, _originalData.Ordenar);
				case GPOrdenProduccionColumn.TiempoMelaza:
					return !Object.Equals(this.entityData.TiempoMelaza, _originalData.TiempoMelaza);
				case GPOrdenProduccionColumn.EnCurso:
					return !Object.Equals(this.entityData.EnCurso, _originalData.EnCurso);
				case GPOrdenProduccionColumn.IdOF:
					return !Object.Equals(this.entityData.IdOF, _originalData.IdOF);
				case GPOrdenProduccionColumn.IdGPArticulo:
					return !Object.Equals(this.entityData.IdGPArticulo, _originalData.IdGPArticulo);
				case GPOrdenProduccionColumn.IdSysFormula:
					return !Object.Equals(this.entityData.IdSysFormula, _originalData.IdSysFormula);
				case GPOrdenProduccionColumn.IdNode:
					return !Object.Equals(this.entityData.IdNode, _originalData.IdNode);
				case GPOrdenProduccionColumn.IdLineaPedido:
					return !Object.Equals(this.entityData.IdLineaPedido, _originalData.IdLineaPedido);
				case GPOrdenProduccionColumn.IdSysPedido:
					return !Object.Equals(this.entityData.IdSysPedido, _originalData.IdSysPedido);
				case GPOrdenProduccionColumn.IdSysSiloOrigen:
					return !Object.Equals(this.entityData.IdSysSiloOrigen, _originalData.IdSysSiloOrigen);
				case GPOrdenProduccionColumn.OrdenacionManual:
					return !Object.Equals(this.entityData.OrdenacionManual, _originalData.OrdenacionManual);
				case GPOrdenProduccionColumn.PackMedicado:
					return !Object.Equals(this.entityData.PackMedicado, _originalData.PackMedicado);
				case GPOrdenProduccionColumn.UnidadesProg:
					return !Object.Equals(this.entityData.UnidadesProg, _originalData.UnidadesProg);
				// A column this switch does not list reports unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Compares only the scalar columns against the snapshot; changes to related objects or
		/// child lists are not detected.
		/// </summary>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (_originalData == null)
				return true;
			// The || short-circuits Object.Equals once a difference is found, but each later line
			// still runs.
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdOP, _originalData.IdOP);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdSysArticulo, _originalData.IdSysArticulo);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.Lotes, _originalData.Lotes);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.Porcentaje, _originalData.Porcentaje);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdSysSiloDestino, _originalData.IdSysSiloDestino);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.Porcentajes, _originalData.Porcentajes);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.PesoLote, _originalData.PesoLote);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.Ordenar, _originalData.Ordenar);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.TiempoMelaza, _originalData.TiempoMelaza);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.EnCurso, _originalData.EnCurso);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdOF, _originalData.IdOF);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdGPArticulo, _originalData.IdGPArticulo);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdSysFormula, _originalData.IdSysFormula);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdNode, _originalData.IdNode);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdLineaPedido, _originalData.IdLineaPedido);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdSysPedido, _originalData.IdSysPedido);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.IdSysSiloOrigen, _originalData.IdSysSiloOrigen);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.OrdenacionManual, _originalData.OrdenacionManual);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.PackMedicado, _originalData.PackMedicado);
			_dataChanged = _dataChanged || ! Object.Equals(this.entityData.UnidadesProg, _originalData.UnidadesProg);
			return _dataChanged;
		}

		/// <summary>
		/// 	Revert the IEntity instance to its original state.
		/// </summary>
		public GPOrdenProduccion GetOriginalEntity()
		{
			// Builds a detached entity from the snapshot's scalar columns only. It has no related
			// objects, no child lists, and whatever state the factory leaves. Without a snapshot
			// it falls back to a full copy of the current entity.
			if (_originalData != null)
				return GPOrdenProduccionBase.CreateGPOrdenProduccion(_originalData.IdOP, _originalData.IdSysArticulo, _originalData.Lotes, _originalData.Porcentaje, _originalData.IdSysSiloDestino, _originalData.Porcentajes, _originalData.PesoLote, _originalData.Ordenar, _originalData.TiempoMelaza, _originalData.EnCurso, _originalData.IdOF, _originalData.IdGPArticulo, _originalData.IdSysFormula, _originalData.IdNode, _originalData.IdLineaPedido, _originalData.IdSysPedido, _originalData.IdSysSiloOrigen, _originalData.OrdenacionManual, _originalData.PackMedicado, _originalData.UnidadesProg); 
			else
				return (GPOrdenProduccion) this.Clone();
		}

		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of any other type compare unequal; any
			// GPOrdenProduccionBase is compared by value.
			if (Object1 != null)
				if(Object1 != DBNull.Value)
					if (Object1 is GPOrdenProduccionBase)
						return ValueEquals(this, (GPOrdenProduccionBase) Object1);
			return false;
		}

		public override int GetHashCode()
		{
			// XOR of every column's hash, so the hash changes whenever any column is set. Optional
			// columns hash through their string form, with null hashing as the empty string. The
			// trailing ^0 does not change the result.
			return 	IdOP.GetHashCode()^
			((IdSysArticulo == null) ? string.Empty : IdSysArticulo.ToString()).GetHashCode()^
			Lotes.GetHashCode()^
			Porcentaje.GetHashCode()^
			IdSysSiloDestino.GetHashCode()^
			Porcentajes.GetHashCode()^
			((PesoLote == null) ? string.Empty : PesoLote.ToString()).GetHashCode()^
			Ordenar.GetHashCode()^
			((TiempoMelaza == null) ? string.Empty : TiempoMelaza.ToString()).GetHashCode()^
			EnCurso.GetHashCode()^
			IdOF.GetHashCode()^
			((IdGPArticulo == null) ? string.Empty : IdGPArticulo.ToString()).GetHashCode()^
			((IdSysFormula == null) ? string.Empty : IdSysFormula.ToString()).GetHashCode()^
			((IdNode == null) ? string.Empty : IdNode.ToString()).GetHashCode()^
			((IdLineaPedido == null) ? string.Empty : IdLineaPedido.ToString()).GetHashCode()^
			((IdSysPedido == null) ? string.Empty : IdSysPedido.ToString()).GetHashCode()^
			((IdSysSiloOrigen == null) ? string.Empty : IdSysSiloOrigen.ToString()).GetHashCode()^
			OrdenacionManual.GetHashCode()^
			((PackMedicado == null) ? string.Empty : PackMedicado.ToString()).GetHashCode()^
			((UnidadesProg == null) ? string.Empty : UnidadesProg.ToString()).GetHashCode()^
			0;
		}
		
		/// <summary>
		/// Accepts a typed GPOrdenProduccionBase to compare all values with the current instance.
		/// </summary>
		public virtual bool Equals(GPOrdenProduccionBase toObject)
		{
			// A null argument is unequal here, although ValueEquals(null, null) returns true.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values of two GPOrdenProduccionBase instances, not including their child members.
		/// </summary>
		public static bool ValueEquals(GPOrdenProduccionBase Object1, GPOrdenProduccionBase Object2)
		{
			// Both null counts as equal, and exactly one null counts as unequal.
			if (Object1 == null && Object2 == null) return true;
			// XOR on the two null tests is true only when exactly one side is null.
			if (Object1 == null ^ Object2 == null) return false;
			bool _equals = true;
			if (!Object1.IdOP.Equals(Object2.IdOP)) _equals = false;
			// Optional columns: two nulls match, a null against a value does not, and two values
			// are compared with Equals. For example, PesoLote null vs null matches, null vs 2.5
			// does not.
			if(Object1.IdSysArticulo != null && Object2.IdSysArticulo != null)
			{
				if (!Object1.IdSysArticulo.Equals(Object2.IdSysArticulo)) _equals = false;
			}
			else
			{
				if(Object1.IdSysArticulo == null ^ Object2.IdSysArticulo == null)
				{
					_equals = false;
				}
			}
			if (!Object1.Lotes.Equals(Object2.Lotes)) _equals = false;
			if (!Object1.Porcentaje.Equals(Object2.Porcentaje)) _equals = false;
			if (!Object1.IdSysSiloDestino.Equals(Object2.IdSysSiloDestino)) _equals = false;
			if (!Object1.Porcentajes.Equals(Object2.Porcentajes)) _equals = false;
			if(Object1.PesoLote != null && Object2.PesoLote != null)
			{
				if (!Object1.PesoLote.Equals(Object2.PesoLote)) _equals = false;
			}
			else
			{
				if(Object1.PesoLote == null ^ Object2.PesoLote == null)
				{
					_equals = false;
				}
			}
			if (!Object1.Ordenar.Equals(Object2.Ordenar)) _equals = false;
			if(Object1.TiempoMelaza != null && Object2.TiempoMelaza != null)
			{
				if (!Object1.TiempoMelaza.Equals(Object2.TiempoMelaza)) _equals = false;
			}
			else
			{
				if(Object1.TiempoMelaza == null ^ Object2.TiempoMelaza == null)
				{
					_equals = false;
				}
			}
			if (!Object1.EnCurso.Equals(Object2.EnCurso)) _equals = false;
			if (!Object1.IdOF.Equals(Object2.IdOF)) _equals = false;
			if(Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if (!Object1.IdGPArticulo.Equals(Object2.IdGPArticulo)) _equals = false;
			}
			else
			{
				if(Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
				{
					_equals = false;
				}
			}
			if(Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (!Object1.IdSysFormula.Equals(Object2.IdSysFormula)) _equals = false;
			}
			else
			{
				if(Object1.IdSysFormula == null ^ Object2.IdSysFormula == null)
				{
					_equals = false;
				}
			}
			if(Object1.IdNode != null && Object2.IdNode != null)
			{
				if (!Object1.IdNode.Equals(Object2.IdNode)) _equals = false;
			}
			else
			{
				if(Object1.IdNode == null ^ Object2.IdNode == null)
				{
					_equals = false;
				}
			}
			if(Object1.IdLineaPedido != null && Object2.IdLineaPedido != null)
			{
				if (!Object1.IdLineaPedido.Equals(Object2.IdLineaPedido)) _equals = false;
			}
			else
			{
				if(Object1.IdLineaPedido == null ^ Object2.IdLineaPedido == null)
				{
					_equals = false;
				}
			}
			if(Object1.IdSysPedido != null && Object2.IdSysPedido != null)
			{
				if (!Object1.IdSysPedido.Equals(Object2.IdSysPedido)) _equals = false;
			}
			else
			{
				if(Object1.IdSysPedido == null ^ Object2.IdSysPedido == null)
				{
					_equals = false;
				}
			}
			if(Object1.IdSysSiloOrigen != null && Object2.IdSysSiloOrigen != null)
			{
				if (!Object1.IdSysSiloOrigen.Equals(Object2.IdSysSiloOrigen)) _equals = false;
			}
			else
			{
				if(Object1.IdSysSiloOrigen == null ^ Object2.IdSysSiloOrigen == null)
				{
					_equals = false;
				}
			}
			if (!Object1.OrdenacionManual.Equals(Object2.OrdenacionManual)) _equals = false;
			if(Object1.PackMedicado != null && Object2.PackMedicado != null)
			{
				// String contents are compared ordinally and case-sensitively; related objects and
				// child lists never take part in ValueEquals.
				if (Object1.PackMedicado != Object2.PackMedicado) _equals = false;
			}
			else
			{
				if(Object1.PackMedicado == null ^ Object2.PackMedicado == null)
				{
					_equals = false;
				}
			}
			if(Object1.UnidadesProg != null && Object2.UnidadesProg != null)
			{
				if (!Object1.UnidadesProg.Equals(Object2.UnidadesProg)) _equals = false;
			}
			else
			{
				if(Object1.UnidadesProg == null ^ Object2.UnidadesProg == null)
				{
					_equals = false;
				}
			}
			return _equals;
 		}
		#endregion
		
		#region IDisposable Members

		[NonSerialized]
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the <see cref="GPOrdenProduccionBase"/> object.
		/// </summary>
		/// <value></value>
		/// <returns>An <see cref="ISite"/> 
		/// object representing the site of the <see cref="GPOrdenProduccionBase"/> object.</returns>
		[Browsable(false)]
		[XmlIgnore, SoapIgnore]
		public ISite Site
    	{
			get { return _site; }
			set { _site = value; }
		}

		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// The parent link is cleared before Disposed is raised, so handlers already see the entity
		/// detached from its list.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on the explicit path; Dispose(false) does nothing.
			if (disposing)
			{
				if (this.Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
	
		#region String Property

		#region IdOP
		///<summary>
		/// Gets/sets the typed primary key of the entity.
		///</summary>
		[XmlIgnore]
		public virtual Obvobex.Altrix.Model.GPOrdenProduccionKey EntityId
		{
			get
			{
				// Created on first read with this entity, and afterwards kept in step by the IdOP
				// setter.
				if(this._entityId == null)
				{
					this._entityId = new Obvobex.Altrix.Model.GPOrdenProduccionKey(this);
				}				
				return this._entityId;
			}
			set
			{
				// An assigned key is bound to this entity before it is stored; null clears it, and
				// the next read builds a new one.
				if(value != null)
				{
					// ensure the entity object is set to this instance
					value.Entity = this;
				}				
				this._entityId = value;
			}
		}
		#endregion

		#endregion

		#region Public Properties
		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// Stored in the data object, so BeginEdit/CancelEdit and CancelChanges also save and
			// restore the state.
			get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
		}
		#endregion

		#region TrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the table name, a bar and IdOP, for example
				// "GPOrdenProduccion|42", then cached; a later IdOP change does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPOrdenProduccion")
						.Append("|").Append( IdOP.ToString() ).ToString();
				return this.entityTrackingKey; 
			} 
			set
			{
				// Null is ignored, so the key cannot be reset to be rebuilt through this setter.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#region ToString Method

		/// <summary>
		///	Returns the current object as a comma delimeted string
		/// </summary>
		/// <returns>A System.String that represents the current GPOrdenProduccion object.</returns>
		public override string ToString()
		{
			// Argument 21 is the runtime type and 20 is the newline, so the text starts with the
			// type name and then lists one "- Name: value" line per column. Non-null optional
			// values are turned into strings with their own ToString, so the invariant culture
			// governs only the non-nullable columns.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{21}{20}- IdOP: {0}{20}- IdSysArticulo: {1}{20}- Lotes: {2}{20}- Porcentaje: {3}{20}- IdSysSiloDestino: {4}{20}- Porcentajes: {5}{20}- PesoLote: {6}{20}- Ordenar: {7}{20}- TiempoMelaza: {8}{20}- EnCurso: {9}{20}- IdOF: {10}{20}- IdGPArticulo: {11}{20}- IdSysFormula: {12}{20}- IdNode: {13}{20}- IdLineaPedido: {14}{20}- IdSysPedido: {15}{20}- IdSysSiloOrigen: {16}{20}- OrdenacionManual: {17}{20}- PackMedicado: {18}{20}- UnidadesProg: {19}{20}", IdOP
				, (IdSysArticulo == null) ? string.Empty : IdSysArticulo.ToString()
				, Lotes
				, Porcentaje
				, IdSysSiloDestino
				, Porcentajes
				, (PesoLote == null) ? string.Empty : PesoLote.ToString()
				, Ordenar
				, (TiempoMelaza == null) ? string.Empty : TiempoMelaza.ToString()
				, EnCurso
				, IdOF
				, (IdGPArticulo == null) ? string.Empty : IdGPArticulo.ToString()
				, (IdSysFormula == null) ? string.Empty : IdSysFormula.ToString()
				, (IdNode == null) ? string.Empty : IdNode.ToString()
				, (IdLineaPedido == null) ? string.Empty : IdLineaPedido.ToString()
				, (IdSysPedido == null) ? string.Empty : IdSysPedido.ToString()
				, (IdSysSiloOrigen == null) ? string.Empty : IdSysSiloOrigen.ToString()
				, OrdenacionManual
				, (PackMedicado == null) ? string.Empty : PackMedicado.ToString()
				, (UnidadesProg == null) ? string.Empty : UnidadesProg.ToString()
				, System.Environment.NewLine, this.GetType()
				);
    	}
		#endregion
		#endregion
		#endregion

		#region Private Methods
		public virtual void OnColumnChanging(GPOrdenProduccionColumn column)
		{
			// Convenience overload that raises the changing event with a null value.
			this.OnColumnChanging(column, null);
		}
		public virtual void OnColumnChanged(GPOrdenProduccionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(GPOrdenProduccionColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				// Copying the handler to a local first means a handler removed after the null
				// check is not called on null.
				Obvobex.Altrix.Model.GPOrdenProduccionEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new Obvobex.Altrix.Model.GPOrdenProduccionEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(GPOrdenProduccionColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				Obvobex.Altrix.Model.GPOrdenProduccionEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new Obvobex.Altrix.Model.GPOrdenProduccionEventArgs(column, value));
				}
				// Runs only when events are not suppressed, and also calls OnEntityChanged, which
				// notifies the parent list outside edit transactions.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region Data Properties
		
		[Browsable(false)]
		public GPOrdenProduccionEntityData OriginalData
		{
			// Exposes the snapshot object itself, not a copy; it is null until the first
			// AcceptChanges.
			get { return this._originalData; }
		}
		#endregion
		#region Helper Properties
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}	

		#endregion
	}//End of Class
	#region GPOrdenProduccionEventHandler
	#endregion

	#region GPOrdenProduccionEventArgs
	#endregion
} // end of namespace
