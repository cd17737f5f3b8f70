/*
 * Keeps one GPPesadaEntrada row in memory as a change-tracked, bindable entity. Its column values,
 * related objects and entity state all live in a nested data object. Each column setter ignores an
 * unchanged value, raises ColumnChanging with the old value, stores the new one, promotes
 * Unchanged to Changed, raises ColumnChanged with the new value and then tells the owning list;
 * event suppression silences all of that signalling, while an open IEditableObject edit holds back
 * only the list notice. Three data objects cooperate: the live one, a backup taken by BeginEdit
 * and put back by CancelEdit, and a snapshot taken by AcceptChanges that CancelChanges, the change
 * checks and GetOriginalEntity read. Copy and the Clone overloads deep-copy the entity and its
 * relations through a shared identity map, while Equals, GetHashCode and ValueEquals compare
 * column values only.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity class which represents the GPPesadaEntrada table with index by Primary Key.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]

	public abstract class GPPesadaEntradaBase : EntityBase, IGPPesadaEntrada, IEntityId<GPPesadaEntradaKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations

			/// <summary>
			/// Live column values, relation references and entity state. Every property reads and
			/// writes through this object, and CancelEdit and CancelChanges replace the whole
			/// object rather than resetting its fields, so a reference taken to the old object
			/// stops reflecting the entity after those calls.
			/// </summary>
			private GPPesadaEntradaEntityData entityData;
			/// <summary>
			/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and
			/// that null is what makes GetOriginalEntity fall back to cloning the current entity.
			/// </summary>
			private GPPesadaEntradaEntityData _originalData;
			/// <summary>
			/// Copy of entityData taken by the first BeginEdit of an edit. CancelEdit puts it back
			/// as the live data and EndEdit drops it, so it is non-null only while inTxn is true.
			/// </summary>
			private GPPesadaEntradaEntityData backupData;
			/// <summary>
			/// Cache for EntityTrackingKey, filled on first read from IdSysPesada and not
			/// recomputed afterwards.
			/// </summary>
			private string entityTrackingKey;
			
			/// <summary>
			/// The owning list is not serialized, so a deserialized entity has no parent. Delete,
			/// CancelEdit and OnEntityChanged then skip their list calls until ParentCollection is
			/// set again.
			/// </summary>
			[NonSerialized]
			private TList<GPPesadaEntrada> parentCollection;
			/// <summary>
			/// Created lazily by the EntityId getter. The IdSysPesada setter writes through it, so
			/// it follows key changes made via that property.
			/// </summary>
			private GPPesadaEntradaKey _entityId;
        #endregion

        #region Events

		/// <summary>
        /// This event is generated when the entity is added.
        /// </summary>
        /// <remarks>
        /// Use this event to add validation rules to the entity.
        /// </remarks>
        public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// The field attribute keeps subscribers out of serialization. Handlers receive the column
		/// and the value it holds before the new one is stored.
		/// </summary>
		[field: NonSerialized]
		public event GPPesadaEntradaEventHandler ColumnChanging;		
		/// <summary>
		/// Raised after the new value is stored and carries that new value. OnColumnChanged follows
		/// it with the notification to the owning list.
		/// </summary>
		[field: NonSerialized]
		public event GPPesadaEntradaEventHandler ColumnChanged;

        #endregion
		
		#region Private Functions and Boolean Variables
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It makes repeated BeginEdit calls
		/// harmless and holds back the owning-list notification while an edit is open.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Site handed in by a designer host through the Site property; no other member here reads
		/// it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		#endregion

		#region Construction
			
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPPesadaEntradaBase"/> class.
		/// </summary>
		public GPPesadaEntradaBase()
		{
			// A fresh data object starts with its defaults, including entity state Added, so a new
			// entity counts as added until something else changes its state.
			entityData = new GPPesadaEntradaEntityData();
			// No edit is open yet; BeginEdit creates the backup when one starts.
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPPesadaEntradaBase"/> class.
		/// </summary>
		/// <param name="_idSysPesada"></param>
		/// <param name="_matriculaVehiculo"></param>
		/// <param name="_idSysProveedor"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_pesoBruto"></param>
		/// <param name="_pesoNeto"></param>
		/// <param name="_tara"></param>
		/// <param name="_idSysSiloDestino"></param>
		/// <param name="_idTarjeta"></param>
		/// <param name="_pesadaCompleta"></param>
		/// <param name="_fechaHoraEntrada"></param>
		/// <param name="_fechaHoraSalida"></param>
		/// <param name="_rutaActivadaTarjeta"></param>
		/// <param name="_idSysContrato"></param>
		/// <param name="_idTransportista"></param>
		/// <param name="_idSysConductor"></param>
		/// <param name="_idAlbaranDelProveedor"></param>
		/// <param name="_procedencia"></param>
		/// <param name="_pesoOrigen"></param>
		/// <param name="_idSysAlbaranCompra"></param>
		/// <param name="_idLineaContrato"></param>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="_idGPArticulo"></param>
		/// <param name="_matriculaRemolque"></param>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idSysPedido"></param>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_rechazado"></param>
		/// <param name="_conductor"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_transportista"></param>
		public GPPesadaEntradaBase(long _idSysPesada, string _matriculaVehiculo, long _idSysProveedor, long _idSysArticulo, string _idLote, decimal? _pesoBruto, decimal? _pesoNeto, decimal? _tara, int _idSysSiloDestino, long? _idTarjeta, bool _pesadaCompleta, DateTime _fechaHoraEntrada, DateTime? _fechaHoraSalida, bool _rutaActivadaTarjeta, long? _idSysContrato, string _idTransportista, long? _idSysConductor, string _idAlbaranDelProveedor, string _procedencia, decimal? _pesoOrigen, long? _idSysAlbaranCompra, long? _idLineaContrato, long? _idLineaAlbaran, long? _idGPArticulo, string _matriculaRemolque, long? _idSysFormulaArticulo, string _observaciones, long? _idSysPedido, long? _idLineaPedido, bool _rechazado, string _conductor, string _cIFDNI, string _transportista)
		{
			// Values are assigned through the public setters rather than straight into the data
			// object, so each one passes the equality check and the change events. A value equal
			// to the data default, such as 0 for the key or null for an optional column, is
			// skipped by that check.
			this.entityData = new GPPesadaEntradaEntityData();
			backupData = null;

			// Because the setter returns early when the value equals the default, a key of 0
			// leaves EntityId untouched. Any other key also updates the lazily built EntityId.
			this.IdSysPesada = _idSysPesada;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.IdSysProveedor = _idSysProveedor;
			this.IdSysArticulo = _idSysArticulo;
			this.IdLote = _idLote;
			this.PesoBruto = _pesoBruto;
			this.PesoNeto = _pesoNeto;
			this.Tara = _tara;
			this.IdSysSiloDestino = _idSysSiloDestino;
			this.IdTarjeta = _idTarjeta;
			this.PesadaCompleta = _pesadaCompleta;
			// FechaHoraEntrada is not nullable; passing DateTime.MinValue matches the data default
			// and is skipped by the setter.
			this.FechaHoraEntrada = _fechaHoraEntrada;
			this.FechaHoraSalida = _fechaHoraSalida;
			this.RutaActivadaTarjeta = _rutaActivadaTarjeta;
			this.IdSysContrato = _idSysContrato;
			this.IdTransportista = _idTransportista;
			this.IdSysConductor = _idSysConductor;
			this.IdAlbaranDelProveedor = _idAlbaranDelProveedor;
			this.Procedencia = _procedencia;
			this.PesoOrigen = _pesoOrigen;
			this.IdSysAlbaranCompra = _idSysAlbaranCompra;
			this.IdLineaContrato = _idLineaContrato;
			this.IdLineaAlbaran = _idLineaAlbaran;
			this.IdGPArticulo = _idGPArticulo;
			this.MatriculaRemolque = _matriculaRemolque;
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;
			this.Observaciones = _observaciones;
			this.IdSysPedido = _idSysPedido;
			this.IdLineaPedido = _idLineaPedido;
			this.Rechazado = _rechazado;
			this.Conductor = _conductor;
			this.CIFDNI = _cIFDNI;
			this.Transportista = _transportista;
		}

		/// <summary>
		/// Creates a new <see cref="GPPesadaEntrada"/> instance.
		/// </summary>
		/// <param name="_idSysPesada"></param>
		/// <param name="_matriculaVehiculo"></param>
		/// <param name="_idSysProveedor"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_pesoBruto"></param>
		/// <param name="_pesoNeto"></param>
		/// <param name="_tara"></param>
		/// <param name="_idSysSiloDestino"></param>
		/// <param name="_idTarjeta"></param>
		/// <param name="_pesadaCompleta"></param>
		/// <param name="_fechaHoraEntrada"></param>
		/// <param name="_fechaHoraSalida"></param>
		/// <param name="_rutaActivadaTarjeta"></param>
		/// <param name="_idSysContrato"></param>
		/// <param name="_idTransportista"></param>
		/// <param name="_idSysConductor"></param>
		/// <param name="_idAlbaranDelProveedor"></param>
		/// <param name="_procedencia"></param>
		/// <param name="_pesoOrigen"></param>
		/// <param name="_idSysAlbaranCompra"></param>
		/// <param name="_idLineaContrato"></param>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="_idGPArticulo"></param>
		/// <param name="_matriculaRemolque"></param>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idSysPedido"></param>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_rechazado"></param>
		/// <param name="_conductor"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_transportista"></param>
		/// <returns></returns>
		public static GPPesadaEntrada CreateGPPesadaEntrada(long _idSysPesada, string _matriculaVehiculo, long _idSysProveedor, long _idSysArticulo, string _idLote, decimal? _pesoBruto, decimal? _pesoNeto, decimal? _tara, int _idSysSiloDestino, long? _idTarjeta, bool _pesadaCompleta, DateTime _fechaHoraEntrada, DateTime? _fechaHoraSalida, bool _rutaActivadaTarjeta, long? _idSysContrato, string _idTransportista, long? _idSysConductor, string _idAlbaranDelProveedor, string _procedencia, decimal? _pesoOrigen, long? _idSysAlbaranCompra, long? _idLineaContrato, long? _idLineaAlbaran, long? _idGPArticulo, string _matriculaRemolque, long? _idSysFormulaArticulo, string _observaciones, long? _idSysPedido, long? _idLineaPedido, bool _rechazado, string _conductor, string _cIFDNI, string _transportista)
		{
			// Builds the derived GPPesadaEntrada and fills it through its setters. Setters only
			// promote Unchanged to Changed, so they leave the state the instance got from
			// construction unless that state is Unchanged. GetOriginalEntity uses this factory to
			// rebuild the snapshot, which is why OriginalIdSysPesada, relations and custom fields
			// are not part of the result.
			var newGPPesadaEntrada = new GPPesadaEntrada();
			newGPPesadaEntrada.IdSysPesada = _idSysPesada;
			newGPPesadaEntrada.MatriculaVehiculo = _matriculaVehiculo;
			newGPPesadaEntrada.IdSysProveedor = _idSysProveedor;
			newGPPesadaEntrada.IdSysArticulo = _idSysArticulo;
			newGPPesadaEntrada.IdLote = _idLote;
			newGPPesadaEntrada.PesoBruto = _pesoBruto;
			newGPPesadaEntrada.PesoNeto = _pesoNeto;
			newGPPesadaEntrada.Tara = _tara;
			newGPPesadaEntrada.IdSysSiloDestino = _idSysSiloDestino;
			newGPPesadaEntrada.IdTarjeta = _idTarjeta;
			newGPPesadaEntrada.PesadaCompleta = _pesadaCompleta;
			newGPPesadaEntrada.FechaHoraEntrada = _fechaHoraEntrada;
			newGPPesadaEntrada.FechaHoraSalida = _fechaHoraSalida;
			newGPPesadaEntrada.RutaActivadaTarjeta = _rutaActivadaTarjeta;
			newGPPesadaEntrada.IdSysContrato = _idSysContrato;
			newGPPesadaEntrada.IdTransportista = _idTransportista;
			newGPPesadaEntrada.IdSysConductor = _idSysConductor;
			newGPPesadaEntrada.IdAlbaranDelProveedor = _idAlbaranDelProveedor;
			newGPPesadaEntrada.Procedencia = _procedencia;
			newGPPesadaEntrada.PesoOrigen = _pesoOrigen;
			newGPPesadaEntrada.IdSysAlbaranCompra = _idSysAlbaranCompra;
			newGPPesadaEntrada.IdLineaContrato = _idLineaContrato;
			newGPPesadaEntrada.IdLineaAlbaran = _idLineaAlbaran;
			newGPPesadaEntrada.IdGPArticulo = _idGPArticulo;
			newGPPesadaEntrada.MatriculaRemolque = _matriculaRemolque;
			newGPPesadaEntrada.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newGPPesadaEntrada.Observaciones = _observaciones;
			newGPPesadaEntrada.IdSysPedido = _idSysPedido;
			newGPPesadaEntrada.IdLineaPedido = _idLineaPedido;
			newGPPesadaEntrada.Rechazado = _rechazado;
			newGPPesadaEntrada.Conductor = _conductor;
			newGPPesadaEntrada.CIFDNI = _cIFDNI;
			newGPPesadaEntrada.Transportista = _transportista;
			// The returned instance has no parent collection and no original snapshot. Until
			// AcceptChanges runs, its change checks therefore report every column as changed.
			return newGPPesadaEntrada;
		}

		#endregion
		#region Properties	
			
			
		/// <summary>
		///		Gets or sets the IdSysPesada property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysPesada
		{
			get
			{
				// Reads come straight from the current data object, so after CancelEdit or
				// CancelChanges they reflect the swapped-in data.
				return entityData.IdSysPesada; 
			}
			
			set
			{
				// Writing the current value is a no-op: no events fire and the entity state stays
				// as it is. The long comparison is exact, so 5 to 5 returns here while 5 to 6 goes
				// on.
				if (entityData.IdSysPesada == value)
					return;

				// The old value goes into ColumnChanging, so a handler sees what is about to be
				// replaced. Nothing here reads a result back from the handler, so it cannot stop
				// the assignment that follows.
				OnColumnChanging(GPPesadaEntradaColumn.IdSysPesada, entityData.IdSysPesada);
				entityData.IdSysPesada = value;
				// Keeps the key object in step with the column. EntityId builds the key on first
				// use, so this line can create it. EntityTrackingKey is cached separately and is
				// not updated here.
				EntityId.IdSysPesada = value;
				// Only Unchanged is promoted. An Added entity stays Added and any other state is
				// left as is, so a new entity keeps counting as added however often it is edited.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// Fires after the store, with the new value. It goes on to notify the owning list
				// unless events are suppressed, an edit is open or there is no list.
				OnColumnChanged(GPPesadaEntradaColumn.IdSysPesada, entityData.IdSysPesada);
				// OnPropertyChanged comes from the base class and is called after the column
				// events.
				OnPropertyChanged("IdSysPesada");
			}
			
		}
		
		/// <summary>
		/// 	Gets the original Id Sys Pesada value (for Idx).
		/// </summary>				
		[Browsable(false)]
		public virtual long OriginalIdSysPesada
		{
			get
			{ 
				// Plain pass-through: reading and writing OriginalIdSysPesada raises no events and
				// changes no state.
				return entityData.OriginalIdSysPesada; 
			}
			set
			{
				// Nothing in this class updates it when IdSysPesada changes. Copy and the data
				// clones carry it over, but TableColumns, the change checks, Equals and
				// GetOriginalEntity leave it out.
				entityData.OriginalIdSysPesada = value;
			}			
		}
			
			
		/// <summary>
		///		Gets or sets the MatriculaVehiculo property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MatriculaVehiculo
		{
			get
			{
				return entityData.MatriculaVehiculo; 
			}
			
			set
			{
				// String == compares contents, so assigning an equal string from another source
				// returns here. Null and the empty default are different values, so setting null
				// on a new entity does go through.
				if (entityData.MatriculaVehiculo == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				// AddValidationRules registers a NotNull rule and a 25 limit for this column. The
				// setter itself accepts any value and leaves checking to those rules.
				entityData.MatriculaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysProveedor property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysProveedor
		{
			get
			{
				return entityData.IdSysProveedor; 
			}
			
			set
			{
				// A long column whose default is 0. IdSysProveedorSource is a separate reference
				// that this setter does not touch, so the two can disagree until one of them is
				// set.
				if (entityData.IdSysProveedor == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysProveedor, entityData.IdSysProveedor);
				entityData.IdSysProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysProveedor, entityData.IdSysProveedor);
				OnPropertyChanged("IdSysProveedor");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysArticulo property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo; 
			}
			
			set
			{
				// Same pattern as the other long columns. IdSysArticuloSource is stored
				// independently and is not updated by this setter.
				if (entityData.IdSysArticulo == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdLote property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdLote
		{
			get
			{
				return entityData.IdLote; 
			}
			
			set
			{
				// Default is the empty string, so assigning an empty string to a new entity
				// returns here without events. Validation registers NotNull and a 30 limit for it.
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the PesoBruto property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal? PesoBruto
		{
			get
			{
				return entityData.PesoBruto; 
			}
			
			set
			{
				// Lifted nullable comparison: null equals null and returns, while null against a
				// number or two different numbers goes on. Decimal equality ignores trailing
				// zeros, so 1200.0 replacing 1200 returns here.
				if (entityData.PesoBruto == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.PesoBruto, entityData.PesoBruto);
				entityData.PesoBruto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.PesoBruto, entityData.PesoBruto);
				OnPropertyChanged("PesoBruto");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the PesoNeto property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal? PesoNeto
		{
			get
			{
				return entityData.PesoNeto; 
			}
			
			set
			{
				// No relation between PesoBruto, PesoNeto and Tara is computed or checked here.
				// Each is stored as given, and any of them may be null.
				if (entityData.PesoNeto == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.PesoNeto, entityData.PesoNeto);
				entityData.PesoNeto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.PesoNeto, entityData.PesoNeto);
				OnPropertyChanged("PesoNeto");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the Tara property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal? Tara
		{
			get
			{
				return entityData.Tara; 
			}
			
			set
			{
				// Nullable like the other weights. ToString prints a null Tara as an empty string,
				// and GetHashCode hashes it as the empty string.
				if (entityData.Tara == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.Tara, entityData.Tara);
				entityData.Tara = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.Tara, entityData.Tara);
				OnPropertyChanged("Tara");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysSiloDestino property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdSysSiloDestino
		{
			get
			{
				return entityData.IdSysSiloDestino; 
			}
			
			set
			{
				// The only int column. Its default of 0 means a constructor argument of 0 is
				// skipped by this check. IdSysSiloDestinoSource is kept separately.
				if (entityData.IdSysSiloDestino == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
				entityData.IdSysSiloDestino = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
				OnPropertyChanged("IdSysSiloDestino");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdTarjeta property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdTarjeta
		{
			get
			{
				return entityData.IdTarjeta; 
			}
			
			set
			{
				// Nullable long. Null and 0 are different values here, so moving from null to 0
				// raises both events.
				if (entityData.IdTarjeta == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdTarjeta, entityData.IdTarjeta);
				entityData.IdTarjeta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdTarjeta, entityData.IdTarjeta);
				OnPropertyChanged("IdTarjeta");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the PesadaCompleta property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool PesadaCompleta
		{
			get
			{
				return entityData.PesadaCompleta; 
			}
			
			set
			{
				// A bool column starting at false. Setting false on a new entity returns here;
				// setting true raises the events and, from Unchanged, marks the entity Changed.
				if (entityData.PesadaCompleta == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.PesadaCompleta, entityData.PesadaCompleta);
				entityData.PesadaCompleta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.PesadaCompleta, entityData.PesadaCompleta);
				OnPropertyChanged("PesadaCompleta");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the FechaHoraEntrada property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime FechaHoraEntrada
		{
			get
			{
				return entityData.FechaHoraEntrada; 
			}
			
			set
			{
				// DateTime == compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and return here. The data default is
				// DateTime.MinValue.
				if (entityData.FechaHoraEntrada == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.FechaHoraEntrada, entityData.FechaHoraEntrada);
				entityData.FechaHoraEntrada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.FechaHoraEntrada, entityData.FechaHoraEntrada);
				OnPropertyChanged("FechaHoraEntrada");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the FechaHoraSalida property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? FechaHoraSalida
		{
			get
			{
				return entityData.FechaHoraSalida; 
			}
			
			set
			{
				// Nullable DateTime: null equals null, and any value against null goes on. As with
				// FechaHoraEntrada, Kind is not compared.
				if (entityData.FechaHoraSalida == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.FechaHoraSalida, entityData.FechaHoraSalida);
				entityData.FechaHoraSalida = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.FechaHoraSalida, entityData.FechaHoraSalida);
				OnPropertyChanged("FechaHoraSalida");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the RutaActivadaTarjeta property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool RutaActivadaTarjeta
		{
			get
			{
				return entityData.RutaActivadaTarjeta; 
			}
			
			set
			{
				// Bool column with default false, handled like PesadaCompleta.
				if (entityData.RutaActivadaTarjeta == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.RutaActivadaTarjeta, entityData.RutaActivadaTarjeta);
				entityData.RutaActivadaTarjeta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.RutaActivadaTarjeta, entityData.RutaActivadaTarjeta);
				OnPropertyChanged("RutaActivadaTarjeta");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysContrato property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdSysContrato
		{
			get
			{
				return entityData.IdSysContrato; 
			}
			
			set
			{
				// Nullable. The IdSysContratoSource relation is a separate stored reference and is
				// not cleared when this column is set to null.
				if (entityData.IdSysContrato == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdTransportista property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdTransportista
		{
			get
			{
				return entityData.IdTransportista; 
			}
			
			set
			{
				// A string column with a 20 limit in validation. Its default is null, unlike
				// MatriculaVehiculo and IdLote.
				if (entityData.IdTransportista == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysConductor property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdSysConductor
		{
			get
			{
				return entityData.IdSysConductor; 
			}
			
			set
			{
				// Nullable long stored next to the free-text Conductor column; neither setter
				// updates the other.
				if (entityData.IdSysConductor == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysConductor, entityData.IdSysConductor);
				entityData.IdSysConductor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysConductor, entityData.IdSysConductor);
				OnPropertyChanged("IdSysConductor");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdAlbaranDelProveedor property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdAlbaranDelProveedor
		{
			get
			{
				return entityData.IdAlbaranDelProveedor; 
			}
			
			set
			{
				// String with a null default and a 50 limit in validation. Null and the empty
				// string are distinct here, so switching between them raises events.
				if (entityData.IdAlbaranDelProveedor == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdAlbaranDelProveedor, entityData.IdAlbaranDelProveedor);
				entityData.IdAlbaranDelProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdAlbaranDelProveedor, entityData.IdAlbaranDelProveedor);
				OnPropertyChanged("IdAlbaranDelProveedor");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the Procedencia property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Procedencia
		{
			get
			{
				return entityData.Procedencia; 
			}
			
			set
			{
				// Same 50 limit as IdAlbaranDelProveedor. No NotNull rule is registered for it.
				if (entityData.Procedencia == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.Procedencia, entityData.Procedencia);
				entityData.Procedencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.Procedencia, entityData.Procedencia);
				OnPropertyChanged("Procedencia");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the PesoOrigen property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal? PesoOrigen
		{
			get
			{
				return entityData.PesoOrigen; 
			}
			
			set
			{
				// Nullable decimal handled like the other weights. It is not compared against
				// PesoNeto or PesoBruto anywhere here.
				if (entityData.PesoOrigen == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.PesoOrigen, entityData.PesoOrigen);
				entityData.PesoOrigen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.PesoOrigen, entityData.PesoOrigen);
				OnPropertyChanged("PesoOrigen");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysAlbaranCompra property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdSysAlbaranCompra
		{
			get
			{
				return entityData.IdSysAlbaranCompra; 
			}
			
			set
			{
				// Set independently of IdLineaAlbaran and of IdSysAlbaranCompraSource; nothing
				// here keeps them consistent.
				if (entityData.IdSysAlbaranCompra == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysAlbaranCompra, entityData.IdSysAlbaranCompra);
				entityData.IdSysAlbaranCompra = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysAlbaranCompra, entityData.IdSysAlbaranCompra);
				OnPropertyChanged("IdSysAlbaranCompra");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdLineaContrato property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdLineaContrato
		{
			get
			{
				return entityData.IdLineaContrato; 
			}
			
			set
			{
				// Nullable. Like IdSysContrato, it is not tied to its Source relation by this
				// setter.
				if (entityData.IdLineaContrato == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdLineaContrato, entityData.IdLineaContrato);
				entityData.IdLineaContrato = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdLineaContrato, entityData.IdLineaContrato);
				OnPropertyChanged("IdLineaContrato");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdLineaAlbaran property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdLineaAlbaran
		{
			get
			{
				return entityData.IdLineaAlbaran; 
			}
			
			set
			{
				// Nullable. IdLineaAlbaranSource holds a LineaAlbaranCompra reference separately
				// and is not refreshed when this value changes.
				if (entityData.IdLineaAlbaran == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
				entityData.IdLineaAlbaran = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
				OnPropertyChanged("IdLineaAlbaran");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdGPArticulo property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdGPArticulo
		{
			get
			{
				return entityData.IdGPArticulo; 
			}
			
			set
			{
				// Nullable long with no Source relation of its own in this class. It is separate
				// from the non-nullable IdSysArticulo.
				if (entityData.IdGPArticulo == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the MatriculaRemolque property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MatriculaRemolque
		{
			get
			{
				return entityData.MatriculaRemolque; 
			}
			
			set
			{
				// Optional string with the same 25 limit as MatriculaVehiculo, but with null as
				// its default and no NotNull rule.
				if (entityData.MatriculaRemolque == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.MatriculaRemolque, entityData.MatriculaRemolque);
				entityData.MatriculaRemolque = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.MatriculaRemolque, entityData.MatriculaRemolque);
				OnPropertyChanged("MatriculaRemolque");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysFormulaArticulo property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdSysFormulaArticulo
		{
			get
			{
				return entityData.IdSysFormulaArticulo; 
			}
			
			set
			{
				// Nullable. The Formula relation is held apart in IdSysFormulaArticuloSource.
				if (entityData.IdSysFormulaArticulo == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				entityData.IdSysFormulaArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				OnPropertyChanged("IdSysFormulaArticulo");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the Observaciones property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get
			{
				return entityData.Observaciones; 
			}
			
			set
			{
				// Free-text string with no rule registered in AddValidationRules, so no length
				// limit applies to it there.
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdSysPedido property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdSysPedido
		{
			get
			{
				return entityData.IdSysPedido; 
			}
			
			set
			{
				// Nullable. Unlike IdSysContrato and IdSysAlbaranCompra, it has no Source relation
				// in this class.
				if (entityData.IdSysPedido == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the IdLineaPedido property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdLineaPedido
		{
			get
			{
				return entityData.IdLineaPedido; 
			}
			
			set
			{
				// Nullable, also without a Source relation, and set independently of IdSysPedido.
				if (entityData.IdLineaPedido == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the Rechazado property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Rechazado
		{
			get
			{
				return entityData.Rechazado; 
			}
			
			set
			{
				// Bool with default false. ValueEquals and GetHashCode include it, so toggling it
				// changes equality and the hash code.
				if (entityData.Rechazado == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.Rechazado, entityData.Rechazado);
				entityData.Rechazado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.Rechazado, entityData.Rechazado);
				OnPropertyChanged("Rechazado");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the Conductor property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Conductor
		{
			get
			{
				return entityData.Conductor; 
			}
			
			set
			{
				// Free text with a 255 limit in validation and a null default.
				if (entityData.Conductor == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.Conductor, entityData.Conductor);
				entityData.Conductor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.Conductor, entityData.Conductor);
				OnPropertyChanged("Conductor");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the CIFDNI property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CIFDNI
		{
			get
			{
				return entityData.CIFDNI; 
			}
			
			set
			{
				// String with a 15 limit in validation and null as the default.
				if (entityData.CIFDNI == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
			
		}
			
			
		/// <summary>
		///		Gets or sets the Transportista property. 
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Transportista
		{
			get
			{
				return entityData.Transportista; 
			}
			
			set
			{
				// Last column in TableColumns and in the constructor argument order. It has a 255
				// limit, a null default, and no link to IdTransportista or IdTransportistaSource.
				if (entityData.Transportista == value)
					return;

				OnColumnChanging(GPPesadaEntradaColumn.Transportista, entityData.Transportista);
				entityData.Transportista = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPPesadaEntradaColumn.Transportista, entityData.Transportista);
				OnPropertyChanged("Transportista");
			}
			
		}
			
		
			
			
		#endregion
		#region Source Navigation Properties
		
		/// <summary>
		/// 	Gets or sets the AlbaranCompra property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual AlbaranCompra IdSysAlbaranCompraSource
		{
			get
			{
				// Relation getters return whatever reference the data object holds; nothing is
				// loaded here, so an unset relation reads as null.
				return entityData.IdSysAlbaranCompraSource;
			}
			
			set
			{
				// Relation setters only store the reference: no events, no state change, and
				// IdSysAlbaranCompra keeps its value. The reference lives in the data object, so
				// BeginEdit, CancelEdit and CancelChanges swap it together with the columns.
				entityData.IdSysAlbaranCompraSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the ContratosCompra property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual ContratosCompra IdSysContratoSource
		{
			get
			{
				return entityData.IdSysContratoSource;
			}
			
			set
			{
				// XmlIgnore keeps this related object out of XML output, while the IdSysContrato
				// column, which has no such attribute, is still written.
				entityData.IdSysContratoSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the Formula property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaArticuloSource
		{
			get
			{
				return entityData.IdSysFormulaArticuloSource;
			}
			
			set
			{
				// Stored as is. Copy gives the copy its own Formula through MakeCopyOf unless the
				// identity map already holds one.
				entityData.IdSysFormulaArticuloSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the GPArticulo property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get
			{
				return entityData.IdSysArticuloSource;
			}
			
			set
			{
				// MakeCopyOf throws NotSupportedException when a copy meets a non-null relation
				// object that implements neither cloning interface, so whatever is stored here
				// must be cloneable for Copy, BeginEdit and AcceptChanges to succeed.
				entityData.IdSysArticuloSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the GPConductor property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPConductor IdSysConductorSource
		{
			get
			{
				return entityData.IdSysConductorSource;
			}
			
			set
			{
				// Setting this to null does not clear IdSysConductor; the column and the relation
				// are independent fields.
				entityData.IdSysConductorSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the GPSilo property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPSilo IdSysSiloDestinoSource
		{
			get
			{
				return entityData.IdSysSiloDestinoSource;
			}
			
			set
			{
				// Holds a GPSilo reference. Equals, GetHashCode and the change checks look at the
				// int column IdSysSiloDestino, never at this object.
				entityData.IdSysSiloDestinoSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the LineaAlbaranCompra property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual LineaAlbaranCompra IdLineaAlbaranSource
		{
			get
			{
				return entityData.IdLineaAlbaranSource;
			}
			
			set
			{
				// The data clones copy this relation too, so every BeginEdit and AcceptChanges
				// copies any stored related object through MakeCopyOf, not just the columns.
				entityData.IdLineaAlbaranSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the LineasContratosCompra property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual LineasContratosCompra IdLineaContratoSource
		{
			get
			{
				return entityData.IdLineaContratoSource;
			}
			
			set
			{
				// As with the other relations, Browsable(false) and Bindable(No) keep it out of
				// property grids and binding column lists.
				entityData.IdLineaContratoSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the Proveedor property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proveedor IdSysProveedorSource
		{
			get
			{
				return entityData.IdSysProveedorSource;
			}
			
			set
			{
				// Copy reads this through the virtual property, so an override in a derived class
				// changes what Copy duplicates.
				entityData.IdSysProveedorSource = value;
			}
		}

		/// <summary>
		/// 	Gets or sets the Transportistas property. 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			get
			{
				return entityData.IdTransportistaSource;
			}
			
			set
			{
				// Last of the ten relations. Copy, both data Clone overloads and the field list in
				// the data class all handle them in the same order, and a new relation has to be
				// added in each of those places.
				entityData.IdTransportistaSource = value;
			}
		}
		
		#endregion
		
		#region Validation Code
		
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each rule names its property with a string, so the compiler does not check these
			// names and they have to follow any property rename.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new ValidationRuleArgs("MatriculaVehiculo", "Matricula Vehiculo"));
			// The limits passed are 25 here, 30 for IdLote, 20 for IdTransportista, 50 for
			// IdAlbaranDelProveedor and Procedencia, 25 for MatriculaRemolque, 15 for CIFDNI, and
			// 255 for Conductor and Transportista.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
			// Only MatriculaVehiculo and IdLote get a NotNull rule. They are also the two string
			// fields whose data defaults are the empty string rather than null.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAlbaranDelProveedor", "Id Albaran Del Proveedor", 50));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Procedencia", "Procedencia", 50));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaRemolque", "Matricula Remolque", 25));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Conductor", "Conductor", 255));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Transportista", "Transportista", 255));

			// The event is static, so a handler added once runs after the built-in rules for every
			// instance of the class and can extend validation everywhere.
			if (AfterAddValidationRules != null)
			{
				// Invoked directly from the static field. The handler gets this entity both as
				// sender and inside EntityEventArgs.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion	
		
		#region Table Name

		/// <summary>
		/// Gets the name of the table the entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get
            {
       			// Fixed table name, the same for any derived type.
       			return "GPPesadaEntrada";
            }
		}
		#endregion		
		
        #region Table Columns

        /// <summary>
        /// Gets an array of all the columns that are wrapped by this class.
        /// </summary>
        [Browsable(false), XmlIgnore()]
        public override string[] TableColumns
        {
            get
            {
                // A new array is built on each read, so callers may modify it freely. The 33 names
                // follow the constructor argument order and leave out OriginalIdSysPesada and the
                // relations.
                return new string[]{
					"IdSysPesada",
					"MatriculaVehiculo",
					"IdSysProveedor",
					"IdSysArticulo",
					"IdLote",
					"PesoBruto",
					"PesoNeto",
					"Tara",
					"IdSysSiloDestino",
					"IdTarjeta",
					"PesadaCompleta",
					"FechaHoraEntrada",
					"FechaHoraSalida",
					"RutaActivadaTarjeta",
					"IdSysContrato",
					"IdTransportista",
					"IdSysConductor",
					"IdAlbaranDelProveedor",
					"Procedencia",
					"PesoOrigen",
					"IdSysAlbaranCompra",
					"IdLineaContrato",
					"IdLineaAlbaran",
					"IdGPArticulo",
					"MatriculaRemolque",
					"IdSysFormulaArticulo",
					"Observaciones",
					"IdSysPedido",
					"IdLineaPedido",
					"Rechazado",
					"Conductor",
					"CIFDNI",
					"Transportista"};
            }
		}
		#endregion

		#region IBindingList / IEditableObject / Clone
		
		/// <summary>
		///		Fires when the entity collection that contains this instance 
		///		should be removed from memory.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// 	Fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
            // Uses the shared event suppression flag from the base class; while it is set, no
            // CancelAddNew is raised.
            if (!SuppressEntityEvents)
            {
                // The handler is copied to a local first so that an unsubscribe between the null
                // check and the call cannot lead to a call on null.
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
		}
	
		/// <summary>
		/// Explicit interface implementation, so it is reached only through an IEditableObject
		/// reference, as CancelChanges does for CancelEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a backup. Binding code may call BeginEdit
			// repeatedly, and later calls must not overwrite the snapshot with values that are
			// already edited.
			if (!inTxn)
			{
				// Clones the whole data object, relations and entity state included, so CancelEdit
				// can restore all of them at once.
				this.backupData = entityData.Clone() as GPPesadaEntradaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Does nothing when no edit is open.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swapping the backup in restores every column, relation and the entity state in
				// one step. No ColumnChanged or PropertyChanged events are raised for the restored
				// values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
			
				// bindingIsNew comes from the base class. When it is set, the entity counts as a
				// row added through binding, and a cancelled edit removes it from its list again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as GPPesadaEntrada);
				}		
			}
		}
		
		/// <summary>
		/// Does nothing when no edit is open; otherwise it accepts the edited values as they stand.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is no longer needed once the edit is accepted.
				this.backupData = null;

				// IsDirty comes from the base class; a clean edit leaves the state alone.
				if (this.IsDirty)
				{
					// An entity added through binding becomes Added on its first dirty EndEdit;
					// otherwise only Unchanged is promoted to Changed. Example: for an Unchanged
					// entity with Tara edited, EndEdit leaves the state Changed.
					if (this.bindingIsNew)
					{
                         this.EntityState = EntityState.Added;
                         this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}		

				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// entity from its list. Closing the edit does not itself notify the owning list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		/// <summary>
		///	Gets or sets the parent collection of this entity.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this entity type is stored as null rather than
			// rejected.
			set { this.parentCollection = value as TList<GPPesadaEntrada>; }
		}

        private void OnEntityChanged()
        {
            // The list is told about a change only outside an edit, with events enabled and a
            // parent set. Changes made during an edit are not reported from here, neither when
            // they happen nor at EndEdit.
            if (!SuppressEntityEvents && !inTxn && parentCollection != null)
            {
                parentCollection.EntityChanged(this as GPPesadaEntrada);
            }
        }

        #endregion
		
		#region Copy Methods

		///<summary>
		/// Returns a deep copy of the object.
		/// </summary>
        protected virtual GPPesadaEntrada Copy(IDictionary existingCopies)
        {
			// A null map starts a fresh copy graph. Callers copying several linked entities pass
			// one shared map so that each object is copied once.
			if (existingCopies == null)
			{
				// Hashtable keys use the entities' own Equals and GetHashCode, which are value
				// based here, so two distinct entities with equal columns share one map entry.
				existingCopies = new Hashtable();
			}
		
            var newGPPesadaEntrada = new GPPesadaEntrada();

			// Registering the new copy before the relations are copied lets a relation that refers
			// back to this entity reuse the copy instead of copying again. If this entity is
			// already a key, that entry is kept and a fresh copy is still returned.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newGPPesadaEntrada);
				
			// Turns off ColumnChanging, ColumnChanged and the list notification while the setters
			// below run.
			newGPPesadaEntrada.SuppressEntityEvents = true;
	
			// Assigning through the setter also builds the copy's EntityId from IdSysPesada,
			// except when the key is 0, which equals the default and returns early.
			newGPPesadaEntrada.IdSysPesada = this.IdSysPesada;
			// OriginalIdSysPesada has no events. It is carried over only here and in the data
			// clones.
			newGPPesadaEntrada.OriginalIdSysPesada = this.OriginalIdSysPesada;
			newGPPesadaEntrada.MatriculaVehiculo = this.MatriculaVehiculo;
			newGPPesadaEntrada.IdSysProveedor = this.IdSysProveedor;
			newGPPesadaEntrada.IdSysArticulo = this.IdSysArticulo;
			newGPPesadaEntrada.IdLote = this.IdLote;
			newGPPesadaEntrada.PesoBruto = this.PesoBruto;
			newGPPesadaEntrada.PesoNeto = this.PesoNeto;
			newGPPesadaEntrada.Tara = this.Tara;
			newGPPesadaEntrada.IdSysSiloDestino = this.IdSysSiloDestino;
			newGPPesadaEntrada.IdTarjeta = this.IdTarjeta;
			newGPPesadaEntrada.PesadaCompleta = this.PesadaCompleta;
			newGPPesadaEntrada.FechaHoraEntrada = this.FechaHoraEntrada;
			newGPPesadaEntrada.FechaHoraSalida = this.FechaHoraSalida;
			newGPPesadaEntrada.RutaActivadaTarjeta = this.RutaActivadaTarjeta;
			newGPPesadaEntrada.IdSysContrato = this.IdSysContrato;
			newGPPesadaEntrada.IdTransportista = this.IdTransportista;
			newGPPesadaEntrada.IdSysConductor = this.IdSysConductor;
			newGPPesadaEntrada.IdAlbaranDelProveedor = this.IdAlbaranDelProveedor;
			newGPPesadaEntrada.Procedencia = this.Procedencia;
			newGPPesadaEntrada.PesoOrigen = this.PesoOrigen;
			newGPPesadaEntrada.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
			newGPPesadaEntrada.IdLineaContrato = this.IdLineaContrato;
			newGPPesadaEntrada.IdLineaAlbaran = this.IdLineaAlbaran;
			newGPPesadaEntrada.IdGPArticulo = this.IdGPArticulo;
			newGPPesadaEntrada.MatriculaRemolque = this.MatriculaRemolque;
			newGPPesadaEntrada.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			newGPPesadaEntrada.Observaciones = this.Observaciones;
			newGPPesadaEntrada.IdSysPedido = this.IdSysPedido;
			newGPPesadaEntrada.IdLineaPedido = this.IdLineaPedido;
			newGPPesadaEntrada.Rechazado = this.Rechazado;
			newGPPesadaEntrada.Conductor = this.Conductor;
			newGPPesadaEntrada.CIFDNI = this.CIFDNI;
			newGPPesadaEntrada.Transportista = this.Transportista;
			// For each relation, the copy already in the map is reused; otherwise the relation is
			// copied through MakeCopyOf with the same map. A null relation stays null because
			// MakeCopyOf returns null for it.
			if (this.IdSysAlbaranCompraSource != null && existingCopies.Contains(this.IdSysAlbaranCompraSource))
				newGPPesadaEntrada.IdSysAlbaranCompraSource = existingCopies[this.IdSysAlbaranCompraSource] as AlbaranCompra;
			else
				newGPPesadaEntrada.IdSysAlbaranCompraSource = MakeCopyOf(this.IdSysAlbaranCompraSource, existingCopies) as AlbaranCompra;

			if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
				newGPPesadaEntrada.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as ContratosCompra;
			else
				newGPPesadaEntrada.IdSysContratoSource = MakeCopyOf(this.IdSysContratoSource, existingCopies) as ContratosCompra;

			if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
				newGPPesadaEntrada.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
			else
				newGPPesadaEntrada.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;

			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				newGPPesadaEntrada.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				newGPPesadaEntrada.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;

			if (this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
				newGPPesadaEntrada.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
			else
				newGPPesadaEntrada.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;

			if (this.IdSysSiloDestinoSource != null && existingCopies.Contains(this.IdSysSiloDestinoSource))
				newGPPesadaEntrada.IdSysSiloDestinoSource = existingCopies[this.IdSysSiloDestinoSource] as GPSilo;
			else
				newGPPesadaEntrada.IdSysSiloDestinoSource = MakeCopyOf(this.IdSysSiloDestinoSource, existingCopies) as GPSilo;

			if (this.IdLineaAlbaranSource != null && existingCopies.Contains(this.IdLineaAlbaranSource))
				newGPPesadaEntrada.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as LineaAlbaranCompra;
			else
				newGPPesadaEntrada.IdLineaAlbaranSource = MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineaAlbaranCompra;

			if (this.IdLineaContratoSource != null && existingCopies.Contains(this.IdLineaContratoSource))
				newGPPesadaEntrada.IdLineaContratoSource = existingCopies[this.IdLineaContratoSource] as LineasContratosCompra;
			else
				newGPPesadaEntrada.IdLineaContratoSource = MakeCopyOf(this.IdLineaContratoSource, existingCopies) as LineasContratosCompra;

			if (this.IdSysProveedorSource != null && existingCopies.Contains(this.IdSysProveedorSource))
				newGPPesadaEntrada.IdSysProveedorSource = existingCopies[this.IdSysProveedorSource] as Proveedor;
			else
				newGPPesadaEntrada.IdSysProveedorSource = MakeCopyOf(this.IdSysProveedorSource, existingCopies) as Proveedor;

			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				newGPPesadaEntrada.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				newGPPesadaEntrada.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;

			// Custom fields from the base class are carried over by name through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				newGPPesadaEntrada.SetPropertyValue(de.Key.ToString(), de.Value);

			// The state is copied last, after all setters, so the copy ends with the source's
			// state. Example: for an Unchanged source, the copy is Unchanged, but its original
			// snapshot is still null, so its change checks report every column changed.
			newGPPesadaEntrada.EntityState = this.EntityState;
			// Events are turned back on before returning, so the copy behaves normally afterwards.
			newGPPesadaEntrada.SuppressEntityEvents = false;
			return newGPPesadaEntrada;
		}

		/// <summary>
		///	 Returns a deep copy of the object.
		/// </summary>
		public virtual GPPesadaEntrada Copy()
        {
            // Starts a new map, so each related object reachable from this entity is copied once
            // within this call.
            return Copy(null);
        }
		
		/// <summary>
		///  Returns a deep copy of the object.
		/// </summary>
		public object Clone()
        {
 			// Same as Copy(): a full copy with a new map, returned as object.
 			return Copy(null);
		}
		
		/// <summary>
		///  Returns a deep copy of the object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Continues an existing copy graph by passing the caller's map on to Copy.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// 	Returns a deep copy of the object
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, which lets callers copy optional relations without
			// checking first.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				// Delegates entirely to the object's own Clone, so how deep the copy goes depends
				// on that type.
				return ((ICloneable)x).Clone();
			}

			// An object that cannot be cloned is not shared by reference; the copy fails instead.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		
		/// <summary>
		/// 	Returns a deep copy of the object.
		/// </summary>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// The map-taking interface is tried first so that the shared map reaches nested
			// objects. Plain ICloneable is the fallback and does not receive the map.
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			// Thrown for a non-null object that has neither interface, which aborts the whole copy
			// in progress.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Returns a deep copy of the object. This is used when the entity is being saved during a Transaction
		/// and allows the user to make further changes without altering the version about to be saved.
		/// </summary>
		/// <returns></returns>
		public virtual GPPesadaEntrada DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than Copy; what is copied, and how, is
			// decided by that helper.
			return EntityHelper.Clone<GPPesadaEntrada>(this as GPPesadaEntrada);
		}
		
		#endregion

		#region Entity Data

		/// <summary>
		/// 	Reverts the data stored in this entity to it's pre-modification state.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open edit first. If the entity was added through binding and has a parent
			// list, this also removes it from the list.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone, not the snapshot itself, is used, so later edits cannot alter
				// _originalData. Because the state lives in the data, the entity returns to
				// whatever state AcceptChanges recorded.
				this.entityData = _originalData.Clone() as GPPesadaEntradaEntityData;
			}
			else
			{
				// With no snapshot, the entity is reset to defaults: key 0, empty
				// MatriculaVehiculo and IdLote, null optional columns, no relations and state
				// Added. No change events are raised for the reset.
				this.entityData = new GPPesadaEntradaEntityData(); //empty data
			}
		}		

		/// <summary>
		/// 	Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///	After calling this method, properties such as <see cref="EntityBase.IsDirty">IsDirty</see> and
		///	<see cref="EntityBase.IsNew">IsNew</see> will be false. Calling this method is equivalent to calling
		/// <seealso cref="EntityBase.AcceptChanges()">AcceptChanges</seealso>, and the parameter setting this
		/// method to recurse is set to true.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot taken next records the data, entity state
			// included, as the base call leaves it.
			base.AcceptChanges();
			_originalData = null;
			// Cloned so the snapshot is independent of later edits. Relations are copied along
			// with it through MakeCopyOf.
			_originalData = this.entityData.Clone() as GPPesadaEntradaEntityData;
		}
		
		/// <summary>
		/// 	Determines if the specified column value has changed.
		/// </summary>
		public bool IsPropertyChanged(GPPesadaEntradaColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. A column that is not listed returns false.
			if (_originalData == null)
				return true;
			// Compares the live data with the snapshot, not the entity state. Example: after
			// AcceptChanges with Tara 1200, setting Tara to 1250 makes this true, and setting it
			// back to 1200 makes it false again, while EntityState stays Changed.
			switch (column)
			{
				case GPPesadaEntradaColumn.IdSysPesada:
					// Each case uses != on the column's own type, so nullable columns count null
					// against a value as changed, and strings compare by content.
					return entityData.IdSysPesada != _originalData.IdSysPesada;
				case GPPesadaEntradaColumn.MatriculaVehiculo:
					return entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
				case GPPesadaEntradaColumn.IdSysProveedor:
					return entityData.IdSysProveedor != _originalData.IdSysProveedor;
				case GPPesadaEntradaColumn.IdSysArticulo:
					return entityData.IdSysArticulo != _originalData.IdSysArticulo;
				case GPPesadaEntradaColumn.IdLote:
					// As for the other columns, a null _originalData is handled by the check
					// above.
					return entityData.IdLote != _originalData.IdLote;
				case GPPesadaEntradaColumn.PesoBruto:
					return entityData.PesoBruto != _originalData.PesoBruto;
				case GPPesadaEntradaColumn.PesoNeto:
					return entityData.PesoNeto != _originalData.PesoNeto;
				case GPPesadaEntradaColumn.Tara:
					return entityData.Tara != _originalData.Tara;
				case GPPesadaEntradaColumn.IdSysSiloDestino:
					return entityData.IdSysSiloDestino != _originalData.IdSysSiloDestino;
				case GPPesadaEntradaColumn.IdTarjeta:
					return entityData.IdTarjeta != _originalData.IdTarjeta;
				case GPPesadaEntradaColumn.PesadaCompleta:
					return entityData.PesadaCompleta != _originalData.PesadaCompleta;
				case GPPesadaEntradaColumn.FechaHoraEntrada:
					return entityData.FechaHoraEntrada != _originalData.FechaHoraEntrada;
				case GPPesadaEntradaColumn.FechaHoraSalida:
					return entityData.FechaHoraSalida != _originalData.FechaHoraSalida;
				case GPPesadaEntradaColumn.RutaActivadaTarjeta:
					return entityData.RutaActivadaTarjeta != _originalData.RutaActivadaTarjeta;
				case GPPesadaEntradaColumn.IdSysContrato:
					return entityData.IdSysContrato != _originalData.IdSysContrato;
				case GPPesadaEntradaColumn.IdTransportista:
					return entityData.IdTransportista != _originalData.IdTransportista;
				case GPPesadaEntradaColumn.IdSysConductor:
					return entityData.IdSysConductor != _originalData.IdSysConductor;
				case GPPesadaEntradaColumn.IdAlbaranDelProveedor:
					return entityData.IdAlbaranDelProveedor != _originalData.IdAlbaranDelProveedor;
				case GPPesadaEntradaColumn.Procedencia:
					return entityData.Procedencia != _originalData.Procedencia;
				case GPPesadaEntradaColumn.PesoOrigen:
					return entityData.PesoOrigen != _originalData.PesoOrigen;
				case GPPesadaEntradaColumn.IdSysAlbaranCompra:
					return entityData.IdSysAlbaranCompra != _originalData.IdSysAlbaranCompra;
				case GPPesadaEntradaColumn.IdLineaContrato:
					return entityData.IdLineaContrato != _originalData.IdLineaContrato;
				case GPPesadaEntradaColumn.IdLineaAlbaran:
					return entityData.IdLineaAlbaran != _originalData.IdLineaAlbaran;
				case GPPesadaEntradaColumn.IdGPArticulo:
					return entityData.IdGPArticulo != _originalData.IdGPArticulo;
				case GPPesadaEntradaColumn.MatriculaRemolque:
					return entityData.MatriculaRemolque != _originalData.MatriculaRemolque;
				case GPPesadaEntradaColumn.IdSysFormulaArticulo:
					return entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo;
				case GPPesadaEntradaColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case GPPesadaEntradaColumn.IdSysPedido:
					return entityData.IdSysPedido != _originalData.IdSysPedido;
				case GPPesadaEntradaColumn.IdLineaPedido:
					return entityData.IdLineaPedido != _originalData.IdLineaPedido;
				case GPPesadaEntradaColumn.Rechazado:
					return entityData.Rechazado != _originalData.Rechazado;
				case GPPesadaEntradaColumn.Conductor:
					return entityData.Conductor != _originalData.Conductor;
				case GPPesadaEntradaColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case GPPesadaEntradaColumn.Transportista:
					return entityData.Transportista != _originalData.Transportista;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if any of the columns have changed value.
		/// </summary>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. Every field is compared with != on its type, so a nullable field
			// that is null on one side and set on the other counts as changed.
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			// Once one column differs, || skips the remaining comparisons. OriginalIdSysPesada,
			// the relations and custom fields are never compared.
			hasChanged = hasChanged || (entityData.IdSysPesada != _originalData.IdSysPesada);
			hasChanged = hasChanged || (entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
			hasChanged = hasChanged || (entityData.IdSysProveedor != _originalData.IdSysProveedor);
			hasChanged = hasChanged || (entityData.IdSysArticulo != _originalData.IdSysArticulo);
			hasChanged = hasChanged || (entityData.IdLote != _originalData.IdLote);
			hasChanged = hasChanged || (entityData.PesoBruto != _originalData.PesoBruto);
			hasChanged = hasChanged || (entityData.PesoNeto != _originalData.PesoNeto);
			hasChanged = hasChanged || (entityData.Tara != _originalData.Tara);
			hasChanged = hasChanged || (entityData.IdSysSiloDestino != _originalData.IdSysSiloDestino);
			hasChanged = hasChanged || (entityData.IdTarjeta != _originalData.IdTarjeta);
			hasChanged = hasChanged || (entityData.PesadaCompleta != _originalData.PesadaCompleta);
			hasChanged = hasChanged || (entityData.FechaHoraEntrada != _originalData.FechaHoraEntrada);
			hasChanged = hasChanged || (entityData.FechaHoraSalida != _originalData.FechaHoraSalida);
			hasChanged = hasChanged || (entityData.RutaActivadaTarjeta != _originalData.RutaActivadaTarjeta);
			hasChanged = hasChanged || (entityData.IdSysContrato != _originalData.IdSysContrato);
			hasChanged = hasChanged || (entityData.IdTransportista != _originalData.IdTransportista);
			hasChanged = hasChanged || (entityData.IdSysConductor != _originalData.IdSysConductor);
			hasChanged = hasChanged || (entityData.IdAlbaranDelProveedor != _originalData.IdAlbaranDelProveedor);
			hasChanged = hasChanged || (entityData.Procedencia != _originalData.Procedencia);
			hasChanged = hasChanged || (entityData.PesoOrigen != _originalData.PesoOrigen);
			hasChanged = hasChanged || (entityData.IdSysAlbaranCompra != _originalData.IdSysAlbaranCompra);
			hasChanged = hasChanged || (entityData.IdLineaContrato != _originalData.IdLineaContrato);
			hasChanged = hasChanged || (entityData.IdLineaAlbaran != _originalData.IdLineaAlbaran);
			hasChanged = hasChanged || (entityData.IdGPArticulo != _originalData.IdGPArticulo);
			hasChanged = hasChanged || (entityData.MatriculaRemolque != _originalData.MatriculaRemolque);
			hasChanged = hasChanged || (entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo);
			hasChanged = hasChanged || (entityData.Observaciones != _originalData.Observaciones);
			hasChanged = hasChanged || (entityData.IdSysPedido != _originalData.IdSysPedido);
			hasChanged = hasChanged || (entityData.IdLineaPedido != _originalData.IdLineaPedido);
			hasChanged = hasChanged || (entityData.Rechazado != _originalData.Rechazado);
			hasChanged = hasChanged || (entityData.Conductor != _originalData.Conductor);
			hasChanged = hasChanged || (entityData.CIFDNI != _originalData.CIFDNI);
			hasChanged = hasChanged || (entityData.Transportista != _originalData.Transportista);
			return hasChanged;
		}

		/// <summary>
		///	Get Original Entity
		/// </summary>
		public GPPesadaEntrada GetOriginalEntity()
		{
			// Without a snapshot, the current entity is cloned, state and relations included. With
			// one, a new entity is built from the snapshot's columns through the factory, so
			// OriginalIdSysPesada, relations, custom fields and the recorded state are not carried
			// into it.
			return this._originalData == null ? 
						(GPPesadaEntrada) this.Clone() 
						: CreateGPPesadaEntrada(this._originalData.IdSysPesada, this._originalData.MatriculaVehiculo, this._originalData.IdSysProveedor, this._originalData.IdSysArticulo, this._originalData.IdLote, this._originalData.PesoBruto, this._originalData.PesoNeto, this._originalData.Tara, this._originalData.IdSysSiloDestino, this._originalData.IdTarjeta, this._originalData.PesadaCompleta, this._originalData.FechaHoraEntrada, this._originalData.FechaHoraSalida, this._originalData.RutaActivadaTarjeta, this._originalData.IdSysContrato, this._originalData.IdTransportista, this._originalData.IdSysConductor, this._originalData.IdAlbaranDelProveedor, this._originalData.Procedencia, this._originalData.PesoOrigen, this._originalData.IdSysAlbaranCompra, this._originalData.IdLineaContrato, this._originalData.IdLineaAlbaran, this._originalData.IdGPArticulo, this._originalData.MatriculaRemolque, this._originalData.IdSysFormulaArticulo, this._originalData.Observaciones, this._originalData.IdSysPedido, this._originalData.IdLineaPedido, this._originalData.Rechazado, this._originalData.Conductor, this._originalData.CIFDNI, this._originalData.Transportista);
		}

		/// <summary>
        /// Nested class containing all the data items for the <see cref="GPPesadaEntrada"/> class.
        /// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPPesadaEntradaEntityData : ICloneable, ICloneableEx
		{
            /// <summary>
            /// 
            /// </summary>
			public long IdSysPesada = 0;
			
			/// <summary>
            /// 
            /// </summary>
			public long OriginalIdSysPesada;
			
			/// <summary>
            /// 
            /// </summary>
			public string MatriculaVehiculo = string.Empty;
			
			/// <summary>
            /// 
            /// </summary>
			public long IdSysProveedor = 0;
			
			/// <summary>
            /// 
            /// </summary>
			public long IdSysArticulo = 0;
			
			/// <summary>
            /// 
            /// </summary>
			public string IdLote = string.Empty;
			
			/// <summary>
            /// 
            /// </summary>
			public decimal? PesoBruto = null;
			
			/// <summary>
            /// 
            /// </summary>
			public decimal? PesoNeto = null;
			
			/// <summary>
            /// 
            /// </summary>
			public decimal? Tara = null;
			
			/// <summary>
            /// 
            /// </summary>
			public int IdSysSiloDestino = 0;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdTarjeta = null;
			
			/// <summary>
            /// 
            /// </summary>
			public bool PesadaCompleta = false;
			
			/// <summary>
            /// 
            /// </summary>
			public DateTime FechaHoraEntrada = DateTime.MinValue;
			
			/// <summary>
            /// 
            /// </summary>
			public DateTime? FechaHoraSalida = null;
			
			/// <summary>
            /// 
            /// </summary>
			public bool RutaActivadaTarjeta = false;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdSysContrato = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string IdTransportista = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdSysConductor = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string IdAlbaranDelProveedor = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string Procedencia = null;
			
			/// <summary>
            /// 
            /// </summary>
			public decimal? PesoOrigen = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdSysAlbaranCompra = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdLineaContrato = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdLineaAlbaran = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdGPArticulo = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string MatriculaRemolque = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdSysFormulaArticulo = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string Observaciones = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdSysPedido = null;
			
			/// <summary>
            /// 
            /// </summary>
			public long? IdLineaPedido = null;
			
			/// <summary>
            /// 
            /// </summary>
			public bool Rechazado = false;
			
			/// <summary>
            /// 
            /// </summary>
			public string Conductor = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string CIFDNI = null;
			
			/// <summary>
            /// 
            /// </summary>
			public string Transportista = null;
			/// <summary>
			/// Relation references start as null. They are set only through the Source properties
			/// below, and both Clone overloads copy them.
			/// </summary>
			private AlbaranCompra _idSysAlbaranCompraSource = null;
			private ContratosCompra _idSysContratoSource = null;
			private Formula _idSysFormulaArticuloSource = null;
			private GPArticulo _idSysArticuloSource = null;
			private GPConductor _idSysConductorSource = null;
			private GPSilo _idSysSiloDestinoSource = null;
			private LineaAlbaranCompra _idLineaAlbaranSource = null;
			private LineasContratosCompra _idLineaContratoSource = null;
			private Proveedor _idSysProveedorSource = null;
			private Transportistas _idTransportistaSource = null;

			#region Source Properties

			/// <summary>
			/// 	Gets or sets the AlbaranCompra property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual AlbaranCompra IdSysAlbaranCompraSource
			{
				get
				{	
					return this._idSysAlbaranCompraSource;
				}
				set	
				{	
					// Plain storage: the outer entity's Source properties forward here, with no
					// value check or event.
					this._idSysAlbaranCompraSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the ContratosCompra property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual ContratosCompra IdSysContratoSource
			{
				get
				{	
					return this._idSysContratoSource;
				}
				set	
				{	
					this._idSysContratoSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the Formula property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formula IdSysFormulaArticuloSource
			{
				get
				{	
					return this._idSysFormulaArticuloSource;
				}
				set	
				{	
					this._idSysFormulaArticuloSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the GPArticulo property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get
				{	
					return this._idSysArticuloSource;
				}
				set	
				{	
					this._idSysArticuloSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the GPConductor property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual GPConductor IdSysConductorSource
			{
				get
				{	
					return this._idSysConductorSource;
				}
				set	
				{	
					this._idSysConductorSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the GPSilo property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual GPSilo IdSysSiloDestinoSource
			{
				get
				{	
					return this._idSysSiloDestinoSource;
				}
				set	
				{	
					this._idSysSiloDestinoSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the LineaAlbaranCompra property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual LineaAlbaranCompra IdLineaAlbaranSource
			{
				get
				{	
					return this._idLineaAlbaranSource;
				}
				set	
				{	
					this._idLineaAlbaranSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the LineasContratosCompra property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual LineasContratosCompra IdLineaContratoSource
			{
				get
				{	
					return this._idLineaContratoSource;
				}
				set	
				{	
					this._idLineaContratoSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the Proveedor property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proveedor IdSysProveedorSource
			{
				get
				{	
					return this._idSysProveedorSource;
				}
				set	
				{	
					this._idSysProveedorSource = value; 
				}
			}
			/// <summary>
			/// 	Gets or sets the Transportistas property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get
				{	
					return this._idTransportistaSource;
				}
				set	
				{	
					this._idTransportistaSource = value; 
				}
			}
			
			#endregion

			/// <summary>
			/// Every data object starts in Added, which is why a new entity, and a CancelChanges
			/// without a snapshot, both report Added.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// The attributes keep the state out of property grids and XML output; the outer
			/// EntityState property reads and writes this field.
			/// </summary>
			[Browsable(false), XmlIgnore()]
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

			#region ICloneable Members
			
			///<summary>
			/// 	Returns a deep Copy of the object.
			/// </summary>
			public object Clone()
			{
				// Copies the columns and the entity state. Each non-null relation gets its own
				// copy via MakeCopyOf without a map, so two relations pointing at one object end
				// up as two separate copies.
				var newGPPesadaEntradaEntityData = new GPPesadaEntradaEntityData();
	
				newGPPesadaEntradaEntityData.IdSysPesada = this.IdSysPesada;
				// OriginalIdSysPesada is copied too, so backups and snapshots keep it.
				newGPPesadaEntradaEntityData.OriginalIdSysPesada = this.OriginalIdSysPesada;
				newGPPesadaEntradaEntityData.MatriculaVehiculo = this.MatriculaVehiculo;
				newGPPesadaEntradaEntityData.IdSysProveedor = this.IdSysProveedor;
				newGPPesadaEntradaEntityData.IdSysArticulo = this.IdSysArticulo;
				newGPPesadaEntradaEntityData.IdLote = this.IdLote;
				newGPPesadaEntradaEntityData.PesoBruto = this.PesoBruto;
				newGPPesadaEntradaEntityData.PesoNeto = this.PesoNeto;
				newGPPesadaEntradaEntityData.Tara = this.Tara;
				newGPPesadaEntradaEntityData.IdSysSiloDestino = this.IdSysSiloDestino;
				newGPPesadaEntradaEntityData.IdTarjeta = this.IdTarjeta;
				newGPPesadaEntradaEntityData.PesadaCompleta = this.PesadaCompleta;
				newGPPesadaEntradaEntityData.FechaHoraEntrada = this.FechaHoraEntrada;
				newGPPesadaEntradaEntityData.FechaHoraSalida = this.FechaHoraSalida;
				newGPPesadaEntradaEntityData.RutaActivadaTarjeta = this.RutaActivadaTarjeta;
				newGPPesadaEntradaEntityData.IdSysContrato = this.IdSysContrato;
				newGPPesadaEntradaEntityData.IdTransportista = this.IdTransportista;
				newGPPesadaEntradaEntityData.IdSysConductor = this.IdSysConductor;
				newGPPesadaEntradaEntityData.IdAlbaranDelProveedor = this.IdAlbaranDelProveedor;
				newGPPesadaEntradaEntityData.Procedencia = this.Procedencia;
				newGPPesadaEntradaEntityData.PesoOrigen = this.PesoOrigen;
				newGPPesadaEntradaEntityData.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
				newGPPesadaEntradaEntityData.IdLineaContrato = this.IdLineaContrato;
				newGPPesadaEntradaEntityData.IdLineaAlbaran = this.IdLineaAlbaran;
				newGPPesadaEntradaEntityData.IdGPArticulo = this.IdGPArticulo;
				newGPPesadaEntradaEntityData.MatriculaRemolque = this.MatriculaRemolque;
				newGPPesadaEntradaEntityData.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				newGPPesadaEntradaEntityData.Observaciones = this.Observaciones;
				newGPPesadaEntradaEntityData.IdSysPedido = this.IdSysPedido;
				newGPPesadaEntradaEntityData.IdLineaPedido = this.IdLineaPedido;
				newGPPesadaEntradaEntityData.Rechazado = this.Rechazado;
				newGPPesadaEntradaEntityData.Conductor = this.Conductor;
				newGPPesadaEntradaEntityData.CIFDNI = this.CIFDNI;
				newGPPesadaEntradaEntityData.Transportista = this.Transportista;
				// The null checks leave a missing relation at its null default. MakeCopyOf throws
				// for a related object that is not cloneable, which makes BeginEdit and
				// AcceptChanges fail as well.
				if (this.IdSysAlbaranCompraSource != null)
					newGPPesadaEntradaEntityData.IdSysAlbaranCompraSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysAlbaranCompraSource) as AlbaranCompra;

				if (this.IdSysContratoSource != null)
					newGPPesadaEntradaEntityData.IdSysContratoSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysContratoSource) as ContratosCompra;

				if (this.IdSysFormulaArticuloSource != null)
					newGPPesadaEntradaEntityData.IdSysFormulaArticuloSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysFormulaArticuloSource) as Formula;

				if (this.IdSysArticuloSource != null)
					newGPPesadaEntradaEntityData.IdSysArticuloSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;

				if (this.IdSysConductorSource != null)
					newGPPesadaEntradaEntityData.IdSysConductorSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysConductorSource) as GPConductor;

				if (this.IdSysSiloDestinoSource != null)
					newGPPesadaEntradaEntityData.IdSysSiloDestinoSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysSiloDestinoSource) as GPSilo;

				if (this.IdLineaAlbaranSource != null)
					newGPPesadaEntradaEntityData.IdLineaAlbaranSource = GPPesadaEntradaBase.MakeCopyOf(this.IdLineaAlbaranSource) as LineaAlbaranCompra;

				if (this.IdLineaContratoSource != null)
					newGPPesadaEntradaEntityData.IdLineaContratoSource = GPPesadaEntradaBase.MakeCopyOf(this.IdLineaContratoSource) as LineasContratosCompra;

				if (this.IdSysProveedorSource != null)
					newGPPesadaEntradaEntityData.IdSysProveedorSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysProveedorSource) as Proveedor;

				if (this.IdTransportistaSource != null)
					newGPPesadaEntradaEntityData.IdTransportistaSource = GPPesadaEntradaBase.MakeCopyOf(this.IdTransportistaSource) as Transportistas;

				// The state is copied last, so a restored backup or snapshot brings its state back
				// with it.
				newGPPesadaEntradaEntityData.EntityState = this.EntityState;
				return newGPPesadaEntradaEntityData;
			}
			
			///<summary>
			/// 	Returns a deep Copy of the object.
			/// </summary>			
			public object Clone(IDictionary existingCopies)
			{
				// This version is used when the data is copied as part of a larger graph; a null
				// map starts a new one. The data object itself is not added to the map.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
			
				var newGPPesadaEntradaEntityData = new GPPesadaEntradaEntityData();
	
				newGPPesadaEntradaEntityData.IdSysPesada = this.IdSysPesada;
				newGPPesadaEntradaEntityData.OriginalIdSysPesada = this.OriginalIdSysPesada;
				newGPPesadaEntradaEntityData.MatriculaVehiculo = this.MatriculaVehiculo;
				newGPPesadaEntradaEntityData.IdSysProveedor = this.IdSysProveedor;
				newGPPesadaEntradaEntityData.IdSysArticulo = this.IdSysArticulo;
				newGPPesadaEntradaEntityData.IdLote = this.IdLote;
				newGPPesadaEntradaEntityData.PesoBruto = this.PesoBruto;
				newGPPesadaEntradaEntityData.PesoNeto = this.PesoNeto;
				newGPPesadaEntradaEntityData.Tara = this.Tara;
				newGPPesadaEntradaEntityData.IdSysSiloDestino = this.IdSysSiloDestino;
				newGPPesadaEntradaEntityData.IdTarjeta = this.IdTarjeta;
				newGPPesadaEntradaEntityData.PesadaCompleta = this.PesadaCompleta;
				newGPPesadaEntradaEntityData.FechaHoraEntrada = this.FechaHoraEntrada;
				newGPPesadaEntradaEntityData.FechaHoraSalida = this.FechaHoraSalida;
				newGPPesadaEntradaEntityData.RutaActivadaTarjeta = this.RutaActivadaTarjeta;
				newGPPesadaEntradaEntityData.IdSysContrato = this.IdSysContrato;
				newGPPesadaEntradaEntityData.IdTransportista = this.IdTransportista;
				newGPPesadaEntradaEntityData.IdSysConductor = this.IdSysConductor;
				newGPPesadaEntradaEntityData.IdAlbaranDelProveedor = this.IdAlbaranDelProveedor;
				newGPPesadaEntradaEntityData.Procedencia = this.Procedencia;
				newGPPesadaEntradaEntityData.PesoOrigen = this.PesoOrigen;
				newGPPesadaEntradaEntityData.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
				newGPPesadaEntradaEntityData.IdLineaContrato = this.IdLineaContrato;
				newGPPesadaEntradaEntityData.IdLineaAlbaran = this.IdLineaAlbaran;
				newGPPesadaEntradaEntityData.IdGPArticulo = this.IdGPArticulo;
				newGPPesadaEntradaEntityData.MatriculaRemolque = this.MatriculaRemolque;
				newGPPesadaEntradaEntityData.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				newGPPesadaEntradaEntityData.Observaciones = this.Observaciones;
				newGPPesadaEntradaEntityData.IdSysPedido = this.IdSysPedido;
				newGPPesadaEntradaEntityData.IdLineaPedido = this.IdLineaPedido;
				newGPPesadaEntradaEntityData.Rechazado = this.Rechazado;
				newGPPesadaEntradaEntityData.Conductor = this.Conductor;
				newGPPesadaEntradaEntityData.CIFDNI = this.CIFDNI;
				newGPPesadaEntradaEntityData.Transportista = this.Transportista;
				// Same reuse-or-copy step as in Copy, so a related object already copied elsewhere
				// in the graph is shared rather than copied again.
				if (this.IdSysAlbaranCompraSource != null && existingCopies.Contains(this.IdSysAlbaranCompraSource))
					newGPPesadaEntradaEntityData.IdSysAlbaranCompraSource = existingCopies[this.IdSysAlbaranCompraSource] as AlbaranCompra;
				else
					newGPPesadaEntradaEntityData.IdSysAlbaranCompraSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysAlbaranCompraSource, existingCopies) as AlbaranCompra;

				if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
					newGPPesadaEntradaEntityData.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as ContratosCompra;
				else
					newGPPesadaEntradaEntityData.IdSysContratoSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as ContratosCompra;

				if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
					newGPPesadaEntradaEntityData.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
				else
					newGPPesadaEntradaEntityData.IdSysFormulaArticuloSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;

				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					newGPPesadaEntradaEntityData.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
				else
					newGPPesadaEntradaEntityData.IdSysArticuloSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;

				if (this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
					newGPPesadaEntradaEntityData.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
				else
					newGPPesadaEntradaEntityData.IdSysConductorSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;

				if (this.IdSysSiloDestinoSource != null && existingCopies.Contains(this.IdSysSiloDestinoSource))
					newGPPesadaEntradaEntityData.IdSysSiloDestinoSource = existingCopies[this.IdSysSiloDestinoSource] as GPSilo;
				else
					newGPPesadaEntradaEntityData.IdSysSiloDestinoSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysSiloDestinoSource, existingCopies) as GPSilo;

				if (this.IdLineaAlbaranSource != null && existingCopies.Contains(this.IdLineaAlbaranSource))
					newGPPesadaEntradaEntityData.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as LineaAlbaranCompra;
				else
					newGPPesadaEntradaEntityData.IdLineaAlbaranSource = GPPesadaEntradaBase.MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineaAlbaranCompra;

				if (this.IdLineaContratoSource != null && existingCopies.Contains(this.IdLineaContratoSource))
					newGPPesadaEntradaEntityData.IdLineaContratoSource = existingCopies[this.IdLineaContratoSource] as LineasContratosCompra;
				else
					newGPPesadaEntradaEntityData.IdLineaContratoSource = GPPesadaEntradaBase.MakeCopyOf(this.IdLineaContratoSource, existingCopies) as LineasContratosCompra;

				if (this.IdSysProveedorSource != null && existingCopies.Contains(this.IdSysProveedorSource))
					newGPPesadaEntradaEntityData.IdSysProveedorSource = existingCopies[this.IdSysProveedorSource] as Proveedor;
				else
					newGPPesadaEntradaEntityData.IdSysProveedorSource = GPPesadaEntradaBase.MakeCopyOf(this.IdSysProveedorSource, existingCopies) as Proveedor;

				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					newGPPesadaEntradaEntityData.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					newGPPesadaEntradaEntityData.IdTransportistaSource = GPPesadaEntradaBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;

				newGPPesadaEntradaEntityData.EntityState = this.EntityState;
				return newGPPesadaEntradaEntityData;
			}
			#endregion
		}
		
		#endregion

        #region IComponent member

        /// <summary>
        /// Not serialized, so Disposed subscribers are lost across serialization.
        /// </summary>
        [NonSerialized]
        private EventHandler disposedEvent;

        /// <summary>
        /// Represents a method that handles the <see cref="System.ComponentModel.IComponent.Disposed"/> event of a component.
        /// </summary>
        public event EventHandler Disposed
        {
            add
            {
                // Delegate.Combine and Delegate.Remove keep the handler list in the private field.
                // Removing a handler that was never added leaves the list unchanged.
                disposedEvent = (EventHandler)Delegate.Combine(disposedEvent, value);
            }
            remove
            {
                disposedEvent = (EventHandler)Delegate.Remove(disposedEvent, value);
            }
        }

        /// <summary>
        /// Returns the ISite interface for the designer if the object is being hosted in a designer.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return _site;
            }
            set
            {
                // Only stored and returned; no other member reads it.
                _site = value;
            }
        }

        /// <summary>
        /// Clears list binding events before removing entity from memory.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is dropped before Disposed fires, so handlers see an entity already
            // detached from its list. Nothing here removes the entity from the list itself.
            this.parentCollection = null;
            // Raises Disposed through the virtual overload, which derived classes can extend.
            this.Dispose(true);
            // Tells the runtime not to run a finalizer for this object once it has been disposed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clears list binding events before removing entity from memory.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path raises Disposed; a call with false does nothing here.
            if (disposing)
            {
                // Invokes the field directly after a null check; with no subscribers, nothing
                // happens.
                if (disposedEvent != null) disposedEvent(this, System.EventArgs.Empty);
            }
        }
        #endregion

		#region Data Methods
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes this instance from the data source.
		/// </summary>
		public override void Delete()
		{
			// Raises CancelAddNew first, unless events are suppressed, then detaches the entity
			// from its list. This method sets no entity state itself, and without a parent list
			// only the event runs.
			OnCancelAddNew();
			if (parentCollection != null)
					parentCollection.Remove(this as GPPesadaEntrada);
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Gets or sets the IEntityKey interface for <see cref="GPPesadaEntrada"/>
		/// </summary>
		/// <value></value>
		[XmlIgnore()]
		public virtual GPPesadaEntradaKey EntityId
		{
			get
			{
				// Built on first read and then kept. The IdSysPesada setter reads this property,
				// so any key change creates the key if needed.
				if (_entityId == null)
				{
					_entityId = new GPPesadaEntradaKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				// A non-null key is pointed at this entity before being stored. Null clears it,
				// and the next read builds a fresh key for this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
		#endregion
		
		#region Properties Methods
		
		#region EntityState

		/// <summary>
		/// 	Gets or sets the Entity State property.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{	
				// The state is kept in the data object, not in a field of the entity, so swapping
				// entityData in CancelEdit or CancelChanges swaps the state with it.
				return this.entityData.EntityState;
			}
			set	
			{	
				this.entityData.EntityState = value; 
			}
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// 	Gets or sets the Entity Tracking Key used to uniquely identify each instance of an entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the type name and the key. Example: IdSysPesada 42 gives
				// GPPesadaEntrada|42. If it is first read while the key is still 0, it stays
				// GPPesadaEntrada|0 after the key is set.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("GPPesadaEntrada").Append("|").Append(this.IdSysPesada.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so this setter cannot clear the cached key to force a rebuild.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#endregion
		
		#region ToString Methods
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents this instance.</returns>
		public override string ToString()
		{
			// Argument 34 is the runtime type and 33 a newline, so the output starts with the type
			// name and puts each column on its own line after a dash. Null optional values print
			// as empty. The invariant culture applies only to arguments passed unconverted, such
			// as the key and FechaHoraEntrada. Values turned into strings first, such as PesoBruto
			// or FechaHoraSalida, use the current culture, so 1234.5 may print as 1234,5.
			return string.Format(CultureInfo.InvariantCulture, "{34}{33}- IdSysPesada: {0}{33}- MatriculaVehiculo: {1}{33}- IdSysProveedor: {2}{33}- IdSysArticulo: {3}{33}- IdLote: {4}{33}- PesoBruto: {5}{33}- PesoNeto: {6}{33}- Tara: {7}{33}- IdSysSiloDestino: {8}{33}- IdTarjeta: {9}{33}- PesadaCompleta: {10}{33}- FechaHoraEntrada: {11}{33}- FechaHoraSalida: {12}{33}- RutaActivadaTarjeta: {13}{33}- IdSysContrato: {14}{33}- IdTransportista: {15}{33}- IdSysConductor: {16}{33}- IdAlbaranDelProveedor: {17}{33}- Procedencia: {18}{33}- PesoOrigen: {19}{33}- IdSysAlbaranCompra: {20}{33}- IdLineaContrato: {21}{33}- IdLineaAlbaran: {22}{33}- IdGPArticulo: {23}{33}- MatriculaRemolque: {24}{33}- IdSysFormulaArticulo: {25}{33}- Observaciones: {26}{33}- IdSysPedido: {27}{33}- IdLineaPedido: {28}{33}- Rechazado: {29}{33}- Conductor: {30}{33}- CIFDNI: {31}{33}- Transportista: {32}{33}", this.IdSysPesada, this.MatriculaVehiculo, this.IdSysProveedor, this.IdSysArticulo, this.IdLote, (this.PesoBruto == null ? string.Empty : this.PesoBruto.ToString()), (this.PesoNeto == null ? string.Empty : this.PesoNeto.ToString()), (this.Tara == null ? string.Empty : this.Tara.ToString()), this.IdSysSiloDestino, (this.IdTarjeta == null ? string.Empty : this.IdTarjeta.ToString()), this.PesadaCompleta, this.FechaHoraEntrada, (this.FechaHoraSalida == null ? string.Empty : this.FechaHoraSalida.ToString()), this.RutaActivadaTarjeta, (this.IdSysContrato == null ? string.Empty : this.IdSysContrato.ToString()), (this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()), (this.IdSysConductor == null ? string.Empty : this.IdSysConductor.ToString()), (this.IdAlbaranDelProveedor == null ? string.Empty : this.IdAlbaranDelProveedor.ToString()), (this.Procedencia == null ? string.Empty : this.Procedencia.ToString()), (this.PesoOrigen == null ? string.Empty : this.PesoOrigen.ToString()), (this.IdSysAlbaranCompra == null ? string.Empty : this.IdSysAlbaranCompra.ToString()), (this.IdLineaContrato == null ? string.Empty : this.IdLineaContrato.ToString()), (this.IdLineaAlbaran == null ? string.Empty : this.IdLineaAlbaran.ToString()), (this.IdGPArticulo == null ? string.Empty : this.IdGPArticulo.ToString()), (this.MatriculaRemolque == null ? string.Empty : this.MatriculaRemolque.ToString()), (this.IdSysFormulaArticulo == null ? string.Empty : this.IdSysFormulaArticulo.ToString()), (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()), (this.IdSysPedido == null ? string.Empty : this.IdSysPedido.ToString()), (this.IdLineaPedido == null ? string.Empty : this.IdLineaPedido.ToString()), this.Rechazado, (this.Conductor == null ? string.Empty : this.Conductor.ToString()), (this.CIFDNI == null ? string.Empty : this.CIFDNI.ToString()), (this.Transportista == null ? string.Empty : this.Transportista.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion
		
        #region Events

		
		/// <summary>
		/// 	Fires the GPPesadaEntradaChanging event.
		/// </summary>
		public virtual void OnColumnChanging(GPPesadaEntradaColumn column)
		{
			// Convenience overload that passes null as the value; handlers cannot tell this apart
			// from a column whose old value really was null.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// 	Fires the GPPesadaEntradaChanged event.
		/// </summary>
		public virtual void OnColumnChanged(GPPesadaEntradaColumn column)
		{
			// Passes null as the value, as the changing overload does.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// 	Fires the GPPesadaEntradaChanging event.
		/// </summary>
		public virtual void OnColumnChanging(GPPesadaEntradaColumn column, object value)
		{
            // Suppression silences the column event and, for ColumnChanged, the list notification
            // too; the setters still store values and update the state.
            if (!SuppressEntityEvents)
            {
                // The local copy guards against the handler being removed between the check and
                // the call.
                GPPesadaEntradaEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    handler(this, new GPPesadaEntradaEventArgs(column, value));
                }
            }
		}
		
		/// <summary>
		/// 	Fires the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(GPPesadaEntradaColumn column, object value)
		{
            if (!SuppressEntityEvents)
            {
                GPPesadaEntradaEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new GPPesadaEntradaEventArgs(column, value));
                }
                // Runs even when no ColumnChanged handler is attached, so the owning list hears
                // about changes independently of subscribers.
                OnEntityChanged();
            }
		}
		#endregion
		
		#region OriginalData

		/// <summary>
		///	Gets the original data.
		/// <value>The original data.</value>
		/// </summary>
		[Browsable(false)]	
		public GPPesadaEntradaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Changing its fields changes what
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity work from.
			get	{ return _originalData; }
		}
		
		#endregion
		
		#region IsInternal
	
		/// <summary>
		/// Gets or sets the IsInternal property.
		/// </summary>
		/// <remarks>
		///	Allows developers to determine if the entity is a custom instance (false) or was provided by the framework (default = true).
		/// </remarks>
		/// <value></value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Returns false for every instance of this class, and of its subclasses unless they
			// override it again.
			get { return false;  }
		}
		#endregion
		#region Equals
	
		/// <summary>
		/// 	Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		/// 	<see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///	The following all Equal values. x.Equals(y) == true, y.Equals(x) == true, 
		/// y.Equals(z) == true, and, therefore, z.Equals(x) == true
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// Accepts any GPPesadaEntradaBase, including other subclasses; null, DBNull and other
			// types are unequal. Relations, state and OriginalIdSysPesada play no part.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GPPesadaEntradaBase)
				return ValueEquals(this, Object1 as GPPesadaEntradaBase);

			return false;
		}

        #endregion

        #region GetHashCode

		/// <summary>
        /// 	Serves as a hash function for a particular type. <see cref="object.GetHashCode"/> is suitable for use in
        /// 	hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// 	A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
		{
			// XOR of each column's hash, with nullable and string columns hashed through their
			// string form and null taken as the empty string. The hash changes whenever a column
			// changes, so an entity must not be edited while it is a key in a hashed collection.
			// Equal values in two columns cancel out: IdSysProveedor 5 and IdSysArticulo 5
			// together contribute nothing.
			return 
				IdSysPesada.GetHashCode() ^ 
				(MatriculaVehiculo == null ? string.Empty : MatriculaVehiculo.ToString()).GetHashCode() ^ 
				IdSysProveedor.GetHashCode() ^ 
				IdSysArticulo.GetHashCode() ^ 
				(IdLote == null ? string.Empty : IdLote.ToString()).GetHashCode() ^ 
				(PesoBruto == null ? string.Empty : PesoBruto.ToString()).GetHashCode() ^ 
				(PesoNeto == null ? string.Empty : PesoNeto.ToString()).GetHashCode() ^ 
				(Tara == null ? string.Empty : Tara.ToString()).GetHashCode() ^ 
				IdSysSiloDestino.GetHashCode() ^ 
				(IdTarjeta == null ? string.Empty : IdTarjeta.ToString()).GetHashCode() ^ 
				PesadaCompleta.GetHashCode() ^ 
				FechaHoraEntrada.GetHashCode() ^ 
				(FechaHoraSalida == null ? string.Empty : FechaHoraSalida.ToString()).GetHashCode() ^ 
				RutaActivadaTarjeta.GetHashCode() ^ 
				(IdSysContrato == null ? string.Empty : IdSysContrato.ToString()).GetHashCode() ^ 
				(IdTransportista == null ? string.Empty : IdTransportista.ToString()).GetHashCode() ^ 
				(IdSysConductor == null ? string.Empty : IdSysConductor.ToString()).GetHashCode() ^ 
				(IdAlbaranDelProveedor == null ? string.Empty : IdAlbaranDelProveedor.ToString()).GetHashCode() ^ 
				(Procedencia == null ? string.Empty : Procedencia.ToString()).GetHashCode() ^ 
				(PesoOrigen == null ? string.Empty : PesoOrigen.ToString()).GetHashCode() ^ 
				(IdSysAlbaranCompra == null ? string.Empty : IdSysAlbaranCompra.ToString()).GetHashCode() ^ 
				(IdLineaContrato == null ? string.Empty : IdLineaContrato.ToString()).GetHashCode() ^ 
				(IdLineaAlbaran == null ? string.Empty : IdLineaAlbaran.ToString()).GetHashCode() ^ 
				(IdGPArticulo == null ? string.Empty : IdGPArticulo.ToString()).GetHashCode() ^ 
				(MatriculaRemolque == null ? string.Empty : MatriculaRemolque.ToString()).GetHashCode() ^ 
				(IdSysFormulaArticulo == null ? string.Empty : IdSysFormulaArticulo.ToString()).GetHashCode() ^ 
				(Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() ^ 
				(IdSysPedido == null ? string.Empty : IdSysPedido.ToString()).GetHashCode() ^ 
				(IdLineaPedido == null ? string.Empty : IdLineaPedido.ToString()).GetHashCode() ^ 
				Rechazado.GetHashCode() ^ 
				(Conductor == null ? string.Empty : Conductor.ToString()).GetHashCode() ^ 
				(CIFDNI == null ? string.Empty : CIFDNI.ToString()).GetHashCode() ^ 
				(Transportista == null ? string.Empty : Transportista.ToString()).GetHashCode();
		}

        #endregion

        #region Equals (Value Based)

		/// <summary>
		///  Determines whether the specified <see cref="GPPesadaEntrada"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="GPPesadaEntrada"/> to compare with the current object.</param>
		virtual public bool Equals(GPPesadaEntradaBase toObject)
		{
			// A null argument is unequal here, although ValueEquals itself treats two nulls as
			// equal.
			if (toObject == null)
			{
				return false;
			}

			return ValueEquals(this, toObject);
		}

		/// <summary>
		///  Determines whether the specified <see cref="GPPesadaEntrada"/> instances are considered equal using value equality.
		/// </summary>
		/// <param name="Object1">The first <see cref="GPPesadaEntrada"/> to compare.</param>
		/// <param name="Object2">The second <see cref="GPPesadaEntrada"/> to compare. </param>
		public static bool ValueEquals(GPPesadaEntradaBase Object1, GPPesadaEntradaBase Object2)
		{
			// Two null references count as equal; exactly one null is unequal, tested with XOR on
			// the two null checks.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}

			if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}

			// Every column is compared even after a mismatch has been found; the flag is only read
			// at the end.
			bool equal = true;
			if (!(Object1.IdSysPesada == Object2.IdSysPesada)) equal = false;
			// String columns compare contents with !=, so null and the empty string are unequal.
			if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo) equal = false;
			if (!(Object1.IdSysProveedor == Object2.IdSysProveedor)) equal = false;
			if (!(Object1.IdSysArticulo == Object2.IdSysArticulo)) equal = false;
			if (Object1.IdLote != Object2.IdLote) equal = false;
			// Nullable columns follow one pattern: if both are set, the values are compared; if
			// both are null, they are equal; if one is null, they are unequal. Example: PesoBruto
			// null against 0 is unequal, while 1200 against 1200.00 is equal because decimal
			// comparison ignores scale.
			if (Object1.PesoBruto != null && Object2.PesoBruto != null)
			{
				if (Object1.PesoBruto != Object2.PesoBruto) equal = false;
			}
			else if (!(Object1.PesoBruto == null && Object2.PesoBruto == null))
			{
				equal = false;
			}
		
		
			if (Object1.PesoNeto != null && Object2.PesoNeto != null)
			{
				if (Object1.PesoNeto != Object2.PesoNeto) equal = false;
			}
			else if (!(Object1.PesoNeto == null && Object2.PesoNeto == null))
			{
				equal = false;
			}
		
		
			if (Object1.Tara != null && Object2.Tara != null)
			{
				if (Object1.Tara != Object2.Tara) equal = false;
			}
			else if (!(Object1.Tara == null && Object2.Tara == null))
			{
				equal = false;
			}
		
		
			if (!(Object1.IdSysSiloDestino == Object2.IdSysSiloDestino)) equal = false;
			if (Object1.IdTarjeta != null && Object2.IdTarjeta != null)
			{
				if (Object1.IdTarjeta != Object2.IdTarjeta) equal = false;
			}
			else if (!(Object1.IdTarjeta == null && Object2.IdTarjeta == null))
			{
				equal = false;
			}
		
			if (!(Object1.PesadaCompleta == Object2.PesadaCompleta)) equal = false;
			// DateTime comparison looks at ticks only, so values that differ just in Kind are
			// equal.
			if (Object1.FechaHoraEntrada != Object2.FechaHoraEntrada) equal = false;
			// FechaHoraSalida uses the lifted != directly, which gives the same result as the
			// explicit null pattern used for the other optional columns.
			if (Object1.FechaHoraSalida != Object2.FechaHoraSalida) equal = false;
			if (!(Object1.RutaActivadaTarjeta == Object2.RutaActivadaTarjeta)) equal = false;
			if (Object1.IdSysContrato != null && Object2.IdSysContrato != null)
			{
				if (Object1.IdSysContrato != Object2.IdSysContrato) equal = false;
			}
			else if (!(Object1.IdSysContrato == null && Object2.IdSysContrato == null))
			{
				equal = false;
			}
		
			// For strings, the explicit null pattern gives the same result as a plain != would.
			if (Object1.IdTransportista != null && Object2.IdTransportista != null)
			{
				if (Object1.IdTransportista != Object2.IdTransportista) equal = false;
			}
			else if (!(Object1.IdTransportista == null && Object2.IdTransportista == null))
			{
				equal = false;
			}
		
			if (Object1.IdSysConductor != null && Object2.IdSysConductor != null)
			{
				if (Object1.IdSysConductor != Object2.IdSysConductor) equal = false;
			}
			else if (!(Object1.IdSysConductor == null && Object2.IdSysConductor == null))
			{
				equal = false;
			}
		
			if (Object1.IdAlbaranDelProveedor != null && Object2.IdAlbaranDelProveedor != null)
			{
				if (Object1.IdAlbaranDelProveedor != Object2.IdAlbaranDelProveedor) equal = false;
			}
			else if (!(Object1.IdAlbaranDelProveedor == null && Object2.IdAlbaranDelProveedor == null))
			{
				equal = false;
			}
		
			if (Object1.Procedencia != null && Object2.Procedencia != null)
			{
				if (Object1.Procedencia != Object2.Procedencia) equal = false;
			}
			else if (!(Object1.Procedencia == null && Object2.Procedencia == null))
			{
				equal = false;
			}
		
			if (Object1.PesoOrigen != null && Object2.PesoOrigen != null)
			{
				if (Object1.PesoOrigen != Object2.PesoOrigen) equal = false;
			}
			else if (!(Object1.PesoOrigen == null && Object2.PesoOrigen == null))
			{
				equal = false;
			}
		
		
			if (Object1.IdSysAlbaranCompra != null && Object2.IdSysAlbaranCompra != null)
			{
				if (Object1.IdSysAlbaranCompra != Object2.IdSysAlbaranCompra) equal = false;
			}
			else if (!(Object1.IdSysAlbaranCompra == null && Object2.IdSysAlbaranCompra == null))
			{
				equal = false;
			}
		
			if (Object1.IdLineaContrato != null && Object2.IdLineaContrato != null)
			{
				if (Object1.IdLineaContrato != Object2.IdLineaContrato) equal = false;
			}
			else if (!(Object1.IdLineaContrato == null && Object2.IdLineaContrato == null))
			{
				equal = false;
			}
		
			if (Object1.IdLineaAlbaran != null && Object2.IdLineaAlbaran != null)
			{
				if (Object1.IdLineaAlbaran != Object2.IdLineaAlbaran) equal = false;
			}
			else if (!(Object1.IdLineaAlbaran == null && Object2.IdLineaAlbaran == null))
			{
				equal = false;
			}
		
			if (Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if (Object1.IdGPArticulo != Object2.IdGPArticulo) equal = false;
			}
			else if (!(Object1.IdGPArticulo == null && Object2.IdGPArticulo == null))
			{
				equal = false;
			}
		
			if (Object1.MatriculaRemolque != null && Object2.MatriculaRemolque != null)
			{
				if (Object1.MatriculaRemolque != Object2.MatriculaRemolque) equal = false;
			}
			else if (!(Object1.MatriculaRemolque == null && Object2.MatriculaRemolque == null))
			{
				equal = false;
			}
		
			if (Object1.IdSysFormulaArticulo != null && Object2.IdSysFormulaArticulo != null)
			{
				if (Object1.IdSysFormulaArticulo != Object2.IdSysFormulaArticulo) equal = false;
			}
			else if (!(Object1.IdSysFormulaArticulo == null && Object2.IdSysFormulaArticulo == null))
			{
				equal = false;
			}
		
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) equal = false;
			}
			else if (!(Object1.Observaciones == null && Object2.Observaciones == null))
			{
				equal = false;
			}
		
			if (Object1.IdSysPedido != null && Object2.IdSysPedido != null)
			{
				if (Object1.IdSysPedido != Object2.IdSysPedido) equal = false;
			}
			else if (!(Object1.IdSysPedido == null && Object2.IdSysPedido == null))
			{
				equal = false;
			}
		
			if (Object1.IdLineaPedido != null && Object2.IdLineaPedido != null)
			{
				if (Object1.IdLineaPedido != Object2.IdLineaPedido) equal = false;
			}
			else if (!(Object1.IdLineaPedido == null && Object2.IdLineaPedido == null))
			{
				equal = false;
			}
		
			if (!(Object1.Rechazado == Object2.Rechazado)) equal = false;
			if (Object1.Conductor != null && Object2.Conductor != null)
			{
				if (Object1.Conductor != Object2.Conductor) equal = false;
			}
			else if (!(Object1.Conductor == null && Object2.Conductor == null))
			{
				equal = false;
			}
		
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI) equal = false;
			}
			else if (!(Object1.CIFDNI == null && Object2.CIFDNI == null))
			{
				equal = false;
			}
		
			if (Object1.Transportista != null && Object2.Transportista != null)
			{
				if (Object1.Transportista != Object2.Transportista) equal = false;
			}
			else if (!(Object1.Transportista == null && Object2.Transportista == null))
			{
				equal = false;
			}
		
			// True only if no column comparison cleared the flag.
			return equal;
		}
		#endregion
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}

#pragma warning restore 1591
