using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

             

using Obvobex.Altrix;using static Obvobex.Altrix.Model.Validation.CommonRules;             

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is Entity class which is mapped to the 'Transporte' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]		
	abstract public class TransporteBase : EntityBase, ITransporte, IEntityId<TransporteKey>
	{
		#region Private Members

		/// <summary>
		/// The TList that holds this entity, set through ParentCollection. OnEntityChanged reports
		/// column changes to it, and CancelEdit removes the entity from it when the row was new to
		/// binding. It is excluded from serialization and cleared by Dispose.
		/// </summary>
		[NonSerialized]
		private TList<Transporte> parentCollection;
	
		// internally held data for this row
		private TransporteBase.TransporteEntityData entityData;
		
		// Original data is copied every time the user calls AcceptChanges().
		private TransporteBase.TransporteEntityData _originalData;

		// this is used for backup of data 
		// which is performed when the user calls BeginEdit() on this entity
		private TransporteBase.TransporteEntityData backupData;

		// this key is used for Entity Tracking
		private string entityTrackingKey;

		// this private member will hold the primary key values of this entity
		private TransporteKey _entityId;

		#endregion
		
		#region Events
	
		/// <summary>
		/// This event is raised after the validation rules of this entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		///  This event is raised when the column value is changing
		/// </summary>
		[field: NonSerialized]
		public event TransporteEventHandler ColumnChanging;

		/// <summary>
		///  This event is raised when when the column is changed
		/// </summary>
		[field: NonSerialized]
		public event TransporteEventHandler ColumnChanged;
		
		/// <summary>
		/// True between IEditableObject.BeginEdit and EndEdit or CancelEdit. While it is set,
		/// backupData holds the pre-edit values, a second BeginEdit does not overwrite them, and
		/// OnEntityChanged stops forwarding column changes to the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// This field hold the Site object of the associated component (if any)
		/// This has been added for Windows Forms Designer Support
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		#endregion		
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="TransporteBase" /> class with default values.
		/// </summary>
		public TransporteBase()
		{
			// A fresh TransporteEntityData starts in the Added state, with null in every reference
			// and nullable column, DateTime.MinValue in FechaOrden, zero in both stevedore counts
			// and an empty string in TipoExpedicion. There is no snapshot yet, so HasDataChanged
			// and IsPropertyChanged report true until AcceptChanges runs.
			this.entityData = new TransporteBase.TransporteEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of <see cref="TransporteBase" /> class with the given values.
		/// </summary>
		public TransporteBase(String _idTransporte, DateTime _fechaOrden, String _idTransportista, DateTime? _fechaHoraCarga, DateTime? _fechaHoraCargaEstimada, DateTime? _fechaHoraDescarga, DateTime? _fechaHoraDescargaEstimada, String _idAlbaran, String _matriculaVehiculo, String _direccion, String _codigoPostal, String _municipio, String _provincia, String _idPais, String _direccionEnvio, String _codigoPostalEnvio, String _municipioEnvio, String _provinciaEnvio, String _idPaisEnvio, Int32? _estadoTransporte, String _observacionesExpedicion, Int32 _estibadoresOrigen, Int32 _estibadoresDestino, String _idResponsableCarga, String _idResponsableDescarga, Int32? _idDomicilioOrigen, Int32? _idDomicilioDestino, Int64? _idSysDUA, Int64? _idSysContenedor, String _tipoExpedicion, String _observacionesCarga, String _observacionesDescarga, String _muelleCarga, String _muelleDescarga, Int64? _idSysImportacion, DateTime? _horaLlegadaVehiculo, String _idUsuarioSolicita, Int32? _idSysAlmacen, Int32? _idSysAlmacenDestino, String _conductor)
		{
			// Creates an empty data object first, because every assignment below goes through a
			// property setter that reads and writes entityData.
			this.entityData = new TransporteBase.TransporteEntityData();
			this.backupData = null;

			// Values are assigned through the public setters, not written into entityData, so the
			// IdTransporte assignment also updates EntityId. The state stays Added because setters
			// only move Unchanged to Changed. A value equal to its default, such as a null string
			// or an EstibadoresOrigen of 0, makes that setter return without doing anything.
			this.IdTransporte = _idTransporte;
			this.FechaOrden = _fechaOrden;
			this.IdTransportista = _idTransportista;
			this.FechaHoraCarga = _fechaHoraCarga;
			this.FechaHoraCargaEstimada = _fechaHoraCargaEstimada;
			this.FechaHoraDescarga = _fechaHoraDescarga;
			this.FechaHoraDescargaEstimada = _fechaHoraDescargaEstimada;
			this.IdAlbaran = _idAlbaran;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.DireccionEnvio = _direccionEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.EstadoTransporte = _estadoTransporte;
			this.ObservacionesExpedicion = _observacionesExpedicion;
			this.EstibadoresOrigen = _estibadoresOrigen;
			this.EstibadoresDestino = _estibadoresDestino;
			this.IdResponsableCarga = _idResponsableCarga;
			this.IdResponsableDescarga = _idResponsableDescarga;
			this.IdDomicilioOrigen = _idDomicilioOrigen;
			this.IdDomicilioDestino = _idDomicilioDestino;
			this.IdSysDUA = _idSysDUA;
			this.IdSysContenedor = _idSysContenedor;
			this.TipoExpedicion = _tipoExpedicion;
			this.ObservacionesCarga = _observacionesCarga;
			this.ObservacionesDescarga = _observacionesDescarga;
			this.MuelleCarga = _muelleCarga;
			this.MuelleDescarga = _muelleDescarga;
			this.IdSysImportacion = _idSysImportacion;
			this.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			this.IdUsuarioSolicita = _idUsuarioSolicita;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.Conductor = _conductor;
		}

		/// <summary>
		/// Static factory taking the 40 column values in the same order as TableColumns. It builds
		/// a Transporte with the parameterless constructor and fills it through the setters, so the
		/// result starts in the Added state with no snapshot, no parent collection and no event
		/// subscribers. GetOriginalEntity uses it to rebuild an entity from the snapshot.
		/// </summary>
		public static Transporte CreateTransporte(String _idTransporte, DateTime _fechaOrden, String _idTransportista, DateTime? _fechaHoraCarga, DateTime? _fechaHoraCargaEstimada, DateTime? _fechaHoraDescarga, DateTime? _fechaHoraDescargaEstimada, String _idAlbaran, String _matriculaVehiculo, String _direccion, String _codigoPostal, String _municipio, String _provincia, String _idPais, String _direccionEnvio, String _codigoPostalEnvio, String _municipioEnvio, String _provinciaEnvio, String _idPaisEnvio, Int32? _estadoTransporte, String _observacionesExpedicion, Int32 _estibadoresOrigen, Int32 _estibadoresDestino, String _idResponsableCarga, String _idResponsableDescarga, Int32? _idDomicilioOrigen, Int32? _idDomicilioDestino, Int64? _idSysDUA, Int64? _idSysContenedor, String _tipoExpedicion, String _observacionesCarga, String _observacionesDescarga, String _muelleCarga, String _muelleDescarga, Int64? _idSysImportacion, DateTime? _horaLlegadaVehiculo, String _idUsuarioSolicita, Int32? _idSysAlmacen, Int32? _idSysAlmacenDestino, String _conductor)
		{
			// The concrete Transporte type is created here, so the result is a Transporte even
			// though the factory is declared on the abstract base.
			Transporte newTransporte = new Transporte();
			newTransporte.IdTransporte = _idTransporte;
			newTransporte.FechaOrden = _fechaOrden;
			newTransporte.IdTransportista = _idTransportista;
			newTransporte.FechaHoraCarga = _fechaHoraCarga;
			newTransporte.FechaHoraCargaEstimada = _fechaHoraCargaEstimada;
			newTransporte.FechaHoraDescarga = _fechaHoraDescarga;
			newTransporte.FechaHoraDescargaEstimada = _fechaHoraDescargaEstimada;
			newTransporte.IdAlbaran = _idAlbaran;
			newTransporte.MatriculaVehiculo = _matriculaVehiculo;
			newTransporte.Direccion = _direccion;
			newTransporte.CodigoPostal = _codigoPostal;
			newTransporte.Municipio = _municipio;
			newTransporte.Provincia = _provincia;
			newTransporte.IdPais = _idPais;
			newTransporte.DireccionEnvio = _direccionEnvio;
			newTransporte.CodigoPostalEnvio = _codigoPostalEnvio;
			newTransporte.MunicipioEnvio = _municipioEnvio;
			newTransporte.ProvinciaEnvio = _provinciaEnvio;
			newTransporte.IdPaisEnvio = _idPaisEnvio;
			newTransporte.EstadoTransporte = _estadoTransporte;
			newTransporte.ObservacionesExpedicion = _observacionesExpedicion;
			newTransporte.EstibadoresOrigen = _estibadoresOrigen;
			newTransporte.EstibadoresDestino = _estibadoresDestino;
			newTransporte.IdResponsableCarga = _idResponsableCarga;
			newTransporte.IdResponsableDescarga = _idResponsableDescarga;
			newTransporte.IdDomicilioOrigen = _idDomicilioOrigen;
			newTransporte.IdDomicilioDestino = _idDomicilioDestino;
			newTransporte.IdSysDUA = _idSysDUA;
			newTransporte.IdSysContenedor = _idSysContenedor;
			newTransporte.TipoExpedicion = _tipoExpedicion;
			newTransporte.ObservacionesCarga = _observacionesCarga;
			newTransporte.ObservacionesDescarga = _observacionesDescarga;
			newTransporte.MuelleCarga = _muelleCarga;
			newTransporte.MuelleDescarga = _muelleDescarga;
			newTransporte.IdSysImportacion = _idSysImportacion;
			newTransporte.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			newTransporte.IdUsuarioSolicita = _idUsuarioSolicita;
			newTransporte.IdSysAlmacen = _idSysAlmacen;
			newTransporte.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newTransporte.Conductor = _conductor;
			return newTransporte;
		}
		#endregion Constructors
	
		#region IPropertiesCollection Encapsulated Properties
		
		
		/// <summary>
		/// Gets or sets the IdTransporte property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdTransporte 
		{
			get
			{
				// Reads straight from the current data object. After CancelEdit or CancelChanges
				// replaces that object, this returns the restored value.
				return entityData.IdTransporte;
			}
			
			set
			{
				// Returning early on an equal value means no events, no state change and no key
				// update. Reassigning the same identifier to an Unchanged entity therefore leaves
				// it Unchanged.
				if (entityData.IdTransporte == value)
				{
					return;
				}
				
				// The changing event carries the value still stored, because the assignment has
				// not happened yet. ColumnChanged below carries the new value.
				OnColumnChanging(TransporteColumn.IdTransporte, entityData.IdTransporte);
				entityData.IdTransporte = value;
				// Keeps the key object in step with the column. Reading EntityId creates a
				// TransporteKey for this entity on first use, so this line also creates the key if
				// none exists. This is the only setter that touches EntityId.
				this.EntityId.IdTransporte = value;
				// Only Unchanged moves to Changed. Added, and any other state, is kept. For
				// example, a new entity (Added) whose IdTransporte is set stays Added, while a
				// loaded and accepted one becomes Changed. Setting a column back to its old value
				// does not return the state to Unchanged.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// Passes the value now stored. OnColumnChanged also calls OnEntityChanged, so the
				// parent collection hears about the change through this call unless events are
				// suppressed or an edit is open.
				OnColumnChanged(TransporteColumn.IdTransporte, entityData.IdTransporte);
				// The property-name notification comes last, after the value and state are both
				// updated, so a listener that reads the entity back sees the new value.
				OnPropertyChanged("IdTransporte");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdTransporte property.
		/// <para>
		/// This property holds the original value of <see cref="IdTransporte" />.
		/// </para>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual String OriginalIdTransporte 
		{
			get
			{
				return entityData.OriginalIdTransporte;
			}
			
			// A plain field write: no events, no state change and no equality check. Outside this
			// pair of accessors, only Copy and the data Clone methods carry this value over.
			set
			{
				entityData.OriginalIdTransporte = value;
			}
		}

		/// <summary>
		/// Gets or sets the FechaOrden property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual DateTime FechaOrden 
		{
			get
			{
				return entityData.FechaOrden;
			}
			
			set
			{
				// DateTime is compared by value. The default in a fresh data object is
				// DateTime.MinValue, so assigning MinValue to a new entity is skipped without
				// events. No validation rule covers this column.
				if (entityData.FechaOrden == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.FechaOrden, entityData.FechaOrden);
				entityData.FechaOrden = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.FechaOrden, entityData.FechaOrden);
				OnPropertyChanged("FechaOrden");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdTransportista property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdTransportista 
		{
			get
			{
				return entityData.IdTransportista;
			}
			
			set
			{
				// AddValidationRules caps this at 20 characters, and no NotNull rule covers it.
				// The setter stores longer text as given and leaves the check to validation.
				if (entityData.IdTransportista == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the FechaHoraCarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual DateTime? FechaHoraCarga 
		{
			get
			{
				return entityData.FechaHoraCarga;
			}
			
			set
			{
				// Nullable DateTime equality treats two nulls as equal and null versus a value as
				// different. Setting null on a fresh entity is therefore a no-op, while setting
				// the first real date raises both column events.
				if (entityData.FechaHoraCarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.FechaHoraCarga, entityData.FechaHoraCarga);
				entityData.FechaHoraCarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.FechaHoraCarga, entityData.FechaHoraCarga);
				OnPropertyChanged("FechaHoraCarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the FechaHoraCargaEstimada property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual DateTime? FechaHoraCargaEstimada 
		{
			get
			{
				return entityData.FechaHoraCargaEstimada;
			}
			
			set
			{
				// Same nullable rules as FechaHoraCarga. No validation rule is registered for any
				// of the date columns.
				if (entityData.FechaHoraCargaEstimada == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.FechaHoraCargaEstimada, entityData.FechaHoraCargaEstimada);
				entityData.FechaHoraCargaEstimada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.FechaHoraCargaEstimada, entityData.FechaHoraCargaEstimada);
				OnPropertyChanged("FechaHoraCargaEstimada");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the FechaHoraDescarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual DateTime? FechaHoraDescarga 
		{
			get
			{
				return entityData.FechaHoraDescarga;
			}
			
			set
			{
				// Setting this does not change any other date column. The file enforces no order
				// between loading and unloading times.
				if (entityData.FechaHoraDescarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.FechaHoraDescarga, entityData.FechaHoraDescarga);
				entityData.FechaHoraDescarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.FechaHoraDescarga, entityData.FechaHoraDescarga);
				OnPropertyChanged("FechaHoraDescarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the FechaHoraDescargaEstimada property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual DateTime? FechaHoraDescargaEstimada 
		{
			get
			{
				return entityData.FechaHoraDescargaEstimada;
			}
			
			set
			{
				// Nullable equality: assigning the same DateTime? twice raises events only the
				// first time.
				if (entityData.FechaHoraDescargaEstimada == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.FechaHoraDescargaEstimada, entityData.FechaHoraDescargaEstimada);
				entityData.FechaHoraDescargaEstimada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.FechaHoraDescargaEstimada, entityData.FechaHoraDescargaEstimada);
				OnPropertyChanged("FechaHoraDescargaEstimada");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdAlbaran property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdAlbaran 
		{
			get
			{
				return entityData.IdAlbaran;
			}
			
			set
			{
				// Validation limits this to 15 characters, the shortest identifier limit here
				// after the two country codes.
				if (entityData.IdAlbaran == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdAlbaran, entityData.IdAlbaran);
				entityData.IdAlbaran = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdAlbaran, entityData.IdAlbaran);
				OnPropertyChanged("IdAlbaran");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the MatriculaVehiculo property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String MatriculaVehiculo 
		{
			get
			{
				return entityData.MatriculaVehiculo;
			}
			
			set
			{
				// Validation limit is 25 characters. The setter does no trimming or case change,
				// so comparisons elsewhere in this class are exact and case-sensitive.
				if (entityData.MatriculaVehiculo == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the Direccion property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String Direccion 
		{
			get
			{
				return entityData.Direccion;
			}
			
			set
			{
				// Capped at 200 characters by validation, the same limit as DireccionEnvio.
				if (entityData.Direccion == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the CodigoPostal property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String CodigoPostal 
		{
			get
			{
				return entityData.CodigoPostal;
			}
			
			set
			{
				// Validation limit is 10 characters. The value is held as text, so leading zeros
				// are kept as entered.
				if (entityData.CodigoPostal == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the Municipio property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String Municipio 
		{
			get
			{
				return entityData.Municipio;
			}
			
			set
			{
				// Validation limit is 75 characters. Equality is ordinal string comparison, so
				// "Vigo" and "vigo" count as different and setting one after the other raises
				// events.
				if (entityData.Municipio == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the Provincia property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String Provincia 
		{
			get
			{
				return entityData.Provincia;
			}
			
			set
			{
				// Validation limit is 75 characters. No rule ties this to CodigoPostal or IdPais.
				if (entityData.Provincia == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdPais property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdPais 
		{
			get
			{
				return entityData.IdPais;
			}
			
			set
			{
				// Validation allows at most 3 characters. Writing this does not touch
				// IdPaisSource, which stays as it was until set separately.
				if (entityData.IdPais == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the DireccionEnvio property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String DireccionEnvio 
		{
			get
			{
				return entityData.DireccionEnvio;
			}
			
			set
			{
				// Second address group; validation limit is 200 characters. It is independent of
				// Direccion in setters, equality and hashing.
				if (entityData.DireccionEnvio == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.DireccionEnvio, entityData.DireccionEnvio);
				entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.DireccionEnvio, entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the CodigoPostalEnvio property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String CodigoPostalEnvio 
		{
			get
			{
				return entityData.CodigoPostalEnvio;
			}
			
			set
			{
				// Validation limit is 10 characters, the same as CodigoPostal.
				if (entityData.CodigoPostalEnvio == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the MunicipioEnvio property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String MunicipioEnvio 
		{
			get
			{
				return entityData.MunicipioEnvio;
			}
			
			set
			{
				// Validation limit is 75 characters.
				if (entityData.MunicipioEnvio == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				entityData.MunicipioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the ProvinciaEnvio property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String ProvinciaEnvio 
		{
			get
			{
				return entityData.ProvinciaEnvio;
			}
			
			set
			{
				// Validation limit is 75 characters.
				if (entityData.ProvinciaEnvio == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				entityData.ProvinciaEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				OnPropertyChanged("ProvinciaEnvio");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdPaisEnvio property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdPaisEnvio 
		{
			get
			{
				return entityData.IdPaisEnvio;
			}
			
			set
			{
				// Validation allows at most 3 characters. The related IdPaisEnvioSource is a
				// separate reference that this setter leaves untouched.
				if (entityData.IdPaisEnvio == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				entityData.IdPaisEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the EstadoTransporte property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32? EstadoTransporte 
		{
			get
			{
				return entityData.EstadoTransporte;
			}
			
			set
			{
				// Nullable integer with no validation rule. Any Int32 or null is accepted.
				// ToString and GetHashCode render null as an empty string.
				if (entityData.EstadoTransporte == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.EstadoTransporte, entityData.EstadoTransporte);
				entityData.EstadoTransporte = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.EstadoTransporte, entityData.EstadoTransporte);
				OnPropertyChanged("EstadoTransporte");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the ObservacionesExpedicion property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String ObservacionesExpedicion 
		{
			get
			{
				return entityData.ObservacionesExpedicion;
			}
			
			set
			{
				// Validation limit is 255 characters.
				if (entityData.ObservacionesExpedicion == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				entityData.ObservacionesExpedicion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				OnPropertyChanged("ObservacionesExpedicion");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the EstibadoresOrigen property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32 EstibadoresOrigen 
		{
			get
			{
				return entityData.EstibadoresOrigen;
			}
			
			set
			{
				// Non-nullable count defaulting to 0. Assigning 0 to a fresh entity is skipped. No
				// range rule is registered, so negative numbers are stored as given.
				if (entityData.EstibadoresOrigen == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.EstibadoresOrigen, entityData.EstibadoresOrigen);
				entityData.EstibadoresOrigen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.EstibadoresOrigen, entityData.EstibadoresOrigen);
				OnPropertyChanged("EstibadoresOrigen");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the EstibadoresDestino property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32 EstibadoresDestino 
		{
			get
			{
				return entityData.EstibadoresDestino;
			}
			
			set
			{
				// Non-nullable count defaulting to 0, handled like EstibadoresOrigen.
				if (entityData.EstibadoresDestino == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.EstibadoresDestino, entityData.EstibadoresDestino);
				entityData.EstibadoresDestino = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.EstibadoresDestino, entityData.EstibadoresDestino);
				OnPropertyChanged("EstibadoresDestino");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdResponsableCarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdResponsableCarga 
		{
			get
			{
				return entityData.IdResponsableCarga;
			}
			
			set
			{
				// Validation limit is 20 characters. Changing it leaves IdResponsableCargaSource
				// pointing at whatever object was there before.
				if (entityData.IdResponsableCarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdResponsableCarga, entityData.IdResponsableCarga);
				entityData.IdResponsableCarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdResponsableCarga, entityData.IdResponsableCarga);
				OnPropertyChanged("IdResponsableCarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdResponsableDescarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdResponsableDescarga 
		{
			get
			{
				return entityData.IdResponsableDescarga;
			}
			
			set
			{
				// Validation limit is 20 characters, independent of IdResponsableCarga.
				if (entityData.IdResponsableDescarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdResponsableDescarga, entityData.IdResponsableDescarga);
				entityData.IdResponsableDescarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdResponsableDescarga, entityData.IdResponsableDescarga);
				OnPropertyChanged("IdResponsableDescarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdDomicilioOrigen property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32? IdDomicilioOrigen 
		{
			get
			{
				return entityData.IdDomicilioOrigen;
			}
			
			set
			{
				// Nullable foreign-key value. The related IdDomicilioOrigenSource is not updated
				// or cleared here, so the two can disagree until the caller sets the source too.
				if (entityData.IdDomicilioOrigen == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdDomicilioOrigen, entityData.IdDomicilioOrigen);
				entityData.IdDomicilioOrigen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdDomicilioOrigen, entityData.IdDomicilioOrigen);
				OnPropertyChanged("IdDomicilioOrigen");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdDomicilioDestino property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32? IdDomicilioDestino 
		{
			get
			{
				return entityData.IdDomicilioDestino;
			}
			
			set
			{
				// Nullable key handled like IdDomicilioOrigen; IdDomicilioDestinoSource is left as
				// it was.
				if (entityData.IdDomicilioDestino == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdDomicilioDestino, entityData.IdDomicilioDestino);
				entityData.IdDomicilioDestino = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdDomicilioDestino, entityData.IdDomicilioDestino);
				OnPropertyChanged("IdDomicilioDestino");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdSysDUA property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int64? IdSysDUA 
		{
			get
			{
				return entityData.IdSysDUA;
			}
			
			set
			{
				// Nullable Int64 key. Equality is lifted nullable comparison, so null to null is
				// skipped and null to 0 counts as a change.
				if (entityData.IdSysDUA == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdSysDUA, entityData.IdSysDUA);
				entityData.IdSysDUA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdSysDUA, entityData.IdSysDUA);
				OnPropertyChanged("IdSysDUA");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdSysContenedor property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int64? IdSysContenedor 
		{
			get
			{
				return entityData.IdSysContenedor;
			}
			
			set
			{
				// Nullable Int64 key; IdSysContenedorSource is a separate reference that this
				// setter does not touch.
				if (entityData.IdSysContenedor == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdSysContenedor, entityData.IdSysContenedor);
				entityData.IdSysContenedor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdSysContenedor, entityData.IdSysContenedor);
				OnPropertyChanged("IdSysContenedor");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the TipoExpedicion property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String TipoExpedicion 
		{
			get
			{
				return entityData.TipoExpedicion;
			}
			
			set
			{
				// TipoExpedicion starts as an empty string rather than null, so the NotNull rule
				// passes on a fresh entity. Setting null breaks that rule, and validation accepts
				// at most one character: "A" passes, "AB" does not.
				if (entityData.TipoExpedicion == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.TipoExpedicion, entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the ObservacionesCarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String ObservacionesCarga 
		{
			get
			{
				return entityData.ObservacionesCarga;
			}
			
			set
			{
				// Validation limit is 500 characters, the longest limit in this entity.
				if (entityData.ObservacionesCarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.ObservacionesCarga, entityData.ObservacionesCarga);
				entityData.ObservacionesCarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.ObservacionesCarga, entityData.ObservacionesCarga);
				OnPropertyChanged("ObservacionesCarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the ObservacionesDescarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String ObservacionesDescarga 
		{
			get
			{
				return entityData.ObservacionesDescarga;
			}
			
			set
			{
				// Validation limit is 500 characters.
				if (entityData.ObservacionesDescarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.ObservacionesDescarga, entityData.ObservacionesDescarga);
				entityData.ObservacionesDescarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.ObservacionesDescarga, entityData.ObservacionesDescarga);
				OnPropertyChanged("ObservacionesDescarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the MuelleCarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String MuelleCarga 
		{
			get
			{
				return entityData.MuelleCarga;
			}
			
			set
			{
				// Validation limit is 100 characters.
				if (entityData.MuelleCarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.MuelleCarga, entityData.MuelleCarga);
				entityData.MuelleCarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.MuelleCarga, entityData.MuelleCarga);
				OnPropertyChanged("MuelleCarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the MuelleDescarga property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String MuelleDescarga 
		{
			get
			{
				return entityData.MuelleDescarga;
			}
			
			set
			{
				// Validation limit is 100 characters.
				if (entityData.MuelleDescarga == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.MuelleDescarga, entityData.MuelleDescarga);
				entityData.MuelleDescarga = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.MuelleDescarga, entityData.MuelleDescarga);
				OnPropertyChanged("MuelleDescarga");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdSysImportacion property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int64? IdSysImportacion 
		{
			get
			{
				return entityData.IdSysImportacion;
			}
			
			set
			{
				// Nullable Int64 key. IdSysImportacionSource is maintained separately.
				if (entityData.IdSysImportacion == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdSysImportacion, entityData.IdSysImportacion);
				entityData.IdSysImportacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdSysImportacion, entityData.IdSysImportacion);
				OnPropertyChanged("IdSysImportacion");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the HoraLlegadaVehiculo property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual DateTime? HoraLlegadaVehiculo 
		{
			get
			{
				return entityData.HoraLlegadaVehiculo;
			}
			
			set
			{
				// Nullable DateTime with the same null handling as the other date columns. No rule
				// links it to the loading times.
				if (entityData.HoraLlegadaVehiculo == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.HoraLlegadaVehiculo, entityData.HoraLlegadaVehiculo);
				entityData.HoraLlegadaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.HoraLlegadaVehiculo, entityData.HoraLlegadaVehiculo);
				OnPropertyChanged("HoraLlegadaVehiculo");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdUsuarioSolicita property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String IdUsuarioSolicita 
		{
			get
			{
				return entityData.IdUsuarioSolicita;
			}
			
			set
			{
				// Validation limit is 50 characters. IdUsuarioSolicitaSource is not updated by
				// this setter.
				if (entityData.IdUsuarioSolicita == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdUsuarioSolicita, entityData.IdUsuarioSolicita);
				entityData.IdUsuarioSolicita = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdUsuarioSolicita, entityData.IdUsuarioSolicita);
				OnPropertyChanged("IdUsuarioSolicita");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdSysAlmacen property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32? IdSysAlmacen 
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			
			set
			{
				// Nullable Int32 key. IdSysAlmacenSource keeps its old object until set
				// explicitly.
				if (entityData.IdSysAlmacen == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the IdSysAlmacenDestino property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual Int32? IdSysAlmacenDestino 
		{
			get
			{
				return entityData.IdSysAlmacenDestino;
			}
			
			set
			{
				// Nullable Int32 key, independent of IdSysAlmacen even when both hold the same
				// number.
				if (entityData.IdSysAlmacenDestino == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
		
		
		/// <summary>
		/// Gets or sets the Conductor property. 
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual String Conductor 
		{
			get
			{
				return entityData.Conductor;
			}
			
			set
			{
				// Validation limit is 255 characters. This is the last column in TableColumns
				// order and in the constructor parameters.
				if (entityData.Conductor == value)
				{
					return;
				}
				
				OnColumnChanging(TransporteColumn.Conductor, entityData.Conductor);
				entityData.Conductor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TransporteColumn.Conductor, entityData.Conductor);
				OnPropertyChanged("Conductor");
			}
		}
		
		
		#region Source Properties
		/// <summary>
		/// This property references the Almacen class which describes the entity relationship with <see cref="Almacen"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			// Unlike the column setters, relation setters write straight into entityData: no
			// equality check, no events, no state change. Setting the object does not copy its key
			// into IdSysAlmacen.
			set
			{
				entityData.IdSysAlmacenSource = value;
			}			
		}
		
		/// <summary>
		/// This property references the Almacen class which describes the entity relationship with <see cref="Almacen"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get
			{
				return entityData.IdSysAlmacenDestinoSource;
			}
			set
			{
				// A second Almacen reference kept apart from IdSysAlmacenSource. Copy looks each
				// one up in the copy dictionary on its own, so both may end up with the same copy
				// when they hold the same object.
				entityData.IdSysAlmacenDestinoSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Contenedor class which describes the entity relationship with <see cref="Contenedor"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Contenedor IdSysContenedorSource
		{
			get
			{
				return entityData.IdSysContenedorSource;
			}
			set
			{
				// The relation lives in entityData, so CancelEdit and CancelChanges swap it back
				// together with the columns.
				entityData.IdSysContenedorSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Domicilios class which describes the entity relationship with <see cref="Domicilios"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Domicilios IdDomicilioOrigenSource
		{
			get
			{
				return entityData.IdDomicilioOrigenSource;
			}
			set
			{
				// Plain reference store. It has [XmlIgnore], so XML serialization leaves it out
				// even though the column IdDomicilioOrigen is written.
				entityData.IdDomicilioOrigenSource = value;
			}			
		}
		
		/// <summary>
		/// This property references the Domicilios class which describes the entity relationship with <see cref="Domicilios"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Domicilios IdDomicilioDestinoSource
		{
			get
			{
				return entityData.IdDomicilioDestinoSource;
			}
			set
			{
				// Second Domicilios reference, stored without events, like every other relation
				// here.
				entityData.IdDomicilioDestinoSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the DUA class which describes the entity relationship with <see cref="DUA"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual DUA IdSysDUASource
		{
			get
			{
				return entityData.IdSysDUASource;
			}
			set
			{
				// Assigning null clears the relation. Copy and TransporteEntityData.Clone then
				// leave the copy's relation null as well.
				entityData.IdSysDUASource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Empleados class which describes the entity relationship with <see cref="Empleados"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Empleados IdResponsableCargaSource
		{
			get
			{
				return entityData.IdResponsableCargaSource;
			}
			set
			{
				// Empleados reference for IdResponsableCarga. No check makes it match the column
				// value.
				entityData.IdResponsableCargaSource = value;
			}			
		}
		
		/// <summary>
		/// This property references the Empleados class which describes the entity relationship with <see cref="Empleados"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Empleados IdResponsableDescargaSource
		{
			get
			{
				return entityData.IdResponsableDescargaSource;
			}
			set
			{
				// Second Empleados reference, set without any change tracking, so HasDataChanged
				// and IsPropertyChanged never report it.
				entityData.IdResponsableDescargaSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Importacion class which describes the entity relationship with <see cref="Importacion"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Importacion IdSysImportacionSource
		{
			get
			{
				return entityData.IdSysImportacionSource;
			}
			set
			{
				// Plain reference store; equality and hashing for this entity ignore every
				// relation, this one included.
				entityData.IdSysImportacionSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Paises class which describes the entity relationship with <see cref="Paises"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Paises IdPaisSource
		{
			get
			{
				return entityData.IdPaisSource;
			}
			set
			{
				// Paises reference for IdPais, stored as given.
				entityData.IdPaisSource = value;
			}			
		}
		
		/// <summary>
		/// This property references the Paises class which describes the entity relationship with <see cref="Paises"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Paises IdPaisEnvioSource
		{
			get
			{
				return entityData.IdPaisEnvioSource;
			}
			set
			{
				// Paises reference for IdPaisEnvio, separate from IdPaisSource.
				entityData.IdPaisEnvioSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Transportistas class which describes the entity relationship with <see cref="Transportistas"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Transportistas IdTransportistaSource
		{
			get
			{
				return entityData.IdTransportistaSource;
			}
			set
			{
				// Transportistas reference for IdTransportista, stored without events.
				entityData.IdTransportistaSource = value;
			}			
		}
				
		/// <summary>
		/// This property references the Usuarios class which describes the entity relationship with <see cref="Usuarios"/>
		/// </summary>
		[XmlIgnore]
  		[System.ComponentModel.Browsable(false)]
		[Bindable(false)]
		public virtual Usuarios IdUsuarioSolicitaSource
		{
			get
			{
				return entityData.IdUsuarioSolicitaSource;
			}
			set
			{
				// Usuarios reference for IdUsuarioSolicita; the last of the 13 relation
				// properties.
				entityData.IdUsuarioSolicitaSource = value;
			}			
		}
		
		#endregion
		#region Children Collections
		/// <summary>
		/// Represents the collection of LineaTransporte objects for the 'LineaTransporte' relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaTransporte> LineaTransporteCollection
		{
			get
			{
				// Never returns null: the data object creates an empty TList on first read.
				// Reading this is therefore enough to give an entity an empty child list.
				return entityData.LineaTransporteCollection;
			}
						
			set
			{
				// Accepts null. The next read then creates a new empty list, so a list assigned
				// before is not kept.
				entityData.LineaTransporteCollection = value;
			}
		}
		#endregion

	
		#endregion
		
		#region Data Properties
		#region AddValidationRules Method

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Registers rules with the ValidationRules object of the base class, which decides
			// when this method runs and when the rules are checked. Only two columns are required
			// (IdTransporte and TipoExpedicion); the rest get string length caps only, and no rule
			// covers the numeric or date columns.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTransporte", "Id Transporte"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdTransporte", "Id Transporte", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdAlbaran", "Id Albaran", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("ObservacionesExpedicion", "Observaciones Expedicion", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdResponsableCarga", "Id Responsable Carga", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdResponsableDescarga", "Id Responsable Descarga", 20));
			// TipoExpedicion is the only column with both a NotNull rule and a length cap other
			// than IdTransporte. Its cap of 1 is the smallest in the list.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoExpedicion", "Tipo Expedicion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("TipoExpedicion", "Tipo Expedicion", 1));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("ObservacionesCarga", "Observaciones Carga", 500));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("ObservacionesDescarga", "Observaciones Descarga", 500));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("MuelleCarga", "Muelle Carga", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("MuelleDescarga", "Muelle Descarga", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("IdUsuarioSolicita", "Id Usuario Solicita", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("Conductor", "Conductor", 255));

			// The event is static, so one subscription runs for every Transporte entity whose
			// rules are added. Handlers run after all rules above are in place and receive this
			// entity in the event arguments.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion		
		
		#region TableMetadata Property
		/// <summary>
		/// Gets the name of the associated database table for this Entity.
		/// </summary>
		[Browsable(false)]
  		[XmlIgnore]
		public override string TableName
		{
			get
			{
				// Constant table name. Unlike TableColumns, it needs no allocation per call.
				return "Transporte";
			}
		}
		
		/// <summary>
		/// Gets the column names for the associacted database table for this entity.
		/// </summary>
		[Browsable(false)]
  		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so callers may change it without affecting
				// others. The order matches the constructor and CreateTransporte parameters and
				// the indexes 0 to 39 used in ToString.
				return new string[] { "IdTransporte", "FechaOrden", "IdTransportista", "FechaHoraCarga", "FechaHoraCargaEstimada", "FechaHoraDescarga", "FechaHoraDescargaEstimada", "IdAlbaran", "MatriculaVehiculo", "Direccion", "CodigoPostal", "Municipio", "Provincia", "IdPais", "DireccionEnvio", "CodigoPostalEnvio", "MunicipioEnvio", "ProvinciaEnvio", "IdPaisEnvio", "EstadoTransporte", "ObservacionesExpedicion", "EstibadoresOrigen", "EstibadoresDestino", "IdResponsableCarga", "IdResponsableDescarga", "IdDomicilioOrigen", "IdDomicilioDestino", "IdSysDUA", "IdSysContenedor", "TipoExpedicion", "ObservacionesCarga", "ObservacionesDescarga", "MuelleCarga", "MuelleDescarga", "IdSysImportacion", "HoraLlegadaVehiculo", "IdUsuarioSolicita", "IdSysAlmacen", "IdSysAlmacenDestino", "Conductor" };
			}
		}
		#endregion
		#endregion
		
		#region IEditableObject
		
		#region CancelAddNewEventHandler
		/// <summary>
		/// Handler type for CancelAddNew. It takes plain EventArgs, and OnCancelAddNew always
		/// passes EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion CancelAddNewEventHandler

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{			
			// Raises CancelAddNew only when entity events are not suppressed. Nothing else in this
			// class calls this method, so the caller chooses when the event happens.
			if (!this.SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so a handler that
				// unsubscribes at the same moment cannot leave a null delegate to be called.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);				
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; later calls before EndEdit or CancelEdit
			// are ignored. For example, BeginEdit, Municipio = "A", BeginEdit, Municipio = "B",
			// CancelEdit restores the value held before the first BeginEdit, not "A".
			if (!inTxn)
			{
				// The backup is made with TransporteEntityData.Clone, so it holds the entity state
				// along with the columns, related-object references and child list as returned by
				// MakeCopyOf.
				this.backupData = this.entityData.Clone() as TransporteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Does nothing outside an edit, so calling it twice, or without BeginEdit, leaves data
			// unchanged. CancelChanges depends on this.
			if (inTxn)
			{
				// Replacing the whole data object puts back the column values, the relations, the
				// child list and the EntityState together. For example, an Unchanged entity edited
				// to Changed returns to Unchanged.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// For a row added through binding that is still new, cancelling also removes the
				// entity from its parent collection. An entity with no parent collection just
				// keeps its restored data.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
          					this.parentCollection.Remove(this as Transporte);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			// Does nothing unless BeginEdit opened an edit. The backup is dropped first, so a
			// later CancelEdit cannot restore it.
			if (inTxn)
			{
				this.backupData = null;

				// State changes only when the base IsDirty reports changes. A clean edit leaves
				// the state as it was.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row new to binding and changed during the edit becomes Added, whatever
						// its state was, and stops being new to binding.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared whether or not the row was dirty, so a later CancelEdit no longer
				// removes the entity from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ICloneable
		/// <summary>
		/// Gets or sets the collection that holds this Entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Returned as object; callers needing the typed list must cast it back to
			// TList<Transporte>.
			get { return this.parentCollection; }
			// The "as" cast stores null for any value that is not a TList<Transporte>, which
			// detaches the entity instead of throwing.
			set { this.parentCollection = value as TList<Transporte>; }
		}

		private void OnEntityChanged()
		{
			// Suppressed events also stop collection notification. Copy relies on this while
			// filling a new entity.
			if (!this.SuppressEntityEvents)
			{
				// Changes made during BeginEdit/EndEdit are not reported here. EndEdit does not
				// report them afterwards either, so the collection hears only about changes made
				// outside an edit.
				if ((!this.inTxn) && (this.parentCollection != null))
				{
					this.parentCollection.EntityChanged(this as Transporte);
				}
			}
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Returns a new <see cref="Transporte"/> instance that is a copy of the current instance.
		/// </summary>
		protected virtual Transporte Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new Hashtable. Passing one in lets several copies share
			// results, so an object already copied is reused.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			// Built as a Transporte through the parameterless constructor, so the copy starts with
			// its own empty data object and no parent collection or event subscribers.
			Transporte copy = new Transporte();
			// Registered before any relation is copied, so anything copied later with the same
			// dictionary that looks this entity up finds this copy. Hashtable uses the overridden
			// Equals and GetHashCode, so another entity with the same column values counts as
			// already present.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

  			// Stops the setters below from raising column events or notifying a collection. The
  			// setters still adjust state, which is overwritten near the end.
  			copy.SuppressEntityEvents = true;				
			copy.IdTransporte = this.IdTransporte;
			// The original key is copied explicitly, because the IdTransporte setter above does
			// not change it.
			copy.OriginalIdTransporte = this.OriginalIdTransporte;
			copy.FechaOrden = this.FechaOrden;
			copy.IdTransportista = this.IdTransportista;
			copy.FechaHoraCarga = this.FechaHoraCarga;
			copy.FechaHoraCargaEstimada = this.FechaHoraCargaEstimada;
			copy.FechaHoraDescarga = this.FechaHoraDescarga;
			copy.FechaHoraDescargaEstimada = this.FechaHoraDescargaEstimada;
			copy.IdAlbaran = this.IdAlbaran;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.EstadoTransporte = this.EstadoTransporte;
			copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
			copy.EstibadoresOrigen = this.EstibadoresOrigen;
			copy.EstibadoresDestino = this.EstibadoresDestino;
			copy.IdResponsableCarga = this.IdResponsableCarga;
			copy.IdResponsableDescarga = this.IdResponsableDescarga;
			copy.IdDomicilioOrigen = this.IdDomicilioOrigen;
			copy.IdDomicilioDestino = this.IdDomicilioDestino;
			copy.IdSysDUA = this.IdSysDUA;
			copy.IdSysContenedor = this.IdSysContenedor;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.ObservacionesCarga = this.ObservacionesCarga;
			copy.ObservacionesDescarga = this.ObservacionesDescarga;
			copy.MuelleCarga = this.MuelleCarga;
			copy.MuelleDescarga = this.MuelleDescarga;
			copy.IdSysImportacion = this.IdSysImportacion;
			copy.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
			copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			copy.Conductor = this.Conductor;
			// Each relation follows the same rule: if the related object is already in the
			// dictionary, its copy is reused; otherwise MakeCopyOf copies it, which throws
			// NotSupportedException if the object implements neither cloning interface. A null
			// relation passes through MakeCopyOf and stays null.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;			
			if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			else
				copy.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;			
			if (this.IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
				copy.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
			else
				copy.IdSysContenedorSource = MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;			
			if (this.IdDomicilioOrigenSource != null && existingCopies.Contains(this.IdDomicilioOrigenSource))
				copy.IdDomicilioOrigenSource = existingCopies[this.IdDomicilioOrigenSource] as Domicilios;
			else
				copy.IdDomicilioOrigenSource = MakeCopyOf(this.IdDomicilioOrigenSource, existingCopies) as Domicilios;			
			if (this.IdDomicilioDestinoSource != null && existingCopies.Contains(this.IdDomicilioDestinoSource))
				copy.IdDomicilioDestinoSource = existingCopies[this.IdDomicilioDestinoSource] as Domicilios;
			else
				copy.IdDomicilioDestinoSource = MakeCopyOf(this.IdDomicilioDestinoSource, existingCopies) as Domicilios;			
			if (this.IdSysDUASource != null && existingCopies.Contains(this.IdSysDUASource))
				copy.IdSysDUASource = existingCopies[this.IdSysDUASource] as DUA;
			else
				copy.IdSysDUASource = MakeCopyOf(this.IdSysDUASource, existingCopies) as DUA;			
			if (this.IdResponsableCargaSource != null && existingCopies.Contains(this.IdResponsableCargaSource))
				copy.IdResponsableCargaSource = existingCopies[this.IdResponsableCargaSource] as Empleados;
			else
				copy.IdResponsableCargaSource = MakeCopyOf(this.IdResponsableCargaSource, existingCopies) as Empleados;			
			if (this.IdResponsableDescargaSource != null && existingCopies.Contains(this.IdResponsableDescargaSource))
				copy.IdResponsableDescargaSource = existingCopies[this.IdResponsableDescargaSource] as Empleados;
			else
				copy.IdResponsableDescargaSource = MakeCopyOf(this.IdResponsableDescargaSource, existingCopies) as Empleados;			
			if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
				copy.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Importacion;
			else
				copy.IdSysImportacionSource = MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Importacion;			
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;			
			if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
				copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
			else
				copy.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;			
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;			
			if (this.IdUsuarioSolicitaSource != null && existingCopies.Contains(this.IdUsuarioSolicitaSource))
				copy.IdUsuarioSolicitaSource = existingCopies[this.IdUsuarioSolicitaSource] as Usuarios;
			else
				copy.IdUsuarioSolicitaSource = MakeCopyOf(this.IdUsuarioSolicitaSource, existingCopies) as Usuarios;			
			// copy custom fields
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			// The getter never returns null, so this always copies a list and creates an empty one
			// on the source if it had none. The cast expects MakeCopyOf to return a
			// TList<LineaTransporte>.
			copy.LineaTransporteCollection = (TList<LineaTransporte>) MakeCopyOf(this.LineaTransporteCollection, existingCopies);
			// Set after all setters have run, so the copy ends with exactly the source state and
			// not the Added state or setter-driven changes.
			copy.EntityState = this.EntityState;
			// Events are turned back on only once the copy is complete. An exception above leaves
			// them suppressed on a copy the caller never receives.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a new <see cref="Transporte"/> instance that is a copy of the current instance.
		/// </summary>
		public virtual Transporte Copy()
		{
			// Starts a fresh copy dictionary, so nothing is shared with earlier copies.
			return this.Copy(null);
		}
				
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point. It returns the same result as Copy(), typed as object.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the current instance, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Entry point used by MakeCopyOf when another entity copies this one, so a shared
			// dictionary carries through nested copies.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Performs a deep copy of the object
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null in, null out, so callers need not check first.
			if (x == null) 
				return null;
			
			// Uses only ICloneable, not ICloneableEx, so no copy dictionary is involved. The
			// TransporteEntityData.Clone() overload relies on this form.
			if (x is ICloneable) 			
				return ((ICloneable)x).Clone();

			// Objects that cannot be cloned are rejected rather than shared by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Performs a deep copy of the object, reusing the copies already made.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A null input yields null even when the dictionary is not null, so missing relations
			// stay missing in the copy.
			if (x == null) 
				return null;
			
			// ICloneableEx is tried first, so types that accept the dictionary get it and can
			// reuse copies made earlier in the same operation.
			ICloneableEx cloneableEx = x as ICloneableEx;
			if (cloneableEx != null)
				return cloneableEx.Clone(existingCopies);

			// Fallback for types that only implement ICloneable; the dictionary is not passed on
			// from here.
			ICloneable cloneable = x as ICloneable;
			if (cloneable != null)
				return cloneable.Clone();

			// Thrown for any non-null object implementing neither interface, which stops the whole
			// Copy.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a new <see cref="Transporte"/> instance that is a copy of the current instance.
		/// </summary>
		public virtual Transporte DeepCopy()
		{
			// Delegates to EntityHelper.Clone, a separate path from Copy and Clone in this class.
			return EntityHelper.Clone<Transporte>(this as Transporte);
		}
		
		/// <summary>
		/// Cancels all local changes to the Entity. All columns are restored from the original copy.
		/// <seealso cref="AcceptChanges"/>
		/// </summary>
		public override void CancelChanges()
		{
			// The cast is needed because CancelEdit is implemented explicitly. Any open edit is
			// closed first, so inTxn is false and backupData is gone before the data is replaced.
			IEditableObject iEditable = this;
			iEditable.CancelEdit();
			// The current data is dropped whatever its state; it is rebuilt from the snapshot or
			// from scratch below.
			this.entityData = null;

			if (this._originalData != null)
			{
				// A clone of the snapshot is used, not the snapshot itself, so later edits cannot
				// change what the next CancelChanges or IsPropertyChanged compares against.
				this.entityData = this._originalData.Clone() as TransporteEntityData;
			}
			else
			{
				// With no snapshot, every value goes back to the defaults of a fresh data object,
				// and the state becomes Added. For example, a new entity that was never accepted
				// loses its IdTransporte and all other values.
				this.entityData = new TransporteEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this Entity, and commits all changes made to this record
		/// since the last call to <see cref="AcceptChanges"/>
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, so the snapshot taken next captures whatever state the
			// base call leaves on entityData.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so it does not change as the entity is edited. It goes
			// through TransporteEntityData.Clone, so relations and the child list are also passed
			// through MakeCopyOf.
			this._originalData = this.entityData.Clone() as TransporteEntityData;
		}
		
		#region IsPropertyChanged Method

		/// <summary>
		/// Method to check if the value for a column has changed.
		/// </summary>
		/// <param name="column">Column to check</param>
		/// <returns>bool</returns>
		public bool IsPropertyChanged(TransporteColumn column)
		{
			// Before the first AcceptChanges every column, even one this switch does not name,
			// counts as changed.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case TransporteColumn.IdTransporte:
					// Compares the current value with the snapshot. Strings compare by content and
					// nullable values by lifted equality, so editing a column and then setting it
					// back returns false here while EntityState stays Changed.
					return this.entityData.IdTransporte != _originalData.IdTransporte;
				case TransporteColumn.FechaOrden:
					return this.entityData.FechaOrden != _originalData.FechaOrden;
				case TransporteColumn.IdTransportista:
					return this.entityData.IdTransportista != _originalData.IdTransportista;
				case TransporteColumn.FechaHoraCarga:
					return this.entityData.FechaHoraCarga != _originalData.FechaHoraCarga;
				case TransporteColumn.FechaHoraCargaEstimada:
					return this.entityData.FechaHoraCargaEstimada != _originalData.FechaHoraCargaEstimada;
				case TransporteColumn.FechaHoraDescarga:
					return this.entityData.FechaHoraDescarga != _originalData.FechaHoraDescarga;
				case TransporteColumn.FechaHoraDescargaEstimada:
					return this.entityData.FechaHoraDescargaEstimada != _originalData.FechaHoraDescargaEstimada;
				case TransporteColumn.IdAlbaran:
					return this.entityData.IdAlbaran != _originalData.IdAlbaran;
				case TransporteColumn.MatriculaVehiculo:
					return this.entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
				case TransporteColumn.Direccion:
					return this.entityData.Direccion != _originalData.Direccion;
				case TransporteColumn.CodigoPostal:
					return this.entityData.CodigoPostal != _originalData.CodigoPostal;
				case TransporteColumn.Municipio:
					return this.entityData.Municipio != _originalData.Municipio;
				case TransporteColumn.Provincia:
					return this.entityData.Provincia != _originalData.Provincia;
				case TransporteColumn.IdPais:
					return this.entityData.IdPais != _originalData.IdPais;
				case TransporteColumn.DireccionEnvio:
					return this.entityData.DireccionEnvio != _originalData.DireccionEnvio;
				case TransporteColumn.CodigoPostalEnvio:
					return this.entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio;
				case TransporteColumn.MunicipioEnvio:
					return this.entityData.MunicipioEnvio != _originalData.MunicipioEnvio;
				case TransporteColumn.ProvinciaEnvio:
					return this.entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio;
				case TransporteColumn.IdPaisEnvio:
					return this.entityData.IdPaisEnvio != _originalData.IdPaisEnvio;
				case TransporteColumn.EstadoTransporte:
					return this.entityData.EstadoTransporte != _originalData.EstadoTransporte;
				case TransporteColumn.ObservacionesExpedicion:
					return this.entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion;
				case TransporteColumn.EstibadoresOrigen:
					return this.entityData.EstibadoresOrigen != _originalData.EstibadoresOrigen;
				case TransporteColumn.EstibadoresDestino:
					return this.entityData.EstibadoresDestino != _originalData.EstibadoresDestino;
				case TransporteColumn.IdResponsableCarga:
					return this.entityData.IdResponsableCarga != _originalData.IdResponsableCarga;
				case TransporteColumn.IdResponsableDescarga:
					return this.entityData.IdResponsableDescarga != _originalData.IdResponsableDescarga;
				case TransporteColumn.IdDomicilioOrigen:
					return this.entityData.IdDomicilioOrigen != _originalData.IdDomicilioOrigen;
				case TransporteColumn.IdDomicilioDestino:
					return this.entityData.IdDomicilioDestino != _originalData.IdDomicilioDestino;
				case TransporteColumn.IdSysDUA:
					return this.entityData.IdSysDUA != _originalData.IdSysDUA;
				case TransporteColumn.IdSysContenedor:
					return this.entityData.IdSysContenedor != _originalData.IdSysContenedor;
				case TransporteColumn.TipoExpedicion:
					return this.entityData.TipoExpedicion != _originalData.TipoExpedicion;
				case TransporteColumn.ObservacionesCarga:
					return this.entityData.ObservacionesCarga != _originalData.ObservacionesCarga;
				case TransporteColumn.ObservacionesDescarga:
					return this.entityData.ObservacionesDescarga != _originalData.ObservacionesDescarga;
				case TransporteColumn.MuelleCarga:
					return this.entityData.MuelleCarga != _originalData.MuelleCarga;
				case TransporteColumn.MuelleDescarga:
					return this.entityData.MuelleDescarga != _originalData.MuelleDescarga;
				case TransporteColumn.IdSysImportacion:
					return this.entityData.IdSysImportacion != _originalData.IdSysImportacion;
				case TransporteColumn.HoraLlegadaVehiculo:
					return this.entityData.HoraLlegadaVehiculo != _originalData.HoraLlegadaVehiculo;
				case TransporteColumn.IdUsuarioSolicita:
					return this.entityData.IdUsuarioSolicita != _originalData.IdUsuarioSolicita;
				case TransporteColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case TransporteColumn.IdSysAlmacenDestino:
					return this.entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
				case TransporteColumn.Conductor:
					return this.entityData.Conductor != _originalData.Conductor;
				// Only reached when a snapshot exists and the column has no case here, so such a
				// column is reported as unchanged.
				default:
					return false;
			}
		}
		#endregion

		/// <summary>
		/// Determines whether the data in this instance is different
		/// as compared to the original copy of data.
		/// </summary>
		/// <returns>Returns true if the data is different as compared to the
		/// original copy of data.
		/// If there is no change then this method returns false.</returns>		
		public bool HasDataChanged()
		{
			bool result;

			// With no original snapshot, the data has never been accepted and counts as changed.
			if (_originalData == null)
				return true;

			// The same comparisons as IsPropertyChanged, joined with ||, so evaluation stops at
			// the first differing column. Relations, the child list and OriginalIdTransporte are
			// not compared.
			result = (this.entityData.IdTransporte != _originalData.IdTransporte);
			result = result || (this.entityData.FechaOrden != _originalData.FechaOrden);
			result = result || (this.entityData.IdTransportista != _originalData.IdTransportista);
			result = result || (this.entityData.FechaHoraCarga != _originalData.FechaHoraCarga);
			result = result || (this.entityData.FechaHoraCargaEstimada != _originalData.FechaHoraCargaEstimada);
			result = result || (this.entityData.FechaHoraDescarga != _originalData.FechaHoraDescarga);
			result = result || (this.entityData.FechaHoraDescargaEstimada != _originalData.FechaHoraDescargaEstimada);
			result = result || (this.entityData.IdAlbaran != _originalData.IdAlbaran);
			result = result || (this.entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
			result = result || (this.entityData.Direccion != _originalData.Direccion);
			result = result || (this.entityData.CodigoPostal != _originalData.CodigoPostal);
			result = result || (this.entityData.Municipio != _originalData.Municipio);
			result = result || (this.entityData.Provincia != _originalData.Provincia);
			result = result || (this.entityData.IdPais != _originalData.IdPais);
			result = result || (this.entityData.DireccionEnvio != _originalData.DireccionEnvio);
			result = result || (this.entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio);
			result = result || (this.entityData.MunicipioEnvio != _originalData.MunicipioEnvio);
			result = result || (this.entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio);
			result = result || (this.entityData.IdPaisEnvio != _originalData.IdPaisEnvio);
			result = result || (this.entityData.EstadoTransporte != _originalData.EstadoTransporte);
			result = result || (this.entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion);
			result = result || (this.entityData.EstibadoresOrigen != _originalData.EstibadoresOrigen);
			result = result || (this.entityData.EstibadoresDestino != _originalData.EstibadoresDestino);
			result = result || (this.entityData.IdResponsableCarga != _originalData.IdResponsableCarga);
			result = result || (this.entityData.IdResponsableDescarga != _originalData.IdResponsableDescarga);
			result = result || (this.entityData.IdDomicilioOrigen != _originalData.IdDomicilioOrigen);
			result = result || (this.entityData.IdDomicilioDestino != _originalData.IdDomicilioDestino);
			result = result || (this.entityData.IdSysDUA != _originalData.IdSysDUA);
			result = result || (this.entityData.IdSysContenedor != _originalData.IdSysContenedor);
			result = result || (this.entityData.TipoExpedicion != _originalData.TipoExpedicion);
			result = result || (this.entityData.ObservacionesCarga != _originalData.ObservacionesCarga);
			result = result || (this.entityData.ObservacionesDescarga != _originalData.ObservacionesDescarga);
			result = result || (this.entityData.MuelleCarga != _originalData.MuelleCarga);
			result = result || (this.entityData.MuelleDescarga != _originalData.MuelleDescarga);
			result = result || (this.entityData.IdSysImportacion != _originalData.IdSysImportacion);
			result = result || (this.entityData.HoraLlegadaVehiculo != _originalData.HoraLlegadaVehiculo);
			result = result || (this.entityData.IdUsuarioSolicita != _originalData.IdUsuarioSolicita);
			result = result || (this.entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
			result = result || (this.entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino);
			result = result || (this.entityData.Conductor != _originalData.Conductor);
			return result;
		}
		
		/// <summary>
		/// Returns a New <see cref="Transporte"/> instance for
		/// the data from the original copy. When there is no
		/// original copy, a copy of the current instance is returned.
		/// </summary>
		/// <returns>Returns a New <see cref="Transporte"/>
		/// object that represents the original copy of this Entity</returns>
		public Transporte GetOriginalEntity()
		{
			// Rebuilds only the 40 columns through CreateTransporte. The result has no relations,
			// custom fields or OriginalIdTransporte, and starts in the Added state. Without a
			// snapshot, it falls back to a full Clone of the current data, relations and children
			// included.
			if(this._originalData != null)
				return Transporte.CreateTransporte(this._originalData.IdTransporte, this._originalData.FechaOrden, this._originalData.IdTransportista, this._originalData.FechaHoraCarga, this._originalData.FechaHoraCargaEstimada, this._originalData.FechaHoraDescarga, this._originalData.FechaHoraDescargaEstimada, this._originalData.IdAlbaran, this._originalData.MatriculaVehiculo, this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Municipio, this._originalData.Provincia, this._originalData.IdPais, this._originalData.DireccionEnvio, this._originalData.CodigoPostalEnvio, this._originalData.MunicipioEnvio, this._originalData.ProvinciaEnvio, this._originalData.IdPaisEnvio, this._originalData.EstadoTransporte, this._originalData.ObservacionesExpedicion, this._originalData.EstibadoresOrigen, this._originalData.EstibadoresDestino, this._originalData.IdResponsableCarga, this._originalData.IdResponsableDescarga, this._originalData.IdDomicilioOrigen, this._originalData.IdDomicilioDestino, this._originalData.IdSysDUA, this._originalData.IdSysContenedor, this._originalData.TipoExpedicion, this._originalData.ObservacionesCarga, this._originalData.ObservacionesDescarga, this._originalData.MuelleCarga, this._originalData.MuelleDescarga, this._originalData.IdSysImportacion, this._originalData.HoraLlegadaVehiculo, this._originalData.IdUsuarioSolicita, this._originalData.IdSysAlmacen, this._originalData.IdSysAlmacenDestino, this._originalData.Conductor);
			else
				return (Transporte)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and non-TransporteBase objects are never equal. Any TransporteBase, whatever
			// its subclass, is compared column by column, and entity state and relations do not
			// count.
			if(Object1 == null)
				return false;
			else if(Object1 == System.DBNull.Value)
				return false;
			else if(!(Object1 is TransporteBase))
				return false;
			else 
				return ValueEquals(this, (TransporteBase) Object1);
		}


		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of one hash per column. Null strings and empty nullable values hash like an
			// empty string. Because XOR cancels equal terms, EstibadoresOrigen 3 and
			// EstibadoresDestino 3 contribute 3 ^ 3 = 0, the same as both being 0. The value
			// changes whenever a column changes, so an entity used as a Hashtable key, as in Copy,
			// is found only while its columns stay as they were.
			return ((this.IdTransporte == null) ? string.Empty : this.IdTransporte).GetHashCode()
 ^ this.FechaOrden.GetHashCode()
 ^ ((this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString()).GetHashCode()
 ^ ((!this.FechaHoraCarga.HasValue) ? string.Empty : this.FechaHoraCarga.ToString()).GetHashCode()
 ^ ((!this.FechaHoraCargaEstimada.HasValue) ? string.Empty : this.FechaHoraCargaEstimada.ToString()).GetHashCode()
 ^ ((!this.FechaHoraDescarga.HasValue) ? string.Empty : this.FechaHoraDescarga.ToString()).GetHashCode()
 ^ ((!this.FechaHoraDescargaEstimada.HasValue) ? string.Empty : this.FechaHoraDescargaEstimada.ToString()).GetHashCode()
 ^ ((this.IdAlbaran == null) ? string.Empty : this.IdAlbaran.ToString()).GetHashCode()
 ^ ((this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString()).GetHashCode()
 ^ ((this.Direccion == null) ? string.Empty : this.Direccion.ToString()).GetHashCode()
 ^ ((this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString()).GetHashCode()
 ^ ((this.Municipio == null) ? string.Empty : this.Municipio.ToString()).GetHashCode()
 ^ ((this.Provincia == null) ? string.Empty : this.Provincia.ToString()).GetHashCode()
 ^ ((this.IdPais == null) ? string.Empty : this.IdPais.ToString()).GetHashCode()
 ^ ((this.DireccionEnvio == null) ? string.Empty : this.DireccionEnvio.ToString()).GetHashCode()
 ^ ((this.CodigoPostalEnvio == null) ? string.Empty : this.CodigoPostalEnvio.ToString()).GetHashCode()
 ^ ((this.MunicipioEnvio == null) ? string.Empty : this.MunicipioEnvio.ToString()).GetHashCode()
 ^ ((this.ProvinciaEnvio == null) ? string.Empty : this.ProvinciaEnvio.ToString()).GetHashCode()
 ^ ((this.IdPaisEnvio == null) ? string.Empty : this.IdPaisEnvio.ToString()).GetHashCode()
 ^ ((!this.EstadoTransporte.HasValue) ? string.Empty : this.EstadoTransporte.ToString()).GetHashCode()
 ^ ((this.ObservacionesExpedicion == null) ? string.Empty : this.ObservacionesExpedicion.ToString()).GetHashCode()
 ^ this.EstibadoresOrigen.GetHashCode()
 ^ this.EstibadoresDestino.GetHashCode()
 ^ ((this.IdResponsableCarga == null) ? string.Empty : this.IdResponsableCarga.ToString()).GetHashCode()
 ^ ((this.IdResponsableDescarga == null) ? string.Empty : this.IdResponsableDescarga.ToString()).GetHashCode()
 ^ ((!this.IdDomicilioOrigen.HasValue) ? string.Empty : this.IdDomicilioOrigen.ToString()).GetHashCode()
 ^ ((!this.IdDomicilioDestino.HasValue) ? string.Empty : this.IdDomicilioDestino.ToString()).GetHashCode()
 ^ ((!this.IdSysDUA.HasValue) ? string.Empty : this.IdSysDUA.ToString()).GetHashCode()
 ^ ((!this.IdSysContenedor.HasValue) ? string.Empty : this.IdSysContenedor.ToString()).GetHashCode()
 ^ ((this.TipoExpedicion == null) ? string.Empty : this.TipoExpedicion.ToString()).GetHashCode()
 ^ ((this.ObservacionesCarga == null) ? string.Empty : this.ObservacionesCarga.ToString()).GetHashCode()
 ^ ((this.ObservacionesDescarga == null) ? string.Empty : this.ObservacionesDescarga.ToString()).GetHashCode()
 ^ ((this.MuelleCarga == null) ? string.Empty : this.MuelleCarga.ToString()).GetHashCode()
 ^ ((this.MuelleDescarga == null) ? string.Empty : this.MuelleDescarga.ToString()).GetHashCode()
 ^ ((!this.IdSysImportacion.HasValue) ? string.Empty : this.IdSysImportacion.ToString()).GetHashCode()
 ^ ((!this.HoraLlegadaVehiculo.HasValue) ? string.Empty : this.HoraLlegadaVehiculo.ToString()).GetHashCode()
 ^ ((this.IdUsuarioSolicita == null) ? string.Empty : this.IdUsuarioSolicita.ToString()).GetHashCode()
 ^ ((!this.IdSysAlmacen.HasValue) ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode()
 ^ ((!this.IdSysAlmacenDestino.HasValue) ? string.Empty : this.IdSysAlmacenDestino.ToString()).GetHashCode()
 ^ ((this.Conductor == null) ? string.Empty : this.Conductor.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		public virtual bool Equals(TransporteBase toObject)
		{
			// Typed overload with the same column-by-column rule as Equals(object).
			if(toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
	
		/// <summary>
		/// Determines whether the specified <see cref="Transporte"/> instances are considered equal by comparing the values of all fields.
		/// </summary>
		public static bool ValueEquals(TransporteBase Object1, TransporteBase Object2)
		{
			// Static, so either argument may be null: both null are equal, exactly one null is
			// not.
			bool result;
			
			if (Object1 == null && Object2 == null)
				return true;
			else if (((Object1 == null) && (Object2 != null)) || ((Object1 != null) && (Object2 == null)))
				return false;
			
			// Starts as equal and is cleared by any differing column. Every column is still
			// checked after the first mismatch, because there is no early return.
			result = true;
			if (Object1.IdTransporte != Object2.IdTransporte)
				result = false;
			if (Object1.FechaOrden != Object2.FechaOrden)
				result = false;
			// The null-aware pattern: both set means compare values, exactly one null (the XOR)
			// means not equal, both null leaves result unchanged. For example, IdAlbaran null
			// against "A1" makes the XOR true and the objects unequal.
			if (Object1.IdTransportista != null && Object2.IdTransportista != null)
			{
				if (Object1.IdTransportista != Object2.IdTransportista)
					result = false;
			}
			else if (Object1.IdTransportista == null ^ Object2.IdTransportista == null)
			{
				result = false;
			}
			if (((Object1.FechaHoraCarga != null) && (Object2.FechaHoraCarga != null)))
			{
				if (Object1.FechaHoraCarga != Object2.FechaHoraCarga)
					result = false;
			}
			else if ((Object1.FechaHoraCarga == null) ^ (Object2.FechaHoraCarga == null))
			{
				result = false;
			}
			if (((Object1.FechaHoraCargaEstimada != null) && (Object2.FechaHoraCargaEstimada != null)))
			{
				if (Object1.FechaHoraCargaEstimada != Object2.FechaHoraCargaEstimada)
					result = false;
			}
			else if ((Object1.FechaHoraCargaEstimada == null) ^ (Object2.FechaHoraCargaEstimada == null))
			{
				result = false;
			}
			if (((Object1.FechaHoraDescarga != null) && (Object2.FechaHoraDescarga != null)))
			{
				if (Object1.FechaHoraDescarga != Object2.FechaHoraDescarga)
					result = false;
			}
			else if ((Object1.FechaHoraDescarga == null) ^ (Object2.FechaHoraDescarga == null))
			{
				result = false;
			}
			if (((Object1.FechaHoraDescargaEstimada != null) && (Object2.FechaHoraDescargaEstimada != null)))
			{
				if (Object1.FechaHoraDescargaEstimada != Object2.FechaHoraDescargaEstimada)
					result = false;
			}
			else if ((Object1.FechaHoraDescargaEstimada == null) ^ (Object2.FechaHoraDescargaEstimada == null))
			{
				result = false;
			}
			if (Object1.IdAlbaran != null && Object2.IdAlbaran != null)
			{
				if (Object1.IdAlbaran != Object2.IdAlbaran)
					result = false;
			}
			else if (Object1.IdAlbaran == null ^ Object2.IdAlbaran == null)
			{
				result = false;
			}
			if (Object1.MatriculaVehiculo != null && Object2.MatriculaVehiculo != null)
			{
				if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo)
					result = false;
			}
			else if (Object1.MatriculaVehiculo == null ^ Object2.MatriculaVehiculo == null)
			{
				result = false;
			}
			if (Object1.Direccion != null && Object2.Direccion != null)
			{
				if (Object1.Direccion != Object2.Direccion)
					result = false;
			}
			else if (Object1.Direccion == null ^ Object2.Direccion == null)
			{
				result = false;
			}
			if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal)
					result = false;
			}
			else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
			{
				result = false;
			}
			if (Object1.Municipio != null && Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio)
					result = false;
			}
			else if (Object1.Municipio == null ^ Object2.Municipio == null)
			{
				result = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia)
					result = false;
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
			{
				result = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais)
					result = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				result = false;
			}
			if (Object1.DireccionEnvio != null && Object2.DireccionEnvio != null)
			{
				if (Object1.DireccionEnvio != Object2.DireccionEnvio)
					result = false;
			}
			else if (Object1.DireccionEnvio == null ^ Object2.DireccionEnvio == null)
			{
				result = false;
			}
			if (Object1.CodigoPostalEnvio != null && Object2.CodigoPostalEnvio != null)
			{
				if (Object1.CodigoPostalEnvio != Object2.CodigoPostalEnvio)
					result = false;
			}
			else if (Object1.CodigoPostalEnvio == null ^ Object2.CodigoPostalEnvio == null)
			{
				result = false;
			}
			if (Object1.MunicipioEnvio != null && Object2.MunicipioEnvio != null)
			{
				if (Object1.MunicipioEnvio != Object2.MunicipioEnvio)
					result = false;
			}
			else if (Object1.MunicipioEnvio == null ^ Object2.MunicipioEnvio == null)
			{
				result = false;
			}
			if (Object1.ProvinciaEnvio != null && Object2.ProvinciaEnvio != null)
			{
				if (Object1.ProvinciaEnvio != Object2.ProvinciaEnvio)
					result = false;
			}
			else if (Object1.ProvinciaEnvio == null ^ Object2.ProvinciaEnvio == null)
			{
				result = false;
			}
			if (Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
			{
				if (Object1.IdPaisEnvio != Object2.IdPaisEnvio)
					result = false;
			}
			else if (Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null)
			{
				result = false;
			}
			if (((Object1.EstadoTransporte != null) && (Object2.EstadoTransporte != null)))
			{
				if (Object1.EstadoTransporte != Object2.EstadoTransporte)
					result = false;
			}
			else if ((Object1.EstadoTransporte == null) ^ (Object2.EstadoTransporte == null))
			{
				result = false;
			}
			if (Object1.ObservacionesExpedicion != null && Object2.ObservacionesExpedicion != null)
			{
				if (Object1.ObservacionesExpedicion != Object2.ObservacionesExpedicion)
					result = false;
			}
			else if (Object1.ObservacionesExpedicion == null ^ Object2.ObservacionesExpedicion == null)
			{
				result = false;
			}
			// Non-nullable integers are compared directly, with no null branch.
			if (Object1.EstibadoresOrigen != Object2.EstibadoresOrigen)
				result = false;
			if (Object1.EstibadoresDestino != Object2.EstibadoresDestino)
				result = false;
			if (Object1.IdResponsableCarga != null && Object2.IdResponsableCarga != null)
			{
				if (Object1.IdResponsableCarga != Object2.IdResponsableCarga)
					result = false;
			}
			else if (Object1.IdResponsableCarga == null ^ Object2.IdResponsableCarga == null)
			{
				result = false;
			}
			if (Object1.IdResponsableDescarga != null && Object2.IdResponsableDescarga != null)
			{
				if (Object1.IdResponsableDescarga != Object2.IdResponsableDescarga)
					result = false;
			}
			else if (Object1.IdResponsableDescarga == null ^ Object2.IdResponsableDescarga == null)
			{
				result = false;
			}
			if (((Object1.IdDomicilioOrigen != null) && (Object2.IdDomicilioOrigen != null)))
			{
				if (Object1.IdDomicilioOrigen != Object2.IdDomicilioOrigen)
					result = false;
			}
			else if ((Object1.IdDomicilioOrigen == null) ^ (Object2.IdDomicilioOrigen == null))
			{
				result = false;
			}
			if (((Object1.IdDomicilioDestino != null) && (Object2.IdDomicilioDestino != null)))
			{
				if (Object1.IdDomicilioDestino != Object2.IdDomicilioDestino)
					result = false;
			}
			else if ((Object1.IdDomicilioDestino == null) ^ (Object2.IdDomicilioDestino == null))
			{
				result = false;
			}
			if (((Object1.IdSysDUA != null) && (Object2.IdSysDUA != null)))
			{
				if (Object1.IdSysDUA != Object2.IdSysDUA)
					result = false;
			}
			else if ((Object1.IdSysDUA == null) ^ (Object2.IdSysDUA == null))
			{
				result = false;
			}
			if (((Object1.IdSysContenedor != null) && (Object2.IdSysContenedor != null)))
			{
				if (Object1.IdSysContenedor != Object2.IdSysContenedor)
					result = false;
			}
			else if ((Object1.IdSysContenedor == null) ^ (Object2.IdSysContenedor == null))
			{
				result = false;
			}
			// Compared directly. String inequality already treats null against non-null as
			// different, so this matches the null-aware checks used for the other strings.
			if (Object1.TipoExpedicion != Object2.TipoExpedicion)
				result = false;
			if (Object1.ObservacionesCarga != null && Object2.ObservacionesCarga != null)
			{
				if (Object1.ObservacionesCarga != Object2.ObservacionesCarga)
					result = false;
			}
			else if (Object1.ObservacionesCarga == null ^ Object2.ObservacionesCarga == null)
			{
				result = false;
			}
			if (Object1.ObservacionesDescarga != null && Object2.ObservacionesDescarga != null)
			{
				if (Object1.ObservacionesDescarga != Object2.ObservacionesDescarga)
					result = false;
			}
			else if (Object1.ObservacionesDescarga == null ^ Object2.ObservacionesDescarga == null)
			{
				result = false;
			}
			if (Object1.MuelleCarga != null && Object2.MuelleCarga != null)
			{
				if (Object1.MuelleCarga != Object2.MuelleCarga)
					result = false;
			}
			else if (Object1.MuelleCarga == null ^ Object2.MuelleCarga == null)
			{
				result = false;
			}
			if (Object1.MuelleDescarga != null && Object2.MuelleDescarga != null)
			{
				if (Object1.MuelleDescarga != Object2.MuelleDescarga)
					result = false;
			}
			else if (Object1.MuelleDescarga == null ^ Object2.MuelleDescarga == null)
			{
				result = false;
			}
			if (((Object1.IdSysImportacion != null) && (Object2.IdSysImportacion != null)))
			{
				if (Object1.IdSysImportacion != Object2.IdSysImportacion)
					result = false;
			}
			else if ((Object1.IdSysImportacion == null) ^ (Object2.IdSysImportacion == null))
			{
				result = false;
			}
			if (((Object1.HoraLlegadaVehiculo != null) && (Object2.HoraLlegadaVehiculo != null)))
			{
				if (Object1.HoraLlegadaVehiculo != Object2.HoraLlegadaVehiculo)
					result = false;
			}
			else if ((Object1.HoraLlegadaVehiculo == null) ^ (Object2.HoraLlegadaVehiculo == null))
			{
				result = false;
			}
			if (Object1.IdUsuarioSolicita != null && Object2.IdUsuarioSolicita != null)
			{
				if (Object1.IdUsuarioSolicita != Object2.IdUsuarioSolicita)
					result = false;
			}
			else if (Object1.IdUsuarioSolicita == null ^ Object2.IdUsuarioSolicita == null)
			{
				result = false;
			}
			if (((Object1.IdSysAlmacen != null) && (Object2.IdSysAlmacen != null)))
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
					result = false;
			}
			else if ((Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null))
			{
				result = false;
			}
			if (((Object1.IdSysAlmacenDestino != null) && (Object2.IdSysAlmacenDestino != null)))
			{
				if (Object1.IdSysAlmacenDestino != Object2.IdSysAlmacenDestino)
					result = false;
			}
			else if ((Object1.IdSysAlmacenDestino == null) ^ (Object2.IdSysAlmacenDestino == null))
			{
				result = false;
			}
			if (Object1.Conductor != null && Object2.Conductor != null)
			{
				if (Object1.Conductor != Object2.Conductor)
					result = false;
			}
			else if (Object1.Conductor == null ^ Object2.Conductor == null)
			{
				result = false;
			}
			// True only if no column comparison above cleared it. Relations, child list, custom
			// fields and EntityState play no part.
			return result;
		}
		#endregion
		
		#region IComparable Members
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		#endregion
	
		#region IDisposable members
		
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
  		/// <para>Gets or sets the site of the <see cref="TransporteBase"/>.</para>
		/// <seealso cref="System.ComponentModel.ISite"/>
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, 
         System.Xml.Serialization.SoapIgnore, 
		 System.ComponentModel.Browsable(false)]
        public System.ComponentModel.ISite Site
		{
			get
			{
				// The designer site is kept only in this field. It has [XmlIgnore] and
				// [SoapIgnore], so those serializers leave it out.
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		
		/// <summary>
		/// Call this method when done using the Entity, regardless of whether
		/// the Entity has been modified, to inform components holding
		/// external resources to release them.
		/// </summary>
		public virtual void Dispose()
		{
            		// The parent link is cut before Dispose(true) raises Disposed, so handlers see
            		// an entity already detached from its collection.
            		this.parentCollection = null;
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object once disposal has been done
			// here.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Override this method with appropriate logic to dispose the entity.
		/// This method is protected.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path; a call with false does nothing here.
			// Subclasses that override this should call the base so the event still fires.
			if (disposing)
			{
				// Copied to a local before the null check, so a handler that unsubscribes at the
				// same moment cannot cause a null call.
				System.EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
                	}
		}
		#endregion
		
		#region IPrimaryKey members
		/// <summary>
		/// EntityId hold a reference to the PkProperty 
		/// in a manner that can be commonly accessed
		/// <seealso cref="EntityId" />
		/// </summary>
		[XmlIgnore]
		public virtual TransporteKey EntityId 
		{
			get
			{
				// Created on first read and cached. The IdTransporte setter reads this, so setting
				// the identifier creates the key if needed.
				if (_entityId == null)
					_entityId = new TransporteKey(this);
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity. Null is accepted and clears the
				// cache, and the next read builds a new key.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
		#endregion
		
		#region IEntity Members

		/// <summary>
		///	<para>
		/// This property references the enum type of the EntityState, that describes
		/// the current state of this Entity. <br/>
		/// <br/>
		/// The value is stored with the current data of this Entity.
		/// </para>
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{
			get
			{
				// State lives in the data object, so anything that swaps entityData (CancelEdit,
				// CancelChanges) also swaps the state, and a new data object starts as Added.
				return entityData.EntityState;
			}

			set
			{
				entityData.EntityState = value;
			}
		}
		

		/// <summary>
		/// Gets a key to uniquely identify a particular Entity. <br/>
		/// <seealso cref="EntityLocator.ConstructKeyFromPkItems(Type, object[])" />
		/// </summary>		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached: IdTransporte "T-7" gives "Transporte|T-7". Changing
				// IdTransporte later does not update the cached key. IdTransporte must be non-null
				// on the first read, because ToString is called on it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey =
						new StringBuilder("Transporte")
							.Append("|").Append( this.IdTransporte.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a formatted <see cref="System.String" /> that represents the value of the <see cref="TransporteBase" />.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 41 is the runtime type and 40 is Environment.NewLine, so the output is
			// the type name followed by one "- Name: value" line per column in TableColumns order.
			// Nulls print as empty. The nullable dates are turned into text by ToString before
			// formatting, so they use the current culture, while FechaOrden uses the invariant
			// culture.
			return string.Format(CultureInfo.InvariantCulture,
				"{41}{40}- IdTransporte: {0}{40}- FechaOrden: {1}{40}- IdTransportista: {2}{40}- FechaHoraCarga: {3}{40}- FechaHoraCargaEstimada: {4}{40}- FechaHoraDescarga: {5}{40}- FechaHoraDescargaEstimada: {6}{40}- IdAlbaran: {7}{40}- MatriculaVehiculo: {8}{40}- Direccion: {9}{40}- CodigoPostal: {10}{40}- Municipio: {11}{40}- Provincia: {12}{40}- IdPais: {13}{40}- DireccionEnvio: {14}{40}- CodigoPostalEnvio: {15}{40}- MunicipioEnvio: {16}{40}- ProvinciaEnvio: {17}{40}- IdPaisEnvio: {18}{40}- EstadoTransporte: {19}{40}- ObservacionesExpedicion: {20}{40}- EstibadoresOrigen: {21}{40}- EstibadoresDestino: {22}{40}- IdResponsableCarga: {23}{40}- IdResponsableDescarga: {24}{40}- IdDomicilioOrigen: {25}{40}- IdDomicilioDestino: {26}{40}- IdSysDUA: {27}{40}- IdSysContenedor: {28}{40}- TipoExpedicion: {29}{40}- ObservacionesCarga: {30}{40}- ObservacionesDescarga: {31}{40}- MuelleCarga: {32}{40}- MuelleDescarga: {33}{40}- IdSysImportacion: {34}{40}- HoraLlegadaVehiculo: {35}{40}- IdUsuarioSolicita: {36}{40}- IdSysAlmacen: {37}{40}- IdSysAlmacenDestino: {38}{40}- Conductor: {39}{40}",
				this.IdTransporte, this.FechaOrden, ((this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString()), ((!this.FechaHoraCarga.HasValue) ? string.Empty : this.FechaHoraCarga.ToString()), ((!this.FechaHoraCargaEstimada.HasValue) ? string.Empty : this.FechaHoraCargaEstimada.ToString()), ((!this.FechaHoraDescarga.HasValue) ? string.Empty : this.FechaHoraDescarga.ToString()), ((!this.FechaHoraDescargaEstimada.HasValue) ? string.Empty : this.FechaHoraDescargaEstimada.ToString()), ((this.IdAlbaran == null) ? string.Empty : this.IdAlbaran.ToString()), ((this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString()), ((this.Direccion == null) ? string.Empty : this.Direccion.ToString()), ((this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString()), ((this.Municipio == null) ? string.Empty : this.Municipio.ToString()), ((this.Provincia == null) ? string.Empty : this.Provincia.ToString()), ((this.IdPais == null) ? string.Empty : this.IdPais.ToString()), ((this.DireccionEnvio == null) ? string.Empty : this.DireccionEnvio.ToString()), ((this.CodigoPostalEnvio == null) ? string.Empty : this.CodigoPostalEnvio.ToString()), ((this.MunicipioEnvio == null) ? string.Empty : this.MunicipioEnvio.ToString()), ((this.ProvinciaEnvio == null) ? string.Empty : this.ProvinciaEnvio.ToString()), ((this.IdPaisEnvio == null) ? string.Empty : this.IdPaisEnvio.ToString()), ((!this.EstadoTransporte.HasValue) ? string.Empty : this.EstadoTransporte.ToString()), ((this.ObservacionesExpedicion == null) ? string.Empty : this.ObservacionesExpedicion.ToString()), this.EstibadoresOrigen, this.EstibadoresDestino, ((this.IdResponsableCarga == null) ? string.Empty : this.IdResponsableCarga.ToString()), ((this.IdResponsableDescarga == null) ? string.Empty : this.IdResponsableDescarga.ToString()), ((!this.IdDomicilioOrigen.HasValue) ? string.Empty : this.IdDomicilioOrigen.ToString()), ((!this.IdDomicilioDestino.HasValue) ? string.Empty : this.IdDomicilioDestino.ToString()), ((!this.IdSysDUA.HasValue) ? string.Empty : this.IdSysDUA.ToString()), ((!this.IdSysContenedor.HasValue) ? string.Empty : this.IdSysContenedor.ToString()), this.TipoExpedicion, ((this.ObservacionesCarga == null) ? string.Empty : this.ObservacionesCarga.ToString()), ((this.ObservacionesDescarga == null) ? string.Empty : this.ObservacionesDescarga.ToString()), ((this.MuelleCarga == null) ? string.Empty : this.MuelleCarga.ToString()), ((this.MuelleDescarga == null) ? string.Empty : this.MuelleDescarga.ToString()), ((!this.IdSysImportacion.HasValue) ? string.Empty : this.IdSysImportacion.ToString()), ((!this.HoraLlegadaVehiculo.HasValue) ? string.Empty : this.HoraLlegadaVehiculo.ToString()), ((this.IdUsuarioSolicita == null) ? string.Empty : this.IdUsuarioSolicita.ToString()), ((!this.IdSysAlmacen.HasValue) ? string.Empty : this.IdSysAlmacen.ToString()), ((!this.IdSysAlmacenDestino.HasValue) ? string.Empty : this.IdSysAlmacenDestino.ToString()), ((this.Conductor == null) ? string.Empty : this.Conductor.ToString()), System.Environment.NewLine , this.GetType());
		}
        
				
	
		#region Events Trigger
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="TransporteColumn"/> for column value changing</param>
		public virtual void OnColumnChanging(TransporteColumn column)
		{			
			// Overload with no value: handlers get null in the event arguments. The property
			// setters use the two-argument form with the old value.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="TransporteColumn"/> for column value changing</param>
		public virtual void OnColumnChanged(TransporteColumn column)
		{			
			// Overload with no value, so handlers get null. It still notifies the parent
			// collection through the two-argument form.
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="TransporteColumn"/> for column value changing</param>
		/// <param name="value">A reference to the current value of the column</param>
		public virtual void OnColumnChanging(TransporteColumn column, object value)
		{
			// SuppressEntityEvents silences the changing event entirely. Copy sets it while
			// filling a new entity.
			if (!this.SuppressEntityEvents)
			{
				// Local copy so a handler removed at the same moment cannot leave a null delegate
				// to call.
				TransporteEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TransporteEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="TransporteColumn"/> for column value changing</param>
		/// <param name="value">A reference to the value that it has been changed to</param>
		public virtual void OnColumnChanged(TransporteColumn column, object value)
		{
			// When suppressed, neither the ColumnChanged handlers nor the parent collection hear
			// about the change.
			if (!this.SuppressEntityEvents)
			{
				// Taken into a local before the null check, as in OnColumnChanging.
				TransporteEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TransporteEventArgs(column, value));
				}
				// Collection notification follows the handlers, so by the time the collection is
				// told, subscribers have already reacted. OnEntityChanged still skips it during an
				// open edit.
				this.OnEntityChanged();
			}
		}	
		#endregion

		#region OriginalData class
		/// <summary>
		/// Gets a reference to the original copy of the data of this object.
		/// This is useful for tracking the changes done on this Entity.
		/// </summary>
		[Browsable(false)]
		public TransporteEntityData OriginalData 
		{
			// Returns the snapshot object itself, not a copy, so changes made through it alter
			// what IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity work
			// from. It is null before the first AcceptChanges.
			get { return this._originalData; }
		}
		#endregion

		/// <summary>
		/// Gets a value indicating whether this Entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
				
		#region TransporteEntityData class
		/// <summary>
		/// This class holds the row data for the <see cref="Transporte"/> Entity.
		/// This class is used as a placeholder for the original as well as
		/// the current copy of the data.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TransporteEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// A new data object starts as Added. This is why a freshly built entity stays Added
			/// while its setters run, and why CancelChanges without a snapshot leaves the entity
			/// Added.
			/// </summary>
			private EntityState	currentEntityState = EntityState.Added;

			/// <summary>IdTransporte</summary>
			public System.String IdTransporte;

			/// <summary>IdTransporte</summary>
			public System.String OriginalIdTransporte;

			/// <summary>FechaOrden</summary>
			public System.DateTime FechaOrden = DateTime.MinValue;

			/// <summary>IdTransportista</summary>
			public System.String IdTransportista = null;

			/// <summary>FechaHoraCarga</summary>
			public System.DateTime? FechaHoraCarga = (DateTime?)null;

			/// <summary>FechaHoraCargaEstimada</summary>
			public System.DateTime? FechaHoraCargaEstimada = (DateTime?)null;

			/// <summary>FechaHoraDescarga</summary>
			public System.DateTime? FechaHoraDescarga = (DateTime?)null;

			/// <summary>FechaHoraDescargaEstimada</summary>
			public System.DateTime? FechaHoraDescargaEstimada = (DateTime?)null;

			/// <summary>IdAlbaran</summary>
			public System.String IdAlbaran = null;

			/// <summary>MatriculaVehiculo</summary>
			public System.String MatriculaVehiculo = null;

			/// <summary>Direccion</summary>
			public System.String Direccion = null;

			/// <summary>CodigoPostal</summary>
			public System.String CodigoPostal = null;

			/// <summary>Municipio</summary>
			public System.String Municipio = null;

			/// <summary>Provincia</summary>
			public System.String Provincia = null;

			/// <summary>IdPais</summary>
			public System.String IdPais = null;

			/// <summary>DireccionEnvio</summary>
			public System.String DireccionEnvio = null;

			/// <summary>CodigoPostalEnvio</summary>
			public System.String CodigoPostalEnvio = null;

			/// <summary>MunicipioEnvio</summary>
			public System.String MunicipioEnvio = null;

			/// <summary>ProvinciaEnvio</summary>
			public System.String ProvinciaEnvio = null;

			/// <summary>IdPaisEnvio</summary>
			public System.String IdPaisEnvio = null;

			/// <summary>EstadoTransporte</summary>
			public System.Int32? EstadoTransporte = (Int32?)null;

			/// <summary>ObservacionesExpedicion</summary>
			public System.String ObservacionesExpedicion = null;

			/// <summary>EstibadoresOrigen</summary>
			public System.Int32 EstibadoresOrigen = 0;

			/// <summary>EstibadoresDestino</summary>
			public System.Int32 EstibadoresDestino = 0;

			/// <summary>IdResponsableCarga</summary>
			public System.String IdResponsableCarga = null;

			/// <summary>IdResponsableDescarga</summary>
			public System.String IdResponsableDescarga = null;

			/// <summary>IdDomicilioOrigen</summary>
			public System.Int32? IdDomicilioOrigen = (Int32?)null;

			/// <summary>IdDomicilioDestino</summary>
			public System.Int32? IdDomicilioDestino = (Int32?)null;

			/// <summary>IdSysDUA</summary>
			public System.Int64? IdSysDUA = (Int64?)null;

			/// <summary>IdSysContenedor</summary>
			public System.Int64? IdSysContenedor = (Int64?)null;

			/// <summary>TipoExpedicion</summary>
			public System.String TipoExpedicion = string.Empty;

			/// <summary>ObservacionesCarga</summary>
			public System.String ObservacionesCarga = null;

			/// <summary>ObservacionesDescarga</summary>
			public System.String ObservacionesDescarga = null;

			/// <summary>MuelleCarga</summary>
			public System.String MuelleCarga = null;

			/// <summary>MuelleDescarga</summary>
			public System.String MuelleDescarga = null;

			/// <summary>IdSysImportacion</summary>
			public System.Int64? IdSysImportacion = (Int64?)null;

			/// <summary>HoraLlegadaVehiculo</summary>
			public System.DateTime? HoraLlegadaVehiculo = (DateTime?)null;

			/// <summary>IdUsuarioSolicita</summary>
			public System.String IdUsuarioSolicita = null;

			/// <summary>IdSysAlmacen</summary>
			public System.Int32? IdSysAlmacen = (Int32?)null;

			/// <summary>IdSysAlmacenDestino</summary>
			public System.Int32? IdSysAlmacenDestino = (Int32?)null;

			/// <summary>Conductor</summary>
			public System.String Conductor = null;
			
			/// <summary>
			/// Related objects are held here rather than on the entity, so BeginEdit, CancelEdit,
			/// AcceptChanges and CancelChanges save and restore them together with the columns.
			/// </summary>
			private Almacen _idSysAlmacenSource = null;
			private Almacen _idSysAlmacenDestinoSource = null;
			private Contenedor _idSysContenedorSource = null;
			private Domicilios _idDomicilioOrigenSource = null;
			private Domicilios _idDomicilioDestinoSource = null;
			private DUA _idSysDUASource = null;
			private Empleados _idResponsableCargaSource = null;
			private Empleados _idResponsableDescargaSource = null;
			private Importacion _idSysImportacionSource = null;
			private Paises _idPaisSource = null;
			private Paises _idPaisEnvioSource = null;
			private Transportistas _idTransportistaSource = null;
			private Usuarios _idUsuarioSolicitaSource = null;
			/// <summary>
			/// Backing field for the child rows. It stays null until the collection is first read
			/// or assigned, and Clone() uses this to skip copying an untouched list.
			/// </summary>
			private TList<LineaTransporte> _lineaTransporteIdTransporte;
			
			#endregion

			#region Source Properties
			
			/// <summary>
			/// This property references the Almacen class which describes the entity relationship with <see cref="Almacen"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return this._idSysAlmacenSource; }
				set
				{
					this._idSysAlmacenSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Almacen class which describes the entity relationship with <see cref="Almacen"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenDestinoSource
			{
				get { return this._idSysAlmacenDestinoSource; }
				set
				{
					this._idSysAlmacenDestinoSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Contenedor class which describes the entity relationship with <see cref="Contenedor"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Contenedor IdSysContenedorSource
			{
				get { return this._idSysContenedorSource; }
				set
				{
					this._idSysContenedorSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Domicilios class which describes the entity relationship with <see cref="Domicilios"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Domicilios IdDomicilioOrigenSource
			{
				get { return this._idDomicilioOrigenSource; }
				set
				{
					this._idDomicilioOrigenSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Domicilios class which describes the entity relationship with <see cref="Domicilios"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Domicilios IdDomicilioDestinoSource
			{
				get { return this._idDomicilioDestinoSource; }
				set
				{
					this._idDomicilioDestinoSource = value;
				}
			}
			
			/// <summary>
			/// This property references the DUA class which describes the entity relationship with <see cref="DUA"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual DUA IdSysDUASource
			{
				get { return this._idSysDUASource; }
				set
				{
					this._idSysDUASource = value;
				}
			}
			
			/// <summary>
			/// This property references the Empleados class which describes the entity relationship with <see cref="Empleados"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Empleados IdResponsableCargaSource
			{
				get { return this._idResponsableCargaSource; }
				set
				{
					this._idResponsableCargaSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Empleados class which describes the entity relationship with <see cref="Empleados"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Empleados IdResponsableDescargaSource
			{
				get { return this._idResponsableDescargaSource; }
				set
				{
					this._idResponsableDescargaSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Importacion class which describes the entity relationship with <see cref="Importacion"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Importacion IdSysImportacionSource
			{
				get { return this._idSysImportacionSource; }
				set
				{
					this._idSysImportacionSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Paises class which describes the entity relationship with <see cref="Paises"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return this._idPaisSource; }
				set
				{
					this._idPaisSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Paises class which describes the entity relationship with <see cref="Paises"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Paises IdPaisEnvioSource
			{
				get { return this._idPaisEnvioSource; }
				set
				{
					this._idPaisEnvioSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Transportistas class which describes the entity relationship with <see cref="Transportistas"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get { return this._idTransportistaSource; }
				set
				{
					this._idTransportistaSource = value;
				}
			}
			
			/// <summary>
			/// This property references the Usuarios class which describes the entity relationship with <see cref="Usuarios"/>
			/// </summary>
			[XmlIgnore]
	   		[System.ComponentModel.Browsable(false)]
			public virtual Usuarios IdUsuarioSolicitaSource
			{
				get { return this._idUsuarioSolicitaSource; }
				set
				{
					this._idUsuarioSolicitaSource = value;
				}
			}
			
			#endregion

			#region Child Property
	
			/// <summary>
			/// This property references a collectionof <see cref="LineaTransporte"/> objects.
			/// </summary>
			public TList<LineaTransporte> LineaTransporteCollection
			{
				get
				{
					// Lazy creation means every read returns a list, but the first read changes
					// this data object.
					if (_lineaTransporteIdTransporte == null)
					{
						_lineaTransporteIdTransporte = new TList<LineaTransporte>();
					}
					return _lineaTransporteIdTransporte;
				}
				set
				{ 
					// Null is accepted and is replaced by a new empty list on the next read.
					_lineaTransporteIdTransporte = value;
				}
			}
			
			#endregion
			
			
			#region ICloneable members
			/// <summary>
			/// Method that returns a deep copy of the underlying <see cref="TransporteEntityData" /> instance.
			/// <seealso cref="Transporte.Copy()" />
			/// </summary>
			public object Clone()
			{
				// Used by BeginEdit, AcceptChanges and CancelChanges. Columns are copied as values
				// or string references, the entity state is carried over, and related objects go
				// through the single-argument MakeCopyOf, so no copy dictionary is shared between
				// them.
				TransporteEntityData copy;
				copy = new TransporteEntityData();
				copy.IdTransporte = this.IdTransporte;
				copy.OriginalIdTransporte = this.OriginalIdTransporte;
				copy.FechaOrden = this.FechaOrden;
				copy.IdTransportista = this.IdTransportista;
				copy.FechaHoraCarga = this.FechaHoraCarga;
				copy.FechaHoraCargaEstimada = this.FechaHoraCargaEstimada;
				copy.FechaHoraDescarga = this.FechaHoraDescarga;
				copy.FechaHoraDescargaEstimada = this.FechaHoraDescargaEstimada;
				copy.IdAlbaran = this.IdAlbaran;
				copy.MatriculaVehiculo = this.MatriculaVehiculo;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Municipio = this.Municipio;
				copy.Provincia = this.Provincia;
				copy.IdPais = this.IdPais;
				copy.DireccionEnvio = this.DireccionEnvio;
				copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
				copy.MunicipioEnvio = this.MunicipioEnvio;
				copy.ProvinciaEnvio = this.ProvinciaEnvio;
				copy.IdPaisEnvio = this.IdPaisEnvio;
				copy.EstadoTransporte = this.EstadoTransporte;
				copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
				copy.EstibadoresOrigen = this.EstibadoresOrigen;
				copy.EstibadoresDestino = this.EstibadoresDestino;
				copy.IdResponsableCarga = this.IdResponsableCarga;
				copy.IdResponsableDescarga = this.IdResponsableDescarga;
				copy.IdDomicilioOrigen = this.IdDomicilioOrigen;
				copy.IdDomicilioDestino = this.IdDomicilioDestino;
				copy.IdSysDUA = this.IdSysDUA;
				copy.IdSysContenedor = this.IdSysContenedor;
				copy.TipoExpedicion = this.TipoExpedicion;
				copy.ObservacionesCarga = this.ObservacionesCarga;
				copy.ObservacionesDescarga = this.ObservacionesDescarga;
				copy.MuelleCarga = this.MuelleCarga;
				copy.MuelleDescarga = this.MuelleDescarga;
				copy.IdSysImportacion = this.IdSysImportacion;
				copy.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
				copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				copy.Conductor = this.Conductor;
				// Relations are copied only when set, so a null relation stays at its null default
				// in the copy.
				if (this.IdSysAlmacenSource != null)
					copy.IdSysAlmacenSource = TransporteBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null)
					copy.IdSysAlmacenDestinoSource = TransporteBase.MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;
				if (this.IdSysContenedorSource != null)
					copy.IdSysContenedorSource = TransporteBase.MakeCopyOf(this.IdSysContenedorSource) as Contenedor;
				if (this.IdDomicilioOrigenSource != null)
					copy.IdDomicilioOrigenSource = TransporteBase.MakeCopyOf(this.IdDomicilioOrigenSource) as Domicilios;
				if (this.IdDomicilioDestinoSource != null)
					copy.IdDomicilioDestinoSource = TransporteBase.MakeCopyOf(this.IdDomicilioDestinoSource) as Domicilios;
				if (this.IdSysDUASource != null)
					copy.IdSysDUASource = TransporteBase.MakeCopyOf(this.IdSysDUASource) as DUA;
				if (this.IdResponsableCargaSource != null)
					copy.IdResponsableCargaSource = TransporteBase.MakeCopyOf(this.IdResponsableCargaSource) as Empleados;
				if (this.IdResponsableDescargaSource != null)
					copy.IdResponsableDescargaSource = TransporteBase.MakeCopyOf(this.IdResponsableDescargaSource) as Empleados;
				if (this.IdSysImportacionSource != null)
					copy.IdSysImportacionSource = TransporteBase.MakeCopyOf(this.IdSysImportacionSource) as Importacion;
				if (this.IdPaisSource != null)
					copy.IdPaisSource = TransporteBase.MakeCopyOf(this.IdPaisSource) as Paises;
				if (this.IdPaisEnvioSource != null)
					copy.IdPaisEnvioSource = TransporteBase.MakeCopyOf(this.IdPaisEnvioSource) as Paises;
				if (this.IdTransportistaSource != null)
					copy.IdTransportistaSource = TransporteBase.MakeCopyOf(this.IdTransportistaSource) as Transportistas;
				if (this.IdUsuarioSolicitaSource != null)
					copy.IdUsuarioSolicitaSource = TransporteBase.MakeCopyOf(this.IdUsuarioSolicitaSource) as Usuarios;
				// Checks the backing field rather than the property, so an untouched list is not
				// created just to be copied, and the copy leaves it null too.
				if (this._lineaTransporteIdTransporte != null)
						copy.LineaTransporteCollection = (TList<LineaTransporte>) TransporteBase.MakeCopyOf(this.LineaTransporteCollection);
				// The state is copied last, so a restored backup or snapshot brings back the exact
				// state it was taken with.
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Method that returns a deep copy of the underlying <see cref="TransporteEntityData" /> instance.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Same as Clone() but with a shared dictionary. A null dictionary starts a new
				// Hashtable. This data object does not add itself to the dictionary.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TransporteEntityData copy;
				copy = new TransporteEntityData();
				copy.IdTransporte = this.IdTransporte;
				copy.OriginalIdTransporte = this.OriginalIdTransporte;
				copy.FechaOrden = this.FechaOrden;
				copy.IdTransportista = this.IdTransportista;
				copy.FechaHoraCarga = this.FechaHoraCarga;
				copy.FechaHoraCargaEstimada = this.FechaHoraCargaEstimada;
				copy.FechaHoraDescarga = this.FechaHoraDescarga;
				copy.FechaHoraDescargaEstimada = this.FechaHoraDescargaEstimada;
				copy.IdAlbaran = this.IdAlbaran;
				copy.MatriculaVehiculo = this.MatriculaVehiculo;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Municipio = this.Municipio;
				copy.Provincia = this.Provincia;
				copy.IdPais = this.IdPais;
				copy.DireccionEnvio = this.DireccionEnvio;
				copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
				copy.MunicipioEnvio = this.MunicipioEnvio;
				copy.ProvinciaEnvio = this.ProvinciaEnvio;
				copy.IdPaisEnvio = this.IdPaisEnvio;
				copy.EstadoTransporte = this.EstadoTransporte;
				copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
				copy.EstibadoresOrigen = this.EstibadoresOrigen;
				copy.EstibadoresDestino = this.EstibadoresDestino;
				copy.IdResponsableCarga = this.IdResponsableCarga;
				copy.IdResponsableDescarga = this.IdResponsableDescarga;
				copy.IdDomicilioOrigen = this.IdDomicilioOrigen;
				copy.IdDomicilioDestino = this.IdDomicilioDestino;
				copy.IdSysDUA = this.IdSysDUA;
				copy.IdSysContenedor = this.IdSysContenedor;
				copy.TipoExpedicion = this.TipoExpedicion;
				copy.ObservacionesCarga = this.ObservacionesCarga;
				copy.ObservacionesDescarga = this.ObservacionesDescarga;
				copy.MuelleCarga = this.MuelleCarga;
				copy.MuelleDescarga = this.MuelleDescarga;
				copy.IdSysImportacion = this.IdSysImportacion;
				copy.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
				copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				copy.Conductor = this.Conductor;
				// A related object already in the dictionary is reused; otherwise MakeCopyOf tries
				// ICloneableEx with the dictionary, then ICloneable, and throws
				// NotSupportedException if neither is implemented.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					copy.IdSysAlmacenSource = TransporteBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;			
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
					copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
				else
					copy.IdSysAlmacenDestinoSource = TransporteBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;			
				if (this.IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
					copy.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
				else
					copy.IdSysContenedorSource = TransporteBase.MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;			
				if (this.IdDomicilioOrigenSource != null && existingCopies.Contains(this.IdDomicilioOrigenSource))
					copy.IdDomicilioOrigenSource = existingCopies[this.IdDomicilioOrigenSource] as Domicilios;
				else
					copy.IdDomicilioOrigenSource = TransporteBase.MakeCopyOf(this.IdDomicilioOrigenSource, existingCopies) as Domicilios;			
				if (this.IdDomicilioDestinoSource != null && existingCopies.Contains(this.IdDomicilioDestinoSource))
					copy.IdDomicilioDestinoSource = existingCopies[this.IdDomicilioDestinoSource] as Domicilios;
				else
					copy.IdDomicilioDestinoSource = TransporteBase.MakeCopyOf(this.IdDomicilioDestinoSource, existingCopies) as Domicilios;			
				if (this.IdSysDUASource != null && existingCopies.Contains(this.IdSysDUASource))
					copy.IdSysDUASource = existingCopies[this.IdSysDUASource] as DUA;
				else
					copy.IdSysDUASource = TransporteBase.MakeCopyOf(this.IdSysDUASource, existingCopies) as DUA;			
				if (this.IdResponsableCargaSource != null && existingCopies.Contains(this.IdResponsableCargaSource))
					copy.IdResponsableCargaSource = existingCopies[this.IdResponsableCargaSource] as Empleados;
				else
					copy.IdResponsableCargaSource = TransporteBase.MakeCopyOf(this.IdResponsableCargaSource, existingCopies) as Empleados;			
				if (this.IdResponsableDescargaSource != null && existingCopies.Contains(this.IdResponsableDescargaSource))
					copy.IdResponsableDescargaSource = existingCopies[this.IdResponsableDescargaSource] as Empleados;
				else
					copy.IdResponsableDescargaSource = TransporteBase.MakeCopyOf(this.IdResponsableDescargaSource, existingCopies) as Empleados;			
				if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
					copy.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Importacion;
				else
					copy.IdSysImportacionSource = TransporteBase.MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Importacion;			
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					copy.IdPaisSource = TransporteBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;			
				if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
					copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
				else
					copy.IdPaisEnvioSource = TransporteBase.MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;			
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					copy.IdTransportistaSource = TransporteBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;			
				if (this.IdUsuarioSolicitaSource != null && existingCopies.Contains(this.IdUsuarioSolicitaSource))
					copy.IdUsuarioSolicitaSource = existingCopies[this.IdUsuarioSolicitaSource] as Usuarios;
				else
					copy.IdUsuarioSolicitaSource = TransporteBase.MakeCopyOf(this.IdUsuarioSolicitaSource, existingCopies) as Usuarios;			
				// Goes through the property, so a missing list is first created empty on this
				// object and then copied, and the copy always has a list.
				copy.LineaTransporteCollection = (TList<LineaTransporte>) TransporteBase.MakeCopyOf(this.LineaTransporteCollection, existingCopies);
				// Set after the fields, so the copy ends with the source state rather than the
				// Added default.
				copy.EntityState = this.EntityState;
				return copy;
			}

			#endregion

			#region EntityState
	
			/// <summary>
			/// Used for tracking the changes to the object.
			/// <seealso cref="Obvobex.Altrix.Model.EntityState"/>
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				// Plain storage with no events. Writing EntityState on the entity comes here, so
				// state changes are never reported as column changes.
				set { currentEntityState = value; }
			}
			#endregion
		} // End Of Class TransporteEntityData
		#endregion
	}	
}
