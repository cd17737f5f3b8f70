#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is a base class for the <see cref="Empresas"/> class.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EmpresasBase : EntityBase, System.ICloneable, ICloneableEx, IEmpresas, IEditableObject, IComponent, IEntityId<EmpresasKey>
	{
		#region FIELD Private Members

		private EmpresasEntityData entityData;
		private EmpresasEntityData _originalData;
		private EmpresasEntityData backupData;

		private string entityTrackingKey;

		[NonSerialized] private TList<Empresas> parentCollection;
		private EmpresasKey _entityId;
		private bool inTxn = false;

		#endregion

		#region CONSTRUCTOR Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="EmpresasBase"/> class.
		/// </summary>
		public EmpresasBase()
		{
			// A new entity starts with a fresh data bag in state Added and with no edit snapshot.
			this.entityData = new EmpresasEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EmpresasBase"/> class.
		/// </summary>
		public EmpresasBase(string _claseEmpresa, string _idEmpresa, string _cIFDNI, string _empresa, string _idTipoEmpresa, string _idClaseEmpresa, string _actividad, int _numTrabajadores, string _idIdioma, string _idSector, string _observaciones, string _razonSocial, string _direccion, string _codigoPostal, string _municipio, string _idMoneda, string _provincia, string _idPais, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idGrupoEmpresarial, string _idRegion, string _baseDeDatos, long _idSysEmpresa, bool _esCliente, bool _esProveedor, bool _esRepresentante, bool _esTransportista, bool _esCompetencia, bool? _bloqueado, byte[] _logoEmpresa, bool? _esPropietario)
		{
			// Values are assigned through the property setters, so each one raises change events;
			// the state stays Added because setters only move Unchanged to Changed.
			this.entityData = new EmpresasEntityData();
			this.backupData = null;

			this.ClaseEmpresa = _claseEmpresa;
			this.IdEmpresa = _idEmpresa;
			this.CIFDNI = _cIFDNI;
			this.Empresa = _empresa;
			this.IdTipoEmpresa = _idTipoEmpresa;
			this.IdClaseEmpresa = _idClaseEmpresa;
			this.Actividad = _actividad;
			this.NumTrabajadores = _numTrabajadores;
			this.IdIdioma = _idIdioma;
			this.IdSector = _idSector;
			this.Observaciones = _observaciones;
			this.RazonSocial = _razonSocial;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.IdMoneda = _idMoneda;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.Telefono = _telefono;
			this.Telefono2 = _telefono2;
			this.FAX = _fAX;
			this.EMail = _eMail;
			this.Web = _web;
			this.IdGrupoEmpresarial = _idGrupoEmpresarial;
			this.IdRegion = _idRegion;
			this.BaseDeDatos = _baseDeDatos;
			this.IdSysEmpresa = _idSysEmpresa;
			this.EsCliente = _esCliente;
			this.EsProveedor = _esProveedor;
			this.EsRepresentante = _esRepresentante;
			this.EsTransportista = _esTransportista;
			this.EsCompetencia = _esCompetencia;
			this.Bloqueado = _bloqueado;
			this.LogoEmpresa = _logoEmpresa;
			this.EsPropietario = _esPropietario;
		}

		/// <summary>
		/// Create an instance of the <see cref="Empresas"/> class.
		/// </summary>
		public static Empresas CreateEmpresas(string _claseEmpresa, string _idEmpresa, string _cIFDNI, string _empresa, string _idTipoEmpresa, string _idClaseEmpresa, string _actividad, int _numTrabajadores, string _idIdioma, string _idSector, string _observaciones, string _razonSocial, string _direccion, string _codigoPostal, string _municipio, string _idMoneda, string _provincia, string _idPais, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idGrupoEmpresarial, string _idRegion, string _baseDeDatos, long _idSysEmpresa, bool _esCliente, bool _esProveedor, bool _esRepresentante, bool _esTransportista, bool _esCompetencia, bool? _bloqueado, byte[] _logoEmpresa, bool? _esPropietario)
		{
			// The factory sets values through the public setters, so any listener already attached
			// would see one change event for each field.
			Empresas newEntity = new Empresas();

			newEntity.ClaseEmpresa = _claseEmpresa;
			newEntity.IdEmpresa = _idEmpresa;
			newEntity.CIFDNI = _cIFDNI;
			newEntity.Empresa = _empresa;
			newEntity.IdTipoEmpresa = _idTipoEmpresa;
			newEntity.IdClaseEmpresa = _idClaseEmpresa;
			newEntity.Actividad = _actividad;
			newEntity.NumTrabajadores = _numTrabajadores;
			newEntity.IdIdioma = _idIdioma;
			newEntity.IdSector = _idSector;
			newEntity.Observaciones = _observaciones;
			newEntity.RazonSocial = _razonSocial;
			newEntity.Direccion = _direccion;
			newEntity.CodigoPostal = _codigoPostal;
			newEntity.Municipio = _municipio;
			newEntity.IdMoneda = _idMoneda;
			newEntity.Provincia = _provincia;
			newEntity.IdPais = _idPais;
			newEntity.Telefono = _telefono;
			newEntity.Telefono2 = _telefono2;
			newEntity.FAX = _fAX;
			newEntity.EMail = _eMail;
			newEntity.Web = _web;
			newEntity.IdGrupoEmpresarial = _idGrupoEmpresarial;
			newEntity.IdRegion = _idRegion;
			newEntity.BaseDeDatos = _baseDeDatos;
			newEntity.IdSysEmpresa = _idSysEmpresa;
			newEntity.EsCliente = _esCliente;
			newEntity.EsProveedor = _esProveedor;
			newEntity.EsRepresentante = _esRepresentante;
			newEntity.EsTransportista = _esTransportista;
			newEntity.EsCompetencia = _esCompetencia;
			newEntity.Bloqueado = _bloqueado;
			newEntity.LogoEmpresa = _logoEmpresa;
			// Passing null for EsPropietario leaves it unset, the same as a fresh instance.
			newEntity.EsPropietario = _esPropietario;
			return newEntity;
		}

		#endregion Constructors

		#region Data Properties

		/// <summary>
		/// Gets or sets the ClaseEmpresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string ClaseEmpresa
		{
			// Every data property reads from and writes to entityData, so swapping that bag
			// (CancelEdit, CancelChanges) changes every value at once without firing events.
			get { return this.entityData.ClaseEmpresa; }
			set
			{
				// Setting the same value again returns here, so it fires no events and does not
				// mark the entity as changed.
				if (this.entityData.ClaseEmpresa == value)
					return;

				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(EmpresasColumn.ClaseEmpresa, this.entityData.ClaseEmpresa);
				this.entityData.ClaseEmpresa = value;
				// Only Unchanged moves to Changed; Added and the other states stay as they are, so
				// a new entity is still inserted after it is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// OnColumnChanged also tells the owning list that the entity changed, unless
				// events are suppressed or a binding edit is open.
				OnColumnChanged(EmpresasColumn.ClaseEmpresa, this.entityData.ClaseEmpresa);
				OnPropertyChanged("ClaseEmpresa");
			}
		}

		/// <summary>
		/// Gets or sets the IdEmpresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdEmpresa
		{
			get { return this.entityData.IdEmpresa; }
			set
			{
				if (this.entityData.IdEmpresa == value)
					return;

				OnColumnChanging(EmpresasColumn.IdEmpresa, this.entityData.IdEmpresa);
				this.entityData.IdEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdEmpresa, this.entityData.IdEmpresa);
				OnPropertyChanged("IdEmpresa");
			}
		}

		/// <summary>
		/// Gets or sets the CIFDNI property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string CIFDNI
		{
			get { return this.entityData.CIFDNI; }
			set
			{
				if (this.entityData.CIFDNI == value)
					return;

				OnColumnChanging(EmpresasColumn.CIFDNI, this.entityData.CIFDNI);
				this.entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.CIFDNI, this.entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}

		/// <summary>
		/// Gets or sets the Empresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Empresa
		{
			get { return this.entityData.Empresa; }
			set
			{
				if (this.entityData.Empresa == value)
					return;

				OnColumnChanging(EmpresasColumn.Empresa, this.entityData.Empresa);
				this.entityData.Empresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Empresa, this.entityData.Empresa);
				OnPropertyChanged("Empresa");
			}
		}

		/// <summary>
		/// Gets or sets the IdTipoEmpresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdTipoEmpresa
		{
			get { return this.entityData.IdTipoEmpresa; }
			set
			{
				if (this.entityData.IdTipoEmpresa == value)
					return;

				OnColumnChanging(EmpresasColumn.IdTipoEmpresa, this.entityData.IdTipoEmpresa);
				this.entityData.IdTipoEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdTipoEmpresa, this.entityData.IdTipoEmpresa);
				OnPropertyChanged("IdTipoEmpresa");
			}
		}

		/// <summary>
		/// Gets or sets the IdClaseEmpresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdClaseEmpresa
		{
			get { return this.entityData.IdClaseEmpresa; }
			set
			{
				if (this.entityData.IdClaseEmpresa == value)
					return;

				OnColumnChanging(EmpresasColumn.IdClaseEmpresa, this.entityData.IdClaseEmpresa);
				this.entityData.IdClaseEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdClaseEmpresa, this.entityData.IdClaseEmpresa);
				OnPropertyChanged("IdClaseEmpresa");
			}
		}

		/// <summary>
		/// Gets or sets the Actividad property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Actividad
		{
			get { return this.entityData.Actividad; }
			set
			{
				if (this.entityData.Actividad == value)
					return;

				OnColumnChanging(EmpresasColumn.Actividad, this.entityData.Actividad);
				this.entityData.Actividad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Actividad, this.entityData.Actividad);
				OnPropertyChanged("Actividad");
			}
		}

		/// <summary>
		/// Gets or sets the NumTrabajadores property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int NumTrabajadores
		{
			get { return this.entityData.NumTrabajadores; }
			set
			{
				if (this.entityData.NumTrabajadores == value)
					return;

				OnColumnChanging(EmpresasColumn.NumTrabajadores, this.entityData.NumTrabajadores);
				this.entityData.NumTrabajadores = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.NumTrabajadores, this.entityData.NumTrabajadores);
				OnPropertyChanged("NumTrabajadores");
			}
		}

		/// <summary>
		/// Gets or sets the IdIdioma property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdIdioma
		{
			get { return this.entityData.IdIdioma; }
			set
			{
				if (this.entityData.IdIdioma == value)
					return;

				OnColumnChanging(EmpresasColumn.IdIdioma, this.entityData.IdIdioma);
				this.entityData.IdIdioma = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdIdioma, this.entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}

		/// <summary>
		/// Gets or sets the IdSector property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdSector
		{
			get { return this.entityData.IdSector; }
			set
			{
				if (this.entityData.IdSector == value)
					return;

				OnColumnChanging(EmpresasColumn.IdSector, this.entityData.IdSector);
				this.entityData.IdSector = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdSector, this.entityData.IdSector);
				OnPropertyChanged("IdSector");
			}
		}

		/// <summary>
		/// Gets or sets the Observaciones property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get { return this.entityData.Observaciones; }
			set
			{
				if (this.entityData.Observaciones == value)
					return;

				OnColumnChanging(EmpresasColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		/// <summary>
		/// Gets or sets the RazonSocial property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string RazonSocial
		{
			get { return this.entityData.RazonSocial; }
			set
			{
				if (this.entityData.RazonSocial == value)
					return;

				OnColumnChanging(EmpresasColumn.RazonSocial, this.entityData.RazonSocial);
				this.entityData.RazonSocial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.RazonSocial, this.entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}

		/// <summary>
		/// Gets or sets the Direccion property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Direccion
		{
			get { return this.entityData.Direccion; }
			set
			{
				if (this.entityData.Direccion == value)
					return;

				OnColumnChanging(EmpresasColumn.Direccion, this.entityData.Direccion);
				this.entityData.Direccion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Direccion, this.entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}

		/// <summary>
		/// Gets or sets the CodigoPostal property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
			get { return this.entityData.CodigoPostal; }
			set
			{
				if (this.entityData.CodigoPostal == value)
					return;

				OnColumnChanging(EmpresasColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.CodigoPostal, this.entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}

		/// <summary>
		/// Gets or sets the Municipio property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Municipio
		{
			get { return this.entityData.Municipio; }
			set
			{
				if (this.entityData.Municipio == value)
					return;

				OnColumnChanging(EmpresasColumn.Municipio, this.entityData.Municipio);
				this.entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Municipio, this.entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}

		/// <summary>
		/// Gets or sets the IdMoneda property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get { return this.entityData.IdMoneda; }
			set
			{
				if (this.entityData.IdMoneda == value)
					return;

				OnColumnChanging(EmpresasColumn.IdMoneda, this.entityData.IdMoneda);
				this.entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdMoneda, this.entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}

		/// <summary>
		/// Gets or sets the Provincia property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Provincia
		{
			get { return this.entityData.Provincia; }
			set
			{
				if (this.entityData.Provincia == value)
					return;

				OnColumnChanging(EmpresasColumn.Provincia, this.entityData.Provincia);
				this.entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Provincia, this.entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}

		/// <summary>
		/// Gets or sets the IdPais property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdPais
		{
			get { return this.entityData.IdPais; }
			set
			{
				if (this.entityData.IdPais == value)
					return;

				OnColumnChanging(EmpresasColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdPais, this.entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}

		/// <summary>
		/// Gets or sets the Telefono property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Telefono
		{
			get { return this.entityData.Telefono; }
			set
			{
				if (this.entityData.Telefono == value)
					return;

				OnColumnChanging(EmpresasColumn.Telefono, this.entityData.Telefono);
				this.entityData.Telefono = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Telefono, this.entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}

		/// <summary>
		/// Gets or sets the Telefono2 property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Telefono2
		{
			get { return this.entityData.Telefono2; }
			set
			{
				if (this.entityData.Telefono2 == value)
					return;

				OnColumnChanging(EmpresasColumn.Telefono2, this.entityData.Telefono2);
				this.entityData.Telefono2 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Telefono2, this.entityData.Telefono2);
				OnPropertyChanged("Telefono2");
			}
		}

		/// <summary>
		/// Gets or sets the FAX property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string FAX
		{
			get { return this.entityData.FAX; }
			set
			{
				if (this.entityData.FAX == value)
					return;

				OnColumnChanging(EmpresasColumn.FAX, this.entityData.FAX);
				this.entityData.FAX = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.FAX, this.entityData.FAX);
				OnPropertyChanged("FAX");
			}
		}

		/// <summary>
		/// Gets or sets the EMail property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string EMail
		{
			get { return this.entityData.EMail; }
			set
			{
				if (this.entityData.EMail == value)
					return;

				OnColumnChanging(EmpresasColumn.EMail, this.entityData.EMail);
				this.entityData.EMail = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EMail, this.entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}

		/// <summary>
		/// Gets or sets the Web property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Web
		{
			get { return this.entityData.Web; }
			set
			{
				if (this.entityData.Web == value)
					return;

				OnColumnChanging(EmpresasColumn.Web, this.entityData.Web);
				this.entityData.Web = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Web, this.entityData.Web);
				OnPropertyChanged("Web");
			}
		}

		/// <summary>
		/// Gets or sets the IdGrupoEmpresarial property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdGrupoEmpresarial
		{
			get { return this.entityData.IdGrupoEmpresarial; }
			set
			{
				if (this.entityData.IdGrupoEmpresarial == value)
					return;

				OnColumnChanging(EmpresasColumn.IdGrupoEmpresarial, this.entityData.IdGrupoEmpresarial);
				this.entityData.IdGrupoEmpresarial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdGrupoEmpresarial, this.entityData.IdGrupoEmpresarial);
				OnPropertyChanged("IdGrupoEmpresarial");
			}
		}

		/// <summary>
		/// Gets or sets the IdRegion property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdRegion
		{
			get { return this.entityData.IdRegion; }
			set
			{
				if (this.entityData.IdRegion == value)
					return;

				OnColumnChanging(EmpresasColumn.IdRegion, this.entityData.IdRegion);
				this.entityData.IdRegion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdRegion, this.entityData.IdRegion);
				OnPropertyChanged("IdRegion");
			}
		}

		/// <summary>
		/// Gets or sets the BaseDeDatos property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string BaseDeDatos
		{
			get { return this.entityData.BaseDeDatos; }
			set
			{
				if (this.entityData.BaseDeDatos == value)
					return;

				OnColumnChanging(EmpresasColumn.BaseDeDatos, this.entityData.BaseDeDatos);
				this.entityData.BaseDeDatos = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.BaseDeDatos, this.entityData.BaseDeDatos);
				OnPropertyChanged("BaseDeDatos");
			}
		}

		/// <summary>
		/// Gets or sets the IdSysEmpresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysEmpresa
		{
			get { return this.entityData.IdSysEmpresa; }
			set
			{
				if (this.entityData.IdSysEmpresa == value)
					return;

				OnColumnChanging(EmpresasColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				this.entityData.IdSysEmpresa = value;
				// The key object is kept in step with the field, so EntityId always shows the
				// current IdSysEmpresa; reading EntityId here creates the key on first use.
				this.EntityId.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}

		/// <summary>
		/// Gets or sets the original value of the IdSysEmpresa property.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysEmpresa
		{
			get { return this.entityData.OriginalIdSysEmpresa; }
			// Writing this property fires no events and leaves the state alone; it holds the key
			// as loaded, apart from the editable current value.
			set { this.entityData.OriginalIdSysEmpresa = value; }
		}

		/// <summary>
		/// Gets or sets the EsCliente property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EsCliente
		{
			get { return this.entityData.EsCliente; }
			set
			{
				if (this.entityData.EsCliente == value)
					return;

				OnColumnChanging(EmpresasColumn.EsCliente, this.entityData.EsCliente);
				this.entityData.EsCliente = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EsCliente, this.entityData.EsCliente);
				OnPropertyChanged("EsCliente");
			}
		}

		/// <summary>
		/// Gets or sets the EsProveedor property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EsProveedor
		{
			get { return this.entityData.EsProveedor; }
			set
			{
				if (this.entityData.EsProveedor == value)
					return;

				OnColumnChanging(EmpresasColumn.EsProveedor, this.entityData.EsProveedor);
				this.entityData.EsProveedor = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EsProveedor, this.entityData.EsProveedor);
				OnPropertyChanged("EsProveedor");
			}
		}

		/// <summary>
		/// Gets or sets the EsRepresentante property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EsRepresentante
		{
			get { return this.entityData.EsRepresentante; }
			set
			{
				if (this.entityData.EsRepresentante == value)
					return;

				OnColumnChanging(EmpresasColumn.EsRepresentante, this.entityData.EsRepresentante);
				this.entityData.EsRepresentante = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EsRepresentante, this.entityData.EsRepresentante);
				OnPropertyChanged("EsRepresentante");
			}
		}

		/// <summary>
		/// Gets or sets the EsTransportista property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EsTransportista
		{
			get { return this.entityData.EsTransportista; }
			set
			{
				if (this.entityData.EsTransportista == value)
					return;

				OnColumnChanging(EmpresasColumn.EsTransportista, this.entityData.EsTransportista);
				this.entityData.EsTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EsTransportista, this.entityData.EsTransportista);
				OnPropertyChanged("EsTransportista");
			}
		}

		/// <summary>
		/// Gets or sets the EsCompetencia property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EsCompetencia
		{
			get { return this.entityData.EsCompetencia; }
			set
			{
				if (this.entityData.EsCompetencia == value)
					return;

				OnColumnChanging(EmpresasColumn.EsCompetencia, this.entityData.EsCompetencia);
				this.entityData.EsCompetencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EsCompetencia, this.entityData.EsCompetencia);
				OnPropertyChanged("EsCompetencia");
			}
		}

		/// <summary>
		/// Gets or sets the Bloqueado property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool? Bloqueado
		{
			get { return this.entityData.Bloqueado; }
			set
			{
				// For a nullable flag, null to false and null to true are both changes; null to
				// null is not.
				if (this.entityData.Bloqueado == value)
					return;

				OnColumnChanging(EmpresasColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.Bloqueado, this.entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}

		/// <summary>
		/// Gets or sets the LogoEmpresa property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual byte[] LogoEmpresa
		{
			get { return this.entityData.LogoEmpresa; }
			set
			{
				// The check compares array references, so assigning a new array with the same
				// bytes still counts as a change.
				if (this.entityData.LogoEmpresa == value)
					return;

				OnColumnChanging(EmpresasColumn.LogoEmpresa, this.entityData.LogoEmpresa);
				this.entityData.LogoEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.LogoEmpresa, this.entityData.LogoEmpresa);
				OnPropertyChanged("LogoEmpresa");
			}
		}

		/// <summary>
		/// Gets or sets the EsPropietario property.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool? EsPropietario
		{
			get { return this.entityData.EsPropietario; }
			set
			{
				if (this.entityData.EsPropietario == value)
					return;

				OnColumnChanging(EmpresasColumn.EsPropietario, this.entityData.EsPropietario);
				this.entityData.EsPropietario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EmpresasColumn.EsPropietario, this.entityData.EsPropietario);
				OnPropertyChanged("EsPropietario");
			}
		}

		#endregion Data Properties

		#region Validation

		/// <summary>
		/// Raised after the validation rules of an instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Assigns validation rules to this object based on model definition.
		/// </summary>
		protected override void AddValidationRules()
		{
			// ClaseEmpresa and IdEmpresa are the only fields that may not be null; every other
			// text field may be null and is only length-checked.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ClaseEmpresa", "Clase Empresa"));
			// Length limits are counted in characters; for example, a 3-character ClaseEmpresa
			// breaks the 2-character limit.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ClaseEmpresa", "Clase Empresa", 2));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpresa", "Id Empresa"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpresa", "Id Empresa", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Empresa", "Empresa", 150));
			// IdTipoEmpresa takes at most one character.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoEmpresa", "Id Tipo Empresa", 1));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClaseEmpresa", "Id Clase Empresa", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Actividad", "Actividad", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSector", "Id Sector", 5));
			// Observaciones allows up to 512 characters, the largest limit on this entity.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono2", "Telefono2", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Web", "Web", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdGrupoEmpresarial", "Id Grupo Empresarial", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRegion", "Id Region", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BaseDeDatos", "Base De Datos", 100));

			// The handler is copied to a local before the null check, so a subscriber removed on
			// another thread between the check and the call cannot cause a null call.
			EntityEventHandler handler = AfterAddValidationRules;
			// This static event fires for every instance after its rules are added, so subscribers
			// can add extra rules to each entity.
			if (handler != null)
				handler(this, new EntityEventArgs(this));
		}

		#endregion Validation

		#region Table Meta Data

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// This name is what the rest of the model uses to build the entity's tracking key and
			// to refer to the table.
			get { return "Empresas"; }
		}

		/// <summary>
		/// The column names of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order here matches the constructor parameters and the order of the ToString
				// placeholders; a new array is built on every read.
				return new string[] {"ClaseEmpresa", "IdEmpresa", "CIFDNI", "Empresa", "IdTipoEmpresa", "IdClaseEmpresa", "Actividad", "NumTrabajadores", "IdIdioma", "IdSector", "Observaciones", "RazonSocial", "Direccion", "CodigoPostal", "Municipio", "IdMoneda", "Provincia", "IdPais", "Telefono", "Telefono2", "FAX", "EMail", "Web", "IdGrupoEmpresarial", "IdRegion", "BaseDeDatos", "IdSysEmpresa", "EsCliente", "EsProveedor", "EsRepresentante", "EsTransportista", "EsCompetencia", "Bloqueado", "LogoEmpresa", "EsPropietario"};
			}
		}

		#endregion Table Meta Data

		#region Events

		
		#region CancelAddNewEventArgs

		/// <summary>
		/// Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Cancel AddNew Event Handler.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// On Cancel AddNew.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, listeners are not told about a cancelled new row.
			if (SuppressEntityEvents)
				return;

			// The handler is read into a local first, so unsubscribing between the null check and
			// the call cannot lead to a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion

		void IEditableObject.BeginEdit()
		{
			// The guard makes nested BeginEdit calls no-ops while an edit is open, so the snapshot
			// always holds the values from the first BeginEdit and not from a later, partly edited
			// state.
			if (inTxn == false)
			{
				// The backup is a separate copy of the field bag rather than a reference to it, so
				// later setter writes to entityData cannot reach the snapshot that CancelEdit
				// restores.
				backupData = entityData.Clone() as EmpresasEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The whole field bag is swapped back, including EntityState and the related
				// collections and sources it holds, so cancelling also restores the state flag
				// that the setters may have moved from Unchanged to Changed.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and cancelled before its first EndEdit is taken out
				// of its owning list, so a cancelled new-row edit leaves no empty entity behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Empresas)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				// The snapshot is dropped first because EndEdit commits the edit; after this point
				// CancelEdit has nothing to restore until BeginEdit runs again.
				backupData = null;

				if (this.IsDirty)
				{
					// A row still flagged as new from binding becomes Added rather than Changed,
					// so a later save can insert it instead of updating a row that does not exist
					// yet.
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared even when nothing was edited, so a CancelEdit after
				// this EndEdit never removes the row from its list.
				bindingIsNew = false;
				// Clearing inTxn here lets OnEntityChanged notify the parent list again; while the
				// edit was open those notifications were held back.
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets a reference to the <see cref="TList{T}"/> that contains this <see cref="Empresas"/> object.</summary>
		/// <value>The <see cref="TList{T}"/> that contains this <see cref="Empresas"/> object.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of Empresas is stored as null, so CancelEdit and
			// OnEntityChanged then behave as if the entity had no list.
			set { parentCollection = value as TList<Empresas>; }
		}
		#endregion

		#region Shared Members

		private void OnEntityChanged()
		{
			// Change notices to the owning list are skipped while events are suppressed, during an
			// open BeginEdit/EndEdit edit, and when the entity belongs to no list.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged((Empresas)this);
			}
		}

		#region Copy

		/// <summary>
		/// Deep copies the current entity object.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>A copy of the entity.</returns>
		protected virtual Empresas Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy run, so Copy(null) and Clone() each return a graph that
			// shares nothing with earlier copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// The copy is created before the map lookup, so it exists by the time it is registered
			// for reuse.
			Empresas copy = new Empresas();

			// The copy is registered under this source object before any related object is copied,
			// so a related object that points back to this entity gets the same copy instead of
			// starting an endless loop.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are held back while the copy is filled, so the property setters below raise
			// no ColumnChanging, ColumnChanged or PropertyChanged events and send no change notice
			// to any list.
			copy.SuppressEntityEvents = true;
				copy.ClaseEmpresa = this.ClaseEmpresa;
				copy.IdEmpresa = this.IdEmpresa;
				copy.CIFDNI = this.CIFDNI;
				copy.Empresa = this.Empresa;
				copy.IdTipoEmpresa = this.IdTipoEmpresa;
				copy.IdClaseEmpresa = this.IdClaseEmpresa;
				copy.Actividad = this.Actividad;
				copy.NumTrabajadores = this.NumTrabajadores;
				copy.IdIdioma = this.IdIdioma;
				copy.IdSector = this.IdSector;
				copy.Observaciones = this.Observaciones;
				copy.RazonSocial = this.RazonSocial;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Municipio = this.Municipio;
				copy.IdMoneda = this.IdMoneda;
				copy.Provincia = this.Provincia;
				copy.IdPais = this.IdPais;
				copy.Telefono = this.Telefono;
				copy.Telefono2 = this.Telefono2;
				copy.FAX = this.FAX;
				copy.EMail = this.EMail;
				copy.Web = this.Web;
				copy.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
				copy.IdRegion = this.IdRegion;
				copy.BaseDeDatos = this.BaseDeDatos;
				// IdSysEmpresa goes through its setter, which also writes the value into the
				// copy's EntityId key.
				copy.IdSysEmpresa = this.IdSysEmpresa;
				// OriginalIdSysEmpresa has its own setter that fires no events, so it is copied on
				// its own line to keep the key value as it was first loaded.
				copy.OriginalIdSysEmpresa = this.OriginalIdSysEmpresa;
				copy.EsCliente = this.EsCliente;
				copy.EsProveedor = this.EsProveedor;
				copy.EsRepresentante = this.EsRepresentante;
				copy.EsTransportista = this.EsTransportista;
				copy.EsCompetencia = this.EsCompetencia;
				copy.Bloqueado = this.Bloqueado;
				// The logo array is shared by reference with the source; writing into its bytes
				// shows up in both objects.
				copy.LogoEmpresa = this.LogoEmpresa;
				copy.EsPropietario = this.EsPropietario;
				// A related object that was already copied in this run is reused, so two entities
				// that share the same source object also share one copy of it.
				if (this.IdGrupoEmpresarialSource != null && existingCopies.Contains(this.IdGrupoEmpresarialSource))
					copy.IdGrupoEmpresarialSource = existingCopies[this.IdGrupoEmpresarialSource] as GrupoEmpresarial;
				else
					copy.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource, existingCopies) as GrupoEmpresarial;
				if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
					copy.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
				else
					copy.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				if (this.IdSectorSource != null && existingCopies.Contains(this.IdSectorSource))
					copy.IdSectorSource = existingCopies[this.IdSectorSource] as Sectores;
				else
					copy.IdSectorSource = MakeCopyOf(this.IdSectorSource, existingCopies) as Sectores;
				// Custom fields are copied by name through SetPropertyValue, so the copy gets the
				// same extra values as the source.
				foreach (DictionaryEntry item in this.CustomFields)
					copy.SetPropertyValue(item.Key.ToString(), item.Value);
				// Each related list is copied with the same existingCopies map, so children that
				// point back to this entity reuse the copy made above.
				copy.ReglaParametroCollection = (TList<ReglaParametro>)MakeCopyOf(ReglaParametroCollection, existingCopies);
				copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>)MakeCopyOf(PrecioArticuloEmpresaCollection, existingCopies);
				copy.AuditoriaCollectionGetByIdEmpresaAuditada = (TList<Auditoria>)MakeCopyOf(AuditoriaCollectionGetByIdEmpresaAuditada, existingCopies);
				copy.AuditoriaCollectionGetByIdEmpresaAuditor = (TList<Auditoria>)MakeCopyOf(AuditoriaCollectionGetByIdEmpresaAuditor, existingCopies);
				copy.MuestraCalidadCollection = (TList<MuestraCalidad>)MakeCopyOf(MuestraCalidadCollection, existingCopies);
				copy.SATCollection = (TList<SAT>)MakeCopyOf(SATCollection, existingCopies);
				copy.FormacionCollection = (TList<Formacion>)MakeCopyOf(FormacionCollection, existingCopies);
				copy.MuestraCollection = (TList<Muestra>)MakeCopyOf(MuestraCollection, existingCopies);
				copy.SeguimientoComercialCollectionGetByIdEmpresaCompetencia = (TList<SeguimientoComercial>)MakeCopyOf(SeguimientoComercialCollectionGetByIdEmpresaCompetencia, existingCopies);
				copy.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)MakeCopyOf(SeguimientoCampanyaEmpresaCollection, existingCopies);
				copy.LineasOfertasCollection = (TList<LineasOfertas>)MakeCopyOf(LineasOfertasCollection, existingCopies);
				copy.UsuariosCollection = (TList<Usuarios>)MakeCopyOf(UsuariosCollection, existingCopies);
				copy.VisitaContactoCollection = (TList<VisitaContacto>)MakeCopyOf(VisitaContactoCollection, existingCopies);
				copy.DomiciliosCollection = (TList<Domicilios>)MakeCopyOf(DomiciliosCollection, existingCopies);
				copy.SeguimientoComercialCollectionGetByIdSysEmpresa = (TList<SeguimientoComercial>)MakeCopyOf(SeguimientoComercialCollectionGetByIdSysEmpresa, existingCopies);
				copy.ContactosCollection = (TList<Contactos>)MakeCopyOf(ContactosCollection, existingCopies);
				copy.EstimacionCollection = (TList<Estimacion>)MakeCopyOf(EstimacionCollection, existingCopies);
				copy.TarifaCollection = (TList<Tarifa>)MakeCopyOf(TarifaCollection, existingCopies);
				copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(ParteOTMCollection, existingCopies);
				copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>)MakeCopyOf(ArticuloEmpresaCollection, existingCopies);
				copy.GastoEmpleadoCollection = (TList<GastoEmpleado>)MakeCopyOf(GastoEmpleadoCollection, existingCopies);
				copy.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)MakeCopyOf(RestriccionArticuloEmpresaCollection, existingCopies);
				copy.LineaMailingCollection = (TList<LineaMailing>)MakeCopyOf(LineaMailingCollection, existingCopies);
				copy.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)MakeCopyOf(DocumentoOfficeEmpresaCollection, existingCopies);
			// The state is set after every property because the setters above can turn an
			// Unchanged copy into Changed; this line makes the copy's state match the source.
			copy.EntityState = this.EntityState;
			// Events are turned back on only once the copy is complete, so observers never see a
			// half-filled entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of this <see cref="Empresas"/> object.
		/// </summary>
		public virtual Empresas Copy()
		{
			// A null map makes Copy start a new table, so each call produces an independent copy
			// graph.
			return this.Copy(null);
		}
		
		#endregion

		#region Clone Methods

		#region ICloneable Members

		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		public object Clone()
		{
			// Clone returns the same deep copy as Copy, which makes the entity usable wherever
			// MakeCopyOf expects ICloneable.
			return this.Copy(null);
		}
		#endregion

		#region ICloneableEx Members

		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// A caller that is already copying a graph passes its own map here, so this entity and
			// its relations join that run instead of being copied twice.
			return this.Copy(existingCopies);
		}
		#endregion

		#region MakeCopyOf
		
		/// <summary>
		/// Returns copy of the specified object
		/// </summary>
		/// <param name="x">The object to clone</param>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null back, so an unset reference stays unset in the copy.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				// Any object that cannot clone itself stops the whole copy, because a shallow
				// fallback would share state between the original and the copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns copy of the specified object
		/// </summary>
		/// <param name="x">The object to clone</param>
		/// <param name="existingCopies"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
						return null;
	
			// ICloneableEx is checked before ICloneable so that objects able to take part in the
			// shared-copies map do so; plain ICloneable objects get a copy that ignores the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// A related object that implements neither interface stops the deep copy with this
				// exception instead of being shared.
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
		
		#region DeepCopy Methods

		/// <summary>
		/// Creates a new <see cref="Empresas"/> instance and copies the property
		/// values from this object.
		/// </summary>
		/// <returns></returns>
		public virtual Empresas DeepCopy()
		{
			// DeepCopy uses EntityHelper instead of the Copy path above, so its handling of
			// related objects follows that helper.
			return EntityHelper.Clone<Empresas>(this as Empresas);
		}
		#endregion
		#endregion

		#region CancelChanges and AcceptChanges Methods

		/// <summary>
		/// Cancels all changes made to this entity since the last call to AcceptChanges Method.
		/// </summary>
		/// <remarks>This method is especially useful on Windows Forms where a form is always based on a current entity.</remarks>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any open BeginEdit is rolled back first, so an edit in progress does not survive the
			// reset below or bring back its snapshot later.
			obj.CancelEdit();

			// The current data is discarded before it is rebuilt, so nothing of the edited values
			// is kept.
			this.entityData = null;

			if (this._originalData != null)
			{
			    // A clone is used so that editing after CancelChanges cannot alter the stored
			    // original; the next call starts again from the same values.
			    this.entityData = this._originalData.Clone() as EmpresasEntityData;
			}
			else
			{
			    // With no original snapshot, meaning AcceptChanges has never run, the entity goes
			    // back to a new, blank data bag whose state is Added.
			    this.entityData = new EmpresasEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties IsDirty and bindingIsNew will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first and may update the state; the snapshot is taken
			// afterwards, so it holds the accepted state together with the values.
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone, so later setter calls do not change it; IsPropertyChanged,
			// HasDataChanged, CancelChanges and GetOriginalEntity all read it.
			this._originalData = this.entityData.Clone() as EmpresasEntityData;
		}
		#endregion

		#region IsPropertyChanged Methods

		/// <summary>
		/// Determines whether the specific Entity property have been updated since the last AcceptChanges method call.
		/// </summary>
		/// <param name="column">The <see cref="EmpresasColumn"/> enumeration member.</param>
		/// <returns><c>true</c> if the specific Entity property have been modified; otherwise <c>false</c> if it's New or has not been updated since the last AcceptChanges method call.</returns>
		public bool IsPropertyChanged(EmpresasColumn column)
		{
			// Each field is compared with its value at the last AcceptChanges; before the first
			// AcceptChanges the entity counts as changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case EmpresasColumn.ClaseEmpresa: return this.entityData.ClaseEmpresa != this._originalData.ClaseEmpresa;
				case EmpresasColumn.IdEmpresa: return this.entityData.IdEmpresa != this._originalData.IdEmpresa;
				case EmpresasColumn.CIFDNI: return this.entityData.CIFDNI != this._originalData.CIFDNI;
				case EmpresasColumn.Empresa: return this.entityData.Empresa != this._originalData.Empresa;
				case EmpresasColumn.IdTipoEmpresa: return this.entityData.IdTipoEmpresa != this._originalData.IdTipoEmpresa;
				case EmpresasColumn.IdClaseEmpresa: return this.entityData.IdClaseEmpresa != this._originalData.IdClaseEmpresa;
				case EmpresasColumn.Actividad: return this.entityData.Actividad != this._originalData.Actividad;
				case EmpresasColumn.NumTrabajadores: return this.entityData.NumTrabajadores != this._originalData.NumTrabajadores;
				case EmpresasColumn.IdIdioma: return this.entityData.IdIdioma != this._originalData.IdIdioma;
				case EmpresasColumn.IdSector: return this.entityData.IdSector != this._originalData.IdSector;
				case EmpresasColumn.Observaciones: return this.entityData.Observaciones != this._originalData.Observaciones;
				case EmpresasColumn.RazonSocial: return this.entityData.RazonSocial != this._originalData.RazonSocial;
				case EmpresasColumn.Direccion: return this.entityData.Direccion != this._originalData.Direccion;
				case EmpresasColumn.CodigoPostal: return this.entityData.CodigoPostal != this._originalData.CodigoPostal;
				case EmpresasColumn.Municipio: return this.entityData.Municipio != this._originalData.Municipio;
				case EmpresasColumn.IdMoneda: return this.entityData.IdMoneda != this._originalData.IdMoneda;
				case EmpresasColumn.Provincia: return this.entityData.Provincia != this._originalData.Provincia;
				case EmpresasColumn.IdPais: return this.entityData.IdPais != this._originalData.IdPais;
				case EmpresasColumn.Telefono: return this.entityData.Telefono != this._originalData.Telefono;
				case EmpresasColumn.Telefono2: return this.entityData.Telefono2 != this._originalData.Telefono2;
				case EmpresasColumn.FAX: return this.entityData.FAX != this._originalData.FAX;
				case EmpresasColumn.EMail: return this.entityData.EMail != this._originalData.EMail;
				case EmpresasColumn.Web: return this.entityData.Web != this._originalData.Web;
				case EmpresasColumn.IdGrupoEmpresarial: return this.entityData.IdGrupoEmpresarial != this._originalData.IdGrupoEmpresarial;
				case EmpresasColumn.IdRegion: return this.entityData.IdRegion != this._originalData.IdRegion;
				case EmpresasColumn.BaseDeDatos: return this.entityData.BaseDeDatos != this._originalData.BaseDeDatos;
				case EmpresasColumn.IdSysEmpresa: return this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
				case EmpresasColumn.EsCliente: return this.entityData.EsCliente != this._originalData.EsCliente;
				case EmpresasColumn.EsProveedor: return this.entityData.EsProveedor != this._originalData.EsProveedor;
				case EmpresasColumn.EsRepresentante: return this.entityData.EsRepresentante != this._originalData.EsRepresentante;
				case EmpresasColumn.EsTransportista: return this.entityData.EsTransportista != this._originalData.EsTransportista;
				case EmpresasColumn.EsCompetencia: return this.entityData.EsCompetencia != this._originalData.EsCompetencia;
				case EmpresasColumn.Bloqueado: return this.entityData.Bloqueado != this._originalData.Bloqueado;
				// The logo is compared by array reference, so an array with the same bytes that is
				// a different instance counts as changed.
				case EmpresasColumn.LogoEmpresa: return this.entityData.LogoEmpresa != this._originalData.LogoEmpresa;
				case EmpresasColumn.EsPropietario: return this.entityData.EsPropietario != this._originalData.EsPropietario;
				// Columns without a case here report no change.
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether any entity properties have been updated since the last AcceptChanges method call.
		/// </summary>
		/// <returns><c>true</c> if any property has been modified; otherwise <c>false</c> if it's New or has not been updated.</returns>
		public bool HasDataChanged()
		{
			// Once one field differs, the || stops the remaining comparisons; the result is true
			// if any field differs from the last accepted snapshot.
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
			hasChanged = hasChanged || this.entityData.ClaseEmpresa != this._originalData.ClaseEmpresa;
			hasChanged = hasChanged || this.entityData.IdEmpresa != this._originalData.IdEmpresa;
			hasChanged = hasChanged || this.entityData.CIFDNI != this._originalData.CIFDNI;
			hasChanged = hasChanged || this.entityData.Empresa != this._originalData.Empresa;
			hasChanged = hasChanged || this.entityData.IdTipoEmpresa != this._originalData.IdTipoEmpresa;
			hasChanged = hasChanged || this.entityData.IdClaseEmpresa != this._originalData.IdClaseEmpresa;
			hasChanged = hasChanged || this.entityData.Actividad != this._originalData.Actividad;
			hasChanged = hasChanged || this.entityData.NumTrabajadores != this._originalData.NumTrabajadores;
			hasChanged = hasChanged || this.entityData.IdIdioma != this._originalData.IdIdioma;
			hasChanged = hasChanged || this.entityData.IdSector != this._originalData.IdSector;
			hasChanged = hasChanged || this.entityData.Observaciones != this._originalData.Observaciones;
			hasChanged = hasChanged || this.entityData.RazonSocial != this._originalData.RazonSocial;
			hasChanged = hasChanged || this.entityData.Direccion != this._originalData.Direccion;
			hasChanged = hasChanged || this.entityData.CodigoPostal != this._originalData.CodigoPostal;
			hasChanged = hasChanged || this.entityData.Municipio != this._originalData.Municipio;
			hasChanged = hasChanged || this.entityData.IdMoneda != this._originalData.IdMoneda;
			hasChanged = hasChanged || this.entityData.Provincia != this._originalData.Provincia;
			hasChanged = hasChanged || this.entityData.IdPais != this._originalData.IdPais;
			hasChanged = hasChanged || this.entityData.Telefono != this._originalData.Telefono;
			hasChanged = hasChanged || this.entityData.Telefono2 != this._originalData.Telefono2;
			hasChanged = hasChanged || this.entityData.FAX != this._originalData.FAX;
			hasChanged = hasChanged || this.entityData.EMail != this._originalData.EMail;
			hasChanged = hasChanged || this.entityData.Web != this._originalData.Web;
			hasChanged = hasChanged || this.entityData.IdGrupoEmpresarial != this._originalData.IdGrupoEmpresarial;
			hasChanged = hasChanged || this.entityData.IdRegion != this._originalData.IdRegion;
			hasChanged = hasChanged || this.entityData.BaseDeDatos != this._originalData.BaseDeDatos;
			hasChanged = hasChanged || this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
			hasChanged = hasChanged || this.entityData.EsCliente != this._originalData.EsCliente;
			hasChanged = hasChanged || this.entityData.EsProveedor != this._originalData.EsProveedor;
			hasChanged = hasChanged || this.entityData.EsRepresentante != this._originalData.EsRepresentante;
			hasChanged = hasChanged || this.entityData.EsTransportista != this._originalData.EsTransportista;
			hasChanged = hasChanged || this.entityData.EsCompetencia != this._originalData.EsCompetencia;
			hasChanged = hasChanged || this.entityData.Bloqueado != this._originalData.Bloqueado;
			hasChanged = hasChanged || this.entityData.LogoEmpresa != this._originalData.LogoEmpresa;
			hasChanged = hasChanged || this.entityData.EsPropietario != this._originalData.EsPropietario;
			return hasChanged;
		}
		#endregion

		#region GetOriginalEntity Method

		/// <summary>
		/// Gets a Entity object based on the original property values of the specified <see cref="Empresas"/> instance.
		/// </summary>
		/// <returns>
		/// This method could be useful in auditing/logging scenario especially in the Save() or Update() method.
		/// </returns>
		/// <remarks>
		/// An entity object with the original data that was retrieved from the data source is returned.  
		/// The original data is a snapshot of the property values since the last AcceptChanges method call. 
		/// </remarks>
		public Empresas GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from the accepted values; it is created
			// through CreateEmpresas and not loaded, so its state is the default for a new
			// instance.
			if (this._originalData != null)
			    return CreateEmpresas(
					 this._originalData.ClaseEmpresa
					, this._originalData.IdEmpresa
					, this._originalData.CIFDNI
					, this._originalData.Empresa
					, this._originalData.IdTipoEmpresa
					, this._originalData.IdClaseEmpresa
					, this._originalData.Actividad
					, this._originalData.NumTrabajadores
					, this._originalData.IdIdioma
					, this._originalData.IdSector
					, this._originalData.Observaciones
					, this._originalData.RazonSocial
					, this._originalData.Direccion
					, this._originalData.CodigoPostal
					, this._originalData.Municipio
					, this._originalData.IdMoneda
					, this._originalData.Provincia
					, this._originalData.IdPais
					, this._originalData.Telefono
					, this._originalData.Telefono2
					, this._originalData.FAX
					, this._originalData.EMail
					, this._originalData.Web
					, this._originalData.IdGrupoEmpresarial
					, this._originalData.IdRegion
					, this._originalData.BaseDeDatos
					, this._originalData.IdSysEmpresa
					, this._originalData.EsCliente
					, this._originalData.EsProveedor
					, this._originalData.EsRepresentante
					, this._originalData.EsTransportista
					, this._originalData.EsCompetencia
					, this._originalData.Bloqueado
					, this._originalData.LogoEmpresa
					, this._originalData.EsPropietario
					);

			// Without a snapshot the current values are the only ones known, so a deep copy of the
			// entity stands in for the original.
			return (Empresas)this.Clone();
		}
		#endregion

		#region Comparision Methods

		/// <summary>
		/// Type-specific Equals
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so comparing an entity with a database null value gives
			// false.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is EmpresasBase)
				return ValueEquals(this, (EmpresasBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// GetHashCode
		/// </summary>
		public override int GetHashCode()
		{
			// A null ClaseEmpresa or IdEmpresa hashes like an empty string; their data-bag defaults
			// are empty strings, and both have NotNull validation rules.
			return ((this.ClaseEmpresa == null) ? string.Empty : this.ClaseEmpresa.ToString()).GetHashCode()
			^ ((this.IdEmpresa == null) ? string.Empty : this.IdEmpresa.ToString()).GetHashCode()
			^ ((this.CIFDNI == null) ? string.Empty : this.CIFDNI.ToString()).GetHashCode()
			^ ((this.Empresa == null) ? string.Empty : this.Empresa.ToString()).GetHashCode()
			^ ((this.IdTipoEmpresa == null) ? string.Empty : this.IdTipoEmpresa.ToString()).GetHashCode()
			^ ((this.IdClaseEmpresa == null) ? string.Empty : this.IdClaseEmpresa.ToString()).GetHashCode()
			^ ((this.Actividad == null) ? string.Empty : this.Actividad.ToString()).GetHashCode()
			^ this.NumTrabajadores.GetHashCode()
			^ ((this.IdIdioma == null) ? string.Empty : this.IdIdioma.ToString()).GetHashCode()
			^ ((this.IdSector == null) ? string.Empty : this.IdSector.ToString()).GetHashCode()
			^ ((this.Observaciones == null) ? string.Empty : this.Observaciones.ToString()).GetHashCode()
			^ ((this.RazonSocial == null) ? string.Empty : this.RazonSocial.ToString()).GetHashCode()
			^ ((this.Direccion == null) ? string.Empty : this.Direccion.ToString()).GetHashCode()
			^ ((this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString()).GetHashCode()
			^ ((this.Municipio == null) ? string.Empty : this.Municipio.ToString()).GetHashCode()
			^ ((this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString()).GetHashCode()
			^ ((this.Provincia == null) ? string.Empty : this.Provincia.ToString()).GetHashCode()
			^ ((this.IdPais == null) ? string.Empty : this.IdPais.ToString()).GetHashCode()
			^ ((this.Telefono == null) ? string.Empty : this.Telefono.ToString()).GetHashCode()
			^ ((this.Telefono2 == null) ? string.Empty : this.Telefono2.ToString()).GetHashCode()
			^ ((this.FAX == null) ? string.Empty : this.FAX.ToString()).GetHashCode()
			^ ((this.EMail == null) ? string.Empty : this.EMail.ToString()).GetHashCode()
			^ ((this.Web == null) ? string.Empty : this.Web.ToString()).GetHashCode()
			^ ((this.IdGrupoEmpresarial == null) ? string.Empty : this.IdGrupoEmpresarial.ToString()).GetHashCode()
			^ ((this.IdRegion == null) ? string.Empty : this.IdRegion.ToString()).GetHashCode()
			^ ((this.BaseDeDatos == null) ? string.Empty : this.BaseDeDatos.ToString()).GetHashCode()
			^ this.IdSysEmpresa.GetHashCode()
			^ this.EsCliente.GetHashCode()
			^ this.EsProveedor.GetHashCode()
			^ this.EsRepresentante.GetHashCode()
			^ this.EsTransportista.GetHashCode()
			^ this.EsCompetencia.GetHashCode()
			^ ((!this.Bloqueado.HasValue) ? string.Empty : this.Bloqueado.ToString()).GetHashCode()
			^ ((this.LogoEmpresa == null) ? string.Empty : this.LogoEmpresa.ToString()).GetHashCode()
			^ ((!this.EsPropietario.HasValue) ? string.Empty : this.EsPropietario.ToString()).GetHashCode()
			;
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns></returns>
		/// <remarks></remarks>
		public virtual bool Equals(EmpresasBase toObject)
		{
			if (toObject == null)
				return false;

			// This overload is picked for EmpresasBase arguments at compile time and skips the
			// DBNull check of the object overload.
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Value-wise comparison of 2 objects of <see cref="EmpresasBase"/> entities to determine if their values are equal.
		/// </summary>
		public static bool ValueEquals(EmpresasBase Object1, EmpresasBase Object2)
		{
			// if both are set to null, the return true
			if (Object1 == null && Object2 == null) return true;

			// if one but not the both yet are nulle, then return false
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;


			// Every field is checked even after one differs; the result is false if any pair
			// differs and true only if all match.
			bool equal = true;
			if (Object1.ClaseEmpresa != Object2.ClaseEmpresa)
				equal = false;
			if (Object1.IdEmpresa != Object2.IdEmpresa)
				equal = false;
			// Two nulls count as equal here; a null against any value, even an empty string,
			// counts as different.
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI)
					equal = false;
			}
			else if ((Object1.CIFDNI == null) != (Object2.CIFDNI == null))
			{
				equal = false;
			}

			if (Object1.Empresa != null && Object2.Empresa != null)
			{
				if (Object1.Empresa != Object2.Empresa)
					equal = false;
			}
			else if ((Object1.Empresa == null) != (Object2.Empresa == null))
			{
				equal = false;
			}

			if (Object1.IdTipoEmpresa != null && Object2.IdTipoEmpresa != null)
			{
				if (Object1.IdTipoEmpresa != Object2.IdTipoEmpresa)
					equal = false;
			}
			else if ((Object1.IdTipoEmpresa == null) != (Object2.IdTipoEmpresa == null))
			{
				equal = false;
			}

			if (Object1.IdClaseEmpresa != null && Object2.IdClaseEmpresa != null)
			{
				if (Object1.IdClaseEmpresa != Object2.IdClaseEmpresa)
					equal = false;
			}
			else if ((Object1.IdClaseEmpresa == null) != (Object2.IdClaseEmpresa == null))
			{
				equal = false;
			}

			if (Object1.Actividad != null && Object2.Actividad != null)
			{
				if (Object1.Actividad != Object2.Actividad)
					equal = false;
			}
			else if ((Object1.Actividad == null) != (Object2.Actividad == null))
			{
				equal = false;
			}

			if (Object1.NumTrabajadores != Object2.NumTrabajadores)
				equal = false;
			if (Object1.IdIdioma != null && Object2.IdIdioma != null)
			{
				if (Object1.IdIdioma != Object2.IdIdioma)
					equal = false;
			}
			else if ((Object1.IdIdioma == null) != (Object2.IdIdioma == null))
			{
				equal = false;
			}

			if (Object1.IdSector != null && Object2.IdSector != null)
			{
				if (Object1.IdSector != Object2.IdSector)
					equal = false;
			}
			else if ((Object1.IdSector == null) != (Object2.IdSector == null))
			{
				equal = false;
			}

			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if ((Object1.Observaciones == null) != (Object2.Observaciones == null))
			{
				equal = false;
			}

			if (Object1.RazonSocial != null && Object2.RazonSocial != null)
			{
				if (Object1.RazonSocial != Object2.RazonSocial)
					equal = false;
			}
			else if ((Object1.RazonSocial == null) != (Object2.RazonSocial == null))
			{
				equal = false;
			}

			if (Object1.Direccion != null && Object2.Direccion != null)
			{
				if (Object1.Direccion != Object2.Direccion)
					equal = false;
			}
			else if ((Object1.Direccion == null) != (Object2.Direccion == null))
			{
				equal = false;
			}

			if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal)
					equal = false;
			}
			else if ((Object1.CodigoPostal == null) != (Object2.CodigoPostal == null))
			{
				equal = false;
			}

			if (Object1.Municipio != null && Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio)
					equal = false;
			}
			else if ((Object1.Municipio == null) != (Object2.Municipio == null))
			{
				equal = false;
			}

			if (Object1.IdMoneda != null && Object2.IdMoneda != null)
			{
				if (Object1.IdMoneda != Object2.IdMoneda)
					equal = false;
			}
			else if ((Object1.IdMoneda == null) != (Object2.IdMoneda == null))
			{
				equal = false;
			}

			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia)
					equal = false;
			}
			else if ((Object1.Provincia == null) != (Object2.Provincia == null))
			{
				equal = false;
			}

			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais)
					equal = false;
			}
			else if ((Object1.IdPais == null) != (Object2.IdPais == null))
			{
				equal = false;
			}

			if (Object1.Telefono != null && Object2.Telefono != null)
			{
				if (Object1.Telefono != Object2.Telefono)
					equal = false;
			}
			else if ((Object1.Telefono == null) != (Object2.Telefono == null))
			{
				equal = false;
			}

			if (Object1.Telefono2 != null && Object2.Telefono2 != null)
			{
				if (Object1.Telefono2 != Object2.Telefono2)
					equal = false;
			}
			else if ((Object1.Telefono2 == null) != (Object2.Telefono2 == null))
			{
				equal = false;
			}

			if (Object1.FAX != null && Object2.FAX != null)
			{
				if (Object1.FAX != Object2.FAX)
					equal = false;
			}
			else if ((Object1.FAX == null) != (Object2.FAX == null))
			{
				equal = false;
			}

			if (Object1.EMail != null && Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail)
					equal = false;
			}
			else if ((Object1.EMail == null) != (Object2.EMail == null))
			{
				equal = false;
			}

			if (Object1.Web != null && Object2.Web != null)
			{
				if (Object1.Web != Object2.Web)
					equal = false;
			}
			else if ((Object1.Web == null) != (Object2.Web == null))
			{
				equal = false;
			}

			if (Object1.IdGrupoEmpresarial != null && Object2.IdGrupoEmpresarial != null)
			{
				if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial)
					equal = false;
			}
			else if ((Object1.IdGrupoEmpresarial == null) != (Object2.IdGrupoEmpresarial == null))
			{
				equal = false;
			}

			if (Object1.IdRegion != null && Object2.IdRegion != null)
			{
				if (Object1.IdRegion != Object2.IdRegion)
					equal = false;
			}
			else if ((Object1.IdRegion == null) != (Object2.IdRegion == null))
			{
				equal = false;
			}

			if (Object1.BaseDeDatos != null && Object2.BaseDeDatos != null)
			{
				if (Object1.BaseDeDatos != Object2.BaseDeDatos)
					equal = false;
			}
			else if ((Object1.BaseDeDatos == null) != (Object2.BaseDeDatos == null))
			{
				equal = false;
			}

			if (Object1.IdSysEmpresa != Object2.IdSysEmpresa)
				equal = false;
			if (Object1.EsCliente != Object2.EsCliente)
				equal = false;
			if (Object1.EsProveedor != Object2.EsProveedor)
				equal = false;
			if (Object1.EsRepresentante != Object2.EsRepresentante)
				equal = false;
			if (Object1.EsTransportista != Object2.EsTransportista)
				equal = false;
			if (Object1.EsCompetencia != Object2.EsCompetencia)
				equal = false;
			if (Object1.Bloqueado != null && Object2.Bloqueado != null)
			{
				if (Object1.Bloqueado != Object2.Bloqueado)
					equal = false;
			}
			else if ((Object1.Bloqueado == null) != (Object2.Bloqueado == null))
			{
				equal = false;
			}

			// The logo is compared by reference, so two arrays with the same bytes count as
			// different unless they are the same instance.
			if (Object1.LogoEmpresa != null && Object2.LogoEmpresa != null)
			{
				if (Object1.LogoEmpresa != Object2.LogoEmpresa)
					equal = false;
			}
			else if ((Object1.LogoEmpresa == null) != (Object2.LogoEmpresa == null))
			{
				equal = false;
			}

			// For the nullable flags, two missing values are equal and a missing value never
			// equals true or false.
			if (Object1.EsPropietario != null && Object2.EsPropietario != null)
			{
				if (Object1.EsPropietario != Object2.EsPropietario)
					equal = false;
			}
			else if ((Object1.EsPropietario == null) != (Object2.EsPropietario == null))
			{
				equal = false;
			}

			// The collections, the related sources and EntityState are not part of the comparison;
			// two entities with the same field values are equal even if their relations differ.
			return equal;
		}

		#endregion Comparision Method

		#region IComponent Properties

		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.Component.
		/// </summary>
		/// <value>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IComponent Event

		/// <summary>
		/// Represents the method that will handle the Disposed event of a component. 
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		#endregion IComponent Event

		#region IComponent Methods

		/// <summary>
		/// Disposes of the resources (other than memory) used by the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is cut before Disposed fires, so handlers no longer see
			// this entity as part of any list.
			parentCollection = null;
			Dispose(true);
			// Finalization is suppressed because all cleanup has already run in Dispose(true).
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on an explicit Dispose call, never from a finalizer path.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion IComponent Methods

		#region Source Variables

		private ISite _site = null;

		#endregion

		#region Source Properties

		/// <summary>
		/// 	Holds a reference to the GrupoEmpresarial for the IdGrupoEmpresarial with a FK Constraint of FK_Empresas_GrupoEmpresarial, and value of <c>GrupoEmpresarial</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GrupoEmpresarial IdGrupoEmpresarialSource
		{
			// Related source objects live in the data bag, so CancelEdit and CancelChanges restore
			// them along with the field values.
			get { return this.entityData.IdGrupoEmpresarialSource; }
			set { this.entityData.IdGrupoEmpresarialSource = value; }
		}

		/// <summary>
		/// 	Holds a reference to the Idiomas for the IdIdioma with a FK Constraint of FK_Empresas_Idiomas, and value of <c>IdiomaVisualizacion</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Idiomas IdIdiomaSource
		{
			get { return this.entityData.IdIdiomaSource; }
			set { this.entityData.IdIdiomaSource = value; }
		}

		/// <summary>
		/// 	Holds a reference to the Monedas for the IdMoneda with a FK Constraint of FK_Empresas_Monedas, and value of <c>MonedaEmpresa</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return this.entityData.IdMonedaSource; }
			set { this.entityData.IdMonedaSource = value; }
		}

		/// <summary>
		/// 	Holds a reference to the Paises for the IdPais with a FK Constraint of FK_Empresas_Paises, and value of <c>Pais</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return this.entityData.IdPaisSource; }
			set { this.entityData.IdPaisSource = value; }
		}

		/// <summary>
		/// 	Holds a reference to the Sectores for the IdSector with a FK Constraint of FK_Empresas_Sectores, and value of <c>SectorEmpresa</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Sectores IdSectorSource
		{
			get { return this.entityData.IdSectorSource; }
			set { this.entityData.IdSectorSource = value; }
		}

		#endregion Source Properties

		#region Collection Properties

		/// <summary>
		/// 	Represents the collection of ReglaParametro objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="ReglaParametro"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<ReglaParametro> ReglaParametroCollection
		{
			get
			{
				// The getter never returns null; the first read creates an empty list, so reading
				// a relation that was never loaded gives an empty list instead of null.
				if (this.entityData.ReglaParametroCollection == null)
				{
				    this.entityData.ReglaParametroCollection = new TList<ReglaParametro>();
				}
				
				return this.entityData.ReglaParametroCollection;
			}
            set
			{ 
                  // The setter stores the given list as is, null included; the next read then
                  // replaces a null with a new empty list.
                  this.entityData.ReglaParametroCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of PrecioArticuloEmpresa objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="PrecioArticuloEmpresa"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			get
			{
				if (this.entityData.PrecioArticuloEmpresaCollection == null)
				{
				    this.entityData.PrecioArticuloEmpresaCollection = new TList<PrecioArticuloEmpresa>();
				}
				
				return this.entityData.PrecioArticuloEmpresaCollection;
			}
            set
			{ 
                  this.entityData.PrecioArticuloEmpresaCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Auditoria objects for the 
		/// 	IdEmpresaAuditada foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Auditoria"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Auditoria> AuditoriaCollectionGetByIdEmpresaAuditada
		{
			get
			{
				if (this.entityData.AuditoriaCollectionGetByIdEmpresaAuditada == null)
				{
				    this.entityData.AuditoriaCollectionGetByIdEmpresaAuditada = new TList<Auditoria>();
				}
				
				return this.entityData.AuditoriaCollectionGetByIdEmpresaAuditada;
			}
            set
			{ 
                  this.entityData.AuditoriaCollectionGetByIdEmpresaAuditada = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Auditoria objects for the 
		/// 	IdEmpresaAuditor foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Auditoria"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Auditoria> AuditoriaCollectionGetByIdEmpresaAuditor
		{
			get
			{
				if (this.entityData.AuditoriaCollectionGetByIdEmpresaAuditor == null)
				{
				    this.entityData.AuditoriaCollectionGetByIdEmpresaAuditor = new TList<Auditoria>();
				}
				
				return this.entityData.AuditoriaCollectionGetByIdEmpresaAuditor;
			}
            set
			{ 
                  this.entityData.AuditoriaCollectionGetByIdEmpresaAuditor = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of MuestraCalidad objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="MuestraCalidad"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get
			{
				if (this.entityData.MuestraCalidadCollection == null)
				{
				    this.entityData.MuestraCalidadCollection = new TList<MuestraCalidad>();
				}
				
				return this.entityData.MuestraCalidadCollection;
			}
            set
			{ 
                  this.entityData.MuestraCalidadCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of SAT objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="SAT"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<SAT> SATCollection
		{
			get
			{
				if (this.entityData.SATCollection == null)
				{
				    this.entityData.SATCollection = new TList<SAT>();
				}
				
				return this.entityData.SATCollection;
			}
            set
			{ 
                  this.entityData.SATCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Formacion objects for the 
		/// 	IdEmpresaFormadora foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Formacion"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Formacion> FormacionCollection
		{
			get
			{
				if (this.entityData.FormacionCollection == null)
				{
				    this.entityData.FormacionCollection = new TList<Formacion>();
				}
				
				return this.entityData.FormacionCollection;
			}
            set
			{ 
                  this.entityData.FormacionCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Muestra objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Muestra"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Muestra> MuestraCollection
		{
			get
			{
				if (this.entityData.MuestraCollection == null)
				{
				    this.entityData.MuestraCollection = new TList<Muestra>();
				}
				
				return this.entityData.MuestraCollection;
			}
            set
			{ 
                  this.entityData.MuestraCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of SeguimientoComercial objects for the 
		/// 	IdEmpresaCompetencia foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="SeguimientoComercial"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<SeguimientoComercial> SeguimientoComercialCollectionGetByIdEmpresaCompetencia
		{
			get
			{
				if (this.entityData.SeguimientoComercialCollectionGetByIdEmpresaCompetencia == null)
				{
				    this.entityData.SeguimientoComercialCollectionGetByIdEmpresaCompetencia = new TList<SeguimientoComercial>();
				}
				
				return this.entityData.SeguimientoComercialCollectionGetByIdEmpresaCompetencia;
			}
            set
			{ 
                  this.entityData.SeguimientoComercialCollectionGetByIdEmpresaCompetencia = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of SeguimientoCampanyaEmpresa objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="SeguimientoCampanyaEmpresa"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
		{
			get
			{
				if (this.entityData.SeguimientoCampanyaEmpresaCollection == null)
				{
				    this.entityData.SeguimientoCampanyaEmpresaCollection = new TList<SeguimientoCampanyaEmpresa>();
				}
				
				return this.entityData.SeguimientoCampanyaEmpresaCollection;
			}
            set
			{ 
                  this.entityData.SeguimientoCampanyaEmpresaCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of LineasOfertas objects for the 
		/// 	IdEmpresaCompetencia foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="LineasOfertas"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<LineasOfertas> LineasOfertasCollection
		{
			get
			{
				if (this.entityData.LineasOfertasCollection == null)
				{
				    this.entityData.LineasOfertasCollection = new TList<LineasOfertas>();
				}
				
				return this.entityData.LineasOfertasCollection;
			}
            set
			{ 
                  this.entityData.LineasOfertasCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Usuarios objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Usuarios"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Usuarios> UsuariosCollection
		{
			get
			{
				if (this.entityData.UsuariosCollection == null)
				{
				    this.entityData.UsuariosCollection = new TList<Usuarios>();
				}
				
				return this.entityData.UsuariosCollection;
			}
            set
			{ 
                  this.entityData.UsuariosCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of VisitaContacto objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="VisitaContacto"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<VisitaContacto> VisitaContactoCollection
		{
			get
			{
				if (this.entityData.VisitaContactoCollection == null)
				{
				    this.entityData.VisitaContactoCollection = new TList<VisitaContacto>();
				}
				
				return this.entityData.VisitaContactoCollection;
			}
            set
			{ 
                  this.entityData.VisitaContactoCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Domicilios objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Domicilios"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Domicilios> DomiciliosCollection
		{
			get
			{
				if (this.entityData.DomiciliosCollection == null)
				{
				    this.entityData.DomiciliosCollection = new TList<Domicilios>();
				}
				
				return this.entityData.DomiciliosCollection;
			}
            set
			{ 
                  this.entityData.DomiciliosCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of SeguimientoComercial objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="SeguimientoComercial"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<SeguimientoComercial> SeguimientoComercialCollectionGetByIdSysEmpresa
		{
			get
			{
				if (this.entityData.SeguimientoComercialCollectionGetByIdSysEmpresa == null)
				{
				    this.entityData.SeguimientoComercialCollectionGetByIdSysEmpresa = new TList<SeguimientoComercial>();
				}
				
				return this.entityData.SeguimientoComercialCollectionGetByIdSysEmpresa;
			}
            set
			{ 
                  this.entityData.SeguimientoComercialCollectionGetByIdSysEmpresa = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Contactos objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Contactos"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Contactos> ContactosCollection
		{
			get
			{
				if (this.entityData.ContactosCollection == null)
				{
				    this.entityData.ContactosCollection = new TList<Contactos>();
				}
				
				return this.entityData.ContactosCollection;
			}
            set
			{ 
                  this.entityData.ContactosCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Estimacion objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Estimacion"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Estimacion> EstimacionCollection
		{
			get
			{
				if (this.entityData.EstimacionCollection == null)
				{
				    this.entityData.EstimacionCollection = new TList<Estimacion>();
				}
				
				return this.entityData.EstimacionCollection;
			}
            set
			{ 
                  this.entityData.EstimacionCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of Tarifa objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="Tarifa"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<Tarifa> TarifaCollection
		{
			get
			{
				if (this.entityData.TarifaCollection == null)
				{
				    this.entityData.TarifaCollection = new TList<Tarifa>();
				}
				
				return this.entityData.TarifaCollection;
			}
            set
			{ 
                  this.entityData.TarifaCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of ParteOTM objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="ParteOTM"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<ParteOTM> ParteOTMCollection
		{
			get
			{
				if (this.entityData.ParteOTMCollection == null)
				{
				    this.entityData.ParteOTMCollection = new TList<ParteOTM>();
				}
				
				return this.entityData.ParteOTMCollection;
			}
            set
			{ 
                  this.entityData.ParteOTMCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of ArticuloEmpresa objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="ArticuloEmpresa"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
			get
			{
				if (this.entityData.ArticuloEmpresaCollection == null)
				{
				    this.entityData.ArticuloEmpresaCollection = new TList<ArticuloEmpresa>();
				}
				
				return this.entityData.ArticuloEmpresaCollection;
			}
            set
			{ 
                  this.entityData.ArticuloEmpresaCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of GastoEmpleado objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="GastoEmpleado"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			get
			{
				if (this.entityData.GastoEmpleadoCollection == null)
				{
				    this.entityData.GastoEmpleadoCollection = new TList<GastoEmpleado>();
				}
				
				return this.entityData.GastoEmpleadoCollection;
			}
            set
			{ 
                  this.entityData.GastoEmpleadoCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of RestriccionArticuloEmpresa objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="RestriccionArticuloEmpresa"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection
		{
			get
			{
				if (this.entityData.RestriccionArticuloEmpresaCollection == null)
				{
				    this.entityData.RestriccionArticuloEmpresaCollection = new TList<RestriccionArticuloEmpresa>();
				}
				
				return this.entityData.RestriccionArticuloEmpresaCollection;
			}
            set
			{ 
                  this.entityData.RestriccionArticuloEmpresaCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of LineaMailing objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="LineaMailing"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<LineaMailing> LineaMailingCollection
		{
			get
			{
				if (this.entityData.LineaMailingCollection == null)
				{
				    this.entityData.LineaMailingCollection = new TList<LineaMailing>();
				}
				
				return this.entityData.LineaMailingCollection;
			}
            set
			{ 
                  this.entityData.LineaMailingCollection = value;
            }
		}
		
		/// <summary>
		/// 	Represents the collection of DocumentoOfficeEmpresa objects for the 
		/// 	IdSysEmpresa foreign key.
		/// </summary>
		/// <value>Contains a collection of <see cref="DocumentoOfficeEmpresa"/> objects.</value>
		[Bindable(BindableSupport.No)]
        public virtual TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
		{
			get
			{
				if (this.entityData.DocumentoOfficeEmpresaCollection == null)
				{
				    this.entityData.DocumentoOfficeEmpresaCollection = new TList<DocumentoOfficeEmpresa>();
				}
				
				return this.entityData.DocumentoOfficeEmpresaCollection;
			}
            set
			{ 
                  this.entityData.DocumentoOfficeEmpresaCollection = value;
            }
		}
		
		#endregion Collection Properties

		#region OnColumnChanged
		
		/// <summary>
		/// Event Delegate for Column Changing
		/// </summary>
		[field: NonSerialized]
		public event EmpresasEventHandler ColumnChanging;

		/// <summary>
		/// Event Delegate for Column Changed
		/// </summary>
		[field: NonSerialized]
		public event EmpresasEventHandler ColumnChanged;
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(EmpresasColumn column)
		{
			// This overload passes no value, so listeners get null as the column value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(EmpresasColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(EmpresasColumn column, object value)
		{
			// When events are suppressed, no ColumnChanging is raised; Copy relies on this while
			// it fills a new entity.
			if (!SuppressEntityEvents)
			{
				EmpresasEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new EmpresasEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(EmpresasColumn column, object value)
		{
			// When events are suppressed, neither the event nor the notice to the owning list is
			// raised.
			if (!SuppressEntityEvents)
			{
				EmpresasEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new EmpresasEventArgs(column, value));
				}

				// The owning list is told after ColumnChanged listeners have run, so the list sees
				// the entity once all handlers are done.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region AcceptChanges

		#endregion AcceptChanges

		#region Properties

		/// <summary>
		/// Gets the <see cref="EmpresasEntityData"/> object that contains all the original
		/// values since the last time the AcceptChanges method was called.
		/// </summary>
		[Browsable(false)]
		public EmpresasEntityData OriginalData
		{
			// Null until AcceptChanges is called for the first time; after that it holds a clone
			// of the accepted values.
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region EntityId Property

        /// <summary>
        /// Gets or sets the unique identifier for this object.
        /// </summary>
		[XmlIgnore]
		public virtual EmpresasKey EntityId
		{
			get 
			{
				// The key is created on first read and bound to this entity; the IdSysEmpresa
				// setter reads it, so it always exists after the first key change.
				if (_entityId == null)
				{
                    _entityId = new EmpresasKey(this);
                }
                return _entityId;
			}
			set 
			{
				// An assigned key is bound to this entity first, so it reports this entity's
				// values; null clears the key, and the next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the entity state which allows you to track the 
		/// state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state is stored in the data bag, so it is saved, cloned and restored
				// together with the values.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, on first read, as "Empresas|" plus IdSysEmpresa; for
				// example, IdSysEmpresa 42 gives "Empresas|42". Later changes to IdSysEmpresa do
				// not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Empresas")
					.Append("|").Append(this.IdSysEmpresa.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once the key has been read or set it can never go back to
				// unset.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region ToString Method

		/// <summary>
		/// Returns a String that represents the current Object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 35 is the line break and 36 the runtime type name, so the text starts
			// with the type and lists one field per line; the culture is fixed so numbers and
			// flags print the same everywhere.
			return string.Format(CultureInfo.InvariantCulture,
			"{36}" +
			"{35}- ClaseEmpresa: {0}" +
			"{35}- IdEmpresa: {1}" +
			"{35}- CIFDNI: {2}" +
			"{35}- Empresa: {3}" +
			"{35}- IdTipoEmpresa: {4}" +
			"{35}- IdClaseEmpresa: {5}" +
			"{35}- Actividad: {6}" +
			"{35}- NumTrabajadores: {7}" +
			"{35}- IdIdioma: {8}" +
			"{35}- IdSector: {9}" +
			"{35}- Observaciones: {10}" +
			"{35}- RazonSocial: {11}" +
			"{35}- Direccion: {12}" +
			"{35}- CodigoPostal: {13}" +
			"{35}- Municipio: {14}" +
			"{35}- IdMoneda: {15}" +
			"{35}- Provincia: {16}" +
			"{35}- IdPais: {17}" +
			"{35}- Telefono: {18}" +
			"{35}- Telefono2: {19}" +
			"{35}- FAX: {20}" +
			"{35}- EMail: {21}" +
			"{35}- Web: {22}" +
			"{35}- IdGrupoEmpresarial: {23}" +
			"{35}- IdRegion: {24}" +
			"{35}- BaseDeDatos: {25}" +
			"{35}- IdSysEmpresa: {26}" +
			"{35}- EsCliente: {27}" +
			"{35}- EsProveedor: {28}" +
			"{35}- EsRepresentante: {29}" +
			"{35}- EsTransportista: {30}" +
			"{35}- EsCompetencia: {31}" +
			"{35}- Bloqueado: {32}" +
			"{35}- LogoEmpresa: {33}" +
			"{35}- EsPropietario: {34}" +
			"{35}",
			this.ClaseEmpresa,
			this.IdEmpresa,
			(this.CIFDNI == null) ? string.Empty : this.CIFDNI.ToString(),
			(this.Empresa == null) ? string.Empty : this.Empresa.ToString(),
			(this.IdTipoEmpresa == null) ? string.Empty : this.IdTipoEmpresa.ToString(),
			(this.IdClaseEmpresa == null) ? string.Empty : this.IdClaseEmpresa.ToString(),
			(this.Actividad == null) ? string.Empty : this.Actividad.ToString(),
			this.NumTrabajadores,
			(this.IdIdioma == null) ? string.Empty : this.IdIdioma.ToString(),
			(this.IdSector == null) ? string.Empty : this.IdSector.ToString(),
			(this.Observaciones == null) ? string.Empty : this.Observaciones.ToString(),
			(this.RazonSocial == null) ? string.Empty : this.RazonSocial.ToString(),
			(this.Direccion == null) ? string.Empty : this.Direccion.ToString(),
			(this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString(),
			(this.Municipio == null) ? string.Empty : this.Municipio.ToString(),
			(this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString(),
			(this.Provincia == null) ? string.Empty : this.Provincia.ToString(),
			(this.IdPais == null) ? string.Empty : this.IdPais.ToString(),
			(this.Telefono == null) ? string.Empty : this.Telefono.ToString(),
			(this.Telefono2 == null) ? string.Empty : this.Telefono2.ToString(),
			(this.FAX == null) ? string.Empty : this.FAX.ToString(),
			(this.EMail == null) ? string.Empty : this.EMail.ToString(),
			(this.Web == null) ? string.Empty : this.Web.ToString(),
			(this.IdGrupoEmpresarial == null) ? string.Empty : this.IdGrupoEmpresarial.ToString(),
			(this.IdRegion == null) ? string.Empty : this.IdRegion.ToString(),
			(this.BaseDeDatos == null) ? string.Empty : this.BaseDeDatos.ToString(),
			this.IdSysEmpresa,
			this.EsCliente,
			this.EsProveedor,
			this.EsRepresentante,
			this.EsTransportista,
			this.EsCompetencia,
			(!this.Bloqueado.HasValue) ? string.Empty : this.Bloqueado.ToString(),
			(this.LogoEmpresa == null) ? string.Empty : this.LogoEmpresa.ToString(),
			(!this.EsPropietario.HasValue) ? string.Empty : this.EsPropietario.ToString(),
			System.Environment.NewLine,
			this.GetType());
		}
		#endregion
		
		#region EntityData Class

		/// <summary>
		/// This class provides a serializable bag to hold all the entity
		/// members/properties during a serialization operation.
		/// </summary>
		/// <remarks>
        /// This is a performance enhancement over serializing all the members of the 
        /// business entity class directly.
        /// 
        /// Also - this type is used as a holding class 
        /// for the original data values when a AcceptChanges() method is called. 
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Serializable]
		public class EmpresasEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// IdSysEmpresa
			/// </summary>
			public long IdSysEmpresa;
			/// <summary>
			/// Original value of IdSysEmpresa
			/// </summary>
			public long OriginalIdSysEmpresa;

			/// <summary>ClaseEmpresa</summary>
			public string ClaseEmpresa = string.Empty;
			/// <summary>IdEmpresa</summary>
			public string IdEmpresa = string.Empty;
			/// <summary>CIFDNI</summary>
			public string CIFDNI = null;
			/// <summary>Empresa</summary>
			public string Empresa = null;
			/// <summary>IdTipoEmpresa</summary>
			public string IdTipoEmpresa = null;
			/// <summary>IdClaseEmpresa</summary>
			public string IdClaseEmpresa = null;
			/// <summary>Actividad</summary>
			public string Actividad = null;
			/// <summary>NumTrabajadores</summary>
			public int NumTrabajadores = 0;
			/// <summary>IdIdioma</summary>
			public string IdIdioma = null;
			/// <summary>IdSector</summary>
			public string IdSector = null;
			/// <summary>Observaciones</summary>
			public string Observaciones = null;
			/// <summary>RazonSocial</summary>
			public string RazonSocial = null;
			/// <summary>Direccion</summary>
			public string Direccion = null;
			/// <summary>CodigoPostal</summary>
			public string CodigoPostal = null;
			/// <summary>Municipio</summary>
			public string Municipio = null;
			/// <summary>IdMoneda</summary>
			public string IdMoneda = null;
			/// <summary>Provincia</summary>
			public string Provincia = null;
			/// <summary>IdPais</summary>
			public string IdPais = null;
			/// <summary>Telefono</summary>
			public string Telefono = null;
			/// <summary>Telefono2</summary>
			public string Telefono2 = null;
			/// <summary>FAX</summary>
			public string FAX = null;
			/// <summary>EMail</summary>
			public string EMail = null;
			/// <summary>Web</summary>
			public string Web = null;
			/// <summary>IdGrupoEmpresarial</summary>
			public string IdGrupoEmpresarial = null;
			/// <summary>IdRegion</summary>
			public string IdRegion = null;
			/// <summary>BaseDeDatos</summary>
			public string BaseDeDatos = null;
			/// <summary>EsCliente</summary>
			public bool EsCliente = false;
			/// <summary>EsProveedor</summary>
			public bool EsProveedor = false;
			/// <summary>EsRepresentante</summary>
			public bool EsRepresentante = false;
			/// <summary>EsTransportista</summary>
			public bool EsTransportista = false;
			/// <summary>EsCompetencia</summary>
			public bool EsCompetencia = false;
			/// <summary>Bloqueado</summary>
			public bool? Bloqueado = null;
			/// <summary>LogoEmpresa</summary>
			public byte[] LogoEmpresa = null;
			/// <summary>EsPropietario</summary>
			public bool? EsPropietario = null;

			/// <summary>
			/// The related lists are created on first read, so a null field means the list was
			/// never touched; Clone() copies only lists that are not null.
			/// </summary>
			private TList<ReglaParametro> _reglaParametroIdSysEmpresa;
			private TList<PrecioArticuloEmpresa> _precioArticuloEmpresaIdSysEmpresa;
			private TList<Auditoria> _auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditada;
			private TList<Auditoria> _auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditor;
			private TList<MuestraCalidad> _muestraCalidadIdSysEmpresa;
			private TList<SAT> _sATIdSysEmpresa;
			private TList<Formacion> _formacionIdEmpresaFormadora;
			private TList<Muestra> _muestraIdSysEmpresa;
			private TList<SeguimientoComercial> _seguimientoComercialIdEmpresaCompetenciaGetByIdEmpresaCompetencia;
			private TList<SeguimientoCampanyaEmpresa> _seguimientoCampanyaEmpresaIdSysEmpresa;
			private TList<LineasOfertas> _lineasOfertasIdEmpresaCompetencia;
			private TList<Usuarios> _usuariosIdSysEmpresa;
			private TList<VisitaContacto> _visitaContactoIdSysEmpresa;
			private TList<Domicilios> _domiciliosIdSysEmpresa;
			private TList<SeguimientoComercial> _seguimientoComercialIdEmpresaCompetenciaGetByIdSysEmpresa;
			private TList<Contactos> _contactosIdSysEmpresa;
			private TList<Estimacion> _estimacionIdSysEmpresa;
			private TList<Tarifa> _tarifaIdSysEmpresa;
			private TList<ParteOTM> _parteOTMIdSysEmpresa;
			private TList<ArticuloEmpresa> _articuloEmpresaIdSysEmpresa;
			private TList<GastoEmpleado> _gastoEmpleadoIdSysEmpresa;
			private TList<RestriccionArticuloEmpresa> _restriccionArticuloEmpresaIdSysEmpresa;
			private TList<LineaMailing> _lineaMailingIdSysEmpresa;
			private TList<DocumentoOfficeEmpresa> _documentoOfficeEmpresaIdSysEmpresa;

			private GrupoEmpresarial _idGrupoEmpresarialSource = null;
			private Idiomas _idIdiomaSource = null;
			private Monedas _idMonedaSource = null;
			private Paises _idPaisSource = null;
			private Sectores _idSectorSource = null;

			/// <summary>
			/// A new data bag starts as Added, so a newly built entity counts as a new row until
			/// something changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// The entity changed status of this data object.
			/// </summary>
            
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="EmpresasEntityData"/> class.
			/// </summary>
			public EmpresasEntityData()
			{
				
			}

			/// <summary>
			/// ReglaParametroCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of ReglaParametro objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="ReglaParametro"/> objects.</value>
			public TList<ReglaParametro> ReglaParametroCollection
			{
				get
				{
					if (this._reglaParametroIdSysEmpresa == null)
					{
					    this._reglaParametroIdSysEmpresa = new TList<ReglaParametro>();
					}
					
					return _reglaParametroIdSysEmpresa;
				}
                set
				{ 
                      _reglaParametroIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// PrecioArticuloEmpresaCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of PrecioArticuloEmpresa objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="PrecioArticuloEmpresa"/> objects.</value>
			public TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
			{
				get
				{
					if (this._precioArticuloEmpresaIdSysEmpresa == null)
					{
					    this._precioArticuloEmpresaIdSysEmpresa = new TList<PrecioArticuloEmpresa>();
					}
					
					return _precioArticuloEmpresaIdSysEmpresa;
				}
                set
				{ 
                      _precioArticuloEmpresaIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// AuditoriaCollectionGetByIdEmpresaAuditada
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Auditoria objects for the 
			/// 	IdEmpresaAuditada foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Auditoria"/> objects.</value>
			public TList<Auditoria> AuditoriaCollectionGetByIdEmpresaAuditada
			{
				get
				{
					if (this._auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditada == null)
					{
					    this._auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditada = new TList<Auditoria>();
					}
					
					return _auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditada;
				}
                set
				{ 
                      _auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditada = value;
                }
			}
			
			/// <summary>
			/// AuditoriaCollectionGetByIdEmpresaAuditor
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Auditoria objects for the 
			/// 	IdEmpresaAuditor foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Auditoria"/> objects.</value>
			public TList<Auditoria> AuditoriaCollectionGetByIdEmpresaAuditor
			{
				get
				{
					if (this._auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditor == null)
					{
					    this._auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditor = new TList<Auditoria>();
					}
					
					return _auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditor;
				}
                set
				{ 
                      _auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditor = value;
                }
			}
			
			/// <summary>
			/// MuestraCalidadCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of MuestraCalidad objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="MuestraCalidad"/> objects.</value>
			public TList<MuestraCalidad> MuestraCalidadCollection
			{
				get
				{
					if (this._muestraCalidadIdSysEmpresa == null)
					{
					    this._muestraCalidadIdSysEmpresa = new TList<MuestraCalidad>();
					}
					
					return _muestraCalidadIdSysEmpresa;
				}
                set
				{ 
                      _muestraCalidadIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// SATCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of SAT objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="SAT"/> objects.</value>
			public TList<SAT> SATCollection
			{
				get
				{
					if (this._sATIdSysEmpresa == null)
					{
					    this._sATIdSysEmpresa = new TList<SAT>();
					}
					
					return _sATIdSysEmpresa;
				}
                set
				{ 
                      _sATIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// FormacionCollectionGetByIdEmpresaFormadora
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Formacion objects for the 
			/// 	IdEmpresaFormadora foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Formacion"/> objects.</value>
			public TList<Formacion> FormacionCollection
			{
				get
				{
					if (this._formacionIdEmpresaFormadora == null)
					{
					    this._formacionIdEmpresaFormadora = new TList<Formacion>();
					}
					
					return _formacionIdEmpresaFormadora;
				}
                set
				{ 
                      _formacionIdEmpresaFormadora = value;
                }
			}
			
			/// <summary>
			/// MuestraCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Muestra objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Muestra"/> objects.</value>
			public TList<Muestra> MuestraCollection
			{
				get
				{
					if (this._muestraIdSysEmpresa == null)
					{
					    this._muestraIdSysEmpresa = new TList<Muestra>();
					}
					
					return _muestraIdSysEmpresa;
				}
                set
				{ 
                      _muestraIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// SeguimientoComercialCollectionGetByIdEmpresaCompetencia
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of SeguimientoComercial objects for the 
			/// 	IdEmpresaCompetencia foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="SeguimientoComercial"/> objects.</value>
			public TList<SeguimientoComercial> SeguimientoComercialCollectionGetByIdEmpresaCompetencia
			{
				get
				{
					if (this._seguimientoComercialIdEmpresaCompetenciaGetByIdEmpresaCompetencia == null)
					{
					    this._seguimientoComercialIdEmpresaCompetenciaGetByIdEmpresaCompetencia = new TList<SeguimientoComercial>();
					}
					
					return _seguimientoComercialIdEmpresaCompetenciaGetByIdEmpresaCompetencia;
				}
                set
				{ 
                      _seguimientoComercialIdEmpresaCompetenciaGetByIdEmpresaCompetencia = value;
                }
			}
			
			/// <summary>
			/// SeguimientoCampanyaEmpresaCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of SeguimientoCampanyaEmpresa objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="SeguimientoCampanyaEmpresa"/> objects.</value>
			public TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
			{
				get
				{
					if (this._seguimientoCampanyaEmpresaIdSysEmpresa == null)
					{
					    this._seguimientoCampanyaEmpresaIdSysEmpresa = new TList<SeguimientoCampanyaEmpresa>();
					}
					
					return _seguimientoCampanyaEmpresaIdSysEmpresa;
				}
                set
				{ 
                      _seguimientoCampanyaEmpresaIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// LineasOfertasCollectionGetByIdEmpresaCompetencia
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of LineasOfertas objects for the 
			/// 	IdEmpresaCompetencia foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="LineasOfertas"/> objects.</value>
			public TList<LineasOfertas> LineasOfertasCollection
			{
				get
				{
					if (this._lineasOfertasIdEmpresaCompetencia == null)
					{
					    this._lineasOfertasIdEmpresaCompetencia = new TList<LineasOfertas>();
					}
					
					return _lineasOfertasIdEmpresaCompetencia;
				}
                set
				{ 
                      _lineasOfertasIdEmpresaCompetencia = value;
                }
			}
			
			/// <summary>
			/// UsuariosCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Usuarios objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Usuarios"/> objects.</value>
			public TList<Usuarios> UsuariosCollection
			{
				get
				{
					if (this._usuariosIdSysEmpresa == null)
					{
					    this._usuariosIdSysEmpresa = new TList<Usuarios>();
					}
					
					return _usuariosIdSysEmpresa;
				}
                set
				{ 
                      _usuariosIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// VisitaContactoCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of VisitaContacto objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="VisitaContacto"/> objects.</value>
			public TList<VisitaContacto> VisitaContactoCollection
			{
				get
				{
					if (this._visitaContactoIdSysEmpresa == null)
					{
					    this._visitaContactoIdSysEmpresa = new TList<VisitaContacto>();
					}
					
					return _visitaContactoIdSysEmpresa;
				}
                set
				{ 
                      _visitaContactoIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// DomiciliosCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Domicilios objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Domicilios"/> objects.</value>
			public TList<Domicilios> DomiciliosCollection
			{
				get
				{
					if (this._domiciliosIdSysEmpresa == null)
					{
					    this._domiciliosIdSysEmpresa = new TList<Domicilios>();
					}
					
					return _domiciliosIdSysEmpresa;
				}
                set
				{ 
                      _domiciliosIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// SeguimientoComercialCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of SeguimientoComercial objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="SeguimientoComercial"/> objects.</value>
			public TList<SeguimientoComercial> SeguimientoComercialCollectionGetByIdSysEmpresa
			{
				get
				{
					if (this._seguimientoComercialIdEmpresaCompetenciaGetByIdSysEmpresa == null)
					{
					    this._seguimientoComercialIdEmpresaCompetenciaGetByIdSysEmpresa = new TList<SeguimientoComercial>();
					}
					
					return _seguimientoComercialIdEmpresaCompetenciaGetByIdSysEmpresa;
				}
                set
				{ 
                      _seguimientoComercialIdEmpresaCompetenciaGetByIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// ContactosCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Contactos objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Contactos"/> objects.</value>
			public TList<Contactos> ContactosCollection
			{
				get
				{
					if (this._contactosIdSysEmpresa == null)
					{
					    this._contactosIdSysEmpresa = new TList<Contactos>();
					}
					
					return _contactosIdSysEmpresa;
				}
                set
				{ 
                      _contactosIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// EstimacionCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Estimacion objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Estimacion"/> objects.</value>
			public TList<Estimacion> EstimacionCollection
			{
				get
				{
					if (this._estimacionIdSysEmpresa == null)
					{
					    this._estimacionIdSysEmpresa = new TList<Estimacion>();
					}
					
					return _estimacionIdSysEmpresa;
				}
                set
				{ 
                      _estimacionIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// TarifaCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of Tarifa objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="Tarifa"/> objects.</value>
			public TList<Tarifa> TarifaCollection
			{
				get
				{
					if (this._tarifaIdSysEmpresa == null)
					{
					    this._tarifaIdSysEmpresa = new TList<Tarifa>();
					}
					
					return _tarifaIdSysEmpresa;
				}
                set
				{ 
                      _tarifaIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// ParteOTMCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of ParteOTM objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="ParteOTM"/> objects.</value>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (this._parteOTMIdSysEmpresa == null)
					{
					    this._parteOTMIdSysEmpresa = new TList<ParteOTM>();
					}
					
					return _parteOTMIdSysEmpresa;
				}
                set
				{ 
                      _parteOTMIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// ArticuloEmpresaCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of ArticuloEmpresa objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="ArticuloEmpresa"/> objects.</value>
			public TList<ArticuloEmpresa> ArticuloEmpresaCollection
			{
				get
				{
					if (this._articuloEmpresaIdSysEmpresa == null)
					{
					    this._articuloEmpresaIdSysEmpresa = new TList<ArticuloEmpresa>();
					}
					
					return _articuloEmpresaIdSysEmpresa;
				}
                set
				{ 
                      _articuloEmpresaIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// GastoEmpleadoCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of GastoEmpleado objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="GastoEmpleado"/> objects.</value>
			public TList<GastoEmpleado> GastoEmpleadoCollection
			{
				get
				{
					if (this._gastoEmpleadoIdSysEmpresa == null)
					{
					    this._gastoEmpleadoIdSysEmpresa = new TList<GastoEmpleado>();
					}
					
					return _gastoEmpleadoIdSysEmpresa;
				}
                set
				{ 
                      _gastoEmpleadoIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// RestriccionArticuloEmpresaCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of RestriccionArticuloEmpresa objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="RestriccionArticuloEmpresa"/> objects.</value>
			public TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection
			{
				get
				{
					if (this._restriccionArticuloEmpresaIdSysEmpresa == null)
					{
					    this._restriccionArticuloEmpresaIdSysEmpresa = new TList<RestriccionArticuloEmpresa>();
					}
					
					return _restriccionArticuloEmpresaIdSysEmpresa;
				}
                set
				{ 
                      _restriccionArticuloEmpresaIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// LineaMailingCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of LineaMailing objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="LineaMailing"/> objects.</value>
			public TList<LineaMailing> LineaMailingCollection
			{
				get
				{
					if (this._lineaMailingIdSysEmpresa == null)
					{
					    this._lineaMailingIdSysEmpresa = new TList<LineaMailing>();
					}
					
					return _lineaMailingIdSysEmpresa;
				}
                set
				{ 
                      _lineaMailingIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// DocumentoOfficeEmpresaCollectionGetByIdSysEmpresa
			/// </summary>
			/// <remarks>
			/// 	Represents the collection of DocumentoOfficeEmpresa objects for the 
			/// 	IdSysEmpresa foreign key.
			/// </remarks>
			/// <value>Contains a collection of <see cref="DocumentoOfficeEmpresa"/> objects.</value>
			public TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
			{
				get
				{
					if (this._documentoOfficeEmpresaIdSysEmpresa == null)
					{
					    this._documentoOfficeEmpresaIdSysEmpresa = new TList<DocumentoOfficeEmpresa>();
					}
					
					return _documentoOfficeEmpresaIdSysEmpresa;
				}
                set
				{ 
                      _documentoOfficeEmpresaIdSysEmpresa = value;
                }
			}
			
			/// <summary>
			/// GrupoEmpresarialIdGrupoEmpresarialSource	
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual GrupoEmpresarial IdGrupoEmpresarialSource
			{
				get { return _idGrupoEmpresarialSource; }
				set { _idGrupoEmpresarialSource = value; }
			}
			/// <summary>
			/// IdiomasIdIdiomaSource	
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Idiomas IdIdiomaSource
			{
				get { return _idIdiomaSource; }
				set { _idIdiomaSource = value; }
			}
			/// <summary>
			/// MonedasIdMonedaSource	
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			/// <summary>
			/// PaisesIdPaisSource	
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			}
			/// <summary>
			/// SectoresIdSectorSource	
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Sectores IdSectorSource
			{
				get { return _idSectorSource; }
				set { _idSectorSource = value; }
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
                // This overload copies related sources and lists without a shared map, so an
                // object reached along two paths is copied twice and references back to the entity
                // are not linked to the copy.
                EmpresasEntityData _tmp = new EmpresasEntityData();
                
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.OriginalIdSysEmpresa = this.OriginalIdSysEmpresa;
				_tmp.ClaseEmpresa = this.ClaseEmpresa;
				_tmp.IdEmpresa = this.IdEmpresa;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Empresa = this.Empresa;
				_tmp.IdTipoEmpresa = this.IdTipoEmpresa;
				_tmp.IdClaseEmpresa = this.IdClaseEmpresa;
				_tmp.Actividad = this.Actividad;
				_tmp.NumTrabajadores = this.NumTrabajadores;
				_tmp.IdIdioma = this.IdIdioma;
				_tmp.IdSector = this.IdSector;
				_tmp.Observaciones = this.Observaciones;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.Telefono = this.Telefono;
				_tmp.Telefono2 = this.Telefono2;
				_tmp.FAX = this.FAX;
				_tmp.EMail = this.EMail;
				_tmp.Web = this.Web;
				_tmp.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
				_tmp.IdRegion = this.IdRegion;
				_tmp.BaseDeDatos = this.BaseDeDatos;
				_tmp.EsCliente = this.EsCliente;
				_tmp.EsProveedor = this.EsProveedor;
				_tmp.EsRepresentante = this.EsRepresentante;
				_tmp.EsTransportista = this.EsTransportista;
				_tmp.EsCompetencia = this.EsCompetencia;
				_tmp.Bloqueado = this.Bloqueado;
				// The logo array is shared with the clone, so a snapshot taken by BeginEdit or
				// AcceptChanges sees any byte-level writes into the current logo.
				_tmp.LogoEmpresa = this.LogoEmpresa;
				_tmp.EsPropietario = this.EsPropietario;
				// Each source that is set is copied, not shared, so the snapshot holds its own
				// instance.
				if (this.IdGrupoEmpresarialSource != null) _tmp.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource) as GrupoEmpresarial;
				if (this.IdIdiomaSource != null) _tmp.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource) as Idiomas;
				if (this.IdMonedaSource != null) _tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdPaisSource != null) _tmp.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Paises;
				if (this.IdSectorSource != null) _tmp.IdSectorSource = MakeCopyOf(this.IdSectorSource) as Sectores;
					// The test reads the private field, not the property, so a list that was never
					// used is not created just to be copied and stays null in the clone.
					if (this._reglaParametroIdSysEmpresa != null) _tmp.ReglaParametroCollection = (TList<ReglaParametro>)MakeCopyOf(ReglaParametroCollection);
					if (this._precioArticuloEmpresaIdSysEmpresa != null) _tmp.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>)MakeCopyOf(PrecioArticuloEmpresaCollection);
					if (this._auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditada != null) _tmp.AuditoriaCollectionGetByIdEmpresaAuditada = (TList<Auditoria>)MakeCopyOf(AuditoriaCollectionGetByIdEmpresaAuditada);
					if (this._auditoriaIdEmpresaAuditadaGetByIdEmpresaAuditor != null) _tmp.AuditoriaCollectionGetByIdEmpresaAuditor = (TList<Auditoria>)MakeCopyOf(AuditoriaCollectionGetByIdEmpresaAuditor);
					if (this._muestraCalidadIdSysEmpresa != null) _tmp.MuestraCalidadCollection = (TList<MuestraCalidad>)MakeCopyOf(MuestraCalidadCollection);
					if (this._sATIdSysEmpresa != null) _tmp.SATCollection = (TList<SAT>)MakeCopyOf(SATCollection);
					if (this._formacionIdEmpresaFormadora != null) _tmp.FormacionCollection = (TList<Formacion>)MakeCopyOf(FormacionCollection);
					if (this._muestraIdSysEmpresa != null) _tmp.MuestraCollection = (TList<Muestra>)MakeCopyOf(MuestraCollection);
					if (this._seguimientoComercialIdEmpresaCompetenciaGetByIdEmpresaCompetencia != null) _tmp.SeguimientoComercialCollectionGetByIdEmpresaCompetencia = (TList<SeguimientoComercial>)MakeCopyOf(SeguimientoComercialCollectionGetByIdEmpresaCompetencia);
					if (this._seguimientoCampanyaEmpresaIdSysEmpresa != null) _tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)MakeCopyOf(SeguimientoCampanyaEmpresaCollection);
					if (this._lineasOfertasIdEmpresaCompetencia != null) _tmp.LineasOfertasCollection = (TList<LineasOfertas>)MakeCopyOf(LineasOfertasCollection);
					if (this._usuariosIdSysEmpresa != null) _tmp.UsuariosCollection = (TList<Usuarios>)MakeCopyOf(UsuariosCollection);
					if (this._visitaContactoIdSysEmpresa != null) _tmp.VisitaContactoCollection = (TList<VisitaContacto>)MakeCopyOf(VisitaContactoCollection);
					if (this._domiciliosIdSysEmpresa != null) _tmp.DomiciliosCollection = (TList<Domicilios>)MakeCopyOf(DomiciliosCollection);
					if (this._seguimientoComercialIdEmpresaCompetenciaGetByIdSysEmpresa != null) _tmp.SeguimientoComercialCollectionGetByIdSysEmpresa = (TList<SeguimientoComercial>)MakeCopyOf(SeguimientoComercialCollectionGetByIdSysEmpresa);
					if (this._contactosIdSysEmpresa != null) _tmp.ContactosCollection = (TList<Contactos>)MakeCopyOf(ContactosCollection);
					if (this._estimacionIdSysEmpresa != null) _tmp.EstimacionCollection = (TList<Estimacion>)MakeCopyOf(EstimacionCollection);
					if (this._tarifaIdSysEmpresa != null) _tmp.TarifaCollection = (TList<Tarifa>)MakeCopyOf(TarifaCollection);
					if (this._parteOTMIdSysEmpresa != null) _tmp.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(ParteOTMCollection);
					if (this._articuloEmpresaIdSysEmpresa != null) _tmp.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>)MakeCopyOf(ArticuloEmpresaCollection);
					if (this._gastoEmpleadoIdSysEmpresa != null) _tmp.GastoEmpleadoCollection = (TList<GastoEmpleado>)MakeCopyOf(GastoEmpleadoCollection);
					if (this._restriccionArticuloEmpresaIdSysEmpresa != null) _tmp.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)MakeCopyOf(RestriccionArticuloEmpresaCollection);
					if (this._lineaMailingIdSysEmpresa != null) _tmp.LineaMailingCollection = (TList<LineaMailing>)MakeCopyOf(LineaMailingCollection);
					if (this._documentoOfficeEmpresaIdSysEmpresa != null) _tmp.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)MakeCopyOf(DocumentoOfficeEmpresaCollection);
				// The state is copied last, so the snapshot keeps the exact state it was taken in.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance, reusing already copied objects.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a new copy run for this call.
				if (existingCopies == null) existingCopies = new Hashtable();

    			EmpresasEntityData _tmp = new EmpresasEntityData();
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.OriginalIdSysEmpresa = this.OriginalIdSysEmpresa;
				_tmp.ClaseEmpresa = this.ClaseEmpresa;
				_tmp.IdEmpresa = this.IdEmpresa;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Empresa = this.Empresa;
				_tmp.IdTipoEmpresa = this.IdTipoEmpresa;
				_tmp.IdClaseEmpresa = this.IdClaseEmpresa;
				_tmp.Actividad = this.Actividad;
				_tmp.NumTrabajadores = this.NumTrabajadores;
				_tmp.IdIdioma = this.IdIdioma;
				_tmp.IdSector = this.IdSector;
				_tmp.Observaciones = this.Observaciones;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.Telefono = this.Telefono;
				_tmp.Telefono2 = this.Telefono2;
				_tmp.FAX = this.FAX;
				_tmp.EMail = this.EMail;
				_tmp.Web = this.Web;
				_tmp.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
				_tmp.IdRegion = this.IdRegion;
				_tmp.BaseDeDatos = this.BaseDeDatos;
				_tmp.EsCliente = this.EsCliente;
				_tmp.EsProveedor = this.EsProveedor;
				_tmp.EsRepresentante = this.EsRepresentante;
				_tmp.EsTransportista = this.EsTransportista;
				_tmp.EsCompetencia = this.EsCompetencia;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.LogoEmpresa = this.LogoEmpresa;
				_tmp.EsPropietario = this.EsPropietario;
				// Sources already copied in this run are reused, so shared related objects keep
				// their sharing in the copy.
				if (this.IdGrupoEmpresarialSource != null && existingCopies.Contains(this.IdGrupoEmpresarialSource))
					_tmp.IdGrupoEmpresarialSource = existingCopies[this.IdGrupoEmpresarialSource] as GrupoEmpresarial;
				else
					_tmp.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource, existingCopies) as GrupoEmpresarial;
				if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
					_tmp.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
				else
					_tmp.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					_tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					_tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					_tmp.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				if (this.IdSectorSource != null && existingCopies.Contains(this.IdSectorSource))
					_tmp.IdSectorSource = existingCopies[this.IdSectorSource] as Sectores;
				else
					_tmp.IdSectorSource = MakeCopyOf(this.IdSectorSource, existingCopies) as Sectores;
				// The lists are read through their properties, which create empty lists where none
				// existed, so after this call both the original and the clone hold lists for every
				// relation.
				_tmp.ReglaParametroCollection = (TList<ReglaParametro>)MakeCopyOf(ReglaParametroCollection, existingCopies);
				_tmp.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>)MakeCopyOf(PrecioArticuloEmpresaCollection, existingCopies);
				_tmp.AuditoriaCollectionGetByIdEmpresaAuditada = (TList<Auditoria>)MakeCopyOf(AuditoriaCollectionGetByIdEmpresaAuditada, existingCopies);
				_tmp.AuditoriaCollectionGetByIdEmpresaAuditor = (TList<Auditoria>)MakeCopyOf(AuditoriaCollectionGetByIdEmpresaAuditor, existingCopies);
				_tmp.MuestraCalidadCollection = (TList<MuestraCalidad>)MakeCopyOf(MuestraCalidadCollection, existingCopies);
				_tmp.SATCollection = (TList<SAT>)MakeCopyOf(SATCollection, existingCopies);
				_tmp.FormacionCollection = (TList<Formacion>)MakeCopyOf(FormacionCollection, existingCopies);
				_tmp.MuestraCollection = (TList<Muestra>)MakeCopyOf(MuestraCollection, existingCopies);
				_tmp.SeguimientoComercialCollectionGetByIdEmpresaCompetencia = (TList<SeguimientoComercial>)MakeCopyOf(SeguimientoComercialCollectionGetByIdEmpresaCompetencia, existingCopies);
				_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)MakeCopyOf(SeguimientoCampanyaEmpresaCollection, existingCopies);
				_tmp.LineasOfertasCollection = (TList<LineasOfertas>)MakeCopyOf(LineasOfertasCollection, existingCopies);
				_tmp.UsuariosCollection = (TList<Usuarios>)MakeCopyOf(UsuariosCollection, existingCopies);
				_tmp.VisitaContactoCollection = (TList<VisitaContacto>)MakeCopyOf(VisitaContactoCollection, existingCopies);
				_tmp.DomiciliosCollection = (TList<Domicilios>)MakeCopyOf(DomiciliosCollection, existingCopies);
				_tmp.SeguimientoComercialCollectionGetByIdSysEmpresa = (TList<SeguimientoComercial>)MakeCopyOf(SeguimientoComercialCollectionGetByIdSysEmpresa, existingCopies);
				_tmp.ContactosCollection = (TList<Contactos>)MakeCopyOf(ContactosCollection, existingCopies);
				_tmp.EstimacionCollection = (TList<Estimacion>)MakeCopyOf(EstimacionCollection, existingCopies);
				_tmp.TarifaCollection = (TList<Tarifa>)MakeCopyOf(TarifaCollection, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(ParteOTMCollection, existingCopies);
				_tmp.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>)MakeCopyOf(ArticuloEmpresaCollection, existingCopies);
				_tmp.GastoEmpleadoCollection = (TList<GastoEmpleado>)MakeCopyOf(GastoEmpleadoCollection, existingCopies);
				_tmp.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)MakeCopyOf(RestriccionArticuloEmpresaCollection, existingCopies);
				_tmp.LineaMailingCollection = (TList<LineaMailing>)MakeCopyOf(LineaMailingCollection, existingCopies);
				_tmp.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)MakeCopyOf(DocumentoOfficeEmpresaCollection, existingCopies);
				// The state is copied after all members, so the clone reports the same state as
				// this bag.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
        }
		#endregion  EntityData Class
		#endregion
	}
}
