using System;
using System.Web;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
#region PaletBase
	
/// <summary>
/// This class is the base class for any <see cref="Palet"/> implementation. It exposes properties for each column in the <c>Palet</c>
/// table designed for use with two-way data binding.
/// </summary>
/// <remark>
/// You should not use this class directly. Use <see cref="Palet"/> class instead.
/// </remark>
[System.Serializable]
[CLSCompliant(true)]
public abstract class PaletBase : EntityBase, IPalet, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, System.ComponentModel.INotifyPropertyChanged, IEntityId<PaletKey>, IEntity, System.ComponentModel.IComponent, System.IDisposable
{
	// used only for raising the AfterAddValidationRules event
	public static event EntityEventHandler AfterAddValidationRules;
	
	// Private member variables
	private PaletEntityData entityData;
	/// <summary>
	/// This is the snapshot taken at the last AcceptChanges, and null until then. IsPropertyChanged
	/// and HasDataChanged count the entity as changed while it is null.
	/// </summary>
	private PaletEntityData _originalData;
	/// <summary>
	/// This holds the BeginEdit snapshot while an edit transaction is open.
	/// </summary>
	private PaletEntityData backupData;
	
	// Key tracking structure
	private string entityTrackingKey;

	// Tracks whether an edit transaction is in progress
	private bool inTxn = false;

	#region Parent Entity Property
	// Holds the collection this entity currently is a member of
	[NonSerialized]
	private TList<Palet> parentCollection;
	#endregion
	
	/// <summary>
	/// Default constructor
	/// </summary>
	public PaletBase()
	{
		// Every pallet starts with default column values and state Added.
		this.entityData = new PaletEntityData();
		// A null backup means no BeginEdit transaction is open. CancelEdit and EndEdit check
		// inTxn, not this field.
		this.backupData = null;
	}

	/// <summary>
	/// Constructs a new object with initial data object
	/// </summary>
	/// <param name="_idPalet"></param>
	/// <param name="_fechaAlta"></param>
	/// <param name="_bultos"></param>
	/// <param name="_unidadesPorBulto"></param>
	/// <param name="_idArticulo"></param>
	/// <param name="_idLote"></param>
	/// <param name="_existe"></param>
	/// <param name="_estadoPalet"></param>
	/// <param name="_idArticuloSoporte"></param>
	/// <param name="_tipoDocumento"></param>
	/// <param name="_idDocumento"></param>
	/// <param name="_unidades"></param>
	/// <param name="_idUnidadBase"></param>
	/// <param name="_observacionesPalet"></param>
	/// <param name="_idSysPalet"></param>
	/// <param name="_idSysAlmacen"></param>
	/// <param name="_idTabla"></param>
	/// <param name="_idUnico"></param>
	/// <param name="_numeroPalet"></param>
	/// <param name="_fechaUltimoMovimiento"></param>
	/// <param name="_idTipoPalet"></param>
	/// <param name="_descripcion"></param>
	/// <param name="_estadoPalet1"></param>
	/// <param name="_estadoPalet2"></param>
	/// <param name="_estadoPalet3"></param>
	/// <param name="_estadoMuestreo"></param>
	/// <param name="_idMuestraCC"></param>
	/// <param name="_fechaCaducidad"></param>
	/// <param name="_idLoteProveedor"></param>
	/// <param name="_ancho"></param>
	/// <param name="_largo"></param>
	/// <param name="_alto"></param>
	public PaletBase(string _idPalet, DateTime _fechaAlta, int _bultos, decimal _unidadesPorBulto, string _idArticulo, string _idLote, bool _existe, int _estadoPalet, string _idArticuloSoporte, string _tipoDocumento, string _idDocumento, decimal _unidades, string _idUnidadBase, string _observacionesPalet, long _idSysPalet, int? _idSysAlmacen, int? _idTabla, string _idUnico, int? _numeroPalet, DateTime? _fechaUltimoMovimiento, int? _idTipoPalet, string _descripcion, int? _estadoPalet1, int? _estadoPalet2, int? _estadoPalet3, int _estadoMuestreo, long? _idMuestraCC, DateTime? _fechaCaducidad, string _idLoteProveedor, decimal? _ancho, decimal? _largo, decimal? _alto)
	{
		// Each value goes through its property setter, so the change events and the state rules
		// apply. The state stays Added, because a setter only promotes Unchanged.
		this.entityData = new PaletEntityData();
		this.backupData = null;

		// Setting IdSysPalet here also creates and updates EntityId.
		this.IdPalet = _idPalet;
		this.FechaAlta = _fechaAlta;
		this.Bultos = _bultos;
		this.UnidadesPorBulto = _unidadesPorBulto;
		this.IdArticulo = _idArticulo;
		this.IdLote = _idLote;
		this.Existe = _existe;
		this.EstadoPalet = _estadoPalet;
		this.IdArticuloSoporte = _idArticuloSoporte;
		this.TipoDocumento = _tipoDocumento;
		this.IdDocumento = _idDocumento;
		this.Unidades = _unidades;
		this.IdUnidadBase = _idUnidadBase;
		this.ObservacionesPalet = _observacionesPalet;
		this.IdSysPalet = _idSysPalet;
		this.IdSysAlmacen = _idSysAlmacen;
		this.IdTabla = _idTabla;
		this.IdUnico = _idUnico;
		this.NumeroPalet = _numeroPalet;
		this.FechaUltimoMovimiento = _fechaUltimoMovimiento;
		this.IdTipoPalet = _idTipoPalet;
		this.Descripcion = _descripcion;
		this.EstadoPalet1 = _estadoPalet1;
		this.EstadoPalet2 = _estadoPalet2;
		this.EstadoPalet3 = _estadoPalet3;
		this.EstadoMuestreo = _estadoMuestreo;
		this.IdMuestraCC = _idMuestraCC;
		this.FechaCaducidad = _fechaCaducidad;
		this.IdLoteProveedor = _idLoteProveedor;
		this.Ancho = _ancho;
		this.Largo = _largo;
		this.Alto = _alto;
	}

	/// <summary>
	/// A simple factory method to construct a new object with initial data object
	/// </summary>
	/// <param name="_idPalet"></param>
	/// <param name="_fechaAlta"></param>
	/// <param name="_bultos"></param>
	/// <param name="_unidadesPorBulto"></param>
	/// <param name="_idArticulo"></param>
	/// <param name="_idLote"></param>
	/// <param name="_existe"></param>
	/// <param name="_estadoPalet"></param>
	/// <param name="_idArticuloSoporte"></param>
	/// <param name="_tipoDocumento"></param>
	/// <param name="_idDocumento"></param>
	/// <param name="_unidades"></param>
	/// <param name="_idUnidadBase"></param>
	/// <param name="_observacionesPalet"></param>
	/// <param name="_idSysPalet"></param>
	/// <param name="_idSysAlmacen"></param>
	/// <param name="_idTabla"></param>
	/// <param name="_idUnico"></param>
	/// <param name="_numeroPalet"></param>
	/// <param name="_fechaUltimoMovimiento"></param>
	/// <param name="_idTipoPalet"></param>
	/// <param name="_descripcion"></param>
	/// <param name="_estadoPalet1"></param>
	/// <param name="_estadoPalet2"></param>
	/// <param name="_estadoPalet3"></param>
	/// <param name="_estadoMuestreo"></param>
	/// <param name="_idMuestraCC"></param>
	/// <param name="_fechaCaducidad"></param>
	/// <param name="_idLoteProveedor"></param>
	/// <param name="_ancho"></param>
	/// <param name="_largo"></param>
	/// <param name="_alto"></param>
	public static Palet CreatePalet(string _idPalet, DateTime _fechaAlta, int _bultos, decimal _unidadesPorBulto, string _idArticulo, string _idLote, bool _existe, int _estadoPalet, string _idArticuloSoporte, string _tipoDocumento, string _idDocumento, decimal _unidades, string _idUnidadBase, string _observacionesPalet, long _idSysPalet, int? _idSysAlmacen, int? _idTabla, string _idUnico, int? _numeroPalet, DateTime? _fechaUltimoMovimiento, int? _idTipoPalet, string _descripcion, int? _estadoPalet1, int? _estadoPalet2, int? _estadoPalet3, int _estadoMuestreo, long? _idMuestraCC, DateTime? _fechaCaducidad, string _idLoteProveedor, decimal? _ancho, decimal? _largo, decimal? _alto)
	{
		// The factory uses the parameterless Palet constructor and then the setters. The result is
		// Added and has no related entities or collections.
		Palet newPalet = new Palet();
		newPalet.IdPalet = _idPalet;
		newPalet.FechaAlta = _fechaAlta;
		newPalet.Bultos = _bultos;
		newPalet.UnidadesPorBulto = _unidadesPorBulto;
		newPalet.IdArticulo = _idArticulo;
		newPalet.IdLote = _idLote;
		newPalet.Existe = _existe;
		newPalet.EstadoPalet = _estadoPalet;
		newPalet.IdArticuloSoporte = _idArticuloSoporte;
		newPalet.TipoDocumento = _tipoDocumento;
		newPalet.IdDocumento = _idDocumento;
		newPalet.Unidades = _unidades;
		newPalet.IdUnidadBase = _idUnidadBase;
		newPalet.ObservacionesPalet = _observacionesPalet;
		newPalet.IdSysPalet = _idSysPalet;
		newPalet.IdSysAlmacen = _idSysAlmacen;
		newPalet.IdTabla = _idTabla;
		newPalet.IdUnico = _idUnico;
		newPalet.NumeroPalet = _numeroPalet;
		newPalet.FechaUltimoMovimiento = _fechaUltimoMovimiento;
		newPalet.IdTipoPalet = _idTipoPalet;
		newPalet.Descripcion = _descripcion;
		newPalet.EstadoPalet1 = _estadoPalet1;
		newPalet.EstadoPalet2 = _estadoPalet2;
		newPalet.EstadoPalet3 = _estadoPalet3;
		newPalet.EstadoMuestreo = _estadoMuestreo;
		newPalet.IdMuestraCC = _idMuestraCC;
		newPalet.FechaCaducidad = _fechaCaducidad;
		newPalet.IdLoteProveedor = _idLoteProveedor;
		newPalet.Ancho = _ancho;
		newPalet.Largo = _largo;
		newPalet.Alto = _alto;
		return newPalet;
	}

	#region Data Properties

		/// <summary>
		/// Gets or sets the IdPalet property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPalet
		{
			get{ return entityData.IdPalet; }
			set
			{
				// Assigning the current value returns early. No events fire, and the state does
				// not move to Changed. Strings compare by value here, so assigning an equal string
				// with a different reference is also ignored.
				if( entityData.IdPalet == value )
					return;

				// ColumnChanging receives the old value, before the assignment. ColumnChanged
				// receives the new value after it. Handlers rely on this order to see both sides
				// of the change.
				this.OnColumnChanging(PaletColumn.IdPalet, this.entityData.IdPalet);
				this.entityData.IdPalet = value;
				// Only Unchanged moves to Changed. Added and other states are left alone, so a new
				// pallet stays Added however many columns are set.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// ColumnChanged also forwards the change to the parent collection, through
				// OnEntityChanged. That happens after the state has already been updated.
				this.OnColumnChanged(PaletColumn.IdPalet, this.entityData.IdPalet);
				this.OnPropertyChanged("IdPalet");
			}
		}
	
		/// <summary>
		/// Gets or sets the FechaAlta property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaAlta
		{
			get{ return entityData.FechaAlta; }
			set
			{
				if( entityData.FechaAlta == value )
					return;

				this.OnColumnChanging(PaletColumn.FechaAlta, this.entityData.FechaAlta);
				this.entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.FechaAlta, this.entityData.FechaAlta);
				this.OnPropertyChanged("FechaAlta");
			}
		}
	
		/// <summary>
		/// Gets or sets the Bultos property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Bultos
		{
			get{ return entityData.Bultos; }
			set
			{
				if( entityData.Bultos == value )
					return;

				this.OnColumnChanging(PaletColumn.Bultos, this.entityData.Bultos);
				this.entityData.Bultos = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Bultos, this.entityData.Bultos);
				this.OnPropertyChanged("Bultos");
			}
		}
	
		/// <summary>
		/// Gets or sets the UnidadesPorBulto property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesPorBulto
		{
			get{ return entityData.UnidadesPorBulto; }
			set
			{
				if( entityData.UnidadesPorBulto == value )
					return;

				this.OnColumnChanging(PaletColumn.UnidadesPorBulto, this.entityData.UnidadesPorBulto);
				this.entityData.UnidadesPorBulto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.UnidadesPorBulto, this.entityData.UnidadesPorBulto);
				this.OnPropertyChanged("UnidadesPorBulto");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdArticulo property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get{ return entityData.IdArticulo; }
			set
			{
				if( entityData.IdArticulo == value )
					return;

				this.OnColumnChanging(PaletColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdArticulo, this.entityData.IdArticulo);
				this.OnPropertyChanged("IdArticulo");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdLote property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLote
		{
			get{ return entityData.IdLote; }
			set
			{
				if( entityData.IdLote == value )
					return;

				this.OnColumnChanging(PaletColumn.IdLote, this.entityData.IdLote);
				this.entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdLote, this.entityData.IdLote);
				this.OnPropertyChanged("IdLote");
			}
		}
	
		/// <summary>
		/// Gets or sets the Existe property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Existe
		{
			get{ return entityData.Existe; }
			set
			{
				if( entityData.Existe == value )
					return;

				this.OnColumnChanging(PaletColumn.Existe, this.entityData.Existe);
				this.entityData.Existe = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Existe, this.entityData.Existe);
				this.OnPropertyChanged("Existe");
			}
		}
	
		/// <summary>
		/// Gets or sets the EstadoPalet property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoPalet
		{
			get{ return entityData.EstadoPalet; }
			set
			{
				if( entityData.EstadoPalet == value )
					return;

				this.OnColumnChanging(PaletColumn.EstadoPalet, this.entityData.EstadoPalet);
				this.entityData.EstadoPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.EstadoPalet, this.entityData.EstadoPalet);
				this.OnPropertyChanged("EstadoPalet");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdArticuloSoporte property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticuloSoporte
		{
			get{ return entityData.IdArticuloSoporte; }
			set
			{
				if( entityData.IdArticuloSoporte == value )
					return;

				this.OnColumnChanging(PaletColumn.IdArticuloSoporte, this.entityData.IdArticuloSoporte);
				this.entityData.IdArticuloSoporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdArticuloSoporte, this.entityData.IdArticuloSoporte);
				this.OnPropertyChanged("IdArticuloSoporte");
			}
		}
	
		/// <summary>
		/// Gets or sets the TipoDocumento property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoDocumento
		{
			get{ return entityData.TipoDocumento; }
			set
			{
				if( entityData.TipoDocumento == value )
					return;

				this.OnColumnChanging(PaletColumn.TipoDocumento, this.entityData.TipoDocumento);
				this.entityData.TipoDocumento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.TipoDocumento, this.entityData.TipoDocumento);
				this.OnPropertyChanged("TipoDocumento");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdDocumento property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get{ return entityData.IdDocumento; }
			set
			{
				if( entityData.IdDocumento == value )
					return;

				this.OnColumnChanging(PaletColumn.IdDocumento, this.entityData.IdDocumento);
				this.entityData.IdDocumento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdDocumento, this.entityData.IdDocumento);
				this.OnPropertyChanged("IdDocumento");
			}
		}
	
		/// <summary>
		/// Gets or sets the Unidades property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get{ return entityData.Unidades; }
			set
			{
				if( entityData.Unidades == value )
					return;

				this.OnColumnChanging(PaletColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Unidades, this.entityData.Unidades);
				this.OnPropertyChanged("Unidades");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdUnidadBase property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get{ return entityData.IdUnidadBase; }
			set
			{
				if( entityData.IdUnidadBase == value )
					return;

				this.OnColumnChanging(PaletColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.OnPropertyChanged("IdUnidadBase");
			}
		}
	
		/// <summary>
		/// Gets or sets the ObservacionesPalet property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesPalet
		{
			get{ return entityData.ObservacionesPalet; }
			set
			{
				if( entityData.ObservacionesPalet == value )
					return;

				this.OnColumnChanging(PaletColumn.ObservacionesPalet, this.entityData.ObservacionesPalet);
				this.entityData.ObservacionesPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.ObservacionesPalet, this.entityData.ObservacionesPalet);
				this.OnPropertyChanged("ObservacionesPalet");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdSysPalet property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysPalet
		{
			get{ return entityData.IdSysPalet; }
			set
			{
				if( entityData.IdSysPalet == value )
					return;

				this.OnColumnChanging(PaletColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.entityData.IdSysPalet = value;
				// The key object is kept in step with the primary key column. EntityId is created
				// lazily on first use here, so setting IdSysPalet always instantiates it.
				this.EntityId.IdSysPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.OnPropertyChanged("IdSysPalet");
			}
		}

		/// <summary>
		/// Gets the original value of the IdSysPalet property.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysPalet
		{
			// This is a plain field copy with no events and no state change. Loading code sets it
			// to record the key as read from the database.
			get{ return entityData.OriginalIdSysPalet; }
			set{ entityData.OriginalIdSysPalet = value; }
		}
	
		/// <summary>
		/// Gets or sets the IdSysAlmacen property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdSysAlmacen
		{
			get{ return entityData.IdSysAlmacen; }
			set
			{
				if( entityData.IdSysAlmacen == value )
					return;

				this.OnColumnChanging(PaletColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.OnPropertyChanged("IdSysAlmacen");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdTabla property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTabla
		{
			get{ return entityData.IdTabla; }
			set
			{
				if( entityData.IdTabla == value )
					return;

				this.OnColumnChanging(PaletColumn.IdTabla, this.entityData.IdTabla);
				this.entityData.IdTabla = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdTabla, this.entityData.IdTabla);
				this.OnPropertyChanged("IdTabla");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdUnico property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnico
		{
			get{ return entityData.IdUnico; }
			set
			{
				if( entityData.IdUnico == value )
					return;

				this.OnColumnChanging(PaletColumn.IdUnico, this.entityData.IdUnico);
				this.entityData.IdUnico = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdUnico, this.entityData.IdUnico);
				this.OnPropertyChanged("IdUnico");
			}
		}
	
		/// <summary>
		/// Gets or sets the NumeroPalet property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? NumeroPalet
		{
			get{ return entityData.NumeroPalet; }
			set
			{
				if( entityData.NumeroPalet == value )
					return;

				this.OnColumnChanging(PaletColumn.NumeroPalet, this.entityData.NumeroPalet);
				this.entityData.NumeroPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.NumeroPalet, this.entityData.NumeroPalet);
				this.OnPropertyChanged("NumeroPalet");
			}
		}
	
		/// <summary>
		/// Gets or sets the FechaUltimoMovimiento property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaUltimoMovimiento
		{
			get{ return entityData.FechaUltimoMovimiento; }
			set
			{
				if( entityData.FechaUltimoMovimiento == value )
					return;

				this.OnColumnChanging(PaletColumn.FechaUltimoMovimiento, this.entityData.FechaUltimoMovimiento);
				this.entityData.FechaUltimoMovimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.FechaUltimoMovimiento, this.entityData.FechaUltimoMovimiento);
				this.OnPropertyChanged("FechaUltimoMovimiento");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdTipoPalet property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoPalet
		{
			get{ return entityData.IdTipoPalet; }
			set
			{
				if( entityData.IdTipoPalet == value )
					return;

				this.OnColumnChanging(PaletColumn.IdTipoPalet, this.entityData.IdTipoPalet);
				this.entityData.IdTipoPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdTipoPalet, this.entityData.IdTipoPalet);
				this.OnPropertyChanged("IdTipoPalet");
			}
		}
	
		/// <summary>
		/// Gets or sets the Descripcion property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get{ return entityData.Descripcion; }
			set
			{
				if( entityData.Descripcion == value )
					return;

				this.OnColumnChanging(PaletColumn.Descripcion, this.entityData.Descripcion);
				this.entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Descripcion, this.entityData.Descripcion);
				this.OnPropertyChanged("Descripcion");
			}
		}
	
		/// <summary>
		/// Gets or sets the EstadoPalet1 property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? EstadoPalet1
		{
			get{ return entityData.EstadoPalet1; }
			set
			{
				if( entityData.EstadoPalet1 == value )
					return;

				this.OnColumnChanging(PaletColumn.EstadoPalet1, this.entityData.EstadoPalet1);
				this.entityData.EstadoPalet1 = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.EstadoPalet1, this.entityData.EstadoPalet1);
				this.OnPropertyChanged("EstadoPalet1");
			}
		}
	
		/// <summary>
		/// Gets or sets the EstadoPalet2 property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? EstadoPalet2
		{
			get{ return entityData.EstadoPalet2; }
			set
			{
				if( entityData.EstadoPalet2 == value )
					return;

				this.OnColumnChanging(PaletColumn.EstadoPalet2, this.entityData.EstadoPalet2);
				this.entityData.EstadoPalet2 = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.EstadoPalet2, this.entityData.EstadoPalet2);
				this.OnPropertyChanged("EstadoPalet2");
			}
		}
	
		/// <summary>
		/// Gets or sets the EstadoPalet3 property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? EstadoPalet3
		{
			get{ return entityData.EstadoPalet3; }
			set
			{
				if( entityData.EstadoPalet3 == value )
					return;

				this.OnColumnChanging(PaletColumn.EstadoPalet3, this.entityData.EstadoPalet3);
				this.entityData.EstadoPalet3 = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.EstadoPalet3, this.entityData.EstadoPalet3);
				this.OnPropertyChanged("EstadoPalet3");
			}
		}
	
		/// <summary>
		/// Gets or sets the EstadoMuestreo property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoMuestreo
		{
			get{ return entityData.EstadoMuestreo; }
			set
			{
				if( entityData.EstadoMuestreo == value )
					return;

				this.OnColumnChanging(PaletColumn.EstadoMuestreo, this.entityData.EstadoMuestreo);
				this.entityData.EstadoMuestreo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.EstadoMuestreo, this.entityData.EstadoMuestreo);
				this.OnPropertyChanged("EstadoMuestreo");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdMuestraCC property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdMuestraCC
		{
			get{ return entityData.IdMuestraCC; }
			set
			{
				if( entityData.IdMuestraCC == value )
					return;

				this.OnColumnChanging(PaletColumn.IdMuestraCC, this.entityData.IdMuestraCC);
				this.entityData.IdMuestraCC = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdMuestraCC, this.entityData.IdMuestraCC);
				this.OnPropertyChanged("IdMuestraCC");
			}
		}
	
		/// <summary>
		/// Gets or sets the FechaCaducidad property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaCaducidad
		{
			get{ return entityData.FechaCaducidad; }
			set
			{
				if( entityData.FechaCaducidad == value )
					return;

				this.OnColumnChanging(PaletColumn.FechaCaducidad, this.entityData.FechaCaducidad);
				this.entityData.FechaCaducidad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.FechaCaducidad, this.entityData.FechaCaducidad);
				this.OnPropertyChanged("FechaCaducidad");
			}
		}
	
		/// <summary>
		/// Gets or sets the IdLoteProveedor property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLoteProveedor
		{
			get{ return entityData.IdLoteProveedor; }
			set
			{
				if( entityData.IdLoteProveedor == value )
					return;

				this.OnColumnChanging(PaletColumn.IdLoteProveedor, this.entityData.IdLoteProveedor);
				this.entityData.IdLoteProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.IdLoteProveedor, this.entityData.IdLoteProveedor);
				this.OnPropertyChanged("IdLoteProveedor");
			}
		}
	
		/// <summary>
		/// Gets or sets the Ancho property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Ancho
		{
			get{ return entityData.Ancho; }
			set
			{
				if( entityData.Ancho == value )
					return;

				this.OnColumnChanging(PaletColumn.Ancho, this.entityData.Ancho);
				this.entityData.Ancho = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Ancho, this.entityData.Ancho);
				this.OnPropertyChanged("Ancho");
			}
		}
	
		/// <summary>
		/// Gets or sets the Largo property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Largo
		{
			get{ return entityData.Largo; }
			set
			{
				if( entityData.Largo == value )
					return;

				this.OnColumnChanging(PaletColumn.Largo, this.entityData.Largo);
				this.entityData.Largo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Largo, this.entityData.Largo);
				this.OnPropertyChanged("Largo");
			}
		}
	
		/// <summary>
		/// Gets or sets the Alto property. 
		/// </summary>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Alto
		{
			get{ return entityData.Alto; }
			set
			{
				if( entityData.Alto == value )
					return;

				this.OnColumnChanging(PaletColumn.Alto, this.entityData.Alto);
				this.entityData.Alto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PaletColumn.Alto, this.entityData.Alto);
				this.OnPropertyChanged("Alto");
			}
		}
	
	#endregion 

	#region Source Foreign Key Properties

		/// <summary>
		/// 	Gets or sets the ForeignKey Almacen
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// These pass straight through to entityData with no events and no state change.
			// Replacing entityData (cancel or revert) also replaces these references.
			get{ return entityData.IdSysAlmacenSource; }
			set{ entityData.IdSysAlmacenSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Articulos
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get{ return entityData.IdArticuloSource; }
			set{ entityData.IdArticuloSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Articulos
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSoporteSource
		{
			get{ return entityData.IdArticuloSoporteSource; }
			set{ entityData.IdArticuloSoporteSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey MuestraCalidad
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual MuestraCalidad IdMuestraCCSource
		{
			get{ return entityData.IdMuestraCCSource; }
			set{ entityData.IdMuestraCCSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Tabla
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get{ return entityData.IdTablaSource; }
			set{ entityData.IdTablaSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Unidades
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get{ return entityData.IdUnidadBaseSource; }
			set{ entityData.IdUnidadBaseSource = value; }
		}

		/// <summary>
		/// 	Gets a collection of SGALineaOrdenReetiquetado instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
		{
			// The child lists live in entityData, so a CancelEdit or CancelChanges swaps them
			// together with the columns.
			get{ return entityData.SGALineaOrdenReetiquetadoCollection; }
			set{ entityData.SGALineaOrdenReetiquetadoCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of LineaParteOF instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOF> LineaParteOFCollection
		{
			get{ return entityData.LineaParteOFCollection; }
			set{ entityData.LineaParteOFCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of SGAOrdenMovimiento instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get{ return entityData.SGAOrdenMovimientoCollection; }
			set{ entityData.SGAOrdenMovimientoCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of LineaPalet instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaPalet> LineaPaletCollection
		{
			get{ return entityData.LineaPaletCollection; }
			set{ entityData.LineaPaletCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of LineaParteOF instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOF> IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF
		{
			get{ return entityData.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF; }
			set{ entityData.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF = value; }
		}

		/// <summary>
		/// 	Gets a collection of PaletLineaOF instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PaletLineaOF> PaletLineaOFCollection
		{
			get{ return entityData.PaletLineaOFCollection; }
			set{ entityData.PaletLineaOFCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of PaletLoteLineaPedido instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PaletLoteLineaPedido> PaletLoteLineaPedidoCollection
		{
			get{ return entityData.PaletLoteLineaPedidoCollection; }
			set{ entityData.PaletLoteLineaPedidoCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of LineaInventario instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaInventario> LineaInventarioCollection
		{
			get{ return entityData.LineaInventarioCollection; }
			set{ entityData.LineaInventarioCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of ExclusionesPalet instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ExclusionesPalet> ExclusionesPaletCollection
		{
			get{ return entityData.ExclusionesPaletCollection; }
			set{ entityData.ExclusionesPaletCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of SGAExpedicionPedido instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get{ return entityData.SGAExpedicionPedidoCollection; }
			set{ entityData.SGAExpedicionPedidoCollection = value; }
		}

		/// <summary>
		/// 	Gets a collection of MovimientoStock instances where IdSysPalet equal to the current IdSysPalet
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<MovimientoStock> MovimientoStockCollection
		{
			get{ return entityData.MovimientoStockCollection; }
			set{ entityData.MovimientoStockCollection = value; }
		}
		#endregion

	#region Validation

	/// <summary>
	/// Adds the validation rules derived from the table's columns.
	/// </summary>
	protected override void AddValidationRules()
	{
		// IdPalet must not be null. Every other string column is only length-checked and may be
		// null. For example, a 21-character IdPalet breaks the 20 limit, and a 3-character
		// TipoDocumento breaks the 2 limit.
		ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPalet", "Id Palet"));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPalet", "Id Palet", 20));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloSoporte", "Id Articulo Soporte", 20));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
		// Observaciones allows up to 512 characters and Descripcion up to 255. The other
		// identifier columns allow 10 to 30.
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesPalet", "Observaciones Palet", 512));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnico", "Id Unico", 30));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLoteProveedor", "Id Lote Proveedor", 30));

		// The event is static, so its handlers apply to every pallet whose rules are built. A
		// subscriber stays referenced until it unsubscribes. Handlers can add further rules after
		// the built-in ones.
		if (AfterAddValidationRules != null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
	}
	#endregion
	
	#region EntityDataExtended Class

	/// <summary>
	/// This class stores the data for the <see cref="PaletBase"/> instance
	/// </summary>
	[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
	public class PaletEntityData : ICloneable, ICloneableEx
	{
		#region Backing Fields

		// Primary key(s)
		public long IdSysPalet = (long)0;

		// original value of primary key
		public long OriginalIdSysPalet = (long)0;
		
		// Columns
		public string IdPalet = string.Empty;
		/// <summary>
		/// Defaults stand for a column that has not been loaded. FechaAlta starts at
		/// DateTime.MinValue, and IdPalet starts as empty rather than null.
		/// </summary>
		public DateTime FechaAlta = DateTime.MinValue;
		public int Bultos = (int)0;
		public decimal UnidadesPorBulto = (decimal)0.0;
		/// <summary>
		/// The other string columns start as null, which the hash and ToString treat as empty.
		/// </summary>
		public string IdArticulo = null;
		public string IdLote = null;
		public bool Existe = (bool)false;
		public int EstadoPalet = (int)0;
		public string IdArticuloSoporte = null;
		public string TipoDocumento = null;
		public string IdDocumento = null;
		public decimal Unidades = (decimal)0.0;
		public string IdUnidadBase = null;
		public string ObservacionesPalet = null;
		public int? IdSysAlmacen = (int?)null;
		public int? IdTabla = (int?)null;
		public string IdUnico = null;
		public int? NumeroPalet = (int?)null;
		public DateTime? FechaUltimoMovimiento = (DateTime?)null;
		public int? IdTipoPalet = (int?)null;
		public string Descripcion = null;
		public int? EstadoPalet1 = (int?)null;
		public int? EstadoPalet2 = (int?)null;
		public int? EstadoPalet3 = (int?)null;
		public int EstadoMuestreo = (int)0;
		public long? IdMuestraCC = (long?)null;
		public DateTime? FechaCaducidad = (DateTime?)null;
		public string IdLoteProveedor = null;
		public decimal? Ancho = (decimal?)null;
		public decimal? Largo = (decimal?)null;
		public decimal? Alto = (decimal?)null;

		// Foreign Key Backing Fields
		private Almacen _idSysAlmacenSource = null;
		private Articulos _idArticuloSource = null;
		private Articulos _idArticuloSoporteSource = null;
		private MuestraCalidad _idMuestraCCSource = null;
		private Tabla _idTablaSource = null;
		private Unidades _idUnidadBaseSource = null;

		// Child collections with FK Accessors
		private TList<SGALineaOrdenReetiquetado> _sGALineaOrdenReetiquetadoIdSysPalet;
		private TList<LineaParteOF> _lineaParteOFIdSysPalet;
		private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdSysPalet;
		private TList<LineaPalet> _lineaPaletIdSysPalet;
		private TList<LineaParteOF> idLineaParteOFLineaParteOFCollectionFromPaletLineaOF;
		private TList<PaletLineaOF> _paletLineaOFIdSysPalet;
		private TList<PaletLoteLineaPedido> _paletLoteLineaPedidoIdSysPalet;
		private TList<LineaInventario> _lineaInventarioIdSysPalet;
		private TList<ExclusionesPalet> _exclusionesPaletIdSysPalet;
		private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdSysPalet;
		private TList<MovimientoStock> _movimientoStockIdSysPalet;

		#endregion
		
		#region Source Properties
			
		/// <summary>
		/// 	Gets or sets the ForeignKey Almacen
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			get{ return this._idSysAlmacenSource; }
			set{ this._idSysAlmacenSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Articulos
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Articulos IdArticuloSource
		{
			get{ return this._idArticuloSource; }
			set{ this._idArticuloSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Articulos
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Articulos IdArticuloSoporteSource
		{
			get{ return this._idArticuloSoporteSource; }
			set{ this._idArticuloSoporteSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey MuestraCalidad
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual MuestraCalidad IdMuestraCCSource
		{
			get{ return this._idMuestraCCSource; }
			set{ this._idMuestraCCSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Tabla
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Tabla IdTablaSource
		{
			get{ return this._idTablaSource; }
			set{ this._idTablaSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the ForeignKey Unidades
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			get{ return this._idUnidadBaseSource; }
			set{ this._idUnidadBaseSource = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of SGALineaOrdenReetiquetado instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
		{
			get
			{
				// The list is created on first read, so this getter never returns null. Setting
				// null only resets it to lazy creation.
				if (this._sGALineaOrdenReetiquetadoIdSysPalet == null)
				{
					this._sGALineaOrdenReetiquetadoIdSysPalet = new TList<SGALineaOrdenReetiquetado>();
				}	
				return this._sGALineaOrdenReetiquetadoIdSysPalet; 
			} 
			set{ this._sGALineaOrdenReetiquetadoIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of LineaParteOF instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<LineaParteOF> LineaParteOFCollection
		{
			get
			{
				if (this._lineaParteOFIdSysPalet == null)
				{
					this._lineaParteOFIdSysPalet = new TList<LineaParteOF>();
				}	
				return this._lineaParteOFIdSysPalet; 
			} 
			set{ this._lineaParteOFIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of SGAOrdenMovimiento instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get
			{
				if (this._sGAOrdenMovimientoIdSysPalet == null)
				{
					this._sGAOrdenMovimientoIdSysPalet = new TList<SGAOrdenMovimiento>();
				}	
				return this._sGAOrdenMovimientoIdSysPalet; 
			} 
			set{ this._sGAOrdenMovimientoIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of LineaPalet instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<LineaPalet> LineaPaletCollection
		{
			get
			{
				if (this._lineaPaletIdSysPalet == null)
				{
					this._lineaPaletIdSysPalet = new TList<LineaPalet>();
				}	
				return this._lineaPaletIdSysPalet; 
			} 
			set{ this._lineaPaletIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of LineaParteOF instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<LineaParteOF> IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF
		{
			get
			{
				if (this.idLineaParteOFLineaParteOFCollectionFromPaletLineaOF == null)
				{
					this.idLineaParteOFLineaParteOFCollectionFromPaletLineaOF = new TList<LineaParteOF>();
				}	
				return this.idLineaParteOFLineaParteOFCollectionFromPaletLineaOF; 
			} 
			set{ this.idLineaParteOFLineaParteOFCollectionFromPaletLineaOF = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of PaletLineaOF instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<PaletLineaOF> PaletLineaOFCollection
		{
			get
			{
				if (this._paletLineaOFIdSysPalet == null)
				{
					this._paletLineaOFIdSysPalet = new TList<PaletLineaOF>();
				}	
				return this._paletLineaOFIdSysPalet; 
			} 
			set{ this._paletLineaOFIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of PaletLoteLineaPedido instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<PaletLoteLineaPedido> PaletLoteLineaPedidoCollection
		{
			get
			{
				if (this._paletLoteLineaPedidoIdSysPalet == null)
				{
					this._paletLoteLineaPedidoIdSysPalet = new TList<PaletLoteLineaPedido>();
				}	
				return this._paletLoteLineaPedidoIdSysPalet; 
			} 
			set{ this._paletLoteLineaPedidoIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of LineaInventario instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<LineaInventario> LineaInventarioCollection
		{
			get
			{
				if (this._lineaInventarioIdSysPalet == null)
				{
					this._lineaInventarioIdSysPalet = new TList<LineaInventario>();
				}	
				return this._lineaInventarioIdSysPalet; 
			} 
			set{ this._lineaInventarioIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of ExclusionesPalet instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<ExclusionesPalet> ExclusionesPaletCollection
		{
			get
			{
				if (this._exclusionesPaletIdSysPalet == null)
				{
					this._exclusionesPaletIdSysPalet = new TList<ExclusionesPalet>();
				}	
				return this._exclusionesPaletIdSysPalet; 
			} 
			set{ this._exclusionesPaletIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of SGAExpedicionPedido instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get
			{
				if (this._sGAExpedicionPedidoIdSysPalet == null)
				{
					this._sGAExpedicionPedidoIdSysPalet = new TList<SGAExpedicionPedido>();
				}	
				return this._sGAExpedicionPedidoIdSysPalet; 
			} 
			set{ this._sGAExpedicionPedidoIdSysPalet = value; }
		}

		/// <summary>
		/// 	Gets or sets a collection of MovimientoStock instances where IdSysPalet is equal to the current instance IdSysPalet
		/// </summary>
		public TList<MovimientoStock> MovimientoStockCollection
		{
			get
			{
				if (this._movimientoStockIdSysPalet == null)
				{
					this._movimientoStockIdSysPalet = new TList<MovimientoStock>();
				}	
				return this._movimientoStockIdSysPalet; 
			} 
			set{ this._movimientoStockIdSysPalet = value; }
		}

		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns><see cref="Object"/></returns>
		public object Clone()
		{
			PaletEntityData _tmp = new PaletEntityData();

			_tmp.IdSysPalet = this.IdSysPalet;
			_tmp.OriginalIdSysPalet = this.OriginalIdSysPalet;
			_tmp.IdPalet = this.IdPalet;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.Bultos = this.Bultos;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.IdLote = this.IdLote;
			_tmp.Existe = this.Existe;
			_tmp.EstadoPalet = this.EstadoPalet;
			_tmp.IdArticuloSoporte = this.IdArticuloSoporte;
			_tmp.TipoDocumento = this.TipoDocumento;
			_tmp.IdDocumento = this.IdDocumento;
			_tmp.Unidades = this.Unidades;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.ObservacionesPalet = this.ObservacionesPalet;
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.IdTabla = this.IdTabla;
			_tmp.IdUnico = this.IdUnico;
			_tmp.NumeroPalet = this.NumeroPalet;
			_tmp.FechaUltimoMovimiento = this.FechaUltimoMovimiento;
			_tmp.IdTipoPalet = this.IdTipoPalet;
			_tmp.Descripcion = this.Descripcion;
			_tmp.EstadoPalet1 = this.EstadoPalet1;
			_tmp.EstadoPalet2 = this.EstadoPalet2;
			_tmp.EstadoPalet3 = this.EstadoPalet3;
			_tmp.EstadoMuestreo = this.EstadoMuestreo;
			_tmp.IdMuestraCC = this.IdMuestraCC;
			_tmp.FechaCaducidad = this.FechaCaducidad;
			_tmp.IdLoteProveedor = this.IdLoteProveedor;
			_tmp.Ancho = this.Ancho;
			_tmp.Largo = this.Largo;
			_tmp.Alto = this.Alto;
			// Each related entity is copied on its own, with no shared map. Two references to the
			// same object therefore become two separate copies here.
			if (IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = (PaletBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen);
			if (IdArticuloSource != null) _tmp.IdArticuloSource = (PaletBase.MakeCopyOf(this.IdArticuloSource) as Articulos);
			if (IdArticuloSoporteSource != null) _tmp.IdArticuloSoporteSource = (PaletBase.MakeCopyOf(this.IdArticuloSoporteSource) as Articulos);
			if (IdMuestraCCSource != null) _tmp.IdMuestraCCSource = (PaletBase.MakeCopyOf(this.IdMuestraCCSource) as MuestraCalidad);
			if (IdTablaSource != null) _tmp.IdTablaSource = (PaletBase.MakeCopyOf(this.IdTablaSource) as Tabla);
			if (IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = (PaletBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades);
			// The backing field is tested rather than the property. This keeps the lazy getter
			// from creating empty lists in the source just to copy them. A collection that was
			// never loaded stays null in the clone.
			if(this._sGALineaOrdenReetiquetadoIdSysPalet != null) _tmp.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>)PaletBase.MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection);
			if(this._lineaParteOFIdSysPalet != null) _tmp.LineaParteOFCollection = (TList<LineaParteOF>)PaletBase.MakeCopyOf(this.LineaParteOFCollection);
			if(this._sGAOrdenMovimientoIdSysPalet != null) _tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)PaletBase.MakeCopyOf(this.SGAOrdenMovimientoCollection);
			if(this._lineaPaletIdSysPalet != null) _tmp.LineaPaletCollection = (TList<LineaPalet>)PaletBase.MakeCopyOf(this.LineaPaletCollection);
			if(this.idLineaParteOFLineaParteOFCollectionFromPaletLineaOF != null) _tmp.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF = (TList<LineaParteOF>)PaletBase.MakeCopyOf(this.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF);
			if(this._paletLineaOFIdSysPalet != null) _tmp.PaletLineaOFCollection = (TList<PaletLineaOF>)PaletBase.MakeCopyOf(this.PaletLineaOFCollection);
			if(this._paletLoteLineaPedidoIdSysPalet != null) _tmp.PaletLoteLineaPedidoCollection = (TList<PaletLoteLineaPedido>)PaletBase.MakeCopyOf(this.PaletLoteLineaPedidoCollection);
			if(this._lineaInventarioIdSysPalet != null) _tmp.LineaInventarioCollection = (TList<LineaInventario>)PaletBase.MakeCopyOf(this.LineaInventarioCollection);
			if(this._exclusionesPaletIdSysPalet != null) _tmp.ExclusionesPaletCollection = (TList<ExclusionesPalet>)PaletBase.MakeCopyOf(this.ExclusionesPaletCollection);
			if(this._sGAExpedicionPedidoIdSysPalet != null) _tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)PaletBase.MakeCopyOf(this.SGAExpedicionPedidoCollection);
			if(this._movimientoStockIdSysPalet != null) _tmp.MovimientoStockCollection = (TList<MovimientoStock>)PaletBase.MakeCopyOf(this.MovimientoStockCollection);
			// The entity state travels with the data. Swapping data objects therefore swaps the
			// state as well.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <param name="existingCopies">A thread specific list of existing copies.</param>
		/// <returns><see cref="Object"/></returns>
		public object Clone(IDictionary existingCopies)
		{
			// A null map is replaced by a new Hashtable, so callers may pass null to start a fresh
			// copy graph.
			if (existingCopies == null)
				existingCopies = new Hashtable();

			PaletEntityData _tmp = new PaletEntityData();

			_tmp.IdSysPalet = this.IdSysPalet;
			_tmp.OriginalIdSysPalet = this.OriginalIdSysPalet;
			_tmp.IdPalet = this.IdPalet;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.Bultos = this.Bultos;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.IdLote = this.IdLote;
			_tmp.Existe = this.Existe;
			_tmp.EstadoPalet = this.EstadoPalet;
			_tmp.IdArticuloSoporte = this.IdArticuloSoporte;
			_tmp.TipoDocumento = this.TipoDocumento;
			_tmp.IdDocumento = this.IdDocumento;
			_tmp.Unidades = this.Unidades;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.ObservacionesPalet = this.ObservacionesPalet;
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.IdTabla = this.IdTabla;
			_tmp.IdUnico = this.IdUnico;
			_tmp.NumeroPalet = this.NumeroPalet;
			_tmp.FechaUltimoMovimiento = this.FechaUltimoMovimiento;
			_tmp.IdTipoPalet = this.IdTipoPalet;
			_tmp.Descripcion = this.Descripcion;
			_tmp.EstadoPalet1 = this.EstadoPalet1;
			_tmp.EstadoPalet2 = this.EstadoPalet2;
			_tmp.EstadoPalet3 = this.EstadoPalet3;
			_tmp.EstadoMuestreo = this.EstadoMuestreo;
			_tmp.IdMuestraCC = this.IdMuestraCC;
			_tmp.FechaCaducidad = this.FechaCaducidad;
			_tmp.IdLoteProveedor = this.IdLoteProveedor;
			_tmp.Ancho = this.Ancho;
			_tmp.Largo = this.Largo;
			_tmp.Alto = this.Alto;
			// With a map, a related entity already copied is reused. When the Source is null,
			// MakeCopyOf returns null, so the else branch also handles null.
			if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource)) _tmp.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else _tmp.IdSysAlmacenSource = PaletBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource)) _tmp.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else _tmp.IdArticuloSource = PaletBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (IdArticuloSoporteSource != null && existingCopies.Contains(IdArticuloSoporteSource)) _tmp.IdArticuloSoporteSource = existingCopies[IdArticuloSoporteSource] as Articulos;
			else _tmp.IdArticuloSoporteSource = PaletBase.MakeCopyOf(this.IdArticuloSoporteSource, existingCopies) as Articulos;
			if (IdMuestraCCSource != null && existingCopies.Contains(IdMuestraCCSource)) _tmp.IdMuestraCCSource = existingCopies[IdMuestraCCSource] as MuestraCalidad;
			else _tmp.IdMuestraCCSource = PaletBase.MakeCopyOf(this.IdMuestraCCSource, existingCopies) as MuestraCalidad;
			if (IdTablaSource != null && existingCopies.Contains(IdTablaSource)) _tmp.IdTablaSource = existingCopies[IdTablaSource] as Tabla;
			else _tmp.IdTablaSource = PaletBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource)) _tmp.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else _tmp.IdUnidadBaseSource = PaletBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// Unlike Clone(), this overload reads the collection properties. That lazily creates
			// empty lists in the source and gives the clone empty lists in place of null.
			_tmp.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>)PaletBase.MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection, existingCopies);
			_tmp.LineaParteOFCollection = (TList<LineaParteOF>)PaletBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);
			_tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)PaletBase.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
			_tmp.LineaPaletCollection = (TList<LineaPalet>)PaletBase.MakeCopyOf(this.LineaPaletCollection, existingCopies);
			_tmp.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF = (TList<LineaParteOF>)PaletBase.MakeCopyOf(this.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF, existingCopies);
			_tmp.PaletLineaOFCollection = (TList<PaletLineaOF>)PaletBase.MakeCopyOf(this.PaletLineaOFCollection, existingCopies);
			_tmp.PaletLoteLineaPedidoCollection = (TList<PaletLoteLineaPedido>)PaletBase.MakeCopyOf(this.PaletLoteLineaPedidoCollection, existingCopies);
			_tmp.LineaInventarioCollection = (TList<LineaInventario>)PaletBase.MakeCopyOf(this.LineaInventarioCollection, existingCopies);
			_tmp.ExclusionesPaletCollection = (TList<ExclusionesPalet>)PaletBase.MakeCopyOf(this.ExclusionesPaletCollection, existingCopies);
			_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)PaletBase.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
			_tmp.MovimientoStockCollection = (TList<MovimientoStock>)PaletBase.MakeCopyOf(this.MovimientoStockCollection, existingCopies);
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		#endregion

		#region Entity State

		/// <summary>
		/// Gets or sets the Entity state.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public EntityState EntityState
		{
			get{ return this.currentEntityState; }
			set{ this.currentEntityState = value; }
		}
		/// <summary>
		/// Every new data object starts as Added. A pallet built in code reports Added until
		/// AcceptChanges or an explicit assignment changes it.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

		#endregion
	}
	#endregion

	// Delegates

	/// <summary>
	/// Signature of the <see cref="PaletBase.CancelAddNew"/> event.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

	#region Changed, ColumnChanging, and ColumnChanged Events
	///<summary>
	/// Occurs when a row has been changing.
	///</summary>
	[field:NonSerialized]
	public event PaletEventHandler ColumnChanging;

	///<summary>
	/// Occurs after a row has been changed.
	///</summary>
	[field:NonSerialized]
    public event PaletEventHandler ColumnChanged;
	#endregion

	#region Revert methods
	
	/// <summary>
	/// Reverts the current object to its original state (i.e. since last save or load).
	/// </summary>
	public override void CancelChanges()
	{
		// CancelEdit first restores any pending BeginEdit snapshot and clears the transaction.
		// This keeps a later EndEdit from acting on a finished transaction. The restored data is
		// then discarded, either for the saved original or for fresh data.
		IEditableObject obj = (IEditableObject) this;
		obj.CancelEdit();
		entityData = null;
		if (_originalData != null)
		{
			// The original is cloned, not shared. Later edits must not change the snapshot that
			// IsPropertyChanged and HasDataChanged compare against.
			entityData = _originalData.Clone() as PaletEntityData;
		}
		else
		{
			// Without a saved original, the pallet is reset to default column values with state
			// Added, and the related entities and collections are dropped.
			entityData = new PaletEntityData();
		}
	}

	#region AcceptChanges
		/// <summary>
		/// Resets the <see cref="EntityState"/> flag to the Unchanged state and accepts all changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken. The saved original therefore
			// reflects whatever state that call leaves behind.
			base.AcceptChanges();
			
			// The original version is now gone
			_originalData = null; 
		
			// remember the _original version s the values at this freeze point.
			_originalData = this.entityData.Clone() as PaletEntityData;
		}
		#endregion
	
	/// <summary>
	/// Determines whether a specific column value has been changed
	/// </summary>
	/// <param name="column"></param>
	/// <returns>
	/// 	<c>true</c> if [is property changed] [the specified column]; otherwise, <c>false</c>.
	/// </returns>
	public bool IsPropertyChanged(PaletColumn column)
{
	// This reads _originalData directly. Before the first AcceptChanges the original data is null
	// and the entity counts as changed. A column not listed here reports false.
	if (_originalData == null) return true;
	switch(column)
		{
		case PaletColumn.IdPalet:
			return entityData.IdPalet != _originalData.IdPalet;
		case PaletColumn.FechaAlta:
			return entityData.FechaAlta != _originalData.FechaAlta;
		case PaletColumn.Bultos:
			return entityData.Bultos != _originalData.Bultos;
		case PaletColumn.UnidadesPorBulto:
			return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
		case PaletColumn.IdArticulo:
			return entityData.IdArticulo != _originalData.IdArticulo;
		case PaletColumn.IdLote:
			return entityData.IdLote != _originalData.IdLote;
		case PaletColumn.Existe:
			return entityData.Existe != _originalData.Existe;
		case PaletColumn.EstadoPalet:
			return entityData.EstadoPalet != _originalData.EstadoPalet;
		case PaletColumn.IdArticuloSoporte:
			return entityData.IdArticuloSoporte != _originalData.IdArticuloSoporte;
		case PaletColumn.TipoDocumento:
			return entityData.TipoDocumento != _originalData.TipoDocumento;
		case PaletColumn.IdDocumento:
			return entityData.IdDocumento != _originalData.IdDocumento;
		case PaletColumn.Unidades:
			// Decimal comparison is by value, so 1.0 and 1.00 count as unchanged.
			return entityData.Unidades != _originalData.Unidades;
		case PaletColumn.IdUnidadBase:
			return entityData.IdUnidadBase != _originalData.IdUnidadBase;
		case PaletColumn.ObservacionesPalet:
			return entityData.ObservacionesPalet != _originalData.ObservacionesPalet;
		case PaletColumn.IdSysPalet:
			// The primary key is compared against the original snapshot's IdSysPalet, not against
			// OriginalIdSysPalet.
			return entityData.IdSysPalet != _originalData.IdSysPalet;
		case PaletColumn.IdSysAlmacen:
			return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
		case PaletColumn.IdTabla:
			return entityData.IdTabla != _originalData.IdTabla;
		case PaletColumn.IdUnico:
			return entityData.IdUnico != _originalData.IdUnico;
		case PaletColumn.NumeroPalet:
			return entityData.NumeroPalet != _originalData.NumeroPalet;
		case PaletColumn.FechaUltimoMovimiento:
			return entityData.FechaUltimoMovimiento != _originalData.FechaUltimoMovimiento;
		case PaletColumn.IdTipoPalet:
			return entityData.IdTipoPalet != _originalData.IdTipoPalet;
		case PaletColumn.Descripcion:
			return entityData.Descripcion != _originalData.Descripcion;
		case PaletColumn.EstadoPalet1:
			return entityData.EstadoPalet1 != _originalData.EstadoPalet1;
		case PaletColumn.EstadoPalet2:
			return entityData.EstadoPalet2 != _originalData.EstadoPalet2;
		case PaletColumn.EstadoPalet3:
			return entityData.EstadoPalet3 != _originalData.EstadoPalet3;
		case PaletColumn.EstadoMuestreo:
			return entityData.EstadoMuestreo != _originalData.EstadoMuestreo;
		case PaletColumn.IdMuestraCC:
			return entityData.IdMuestraCC != _originalData.IdMuestraCC;
		case PaletColumn.FechaCaducidad:
			return entityData.FechaCaducidad != _originalData.FechaCaducidad;
		case PaletColumn.IdLoteProveedor:
			return entityData.IdLoteProveedor != _originalData.IdLoteProveedor;
		case PaletColumn.Ancho:
			return entityData.Ancho != _originalData.Ancho;
		case PaletColumn.Largo:
			return entityData.Largo != _originalData.Largo;
		case PaletColumn.Alto:
			return entityData.Alto != _originalData.Alto;
		default:
				return false;
		}
}
		
	/// <summary>
	/// Determines whether entity has been modified.
	/// </summary>
	/// <returns>
	/// 	<c>true</c> if [has data changed]; otherwise, <c>false</c>.
	/// </returns>
	public bool HasDataChanged()
	{
		// This also counts the entity as changed while _originalData is null. The || operator
		// stops evaluating comparisons once one difference is found. Related entities and
		// collections are not compared.
		bool result = false;
		if (_originalData == null) return true;
		result = result || (entityData.IdPalet != _originalData.IdPalet);
		result = result || (entityData.FechaAlta != _originalData.FechaAlta);
		result = result || (entityData.Bultos != _originalData.Bultos);
		result = result || (entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto);
		result = result || (entityData.IdArticulo != _originalData.IdArticulo);
		result = result || (entityData.IdLote != _originalData.IdLote);
		result = result || (entityData.Existe != _originalData.Existe);
		result = result || (entityData.EstadoPalet != _originalData.EstadoPalet);
		result = result || (entityData.IdArticuloSoporte != _originalData.IdArticuloSoporte);
		result = result || (entityData.TipoDocumento != _originalData.TipoDocumento);
		result = result || (entityData.IdDocumento != _originalData.IdDocumento);
		result = result || (entityData.Unidades != _originalData.Unidades);
		result = result || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
		result = result || (entityData.ObservacionesPalet != _originalData.ObservacionesPalet);
		result = result || (entityData.IdSysPalet != _originalData.IdSysPalet);
		result = result || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
		result = result || (entityData.IdTabla != _originalData.IdTabla);
		result = result || (entityData.IdUnico != _originalData.IdUnico);
		result = result || (entityData.NumeroPalet != _originalData.NumeroPalet);
		result = result || (entityData.FechaUltimoMovimiento != _originalData.FechaUltimoMovimiento);
		result = result || (entityData.IdTipoPalet != _originalData.IdTipoPalet);
		result = result || (entityData.Descripcion != _originalData.Descripcion);
		result = result || (entityData.EstadoPalet1 != _originalData.EstadoPalet1);
		result = result || (entityData.EstadoPalet2 != _originalData.EstadoPalet2);
		result = result || (entityData.EstadoPalet3 != _originalData.EstadoPalet3);
		result = result || (entityData.EstadoMuestreo != _originalData.EstadoMuestreo);
		result = result || (entityData.IdMuestraCC != _originalData.IdMuestraCC);
		result = result || (entityData.FechaCaducidad != _originalData.FechaCaducidad);
		result = result || (entityData.IdLoteProveedor != _originalData.IdLoteProveedor);
		result = result || (entityData.Ancho != _originalData.Ancho);
		result = result || (entityData.Largo != _originalData.Largo);
		result = result || (entityData.Alto != _originalData.Alto);
		return result;
	}
		
	/// <summary>
	/// Gets a <see cref="Palet"/> instance containing the original values for this <see cref="PaletBase"/> instance.
	/// </summary>
	/// <returns>Either this instance, if it has never been persisted or a new <see cref="Palet"/> representing the original database values.</returns>
	public Palet GetOriginalEntity()
	{
		// Without a saved original, a full copy of the current pallet is returned, including its
		// related entities. With a saved original, only the columns are rebuilt.
		if (_originalData != null)
		{
			// Built through the factory, so the result has no related entities or collections. It
			// has OriginalIdSysPalet 0 and the Added state of a new Palet, even though the values
			// come from the saved snapshot.
			return PaletBase.CreatePalet(
				_originalData.IdPalet, 
				_originalData.FechaAlta, 
				_originalData.Bultos, 
				_originalData.UnidadesPorBulto, 
				_originalData.IdArticulo, 
				_originalData.IdLote, 
				_originalData.Existe, 
				_originalData.EstadoPalet, 
				_originalData.IdArticuloSoporte, 
				_originalData.TipoDocumento, 
				_originalData.IdDocumento, 
				_originalData.Unidades, 
				_originalData.IdUnidadBase, 
				_originalData.ObservacionesPalet, 
				_originalData.IdSysPalet, 
				_originalData.IdSysAlmacen, 
				_originalData.IdTabla, 
				_originalData.IdUnico, 
				_originalData.NumeroPalet, 
				_originalData.FechaUltimoMovimiento, 
				_originalData.IdTipoPalet, 
				_originalData.Descripcion, 
				_originalData.EstadoPalet1, 
				_originalData.EstadoPalet2, 
				_originalData.EstadoPalet3, 
				_originalData.EstadoMuestreo, 
				_originalData.IdMuestraCC, 
				_originalData.FechaCaducidad, 
				_originalData.IdLoteProveedor, 
				_originalData.Ancho, 
				_originalData.Largo, 
				_originalData.Alto);
		}
		else
			return (Palet)this.Clone();
	}	
	#endregion

	#region operators
		
    /// <summary>
    /// Compares a <see cref="Object"/> to an instance of <see cref="PaletBase"/>
    /// </summary>
    /// <param name="Object1"></param>
    /// <returns><c>true</c> if they are equal.</returns>
    public override bool Equals(object Object1)
    {
        // DBNull.Value is rejected explicitly, so a database null never compares equal to a
        // pallet. Any non-PaletBase argument also returns false.
        return (null != Object1) &&
               (Object1 != (object)System.DBNull.Value) &&
               (Object1 is PaletBase) &&
               ValueEquals(this, (PaletBase)Object1);
    }

	/// <summary>
	/// Returns a hashcode for this instance
	/// </summary>
	/// <returns>Hashcode for this instance.</returns>
	public override int GetHashCode()
	{
		// The hash XORs one value per column, so it changes whenever any column changes. Do not
		// use a Palet as a dictionary or hashtable key while it can still be edited. A null
		// reference column or a null nullable column is hashed as the empty string. As a result, a
		// null IdArticulo and an empty IdArticulo give the same contribution, and the same holds
		// for IdPalet.
		return	((this.IdPalet == null ? string.Empty : this.IdPalet.ToString()).GetHashCode()) ^
				this.FechaAlta.GetHashCode() ^
				this.Bultos.GetHashCode() ^
				this.UnidadesPorBulto.GetHashCode() ^
				((this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode()) ^
				((this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode()) ^
				this.Existe.GetHashCode() ^
				this.EstadoPalet.GetHashCode() ^
				((this.IdArticuloSoporte == null ? string.Empty : this.IdArticuloSoporte.ToString()).GetHashCode()) ^
				((this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString()).GetHashCode()) ^
				((this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode()) ^
				this.Unidades.GetHashCode() ^
				((this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()) ^
				((this.ObservacionesPalet == null ? string.Empty : this.ObservacionesPalet.ToString()).GetHashCode()) ^
				this.IdSysPalet.GetHashCode() ^
				((this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode()) ^
				((this.IdTabla == null ? string.Empty : this.IdTabla.ToString()).GetHashCode()) ^
				((this.IdUnico == null ? string.Empty : this.IdUnico.ToString()).GetHashCode()) ^
				((this.NumeroPalet == null ? string.Empty : this.NumeroPalet.ToString()).GetHashCode()) ^
				((this.FechaUltimoMovimiento == null ? string.Empty : this.FechaUltimoMovimiento.ToString()).GetHashCode()) ^
				((this.IdTipoPalet == null ? string.Empty : this.IdTipoPalet.ToString()).GetHashCode()) ^
				((this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode()) ^
				((this.EstadoPalet1 == null ? string.Empty : this.EstadoPalet1.ToString()).GetHashCode()) ^
				((this.EstadoPalet2 == null ? string.Empty : this.EstadoPalet2.ToString()).GetHashCode()) ^
				((this.EstadoPalet3 == null ? string.Empty : this.EstadoPalet3.ToString()).GetHashCode()) ^
				this.EstadoMuestreo.GetHashCode() ^
				((this.IdMuestraCC == null ? string.Empty : this.IdMuestraCC.ToString()).GetHashCode()) ^
				((this.FechaCaducidad == null ? string.Empty : this.FechaCaducidad.ToString()).GetHashCode()) ^
				((this.IdLoteProveedor == null ? string.Empty : this.IdLoteProveedor.ToString()).GetHashCode()) ^
				((this.Ancho == null ? string.Empty : this.Ancho.ToString()).GetHashCode()) ^
				((this.Largo == null ? string.Empty : this.Largo.ToString()).GetHashCode()) ^
				((this.Alto == null ? string.Empty : this.Alto.ToString()).GetHashCode());
	}

	/// <summary>
	/// Compares the current instance with another object of the same type.
	/// </summary>
	/// <param name="toObject">An object to compare with this instance.</param>
	/// <returns><c>true</c> if the current instance is equal to the other instance.</returns>
	public virtual bool Equals(PaletBase toObject)
	{
		// This is faster than the object overload and makes no DBNull check, since a DBNull cannot
		// be a PaletBase.
		if (toObject == null) return false;
		return PaletBase.ValueEquals(this, toObject);
	}

	/// <summary>
	/// Compares two <see cref="PaletBase"/> objects to determine if they are equal
	/// </summary>
	/// <param name="Object1"></param>
	/// <param name="Object2"></param>
	/// <returns><c>true</c> if they are considered equal.</returns>
	public static bool ValueEquals(PaletBase Object1, PaletBase Object2)
	{
		// Two null references are equal, and exactly one null reference is unequal. Past this
		// point both arguments are non-null. Only the scalar columns are compared. The Source
		// entities and the child collections are not part of equality.
		if (null == Object1 && null == Object2) return true;
		if((null == Object1) ^ (null == Object2)) return false;

		// Every column is checked even after a mismatch, because the flag is only ever cleared and
		// never returned early. The result is the same as stopping at the first difference.
		bool equal = true; // initial value
		if (Object1.IdPalet != Object2.IdPalet) equal = false;
		if (Object1.FechaAlta != Object2.FechaAlta) equal = false;
		if (Object1.Bultos != Object2.Bultos) equal = false;
		if (Object1.UnidadesPorBulto != Object2.UnidadesPorBulto) equal = false;
			// For reference columns, both-null counts as equal and one-null counts as unequal.
			// When both are set, the strings are compared by value with the string equality
			// operator.
			if (null != Object1.IdArticulo && null != Object2.IdArticulo)
			{
				if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
			}
			else if (null == Object1.IdArticulo ^ null == Object2.IdArticulo)
			{
				equal = false;
			}
			if (null != Object1.IdLote && null != Object2.IdLote)
			{
				if (Object1.IdLote != Object2.IdLote) equal = false;
			}
			else if (null == Object1.IdLote ^ null == Object2.IdLote)
			{
				equal = false;
			}
		if (Object1.Existe != Object2.Existe) equal = false;
		if (Object1.EstadoPalet != Object2.EstadoPalet) equal = false;
			if (null != Object1.IdArticuloSoporte && null != Object2.IdArticuloSoporte)
			{
				if (Object1.IdArticuloSoporte != Object2.IdArticuloSoporte) equal = false;
			}
			else if (null == Object1.IdArticuloSoporte ^ null == Object2.IdArticuloSoporte)
			{
				equal = false;
			}
			if (null != Object1.TipoDocumento && null != Object2.TipoDocumento)
			{
				if (Object1.TipoDocumento != Object2.TipoDocumento) equal = false;
			}
			else if (null == Object1.TipoDocumento ^ null == Object2.TipoDocumento)
			{
				equal = false;
			}
			if (null != Object1.IdDocumento && null != Object2.IdDocumento)
			{
				if (Object1.IdDocumento != Object2.IdDocumento) equal = false;
			}
			else if (null == Object1.IdDocumento ^ null == Object2.IdDocumento)
			{
				equal = false;
			}
		if (Object1.Unidades != Object2.Unidades) equal = false;
			if (null != Object1.IdUnidadBase && null != Object2.IdUnidadBase)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false;
			}
			else if (null == Object1.IdUnidadBase ^ null == Object2.IdUnidadBase)
			{
				equal = false;
			}
			if (null != Object1.ObservacionesPalet && null != Object2.ObservacionesPalet)
			{
				if (Object1.ObservacionesPalet != Object2.ObservacionesPalet) equal = false;
			}
			else if (null == Object1.ObservacionesPalet ^ null == Object2.ObservacionesPalet)
			{
				equal = false;
			}
		if (Object1.IdSysPalet != Object2.IdSysPalet) equal = false;
			// Nullable columns follow the same rule as strings: both null means equal, and one
			// null means unequal.
			if ( Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)  equal = false;
			}
			else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null)
			{
				equal = false;
			}
			if ( Object1.IdTabla != null && Object2.IdTabla != null)
			{
				if (Object1.IdTabla != Object2.IdTabla)  equal = false;
			}
			else if (Object1.IdTabla == null ^ Object2.IdTabla == null)
			{
				equal = false;
			}
			if (null != Object1.IdUnico && null != Object2.IdUnico)
			{
				if (Object1.IdUnico != Object2.IdUnico) equal = false;
			}
			else if (null == Object1.IdUnico ^ null == Object2.IdUnico)
			{
				equal = false;
			}
			if ( Object1.NumeroPalet != null && Object2.NumeroPalet != null)
			{
				if (Object1.NumeroPalet != Object2.NumeroPalet)  equal = false;
			}
			else if (Object1.NumeroPalet == null ^ Object2.NumeroPalet == null)
			{
				equal = false;
			}
			if ( Object1.FechaUltimoMovimiento != null && Object2.FechaUltimoMovimiento != null)
			{
				if (Object1.FechaUltimoMovimiento != Object2.FechaUltimoMovimiento)  equal = false;
			}
			else if (Object1.FechaUltimoMovimiento == null ^ Object2.FechaUltimoMovimiento == null)
			{
				equal = false;
			}
			if ( Object1.IdTipoPalet != null && Object2.IdTipoPalet != null)
			{
				if (Object1.IdTipoPalet != Object2.IdTipoPalet)  equal = false;
			}
			else if (Object1.IdTipoPalet == null ^ Object2.IdTipoPalet == null)
			{
				equal = false;
			}
			if (null != Object1.Descripcion && null != Object2.Descripcion)
			{
				if (Object1.Descripcion != Object2.Descripcion) equal = false;
			}
			else if (null == Object1.Descripcion ^ null == Object2.Descripcion)
			{
				equal = false;
			}
			if ( Object1.EstadoPalet1 != null && Object2.EstadoPalet1 != null)
			{
				if (Object1.EstadoPalet1 != Object2.EstadoPalet1)  equal = false;
			}
			else if (Object1.EstadoPalet1 == null ^ Object2.EstadoPalet1 == null)
			{
				equal = false;
			}
			if ( Object1.EstadoPalet2 != null && Object2.EstadoPalet2 != null)
			{
				if (Object1.EstadoPalet2 != Object2.EstadoPalet2)  equal = false;
			}
			else if (Object1.EstadoPalet2 == null ^ Object2.EstadoPalet2 == null)
			{
				equal = false;
			}
			if ( Object1.EstadoPalet3 != null && Object2.EstadoPalet3 != null)
			{
				if (Object1.EstadoPalet3 != Object2.EstadoPalet3)  equal = false;
			}
			else if (Object1.EstadoPalet3 == null ^ Object2.EstadoPalet3 == null)
			{
				equal = false;
			}
		if (Object1.EstadoMuestreo != Object2.EstadoMuestreo) equal = false;
			if ( Object1.IdMuestraCC != null && Object2.IdMuestraCC != null)
			{
				if (Object1.IdMuestraCC != Object2.IdMuestraCC)  equal = false;
			}
			else if (Object1.IdMuestraCC == null ^ Object2.IdMuestraCC == null)
			{
				equal = false;
			}
			if ( Object1.FechaCaducidad != null && Object2.FechaCaducidad != null)
			{
				if (Object1.FechaCaducidad != Object2.FechaCaducidad)  equal = false;
			}
			else if (Object1.FechaCaducidad == null ^ Object2.FechaCaducidad == null)
			{
				equal = false;
			}
			if (null != Object1.IdLoteProveedor && null != Object2.IdLoteProveedor)
			{
				if (Object1.IdLoteProveedor != Object2.IdLoteProveedor) equal = false;
			}
			else if (null == Object1.IdLoteProveedor ^ null == Object2.IdLoteProveedor)
			{
				equal = false;
			}
			if ( Object1.Ancho != null && Object2.Ancho != null)
			{
				if (Object1.Ancho != Object2.Ancho)  equal = false;
			}
			else if (Object1.Ancho == null ^ Object2.Ancho == null)
			{
				equal = false;
			}
			if ( Object1.Largo != null && Object2.Largo != null)
			{
				if (Object1.Largo != Object2.Largo)  equal = false;
			}
			else if (Object1.Largo == null ^ Object2.Largo == null)
			{
				equal = false;
			}
			if ( Object1.Alto != null && Object2.Alto != null)
			{
				if (Object1.Alto != Object2.Alto)  equal = false;
			}
			else if (Object1.Alto == null ^ Object2.Alto == null)
			{
				equal = false;
			}
		return equal;
	}
		
	#endregion operators

	#region IBindingList Supporting members
	
	#region Begin/End/Cancel Edit Support

	void IEditableObject.BeginEdit()
	{
		// A nested BeginEdit is ignored. Only the first call takes a snapshot, so CancelEdit
		// returns to the state before the outermost edit.
		if (!inTxn)
		{
			// The snapshot is a clone, because the setters write into entityData directly during
			// the edit.
			this.backupData = this.entityData.Clone() as PaletEntityData;
			inTxn = true;
		}
	}

	void IEditableObject.CancelEdit()
	{
		if (inTxn)
		{
			// The snapshot object itself becomes the live data, along with its entity state. The
			// backup reference is then cleared so it is not reused.
			this.entityData = this.backupData;
			this.backupData = null;
			inTxn = false;
			
			// An item that data binding has just added and then cancels is taken out of its owning
			// list. A cancelled new row therefore does not stay in the grid.
			if (this.bindingIsNew)
			{
				// With no parent collection there is nothing to remove. The field is
				// non-serialized, so it is also null after deserialization.
				if (this.parentCollection != null)
					this.parentCollection.Remove((Palet)this);
			}
		}
	}

	/// <summary>
	/// EndEdit outside a transaction does nothing.
	/// </summary>
	void IEditableObject.EndEdit()
	{
		if (inTxn)
		{			
			// The snapshot is released first. After EndEdit the edits cannot be undone through
			// CancelEdit.
			this.backupData = null;
			
			// A dirty pallet that binding has just added becomes Added. An existing Unchanged
			// pallet becomes Changed. A pallet that is not dirty keeps its state.
			if (this.IsDirty)
			{
				if (this.bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					this.bindingIsNew = false;
				}
				else if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
			}

			// This is cleared even when nothing changed, so the pallet is no longer treated as a
			// pending new row.
			this.bindingIsNew = false;
			inTxn = false;
		}
	}
	#endregion
	
    /// <summary>
    /// Occurs when adding a new item to the <see cref="TList{Palet}"/> collection is cancelled.
    /// </summary>
	[field:NonSerialized]
    public event PaletBase.CancelAddNewEventHandler CancelAddNew;

	/// <summary>
	/// Raises the <see cref="CancelAddNew"/> event.
	/// </summary>
	public void OnCancelAddNew()
	{
		// The handler is copied to a local before the null check. A subscriber removed on another
		// thread between the check and the call then cannot cause a null invocation.
		if (!this.SuppressEntityEvents)
		{
			PaletBase.CancelAddNewEventHandler handler = this.CancelAddNew;

			if (handler != null)
			{
				// Handlers run synchronously on the caller's thread.
				handler(this, System.EventArgs.Empty);
			}
		}
	}
	#endregion
	
	#region Parent Property
	/// <summary>
	/// 	Gets or sets the parent <see cref="TList{T}"/> object which contains this object.
	/// </summary>
	/// <value>The parent <see cref="TList{T}"/> object which contains this object.</value>
	[XmlIgnore()]
	[Browsable(false)]
	public override object ParentCollection
	{
		get { return this.parentCollection; }
		// Anything that is not a TList<Palet> is stored as null through the 'as' cast. The old
		// parent is dropped without any error.
		set { this.parentCollection = value as TList<Palet>; }
	}
	#endregion

	#region EntityBase Overrides
	///<summary>
	///	Convenience method for exposing the TList instance that this instance belongs to (if any).
	/// </summary> 
	private void OnEntityChanged()
	{		
		if (!this.SuppressEntityEvents)
		{
			// The parent collection is not notified while an edit transaction is open. Changes
			// made between BeginEdit and EndEdit reach the list only through later changes or the
			// binding protocol itself.
			if ((!this.inTxn) && (this.parentCollection != null))
			{
				// The double cast is needed because EntityChanged takes the concrete Palet type.
				this.parentCollection.EntityChanged((Palet)(this as Palet));
			}
		}
	}
	
	#region Make[Deep]Copy Helpers

	/// <summary>
	/// 	Internal helper method used to provide <see cref="Copy()">Copy()</see> implementation.
	/// </summary>
	/// <param name="existingCopies">A thread specific list of existing copies.</param>
	protected virtual Palet Copy(IDictionary existingCopies)
	{
		if (existingCopies == null)
		{
			existingCopies = new Hashtable();
		}

		// Create New Instance of Entity
		Palet copy = new Palet();
		// The copy is registered in the map before any related entity is copied. A cycle that
		// leads back to this pallet then reuses this copy instead of recursing forever. If the map
		// already holds an entry for this pallet, that entry is kept.
		if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);

		// Events are suppressed while the copy is filled. Otherwise every setter would raise
		// ColumnChanging and ColumnChanged and notify a parent collection. The copy has no parent
		// collection yet, but subscribers could still be attached through Palet's constructor.
		copy.SuppressEntityEvents = true;
		copy.IdPalet = this.IdPalet;
		copy.FechaAlta = this.FechaAlta;
		copy.Bultos = this.Bultos;
		copy.UnidadesPorBulto = this.UnidadesPorBulto;
		copy.IdArticulo = this.IdArticulo;
		copy.IdLote = this.IdLote;
		copy.Existe = this.Existe;
		copy.EstadoPalet = this.EstadoPalet;
		copy.IdArticuloSoporte = this.IdArticuloSoporte;
		copy.TipoDocumento = this.TipoDocumento;
		copy.IdDocumento = this.IdDocumento;
		copy.Unidades = this.Unidades;
		copy.IdUnidadBase = this.IdUnidadBase;
		copy.ObservacionesPalet = this.ObservacionesPalet;
		copy.IdSysPalet = this.IdSysPalet;
		// OriginalIdSysPalet is copied explicitly because no setter of the data columns touches
		// it.
		copy.OriginalIdSysPalet = this.OriginalIdSysPalet;
		copy.IdSysAlmacen = this.IdSysAlmacen;
		copy.IdTabla = this.IdTabla;
		copy.IdUnico = this.IdUnico;
		copy.NumeroPalet = this.NumeroPalet;
		copy.FechaUltimoMovimiento = this.FechaUltimoMovimiento;
		copy.IdTipoPalet = this.IdTipoPalet;
		copy.Descripcion = this.Descripcion;
		copy.EstadoPalet1 = this.EstadoPalet1;
		copy.EstadoPalet2 = this.EstadoPalet2;
		copy.EstadoPalet3 = this.EstadoPalet3;
		copy.EstadoMuestreo = this.EstadoMuestreo;
		copy.IdMuestraCC = this.IdMuestraCC;
		copy.FechaCaducidad = this.FechaCaducidad;
		copy.IdLoteProveedor = this.IdLoteProveedor;
		copy.Ancho = this.Ancho;
		copy.Largo = this.Largo;
		copy.Alto = this.Alto;
		// A related entity that is already in the map is shared with the other copies. Otherwise
		// it is copied with the same map, so one object graph yields one copy per object.
		if (IdSysAlmacenSource != null)
		{
			if (existingCopies.Contains(IdSysAlmacenSource)) 
				copy.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else 
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
		}
		
		if (IdArticuloSource != null)
		{
			if (existingCopies.Contains(IdArticuloSource)) 
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else 
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
		}
		
		if (IdArticuloSoporteSource != null)
		{
			if (existingCopies.Contains(IdArticuloSoporteSource)) 
				copy.IdArticuloSoporteSource = existingCopies[IdArticuloSoporteSource] as Articulos;
			else 
				copy.IdArticuloSoporteSource = MakeCopyOf(this.IdArticuloSoporteSource, existingCopies) as Articulos;
		}
		
		if (IdMuestraCCSource != null)
		{
			if (existingCopies.Contains(IdMuestraCCSource)) 
				copy.IdMuestraCCSource = existingCopies[IdMuestraCCSource] as MuestraCalidad;
			else 
				copy.IdMuestraCCSource = MakeCopyOf(this.IdMuestraCCSource, existingCopies) as MuestraCalidad;
		}
		
		if (IdTablaSource != null)
		{
			if (existingCopies.Contains(IdTablaSource)) 
				copy.IdTablaSource = existingCopies[IdTablaSource] as Tabla;
			else 
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
		}
		
		if (IdUnidadBaseSource != null)
		{
			if (existingCopies.Contains(IdUnidadBaseSource)) 
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else 
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
		}
		
        // Custom fields are copied by key through SetPropertyValue, after the table columns.
        foreach (DictionaryEntry customField in this.CustomFields)
        {
            copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
        }

		// Reading each collection property creates an empty list when none exists. The copy
		// therefore always ends up with non-null collections, even where the source never loaded
		// them.
		copy.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>) MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection, existingCopies);
		copy.LineaParteOFCollection = (TList<LineaParteOF>) MakeCopyOf(this.LineaParteOFCollection, existingCopies);
		copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>) MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
		copy.LineaPaletCollection = (TList<LineaPalet>) MakeCopyOf(this.LineaPaletCollection, existingCopies);
		copy.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF = (TList<LineaParteOF>) MakeCopyOf(this.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF, existingCopies);
		copy.PaletLineaOFCollection = (TList<PaletLineaOF>) MakeCopyOf(this.PaletLineaOFCollection, existingCopies);
		copy.PaletLoteLineaPedidoCollection = (TList<PaletLoteLineaPedido>) MakeCopyOf(this.PaletLoteLineaPedidoCollection, existingCopies);
		copy.LineaInventarioCollection = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollection, existingCopies);
		copy.ExclusionesPaletCollection = (TList<ExclusionesPalet>) MakeCopyOf(this.ExclusionesPaletCollection, existingCopies);
		copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
		copy.MovimientoStockCollection = (TList<MovimientoStock>) MakeCopyOf(this.MovimientoStockCollection, existingCopies);
		// Assigned last, so the copy reports the source's state rather than the Added default of a
		// new Palet. A setter only moves Unchanged to Changed, so an earlier assignment could be
		// altered by the column setters.
		copy.EntityState = this.EntityState;
		// Events are turned back on only after the state is final.
		copy.SuppressEntityEvents = false;
		return copy;
	}
	
	/// <summary>
	/// Gets a copy of this instance, including its related entities and collections.
	/// </summary>
	/// <returns></returns>
	public virtual Palet Copy()
	{
		// This is the same as Clone() but typed as Palet.
		return this.Copy(null);
	}

	/// <summary>
	/// Create an identical copy of the current object
	/// </summary>
	public object Clone()
	{
		// Clone always starts a new copy graph, so nothing is shared with earlier copies.
		return Copy(null);
	}

	/// <summary>
	/// Create an identical copy of the current object
	/// </summary>
	public object Clone(IDictionary existingCopies)
	{
		// Passing the same map to several calls makes them share copies of objects they have in
		// common.
		return Copy(existingCopies);
	}

	/// <summary>
	/// Make a copy of the passed in object using ICloneable if available,
	/// otherwise a <see cref="NotSupportedException"/> is thrown.
	/// </summary>
	public static object MakeCopyOf(object x)
	{
		// Null passes through as null. An object without ICloneable raises NotSupportedException
		// rather than being shared by reference.
		if (x == null)
			return null;
		else if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}
		else
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}

	/// <summary>
	/// Make a copy of the passed in object using our Clone extension or ICloneable if available,
	/// otherwise a <see cref="NotSupportedException"/> is thrown.
	/// </summary>
	/// <param name="x">The object to make a copy of.</param>
	/// <param name="existingCopies">A thread specific list of existing copies.</param>
	/// <returns></returns>
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		// ICloneableEx is preferred, so the map of existing copies is carried into nested objects
		// and cycles are broken. A plain ICloneable object is copied without the map and may
		// duplicate shared references.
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
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}

	/// <summary>
	/// Create a 'deep copy' of the current EntityBase object. 
	/// All relations to other objects are copied also.
	/// The primary key value is the same in both objects so one is a real copy of the other.
	/// </summary>
	/// <returns>A <see cref="Palet"/> instance.</returns>
	public virtual Palet DeepCopy() 
	{
	   // The copy is delegated to EntityHelper. It does not go through the Copy(IDictionary) path
	   // above.
	   return EntityHelper.Clone<Palet>((Palet)this);
	}
	#endregion	
	#endregion	
		
	#region System.ComponentModel.ISite Support
	///<summary>
	///	ISite interface Support
	/// </summary> 
	ISite _site = null;

	/// <summary>
	/// Gets or sets the site of this component.
	/// </summary>
	/// <value>The site of this component, or <See langword="null"/> if the component is not associated with a site.</value>
	[XmlIgnore()]
	[SoapIgnore()]
	[Browsable(false)]
	public ISite Site
	{
		get { return this._site; }
		set { this._site = value; }
	}
	#endregion

	#region System.IDisposable Members
    /// <summary>
    /// Occurs when this instance is disposed.
    /// </summary>
	[field:NonSerialized]
    public event System.EventHandler Disposed;

	/// <summary>
	/// Releases all resources used by the <see cref="PaletBase"/> 
	/// </summary>
	/// <remarks>
	/// Releases all resources used by the <see cref="Palet"/>.
	/// </remarks>
	public virtual void Dispose()
	{
		// The parent link is cut before the Disposed handlers run. Handlers that look for the
		// owning list will not find it.
		this.parentCollection = null;
		Dispose(true);
		// Finalization is skipped, because Dispose(true) has already raised Disposed.
		GC.SuppressFinalize(this);
	}
	
	/// <summary>
	/// Dispose(bool disposing) executes in two distinct scenarios.
	/// If disposing equals true, the method has been called directly
	/// or indirectly by a user's code. Managed and unmanaged resources
	/// can be disposed.
	/// If disposing equals false, the method has been called by the
	/// runtime from inside the finalizer and you should not reference (access)
	/// other managed objects, as they already have been garbage collected.
	/// Only unmanaged resources can be disposed.
	/// </summary>
	/// <param name="disposing"></param>
	/// <remarks>
	/// If subclasses override this method, they should call the base implementation.
	/// </remarks>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Disposed is raised only on an explicit Dispose. Nothing is raised from the finalizer
			// path.
			if (Disposed != null)
				Disposed(this, System.EventArgs.Empty);
		}
	}
	#endregion
	
	#region IEntity Members
	
	PaletKey _entityId = null;

	/// <summary>
	/// A <see cref="Palet"/> key object which uniquely identifies this object.
	/// </summary>
	/// <value>An object which uniquely identifies this object.</value>
	/// <remarks>
	/// <para>
	/// Developers are encouraged to use this unique identifier to help uniquely identify cached objects.
	/// However, derived classes should never override this method since
	/// it is used internally to do internal entity tracking.
	/// </para>
	/// <para>
	/// A derived class may choose to override the <see cref="EntityTrackingKey"/> property to provide
	/// a <i>stronger</i> unique identifier which can be especially useful for prepared cache keys.
	/// </para>
	/// </remarks>
	[XmlIgnore()]
	public virtual PaletKey EntityId
	{
		get 
		{
			// The key is created on first access and bound to this instance. After that it is kept
			// in step by the IdSysPalet setter.
			if (this._entityId == null)
			{
				this._entityId = new PaletKey(this);
			}
			return this._entityId;
		}
		set
		{
			// An assigned key is bound to this pallet before it is stored. A key taken from
			// another pallet is therefore re-pointed to this one.
			if (value != null)
			{
				value.Entity = this;
			}
			this._entityId = value;
		}
	}

	#region EntityState
	/// <summary>
	/// Gets or sets EntityState
	/// </summary>
	[Browsable(false), XmlIgnore()]
	public override EntityState EntityState
	{
		// The state is stored inside entityData, not on the entity. Replacing entityData
		// (CancelEdit, CancelChanges) also replaces the state. A fresh PaletEntityData starts as
		// Added.
		get { return this.entityData.EntityState; }
		set { this.entityData.EntityState = value; }
	}
	#endregion

	#region EntityTrackingKey
	/// <summary>
	/// Gets or sets the key associated with this instance which uniquely identifies it.
	/// </summary>
	/// <value>An object which uniquely identifies this instance.</value>
	/// <remarks>
	/// If overriden in a derived class, this can be used to provide a unique identifier which can be used to
	/// represent any arbitrary hierarchy of object instances.
	/// </remarks>
	[XmlIgnore()]
	public override string EntityTrackingKey
	{
		get
		{
			// The key is built once and cached. For IdSysPalet 42 it is "Palet|42". A later change
			// to IdSysPalet does not update the cached key, so set the key before reading this
			// property, or assign the key explicitly.
			if (this.entityTrackingKey == null)
				this.entityTrackingKey = new StringBuilder("Palet")
					.Append("|").Append( this.IdSysPalet.ToString() ).ToString(); 
			return this.entityTrackingKey;
		}
		
		set
 		{ 
			// A null assignment is ignored, so the cached key can be replaced but never cleared.
			if (value != null) 
				this.entityTrackingKey = value;
		}
	}
	#endregion
	#endregion
	
	#region ToString Method
	/// <summary>
	/// Returns a String that represents the current object.
	/// </summary>
	/// <returns>A <see cref="String"/> that represents the current object.</returns>
	public override string ToString()
	{
		// Placeholder 32 is the line break and 33 is the runtime type name. For a Palet the output
		// is the type name, then one "- Column: value" line per column. Null columns print as
		// empty. The invariant culture applies to the format call, while the nullable values are
		// formatted by ToString in the current culture.
		return string.Format(CultureInfo.InvariantCulture, "{33}{32}- IdPalet: {0}{32}- FechaAlta: {1}{32}- Bultos: {2}{32}- UnidadesPorBulto: {3}{32}- IdArticulo: {4}{32}- IdLote: {5}{32}- Existe: {6}{32}- EstadoPalet: {7}{32}- IdArticuloSoporte: {8}{32}- TipoDocumento: {9}{32}- IdDocumento: {10}{32}- Unidades: {11}{32}- IdUnidadBase: {12}{32}- ObservacionesPalet: {13}{32}- IdSysPalet: {14}{32}- IdSysAlmacen: {15}{32}- IdTabla: {16}{32}- IdUnico: {17}{32}- NumeroPalet: {18}{32}- FechaUltimoMovimiento: {19}{32}- IdTipoPalet: {20}{32}- Descripcion: {21}{32}- EstadoPalet1: {22}{32}- EstadoPalet2: {23}{32}- EstadoPalet3: {24}{32}- EstadoMuestreo: {25}{32}- IdMuestraCC: {26}{32}- FechaCaducidad: {27}{32}- IdLoteProveedor: {28}{32}- Ancho: {29}{32}- Largo: {30}{32}- Alto: {31}{32}", this.IdPalet, this.FechaAlta, this.Bultos, this.UnidadesPorBulto, ((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()), ((this.IdLote == null) ? string.Empty : this.IdLote.ToString()), this.Existe, this.EstadoPalet, ((this.IdArticuloSoporte == null) ? string.Empty : this.IdArticuloSoporte.ToString()), ((this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString()), ((this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString()), this.Unidades, ((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()), ((this.ObservacionesPalet == null) ? string.Empty : this.ObservacionesPalet.ToString()), this.IdSysPalet, ((this.IdSysAlmacen == null) ? string.Empty : this.IdSysAlmacen.ToString()), ((this.IdTabla == null) ? string.Empty : this.IdTabla.ToString()), ((this.IdUnico == null) ? string.Empty : this.IdUnico.ToString()), ((this.NumeroPalet == null) ? string.Empty : this.NumeroPalet.ToString()), ((this.FechaUltimoMovimiento == null) ? string.Empty : this.FechaUltimoMovimiento.ToString()), ((this.IdTipoPalet == null) ? string.Empty : this.IdTipoPalet.ToString()), ((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()), ((this.EstadoPalet1 == null) ? string.Empty : this.EstadoPalet1.ToString()), ((this.EstadoPalet2 == null) ? string.Empty : this.EstadoPalet2.ToString()), ((this.EstadoPalet3 == null) ? string.Empty : this.EstadoPalet3.ToString()), this.EstadoMuestreo, ((this.IdMuestraCC == null) ? string.Empty : this.IdMuestraCC.ToString()), ((this.FechaCaducidad == null) ? string.Empty : this.FechaCaducidad.ToString()), ((this.IdLoteProveedor == null) ? string.Empty : this.IdLoteProveedor.ToString()), ((this.Ancho == null) ? string.Empty : this.Ancho.ToString()), ((this.Largo == null) ? string.Empty : this.Largo.ToString()), ((this.Alto == null) ? string.Empty : this.Alto.ToString()), Environment.NewLine, GetType());
	}
	#endregion
	
	#region IPalet Members
		
	/// <summary>
	/// Fires the <see cref="ColumnChanging"/> event.
	/// </summary>
	/// <param name="column"><see cref="PaletColumn"/></param>
	public virtual void OnColumnChanging(PaletColumn column)
	{
		// This overload reports the column with a null value. Handlers cannot tell it apart from a
		// change to null.
		OnColumnChanging(column, null);
	}

	/// <summary>
	/// Fires the <see cref="ColumnChanged"/> event.
	/// </summary>
	/// <param name="column"><see cref="PaletColumn"/></param>
	public virtual void OnColumnChanged(PaletColumn column)
	{
		OnColumnChanged(column, null);
	}

	/// <summary>
	/// Fires the <see cref="ColumnChanging"/> event.
	/// </summary>
	/// <param name="column"><see cref="PaletColumn"/></param>
	/// <param name="value">The value to assign to this column</param>
	public virtual void OnColumnChanging(PaletColumn column, object value)
	{
		// Suppressed entities raise no ColumnChanging. Copy relies on this while it fills a new
		// pallet.
		if (!this.SuppressEntityEvents)
		{
			PaletEventHandler handler = this.ColumnChanging;

			if (handler != null)
			{
				// A new event-args object is created for each handler call, carrying the column
				// and the value passed in.
				handler(this, new PaletEventArgs(column, value));
			}
		}
	}

	/// <summary>
	/// Fires the <see cref="ColumnChanged"/> event.
	/// </summary>
	/// <param name="column"><see cref="PaletColumn"/></param>
	/// <param name="value">The value to assign to this column</param>
	public virtual void OnColumnChanged(PaletColumn column, object value)
	{
		// When events are suppressed, both the ColumnChanged handlers and the parent collection
		// notification are skipped.
		if (!this.SuppressEntityEvents)
		{
			PaletEventHandler handler = this.ColumnChanged;

			if (handler != null)
			{
				handler(this, new PaletEventArgs(column, value));
			}
			
			// The parent collection is notified after the subscribers, so handlers see the change
			// before the list reacts.
			OnEntityChanged();
		}
	}
	#endregion
	
	#region EntityData property members

	#region OriginalData
	/// <summary>
	/// 	Gets the original entity data. (the last time the row was loaded or saved)
	/// </summary>
	[Browsable(false)]
	public PaletEntityData OriginalData
	{
		// Changes to the returned object alter the baseline that the change checks use.
		get { return this._originalData; }
	}
	#endregion
	#endregion

	#region IsInternal Property

	/// <summary>
	/// Gets a value indicating whether this instance is internal.
	/// </summary>
	/// <value>
	/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
	/// </value>
	[Browsable(false)]
	public override bool IsInternal
	{
		// Pallets are never reported as internal.
		get{ return false; }
	}
	
	#endregion

	/// <summary>
	/// 	Gets the name of the table.
	/// </summary>
	/// <value></value>
	[XmlIgnore()]
	[Browsable(false)]
	public override string TableName
	{
		// The table name is fixed. Key-based tracking uses the same "Palet" prefix.
		get { return "Palet"; }
	}
	
	#region TableColumns Property
	/// <summary>
	/// 	The array of Table Columns.
	/// </summary>
	/// <value></value>
	[XmlIgnore()]
	[Browsable(false)]
	public override string[] TableColumns
	{
		get 
		{ 
			// A new array is returned on each read, so callers can change it without affecting
			// other callers. The order matches the constructor parameters.
			return new string[] {"IdPalet", "FechaAlta", "Bultos", "UnidadesPorBulto", "IdArticulo", "IdLote", "Existe", "EstadoPalet", "IdArticuloSoporte", "TipoDocumento", "IdDocumento", "Unidades", "IdUnidadBase", "ObservacionesPalet", "IdSysPalet", "IdSysAlmacen", "IdTabla", "IdUnico", "NumeroPalet", "FechaUltimoMovimiento", "IdTipoPalet", "Descripcion", "EstadoPalet1", "EstadoPalet2", "EstadoPalet3", "EstadoMuestreo", "IdMuestraCC", "FechaCaducidad", "IdLoteProveedor", "Ancho", "Largo", "Alto"}; 
		}
	}
	#endregion
}
#endregion
}
