/*
 * Keeps one article record's column values in an ArticulosEntityData instance and exposes each
 * column as a bindable property whose setter tracks edits. Every setter follows one sequence: it
 * returns early when the new value equals the stored one, raises ColumnChanging with the old
 * value, stores the new value, moves EntityState from Unchanged to Changed, and then raises
 * ColumnChanged with the new value and PropertyChanged with the property name. The full
 * constructor and the CreateArticulos factory fill an object through those same setters, so
 * entityData has to exist before any property is touched. IdArticulo also copies its value into
 * the entity key, so the key stays in step with that column.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents the properties and methods of a <see cref="Articulos"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract partial class ArticulosBase : EntityBase, IArticulos, IEntityId<ArticulosKey>, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Holds the current column values. Every property getter reads from it and every setter
		/// compares against it and writes to it, so it must be assigned before any property is
		/// used. Both constructors assign it as their first step.
		/// </summary>
		ArticulosEntityData entityData;
		ArticulosEntityData _originalData;
		ArticulosEntityData backupData;
		bool inTxn=false;

		string entityTrackingKey;

		/// <summary>
		/// Because the class is [Serializable], NonSerialized keeps this list reference out of the
		/// serialized form. After deserialization the field is null until something assigns it
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<Articulos> parentCollection;

		#endregion

		#region Static Events
		
		/// <summary>
		/// This event fires after validation rules are enabled for the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region ArticulosEventHandler
		/// <summary>
		/// This event fires before any property in the datasource is changed.
		/// </summary>
		[field: NonSerialized]
		public event ArticulosEventHandler ColumnChanging;
		/// <summary>
		/// This event fires after any property in the datasource has been changed.
		/// </summary>
		[field: NonSerialized]
		public event ArticulosEventHandler ColumnChanged;
		#endregion	
		
		private ArticulosKey _entityId;
		
		#region Constructors

		/// <summary>
		///		Create an empty object
		/// </summary>
		public ArticulosBase()
		{
			// Created first so that the getters and setters, which all dereference entityData,
			// have storage to read and write.
			entityData = new ArticulosEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Create an object with the given values
		/// </summary>
		public ArticulosBase(string _idArticulo, long _idSysObject, string _descripcionArticulo, string _idFamilia, int _tipoArticulo, string _idArancelario, string _idArticulo2, string _descripcionImpresion, decimal _margenVentas, decimal _precioCoste, decimal _dtoVentas, decimal _precioVenta, string _idTipoIVA, int _situacionArticulo, Nullable<int> _periodoVida, Nullable<decimal> _stockMinimo, int _respuestaACaducidad, int _respuestaARoturaStock, bool _tratamientoLote, bool _fabricado, Nullable<decimal> _pesoBruto, Nullable<decimal> _pesoNeto, Nullable<decimal> _alto, Nullable<decimal> _ancho, Nullable<decimal> _largo, string _idDepartamento, string _idUnidadBase, string _idUnidadPrecio, bool _controlStock, Nullable<decimal> _cantidadReposicion, string _idMoneda, bool _iVAIncluido, Nullable<decimal> _unidadesPorBulto, Nullable<decimal> _unidadesPorPalet, Nullable<long> _cuentaCompras, Nullable<long> _cuentaVentas, string _idSubFamilia, string _idFabricante, string _observacionesArticulo, string _idEnvase, string _idProveedor, Nullable<long> _idTarifa, Nullable<bool> _inspeccionCC, Nullable<decimal> _tiempoInspeccion, string _idUnidadCC, bool _enPalets, Nullable<long> _idSysFormula, bool _aplicaComision, bool _esCompuesto, int _calculoPrecioCompuesto, int _calculoStockCompuesto, bool _incluirComponentes, int _tipoAsignacionLote, string _idSerieLoteRecepcion, string _idEnvasePalet, string _idFormula, Nullable<decimal> _stockMaximo, Nullable<int> _idSysAlmacen, string _eAN13Venta, string _eAN13Interno, string _eAN14Venta, string _eAN14Interno, Nullable<decimal> _precioMedio, Nullable<int> _idTipoControlCalidad, Nullable<bool> _bloqueado, Nullable<int> _versionEspecificaciones, Nullable<int> _versionEspecificacionesUE, string _idOrigenTorta, string _idUnidadPeriodoVida, Nullable<int> _caducidad, string _idUnidadCaducidad, Nullable<decimal> _pesoPlasticoNoReciclado, Nullable<decimal> _pesoPlasticoTotal)
		{
			// This line must stay ahead of the assignments below. Each assignment runs a setter
			// that first reads entityData for its equality check, and that would throw
			// NullReferenceException while entityData is still null.
			entityData = new ArticulosEntityData();
			backupData = null;

			// Values go through the public setters rather than straight into entityData. An
			// argument that differs from what the new entityData already holds raises
			// ColumnChanging, ColumnChanged and PropertyChanged, and can move EntityState from
			// Unchanged to Changed. An argument equal to the held value is skipped by the setter's
			// equality check and raises nothing. This first assignment also writes EntityId
			// through the IdArticulo setter.
			this.IdArticulo = _idArticulo;
			this.IdSysObject = _idSysObject;
			this.DescripcionArticulo = _descripcionArticulo;
			this.IdFamilia = _idFamilia;
			this.TipoArticulo = _tipoArticulo;
			this.IdArancelario = _idArancelario;
			this.IdArticulo2 = _idArticulo2;
			this.DescripcionImpresion = _descripcionImpresion;
			this.MargenVentas = _margenVentas;
			this.PrecioCoste = _precioCoste;
			this.DtoVentas = _dtoVentas;
			this.PrecioVenta = _precioVenta;
			this.IdTipoIVA = _idTipoIVA;
			this.SituacionArticulo = _situacionArticulo;
			this.PeriodoVida = _periodoVida;
			this.StockMinimo = _stockMinimo;
			this.RespuestaACaducidad = _respuestaACaducidad;
			this.RespuestaARoturaStock = _respuestaARoturaStock;
			this.TratamientoLote = _tratamientoLote;
			this.Fabricado = _fabricado;
			this.PesoBruto = _pesoBruto;
			this.PesoNeto = _pesoNeto;
			this.Alto = _alto;
			this.Ancho = _ancho;
			this.Largo = _largo;
			this.IdDepartamento = _idDepartamento;
			this.IdUnidadBase = _idUnidadBase;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ControlStock = _controlStock;
			this.CantidadReposicion = _cantidadReposicion;
			this.IdMoneda = _idMoneda;
			this.IVAIncluido = _iVAIncluido;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.UnidadesPorPalet = _unidadesPorPalet;
			this.CuentaCompras = _cuentaCompras;
			this.CuentaVentas = _cuentaVentas;
			this.IdSubFamilia = _idSubFamilia;
			this.IdFabricante = _idFabricante;
			this.ObservacionesArticulo = _observacionesArticulo;
			this.IdEnvase = _idEnvase;
			this.IdProveedor = _idProveedor;
			this.IdTarifa = _idTarifa;
			this.InspeccionCC = _inspeccionCC;
			this.TiempoInspeccion = _tiempoInspeccion;
			this.IdUnidadCC = _idUnidadCC;
			this.EnPalets = _enPalets;
			this.IdSysFormula = _idSysFormula;
			this.AplicaComision = _aplicaComision;
			this.EsCompuesto = _esCompuesto;
			this.CalculoPrecioCompuesto = _calculoPrecioCompuesto;
			this.CalculoStockCompuesto = _calculoStockCompuesto;
			this.IncluirComponentes = _incluirComponentes;
			this.TipoAsignacionLote = _tipoAsignacionLote;
			this.IdSerieLoteRecepcion = _idSerieLoteRecepcion;
			this.IdEnvasePalet = _idEnvasePalet;
			this.IdFormula = _idFormula;
			this.StockMaximo = _stockMaximo;
			this.IdSysAlmacen = _idSysAlmacen;
			this.EAN13Venta = _eAN13Venta;
			this.EAN13Interno = _eAN13Interno;
			this.EAN14Venta = _eAN14Venta;
			this.EAN14Interno = _eAN14Interno;
			this.PrecioMedio = _precioMedio;
			this.IdTipoControlCalidad = _idTipoControlCalidad;
			this.Bloqueado = _bloqueado;
			this.VersionEspecificaciones = _versionEspecificaciones;
			this.VersionEspecificacionesUE = _versionEspecificacionesUE;
			this.IdOrigenTorta = _idOrigenTorta;
			this.IdUnidadPeriodoVida = _idUnidadPeriodoVida;
			this.Caducidad = _caducidad;
			this.IdUnidadCaducidad = _idUnidadCaducidad;
			this.PesoPlasticoNoReciclado = _pesoPlasticoNoReciclado;
			this.PesoPlasticoTotal = _pesoPlasticoTotal;
		}
		#endregion

		#region CreateArticulos Factory Method

		/// <summary>
		///		Method for creating a new instance of the <see cref="Articulos"/> class.
		/// </summary>
		public static Articulos CreateArticulos(string _idArticulo, long _idSysObject, string _descripcionArticulo, string _idFamilia, int _tipoArticulo, string _idArancelario, string _idArticulo2, string _descripcionImpresion, decimal _margenVentas, decimal _precioCoste, decimal _dtoVentas, decimal _precioVenta, string _idTipoIVA, int _situacionArticulo, Nullable<int> _periodoVida, Nullable<decimal> _stockMinimo, int _respuestaACaducidad, int _respuestaARoturaStock, bool _tratamientoLote, bool _fabricado, Nullable<decimal> _pesoBruto, Nullable<decimal> _pesoNeto, Nullable<decimal> _alto, Nullable<decimal> _ancho, Nullable<decimal> _largo, string _idDepartamento, string _idUnidadBase, string _idUnidadPrecio, bool _controlStock, Nullable<decimal> _cantidadReposicion, string _idMoneda, bool _iVAIncluido, Nullable<decimal> _unidadesPorBulto, Nullable<decimal> _unidadesPorPalet, Nullable<long> _cuentaCompras, Nullable<long> _cuentaVentas, string _idSubFamilia, string _idFabricante, string _observacionesArticulo, string _idEnvase, string _idProveedor, Nullable<long> _idTarifa, Nullable<bool> _inspeccionCC, Nullable<decimal> _tiempoInspeccion, string _idUnidadCC, bool _enPalets, Nullable<long> _idSysFormula, bool _aplicaComision, bool _esCompuesto, int _calculoPrecioCompuesto, int _calculoStockCompuesto, bool _incluirComponentes, int _tipoAsignacionLote, string _idSerieLoteRecepcion, string _idEnvasePalet, string _idFormula, Nullable<decimal> _stockMaximo, Nullable<int> _idSysAlmacen, string _eAN13Venta, string _eAN13Interno, string _eAN14Venta, string _eAN14Interno, Nullable<decimal> _precioMedio, Nullable<int> _idTipoControlCalidad, Nullable<bool> _bloqueado, Nullable<int> _versionEspecificaciones, Nullable<int> _versionEspecificacionesUE, string _idOrigenTorta, string _idUnidadPeriodoVida, Nullable<int> _caducidad, string _idUnidadCaducidad, Nullable<decimal> _pesoPlasticoNoReciclado, Nullable<decimal> _pesoPlasticoTotal)
		{
			// Builds a fresh Articulos with its parameterless constructor and then fills it with
			// the same property assignments, in the same order, as the full constructor. The
			// caller receives the concrete Articulos type, whereas the constructor can only be
			// reached through a derived class because ArticulosBase is abstract.
			Articulos newArticulos = new Articulos();
			newArticulos.IdArticulo = _idArticulo;
			newArticulos.IdSysObject = _idSysObject;
			newArticulos.DescripcionArticulo = _descripcionArticulo;
			newArticulos.IdFamilia = _idFamilia;
			newArticulos.TipoArticulo = _tipoArticulo;
			newArticulos.IdArancelario = _idArancelario;
			newArticulos.IdArticulo2 = _idArticulo2;
			newArticulos.DescripcionImpresion = _descripcionImpresion;
			newArticulos.MargenVentas = _margenVentas;
			newArticulos.PrecioCoste = _precioCoste;
			newArticulos.DtoVentas = _dtoVentas;
			newArticulos.PrecioVenta = _precioVenta;
			newArticulos.IdTipoIVA = _idTipoIVA;
			newArticulos.SituacionArticulo = _situacionArticulo;
			newArticulos.PeriodoVida = _periodoVida;
			newArticulos.StockMinimo = _stockMinimo;
			newArticulos.RespuestaACaducidad = _respuestaACaducidad;
			newArticulos.RespuestaARoturaStock = _respuestaARoturaStock;
			newArticulos.TratamientoLote = _tratamientoLote;
			newArticulos.Fabricado = _fabricado;
			newArticulos.PesoBruto = _pesoBruto;
			newArticulos.PesoNeto = _pesoNeto;
			newArticulos.Alto = _alto;
			newArticulos.Ancho = _ancho;
			newArticulos.Largo = _largo;
			newArticulos.IdDepartamento = _idDepartamento;
			newArticulos.IdUnidadBase = _idUnidadBase;
			newArticulos.IdUnidadPrecio = _idUnidadPrecio;
			newArticulos.ControlStock = _controlStock;
			newArticulos.CantidadReposicion = _cantidadReposicion;
			newArticulos.IdMoneda = _idMoneda;
			newArticulos.IVAIncluido = _iVAIncluido;
			newArticulos.UnidadesPorBulto = _unidadesPorBulto;
			newArticulos.UnidadesPorPalet = _unidadesPorPalet;
			newArticulos.CuentaCompras = _cuentaCompras;
			newArticulos.CuentaVentas = _cuentaVentas;
			newArticulos.IdSubFamilia = _idSubFamilia;
			newArticulos.IdFabricante = _idFabricante;
			newArticulos.ObservacionesArticulo = _observacionesArticulo;
			newArticulos.IdEnvase = _idEnvase;
			newArticulos.IdProveedor = _idProveedor;
			newArticulos.IdTarifa = _idTarifa;
			newArticulos.InspeccionCC = _inspeccionCC;
			newArticulos.TiempoInspeccion = _tiempoInspeccion;
			newArticulos.IdUnidadCC = _idUnidadCC;
			newArticulos.EnPalets = _enPalets;
			newArticulos.IdSysFormula = _idSysFormula;
			newArticulos.AplicaComision = _aplicaComision;
			newArticulos.EsCompuesto = _esCompuesto;
			newArticulos.CalculoPrecioCompuesto = _calculoPrecioCompuesto;
			newArticulos.CalculoStockCompuesto = _calculoStockCompuesto;
			newArticulos.IncluirComponentes = _incluirComponentes;
			newArticulos.TipoAsignacionLote = _tipoAsignacionLote;
			newArticulos.IdSerieLoteRecepcion = _idSerieLoteRecepcion;
			newArticulos.IdEnvasePalet = _idEnvasePalet;
			newArticulos.IdFormula = _idFormula;
			newArticulos.StockMaximo = _stockMaximo;
			newArticulos.IdSysAlmacen = _idSysAlmacen;
			newArticulos.EAN13Venta = _eAN13Venta;
			newArticulos.EAN13Interno = _eAN13Interno;
			newArticulos.EAN14Venta = _eAN14Venta;
			newArticulos.EAN14Interno = _eAN14Interno;
			newArticulos.PrecioMedio = _precioMedio;
			newArticulos.IdTipoControlCalidad = _idTipoControlCalidad;
			newArticulos.Bloqueado = _bloqueado;
			newArticulos.VersionEspecificaciones = _versionEspecificaciones;
			newArticulos.VersionEspecificacionesUE = _versionEspecificacionesUE;
			newArticulos.IdOrigenTorta = _idOrigenTorta;
			newArticulos.IdUnidadPeriodoVida = _idUnidadPeriodoVida;
			newArticulos.Caducidad = _caducidad;
			newArticulos.IdUnidadCaducidad = _idUnidadCaducidad;
			newArticulos.PesoPlasticoNoReciclado = _pesoPlasticoNoReciclado;
			newArticulos.PesoPlasticoTotal = _pesoPlasticoTotal;
			return newArticulos;
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the IdArticulo property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string IdArticulo
		{
			get	{ return entityData.IdArticulo; }
			
			set
			{
				// String == compares contents, so assigning a different string instance with the
				// same characters ends here: no event fires and EntityState stays as it is. Null
				// equals null, while null compared with any non-null string counts as a change.
				if (entityData.IdArticulo == value)
					return;
			
				// Raised before the store, so the value passed is still the old one. When
				// IdArticulo changes from "A" to "B", this call passes "A". If the call throws,
				// none of the lines below run, and the stored value, the key and EntityState all
				// stay as they were.
				OnColumnChanging(ArticulosColumn.IdArticulo, entityData.IdArticulo);
				
				entityData.IdArticulo = value;
				// Only this setter also writes the value into EntityId, which keeps the key object
				// equal to the IdArticulo column. The write happens after entityData is updated
				// and before the state change, so ColumnChanged and PropertyChanged handlers
				// already see the new key.
				EntityId.IdArticulo = value;
									

				// Only Unchanged moves to Changed, and any other state is kept. For example,
				// setting IdArticulo from "A" to "B" and then to "C" on an Unchanged object flips
				// the state on the first assignment only. The second assignment still raises both
				// column events and PropertyChanged.
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				// Passes the value just stored. Together with ColumnChanging, this gives handlers
				// both the old and the new value of the column.
				OnColumnChanged(ArticulosColumn.IdArticulo, entityData.IdArticulo);
				// Raised last, after the value, the key and the state are all updated, so a bound
				// control that re-reads the property sees a consistent object.
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		/// Gets or sets the 'original' value of the IdArticulo property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdArticulo
		{
			// Reads and writes the separate original slot in entityData directly. There is no
			// equality check, no event and no EntityState change, and setting it alters neither
			// IdArticulo nor EntityId. Browsable(false) hides it from property grids.
			get { return entityData.OriginalIdArticulo; }
			set { entityData.OriginalIdArticulo = value; }
		}
		/// <summary>
		/// 	Gets or sets the IdSysObject property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual long IdSysObject
		{
			get	{ return entityData.IdSysObject; }
			
			set
			{
				// long equality compares by value. Unlike IdArticulo, this setter leaves EntityId
				// untouched, so changing IdSysObject never changes the entity key.
				if (entityData.IdSysObject == value)
					return;
			
				OnColumnChanging(ArticulosColumn.IdSysObject, entityData.IdSysObject);
				
				entityData.IdSysObject = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		/// <summary>
		/// 	Gets or sets the DescripcionArticulo property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string DescripcionArticulo
		{
			get	{ return entityData.DescripcionArticulo; }
			
			set
			{
				// Trace on an Unchanged object holding "A": assigning "B" raises ColumnChanging
				// with "A", stores "B", sets EntityState to Changed, raises ColumnChanged with "B"
				// and then PropertyChanged("DescripcionArticulo"). Assigning "B" a second time
				// stops at this check.
				if (entityData.DescripcionArticulo == value)
					return;
			
				OnColumnChanging(ArticulosColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				
				entityData.DescripcionArticulo = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				// The string must match the property name exactly, or bound controls will not
				// refresh this value. Renaming the property means changing this literal too.
				OnPropertyChanged("DescripcionArticulo");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdFamilia property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string IdFamilia
		{
			get	{ return entityData.IdFamilia; }
			
			set
			{
				if (entityData.IdFamilia == value)
					return;
			
				// Any exception from the change-notification call stops the setter here, so the
				// column keeps its previous value and EntityState is not touched.
				OnColumnChanging(ArticulosColumn.IdFamilia, entityData.IdFamilia);
				
				entityData.IdFamilia = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}
		/// <summary>
		/// 	Gets or sets the TipoArticulo property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual int TipoArticulo
		{
			get	{ return entityData.TipoArticulo; }
			
			set
			{
				// int values compare by value, so setting the same number twice raises events only
				// for the first assignment, and only if it differs from what was stored before.
				if (entityData.TipoArticulo == value)
					return;
			
				OnColumnChanging(ArticulosColumn.TipoArticulo, entityData.TipoArticulo);
				
				entityData.TipoArticulo = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.TipoArticulo, entityData.TipoArticulo);
				OnPropertyChanged("TipoArticulo");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdArancelario property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string IdArancelario
		{
			get	{ return entityData.IdArancelario; }
			
			set
			{
				if (entityData.IdArancelario == value)
					return;
			
				OnColumnChanging(ArticulosColumn.IdArancelario, entityData.IdArancelario);
				
				entityData.IdArancelario = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.IdArancelario, entityData.IdArancelario);
				OnPropertyChanged("IdArancelario");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdArticulo2 property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string IdArticulo2
		{
			get	{ return entityData.IdArticulo2; }
			
			set
			{
				// Despite the name it shares with IdArticulo, this setter does not write EntityId.
				// Only the IdArticulo setter keeps the key in step.
				if (entityData.IdArticulo2 == value)
					return;
			
				OnColumnChanging(ArticulosColumn.IdArticulo2, entityData.IdArticulo2);
				
				entityData.IdArticulo2 = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.IdArticulo2, entityData.IdArticulo2);
				OnPropertyChanged("IdArticulo2");
			}
		}
		/// <summary>
		/// 	Gets or sets the DescripcionImpresion property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string DescripcionImpresion
		{
			get	{ return entityData.DescripcionImpresion; }
			
			set
			{
				if (entityData.DescripcionImpresion == value)
					return;
			
				OnColumnChanging(ArticulosColumn.DescripcionImpresion, entityData.DescripcionImpresion);
				
				entityData.DescripcionImpresion = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.DescripcionImpresion, entityData.DescripcionImpresion);
				OnPropertyChanged("DescripcionImpresion");
			}
		}
		/// <summary>
		/// 	Gets or sets the MargenVentas property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual decimal MargenVentas
		{
			get	{ return entityData.MargenVentas; }
			
			set
			{
				// decimal == ignores trailing zeros, so changing 12.5m to 12.50m returns here. No
				// event fires, and the stored value keeps its original 12.5m scale.
				if (entityData.MargenVentas == value)
					return;
			
				OnColumnChanging(ArticulosColumn.MargenVentas, entityData.MargenVentas);
				
				entityData.MargenVentas = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.MargenVentas, entityData.MargenVentas);
				OnPropertyChanged("MargenVentas");
			}
		}
		/// <summary>
		/// 	Gets or sets the PrecioCoste property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual decimal PrecioCoste
		{
			get	{ return entityData.PrecioCoste; }
			
			set
			{
				// Each price column is tracked on its own. Setting PrecioCoste raises events only
				// for PrecioCoste, and none of these setters recompute MargenVentas, DtoVentas or
				// PrecioVenta from another column.
				if (entityData.PrecioCoste == value)
					return;
			
				OnColumnChanging(ArticulosColumn.PrecioCoste, entityData.PrecioCoste);
				
				entityData.PrecioCoste = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		/// <summary>
		/// 	Gets or sets the DtoVentas property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual decimal DtoVentas
		{
			get	{ return entityData.DtoVentas; }
			
			set
			{
				if (entityData.DtoVentas == value)
					return;
			
				OnColumnChanging(ArticulosColumn.DtoVentas, entityData.DtoVentas);
				
				entityData.DtoVentas = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.DtoVentas, entityData.DtoVentas);
				OnPropertyChanged("DtoVentas");
			}
		}
		/// <summary>
		/// 	Gets or sets the PrecioVenta property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual decimal PrecioVenta
		{
			get	{ return entityData.PrecioVenta; }
			
			set
			{
				if (entityData.PrecioVenta == value)
					return;
			
				OnColumnChanging(ArticulosColumn.PrecioVenta, entityData.PrecioVenta);
				
				entityData.PrecioVenta = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdTipoIVA property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual string IdTipoIVA
		{
			get	{ return entityData.IdTipoIVA; }
			
			set
			{
				if (entityData.IdTipoIVA == value)
					return;
			
				OnColumnChanging(ArticulosColumn.IdTipoIVA, entityData.IdTipoIVA);
				
				entityData.IdTipoIVA = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}
		/// <summary>
		/// 	Gets or sets the SituacionArticulo property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual int SituacionArticulo
		{
			get	{ return entityData.SituacionArticulo; }
			
			set
			{
				// For an int column, 0 is an ordinary value, not an empty one. A column holding 0
				// that is set to 0 raises nothing.
				if (entityData.SituacionArticulo == value)
					return;
			
				OnColumnChanging(ArticulosColumn.SituacionArticulo, entityData.SituacionArticulo);
				
				entityData.SituacionArticulo = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.SituacionArticulo, entityData.SituacionArticulo);
				OnPropertyChanged("SituacionArticulo");
			}
		}
		/// <summary>
		/// 	Gets or sets the PeriodoVida property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual Nullable<int> PeriodoVida
		{
			get	{ return entityData.PeriodoVida; }
			
			set
			{
				// This is lifted Nullable equality. Null against null is equal and returns here,
				// while null against 0 is not equal. So going from no value to 0 counts as a
				// change, and the column events receive null and then 0.
				if (entityData.PeriodoVida == value)
					return;
			
				OnColumnChanging(ArticulosColumn.PeriodoVida, entityData.PeriodoVida);
				
				entityData.PeriodoVida = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.PeriodoVida, entityData.PeriodoVida);
				OnPropertyChanged("PeriodoVida");
			}
		}
		/// <summary>
		/// 	Gets or sets the StockMinimo property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual Nullable<decimal> StockMinimo
		{
			get	{ return entityData.StockMinimo; }
			
			set
			{
				// Nullable decimal keeps both rules: 3.0m against 3m is equal and ends the setter,
				// while null against 0m is a change that marks the entity Changed.
				if (entityData.StockMinimo == value)
					return;
			
				// For a nullable column the old value passed here can be null, so ColumnChanging
				// handlers have to allow for a null previous value.
				OnColumnChanging(ArticulosColumn.StockMinimo, entityData.StockMinimo);
				
				entityData.StockMinimo = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.StockMinimo, entityData.StockMinimo);
				OnPropertyChanged("StockMinimo");
			}
		}
		/// <summary>
		/// 	Gets or sets the RespuestaACaducidad property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual int RespuestaACaducidad
		{
			get	{ return entityData.RespuestaACaducidad; }
			
			set
			{
				if (entityData.RespuestaACaducidad == value)
					return;
			
				OnColumnChanging(ArticulosColumn.RespuestaACaducidad, entityData.RespuestaACaducidad);
				
				entityData.RespuestaACaducidad = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.RespuestaACaducidad, entityData.RespuestaACaducidad);
				OnPropertyChanged("RespuestaACaducidad");
			}
		}
		/// <summary>
		/// 	Gets or sets the RespuestaARoturaStock property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual int RespuestaARoturaStock
		{
			get	{ return entityData.RespuestaARoturaStock; }
			
			set
			{
				if (entityData.RespuestaARoturaStock == value)
					return;
			
				OnColumnChanging(ArticulosColumn.RespuestaARoturaStock, entityData.RespuestaARoturaStock);
				
				entityData.RespuestaARoturaStock = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.RespuestaARoturaStock, entityData.RespuestaARoturaStock);
				OnPropertyChanged("RespuestaARoturaStock");
			}
		}
		/// <summary>
		/// 	Gets or sets the TratamientoLote property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual bool TratamientoLote
		{
			get	{ return entityData.TratamientoLote; }
			
			set
			{
				// A bool has two values, so any assignment that passes this check flips the
				// column. Assigning false to a column that already holds false does nothing.
				if (entityData.TratamientoLote == value)
					return;
			
				OnColumnChanging(ArticulosColumn.TratamientoLote, entityData.TratamientoLote);
				
				entityData.TratamientoLote = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.TratamientoLote, entityData.TratamientoLote);
				OnPropertyChanged("TratamientoLote");
			}
		}
		/// <summary>
		/// 	Gets or sets the Fabricado property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual bool Fabricado
		{
			get	{ return entityData.Fabricado; }
			
			set
			{
				if (entityData.Fabricado == value)
					return;
			
				OnColumnChanging(ArticulosColumn.Fabricado, entityData.Fabricado);
				
				entityData.Fabricado = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.Fabricado, entityData.Fabricado);
				OnPropertyChanged("Fabricado");
			}
		}
		/// <summary>
		/// 	Gets or sets the PesoBruto property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual Nullable<decimal> PesoBruto
		{
			get	{ return entityData.PesoBruto; }
			
			set
			{
				// The setter stores whatever decimal or null it is given. PesoBruto and PesoNeto
				// are kept independently, and no setter here compares one with the other.
				if (entityData.PesoBruto == value)
					return;
			
				OnColumnChanging(ArticulosColumn.PesoBruto, entityData.PesoBruto);
				
				entityData.PesoBruto = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.PesoBruto, entityData.PesoBruto);
				OnPropertyChanged("PesoBruto");
			}
		}
		/// <summary>
		/// 	Gets or sets the PesoNeto property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual Nullable<decimal> PesoNeto
		{
			get	{ return entityData.PesoNeto; }
			
			set
			{
				// Clearing PesoNeto from a value to null is a change. It raises ColumnChanging
				// with the old weight and ColumnChanged with null.
				if (entityData.PesoNeto == value)
					return;
			
				OnColumnChanging(ArticulosColumn.PesoNeto, entityData.PesoNeto);
				
				entityData.PesoNeto = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ArticulosColumn.PesoNeto, entityData.PesoNeto);
				OnPropertyChanged("PesoNeto");
			}
		}
		/// <summary>
		/// 	Gets or sets the Alto property.
		/// </summary>
		[System.ComponentModel.Description("")]		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		public virtual Nullable<decimal> Alto
		{
			get	{ return entityData.Alto; }
			
			set
			{
				// Like the other dimension columns, null and a number differ here. Clearing Alto
				// on an object that held 10m counts as a change, and the column events receive 10m
				// and then null.
				if (entityData.Alto == value)
					return;
			
				OnColumnChanging(ArticulosColumn.Alto, entityData.Alto);
				
				entityData.Alto = value;
									

				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				
				// The state update has already run by the time this fires, so a ColumnChanged
				// handler that reads EntityState on a previously Unchanged object already sees
				// Changed.
				OnColumnChanged(ArticulosColumn.Alto, entityData.Alto);
				OnPropertyChanged("Alto");
			}
		}

		#endregion
	}
}
