/*
 * Holds one Programacion row's columns in a ProgramacionEntityData object and wraps it with change
 * tracking, undo and copying. Each bound property setter compares the new value with the one in
 * entityData. If it differs, the setter raises ColumnChanging, stores the value, moves EntityState
 * from Unchanged to Changed, raises ColumnChanged and PropertyChanged, and notifies the owning
 * TList. BeginEdit, CancelEdit and EndEdit swap whole data objects through backupData, while
 * AcceptChanges and CancelChanges do the same against _originalData, which IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity compare with. Copy, Clone and the MakeCopyOf helpers
 * duplicate the row and its related objects, sharing a dictionary of existing copies so
 * already-copied objects are reused.
 */
using System;
using System.Text;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Abstract base whose whole state sits in entityData. Replacing that single reference, as
	/// CancelEdit and CancelChanges do, rolls back every column, the related objects, the child
	/// collections and EntityState together. Every "this as Programacion" in the class yields null
	/// when the instance is some other subclass, so list notifications and removal depend on
	/// Programacion being the concrete type.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CLSCompliant(true)]
	public abstract class ProgramacionBase
		: EntityBase, Obvobex.Altrix.Model.IProgramacion, IEntityId<ProgramacionKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region ProgramacionEntityData class
	
		/// <summary>
		/// This class holds all of the current entity data
		/// </summary>
		/// <remarks>
		/// The purpose of this class is to encapsulate the current state of the Programacion object
		/// as this makes it easier to create new client / server objects in one step, and it 
		/// also makes it easier to support undo functionality and detecting if a property has been
		/// changed or assigned.
		/// </remarks>
		[System.Serializable()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class ProgramacionEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx 		
		{		
			#region Declarations
			
			/// <summary>
			/// Related ParametroMantenimiento object, kept apart from the IdParametroMantenimiento
			/// column; assigning either one never updates the other.
			/// </summary>
			private ParametroMantenimiento _idParametroMantenimientoSource = null;	
			/// <summary>
			/// Related Unidades object, stored apart from IdUnidadBase; neither is derived from the
			/// other anywhere in this class.
			/// </summary>
			private Unidades _idUnidadBaseSource = null;	
			/// <summary>
			/// Raw column values as public fields. Writing them directly skips the equality check,
			/// the column events and the Unchanged-to-Changed move that the outer property setters
			/// perform.
			/// </summary>
			public System.Int32 IdProgramacion;
			/// <summary>
			/// Copied by both Clone methods and by Copy, but left out of IsPropertyChanged,
			/// HasDataChanged, ValueEquals, GetHashCode and GetOriginalEntity.
			/// </summary>
			public System.Int32 OriginalIdProgramacion;
			public System.String Programacion = null;
			public System.Int32 TipoProgramacion = (int)0;
			public System.Int32 Intervalo = (int)0;
			public System.Int32 DiasSemana = (int)0;
			public System.Int32 DiaMes = (int)0;
			public System.Int32 Meses = (int)0;
			/// <summary>
			/// Starts at DateTime.MinValue because the column is not nullable; a record that never
			/// sets it compares and hashes with that value.
			/// </summary>
			public System.DateTime FechaInicio = DateTime.MinValue;
			public System.Nullable<System.DateTime> FechaFin = default(System.Nullable<System.DateTime>);
			public System.Nullable<System.Int32> IdParametroMantenimiento = default(System.Nullable<System.Int32>);
			public System.Int32 Operador = (int)0;
			public System.Boolean AvisoPrevio = (bool)false;
			public System.Int32 DiasAvisoPrevio = (int)0;
			public System.Int32 EstadoRecurrencia = (int)0;
			public System.Int32 MaxOcurrencias = (int)0;
			public System.Nullable<System.Int32> IdRecurrencia = default(System.Nullable<System.Int32>);
			public System.Boolean Anclaje = (bool)false;
			public System.Nullable<System.DateTime> HoraInicio = default(System.Nullable<System.DateTime>);
			public System.Int32 TipoFechaInicioTarea = (int)0;
			public System.Boolean Laborable = (bool)false;
			public System.Decimal MargenValido = 0.0m;
			/// <summary>
			/// Unlike the other string columns, this one starts as string.Empty rather than null.
			/// Assigning null to a fresh record is therefore a real change and raises events.
			/// </summary>
			public System.String IdUnidadBase = string.Empty;
			public System.String ValorProgramacion = null;
			public System.Boolean EmailPrevio = (bool)false;
			public System.Boolean EmailRetraso = (bool)false;
			public System.String ListaDistribucion = null;
			public System.String ListaDistribucionAviso = null;
			/// <summary>
			/// The four child collections start null and are created only when their getters are
			/// first read.
			/// </summary>
			private TList<OTM> idOTMOTMCollectionFromProgramacionOTM;
			private TList<ComandoProgramado> idComandoProgramadoComandoProgramadoCollectionFromProgramacionComando;
			private TList<ProgramacionOTM> _programacionOTMIdProgramacion;
			private TList<ProgramacionComando> _programacionComandoIdProgramacion;
			/// <summary>
			/// New data starts in Added. The outer setters only move Unchanged to Changed, so
			/// records built through the constructors or CreateProgramacion stay Added until other
			/// code sets the state.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
				
			#endregion
			
			#region Properties
			
			/// <summary>
			/// Represents the ParametroMantenimiento entity object that is related to this entity.
			/// </summary>
			/// <value>The ParametroMantenimiento entity object that is related to this entity.</value>
			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
			public virtual ParametroMantenimiento IdParametroMantenimientoSource
			{
				get { return _idParametroMantenimientoSource; }
				set { _idParametroMantenimientoSource = value; }
			}
			
			/// <summary>
			/// Represents the Unidades entity object that is related to this entity.
			/// </summary>
			/// <value>The Unidades entity object that is related to this entity.</value>
			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			
			/// <summary>
			/// Creates an empty TList on first read, so the getter returns null only if that is
			/// never the case: after null is assigned through the setter, the next read makes a
			/// fresh empty list instead.
			/// </summary>
			public TList<OTM> IdOTMOTMCollection_From_ProgramacionOTM
			{
				get
				{
					if ( idOTMOTMCollectionFromProgramacionOTM == null )
					{
						idOTMOTMCollectionFromProgramacionOTM = new TList<OTM>();
					}
				
					return idOTMOTMCollectionFromProgramacionOTM;
				}
				set {idOTMOTMCollectionFromProgramacionOTM= value;}
			}
			
			public TList<ComandoProgramado> IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando
			{
				get
				{
					if ( idComandoProgramadoComandoProgramadoCollectionFromProgramacionComando == null )
					{
						idComandoProgramadoComandoProgramadoCollectionFromProgramacionComando = new TList<ComandoProgramado>();
					}
				
					return idComandoProgramadoComandoProgramadoCollectionFromProgramacionComando;
				}
				set {idComandoProgramadoComandoProgramadoCollectionFromProgramacionComando= value;}
			}
			
			/// <summary>
			/// Same lazy creation as the other collections. Note that reading the property is
			/// enough to allocate the list.
			/// </summary>
			public TList<ProgramacionOTM> ProgramacionOTMCollection
			{
				get
				{
					if ( _programacionOTMIdProgramacion == null )
					{
						_programacionOTMIdProgramacion = new TList<ProgramacionOTM>();
					}
				
					return _programacionOTMIdProgramacion;
				}
				set {_programacionOTMIdProgramacion= value;}
			}
			
			public TList<ProgramacionComando> ProgramacionComandoCollection
			{
				get
				{
					if ( _programacionComandoIdProgramacion == null )
					{
						_programacionComandoIdProgramacion = new TList<ProgramacionComando>();
					}
				
					return _programacionComandoIdProgramacion;
				}
				set {_programacionComandoIdProgramacion= value;}
			}
			
			/// <summary>
			///	Tracks the current state of this entity data.
			/// </summary>
			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				// The state is kept inside the data object, so restoring backupData or a clone of
				// _originalData also restores the state.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion
		
			#region ICloneable Members
		
			/// <summary>
			/// Creates and returns a new copy of the ProgramacionEntityData class.
			/// </summary>
			/// <returns>A new copy of this class</returns>
			public object Clone()
			{
				// Builds an independent data object. Value-type and string columns are assigned
				// directly, which is enough because strings are immutable. Related objects and
				// collections go through the single-argument MakeCopyOf and thus through their own
				// Clone, without any lookup of copies made earlier.
				ProgramacionBase.ProgramacionEntityData _tmp = new ProgramacionBase.ProgramacionEntityData();
				_tmp.IdProgramacion = this.IdProgramacion;
				_tmp.OriginalIdProgramacion = this.OriginalIdProgramacion;
				_tmp.Programacion = this.Programacion;
				_tmp.TipoProgramacion = this.TipoProgramacion;
				_tmp.Intervalo = this.Intervalo;
				_tmp.DiasSemana = this.DiasSemana;
				_tmp.DiaMes = this.DiaMes;
				_tmp.Meses = this.Meses;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdParametroMantenimiento = this.IdParametroMantenimiento;
				_tmp.Operador = this.Operador;
				_tmp.AvisoPrevio = this.AvisoPrevio;
				_tmp.DiasAvisoPrevio = this.DiasAvisoPrevio;
				_tmp.EstadoRecurrencia = this.EstadoRecurrencia;
				_tmp.MaxOcurrencias = this.MaxOcurrencias;
				_tmp.IdRecurrencia = this.IdRecurrencia;
				_tmp.Anclaje = this.Anclaje;
				_tmp.HoraInicio = this.HoraInicio;
				_tmp.TipoFechaInicioTarea = this.TipoFechaInicioTarea;
				_tmp.Laborable = this.Laborable;
				_tmp.MargenValido = this.MargenValido;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.ValorProgramacion = this.ValorProgramacion;
				_tmp.EmailPrevio = this.EmailPrevio;
				_tmp.EmailRetraso = this.EmailRetraso;
				_tmp.ListaDistribucion = this.ListaDistribucion;
				_tmp.ListaDistribucionAviso = this.ListaDistribucionAviso;
				if (this.IdParametroMantenimientoSource != null)
					_tmp.IdParametroMantenimientoSource = MakeCopyOf(this.IdParametroMantenimientoSource) as ParametroMantenimiento;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// Tests the private field, not the property, so a collection that was never read
				// stays null in the copy instead of being created in both source and copy.
				if (this.idOTMOTMCollectionFromProgramacionOTM != null)
					_tmp.IdOTMOTMCollection_From_ProgramacionOTM = MakeCopyOf(this.IdOTMOTMCollection_From_ProgramacionOTM) as TList<OTM>;
				if (this.idComandoProgramadoComandoProgramadoCollectionFromProgramacionComando != null)
					_tmp.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando = MakeCopyOf(this.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando) as TList<ComandoProgramado>;
				if (this._programacionOTMIdProgramacion != null)
					_tmp.ProgramacionOTMCollection = MakeCopyOf(this.ProgramacionOTMCollection) as TList<ProgramacionOTM>;
				if (this._programacionComandoIdProgramacion != null)
					_tmp.ProgramacionComandoCollection = MakeCopyOf(this.ProgramacionComandoCollection) as TList<ProgramacionComando>;
				// The state is copied unchanged; BeginEdit depends on this so that CancelEdit
				// brings back the state held when the edit began.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates and returns a new copy of the ProgramacionEntityData class.
			/// </summary>
			/// <returns>A new copy of this class</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null dictionary is replaced with a new Hashtable, so a recursive copy can
				// begin here without one.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

				ProgramacionBase.ProgramacionEntityData _tmp = new ProgramacionBase.ProgramacionEntityData();
				_tmp.IdProgramacion = this.IdProgramacion;
				_tmp.OriginalIdProgramacion = this.OriginalIdProgramacion;
				_tmp.Programacion = this.Programacion;
				_tmp.TipoProgramacion = this.TipoProgramacion;
				_tmp.Intervalo = this.Intervalo;
				_tmp.DiasSemana = this.DiasSemana;
				_tmp.DiaMes = this.DiaMes;
				_tmp.Meses = this.Meses;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdParametroMantenimiento = this.IdParametroMantenimiento;
				_tmp.Operador = this.Operador;
				_tmp.AvisoPrevio = this.AvisoPrevio;
				_tmp.DiasAvisoPrevio = this.DiasAvisoPrevio;
				_tmp.EstadoRecurrencia = this.EstadoRecurrencia;
				_tmp.MaxOcurrencias = this.MaxOcurrencias;
				_tmp.IdRecurrencia = this.IdRecurrencia;
				_tmp.Anclaje = this.Anclaje;
				_tmp.HoraInicio = this.HoraInicio;
				_tmp.TipoFechaInicioTarea = this.TipoFechaInicioTarea;
				_tmp.Laborable = this.Laborable;
				_tmp.MargenValido = this.MargenValido;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.ValorProgramacion = this.ValorProgramacion;
				_tmp.EmailPrevio = this.EmailPrevio;
				_tmp.EmailRetraso = this.EmailRetraso;
				_tmp.ListaDistribucion = this.ListaDistribucion;
				_tmp.ListaDistribucionAviso = this.ListaDistribucionAviso;
				// When the related object is already a key in existingCopies, its earlier copy is
				// reused. Otherwise it is copied with the same dictionary, so deeper objects can
				// reuse copies too.
				if (this.IdParametroMantenimientoSource != null)
					if (existingCopies.Contains(this.IdParametroMantenimientoSource))
						_tmp.IdParametroMantenimientoSource = existingCopies[this.IdParametroMantenimientoSource] as ParametroMantenimiento;
					else
						_tmp.IdParametroMantenimientoSource = MakeCopyOf(this.IdParametroMantenimientoSource, existingCopies) as ParametroMantenimiento;
				if (this.IdUnidadBaseSource != null)
					if (existingCopies.Contains(this.IdUnidadBaseSource))
						_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// Collections are read through the properties, which create them first. Unlike the
				// parameterless Clone, this overload therefore always leaves non-null lists in
				// both source and copy. The collections themselves are not looked up in
				// existingCopies.
				_tmp.IdOTMOTMCollection_From_ProgramacionOTM = MakeCopyOf(this.IdOTMOTMCollection_From_ProgramacionOTM, existingCopies) as TList<OTM>;
				_tmp.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando = MakeCopyOf(this.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando, existingCopies) as TList<ComandoProgramado>;
				_tmp.ProgramacionOTMCollection = MakeCopyOf(this.ProgramacionOTMCollection, existingCopies) as TList<ProgramacionOTM>;
				_tmp.ProgramacionComandoCollection = MakeCopyOf(this.ProgramacionComandoCollection, existingCopies) as TList<ProgramacionComando>;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}	
		#endregion
		 
		#region Variable Declarations
		
		/// <summary>
		/// Live column values; every property in the class reads and writes through this reference.
		/// </summary>
		private ProgramacionEntityData entityData;
		/// <summary>
		/// Baseline set by AcceptChanges. While it is null, IsPropertyChanged and HasDataChanged
		/// report true, and CancelChanges resets to blank data.
		/// </summary>
		private ProgramacionEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and put back by CancelEdit; null outside an open edit.
		/// </summary>
		private ProgramacionEntityData backupData;
		/// <summary>
		/// Tracking key cached on first read of EntityTrackingKey.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Marked NonSerialized, so a deserialized entity has no owning list until ParentCollection
		/// is set again.
		/// </summary>
		[System.NonSerialized]
		private TList<Programacion> parentCollection;
		/// <summary>
		/// Key object, created lazily by the EntityId getter and bound to this entity.
		/// </summary>
		private ProgramacionKey _entityId; 
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It also stops OnEntityChanged from
		/// notifying the parent collection.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
			
		#endregion
		
		#region Construtors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionBase"/> class.
		/// </summary> 
        public ProgramacionBase()
		{				
			// Blank data in the Added state. There is no baseline yet, so IsPropertyChanged
			// reports every column as changed until AcceptChanges runs.
			entityData = new ProgramacionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionBase"/> class.
		/// </summary>
        public ProgramacionBase(int _idProgramacion, string _programacion, int _tipoProgramacion, int _intervalo, int _diasSemana, int _diaMes, int _meses, System.DateTime _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<int> _idParametroMantenimiento, int _operador, bool _avisoPrevio, int _diasAvisoPrevio, int _estadoRecurrencia, int _maxOcurrencias, System.Nullable<int> _idRecurrencia, bool _anclaje, System.Nullable<System.DateTime> _horaInicio, int _tipoFechaInicioTarea, bool _laborable, System.Decimal _margenValido, System.String _idUnidadBase, System.String _valorProgramacion, bool _emailPrevio, bool _emailRetraso, System.String _listaDistribucion, System.String _listaDistribucionAviso)
		{				
			// Values go through the public setters, so the column events and PropertyChanged run,
			// though no instance handler can be attached yet. The state stays Added because fresh
			// data starts there.
			entityData = new ProgramacionEntityData();
			backupData = null;

			// When _idProgramacion is 0 the setter returns at once, since 0 is already stored, and
			// EntityId is not created at this point.
			this.IdProgramacion = _idProgramacion;
			this.Programacion = _programacion;
			this.TipoProgramacion = _tipoProgramacion;
			this.Intervalo = _intervalo;
			this.DiasSemana = _diasSemana;
			this.DiaMes = _diaMes;
			this.Meses = _meses;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdParametroMantenimiento = _idParametroMantenimiento;
			this.Operador = _operador;
			this.AvisoPrevio = _avisoPrevio;
			this.DiasAvisoPrevio = _diasAvisoPrevio;
			this.EstadoRecurrencia = _estadoRecurrencia;
			this.MaxOcurrencias = _maxOcurrencias;
			this.IdRecurrencia = _idRecurrencia;
			this.Anclaje = _anclaje;
			this.HoraInicio = _horaInicio;
			this.TipoFechaInicioTarea = _tipoFechaInicioTarea;
			this.Laborable = _laborable;
			this.MargenValido = _margenValido;
			this.IdUnidadBase = _idUnidadBase;
			this.ValorProgramacion = _valorProgramacion;
			this.EmailPrevio = _emailPrevio;
			this.EmailRetraso = _emailRetraso;
			this.ListaDistribucion = _listaDistribucion;
			this.ListaDistribucionAviso = _listaDistribucionAviso;
		}
		
		/// <summary>
		/// Static create function (factory) that takes required values except for identity columns.
		/// </summary>
        public static Programacion CreateProgramacion(int _idProgramacion, string _programacion, int _tipoProgramacion, int _intervalo, int _diasSemana, int _diaMes, int _meses, System.DateTime _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<int> _idParametroMantenimiento, int _operador, bool _avisoPrevio, int _diasAvisoPrevio, int _estadoRecurrencia, int _maxOcurrencias, System.Nullable<int> _idRecurrencia, bool _anclaje, System.Nullable<System.DateTime> _horaInicio, int _tipoFechaInicioTarea, bool _laborable, System.Decimal _margenValido, System.String _idUnidadBase, System.String _valorProgramacion, bool _emailPrevio, bool _emailRetraso, System.String _listaDistribucion, System.String _listaDistribucionAviso)
		{
			// Uses the parameterless constructor and the public setters. The result is Added, has
			// no baseline for IsPropertyChanged, and has no related objects or collections set.
			Programacion newProgramacion = new Programacion();
			newProgramacion.IdProgramacion = _idProgramacion;
			newProgramacion.Programacion = _programacion;
			newProgramacion.TipoProgramacion = _tipoProgramacion;
			newProgramacion.Intervalo = _intervalo;
			newProgramacion.DiasSemana = _diasSemana;
			newProgramacion.DiaMes = _diaMes;
			newProgramacion.Meses = _meses;
			newProgramacion.FechaInicio = _fechaInicio;
			newProgramacion.FechaFin = _fechaFin;
			newProgramacion.IdParametroMantenimiento = _idParametroMantenimiento;
			newProgramacion.Operador = _operador;
			newProgramacion.AvisoPrevio = _avisoPrevio;
			newProgramacion.DiasAvisoPrevio = _diasAvisoPrevio;
			newProgramacion.EstadoRecurrencia = _estadoRecurrencia;
			newProgramacion.MaxOcurrencias = _maxOcurrencias;
			newProgramacion.IdRecurrencia = _idRecurrencia;
			newProgramacion.Anclaje = _anclaje;
			newProgramacion.HoraInicio = _horaInicio;
			newProgramacion.TipoFechaInicioTarea = _tipoFechaInicioTarea;
			newProgramacion.Laborable = _laborable;
			newProgramacion.MargenValido = _margenValido;
			newProgramacion.IdUnidadBase = _idUnidadBase;
			newProgramacion.ValorProgramacion = _valorProgramacion;
			newProgramacion.EmailPrevio = _emailPrevio;
			newProgramacion.EmailRetraso = _emailRetraso;
			newProgramacion.ListaDistribucion = _listaDistribucion;
			newProgramacion.ListaDistribucionAviso = _listaDistribucionAviso;
			return newProgramacion;
		}
		
		#endregion Constructors
		
		#region Properties	
	
		#region IdProgramacion

		/// <summary>
		/// Key column. It follows the same setter pattern as every column below, but also keeps
		/// EntityId in step.
		/// </summary>
		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdProgramacion
		{
			get
			{
				return entityData.IdProgramacion;
			}
			
			set
			{
				// Equal values return early, so assigning the current value raises no events and
				// leaves EntityState alone.
				if (entityData.IdProgramacion == value)
					return;
					
				// ColumnChanging receives the value held before assignment; ColumnChanged further
				// down receives the value after it.
				OnColumnChanging(ProgramacionColumn.IdProgramacion, entityData.IdProgramacion);
				entityData.IdProgramacion = value;
				// Reading EntityId here creates the key if needed. EntityTrackingKey is not
				// rebuilt, so a tracking key read before this change keeps the old number.
				EntityId.IdProgramacion = value;
				// Only Unchanged moves to Changed. Added and any other state are left as they are,
				// so a new record edited repeatedly stays Added.
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Raised after the store, so handlers read the new value. OnColumnChanged also
				// notifies the parent collection when that is allowed.
				OnColumnChanged(ProgramacionColumn.IdProgramacion, entityData.IdProgramacion);
				OnPropertyChanged("IdProgramacion");
			}
		}		
		
		/// <summary>
		/// Plain pass-through: no equality check, no events and no state change.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Int32 OriginalIdProgramacion
		{
			get { return entityData.OriginalIdProgramacion; }
			set { entityData.OriginalIdProgramacion = value; }
		}	

		#endregion IdProgramacion

		#region Programacion

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.String Programacion
		{
			get
			{
				return entityData.Programacion;
			}
			
			set
			{
				// String == compares by value, ordinally. Null and "" count as different, so
				// switching between them raises both events and marks the row changed.
				if (entityData.Programacion == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.Programacion, entityData.Programacion);
				entityData.Programacion = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.Programacion, entityData.Programacion);
				OnPropertyChanged("Programacion");
			}
		}		

		#endregion Programacion

		#region TipoProgramacion

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 TipoProgramacion
		{
			get
			{
				return entityData.TipoProgramacion;
			}
			
			set
			{
				// Same steps as IdProgramacion except that EntityId is not touched; Int32 equality
				// is exact.
				if (entityData.TipoProgramacion == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.TipoProgramacion, entityData.TipoProgramacion);
				entityData.TipoProgramacion = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.TipoProgramacion, entityData.TipoProgramacion);
				OnPropertyChanged("TipoProgramacion");
			}
		}		

		#endregion TipoProgramacion

		#region Intervalo

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 Intervalo
		{
			get
			{
				return entityData.Intervalo;
			}
			
			set
			{
				if (entityData.Intervalo == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.Intervalo, entityData.Intervalo);
				entityData.Intervalo = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.Intervalo, entityData.Intervalo);
				OnPropertyChanged("Intervalo");
			}
		}		

		#endregion Intervalo

		#region DiasSemana

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 DiasSemana
		{
			get
			{
				return entityData.DiasSemana;
			}
			
			set
			{
				// Stored as a plain Int32; no range or bit checks are made here or in
				// AddValidationRules.
				if (entityData.DiasSemana == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.DiasSemana, entityData.DiasSemana);
				entityData.DiasSemana = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.DiasSemana, entityData.DiasSemana);
				OnPropertyChanged("DiasSemana");
			}
		}		

		#endregion DiasSemana

		#region DiaMes

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 DiaMes
		{
			get
			{
				return entityData.DiaMes;
			}
			
			set
			{
				if (entityData.DiaMes == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.DiaMes, entityData.DiaMes);
				entityData.DiaMes = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.DiaMes, entityData.DiaMes);
				OnPropertyChanged("DiaMes");
			}
		}		

		#endregion DiaMes

		#region Meses

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 Meses
		{
			get
			{
				return entityData.Meses;
			}
			
			set
			{
				if (entityData.Meses == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.Meses, entityData.Meses);
				entityData.Meses = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.Meses, entityData.Meses);
				OnPropertyChanged("Meses");
			}
		}		

		#endregion Meses

		#region FechaInicio

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.DateTime FechaInicio
		{
			get
			{
				return entityData.FechaInicio;
			}
			
			set
			{
				// DateTime == compares ticks only. A value with the same ticks but another Kind is
				// treated as equal, so it is neither stored nor announced.
				if (entityData.FechaInicio == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}		

		#endregion FechaInicio

		#region FechaFin

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return entityData.FechaFin;
			}
			
			set
			{
				// Lifted Nullable comparison: two nulls are equal, null and any date differ, and
				// two dates compare by ticks.
				if (entityData.FechaFin == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}		

		#endregion FechaFin

		#region IdParametroMantenimiento

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdParametroMantenimiento
		{
			get
			{
				return entityData.IdParametroMantenimiento;
			}
			
			set
			{
				// Nullable Int32 comparison, so clearing a set id to null counts as a change and
				// raises events.
				if (entityData.IdParametroMantenimiento == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				entityData.IdParametroMantenimiento = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
			}
		}	
	
		
		/// <summary>
		/// The current <see cref="ParametroMantenimiento" />, related to this entity via a foreign key constraint.
		/// </summary>
		/// <value>ParametroMantenimiento</value>
		[System.ComponentModel.Browsable(false), System.ComponentModel.Bindable(false), System.Xml.Serialization.XmlIgnore]
		public virtual Obvobex.Altrix.Model.ParametroMantenimiento IdParametroMantenimientoSource
		{
			get
			{
				return entityData.IdParametroMantenimientoSource;
			}
			
			// Stores the related object only. No events are raised, EntityState is not touched,
			// and IdParametroMantenimiento is not updated from it.
			set
			{
				entityData.IdParametroMantenimientoSource = value;
			}
		}

		#endregion IdParametroMantenimiento

		#region Operador

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 Operador
		{
			get
			{
				return entityData.Operador;
			}
			
			set
			{
				if (entityData.Operador == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.Operador, entityData.Operador);
				entityData.Operador = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.Operador, entityData.Operador);
				OnPropertyChanged("Operador");
			}
		}		

		#endregion Operador

		#region AvisoPrevio

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Boolean AvisoPrevio
		{
			get
			{
				return entityData.AvisoPrevio;
			}
			
			set
			{
				// Boolean columns follow the same steps; only a true-to-false or false-to-true
				// flip raises events.
				if (entityData.AvisoPrevio == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.AvisoPrevio, entityData.AvisoPrevio);
				entityData.AvisoPrevio = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.AvisoPrevio, entityData.AvisoPrevio);
				OnPropertyChanged("AvisoPrevio");
			}
		}		

		#endregion AvisoPrevio

		#region DiasAvisoPrevio

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 DiasAvisoPrevio
		{
			get
			{
				return entityData.DiasAvisoPrevio;
			}
			
			set
			{
				if (entityData.DiasAvisoPrevio == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.DiasAvisoPrevio, entityData.DiasAvisoPrevio);
				entityData.DiasAvisoPrevio = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.DiasAvisoPrevio, entityData.DiasAvisoPrevio);
				OnPropertyChanged("DiasAvisoPrevio");
			}
		}		

		#endregion DiasAvisoPrevio

		#region EstadoRecurrencia

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 EstadoRecurrencia
		{
			get
			{
				return entityData.EstadoRecurrencia;
			}
			
			set
			{
				if (entityData.EstadoRecurrencia == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.EstadoRecurrencia, entityData.EstadoRecurrencia);
				entityData.EstadoRecurrencia = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.EstadoRecurrencia, entityData.EstadoRecurrencia);
				OnPropertyChanged("EstadoRecurrencia");
			}
		}		

		#endregion EstadoRecurrencia

		#region MaxOcurrencias

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 MaxOcurrencias
		{
			get
			{
				return entityData.MaxOcurrencias;
			}
			
			set
			{
				if (entityData.MaxOcurrencias == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.MaxOcurrencias, entityData.MaxOcurrencias);
				entityData.MaxOcurrencias = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.MaxOcurrencias, entityData.MaxOcurrencias);
				OnPropertyChanged("MaxOcurrencias");
			}
		}		

		#endregion MaxOcurrencias

		#region IdRecurrencia

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdRecurrencia
		{
			get
			{
				return entityData.IdRecurrencia;
			}
			
			set
			{
				// Nullable comparison as for IdParametroMantenimiento; null to null returns early.
				if (entityData.IdRecurrencia == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.IdRecurrencia, entityData.IdRecurrencia);
				entityData.IdRecurrencia = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.IdRecurrencia, entityData.IdRecurrencia);
				OnPropertyChanged("IdRecurrencia");
			}
		}		

		#endregion IdRecurrencia

		#region Anclaje

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Boolean Anclaje
		{
			get
			{
				return entityData.Anclaje;
			}
			
			set
			{
				if (entityData.Anclaje == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.Anclaje, entityData.Anclaje);
				entityData.Anclaje = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.Anclaje, entityData.Anclaje);
				OnPropertyChanged("Anclaje");
			}
		}		

		#endregion Anclaje

		#region HoraInicio

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> HoraInicio
		{
			get
			{
				return entityData.HoraInicio;
			}
			
			set
			{
				// Nullable DateTime: two nulls are equal, and two values compare by ticks,
				// ignoring Kind.
				if (entityData.HoraInicio == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.HoraInicio, entityData.HoraInicio);
				entityData.HoraInicio = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.HoraInicio, entityData.HoraInicio);
				OnPropertyChanged("HoraInicio");
			}
		}		

		#endregion HoraInicio

		#region TipoFechaInicioTarea

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Int32 TipoFechaInicioTarea
		{
			get
			{
				return entityData.TipoFechaInicioTarea;
			}
			
			set
			{
				if (entityData.TipoFechaInicioTarea == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.TipoFechaInicioTarea, entityData.TipoFechaInicioTarea);
				entityData.TipoFechaInicioTarea = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.TipoFechaInicioTarea, entityData.TipoFechaInicioTarea);
				OnPropertyChanged("TipoFechaInicioTarea");
			}
		}		

		#endregion TipoFechaInicioTarea

		#region Laborable

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Boolean Laborable
		{
			get
			{
				return entityData.Laborable;
			}
			
			set
			{
				if (entityData.Laborable == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.Laborable, entityData.Laborable);
				entityData.Laborable = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.Laborable, entityData.Laborable);
				OnPropertyChanged("Laborable");
			}
		}		

		#endregion Laborable

		#region MargenValido

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Decimal MargenValido
		{
			get
			{
				return entityData.MargenValido;
			}
			
			set
			{
				// Decimal == ignores scale. With 1.0m stored, assigning 1.00m returns early and
				// the stored value keeps one decimal place.
				if (entityData.MargenValido == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.MargenValido, entityData.MargenValido);
				entityData.MargenValido = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.MargenValido, entityData.MargenValido);
				OnPropertyChanged("MargenValido");
			}
		}		

		#endregion MargenValido

		#region IdUnidadBase

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				// A fresh record holds string.Empty here, so assigning null is a change.
				// AddValidationRules puts a NotNull rule on this column.
				if (entityData.IdUnidadBase == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}	
	
		
		/// <summary>
		/// The current <see cref="Unidades" />, related to this entity via a foreign key constraint.
		/// </summary>
		/// <value>Unidades</value>
		[System.ComponentModel.Browsable(false), System.ComponentModel.Bindable(false), System.Xml.Serialization.XmlIgnore]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			
			set
			{
				// Stores the related Unidades only: no events, no state change, and IdUnidadBase
				// is not updated from it.
				entityData.IdUnidadBaseSource = value;
			}
		}

		#endregion IdUnidadBase

		#region ValorProgramacion

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.String ValorProgramacion
		{
			get
			{
				return entityData.ValorProgramacion;
			}
			
			set
			{
				// AddValidationRules limits this column to 4000 characters; the setter itself
				// accepts any length.
				if (entityData.ValorProgramacion == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.ValorProgramacion, entityData.ValorProgramacion);
				entityData.ValorProgramacion = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.ValorProgramacion, entityData.ValorProgramacion);
				OnPropertyChanged("ValorProgramacion");
			}
		}		

		#endregion ValorProgramacion

		#region EmailPrevio

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Boolean EmailPrevio
		{
			get
			{
				return entityData.EmailPrevio;
			}
			
			set
			{
				if (entityData.EmailPrevio == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.EmailPrevio, entityData.EmailPrevio);
				entityData.EmailPrevio = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.EmailPrevio, entityData.EmailPrevio);
				OnPropertyChanged("EmailPrevio");
			}
		}		

		#endregion EmailPrevio

		#region EmailRetraso

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Boolean EmailRetraso
		{
			get
			{
				return entityData.EmailRetraso;
			}
			
			set
			{
				if (entityData.EmailRetraso == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.EmailRetraso, entityData.EmailRetraso);
				entityData.EmailRetraso = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.EmailRetraso, entityData.EmailRetraso);
				OnPropertyChanged("EmailRetraso");
			}
		}		

		#endregion EmailRetraso

		#region ListaDistribucion

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.String ListaDistribucion
		{
			get
			{
				return entityData.ListaDistribucion;
			}
			
			set
			{
				// AddValidationRules limits this column to 75 characters; the setter does not
				// check it.
				if (entityData.ListaDistribucion == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.ListaDistribucion, entityData.ListaDistribucion);
				entityData.ListaDistribucion = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.ListaDistribucion, entityData.ListaDistribucion);
				OnPropertyChanged("ListaDistribucion");
			}
		}		

		#endregion ListaDistribucion

		#region ListaDistribucionAviso

		[System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.String ListaDistribucionAviso
		{
			get
			{
				return entityData.ListaDistribucionAviso;
			}
			
			set
			{
				if (entityData.ListaDistribucionAviso == value)
					return;
					
				OnColumnChanging(ProgramacionColumn.ListaDistribucionAviso, entityData.ListaDistribucionAviso);
				entityData.ListaDistribucionAviso = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ProgramacionColumn.ListaDistribucionAviso, entityData.ListaDistribucionAviso);
				OnPropertyChanged("ListaDistribucionAviso");
			}
		}		

		#endregion ListaDistribucionAviso

		#endregion Properties 	
		
		#region Source Foreign Key Property
		
		#region IdOTMOTMCollection_From_ProgramacionOTM

		/// <summary>
		/// Represents a collection of OTM objects.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<OTM> IdOTMOTMCollection_From_ProgramacionOTM
		{
			// Delegates to the data object's lazily created list, so reading it on a fresh entity
			// allocates an empty TList.
			get { return entityData.IdOTMOTMCollection_From_ProgramacionOTM; }
			set { entityData.IdOTMOTMCollection_From_ProgramacionOTM = value; }
		}

		#endregion IdOTMOTMCollection_From_ProgramacionOTM

		#region IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando

		/// <summary>
		/// Represents a collection of ComandoProgramado objects.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<ComandoProgramado> IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando
		{
			// Assigning a list replaces it wholesale, raising no events and making no state
			// change.
			get { return entityData.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando; }
			set { entityData.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando = value; }
		}

		#endregion IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando

		#region ProgramacionOTMCollection
	
		/// <summary>
		/// Represents the collection of ProgramacionOTM objects for this object through the ProgramacionOTM foreign key. 
		/// </summary>
		/// <value>This type is 'DeepLoad' capable.</value>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<ProgramacionOTM> ProgramacionOTMCollection
		{
			// The list lives in entityData, so CancelEdit puts back the copy taken at BeginEdit
			// and CancelChanges the one cloned from the baseline.
			get { return entityData.ProgramacionOTMCollection; }
			set { entityData.ProgramacionOTMCollection = value; }
		}

		#endregion	

		#region ProgramacionComandoCollection
	
		/// <summary>
		/// Represents the collection of ProgramacionComando objects for this object through the ProgramacionComando foreign key. 
		/// </summary>
		/// <value>This type is 'DeepLoad' capable.</value>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<ProgramacionComando> ProgramacionComandoCollection
		{
			get { return entityData.ProgramacionComandoCollection; }
			set { entityData.ProgramacionComandoCollection = value; }
		}

		#endregion	

		#endregion Source Foreign Key Property		
		
		#region Validation

		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		/// <remarks>
		/// Override this method properly to provide specific object validation
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Length rules: Programacion 150 characters, IdUnidadBase required and at most 10,
			// ValorProgramacion 4000, and both distribution lists 75.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Programacion", "Programacion", 150));
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ValorProgramacion", "Valor Programacion", 4000));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ListaDistribucion", "Lista Distribucion", 75));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ListaDistribucionAviso", "Lista Distribucion Aviso", 75));
			// The event is static, so every instance building its rules raises it. A subscriber
			// stays attached for all instances until it is removed.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Event triggered to add more business rules (like foreign keys) for the object.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
				
		#region TableName

		/// <summary>
		/// Gets current table name.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			// Fixed name; the same text is the prefix of EntityTrackingKey.
			get { return "Programacion"; }
		}

		#endregion
		
		#region TableColumns

		/// <summary>
		/// Returns the available table columns.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each call, listed in the same order as the constructor
				// parameters, so changing one returned array cannot affect later reads.
				return new string[] {
				    "IdProgramacion",
				    "Programacion",
				    "TipoProgramacion",
				    "Intervalo",
				    "DiasSemana",
				    "DiaMes",
				    "Meses",
				    "FechaInicio",
				    "FechaFin",
				    "IdParametroMantenimiento",
				    "Operador",
				    "AvisoPrevio",
				    "DiasAvisoPrevio",
				    "EstadoRecurrencia",
				    "MaxOcurrencias",
				    "IdRecurrencia",
				    "Anclaje",
				    "HoraInicio",
				    "TipoFechaInicioTarea",
				    "Laborable",
				    "MargenValido",
				    "IdUnidadBase",
				    "ValorProgramacion",
				    "EmailPrevio",
				    "EmailRetraso",
				    "ListaDistribucion",
				    "ListaDistribucionAviso"};
			}
		}

		#endregion

		#region Methods	
		
		#region CancelAddNew
		/// <summary>
		/// Cancels the add new.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The e.</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Occurs when [cancel add new].
		/// </summary>
		[field:System.NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set, as it is for the copy during
			// Copy.
			if (!SuppressEntityEvents)
			{
				// Local copy of the delegate, so a handler removed between the null check and the
				// call cannot leave a null to invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			// A second BeginEdit during an open edit is ignored. Edits do not nest, and CancelEdit
			// returns to the state of the first call.
			if (!inTxn)
			{
				// The parameterless Clone copies related objects and created collections.
				// CancelEdit therefore restores copies, not the objects that were live before the
				// edit.
				this.backupData = this.entityData.Clone() as ProgramacionEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{				
			if (inTxn)
			{
				// Swaps the whole data object back, restoring columns, related objects,
				// collections and EntityState at once. No ColumnChanged or PropertyChanged events
				// are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// bindingIsNew is inherited. For a row added through binding and then cancelled,
				// the row is also removed from its owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null )
					{
						this.parentCollection.Remove(this as Programacion);
					}
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// The snapshot is dropped first, so the edited values are kept whatever follows.
				this.backupData = null;
				
				// IsDirty is inherited; when it is false, EntityState is left as it was.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row committed through binding is set to Added whatever its state
						// was before.
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						{
							EntityState = Obvobex.Altrix.Model.EntityState.Changed;
						}
					}
				}
				// Cleared even when not dirty, so a later CancelEdit no longer removes the row
				// from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		/// <summary>
		/// The ParentCollection property indicates the containing collection for this object if any
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set
			{
				// The "as" cast leaves the field null for any object that is not a
				// TList<Programacion>, and the entity then sends no list notifications.
				parentCollection = value as TList<Programacion>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Suppressed events, an open edit or no owning list each skip the notice. EndEdit
			// sends none afterwards, so changes made inside an edit are not reported to the list
			// by this method.
			if ((!SuppressEntityEvents) && (!inTxn) && (parentCollection != null))
			{
				parentCollection.EntityChanged(this as Programacion);
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Creates and returns a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected virtual Programacion Copy(System.Collections.IDictionary existingCopies)
		{
			// A null dictionary is replaced with a new Hashtable, so the first call of a graph
			// copy can pass null.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable() ;
			}
			
			// Built through the parameterless constructor, so the copy starts in Added with blank
			// data.
			Programacion _Copy = new Programacion();
			
			// The copy is registered before related objects are copied, so a related object that
			// leads back here finds this copy instead of recursing. Hashtable uses the Equals and
			// GetHashCode overrides below, so an entity whose columns equal one already registered
			// counts as present and is not added.
			if ( !existingCopies.Contains(this) ) existingCopies.Add(this, _Copy);
			// Keeps the copy's column events quiet while its setters run; turned back on at the
			// end.
			_Copy.SuppressEntityEvents = true;
			// Setters are used rather than raw fields. The copy's EntityState is overwritten at
			// the end, whatever the setters do to it.
			_Copy.IdProgramacion = IdProgramacion;
			_Copy.OriginalIdProgramacion = OriginalIdProgramacion;
			_Copy.Programacion = this.Programacion;
			_Copy.TipoProgramacion = this.TipoProgramacion;
			_Copy.Intervalo = this.Intervalo;
			_Copy.DiasSemana = this.DiasSemana;
			_Copy.DiaMes = this.DiaMes;
			_Copy.Meses = this.Meses;
			_Copy.FechaInicio = this.FechaInicio;
			_Copy.FechaFin = this.FechaFin;
			_Copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
			_Copy.Operador = this.Operador;
			_Copy.AvisoPrevio = this.AvisoPrevio;
			_Copy.DiasAvisoPrevio = this.DiasAvisoPrevio;
			_Copy.EstadoRecurrencia = this.EstadoRecurrencia;
			_Copy.MaxOcurrencias = this.MaxOcurrencias;
			_Copy.IdRecurrencia = this.IdRecurrencia;
			_Copy.Anclaje = this.Anclaje;
			_Copy.HoraInicio = this.HoraInicio;
			_Copy.TipoFechaInicioTarea = this.TipoFechaInicioTarea;
			_Copy.Laborable = this.Laborable;
			_Copy.MargenValido = this.MargenValido;
			_Copy.IdUnidadBase = this.IdUnidadBase;
			_Copy.ValorProgramacion = this.ValorProgramacion;
			_Copy.EmailPrevio = this.EmailPrevio;
			_Copy.EmailRetraso = this.EmailRetraso;
			_Copy.ListaDistribucion = this.ListaDistribucion;
			_Copy.ListaDistribucionAviso = this.ListaDistribucionAviso;
			// When the related object is already in existingCopies, its earlier copy is reused;
			// otherwise it is copied with the same dictionary.
			if (IdParametroMantenimientoSource != null)
				if (existingCopies.Contains(IdParametroMantenimientoSource))
					_Copy.IdParametroMantenimientoSource = existingCopies[IdParametroMantenimientoSource] as ParametroMantenimiento;
				else
					_Copy.IdParametroMantenimientoSource = MakeCopyOf(IdParametroMantenimientoSource, existingCopies) as ParametroMantenimiento;
			if (IdUnidadBaseSource != null)
				if (existingCopies.Contains(IdUnidadBaseSource))
					_Copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
				else
					_Copy.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
				
			// Custom fields come from the base type and are copied by key name through
			// SetPropertyValue.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
			{
				_Copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
				
			// Reading these properties creates empty collections in the source when none existed.
			// These direct casts throw InvalidCastException if MakeCopyOf returns another type,
			// whereas the data object's Clone uses "as" and gets null.
			_Copy.IdOTMOTMCollection_From_ProgramacionOTM = (TList<OTM>)MakeCopyOf(IdOTMOTMCollection_From_ProgramacionOTM, existingCopies); 
			_Copy.IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando = (TList<ComandoProgramado>)MakeCopyOf(IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando, existingCopies); 
			_Copy.ProgramacionOTMCollection = (TList<ProgramacionOTM>)MakeCopyOf(ProgramacionOTMCollection, existingCopies); 
			_Copy.ProgramacionComandoCollection = (TList<ProgramacionComando>)MakeCopyOf(ProgramacionComandoCollection, existingCopies); 
			// Set last, so the copy ends in the source's state rather than the Added it started
			// with.
			_Copy.EntityState = this.EntityState;
			// Events are re-enabled, and no events were raised for any of the copied values.
			_Copy.SuppressEntityEvents = false;
			return _Copy;
		}
				
		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		public virtual Programacion Copy()
		{
			// Starts a graph copy with a fresh dictionary.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			// ICloneable entry point; same result as Copy() with a fresh dictionary.
			return Copy(null);
		}
		
		
		/// <summary>
		/// Clones this object
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>This Object</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx entry point. It shares the caller's dictionary, so copies already made
			// in the same graph copy are reused.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Copy the input object
		/// </summary>
		/// <param name="x">The object to be copied</param>
		/// <returns>A copy of the object</returns>
		/// <remarks>If object does not support ICloneable, NotSupportedException will be thrown</remarks>
		public static object MakeCopyOf(object x)
		{
			// Null returns null. An object without ICloneable makes this throw
			// NotSupportedException rather than return the original.
			if (x == null) return null;
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Recursively copy the input object
		/// </summary>
		/// <param name="x">The input object</param>
		/// <param name="existingCopies">A lookup to check for existing copies</param>
		/// <remarks>If object does not support ICloneable, NotSupportedException will be thrown</remarks>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the dictionary is passed on. A plain ICloneable
			// object is copied without it and cannot reuse earlier copies.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{ 
				return ((System.ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Copy the entire object graph given this item as the root
		/// </summary>
		/// <returns>Returns a 'deep' copy of this object.</returns>
		public virtual Programacion DeepCopy()
		{
			// The deep copy of the graph rooted here is left to EntityHelper.Clone.
			return EntityHelper.Clone<Programacion>(this as Programacion);
		}
		#endregion
		
		#region IEntity Members
		/// <summary>
		/// Cancel any changes made. Use BeginEdit, CancelEdit and EndEdit to handle transaction
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// Any open edit is cancelled first, and the data is then replaced anyway. With a
			// baseline it becomes a clone, so _originalData stays untouched for later cancels;
			// without one it becomes blank data in Added. No events are raised.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ProgramacionEntityData;
			}
			else
			{
				entityData = new ProgramacionEntityData();
			}
		}
		
		/// <summary>
		/// Accept changes made
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first. The current data, including whatever EntityState the base
			// call leaves, is then cloned as the new baseline.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as ProgramacionEntityData;
		}
		
		/// <summary>
		/// Indicates whether property has been changed
		/// </summary>
		public bool IsPropertyChanged( ProgramacionColumn column )
		{
			// With no baseline, every column, including the default case, reports changed.
			if (this._originalData == null)
				return true;
			switch( column )
			{
				case ProgramacionColumn.IdProgramacion:
					// Each case compares the current value with the baseline using the column
					// type's own !=. For example, FechaFin null versus null gives false, while
					// null versus a date gives true.
					return entityData.IdProgramacion != this._originalData.IdProgramacion;
				case ProgramacionColumn.Programacion:
					return entityData.Programacion != this._originalData.Programacion;
				case ProgramacionColumn.TipoProgramacion:
					return entityData.TipoProgramacion != this._originalData.TipoProgramacion;
				case ProgramacionColumn.Intervalo:
					return entityData.Intervalo != this._originalData.Intervalo;
				case ProgramacionColumn.DiasSemana:
					return entityData.DiasSemana != this._originalData.DiasSemana;
				case ProgramacionColumn.DiaMes:
					return entityData.DiaMes != this._originalData.DiaMes;
				case ProgramacionColumn.Meses:
					return entityData.Meses != this._originalData.Meses;
				case ProgramacionColumn.FechaInicio:
					return entityData.FechaInicio != this._originalData.FechaInicio;
				case ProgramacionColumn.FechaFin:
					return entityData.FechaFin != this._originalData.FechaFin;
				case ProgramacionColumn.IdParametroMantenimiento:
					return entityData.IdParametroMantenimiento != this._originalData.IdParametroMantenimiento;
				case ProgramacionColumn.Operador:
					return entityData.Operador != this._originalData.Operador;
				case ProgramacionColumn.AvisoPrevio:
					return entityData.AvisoPrevio != this._originalData.AvisoPrevio;
				case ProgramacionColumn.DiasAvisoPrevio:
					return entityData.DiasAvisoPrevio != this._originalData.DiasAvisoPrevio;
				case ProgramacionColumn.EstadoRecurrencia:
					return entityData.EstadoRecurrencia != this._originalData.EstadoRecurrencia;
				case ProgramacionColumn.MaxOcurrencias:
					return entityData.MaxOcurrencias != this._originalData.MaxOcurrencias;
				case ProgramacionColumn.IdRecurrencia:
					return entityData.IdRecurrencia != this._originalData.IdRecurrencia;
				case ProgramacionColumn.Anclaje:
					return entityData.Anclaje != this._originalData.Anclaje;
				case ProgramacionColumn.HoraInicio:
					return entityData.HoraInicio != this._originalData.HoraInicio;
				case ProgramacionColumn.TipoFechaInicioTarea:
					return entityData.TipoFechaInicioTarea != this._originalData.TipoFechaInicioTarea;
				case ProgramacionColumn.Laborable:
					return entityData.Laborable != this._originalData.Laborable;
				case ProgramacionColumn.MargenValido:
					return entityData.MargenValido != this._originalData.MargenValido;
				case ProgramacionColumn.IdUnidadBase:
					return entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case ProgramacionColumn.ValorProgramacion:
					return entityData.ValorProgramacion != this._originalData.ValorProgramacion;
				case ProgramacionColumn.EmailPrevio:
					return entityData.EmailPrevio != this._originalData.EmailPrevio;
				case ProgramacionColumn.EmailRetraso:
					return entityData.EmailRetraso != this._originalData.EmailRetraso;
				case ProgramacionColumn.ListaDistribucion:
					return entityData.ListaDistribucion != this._originalData.ListaDistribucion;
				case ProgramacionColumn.ListaDistribucionAviso:
					return entityData.ListaDistribucionAviso != this._originalData.ListaDistribucionAviso;
				default:
					// Any column value not listed above reports unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Indicates whether data has been changed
		/// </summary>
		public bool HasDataChanged()
		{
			// Every column is ORed in without stopping early. OriginalIdProgramacion, related
			// objects and collections are not considered.
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			hasDataChanged |= (entityData.IdProgramacion != this._originalData.IdProgramacion);
			hasDataChanged |= (entityData.Programacion != this._originalData.Programacion);
			hasDataChanged |= (entityData.TipoProgramacion != this._originalData.TipoProgramacion);
			hasDataChanged |= (entityData.Intervalo != this._originalData.Intervalo);
			hasDataChanged |= (entityData.DiasSemana != this._originalData.DiasSemana);
			hasDataChanged |= (entityData.DiaMes != this._originalData.DiaMes);
			hasDataChanged |= (entityData.Meses != this._originalData.Meses);
			hasDataChanged |= (entityData.FechaInicio != this._originalData.FechaInicio);
			hasDataChanged |= (entityData.FechaFin != this._originalData.FechaFin);
			hasDataChanged |= (entityData.IdParametroMantenimiento != this._originalData.IdParametroMantenimiento);
			hasDataChanged |= (entityData.Operador != this._originalData.Operador);
			hasDataChanged |= (entityData.AvisoPrevio != this._originalData.AvisoPrevio);
			hasDataChanged |= (entityData.DiasAvisoPrevio != this._originalData.DiasAvisoPrevio);
			hasDataChanged |= (entityData.EstadoRecurrencia != this._originalData.EstadoRecurrencia);
			hasDataChanged |= (entityData.MaxOcurrencias != this._originalData.MaxOcurrencias);
			hasDataChanged |= (entityData.IdRecurrencia != this._originalData.IdRecurrencia);
			hasDataChanged |= (entityData.Anclaje != this._originalData.Anclaje);
			hasDataChanged |= (entityData.HoraInicio != this._originalData.HoraInicio);
			hasDataChanged |= (entityData.TipoFechaInicioTarea != this._originalData.TipoFechaInicioTarea);
			hasDataChanged |= (entityData.Laborable != this._originalData.Laborable);
			hasDataChanged |= (entityData.MargenValido != this._originalData.MargenValido);
			hasDataChanged |= (entityData.IdUnidadBase != this._originalData.IdUnidadBase);
			hasDataChanged |= (entityData.ValorProgramacion != this._originalData.ValorProgramacion);
			hasDataChanged |= (entityData.EmailPrevio != this._originalData.EmailPrevio);
			hasDataChanged |= (entityData.EmailRetraso != this._originalData.EmailRetraso);
			hasDataChanged |= (entityData.ListaDistribucion != this._originalData.ListaDistribucion);
			hasDataChanged |= (entityData.ListaDistribucionAviso != this._originalData.ListaDistribucionAviso);
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>Programacion.</returns>
		public Programacion GetOriginalEntity()
		{
			// Rebuilds an entity from the baseline's column values only; it starts in Added, with
			// no related objects, collections or baseline of its own. Without a baseline, a full
			// copy of the current entity is returned instead, including related objects and the
			// current state.
			if (_originalData != null) return CreateProgramacion(_originalData.IdProgramacion, _originalData.Programacion, _originalData.TipoProgramacion, _originalData.Intervalo, _originalData.DiasSemana, _originalData.DiaMes, _originalData.Meses, _originalData.FechaInicio, _originalData.FechaFin, _originalData.IdParametroMantenimiento, _originalData.Operador, _originalData.AvisoPrevio, _originalData.DiasAvisoPrevio, _originalData.EstadoRecurrencia, _originalData.MaxOcurrencias, _originalData.IdRecurrencia, _originalData.Anclaje, _originalData.HoraInicio, _originalData.TipoFechaInicioTarea, _originalData.Laborable, _originalData.MargenValido, _originalData.IdUnidadBase, _originalData.ValorProgramacion, _originalData.EmailPrevio, _originalData.EmailRetraso, _originalData.ListaDistribucion, _originalData.ListaDistribucionAviso);
			else return (Programacion)Clone();
		}
		#endregion
		
		#region Misc
		
		#region object overrides
		/// <summary>
		/// Determines whether the specified object has the same values as this instance.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and any object not derived from ProgramacionBase compare unequal;
			// otherwise ValueEquals decides.
			if( Object1 != null && Object1 != DBNull.Value && Object1 is ProgramacionBase)
				return ValueEquals(this,(ProgramacionBase)Object1);
			else 
				return false;
		}
		
		/// <summary>
		/// Returns the hash code for this object. A hash code is a numeric value that is used to insert and identify an object in a hash-based collection.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of every column's hash, with null strings and empty nullables hashed as
			// string.Empty. Pairs can cancel: a bool hashes to 1 for true and 0 for false, so
			// AvisoPrevio and EmailPrevio both true give 1^1 = 0, the same as both false. Nullable
			// values are hashed through ToString, which uses the current culture. The hash changes
			// with any column, which affects Hashtable keys such as existingCopies.
			return this.IdProgramacion.GetHashCode() ^ (this.Programacion == null ? string.Empty : this.Programacion.ToString()).GetHashCode() ^ this.TipoProgramacion.GetHashCode() ^ this.Intervalo.GetHashCode() ^ this.DiasSemana.GetHashCode() ^ this.DiaMes.GetHashCode() ^ this.Meses.GetHashCode() ^ this.FechaInicio.GetHashCode() ^ (!this.FechaFin.HasValue ? string.Empty : this.FechaFin.ToString()).GetHashCode() ^ (!this.IdParametroMantenimiento.HasValue ? string.Empty : this.IdParametroMantenimiento.ToString()).GetHashCode() ^ this.Operador.GetHashCode() ^ this.AvisoPrevio.GetHashCode() ^ this.DiasAvisoPrevio.GetHashCode() ^ this.EstadoRecurrencia.GetHashCode() ^ this.MaxOcurrencias.GetHashCode() ^ (!this.IdRecurrencia.HasValue ? string.Empty : this.IdRecurrencia.ToString()).GetHashCode() ^ this.Anclaje.GetHashCode() ^ (!this.HoraInicio.HasValue ? string.Empty : this.HoraInicio.ToString()).GetHashCode() ^ this.TipoFechaInicioTarea.GetHashCode() ^ this.Laborable.GetHashCode() ^ this.MargenValido.GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ (this.ValorProgramacion == null ? string.Empty : this.ValorProgramacion.ToString()).GetHashCode() ^ this.EmailPrevio.GetHashCode() ^ this.EmailRetraso.GetHashCode() ^ (this.ListaDistribucion == null ? string.Empty : this.ListaDistribucion.ToString()).GetHashCode() ^ (this.ListaDistribucionAviso == null ? string.Empty : this.ListaDistribucionAviso.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other instance; otherwise, false.</returns>
		public virtual bool Equals(ProgramacionBase toObject)
		{
			// Typed overload; null gives false rather than an exception.
			if (toObject == null) return false;
			return ValueEquals(this,toObject);
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>true if the objects are equal; otherwise, false.</returns>
		public static bool ValueEquals(ProgramacionBase Object1, ProgramacionBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal; after this both are known to
			// be non-null.
			if (Object1 == null && Object2 == null)
				return true;
				
			else if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			// Starts true, and each differing column clears it; all columns are checked even after
			// a mismatch. Related objects, collections, EntityState and OriginalIdProgramacion are
			// not compared.
			bool equal = true;

			if(Object1.IdProgramacion != Object2.IdProgramacion)
			{
				equal = false;
			}
				
			// For strings and nullables, the null branches give the same result as a plain !=:
			// both null is equal, one null is unequal, and otherwise the values are compared.
			if(Object1.Programacion != null && Object2.Programacion != null)
			{
				if(Object1.Programacion != Object2.Programacion)
				{
					equal = false;
				}
			}			
			else if((Object1.Programacion == null && Object2.Programacion != null) || (Object1.Programacion != null && Object2.Programacion == null))
			{
				equal = false;
			}
				
			if(Object1.TipoProgramacion != Object2.TipoProgramacion)
			{
				equal = false;
			}
				
			if(Object1.Intervalo != Object2.Intervalo)
			{
				equal = false;
			}
				
			if(Object1.DiasSemana != Object2.DiasSemana)
			{
				equal = false;
			}
				
			if(Object1.DiaMes != Object2.DiaMes)
			{
				equal = false;
			}
				
			if(Object1.Meses != Object2.Meses)
			{
				equal = false;
			}
				
			if(Object1.FechaInicio != Object2.FechaInicio)
			{
				equal = false;
			}
				
			if(Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if(Object1.FechaFin != Object2.FechaFin)
				{
					equal = false;
				}
			}			
			else if((Object1.FechaFin == null && Object2.FechaFin != null) || (Object1.FechaFin != null && Object2.FechaFin == null))
			{
				equal = false;
			}
				
			if(Object1.IdParametroMantenimiento != null && Object2.IdParametroMantenimiento != null)
			{
				if(Object1.IdParametroMantenimiento != Object2.IdParametroMantenimiento)
				{
					equal = false;
				}
			}			
			else if((Object1.IdParametroMantenimiento == null && Object2.IdParametroMantenimiento != null) || (Object1.IdParametroMantenimiento != null && Object2.IdParametroMantenimiento == null))
			{
				equal = false;
			}
				
			if(Object1.Operador != Object2.Operador)
			{
				equal = false;
			}
				
			if(Object1.AvisoPrevio != Object2.AvisoPrevio)
			{
				equal = false;
			}
				
			if(Object1.DiasAvisoPrevio != Object2.DiasAvisoPrevio)
			{
				equal = false;
			}
				
			if(Object1.EstadoRecurrencia != Object2.EstadoRecurrencia)
			{
				equal = false;
			}
				
			if(Object1.MaxOcurrencias != Object2.MaxOcurrencias)
			{
				equal = false;
			}
				
			if(Object1.IdRecurrencia != null && Object2.IdRecurrencia != null)
			{
				if(Object1.IdRecurrencia != Object2.IdRecurrencia)
				{
					equal = false;
				}
			}			
			else if((Object1.IdRecurrencia == null && Object2.IdRecurrencia != null) || (Object1.IdRecurrencia != null && Object2.IdRecurrencia == null))
			{
				equal = false;
			}
				
			if(Object1.Anclaje != Object2.Anclaje)
			{
				equal = false;
			}
				
			if(Object1.HoraInicio != null && Object2.HoraInicio != null)
			{
				if(Object1.HoraInicio != Object2.HoraInicio)
				{
					equal = false;
				}
			}			
			else if((Object1.HoraInicio == null && Object2.HoraInicio != null) || (Object1.HoraInicio != null && Object2.HoraInicio == null))
			{
				equal = false;
			}
				
			if(Object1.TipoFechaInicioTarea != Object2.TipoFechaInicioTarea)
			{
				equal = false;
			}
				
			if(Object1.Laborable != Object2.Laborable)
			{
				equal = false;
			}
				
			if(Object1.MargenValido != Object2.MargenValido)
			{
				equal = false;
			}
				
			// Compared with a plain !=, which already treats two nulls as equal and one null as
			// different.
			if(Object1.IdUnidadBase != Object2.IdUnidadBase)
			{
				equal = false;
			}
				
			if(Object1.ValorProgramacion != null && Object2.ValorProgramacion != null)
			{
				if(Object1.ValorProgramacion != Object2.ValorProgramacion)
				{
					equal = false;
				}
			}			
			else if((Object1.ValorProgramacion == null && Object2.ValorProgramacion != null) || (Object1.ValorProgramacion != null && Object2.ValorProgramacion == null))
			{
				equal = false;
			}
				
			if(Object1.EmailPrevio != Object2.EmailPrevio)
			{
				equal = false;
			}
				
			if(Object1.EmailRetraso != Object2.EmailRetraso)
			{
				equal = false;
			}
				
			if(Object1.ListaDistribucion != null && Object2.ListaDistribucion != null)
			{
				if(Object1.ListaDistribucion != Object2.ListaDistribucion)
				{
					equal = false;
				}
			}			
			else if((Object1.ListaDistribucion == null && Object2.ListaDistribucion != null) || (Object1.ListaDistribucion != null && Object2.ListaDistribucion == null))
			{
				equal = false;
			}
				
			if(Object1.ListaDistribucionAviso != null && Object2.ListaDistribucionAviso != null)
			{
				if(Object1.ListaDistribucionAviso != Object2.ListaDistribucionAviso)
				{
					equal = false;
				}
			}			
			else if((Object1.ListaDistribucionAviso == null && Object2.ListaDistribucionAviso != null) || (Object1.ListaDistribucionAviso != null && Object2.ListaDistribucionAviso == null))
			{
				equal = false;
			}
			return equal;
		}
		
		#endregion end of object overrides
			
		#region ToString Methods
		/// <summary>
		/// Returns the String representation of this instance.
		/// </summary>
		public override string ToString()
		{
			// Argument 28 is the runtime type, printed first, and 27 is Environment.NewLine ending
			// each line, so IdProgramacion 7 appears as "- IdProgramacion: 7" below the type name.
			// The invariant culture formats direct arguments such as FechaInicio and MargenValido,
			// but nullable values are turned into strings beforehand with the current culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{28}{27}- IdProgramacion: {0}{27}- Programacion: {1}{27}- TipoProgramacion: {2}{27}- Intervalo: {3}{27}- DiasSemana: {4}{27}- DiaMes: {5}{27}- Meses: {6}{27}- FechaInicio: {7}{27}- FechaFin: {8}{27}- IdParametroMantenimiento: {9}{27}- Operador: {10}{27}- AvisoPrevio: {11}{27}- DiasAvisoPrevio: {12}{27}- EstadoRecurrencia: {13}{27}- MaxOcurrencias: {14}{27}- IdRecurrencia: {15}{27}- Anclaje: {16}{27}- HoraInicio: {17}{27}- TipoFechaInicioTarea: {18}{27}- Laborable: {19}{27}- MargenValido: {20}{27}- IdUnidadBase: {21}{27}- ValorProgramacion: {22}{27}- EmailPrevio: {23}{27}- EmailRetraso: {24}{27}- ListaDistribucion: {25}{27}- ListaDistribucionAviso: {26}{27}", 
				IdProgramacion, (this.Programacion == null ? string.Empty : this.Programacion.ToString()), this.TipoProgramacion, this.Intervalo, this.DiasSemana, this.DiaMes, this.Meses, this.FechaInicio, (!this.FechaFin.HasValue ? string.Empty : this.FechaFin.ToString()), (!this.IdParametroMantenimiento.HasValue ? string.Empty : this.IdParametroMantenimiento.ToString()), this.Operador, this.AvisoPrevio, this.DiasAvisoPrevio, this.EstadoRecurrencia, this.MaxOcurrencias, (!this.IdRecurrencia.HasValue ? string.Empty : this.IdRecurrencia.ToString()), this.Anclaje, (!this.HoraInicio.HasValue ? string.Empty : this.HoraInicio.ToString()), this.TipoFechaInicioTarea, this.Laborable, this.MargenValido, this.IdUnidadBase, (this.ValorProgramacion == null ? string.Empty : this.ValorProgramacion.ToString()), this.EmailPrevio, this.EmailRetraso, (this.ListaDistribucion == null ? string.Empty : this.ListaDistribucion.ToString()), (this.ListaDistribucionAviso == null ? string.Empty : this.ListaDistribucionAviso.ToString()), System.Environment.NewLine, this.GetType()
				);
		}
		#endregion

		#endregion	
		
		#region Column delegate
		
		/// <summary>
		/// Occurs before a column changes.
		/// </summary>
		[field:System.NonSerialized]
		public new event ProgramacionEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column has changed.
		/// </summary>
		[field:System.NonSerialized]
		public new event ProgramacionEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column to be changed.</param>
		public virtual void OnColumnChanging(ProgramacionColumn column)
		{
			// The single-argument forms pass null as the value to the two-argument overloads.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		public virtual void OnColumnChanged(ProgramacionColumn column)
		{
			// Same as the ColumnChanging form above: null is passed as the value.
			OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column to be changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanging(ProgramacionColumn column, object value)
		{
			// Nothing is raised while SuppressEntityEvents is set.
			if (!SuppressEntityEvents)
			{
				ProgramacionEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					// The event args carry the column and the value passed in; the property
					// setters pass the old value to this method.
					handler(this, new ProgramacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(ProgramacionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ProgramacionEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ProgramacionEventArgs(column, value));
				}
				// Called inside the suppression check, so the parent list hears of a change only
				// when column events are enabled, even if ColumnChanged has no handlers.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Original Data to GetOriginalEntity
		/// <summary>
		/// Hold all original data
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ProgramacionEntityData OriginalData
		{
			// Returns the live baseline, not a copy. Changing its fields changes what
			// IsPropertyChanged and HasDataChanged compare against and what CancelChanges
			// restores.
			get { return this._originalData; }
		}		
		#endregion
		
		#region IsInternal
		/// <summary>
		/// Specifies if this object is internal use only. Internal Use objects are business objects that are for internal use only
		/// and should not be serialized across processes or service boundaries.
		/// The server layer removes all InternalUse objects before remoting 
		/// since it has no reference to the business object assembly
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this type.
			get { return false; }
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// IComponent Implementation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore, System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{ 
				// Plain storage for the IComponent site; nothing else in this class reads it.
				return _site; 
			}
			
			set 
			{ 
				_site = value; 
			}
		}
		
		/// <summary>
		/// IComponent Implementation
		/// </summary>
		[field:System.NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// IComponent Implementation
		/// </summary>		
		public virtual void Dispose()
		{
			// Detaches from the owning list before Disposed is raised, so no list notification
			// follows disposal.
			this.parentCollection = null;
			Dispose(true);
			// Tells the runtime that no finalization is needed for this instance.
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{				
				// Raised only when disposing is true, which is the path taken from Dispose().
				System.EventHandler handler = Disposed;		
				if ( handler != null )	handler(this, System.EventArgs.Empty);
			}		
		}

		#endregion		
		
		#endregion 
		
		#region EntityId

		/// <summary>
		/// Gets or sets the unique identifier for this entity object.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual Obvobex.Altrix.Model.ProgramacionKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new Obvobex.Altrix.Model.ProgramacionKey(this);
				}
				
				return _entityId;
			}
			
			set 
			{
				// A supplied key is bound back to this entity. Null clears the key, and the next
				// read creates a new one.
				if ( value != null ) value.Entity = this;
				this._entityId = value;
			}
		}
		
		#endregion EntityId


		#region EntityState

		/// <summary>
		///	Tracks the current state of this entity in relation to the database.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in entityData, so swapping data objects during undo also swaps the
			// state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// Gets or sets the tracking key.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from IdProgramacion: for 42 it is "Programacion|42". Later changes to
				// IdProgramacion do not rebuild it.
				if ( this.entityTrackingKey == null ) this.entityTrackingKey = new System.Text.StringBuilder("Programacion").Append("|").Append( IdProgramacion.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the setter cannot clear the cached key to force a rebuild.
				if ( value != null ) this.entityTrackingKey = value;
			}
		}

		#endregion
	}
}
