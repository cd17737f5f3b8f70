/*
 * Defines the base of an entity for a composition row with thirteen stored columns, plus an
 * OriginalIdLineaOP value, and keeps them in a nested data object. That one object holds the
 * values, five related-entity references and the entity state, so it can be backed up, restored,
 * snapshotted and deep-copied as a single unit. Each column setter raises ColumnChanging, stores
 * the value, moves Unchanged to Changed, raises ColumnChanged, notifies the parent TList and
 * raises PropertyChanged, in that order. The IEditableObject methods keep a backup for data
 * binding, while AcceptChanges and CancelChanges keep a separate accepted snapshot that the change
 * checks compare against.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPComposicionOPBase
		: EntityBase, IGPComposicionOP, IEntityId<GPComposicionOPKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Class GPComposicionOPEntityData

		/// <summary>
		/// This class holds the GPComposicionOP object data.
		/// </summary>
		[Serializable]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class GPComposicionOPEntityData : ICloneable, ICloneableEx
		{
            #region Data Elements
			
			/// <summary>
			/// Primary-key column; the entity's IdLineaOP setter also pushes this value into
			/// EntityId, and EntityTrackingKey is built from it.
			/// </summary>
			public System.Int64 IdLineaOP = 0;

			/// <summary>
			/// Not listed in TableColumns and has no column event; Clone, Copy and the
			/// OriginalIdLineaOP property only carry it along unchanged.
			/// </summary>
			public System.Int64 OriginalIdLineaOP;

			public System.Int64 IdOP = 0;

			public System.Int64 IdSysArticulo = 0;

			/// <summary>
			/// Decimal with a default of 0.0m; the nullable decimals below default to null, and
			/// ToString prints a null one as an empty string.
			/// </summary>
			public System.Decimal Unidades = 0.0m;

			public System.Int32? IdDosificador = null;

			public System.Int32 Orden = 0;

			public System.Decimal? ColaDosificacion = null;

			public System.Decimal? Tolerancia = null;

			public System.Decimal? Margen = null;

			public System.Decimal? Afinado = null;

			public System.Int64 IdLineaOF = 0;

			public System.Int64? IdGPArticulo = null;

			public System.Int64? IdSysFormulaArticulo = null;

    	    #endregion

            #region Source Data Elements

			/// <summary>
			/// The five Source properties hold related entity objects in memory; XmlIgnore keeps
			/// them out of XML serialization, so only the Id columns travel that way.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Formula IdSysFormulaArticuloSource
			{
				get { return _idSysFormulaArticuloSource; }
				set { _idSysFormulaArticuloSource = value; }
			}

			Formula _idSysFormulaArticuloSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get { return _idSysArticuloSource; }
				set { _idSysArticuloSource = value; }
			}

			GPArticulo _idSysArticuloSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual GPDosificador IdDosificadorSource
			{
				get { return _idDosificadorSource; }
				set { _idDosificadorSource = value; }
			}

			GPDosificador _idDosificadorSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual GPOrdenProduccion IdOPSource
			{
				get { return _idOPSource; }
				set { _idOPSource = value; }
			}

			GPOrdenProduccion _idOPSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOF IdLineaOFSource
			{
				get { return _idLineaOFSource; }
				set { _idLineaOFSource = value; }
			}

			LineaOF _idLineaOFSource = null;

            #endregion

			/// <summary>
			/// Entity state lives here rather than on the entity, so restoring or replacing the
			/// data object (CancelEdit, CancelChanges) also restores or resets the state.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
  					currentEntityState = value;
				}
			}

			/// <summary>
			/// New data objects start as Added, so an entity built by either constructor or the
			/// factory is Added until some other code changes its state.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

			///<summary>
			/// Deep copy of the current object.
			/// Used by EntityBase.Copy() method.
			///</summary>
			public object Clone()
			{
                // Copies every scalar field one by one; the Source references are then deep-copied
                // through MakeCopyOf, not shared, so editing the copy's related entities leaves
                // the originals alone.
                GPComposicionOPEntityData _tmp = new GPComposicionOPEntityData();
				
				_tmp.IdLineaOP = this.IdLineaOP;

				_tmp.OriginalIdLineaOP = this.OriginalIdLineaOP;

				_tmp.IdOP = this.IdOP;

				_tmp.IdSysArticulo = this.IdSysArticulo;

				_tmp.Unidades = this.Unidades;

				_tmp.IdDosificador = this.IdDosificador;

				_tmp.Orden = this.Orden;

				_tmp.ColaDosificacion = this.ColaDosificacion;

				_tmp.Tolerancia = this.Tolerancia;

				_tmp.Margen = this.Margen;

				_tmp.Afinado = this.Afinado;

				_tmp.IdLineaOF = this.IdLineaOF;

				_tmp.IdGPArticulo = this.IdGPArticulo;

				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;


				// Clone property for ascociated entity Formula
                if (this.IdSysFormulaArticuloSource != null)
                    _tmp.IdSysFormulaArticuloSource = GPComposicionOPBase.MakeCopyOf(this.IdSysFormulaArticuloSource) as Formula;

				// Clone property for ascociated entity GPArticulo
                if (this.IdSysArticuloSource != null)
                    _tmp.IdSysArticuloSource = GPComposicionOPBase.MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;

				// Clone property for ascociated entity GPDosificador
                if (this.IdDosificadorSource != null)
                    _tmp.IdDosificadorSource = GPComposicionOPBase.MakeCopyOf(this.IdDosificadorSource) as GPDosificador;

				// Clone property for ascociated entity GPOrdenProduccion
                if (this.IdOPSource != null)
                    _tmp.IdOPSource = GPComposicionOPBase.MakeCopyOf(this.IdOPSource) as GPOrdenProduccion;

				// Clone property for ascociated entity LineaOF
                if (this.IdLineaOFSource != null)
                    _tmp.IdLineaOFSource = GPComposicionOPBase.MakeCopyOf(this.IdLineaOFSource) as LineaOF;


				// State is copied last so the clone reports the same Added, Changed or Unchanged
				// state as the source; BeginEdit relies on this to restore the state on
				// CancelEdit.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}


			///<summary>
			/// Deep copy of the current object.
			/// Used by EntityBase.Copy() method.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by a fresh Hashtable so the lookups below always
				// have a map to read, even on the first call of a copy chain.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				GPComposicionOPEntityData _tmp = new GPComposicionOPEntityData();
				
				_tmp.IdLineaOP = this.IdLineaOP;

				_tmp.OriginalIdLineaOP = this.OriginalIdLineaOP;

				_tmp.IdOP = this.IdOP;

				_tmp.IdSysArticulo = this.IdSysArticulo;

				_tmp.Unidades = this.Unidades;

				_tmp.IdDosificador = this.IdDosificador;

				_tmp.Orden = this.Orden;

				_tmp.ColaDosificacion = this.ColaDosificacion;

				_tmp.Tolerancia = this.Tolerancia;

				_tmp.Margen = this.Margen;

				_tmp.Afinado = this.Afinado;

				_tmp.IdLineaOF = this.IdLineaOF;

				_tmp.IdGPArticulo = this.IdGPArticulo;

				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;


				// Clone property for ascociated entity Formula
				if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
				    _tmp.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
				else
                    _tmp.IdSysFormulaArticuloSource = GPComposicionOPBase.MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;

				// Clone property for ascociated entity GPArticulo
				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				    _tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
				else
                    _tmp.IdSysArticuloSource = GPComposicionOPBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;

				// Clone property for ascociated entity GPDosificador
				if (this.IdDosificadorSource != null && existingCopies.Contains(this.IdDosificadorSource))
				    _tmp.IdDosificadorSource = existingCopies[this.IdDosificadorSource] as GPDosificador;
				else
                    _tmp.IdDosificadorSource = GPComposicionOPBase.MakeCopyOf(this.IdDosificadorSource, existingCopies) as GPDosificador;

				// Clone property for ascociated entity GPOrdenProduccion
				if (this.IdOPSource != null && existingCopies.Contains(this.IdOPSource))
				    _tmp.IdOPSource = existingCopies[this.IdOPSource] as GPOrdenProduccion;
				else
                    _tmp.IdOPSource = GPComposicionOPBase.MakeCopyOf(this.IdOPSource, existingCopies) as GPOrdenProduccion;

				// Clone property for ascociated entity LineaOF
				if (this.IdLineaOFSource != null && existingCopies.Contains(this.IdLineaOFSource))
				    _tmp.IdLineaOFSource = existingCopies[this.IdLineaOFSource] as LineaOF;
				else
                    _tmp.IdLineaOFSource = GPComposicionOPBase.MakeCopyOf(this.IdLineaOFSource, existingCopies) as LineaOF;


				// As in the parameterless Clone, the state is carried over unchanged.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

		}

		#endregion

        #region EventHandler

        /// <summary>
        /// Fires after the new validation rules was added
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

        /// <summary>
        /// Occurs when changing the value of a column.
        /// </summary>
        [field : NonSerialized]
        public event GPComposicionOPEventHandler ColumnChanging;

        /// <summary>
        /// Occurs after the value of a column has changed.
        /// </summary>
        [field : NonSerialized]
        public event GPComposicionOPEventHandler ColumnChanged;

        /// <summary>
        /// Occurs when the new CancelAddNew action is performed.
        /// </summary>
        [field : NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Represents the method that handles the CancelAddNew event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        #endregion

		#region Variable Declarations

	    /// <summary>
	    /// Current values; every property getter and setter reads and writes through this object,
	    /// and CancelEdit and CancelChanges swap it for another instance.
	    /// </summary>
	    GPComposicionOPEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; while it is null, IsPropertyChanged and HasDataChanged
		/// report a change and GetOriginalEntity falls back to Clone.
		/// </summary>
		GPComposicionOPEntityData _originalData;
		/// <summary>
		/// Deep copy taken by BeginEdit and put back by CancelEdit; it is null outside an edit.
		/// </summary>
		GPComposicionOPEntityData backupData;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it blocks a second backup and keeps
		/// OnEntityChanged from notifying the parent collection during the edit.
		/// </summary>
		bool inTxn = false;

		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read and not rebuilt later.
		/// </summary>
		string entityTrackingKey;

		/// <summary>
		/// NonSerialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		TList<GPComposicionOP> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter; the IdLineaOP setter keeps its IdLineaOP in step.
		/// </summary>
		private GPComposicionOPKey _entityId = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>GPComposicionOPBase</c> class.
		/// </summary>
        public GPComposicionOPBase()
		{
            // Fresh data starts with all columns at default values and state Added; no edit backup
            // exists yet.
            entityData = new GPComposicionOPEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <c>GPComposicionOPBase</c> class.
		/// </summary>
        public GPComposicionOPBase(System.Int64 _idLineaOP, System.Int64 _idOP, System.Int64 _idSysArticulo, System.Decimal _unidades, System.Int32? _idDosificador, System.Int32 _orden, System.Decimal? _colaDosificacion, System.Decimal? _tolerancia, System.Decimal? _margen, System.Decimal? _afinado, System.Int64 _idLineaOF, System.Int64? _idGPArticulo, System.Int64? _idSysFormulaArticulo) 
		{
            entityData = new GPComposicionOPEntityData();
			backupData = null;

			// Assigning through the properties runs each setter, so a value equal to the default
			// (for example _idLineaOP = 0 or a null nullable) returns early and raises nothing,
			// while a non-zero _idLineaOP also creates EntityId; the state stays Added because
			// setters only move Unchanged to Changed.
			this.IdLineaOP = _idLineaOP;
			this.IdOP = _idOP;
			this.IdSysArticulo = _idSysArticulo;
			this.Unidades = _unidades;
			this.IdDosificador = _idDosificador;
			this.Orden = _orden;
			this.ColaDosificacion = _colaDosificacion;
			this.Tolerancia = _tolerancia;
			this.Margen = _margen;
			this.Afinado = _afinado;
			this.IdLineaOF = _idLineaOF;
			this.IdGPArticulo = _idGPArticulo;
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;
		}

		#endregion

        #region Factory Methods

        /// <summary>
        /// Creates a new <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> instance and stores the values from the specified parameters in the new instance.
        /// </summary>
        /// <returns>A new <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> instance.</returns>
        public static GPComposicionOP CreateGPComposicionOP(System.Int64 _idLineaOP, System.Int64 _idOP, System.Int64 _idSysArticulo, System.Decimal _unidades, System.Int32? _idDosificador, System.Int32 _orden, System.Decimal? _colaDosificacion, System.Decimal? _tolerancia, System.Decimal? _margen, System.Decimal? _afinado, System.Int64 _idLineaOF, System.Int64? _idGPArticulo, System.Int64? _idSysFormulaArticulo)
        {
            // The new entity's state is Added. Its setters can fire events only to handlers
            // already attached, and at this point there are none and no parent collection.
            GPComposicionOP _tmp = new GPComposicionOP();

			// Values go through the setters in the same order as the parameter list, with the same
			// early return for values that equal the defaults.
			_tmp.IdLineaOP = _idLineaOP;
			_tmp.IdOP = _idOP;
			_tmp.IdSysArticulo = _idSysArticulo;
			_tmp.Unidades = _unidades;
			_tmp.IdDosificador = _idDosificador;
			_tmp.Orden = _orden;
			_tmp.ColaDosificacion = _colaDosificacion;
			_tmp.Tolerancia = _tolerancia;
			_tmp.Margen = _margen;
			_tmp.Afinado = _afinado;
			_tmp.IdLineaOF = _idLineaOF;
			_tmp.IdGPArticulo = _idGPArticulo;
			_tmp.IdSysFormulaArticulo = _idSysFormulaArticulo;

            return _tmp;
        }



        #endregion

        #region Properties

		[Bindable(true)]
		[Description("")]
		public virtual System.Int64 IdLineaOP
		{
			// The getter reads the current data object, so after CancelEdit or CancelChanges it
			// returns the restored value.
			get { return entityData.IdLineaOP; }
			set
			{
				// Setting the value it already has does nothing: no events, no state change and no
				// key update.
				if (entityData.IdLineaOP == value)
					return;

				// ColumnChanging receives the old value; ColumnChanged below receives the new one.
				this.OnColumnChanging(GPComposicionOPColumn.IdLineaOP, entityData.IdLineaOP);
				entityData.IdLineaOP = value;
				// Keeps the lazily created primary-key object in step with the column. Reading
				// EntityId here creates it if it does not yet exist; the cached EntityTrackingKey
				// is not rebuilt.
				this.EntityId.IdLineaOP = value;
        	    // Only Unchanged moves to Changed; an Added entity stays Added, so an insert is
        	    // not turned into an update by editing it.
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdLineaOP, entityData.IdLineaOP);
				// PropertyChanged is raised last, after the column events and the
				// parent-collection notice that OnColumnChanged triggers.
				this.OnPropertyChanged("IdLineaOP");
			}
		}

		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaOP
		{
			// Plain pass-through with no events or state change; Browsable(false) hides it from
			// designer property grids.
			get { return entityData.OriginalIdLineaOP; }
            set { entityData.OriginalIdLineaOP = value; }
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int64 IdOP
		{
			get { return entityData.IdOP; }
			set
			{
				// For this and the other Int64/Int32 columns the same guard, event, state and
				// notice sequence applies as in IdLineaOP, without the key update.
				if (entityData.IdOP == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.IdOP, entityData.IdOP);
				entityData.IdOP = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdOP, entityData.IdOP);
				this.OnPropertyChanged("IdOP");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int64 IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }
			set
			{
				if (entityData.IdSysArticulo == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdSysArticulo, entityData.IdSysArticulo);
				this.OnPropertyChanged("IdSysArticulo");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if (entityData.Unidades == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.Unidades, entityData.Unidades);
				this.OnPropertyChanged("Unidades");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int32? IdDosificador
		{
			get { return entityData.IdDosificador; }
			set
			{
				// On Int32? the == comparison is lifted: null == null is true, so setting null on
				// a null column returns early, while null against 5 counts as a change and fires
				// events.
				if (entityData.IdDosificador == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.IdDosificador, entityData.IdDosificador);
				entityData.IdDosificador = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdDosificador, entityData.IdDosificador);
				this.OnPropertyChanged("IdDosificador");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int32 Orden
		{
			get { return entityData.Orden; }
			set
			{
				if (entityData.Orden == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.Orden, entityData.Orden);
				entityData.Orden = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.Orden, entityData.Orden);
				this.OnPropertyChanged("Orden");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Decimal? ColaDosificacion
		{
			get { return entityData.ColaDosificacion; }
			set
			{
				if (entityData.ColaDosificacion == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.ColaDosificacion, entityData.ColaDosificacion);
				entityData.ColaDosificacion = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.ColaDosificacion, entityData.ColaDosificacion);
				this.OnPropertyChanged("ColaDosificacion");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Decimal? Tolerancia
		{
			get { return entityData.Tolerancia; }
			set
			{
				if (entityData.Tolerancia == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.Tolerancia, entityData.Tolerancia);
				entityData.Tolerancia = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.Tolerancia, entityData.Tolerancia);
				this.OnPropertyChanged("Tolerancia");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Decimal? Margen
		{
			get { return entityData.Margen; }
			set
			{
				if (entityData.Margen == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.Margen, entityData.Margen);
				entityData.Margen = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.Margen, entityData.Margen);
				this.OnPropertyChanged("Margen");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Decimal? Afinado
		{
			get { return entityData.Afinado; }
			set
			{
				if (entityData.Afinado == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.Afinado, entityData.Afinado);
				entityData.Afinado = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.Afinado, entityData.Afinado);
				this.OnPropertyChanged("Afinado");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int64 IdLineaOF
		{
			get { return entityData.IdLineaOF; }
			set
			{
				if (entityData.IdLineaOF == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.IdLineaOF, entityData.IdLineaOF);
				entityData.IdLineaOF = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdLineaOF, entityData.IdLineaOF);
				this.OnPropertyChanged("IdLineaOF");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int64? IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }
			set
			{
				if (entityData.IdGPArticulo == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdGPArticulo, entityData.IdGPArticulo);
				this.OnPropertyChanged("IdGPArticulo");
			}
		}

		[Bindable(true)]
		[Description("")]
		public virtual System.Int64? IdSysFormulaArticulo
		{
			get { return entityData.IdSysFormulaArticulo; }
			set
			{
				if (entityData.IdSysFormulaArticulo == value)
					return;

				this.OnColumnChanging(GPComposicionOPColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				entityData.IdSysFormulaArticulo = value;
        	    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                {
        	        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
				this.OnColumnChanged(GPComposicionOPColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				this.OnPropertyChanged("IdSysFormulaArticulo");
			}
		}

		[Browsable(false)]
		[Bindable(false)]
		[XmlIgnore]
		public virtual Formula IdSysFormulaArticuloSource
		{
			// Source setters write the reference straight into the data object with no events and
			// no state change, and they do not touch the matching Id column.
			get { return entityData.IdSysFormulaArticuloSource; }
			set { entityData.IdSysFormulaArticuloSource = value; }
		}

		[Browsable(false)]
		[Bindable(false)]
		[XmlIgnore]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}

		[Browsable(false)]
		[Bindable(false)]
		[XmlIgnore]
		public virtual GPDosificador IdDosificadorSource
		{
			get { return entityData.IdDosificadorSource; }
			set { entityData.IdDosificadorSource = value; }
		}

		[Browsable(false)]
		[Bindable(false)]
		[XmlIgnore]
		public virtual GPOrdenProduccion IdOPSource
		{
			get { return entityData.IdOPSource; }
			set { entityData.IdOPSource = value; }
		}

		[Browsable(false)]
		[Bindable(false)]
		[XmlIgnore]
		public virtual LineaOF IdLineaOFSource
		{
			get { return entityData.IdLineaOFSource; }
			set { entityData.IdLineaOFSource = value; }
		}

		#endregion

        #region Method AddValidationRules
        /// <summary>
        /// Adds the validation rules for this object.
        /// </summary>
        /// <remarks>
        /// To add new validation rules, overrider her in <see cref="GPComposicionOP"/> class.
        /// </remarks>
        protected override void AddValidationRules()
        {
            // AfterAddValidationRules is static, so any subscriber receives the call for every
            // GPComposicionOP instance and can tell them apart by the EntityEventArgs.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion

		#region TableName and TableColumns

		/// <summary>
		/// Returns the name of a table in the data source that is associated with this <see cref="Entity"/> object.
		/// </summary>
		/// <value>A string that is the name of a table in the data source.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed name returned regardless of instance data.
			get { return "GPComposicionOP"; }
		}

        /// <summary>
        /// Returns the name of a table columns in the data source that is associated with this <see cref="Entity"/> object.
        /// </summary>
        /// <value>A string list that is the name of a table columns in the data source.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get {
          // A new array on each read, in the same order as the fields and ToString, with the 13
          // stored columns; OriginalIdLineaOP is not included.
          return new string[] { "IdLineaOP", "IdOP", "IdSysArticulo", "Unidades", "IdDosificador", "Orden", "ColaDosificacion", "Tolerancia", "Margen", "Afinado", "IdLineaOF", "IdGPArticulo", "IdSysFormulaArticulo" };



			}
		}

		#endregion

		#region Copy, Clone, MakeCopy Methods

        ///<summary>
        /// Called by the binding source when AddingNew is canceled
        ///</summary>
        public void OnCancelAddNew()
        {
          // The event is skipped entirely while SuppressEntityEvents is set; the handler is read
          // into a local first so it cannot become null between the check and the call.
          if (!this.SuppressEntityEvents)
          {
            var handler = CancelAddNew;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
          }
        }

		///<summary>
		/// Called when the binding source is starting a new transaction.
		///</summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a backup; repeated calls during the same
			// edit keep the first snapshot so CancelEdit returns to the pre-edit values.
			if (!this.inTxn)
			{
				// The deep Clone also copies state and Source references, so CancelEdit can put
				// back the data object as a whole.
				this.backupData = entityData.Clone() as GPComposicionOPEntityData;
				this.inTxn = true;
			}
		}

		///<summary>
		/// Called when the binding source is cancelled.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup object itself becomes the current data, restoring values, Source
				// references and state at once; values set during the edit are lost.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is also removed from its parent
				// collection, provided one is set.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPComposicionOP)this);
				}
			}
		}

		///<summary>
		/// Called when the binding source is applied.
		///</summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// State moves only when IsDirty: a new binding row becomes Added, an Unchanged one
				// becomes Changed, and other states are left as they are.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
			
				// Cleared whether or not the entity was dirty, so a later edit is not treated as a
				// new row.
				this.bindingIsNew = false;
    			this.inTxn = false;
			}
		}
		
		// Associated TList<T> as IEnumerable
		/// <summary>
		/// The collection that holds this object, or null if the object is detached.
		/// </summary>
		[XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast stores null for any value that is not a TList<GPComposicionOP>,
			// detaching the entity.
			set { this.parentCollection = value as TList<GPComposicionOP>; }
		}

		/// <summary>
		/// This method call EntityChanged method in TList<GPComposicionOP> if exists. This method need to create entity tracking key.
		/// </summary>
		void OnEntityChanged()
        {
            // Skipped during a binding edit (inTxn) and while events are suppressed, so the
            // collection hears only about changes made outside those windows.
            if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as GPComposicionOP);
            }
        }

        /// <summary>
        /// Returns a deep copy of the <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.
        /// If you do not specify a dictionary, one will be created for you.
        /// </summary>
        /// <param name="existingCopies">A dictionary containing any copies already in existence.</param>
        /// <returns>A deep copy of the <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.</returns>
        protected virtual GPComposicionOP Copy(IDictionary existingCopies)
        {
            // Shared with the Clone overloads; supplying the same dictionary across calls makes
            // related copies reuse one another.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

            GPComposicionOP copy = new GPComposicionOP();
            
            // This entity is registered before its related entities are copied, so a cycle that
            // leads back here resolves to this copy instead of starting another one.
            if (!existingCopies.Contains(this))
            	existingCopies.Add(this, copy);

			// Events stay off on the copy while its fields are filled, so no ColumnChanging,
			// ColumnChanged or PropertyChanged handlers run for the copy.
			copy.SuppressEntityEvents = true;
			copy.IdLineaOP = this.IdLineaOP;
			// Set through its plain setter, since it has no column events.
			copy.OriginalIdLineaOP = this.OriginalIdLineaOP;
			copy.IdOP = this.IdOP;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.Unidades = this.Unidades;
			copy.IdDosificador = this.IdDosificador;
			copy.Orden = this.Orden;
			copy.ColaDosificacion = this.ColaDosificacion;
			copy.Tolerancia = this.Tolerancia;
			copy.Margen = this.Margen;
			copy.Afinado = this.Afinado;
			copy.IdLineaOF = this.IdLineaOF;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			// Same reuse-or-copy rule as the data object's Clone(IDictionary): an already copied
			// related entity is reused, otherwise MakeCopyOf copies it with the same dictionary.
			if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
			    copy.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
			else
				copy.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;
			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
			    copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
			if (this.IdDosificadorSource != null && existingCopies.Contains(this.IdDosificadorSource))
			    copy.IdDosificadorSource = existingCopies[this.IdDosificadorSource] as GPDosificador;
			else
				copy.IdDosificadorSource = MakeCopyOf(this.IdDosificadorSource, existingCopies) as GPDosificador;
			if (this.IdOPSource != null && existingCopies.Contains(this.IdOPSource))
			    copy.IdOPSource = existingCopies[this.IdOPSource] as GPOrdenProduccion;
			else
				copy.IdOPSource = MakeCopyOf(this.IdOPSource, existingCopies) as GPOrdenProduccion;
			if (this.IdLineaOFSource != null && existingCopies.Contains(this.IdLineaOFSource))
			    copy.IdLineaOFSource = existingCopies[this.IdLineaOFSource] as LineaOF;
			else
				copy.IdLineaOFSource = MakeCopyOf(this.IdLineaOFSource, existingCopies) as LineaOF;

			// Custom fields are copied by key name through SetPropertyValue, after the typed
			// columns.
			foreach(DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
        	
			// State is assigned after all setters so the copy ends in the source's state; the copy
			// gets no AcceptChanges snapshot of its own, so it reports changes until AcceptChanges
			// is called on it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
            return copy;
        }

        /// <summary>
        /// Returns a deep copy of<see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.
        /// </summary>
        /// <returns>A deep copy of the <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.</returns>
        public virtual GPComposicionOP Copy()
        {
            // Starts a new copy chain with an empty dictionary.
            return this.Copy(null);
        }

        /// <summary>
        /// Get a deep copy of this instance.
        /// </summary>
        /// <returns>A cloned <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.</returns>
        public object Clone()
        {
            // ICloneable entry point; behaves the same as Copy(), returning it as object.
            return Copy(null);
        }

        /// <summary>
        /// Used by the <c>Copy()</c> methods.
        /// If you do not specify a dictionary, one will be created for you.
        /// </summary>
        /// <param name="existingCopies">A dictionary containing any copies already in existence.</param>
        /// <returns>An ICloneable copy of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.</returns>
        public object Clone(IDictionary existingCopies)
        {
            // ICloneableEx entry point; passing the caller's dictionary lets related entities
            // share copies across one object graph.
            return Copy(existingCopies);
        }

        /// <summary>
        /// Creates a deep copy of x.
        /// </summary>
        public static object MakeCopyOf(object x)
        {
            // Null gives null; anything else must implement ICloneable or a NotSupportedException
            // is thrown.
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
        /// Creates a copy of x.
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // ICloneableEx is tried first so the dictionary carries on into the related entity's
            // copy; a plain ICloneable object is copied without it, so it cannot reuse copies made
            // earlier in the chain.
            if (x == null)
                return null;
            else if (x is ICloneableEx)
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
        /// Returns a deep copy of the entity made by the entity helper.
        /// </summary>
        /// <returns>A new copy of the entity.</returns>
        public virtual GPComposicionOP DeepCopy()
        {
            // Delegates the whole copy to EntityHelper.Clone, which is separate from the Copy and
            // Clone path above.
            return EntityHelper.Clone<GPComposicionOP>(this as GPComposicionOP);
        }

        public override void CancelChanges()
        {
            // Any open binding edit is rolled back first, so a stale backup cannot later replace
            // the data restored below.
            IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();
            this.entityData = null;
            // With a snapshot, a fresh clone of it is used so later edits do not alter the
            // snapshot; without one, the data resets to defaults with state Added.
            if (this._originalData != null)
            {
                this.entityData = _originalData.Clone() as GPComposicionOPEntityData;
            }
            else
            {
                this.entityData = new GPComposicionOPEntityData();
            }
        }

        public override void AcceptChanges()
        {
            // The snapshot is taken after the base call, so any change the base makes to this
            // entity is included in it.
            base.AcceptChanges();
            this._originalData = null;
            // A deep clone, so later edits to entityData leave the snapshot untouched;
            // OriginalData exposes this object.
            this._originalData = entityData.Clone() as GPComposicionOPEntityData;
        }

        public bool IsPropertyChanged(GPComposicionOPColumn column)
        {
            // With no AcceptChanges snapshot every column counts as changed.
            if (this._originalData == null)
                return true;
            switch (column)
            {
                // Every comparison reads _originalData, which is set only by AcceptChanges;
                // before AcceptChanges the entity counts as changed.
                case GPComposicionOPColumn.IdLineaOP: return (this.entityData.IdLineaOP != this._originalData.IdLineaOP);
                case GPComposicionOPColumn.IdOP: return (this.entityData.IdOP != this._originalData.IdOP);
                case GPComposicionOPColumn.IdSysArticulo: return (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
                case GPComposicionOPColumn.Unidades: return (this.entityData.Unidades != this._originalData.Unidades);
                case GPComposicionOPColumn.IdDosificador: return (this.entityData.IdDosificador != this._originalData.IdDosificador);
                case GPComposicionOPColumn.Orden: return (this.entityData.Orden != this._originalData.Orden);
                case GPComposicionOPColumn.ColaDosificacion: return (this.entityData.ColaDosificacion != this._originalData.ColaDosificacion);
                case GPComposicionOPColumn.Tolerancia: return (this.entityData.Tolerancia != this._originalData.Tolerancia);
                case GPComposicionOPColumn.Margen: return (this.entityData.Margen != this._originalData.Margen);
                case GPComposicionOPColumn.Afinado: return (this.entityData.Afinado != this._originalData.Afinado);
                case GPComposicionOPColumn.IdLineaOF: return (this.entityData.IdLineaOF != this._originalData.IdLineaOF);
                case GPComposicionOPColumn.IdGPArticulo: return (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);
                case GPComposicionOPColumn.IdSysFormulaArticulo: return (this.entityData.IdSysFormulaArticulo != this._originalData.IdSysFormulaArticulo);
                // A column value outside the listed cases reports no change.
                default: return false;
            }
          }

        /// <summary>
        /// Like IsPropertyChanged, counts the entity as changed before the first AcceptChanges.
        /// </summary>
        public bool HasDataChanged()
        {
            bool changed = false;
            if (this._originalData == null)
                return true;
            // Once changed is true the || skips the remaining comparisons; for example, if IdOP
            // differs, the later columns are not compared.
            changed = changed || (this.entityData.IdLineaOP != this._originalData.IdLineaOP);
            changed = changed || (this.entityData.IdOP != this._originalData.IdOP);
            changed = changed || (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
            changed = changed || (this.entityData.Unidades != this._originalData.Unidades);
            changed = changed || (this.entityData.IdDosificador != this._originalData.IdDosificador);
            changed = changed || (this.entityData.Orden != this._originalData.Orden);
            changed = changed || (this.entityData.ColaDosificacion != this._originalData.ColaDosificacion);
            changed = changed || (this.entityData.Tolerancia != this._originalData.Tolerancia);
            changed = changed || (this.entityData.Margen != this._originalData.Margen);
            changed = changed || (this.entityData.Afinado != this._originalData.Afinado);
            changed = changed || (this.entityData.IdLineaOF != this._originalData.IdLineaOF);
            changed = changed || (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);
            changed = changed || (this.entityData.IdSysFormulaArticulo != this._originalData.IdSysFormulaArticulo);

            return changed;
        }

        public GPComposicionOP GetOriginalEntity()
        {
            // Builds a new entity from the snapshot values through the factory, so the result is
            // in state Added and has no Source references or custom fields.
            if (this._originalData != null)
                return CreateGPComposicionOP(_originalData.IdLineaOP, _originalData.IdOP, _originalData.IdSysArticulo, _originalData.Unidades, _originalData.IdDosificador, _originalData.Orden, _originalData.ColaDosificacion, _originalData.Tolerancia, _originalData.Margen, _originalData.Afinado, _originalData.IdLineaOF, _originalData.IdGPArticulo, _originalData.IdSysFormulaArticulo);
            // With no snapshot, a full Copy of the current entity is returned instead.
            return (GPComposicionOP)this.Clone();
        }

		#endregion

        #region Object Overrides

        public override bool Equals(object Object1)
        {
            // Any object that is not a GPComposicionOPBase, including DBNull.Value, is unequal;
            // others are compared column by column.
            if ((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is GPComposicionOPBase))
                return ValueEquals(this, (GPComposicionOPBase)Object1);
            return false;
        }

        public override int GetHashCode()
        {
            // XOR of the hash of each of the 13 columns; a null nullable column hashes as
            // string.Empty, and other nullables hash their ToString text. The result changes
            // whenever a column changes.
            return 
                           this.IdLineaOP.GetHashCode()
                           ^ this.IdOP.GetHashCode()
                           ^ this.IdSysArticulo.GetHashCode()
                           ^ this.Unidades.GetHashCode()
                           ^ ((this.IdDosificador == null) ? string.Empty : this.IdDosificador.ToString()).GetHashCode()
                           ^ this.Orden.GetHashCode()
                           ^ ((this.ColaDosificacion == null) ? string.Empty : this.ColaDosificacion.ToString()).GetHashCode()
                           ^ ((this.Tolerancia == null) ? string.Empty : this.Tolerancia.ToString()).GetHashCode()
                           ^ ((this.Margen == null) ? string.Empty : this.Margen.ToString()).GetHashCode()
                           ^ ((this.Afinado == null) ? string.Empty : this.Afinado.ToString()).GetHashCode()
                           ^ this.IdLineaOF.GetHashCode()
                           ^ ((this.IdGPArticulo == null) ? string.Empty : this.IdGPArticulo.ToString()).GetHashCode()
                           ^ ((this.IdSysFormulaArticulo == null) ? string.Empty : this.IdSysFormulaArticulo.ToString()).GetHashCode();
        }

        public virtual bool Equals(GPComposicionOPBase toObject)
        {
            if (toObject == null)
                return false;
            return ValueEquals(this, toObject);
        }

        public static bool ValueEquals(GPComposicionOPBase Object1, GPComposicionOPBase Object2)
        {
            // Two nulls are equal and exactly one null is unequal; after that both objects are
            // known to be non-null.
            if (Object1 == null && Object2 == null)
                return true;
            else if (Object1 == null ^ Object2 == null)
                return false;

            // All columns are checked without stopping at the first difference. OriginalIdLineaOP,
            // state, Source references and custom fields are not compared.
            bool Equal = true;
			if (Object1.IdLineaOP != Object2.IdLineaOP)
				Equal = false;
			if (Object1.IdOP != Object2.IdOP)
				Equal = false;
			if (Object1.IdSysArticulo != Object2.IdSysArticulo)
				Equal = false;
			if (Object1.Unidades != Object2.Unidades)
				Equal = false;
			// Both set compares the values, exactly one set is unequal, and both null leaves Equal
			// unchanged; for example null and 3 differ, null and null match.
			if (Object1.IdDosificador.HasValue && Object2.IdDosificador.HasValue)
			{
				if (Object1.IdDosificador != Object2.IdDosificador)
					Equal = false;
			}
			else if (Object1.IdDosificador.HasValue ^ Object2.IdDosificador.HasValue)
			{
				Equal = false;
			}
			if (Object1.Orden != Object2.Orden)
				Equal = false;
			if (Object1.ColaDosificacion.HasValue && Object2.ColaDosificacion.HasValue)
			{
				if (Object1.ColaDosificacion != Object2.ColaDosificacion)
					Equal = false;
			}
			else if (Object1.ColaDosificacion.HasValue ^ Object2.ColaDosificacion.HasValue)
			{
				Equal = false;
			}
			if (Object1.Tolerancia.HasValue && Object2.Tolerancia.HasValue)
			{
				if (Object1.Tolerancia != Object2.Tolerancia)
					Equal = false;
			}
			else if (Object1.Tolerancia.HasValue ^ Object2.Tolerancia.HasValue)
			{
				Equal = false;
			}
			if (Object1.Margen.HasValue && Object2.Margen.HasValue)
			{
				if (Object1.Margen != Object2.Margen)
					Equal = false;
			}
			else if (Object1.Margen.HasValue ^ Object2.Margen.HasValue)
			{
				Equal = false;
			}
			if (Object1.Afinado.HasValue && Object2.Afinado.HasValue)
			{
				if (Object1.Afinado != Object2.Afinado)
					Equal = false;
			}
			else if (Object1.Afinado.HasValue ^ Object2.Afinado.HasValue)
			{
				Equal = false;
			}
			if (Object1.IdLineaOF != Object2.IdLineaOF)
				Equal = false;
			if (Object1.IdGPArticulo.HasValue && Object2.IdGPArticulo.HasValue)
			{
				if (Object1.IdGPArticulo != Object2.IdGPArticulo)
					Equal = false;
			}
			else if (Object1.IdGPArticulo.HasValue ^ Object2.IdGPArticulo.HasValue)
			{
				Equal = false;
			}
			if (Object1.IdSysFormulaArticulo.HasValue && Object2.IdSysFormulaArticulo.HasValue)
			{
				if (Object1.IdSysFormulaArticulo != Object2.IdSysFormulaArticulo)
					Equal = false;
			}
			else if (Object1.IdSysFormulaArticulo.HasValue ^ Object2.IdSysFormulaArticulo.HasValue)
			{
				Equal = false;
			}

            return Equal;
        }
        #endregion

        #region IPersistable Members

		/// <summary>
		/// Backing field for the IComponent Site; nothing else here reads it.
		/// </summary>
		ISite _site = null;

        /// <summary>
        /// Gets the <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.Component"/>.
        /// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
            get { return _site; }
            set { _site = value; }
		}

		/// <summary>
        /// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"/> method.
        /// </summary>
		[field : NonSerialized]
		public event EventHandler Disposed;

        /// <summary>
        /// Disposes this object.
        /// </summary>
        public virtual void Dispose()
        {
            // The entity leaves its parent collection before Disposed is raised, so handlers see
            // it detached.
            this.parentCollection = null;

            Dispose(true);
            // Finalization is suppressed after disposal.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposed is raised only on the disposing path; a false argument does nothing here.
            if (disposing)
            {
                EventHandler handler;

                handler = Disposed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }	
        #endregion

		#region ToString Methods

		///<summary>
		/// Return a string that represents the current object.
		///</summary>
		[Browsable(false)]
		public override string ToString()
		{
			// Argument {14} is the runtime type and {13} is the newline, so the output is the type
			// name, then one "- Name: value" line per column, then a trailing newline; for example
			// "- IdLineaOP: 42". Null nullables print as empty text.
			return String.Format(CultureInfo.InvariantCulture, "{14}" +
					   "{13}" + "- IdLineaOP: {0}" +
					   "{13}" + "- IdOP: {1}" +
					   "{13}" + "- IdSysArticulo: {2}" +
					   "{13}" + "- Unidades: {3}" +
					   "{13}" + "- IdDosificador: {4}" +
					   "{13}" + "- Orden: {5}" +
					   "{13}" + "- ColaDosificacion: {6}" +
					   "{13}" + "- Tolerancia: {7}" +
					   "{13}" + "- Margen: {8}" +
					   "{13}" + "- Afinado: {9}" +
					   "{13}" + "- IdLineaOF: {10}" +
					   "{13}" + "- IdGPArticulo: {11}" +
					   "{13}" + "- IdSysFormulaArticulo: {12}" +
					   "{13}",
					   this.IdLineaOP,
					   this.IdOP,
					   this.IdSysArticulo,
					   this.Unidades,
					   (this.IdDosificador == null) ? string.Empty : this.IdDosificador.ToString(),
					   this.Orden,
					   (this.ColaDosificacion == null) ? string.Empty : this.ColaDosificacion.ToString(),
					   (this.Tolerancia == null) ? string.Empty : this.Tolerancia.ToString(),
					   (this.Margen == null) ? string.Empty : this.Margen.ToString(),
					   (this.Afinado == null) ? string.Empty : this.Afinado.ToString(),
					   this.IdLineaOF,
					   (this.IdGPArticulo == null) ? string.Empty : this.IdGPArticulo.ToString(),
					   (this.IdSysFormulaArticulo == null) ? string.Empty : this.IdSysFormulaArticulo.ToString(),
					   Environment.NewLine, this.GetType());
		}

		#endregion

        #region OnColumnChanging, OnColumnChanged Methods

        ///<summary>
        /// Fires the ColumnChanging event.
		/// Occurs when changing the value of the specified table's column. 
        ///</summary>
        public virtual void OnColumnChanging(GPComposicionOPColumn column)
        {
          // Passes null as the value, so handlers cannot tell the old value from this overload.
          OnColumnChanging(column, null);
        }

		///<summary>
		/// Fires the ColumnChanged event.
		///</summary>
        public virtual void OnColumnChanged(GPComposicionOPColumn column)
        {
          OnColumnChanged(column, null);
        }

		///<summary>
		/// Fires the ColumnChanging event.
		/// Occurs when changing the value of the specified table's column. 
		///</summary>
        public virtual void OnColumnChanging(GPComposicionOPColumn column, object value)
		{
            // While SuppressEntityEvents is set, no ColumnChanging handler runs.
            if (!this.SuppressEntityEvents)
            {
			    var handler = ColumnChanging;
			    if(handler != null)
			    {
				    handler(this, new GPComposicionOPEventArgs(column, value));
			    }
			}
		}

		///<summary>
		/// Fires the ColumnChanged event.
		///</summary>
        public virtual void OnColumnChanged(GPComposicionOPColumn column, object value)
		{
            // Suppression skips both the ColumnChanged event and the parent-collection notice.
            if (!this.SuppressEntityEvents)
            {
			    var handler = ColumnChanged;
			    if(handler != null)
			    {
				    handler(this, new GPComposicionOPEventArgs(column, value));
			    }
				
				// Entity changed event not associated with PK or FK column is refered to 
				// the parentCollection in the TList<GPComposicionOP> collection and set entity state to changed.
				OnEntityChanged();
			}
		}
        #endregion

		#region Public Properties

		/// <summary>
		/// Get the primary key of entity.
		/// If the primary key values has changed entity will return a new instance of primary key.
		/// </summary>
		[XmlIgnore]
		public virtual GPComposicionOPKey EntityId 
		{
			get 
			{
				// Created on first read from this entity; later reads return the same object,
				// which the IdLineaOP setter keeps in step.
				if (this._entityId == null)
				{
					this._entityId = new GPComposicionOPKey(this);
				}

				return this._entityId;
			}
			set
			{
    			// A non-null key is bound back to this entity before it is stored; null clears the
    			// key so the next read builds a new one.
    			if( value != null )
				{
					value.Entity = this; 
				}

				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets current state of object (<see cref="GPComposicionOP"/>).
		/// </summary>
		[Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			// Reads and writes go to the current data object, so the state follows whichever data
			// object is current.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Get the unique ID the <see cref="GPComposicionOP"/>.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
                // Built once from IdLineaOP, for example "GPComposicionOP|42" when IdLineaOP is
                // 42, then cached.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("GPComposicionOP").Append("|").Append( this.IdLineaOP.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
            { 
                // A null value is ignored, so the existing key, or the one built on next read, is
                // kept.
                if (value != null)
                    this.entityTrackingKey = value; 
            }
		}

        /// <summary>
        /// Gets the _originalData
        /// </summary>
		[Browsable(false)]
        public GPComposicionOPEntityData OriginalData
        {
            // Returns the snapshot object itself, not a copy, so changes made through it alter
            // what the change checks compare against.
            get { return _originalData; }
        }

		/// <summary>
        /// Gets a value indicating whether this is a internal or external data object.
		/// </summary>
        [Browsable(false)]
		public override bool IsInternal { get {return false;} }

		#endregion
	}
}
