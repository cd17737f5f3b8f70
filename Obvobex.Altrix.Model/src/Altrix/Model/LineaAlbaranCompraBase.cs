/*
 * Keeps one row of the LineaAlbaranCompra table as an abstract entity. Its 57 column values, ten
 * related-record references and two child lists live in a nested LineaAlbaranCompraEntityData
 * object, and the outer class adds change tracking, data-binding edit transactions, copying and
 * value equality around it. Every column setter follows one path: return if nothing changed, raise
 * ColumnChanging, store, turn Unchanged into Changed, raise ColumnChanged (which also notifies the
 * owning TList) and then raise PropertyChanged. Three data objects matter: the live entityData,
 * backupData taken by BeginEdit, and _originalData taken by AcceptChanges. Because EntityState is
 * stored inside the data object, replacing one data object with another also replaces the state.
 * Copy and the dictionary-based Clone share an identity map, so a related record reached twice in
 * one copy operation is copied only once.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Collections;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
#region LineaAlbaranCompraBase Class

	/// <summary>
	/// This class is the base class for the LineaAlbaranCompra class.
	/// </summary>	
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineaAlbaranCompraBase: EntityBase, ILineaAlbaranCompra, IEntityId<LineaAlbaranCompraKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Live column values, related records, child lists and EntityState. Every property reads
		/// and writes here. BeginEdit clones it into backupData, while CancelEdit and CancelChanges
		/// replace the whole object, so any outside reference to an earlier instance stops
		/// reflecting the entity after those calls.
		/// </summary>
		Obvobex.Altrix.Model.LineaAlbaranCompraBase.LineaAlbaranCompraEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. IsPropertyChanged and HasDataChanged compare against
		/// it, and count the entity as changed before the first AcceptChanges.
		/// </summary>
		private Obvobex.Altrix.Model.LineaAlbaranCompraBase.LineaAlbaranCompraEntityData _originalData;
		/// <summary>
		/// Clone of entityData made by BeginEdit. It is non-null only while inTxn is true;
		/// CancelEdit makes it the live data again and EndEdit drops it.
		/// </summary>
		private Obvobex.Altrix.Model.LineaAlbaranCompraBase.LineaAlbaranCompraEntityData backupData;
		/// <summary>
		/// Filled by the EntityTrackingKey getter on first read and reused afterwards; null until
		/// then or until a non-null value is assigned.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, assigned through ParentCollection. Being NonSerialized, a deserialized
		/// entity has no owner, and OnEntityChanged notifies nobody until one is assigned again.
		/// CancelEdit removes the line from this list, and Dispose only drops the reference.
		/// </summary>
		[NonSerialized]
		private TList<LineaAlbaranCompra> parentCollection;
		
		/// <summary>
		/// True between BeginEdit and the matching EndEdit or CancelEdit. While it is set,
		/// OnEntityChanged does not notify the parent list, and a further BeginEdit keeps the first
		/// backup.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Key object created lazily by the EntityId getter; the IdLineaAlbaran setter writes the
		/// new identifier into it as well.
		/// </summary>
		private LineaAlbaranCompraKey _entityId;

		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaAlbaranCompraBase"/> class.
		/// </summary>
		public LineaAlbaranCompraBase()
		{
			// A fresh data object starts in EntityState.Added with the field defaults declared in
			// LineaAlbaranCompraEntityData, for example empty strings for IdAlbaran and
			// IdArticulo, 0 for the numbers and null for every nullable column.
			entityData = new Obvobex.Altrix.Model.LineaAlbaranCompraBase.LineaAlbaranCompraEntityData();
			backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaAlbaranCompraBase"/> class.
		/// </summary>
		public LineaAlbaranCompraBase(int _ejercicioAlbaran, string _idAlbaran, long _idLineaAlbaran, int? _ejercicioContrato, string _idContrato, int? _ejercicioPedido, string _idPedido, long? _idLineaContrato, long? _idLineaPedido, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioCoste, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, int _bultos, string _idLote, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysContrato, long? _idSysPedido, long? _idSysAlbaran, string _idUnidadPrecio, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, decimal? _unidadesPorBulto, bool? _paletizado, string _idLoteProveedor, DateTime? _fechaProduccion, DateTime? _fechaCaducidad, long? _idSysArticuloEmpresa, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion, int? _idSysAlmacen, decimal _baseRetencion, decimal _baseRetencionEuro, bool _aplicaRetencion, long? _idSysFormula, decimal? _pesoBruto, decimal? _tara, decimal? _pesoNeto, decimal? _pesoOrigen, long? _idTarjeta, bool? _rutaActivadaTarjeta, DateTime? _fechaHoraEntrada, DateTime? _fechaHoraSalida, bool? _pesadaCompleta, bool? _rechazado, long? _idParteOF, decimal? _porcentajeRetencion)
		{
			// Values go through the public setters rather than straight into entityData, so each
			// one runs the full setter path. Because the new data object is in Added state, the
			// Unchanged-to-Changed step never fires and the entity stays Added. The setters are
			// virtual, so an override in a derived class runs here before that class's own
			// constructor body has run.
			entityData = new Obvobex.Altrix.Model.LineaAlbaranCompraBase.LineaAlbaranCompraEntityData();
			backupData = null;

			// An argument equal to the field default, such as 0 here or null for a nullable
			// column, hits the setter's early return and raises no events; the stored result is
			// the same either way.
			this.EjercicioAlbaran = _ejercicioAlbaran;
			this.IdAlbaran = _idAlbaran;
			// This setter also reads EntityId, so the key object is created at this point if
			// nothing has read it before.
			this.IdLineaAlbaran = _idLineaAlbaran;
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			this.EjercicioPedido = _ejercicioPedido;
			this.IdPedido = _idPedido;
			this.IdLineaContrato = _idLineaContrato;
			this.IdLineaPedido = _idLineaPedido;
			this.IdArticulo = _idArticulo;
			this.DescripcionArticulo = _descripcionArticulo;
			this.Unidades = _unidades;
			this.PrecioCoste = _precioCoste;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.IdUnidadBase = _idUnidadBase;
			this.IVAIncluido = _iVAIncluido;
			this.IdTipoIVA = _idTipoIVA;
			this.ObservacionesLinea = _observacionesLinea;
			this.Bultos = _bultos;
			this.IdLote = _idLote;
			this.DtoComprasLinea = _dtoComprasLinea;
			this.IdTarifa = _idTarifa;
			this.IdSysContrato = _idSysContrato;
			this.IdSysPedido = _idSysPedido;
			this.IdSysAlbaran = _idSysAlbaran;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.BaseImponibleEuro = _baseImponibleEuro;
			this.ImporteTotalEuro = _importeTotalEuro;
			this.ImporteIVAEuro = _importeIVAEuro;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.Paletizado = _paletizado;
			this.IdLoteProveedor = _idLoteProveedor;
			this.FechaProduccion = _fechaProduccion;
			this.FechaCaducidad = _fechaCaducidad;
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			this.ImputacionCoste = _imputacionCoste;
			this.CosteImputado = _costeImputado;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.IdSysAlmacen = _idSysAlmacen;
			this.BaseRetencion = _baseRetencion;
			this.BaseRetencionEuro = _baseRetencionEuro;
			this.AplicaRetencion = _aplicaRetencion;
			this.IdSysFormula = _idSysFormula;
			this.PesoBruto = _pesoBruto;
			this.Tara = _tara;
			this.PesoNeto = _pesoNeto;
			this.PesoOrigen = _pesoOrigen;
			this.IdTarjeta = _idTarjeta;
			this.RutaActivadaTarjeta = _rutaActivadaTarjeta;
			this.FechaHoraEntrada = _fechaHoraEntrada;
			this.FechaHoraSalida = _fechaHoraSalida;
			this.PesadaCompleta = _pesadaCompleta;
			this.Rechazado = _rechazado;
			this.IdParteOF = _idParteOF;
			this.PorcentajeRetencion = _porcentajeRetencion;
		}

		/// <summary>
		/// 	Create a new instance of <see cref="LineaAlbaranCompra"/> class.
		/// </summary>
		public static LineaAlbaranCompra CreateLineaAlbaranCompra(int _ejercicioAlbaran, string _idAlbaran, long _idLineaAlbaran, int? _ejercicioContrato, string _idContrato, int? _ejercicioPedido, string _idPedido, long? _idLineaContrato, long? _idLineaPedido, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioCoste, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, int _bultos, string _idLote, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysContrato, long? _idSysPedido, long? _idSysAlbaran, string _idUnidadPrecio, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, decimal? _unidadesPorBulto, bool? _paletizado, string _idLoteProveedor, DateTime? _fechaProduccion, DateTime? _fechaCaducidad, long? _idSysArticuloEmpresa, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion, int? _idSysAlmacen, decimal _baseRetencion, decimal _baseRetencionEuro, bool _aplicaRetencion, long? _idSysFormula, decimal? _pesoBruto, decimal? _tara, decimal? _pesoNeto, decimal? _pesoOrigen, long? _idTarjeta, bool? _rutaActivadaTarjeta, DateTime? _fechaHoraEntrada, DateTime? _fechaHoraSalida, bool? _pesadaCompleta, bool? _rechazado, long? _idParteOF, decimal? _porcentajeRetencion)
		{
			// Builds through the parameterless LineaAlbaranCompra constructor and then the public
			// setters, so the result keeps whatever state that constructor leaves (Added, as far
			// as this base constructor goes), because the setters only ever move Unchanged to
			// Changed. The parameter order matches TableColumns. GetOriginalEntity uses this
			// method to rebuild a line from the snapshot.
			LineaAlbaranCompra newLineaAlbaranCompra = new LineaAlbaranCompra();
			newLineaAlbaranCompra.EjercicioAlbaran = _ejercicioAlbaran;
			newLineaAlbaranCompra.IdAlbaran = _idAlbaran;
			newLineaAlbaranCompra.IdLineaAlbaran = _idLineaAlbaran;
			newLineaAlbaranCompra.EjercicioContrato = _ejercicioContrato;
			newLineaAlbaranCompra.IdContrato = _idContrato;
			newLineaAlbaranCompra.EjercicioPedido = _ejercicioPedido;
			newLineaAlbaranCompra.IdPedido = _idPedido;
			newLineaAlbaranCompra.IdLineaContrato = _idLineaContrato;
			newLineaAlbaranCompra.IdLineaPedido = _idLineaPedido;
			newLineaAlbaranCompra.IdArticulo = _idArticulo;
			newLineaAlbaranCompra.DescripcionArticulo = _descripcionArticulo;
			newLineaAlbaranCompra.Unidades = _unidades;
			newLineaAlbaranCompra.PrecioCoste = _precioCoste;
			newLineaAlbaranCompra.BaseImponible = _baseImponible;
			newLineaAlbaranCompra.ImporteTotal = _importeTotal;
			newLineaAlbaranCompra.ImporteIVA = _importeIVA;
			newLineaAlbaranCompra.IdUnidadBase = _idUnidadBase;
			newLineaAlbaranCompra.IVAIncluido = _iVAIncluido;
			newLineaAlbaranCompra.IdTipoIVA = _idTipoIVA;
			newLineaAlbaranCompra.ObservacionesLinea = _observacionesLinea;
			newLineaAlbaranCompra.Bultos = _bultos;
			newLineaAlbaranCompra.IdLote = _idLote;
			newLineaAlbaranCompra.DtoComprasLinea = _dtoComprasLinea;
			newLineaAlbaranCompra.IdTarifa = _idTarifa;
			newLineaAlbaranCompra.IdSysContrato = _idSysContrato;
			newLineaAlbaranCompra.IdSysPedido = _idSysPedido;
			newLineaAlbaranCompra.IdSysAlbaran = _idSysAlbaran;
			newLineaAlbaranCompra.IdUnidadPrecio = _idUnidadPrecio;
			newLineaAlbaranCompra.BaseImponibleEuro = _baseImponibleEuro;
			newLineaAlbaranCompra.ImporteTotalEuro = _importeTotalEuro;
			newLineaAlbaranCompra.ImporteIVAEuro = _importeIVAEuro;
			newLineaAlbaranCompra.UnidadesPorBulto = _unidadesPorBulto;
			newLineaAlbaranCompra.Paletizado = _paletizado;
			newLineaAlbaranCompra.IdLoteProveedor = _idLoteProveedor;
			newLineaAlbaranCompra.FechaProduccion = _fechaProduccion;
			newLineaAlbaranCompra.FechaCaducidad = _fechaCaducidad;
			newLineaAlbaranCompra.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newLineaAlbaranCompra.ImputacionCoste = _imputacionCoste;
			newLineaAlbaranCompra.CosteImputado = _costeImputado;
			newLineaAlbaranCompra.ObservacionesImputacion = _observacionesImputacion;
			newLineaAlbaranCompra.IdSysAlmacen = _idSysAlmacen;
			newLineaAlbaranCompra.BaseRetencion = _baseRetencion;
			newLineaAlbaranCompra.BaseRetencionEuro = _baseRetencionEuro;
			newLineaAlbaranCompra.AplicaRetencion = _aplicaRetencion;
			newLineaAlbaranCompra.IdSysFormula = _idSysFormula;
			newLineaAlbaranCompra.PesoBruto = _pesoBruto;
			newLineaAlbaranCompra.Tara = _tara;
			newLineaAlbaranCompra.PesoNeto = _pesoNeto;
			newLineaAlbaranCompra.PesoOrigen = _pesoOrigen;
			newLineaAlbaranCompra.IdTarjeta = _idTarjeta;
			newLineaAlbaranCompra.RutaActivadaTarjeta = _rutaActivadaTarjeta;
			newLineaAlbaranCompra.FechaHoraEntrada = _fechaHoraEntrada;
			newLineaAlbaranCompra.FechaHoraSalida = _fechaHoraSalida;
			newLineaAlbaranCompra.PesadaCompleta = _pesadaCompleta;
			newLineaAlbaranCompra.Rechazado = _rechazado;
			newLineaAlbaranCompra.IdParteOF = _idParteOF;
			newLineaAlbaranCompra.PorcentajeRetencion = _porcentajeRetencion;
			// The returned line has no _originalData snapshot, so IsPropertyChanged and
			// HasDataChanged report it as changed until AcceptChanges is called on it.
			return newLineaAlbaranCompra;
		}


        #endregion
		
		#region Changed event handler 
		///<summary>
		/// Occurs before a column value is updated
		///</summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.LineaAlbaranCompraEventHandler ColumnChanging;

		///<summary>
		/// Occurs after a column value is updated
		///</summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.LineaAlbaranCompraEventHandler ColumnChanged;
		#endregion

		#region Properties 
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int EjercicioAlbaran
		{
			// Reads the live data object; during an edit transaction this is the edited value, not
			// the copy saved by BeginEdit.
			get { return entityData.EjercicioAlbaran; }
			
			set 
			{
				// Assigning the value already stored raises no events and leaves EntityState
				// alone, so it does not make the line dirty. Every column setter below follows
				// this same sequence.
				if(entityData.EjercicioAlbaran == value) return;
				
				// ColumnChanging receives the old value and ColumnChanged, further down, the new
				// one. A handler that needs both must capture the old value during ColumnChanging.
				this.OnColumnChanging(LineaAlbaranCompraColumn.EjercicioAlbaran, entityData.EjercicioAlbaran);				
				entityData.EjercicioAlbaran = value;
				// Only Unchanged moves to Changed. Added and Deleted are left as they are, so a
				// line still in Added stays Added however many columns are set.
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				// Besides raising ColumnChanged, this tells the parent TList through
				// OnEntityChanged, unless events are suppressed or an edit transaction is open.
				this.OnColumnChanged(LineaAlbaranCompraColumn.EjercicioAlbaran, entityData.EjercicioAlbaran);
				// PropertyChanged comes last, after the value and EntityState are updated, so a
				// bound control reading back sees the final state.
				OnPropertyChanged("EjercicioAlbaran");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdAlbaran
		{
			get { return entityData.IdAlbaran; }
			
			set 
			{
				// String equality here is ordinal: an equal string in a different instance is a
				// no-op, but a value that differs only in case, such as "a1" against "A1", counts
				// as a change.
				if(entityData.IdAlbaran == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdAlbaran, entityData.IdAlbaran);				
				entityData.IdAlbaran = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdAlbaran, entityData.IdAlbaran);
				OnPropertyChanged("IdAlbaran");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long IdLineaAlbaran
		{
			get { return entityData.IdLineaAlbaran; }
			
			set 
			{
				if(entityData.IdLineaAlbaran == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);				
				entityData.IdLineaAlbaran = value;
				// Keeps the key object in step with the column; reading EntityId creates the key
				// first if it was never read. EntityTrackingKey is not touched, because it is
				// built once and cached.
				this.EntityId.IdLineaAlbaran = 	value;

				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
				OnPropertyChanged("IdLineaAlbaran");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdLineaAlbaran 
		{
			// Plain field access with no events and no state change. No column setter writes it,
			// so it holds whatever a caller or a copy last stored. It is absent from TableColumns,
			// IsPropertyChanged, HasDataChanged, GetHashCode and ValueEquals.
			get { return entityData.OriginalIdLineaAlbaran; }
		
			set { entityData.OriginalIdLineaAlbaran = value; }
		}
			
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? EjercicioContrato
		{
			get { return entityData.EjercicioContrato; }
			
			set 
			{
				// Nullable equality is lifted: null equals null, but null does not equal 0. So
				// changing from null to 0 passes this test and is recorded as a change.
				if(entityData.EjercicioContrato == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.EjercicioContrato, entityData.EjercicioContrato);				
				entityData.EjercicioContrato = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdContrato
		{
			get { return entityData.IdContrato; }
			
			set 
			{
				// A null assignment over a stored string, or the reverse, is a change; assigning
				// null over null returns early.
				if(entityData.IdContrato == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdContrato, entityData.IdContrato);				
				entityData.IdContrato = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdContrato, entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? EjercicioPedido
		{
			get { return entityData.EjercicioPedido; }
			
			set 
			{
				if(entityData.EjercicioPedido == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.EjercicioPedido, entityData.EjercicioPedido);				
				entityData.EjercicioPedido = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.EjercicioPedido, entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdPedido
		{
			get { return entityData.IdPedido; }
			
			set 
			{
				if(entityData.IdPedido == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdPedido, entityData.IdPedido);				
				entityData.IdPedido = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdPedido, entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdLineaContrato
		{
			get { return entityData.IdLineaContrato; }
			
			set 
			{
				if(entityData.IdLineaContrato == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdLineaContrato, entityData.IdLineaContrato);				
				entityData.IdLineaContrato = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdLineaContrato, entityData.IdLineaContrato);
				OnPropertyChanged("IdLineaContrato");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdLineaPedido
		{
			get { return entityData.IdLineaPedido; }
			
			set 
			{
				if(entityData.IdLineaPedido == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdLineaPedido, entityData.IdLineaPedido);				
				entityData.IdLineaPedido = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			
			set 
			{
				// Assigning null is accepted here even though a NotNull rule exists for this
				// column; that rule is checked only by the validation rules registered below, not
				// by the setter.
				if(entityData.IdArticulo == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdArticulo, entityData.IdArticulo);				
				entityData.IdArticulo = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			
			set 
			{
				// No length is enforced here. A 151-character description is stored as given and
				// only the 150-character rule in AddValidationRules reports it.
				if(entityData.DescripcionArticulo == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.DescripcionArticulo, entityData.DescripcionArticulo);				
				entityData.DescripcionArticulo = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			
			set 
			{
				// Decimal equality ignores trailing zeros, so assigning 1.00M while 1.0M is stored
				// returns early and the stored value keeps its old scale.
				if(entityData.Unidades == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.Unidades, entityData.Unidades);				
				entityData.Unidades = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			
			set 
			{
				if(entityData.PrecioCoste == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.PrecioCoste, entityData.PrecioCoste);				
				entityData.PrecioCoste = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal BaseImponible
		{
			get { return entityData.BaseImponible; }
			
			set 
			{
				if(entityData.BaseImponible == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.BaseImponible, entityData.BaseImponible);				
				entityData.BaseImponible = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			
			set 
			{
				// Stored as given. Nothing in this class derives it from BaseImponible and
				// ImporteIVA, so callers keep the amounts consistent themselves.
				if(entityData.ImporteTotal == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ImporteTotal, entityData.ImporteTotal);				
				entityData.ImporteTotal = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal ImporteIVA
		{
			get { return entityData.ImporteIVA; }
			
			set 
			{
				if(entityData.ImporteIVA == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ImporteIVA, entityData.ImporteIVA);				
				entityData.ImporteIVA = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			
			set 
			{
				if(entityData.IdUnidadBase == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdUnidadBase, entityData.IdUnidadBase);				
				entityData.IdUnidadBase = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool IVAIncluido
		{
			get { return entityData.IVAIncluido; }
			
			set 
			{
				if(entityData.IVAIncluido == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IVAIncluido, entityData.IVAIncluido);				
				entityData.IVAIncluido = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IVAIncluido, entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdTipoIVA
		{
			get { return entityData.IdTipoIVA; }
			
			set 
			{
				if(entityData.IdTipoIVA == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdTipoIVA, entityData.IdTipoIVA);				
				entityData.IdTipoIVA = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }
			
			set 
			{
				if(entityData.ObservacionesLinea == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ObservacionesLinea, entityData.ObservacionesLinea);				
				entityData.ObservacionesLinea = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int Bultos
		{
			get { return entityData.Bultos; }
			
			set 
			{
				// Any int is accepted, negatives included; no rule limits this column.
				if(entityData.Bultos == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.Bultos, entityData.Bultos);				
				entityData.Bultos = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }
			
			set 
			{
				if(entityData.IdLote == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdLote, entityData.IdLote);				
				entityData.IdLote = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal DtoComprasLinea
		{
			get { return entityData.DtoComprasLinea; }
			
			set 
			{
				if(entityData.DtoComprasLinea == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.DtoComprasLinea, entityData.DtoComprasLinea);				
				entityData.DtoComprasLinea = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.DtoComprasLinea, entityData.DtoComprasLinea);
				OnPropertyChanged("DtoComprasLinea");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdTarifa
		{
			get { return entityData.IdTarifa; }
			
			set 
			{
				if(entityData.IdTarifa == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdTarifa, entityData.IdTarifa);				
				entityData.IdTarifa = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysContrato
		{
			get { return entityData.IdSysContrato; }
			
			set 
			{
				if(entityData.IdSysContrato == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdSysContrato, entityData.IdSysContrato);				
				entityData.IdSysContrato = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysPedido
		{
			get { return entityData.IdSysPedido; }
			
			set 
			{
				if(entityData.IdSysPedido == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdSysPedido, entityData.IdSysPedido);				
				entityData.IdSysPedido = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysAlbaran
		{
			get { return entityData.IdSysAlbaran; }
			
			set 
			{
				// Changing this number leaves IdSysAlbaranSource untouched. The identifier and the
				// related-record reference are stored separately and nothing here keeps them in
				// agreement.
				if(entityData.IdSysAlbaran == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdSysAlbaran, entityData.IdSysAlbaran);				
				entityData.IdSysAlbaran = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdSysAlbaran, entityData.IdSysAlbaran);
				OnPropertyChanged("IdSysAlbaran");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			
			set 
			{
				if(entityData.IdUnidadPrecio == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);				
				entityData.IdUnidadPrecio = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal BaseImponibleEuro
		{
			get { return entityData.BaseImponibleEuro; }
			
			set 
			{
				// Independent of BaseImponible; no conversion or rounding happens in this class.
				if(entityData.BaseImponibleEuro == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);				
				entityData.BaseImponibleEuro = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				OnPropertyChanged("BaseImponibleEuro");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal ImporteTotalEuro
		{
			get { return entityData.ImporteTotalEuro; }
			
			set 
			{
				if(entityData.ImporteTotalEuro == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);				
				entityData.ImporteTotalEuro = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				OnPropertyChanged("ImporteTotalEuro");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal ImporteIVAEuro
		{
			get { return entityData.ImporteIVAEuro; }
			
			set 
			{
				if(entityData.ImporteIVAEuro == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);				
				entityData.ImporteIVAEuro = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				OnPropertyChanged("ImporteIVAEuro");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? UnidadesPorBulto
		{
			get { return entityData.UnidadesPorBulto; }
			
			set 
			{
				// Lifted comparison on decimal?: null and 0 differ, while 2.0 and 2.00 are equal
				// and return early.
				if(entityData.UnidadesPorBulto == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);				
				entityData.UnidadesPorBulto = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool? Paletizado
		{
			get { return entityData.Paletizado; }
			
			set 
			{
				// Three states are possible: null, false and true. Going from null to false passes
				// the test, because the lifted comparison treats null as different from either
				// value.
				if(entityData.Paletizado == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.Paletizado, entityData.Paletizado);				
				entityData.Paletizado = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.Paletizado, entityData.Paletizado);
				OnPropertyChanged("Paletizado");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdLoteProveedor
		{
			get { return entityData.IdLoteProveedor; }
			
			set 
			{
				if(entityData.IdLoteProveedor == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdLoteProveedor, entityData.IdLoteProveedor);				
				entityData.IdLoteProveedor = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdLoteProveedor, entityData.IdLoteProveedor);
				OnPropertyChanged("IdLoteProveedor");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaProduccion
		{
			get { return entityData.FechaProduccion; }
			
			set 
			{
				// DateTime equality compares ticks only. A new value with the same ticks but a
				// different DateTimeKind returns early, so its Kind is not stored.
				if(entityData.FechaProduccion == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.FechaProduccion, entityData.FechaProduccion);				
				entityData.FechaProduccion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.FechaProduccion, entityData.FechaProduccion);
				OnPropertyChanged("FechaProduccion");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaCaducidad
		{
			get { return entityData.FechaCaducidad; }
			
			set 
			{
				if(entityData.FechaCaducidad == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.FechaCaducidad, entityData.FechaCaducidad);				
				entityData.FechaCaducidad = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.FechaCaducidad, entityData.FechaCaducidad);
				OnPropertyChanged("FechaCaducidad");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysArticuloEmpresa
		{
			get { return entityData.IdSysArticuloEmpresa; }
			
			set 
			{
				if(entityData.IdSysArticuloEmpresa == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);				
				entityData.IdSysArticuloEmpresa = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool ImputacionCoste
		{
			get { return entityData.ImputacionCoste; }
			
			set 
			{
				// A plain bool with no null state; only a real flip between false and true gets
				// past the early return.
				if(entityData.ImputacionCoste == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ImputacionCoste, entityData.ImputacionCoste);				
				entityData.ImputacionCoste = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ImputacionCoste, entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? CosteImputado
		{
			get { return entityData.CosteImputado; }
			
			set 
			{
				if(entityData.CosteImputado == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.CosteImputado, entityData.CosteImputado);				
				entityData.CosteImputado = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.CosteImputado, entityData.CosteImputado);
				OnPropertyChanged("CosteImputado");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesImputacion
		{
			get { return entityData.ObservacionesImputacion; }
			
			set 
			{
				if(entityData.ObservacionesImputacion == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);				
				entityData.ObservacionesImputacion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			
			set 
			{
				if(entityData.IdSysAlmacen == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdSysAlmacen, entityData.IdSysAlmacen);				
				entityData.IdSysAlmacen = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal BaseRetencion
		{
			get { return entityData.BaseRetencion; }
			
			set 
			{
				if(entityData.BaseRetencion == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.BaseRetencion, entityData.BaseRetencion);				
				entityData.BaseRetencion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.BaseRetencion, entityData.BaseRetencion);
				OnPropertyChanged("BaseRetencion");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal BaseRetencionEuro
		{
			get { return entityData.BaseRetencionEuro; }
			
			set 
			{
				if(entityData.BaseRetencionEuro == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);				
				entityData.BaseRetencionEuro = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				OnPropertyChanged("BaseRetencionEuro");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool AplicaRetencion
		{
			get { return entityData.AplicaRetencion; }
			
			set 
			{
				if(entityData.AplicaRetencion == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.AplicaRetencion, entityData.AplicaRetencion);				
				entityData.AplicaRetencion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.AplicaRetencion, entityData.AplicaRetencion);
				OnPropertyChanged("AplicaRetencion");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			
			set 
			{
				// Stored independently of every other column; no related-record reference exists
				// for it in this class.
				if(entityData.IdSysFormula == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdSysFormula, entityData.IdSysFormula);				
				entityData.IdSysFormula = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? PesoBruto
		{
			get { return entityData.PesoBruto; }
			
			set 
			{
				if(entityData.PesoBruto == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.PesoBruto, entityData.PesoBruto);				
				entityData.PesoBruto = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.PesoBruto, entityData.PesoBruto);
				OnPropertyChanged("PesoBruto");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? Tara
		{
			get { return entityData.Tara; }
			
			set 
			{
				if(entityData.Tara == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.Tara, entityData.Tara);				
				entityData.Tara = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.Tara, entityData.Tara);
				OnPropertyChanged("Tara");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? PesoNeto
		{
			get { return entityData.PesoNeto; }
			
			set 
			{
				// Stored as given. It is not derived from PesoBruto and Tara anywhere here, so
				// PesoBruto 100 and Tara 20 do not produce PesoNeto 80 on their own.
				if(entityData.PesoNeto == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.PesoNeto, entityData.PesoNeto);				
				entityData.PesoNeto = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.PesoNeto, entityData.PesoNeto);
				OnPropertyChanged("PesoNeto");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? PesoOrigen
		{
			get { return entityData.PesoOrigen; }
			
			set 
			{
				if(entityData.PesoOrigen == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.PesoOrigen, entityData.PesoOrigen);				
				entityData.PesoOrigen = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.PesoOrigen, entityData.PesoOrigen);
				OnPropertyChanged("PesoOrigen");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdTarjeta
		{
			get { return entityData.IdTarjeta; }
			
			set 
			{
				if(entityData.IdTarjeta == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdTarjeta, entityData.IdTarjeta);				
				entityData.IdTarjeta = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdTarjeta, entityData.IdTarjeta);
				OnPropertyChanged("IdTarjeta");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool? RutaActivadaTarjeta
		{
			get { return entityData.RutaActivadaTarjeta; }
			
			set 
			{
				if(entityData.RutaActivadaTarjeta == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.RutaActivadaTarjeta, entityData.RutaActivadaTarjeta);				
				entityData.RutaActivadaTarjeta = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.RutaActivadaTarjeta, entityData.RutaActivadaTarjeta);
				OnPropertyChanged("RutaActivadaTarjeta");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaHoraEntrada
		{
			get { return entityData.FechaHoraEntrada; }
			
			set 
			{
				// No ordering against FechaHoraSalida is enforced; each date is set independently
				// and either may be null.
				if(entityData.FechaHoraEntrada == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.FechaHoraEntrada, entityData.FechaHoraEntrada);				
				entityData.FechaHoraEntrada = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.FechaHoraEntrada, entityData.FechaHoraEntrada);
				OnPropertyChanged("FechaHoraEntrada");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaHoraSalida
		{
			get { return entityData.FechaHoraSalida; }
			
			set 
			{
				if(entityData.FechaHoraSalida == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.FechaHoraSalida, entityData.FechaHoraSalida);				
				entityData.FechaHoraSalida = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.FechaHoraSalida, entityData.FechaHoraSalida);
				OnPropertyChanged("FechaHoraSalida");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool? PesadaCompleta
		{
			get { return entityData.PesadaCompleta; }
			
			set 
			{
				if(entityData.PesadaCompleta == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.PesadaCompleta, entityData.PesadaCompleta);				
				entityData.PesadaCompleta = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.PesadaCompleta, entityData.PesadaCompleta);
				OnPropertyChanged("PesadaCompleta");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual bool? Rechazado
		{
			get { return entityData.Rechazado; }
			
			set 
			{
				if(entityData.Rechazado == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.Rechazado, entityData.Rechazado);				
				entityData.Rechazado = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.Rechazado, entityData.Rechazado);
				OnPropertyChanged("Rechazado");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long? IdParteOF
		{
			get { return entityData.IdParteOF; }
			
			set 
			{
				if(entityData.IdParteOF == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.IdParteOF, entityData.IdParteOF);				
				entityData.IdParteOF = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.IdParteOF, entityData.IdParteOF);
				OnPropertyChanged("IdParteOF");
			}
		}
		
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal? PorcentajeRetencion
		{
			get { return entityData.PorcentajeRetencion; }
			
			set 
			{
				// No range check: values such as 150 or -5 are stored as given.
				if(entityData.PorcentajeRetencion == value) return;
				
				this.OnColumnChanging(LineaAlbaranCompraColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);				
				entityData.PorcentajeRetencion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaAlbaranCompraColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				OnPropertyChanged("PorcentajeRetencion");
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.AlbaranCompra IdSysAlbaranSource
		{
			// Held in the data object. Assigning it raises no events and leaves EntityState
			// unchanged. XmlIgnore keeps it out of XML serialization.
			get { return entityData.IdSysAlbaranSource; }			
			set { entityData.IdSysAlbaranSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }			
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get { return entityData.IdSysArticuloEmpresaSource; }			
			set { entityData.IdSysArticuloEmpresaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }			
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.LineasContratosCompra IdLineaContratoSource
		{
			get { return entityData.IdLineaContratoSource; }			
			set { entityData.IdLineaContratoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.LineasPedidosCompra IdLineaPedidoSource
		{
			get { return entityData.IdLineaPedidoSource; }			
			// Copy resolves this reference through its shared identity map. BeginEdit,
			// AcceptChanges and CancelChanges use the data object's single-argument Clone, which
			// makes a new copy of it every time.
			set { entityData.IdLineaPedidoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.ParteOF IdParteOFSource
		{
			get { return entityData.IdParteOFSource; }			
			set { entityData.IdParteOFSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }			
			set { entityData.IdTarifaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.TipoIVA IdTipoIVASource
		{
			get { return entityData.IdTipoIVASource; }			
			set { entityData.IdTipoIVASource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }			
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		[System.ComponentModel.Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection
		{
			// The data object creates an empty list on first read, so this never returns null.
			// Assigning null only makes the next read create a fresh empty list. Copy reads it
			// too, so copying creates the list on the source if it was missing.
			get { return entityData.GPPesadaEntradaCollection; }
			set { entityData.GPPesadaEntradaCollection = value; }
		}
		
		[System.ComponentModel.Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion> LineaAlbaranCompraInspeccionCollection
		{
			// Same lazy creation as GPPesadaEntradaCollection. Neither list takes part in
			// IsPropertyChanged, HasDataChanged, ValueEquals or GetHashCode.
			get { return entityData.LineaAlbaranCompraInspeccionCollection; }
			set { entityData.LineaAlbaranCompraInspeccionCollection = value; }
		}

		#endregion	

		#region Validation
        
 		/// <summary>
        /// Add Validation Rules
        /// </summary>
        protected override void AddValidationRules()
        {
			// Register Rule Handlers 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdAlbaran","Id Albaran"));
			// The limit is the third argument, for example 15 for IdAlbaran, so a 16-character
			// value breaks it. The first argument must match a property name exactly; it is a
			// plain string, so the compiler does not check it.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAlbaran","Id Albaran", 15));
			// IdContrato and IdPedido share the 15-character limit of IdAlbaran but have no
			// NotNull rule, so null passes for both.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato","Id Contrato", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedido","Id Pedido", 15));
			// IdAlbaran and IdArticulo are the only columns given a NotNull rule. The data object
			// defaults both to string.Empty, so a new line does not start out breaking it.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo","Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo","Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo","Descripcion Articulo", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase","Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA","Id Tipo IVA", 10));
			// ObservacionesLinea allows 2048 characters and ObservacionesImputacion 255. Numeric,
			// date and boolean columns get no rules here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea","Observaciones Linea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote","Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio","Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLoteProveedor","Id Lote Proveedor", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion","Observaciones Imputacion", 255));
			
			
			// The static AfterAddValidationRules event fires once for each AddValidationRules call
			// on any instance, after the rules above are registered, so subscribers can add rules
			// of their own.
			if (AfterAddValidationRules != null) { AfterAddValidationRules(this, new EntityEventArgs(this)); }
		}
		
		#endregion
		#region Table Meta Data
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName { get { return "LineaAlbaranCompra"; } }
		
		/// <summary>
		/// A new array is built on every read, so a caller may modify the result freely. It has 57
		/// entries in the order of the CreateLineaAlbaranCompra parameters and leaves out
		/// OriginalIdLineaAlbaran, the related records and the lists.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns { get { return new string[] { "EjercicioAlbaran", "IdAlbaran", "IdLineaAlbaran", "EjercicioContrato", "IdContrato", "EjercicioPedido", "IdPedido", "IdLineaContrato", "IdLineaPedido", "IdArticulo", "DescripcionArticulo", "Unidades", "PrecioCoste", "BaseImponible", "ImporteTotal", "ImporteIVA", "IdUnidadBase", "IVAIncluido", "IdTipoIVA", "ObservacionesLinea", "Bultos", "IdLote", "DtoComprasLinea", "IdTarifa", "IdSysContrato", "IdSysPedido", "IdSysAlbaran", "IdUnidadPrecio", "BaseImponibleEuro", "ImporteTotalEuro", "ImporteIVAEuro", "UnidadesPorBulto", "Paletizado", "IdLoteProveedor", "FechaProduccion", "FechaCaducidad", "IdSysArticuloEmpresa", "ImputacionCoste", "CosteImputado", "ObservacionesImputacion", "IdSysAlmacen", "BaseRetencion", "BaseRetencionEuro", "AplicaRetencion", "IdSysFormula", "PesoBruto", "Tara", "PesoNeto", "PesoOrigen", "IdTarjeta", "RutaActivadaTarjeta", "FechaHoraEntrada", "FechaHoraSalida", "PesadaCompleta", "Rechazado", "IdParteOF", "PorcentajeRetencion" };} }

		#endregion
		
		#region Cancel Add New 
		
		/// <summary>
		/// Occurs when the method OnCancelAddNew is called on this business entity.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// This method will be called when the Business Entity is rejected from
		/// the List view when being Added. This method can be used to detect when
		/// editing of a new row is cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set, as it is on a copy while Copy
			// fills it.
			if (!SuppressEntityEvents)
			{
				// Copying the event into a local before the null test means a handler removed on
				// another thread in between cannot cause a NullReferenceException.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Interface
		#region CancelEdit / EndEdit
		/// <summary>
		/// Discards changes since the last IEditableObject.BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// Without an open transaction nothing happens, so CancelEdit without BeginEdit leaves
			// edits in place. Inside one, the backup becomes the live data again, and because
			// EntityState lives in that data object the state reverts as well. For example, a line
			// that was Unchanged at BeginEdit and became Changed during the edit is Unchanged
			// again.
			if(inTxn) 
			{
				// No ColumnChanged or PropertyChanged events are raised for the restored values.
				// The related records now are the copies made when BeginEdit cloned the data.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// bindingIsNew is inherited state. When it is set, cancelling drops the line from
				// parentCollection; with no parent collection the line is simply left as it is.
				if(bindingIsNew) 
				{
					if(parentCollection != null)
					{
						parentCollection.Remove((LineaAlbaranCompra) this); 
					}
				}
			}
		}
		
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			// Without an open transaction nothing happens. Inside one, the backup is dropped
			// first, so a later CancelEdit can no longer undo these edits.
			if(inTxn)  
			{
				backupData = null;
				// IsDirty comes from the base class; when it is false, EntityState is left exactly
				// as it is.
				if(IsDirty)
				{ 
					// A dirty line flagged bindingIsNew becomes Added, overwriting whatever state
					// it had.
					if(bindingIsNew)
					{
						// set state as added if this is a new row and any of its other properties have changed
						this.EntityState = EntityState.Added;	
						bindingIsNew = false;
					}
					// set the state as changed if EntityState is not set to added or deleted
					else if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;  
				}
				// Cleared whether or not the line was dirty, so a later CancelEdit no longer
				// removes this line from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region BeginEdit
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			// Nested calls are ignored, so the backup reflects the values at the outermost
			// BeginEdit. The backup is made by the single-argument Clone, which also copies each
			// related record and any child list already created.
			if(!inTxn)       					
			{
				backupData = this.entityData.Clone() as LineaAlbaranCompraEntityData;					
				inTxn = true;
			}
		}
		#endregion
        #endregion

		#region ParentCollection
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as-cast turns any value that is not a TList<LineaAlbaranCompra> into null, so
			// assigning another list type leaves the entity with no parent.
			set { parentCollection = value as TList<LineaAlbaranCompra>; }
		}

		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Called from the two-argument OnColumnChanged only. It stays silent during an
			// IEditableObject transaction, so the parent list hears nothing about edits made
			// between BeginEdit and EndEdit, and EndEdit does not call it afterwards.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as LineaAlbaranCompra);
				}
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// 	<para>Creates a deep copy of the current entity.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>This method means that this entity's property values will be copied. If this
		/// entity has any child associations, those objects will also be copied.</para>
		/// <para>If this entity has FK relationships, the objects those properties point to
		/// will be copied also.</para>
		/// <para>Basically the entire object graph (of everything that this object references)
		/// is traversed and copied.</para>
		/// </remarks>
		/// <param name="existingCopies">A collection of the other objects
		/// that have already been copied during this operation.
		/// This is used to allow circular references (objects that point to each other).</param>
		/// <returns>A deep copy of the current entity.</returns>
		protected virtual LineaAlbaranCompra Copy(IDictionary existingCopies)
		{
			// A top-level call passes null and gets a fresh identity map; copies of related
			// records pass the shared one on. Hashtable finds keys through Equals and GetHashCode,
			// which for this class compare column values, so another line with identical values
			// counts as already copied.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			 
			// The new copy starts from the state its constructor leaves (Added, as far as this
			// base constructor goes) and with no _originalData; the snapshot is never copied.
			LineaAlbaranCompra copy = new LineaAlbaranCompra();

			// The copy is registered before any related record is copied, so a related record
			// pointing back to this line finds the copy in the map instead of copying this line
			// again. If this line is already a key, the earlier entry is kept and this copy is not
			// recorded.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// With events suppressed, the assignments below raise neither ColumnChanging nor
			// ColumnChanged and do not reach OnEntityChanged.
			copy.SuppressEntityEvents = true;
			copy.EjercicioAlbaran = this.EjercicioAlbaran;
			copy.IdAlbaran = this.IdAlbaran;
			copy.IdLineaAlbaran = this.IdLineaAlbaran;
			// The copy receives the source's OriginalIdLineaAlbaran as it stands, not a value
			// taken from its own IdLineaAlbaran.
			copy.OriginalIdLineaAlbaran = this.OriginalIdLineaAlbaran;
			copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.EjercicioPedido = this.EjercicioPedido;
			copy.IdPedido = this.IdPedido;
			copy.IdLineaContrato = this.IdLineaContrato;
			copy.IdLineaPedido = this.IdLineaPedido;
			copy.IdArticulo = this.IdArticulo;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.Unidades = this.Unidades;
			copy.PrecioCoste = this.PrecioCoste;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteIVA = this.ImporteIVA;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IVAIncluido = this.IVAIncluido;
			copy.IdTipoIVA = this.IdTipoIVA;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.Bultos = this.Bultos;
			copy.IdLote = this.IdLote;
			copy.DtoComprasLinea = this.DtoComprasLinea;
			copy.IdTarifa = this.IdTarifa;
			copy.IdSysContrato = this.IdSysContrato;
			copy.IdSysPedido = this.IdSysPedido;
			copy.IdSysAlbaran = this.IdSysAlbaran;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.BaseImponibleEuro = this.BaseImponibleEuro;
			copy.ImporteTotalEuro = this.ImporteTotalEuro;
			copy.ImporteIVAEuro = this.ImporteIVAEuro;
			copy.UnidadesPorBulto = this.UnidadesPorBulto;
			copy.Paletizado = this.Paletizado;
			copy.IdLoteProveedor = this.IdLoteProveedor;
			copy.FechaProduccion = this.FechaProduccion;
			copy.FechaCaducidad = this.FechaCaducidad;
			copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			copy.ImputacionCoste = this.ImputacionCoste;
			copy.CosteImputado = this.CosteImputado;
			copy.ObservacionesImputacion = this.ObservacionesImputacion;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.BaseRetencion = this.BaseRetencion;
			copy.BaseRetencionEuro = this.BaseRetencionEuro;
			copy.AplicaRetencion = this.AplicaRetencion;
			copy.IdSysFormula = this.IdSysFormula;
			copy.PesoBruto = this.PesoBruto;
			copy.Tara = this.Tara;
			copy.PesoNeto = this.PesoNeto;
			copy.PesoOrigen = this.PesoOrigen;
			copy.IdTarjeta = this.IdTarjeta;
			copy.RutaActivadaTarjeta = this.RutaActivadaTarjeta;
			copy.FechaHoraEntrada = this.FechaHoraEntrada;
			copy.FechaHoraSalida = this.FechaHoraSalida;
			copy.PesadaCompleta = this.PesadaCompleta;
			copy.Rechazado = this.Rechazado;
			copy.IdParteOF = this.IdParteOF;
			copy.PorcentajeRetencion = this.PorcentajeRetencion;
			// Each related record is reused from the map when it was already copied, and otherwise
			// copied with the map passed along. So lines that share one related record within one
			// Copy call end up sharing one copy. A related record implementing neither clone
			// interface makes MakeCopyOf throw NotSupportedException.
			if(this.IdSysAlbaranSource != null)
				if (existingCopies.Contains(this.IdSysAlbaranSource))
					copy.IdSysAlbaranSource =  existingCopies[this.IdSysAlbaranSource] as Obvobex.Altrix.Model.AlbaranCompra;
				else
					copy.IdSysAlbaranSource =  MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as Obvobex.Altrix.Model.AlbaranCompra;
			if(this.IdSysAlmacenSource != null)
				if (existingCopies.Contains(this.IdSysAlmacenSource))
					copy.IdSysAlmacenSource =  existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
				else
					copy.IdSysAlmacenSource =  MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
			if(this.IdSysArticuloEmpresaSource != null)
				if (existingCopies.Contains(this.IdSysArticuloEmpresaSource))
					copy.IdSysArticuloEmpresaSource =  existingCopies[this.IdSysArticuloEmpresaSource] as Obvobex.Altrix.Model.ArticuloEmpresa;
				else
					copy.IdSysArticuloEmpresaSource =  MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as Obvobex.Altrix.Model.ArticuloEmpresa;
			if(this.IdArticuloSource != null)
				if (existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource =  existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					copy.IdArticuloSource =  MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
			if(this.IdLineaContratoSource != null)
				if (existingCopies.Contains(this.IdLineaContratoSource))
					copy.IdLineaContratoSource =  existingCopies[this.IdLineaContratoSource] as Obvobex.Altrix.Model.LineasContratosCompra;
				else
					copy.IdLineaContratoSource =  MakeCopyOf(this.IdLineaContratoSource, existingCopies) as Obvobex.Altrix.Model.LineasContratosCompra;
			if(this.IdLineaPedidoSource != null)
				if (existingCopies.Contains(this.IdLineaPedidoSource))
					copy.IdLineaPedidoSource =  existingCopies[this.IdLineaPedidoSource] as Obvobex.Altrix.Model.LineasPedidosCompra;
				else
					copy.IdLineaPedidoSource =  MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as Obvobex.Altrix.Model.LineasPedidosCompra;
			if(this.IdParteOFSource != null)
				if (existingCopies.Contains(this.IdParteOFSource))
					copy.IdParteOFSource =  existingCopies[this.IdParteOFSource] as Obvobex.Altrix.Model.ParteOF;
				else
					copy.IdParteOFSource =  MakeCopyOf(this.IdParteOFSource, existingCopies) as Obvobex.Altrix.Model.ParteOF;
			if(this.IdTarifaSource != null)
				if (existingCopies.Contains(this.IdTarifaSource))
					copy.IdTarifaSource =  existingCopies[this.IdTarifaSource] as Obvobex.Altrix.Model.Tarifa;
				else
					copy.IdTarifaSource =  MakeCopyOf(this.IdTarifaSource, existingCopies) as Obvobex.Altrix.Model.Tarifa;
			if(this.IdTipoIVASource != null)
				if (existingCopies.Contains(this.IdTipoIVASource))
					copy.IdTipoIVASource =  existingCopies[this.IdTipoIVASource] as Obvobex.Altrix.Model.TipoIVA;
				else
					copy.IdTipoIVASource =  MakeCopyOf(this.IdTipoIVASource, existingCopies) as Obvobex.Altrix.Model.TipoIVA;
			if(this.IdUnidadBaseSource != null)
				if (existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource =  existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					copy.IdUnidadBaseSource =  MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			// Custom fields held by the base class are replayed by name through SetPropertyValue;
			// each key is turned into its name with ToString.
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			// The list getters create empty lists when none exist, so after this both the source
			// and the copy hold list objects.
			copy.GPPesadaEntradaCollection = (TList<Obvobex.Altrix.Model.GPPesadaEntrada>)MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			copy.LineaAlbaranCompraInspeccionCollection = (TList<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion>)MakeCopyOf(this.LineaAlbaranCompraInspeccionCollection, existingCopies);
				
			// The state is set last: the column assignments above turn Unchanged into Changed, so
			// setting it earlier would let an Unchanged source yield a Changed copy. Set here, an
			// Unchanged source gives an Unchanged copy.
			copy.EntityState = this.EntityState;
			// Events are switched back on only when everything above succeeded. If a clone above
			// throws, the partly built copy is never returned to the caller.
			copy.SuppressEntityEvents = false;


			// Because the copy has no snapshot, IsPropertyChanged and HasDataChanged on it report
			// true until AcceptChanges is called on it, and CancelChanges on it resets every
			// column to its default.
			return copy;
		}
		/// <summary>
		/// 	Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A deep copy of the current entity.</returns>
		public virtual LineaAlbaranCompra Copy()
		{
			// Starts a new identity map, so nothing is shared with any other copy operation.
			return this.Copy(null);
		}

		#region ICloneableEx Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <remarks>
		/// 	<para>This method means that this entity's property values will be copied. If this
		/// entity has any child associations, those objects will also be copied.</para>
		/// <para>If this entity has FK relationships, the objects those properties point to
		/// will be copied also.</para>
		/// <para>Basically the entire object graph (of everything that this object references)
		/// is traversed and copied.</para>
		/// </remarks>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public Object Clone()
		{
			// Same result as Copy(). This is the path MakeCopyOf takes when it copies a line
			// through ICloneable, without an identity map.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A collection of the other objects
		/// that have already been copied during this operation.
		/// This is used to allow circular references (objects that point to each other).</param>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public Object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point; the caller's dictionary is shared with the copies of this
			// line's related records and lists.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// Uses ICloneable only, so no identity map is involved and a record reached twice is
			// copied twice.
			if (x == null)
				// If the input is null, the result is null
				return null;
			else if (x is ICloneable)
				// Use ICloneable whenever possible
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException
					("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A collection of the other objects
		/// that have already been copied during this operation. This 
		/// is used to allow circular references (objects that point to 
		/// each other).</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx so that the identity map travels with the copy; a type offering
			// only ICloneable is copied without it. This method does not look x up in the map
			// itself, so the callers here check the map before calling it.
			if (x == null)
				// If the input is null, the result is null
				return null;
			else if (x is ICloneableEx)
				// Use ICloneableEx whenever possible
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				// Otherwise use ICloneable
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException
					("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		#region DeepCopy
		/// <summary>
		/// 	<para>Creates a deep copy of the current entity.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>This method does what <see cref="Copy"/> does, but it returns a typed 
		/// entity. This method means that this entity's property values will be copied. If this
		/// entity has any child associations, those objects will also be copied.</para>
		/// <para>If this entity has FK relationships, the objects those properties point to
		/// will NOT be copied.</para>
		/// <para>Basically the entire object graph (of everything that this object references)
		/// is traversed and copied.</para>
		/// </remarks>
		/// <returns>A deep copy of the current entity.</returns>
		public virtual LineaAlbaranCompra DeepCopy()
		{
			// Hands the whole job to EntityHelper.Clone; the identity map and the field-by-field
			// copying shown in Copy are not used, and what ends up copied is decided by that
			// helper.
			return EntityHelper.Clone<LineaAlbaranCompra>(this as LineaAlbaranCompra);
		}
		#endregion


		#endregion
		
		#region ResetOriginalData
		/// <summary>
		/// Rejects all changes made to the entity since EntityState was last ChangesAccepted, entity will always be in Changed state.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is closed first, restoring its backup and, for a
			// bindingIsNew line, removing the line from its list; the restored data is then
			// discarded just below.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;

			if (_originalData != null)
			{
				// The live data becomes a clone of the snapshot, including the EntityState
				// recorded at AcceptChanges, so the snapshot itself survives for later calls.
				// Related records become the copies made by that clone. No column or property
				// events are raised, so bound views are not told about the reverted values.
				this.entityData = _originalData.Clone() as
					LineaAlbaranCompraBase.LineaAlbaranCompraEntityData;
			}
			else
			{
				// Without a snapshot every column goes back to its declared default and the state
				// to Added, for example Unidades 0 and IdAlbaran an empty string.
				this.entityData = new LineaAlbaranCompraBase.LineaAlbaranCompraEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties <see cref="IsDirty" /> and 
		/// <see cref="IsInternal" /> will be false. EntityState will also be reset.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first, so the snapshot taken next records whatever EntityState
			// the base leaves; CancelChanges later restores that state together with the values.
			base.AcceptChanges();

			this._originalData = null;
			
			// Cloning rather than keeping a reference means later edits to entityData leave the
			// snapshot unchanged. The clone also copies related records and any child list already
			// created.
			this._originalData = this.entityData.Clone() as
					LineaAlbaranCompraBase.LineaAlbaranCompraEntityData;
		}  
		#endregion
		#region IsPropertyChanged Methods

		/// <summary>
		/// Gets a value that indicates whether the object's property has been modified.
		/// </summary>
		public bool IsPropertyChanged(LineaAlbaranCompraColumn column)
		{ 
			// Before the first AcceptChanges the entity counts as changed. A column not listed
			// below is reported as unchanged.
			if (_originalData == null) return true;
			// Comparisons use the same equality as the setters: ordinal strings, lifted nullables
			// and decimal value equality. For example, snapshot PesoBruto null and current 0 gives
			// true, while snapshot Unidades 1.0 and current 1.00 gives false.
			switch (column)
			{ 
				case LineaAlbaranCompraColumn.EjercicioAlbaran:
					// No case compares OriginalIdLineaAlbaran, related records or child lists.
					return !(entityData.EjercicioAlbaran == _originalData.EjercicioAlbaran);
				case LineaAlbaranCompraColumn.IdAlbaran:
					return entityData.IdAlbaran != _originalData.IdAlbaran;
				case LineaAlbaranCompraColumn.IdLineaAlbaran:
					return !(entityData.IdLineaAlbaran == _originalData.IdLineaAlbaran);
				case LineaAlbaranCompraColumn.EjercicioContrato:
					return entityData.EjercicioContrato != _originalData.EjercicioContrato;
				case LineaAlbaranCompraColumn.IdContrato:
					return entityData.IdContrato != _originalData.IdContrato;
				case LineaAlbaranCompraColumn.EjercicioPedido:
					return entityData.EjercicioPedido != _originalData.EjercicioPedido;
				case LineaAlbaranCompraColumn.IdPedido:
					return entityData.IdPedido != _originalData.IdPedido;
				case LineaAlbaranCompraColumn.IdLineaContrato:
					return entityData.IdLineaContrato != _originalData.IdLineaContrato;
				case LineaAlbaranCompraColumn.IdLineaPedido:
					return entityData.IdLineaPedido != _originalData.IdLineaPedido;
				case LineaAlbaranCompraColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineaAlbaranCompraColumn.DescripcionArticulo:
					return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case LineaAlbaranCompraColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LineaAlbaranCompraColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineaAlbaranCompraColumn.BaseImponible:
					return entityData.BaseImponible != _originalData.BaseImponible;
				case LineaAlbaranCompraColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case LineaAlbaranCompraColumn.ImporteIVA:
					return entityData.ImporteIVA != _originalData.ImporteIVA;
				case LineaAlbaranCompraColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaAlbaranCompraColumn.IVAIncluido:
					return entityData.IVAIncluido != _originalData.IVAIncluido;
				case LineaAlbaranCompraColumn.IdTipoIVA:
					return entityData.IdTipoIVA != _originalData.IdTipoIVA;
				case LineaAlbaranCompraColumn.ObservacionesLinea:
					return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case LineaAlbaranCompraColumn.Bultos:
					return entityData.Bultos != _originalData.Bultos;
				case LineaAlbaranCompraColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case LineaAlbaranCompraColumn.DtoComprasLinea:
					return entityData.DtoComprasLinea != _originalData.DtoComprasLinea;
				case LineaAlbaranCompraColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case LineaAlbaranCompraColumn.IdSysContrato:
					return entityData.IdSysContrato != _originalData.IdSysContrato;
				case LineaAlbaranCompraColumn.IdSysPedido:
					return entityData.IdSysPedido != _originalData.IdSysPedido;
				case LineaAlbaranCompraColumn.IdSysAlbaran:
					return entityData.IdSysAlbaran != _originalData.IdSysAlbaran;
				case LineaAlbaranCompraColumn.IdUnidadPrecio:
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineaAlbaranCompraColumn.BaseImponibleEuro:
					return entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro;
				case LineaAlbaranCompraColumn.ImporteTotalEuro:
					return entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro;
				case LineaAlbaranCompraColumn.ImporteIVAEuro:
					return entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro;
				case LineaAlbaranCompraColumn.UnidadesPorBulto:
					return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
				case LineaAlbaranCompraColumn.Paletizado:
					return entityData.Paletizado != _originalData.Paletizado;
				case LineaAlbaranCompraColumn.IdLoteProveedor:
					return entityData.IdLoteProveedor != _originalData.IdLoteProveedor;
				case LineaAlbaranCompraColumn.FechaProduccion:
					return entityData.FechaProduccion != _originalData.FechaProduccion;
				case LineaAlbaranCompraColumn.FechaCaducidad:
					return entityData.FechaCaducidad != _originalData.FechaCaducidad;
				case LineaAlbaranCompraColumn.IdSysArticuloEmpresa:
					return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				case LineaAlbaranCompraColumn.ImputacionCoste:
					return entityData.ImputacionCoste != _originalData.ImputacionCoste;
				case LineaAlbaranCompraColumn.CosteImputado:
					return entityData.CosteImputado != _originalData.CosteImputado;
				case LineaAlbaranCompraColumn.ObservacionesImputacion:
					return entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
				case LineaAlbaranCompraColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case LineaAlbaranCompraColumn.BaseRetencion:
					return entityData.BaseRetencion != _originalData.BaseRetencion;
				case LineaAlbaranCompraColumn.BaseRetencionEuro:
					return entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro;
				case LineaAlbaranCompraColumn.AplicaRetencion:
					return entityData.AplicaRetencion != _originalData.AplicaRetencion;
				case LineaAlbaranCompraColumn.IdSysFormula:
					return entityData.IdSysFormula != _originalData.IdSysFormula;
				case LineaAlbaranCompraColumn.PesoBruto:
					return entityData.PesoBruto != _originalData.PesoBruto;
				case LineaAlbaranCompraColumn.Tara:
					return entityData.Tara != _originalData.Tara;
				case LineaAlbaranCompraColumn.PesoNeto:
					return entityData.PesoNeto != _originalData.PesoNeto;
				case LineaAlbaranCompraColumn.PesoOrigen:
					return entityData.PesoOrigen != _originalData.PesoOrigen;
				case LineaAlbaranCompraColumn.IdTarjeta:
					return entityData.IdTarjeta != _originalData.IdTarjeta;
				case LineaAlbaranCompraColumn.RutaActivadaTarjeta:
					return entityData.RutaActivadaTarjeta != _originalData.RutaActivadaTarjeta;
				case LineaAlbaranCompraColumn.FechaHoraEntrada:
					return entityData.FechaHoraEntrada != _originalData.FechaHoraEntrada;
				case LineaAlbaranCompraColumn.FechaHoraSalida:
					return entityData.FechaHoraSalida != _originalData.FechaHoraSalida;
				case LineaAlbaranCompraColumn.PesadaCompleta:
					return entityData.PesadaCompleta != _originalData.PesadaCompleta;
				case LineaAlbaranCompraColumn.Rechazado:
					return entityData.Rechazado != _originalData.Rechazado;
				case LineaAlbaranCompraColumn.IdParteOF:
					return entityData.IdParteOF != _originalData.IdParteOF;
				case LineaAlbaranCompraColumn.PorcentajeRetencion:
					return entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
				default:
					return false;
			}
		}

		/// <summary>
		/// Reports whether or not there were changes to our data since it was loaded from the database.
		/// </summary>
		/// <returns>True if any data has to be written to the database</returns>
		public bool HasDataChanged()
		{
			// Compares every column; related records and child lists are not compared. As in
			// IsPropertyChanged, before the first AcceptChanges the entity counts as changed.
			bool changed = false;
			if (_originalData == null) return true;
			
			// Uses |= rather than ||, so every column is evaluated even after the first
			// difference; only the amount of work changes, not the result.
			changed |= !(entityData.EjercicioAlbaran == _originalData.EjercicioAlbaran);
			changed |= entityData.IdAlbaran != _originalData.IdAlbaran;
			changed |= !(entityData.IdLineaAlbaran == _originalData.IdLineaAlbaran);
			changed |= entityData.EjercicioContrato != _originalData.EjercicioContrato;
			changed |= entityData.IdContrato != _originalData.IdContrato;
			changed |= entityData.EjercicioPedido != _originalData.EjercicioPedido;
			changed |= entityData.IdPedido != _originalData.IdPedido;
			changed |= entityData.IdLineaContrato != _originalData.IdLineaContrato;
			changed |= entityData.IdLineaPedido != _originalData.IdLineaPedido;
			changed |= entityData.IdArticulo != _originalData.IdArticulo;
			changed |= entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			changed |= entityData.Unidades != _originalData.Unidades;
			changed |= entityData.PrecioCoste != _originalData.PrecioCoste;
			changed |= entityData.BaseImponible != _originalData.BaseImponible;
			changed |= entityData.ImporteTotal != _originalData.ImporteTotal;
			changed |= entityData.ImporteIVA != _originalData.ImporteIVA;
			changed |= entityData.IdUnidadBase != _originalData.IdUnidadBase;
			changed |= entityData.IVAIncluido != _originalData.IVAIncluido;
			changed |= entityData.IdTipoIVA != _originalData.IdTipoIVA;
			changed |= entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			changed |= entityData.Bultos != _originalData.Bultos;
			changed |= entityData.IdLote != _originalData.IdLote;
			changed |= entityData.DtoComprasLinea != _originalData.DtoComprasLinea;
			changed |= entityData.IdTarifa != _originalData.IdTarifa;
			changed |= entityData.IdSysContrato != _originalData.IdSysContrato;
			changed |= entityData.IdSysPedido != _originalData.IdSysPedido;
			changed |= entityData.IdSysAlbaran != _originalData.IdSysAlbaran;
			changed |= entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			changed |= entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro;
			changed |= entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro;
			changed |= entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro;
			changed |= entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
			changed |= entityData.Paletizado != _originalData.Paletizado;
			changed |= entityData.IdLoteProveedor != _originalData.IdLoteProveedor;
			changed |= entityData.FechaProduccion != _originalData.FechaProduccion;
			changed |= entityData.FechaCaducidad != _originalData.FechaCaducidad;
			changed |= entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
			changed |= entityData.ImputacionCoste != _originalData.ImputacionCoste;
			changed |= entityData.CosteImputado != _originalData.CosteImputado;
			changed |= entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
			changed |= entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			changed |= entityData.BaseRetencion != _originalData.BaseRetencion;
			changed |= entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro;
			changed |= entityData.AplicaRetencion != _originalData.AplicaRetencion;
			changed |= entityData.IdSysFormula != _originalData.IdSysFormula;
			changed |= entityData.PesoBruto != _originalData.PesoBruto;
			changed |= entityData.Tara != _originalData.Tara;
			changed |= entityData.PesoNeto != _originalData.PesoNeto;
			changed |= entityData.PesoOrigen != _originalData.PesoOrigen;
			changed |= entityData.IdTarjeta != _originalData.IdTarjeta;
			changed |= entityData.RutaActivadaTarjeta != _originalData.RutaActivadaTarjeta;
			changed |= entityData.FechaHoraEntrada != _originalData.FechaHoraEntrada;
			changed |= entityData.FechaHoraSalida != _originalData.FechaHoraSalida;
			changed |= entityData.PesadaCompleta != _originalData.PesadaCompleta;
			changed |= entityData.Rechazado != _originalData.Rechazado;
			changed |= entityData.IdParteOF != _originalData.IdParteOF;
			changed |= entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
			return changed;
		}
		#endregion
		
		/// <summary>
		/// 	<para>Creates a new <see cref="LineaAlbaranCompra"/> object that is a copy of the current instance.</para>
		/// </summary>
		/// <returns>A new <see cref="LineaAlbaranCompra"/> object that is a copy of this instance.</returns> 
		public LineaAlbaranCompra GetOriginalEntity()
		{
			// Rebuilt from the snapshot through CreateLineaAlbaranCompra. The result carries the
			// snapshot's column values, but no related records, child lists, custom fields or
			// OriginalIdLineaAlbaran, and its EntityState is what construction leaves rather than
			// the snapshot's state.
			if (this._originalData != null)
			{
				return CreateLineaAlbaranCompra(
					this._originalData.EjercicioAlbaran,
					this._originalData.IdAlbaran,
					this._originalData.IdLineaAlbaran,
					this._originalData.EjercicioContrato,
					this._originalData.IdContrato,
					this._originalData.EjercicioPedido,
					this._originalData.IdPedido,
					this._originalData.IdLineaContrato,
					this._originalData.IdLineaPedido,
					this._originalData.IdArticulo,
					this._originalData.DescripcionArticulo,
					this._originalData.Unidades,
					this._originalData.PrecioCoste,
					this._originalData.BaseImponible,
					this._originalData.ImporteTotal,
					this._originalData.ImporteIVA,
					this._originalData.IdUnidadBase,
					this._originalData.IVAIncluido,
					this._originalData.IdTipoIVA,
					this._originalData.ObservacionesLinea,
					this._originalData.Bultos,
					this._originalData.IdLote,
					this._originalData.DtoComprasLinea,
					this._originalData.IdTarifa,
					this._originalData.IdSysContrato,
					this._originalData.IdSysPedido,
					this._originalData.IdSysAlbaran,
					this._originalData.IdUnidadPrecio,
					this._originalData.BaseImponibleEuro,
					this._originalData.ImporteTotalEuro,
					this._originalData.ImporteIVAEuro,
					this._originalData.UnidadesPorBulto,
					this._originalData.Paletizado,
					this._originalData.IdLoteProveedor,
					this._originalData.FechaProduccion,
					this._originalData.FechaCaducidad,
					this._originalData.IdSysArticuloEmpresa,
					this._originalData.ImputacionCoste,
					this._originalData.CosteImputado,
					this._originalData.ObservacionesImputacion,
					this._originalData.IdSysAlmacen,
					this._originalData.BaseRetencion,
					this._originalData.BaseRetencionEuro,
					this._originalData.AplicaRetencion,
					this._originalData.IdSysFormula,
					this._originalData.PesoBruto,
					this._originalData.Tara,
					this._originalData.PesoNeto,
					this._originalData.PesoOrigen,
					this._originalData.IdTarjeta,
					this._originalData.RutaActivadaTarjeta,
					this._originalData.FechaHoraEntrada,
					this._originalData.FechaHoraSalida,
					this._originalData.PesadaCompleta,
					this._originalData.Rechazado,
					this._originalData.IdParteOF,
					this._originalData.PorcentajeRetencion
				);
			}
			else
			{
				// Without a snapshot, a full Copy of the current line is returned instead, with
				// related records, lists and the current EntityState, so the two branches differ
				// in what the result carries.
				return this.Clone() as LineaAlbaranCompra;
			}
		}
		#region Object overrides

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Column values alone decide equality; EntityState, related records, lists and
			// OriginalIdLineaAlbaran play no part.
			if (Object1 == null) return false;

			// DBNull.Value is rejected explicitly before the type test.
			if (Object1 == System.DBNull.Value) return false;

			// The is-test accepts any subclass, so instances of two different subclasses with
			// equal columns compare equal.
			if (!(Object1 is LineaAlbaranCompraBase)) return false;

			return ValueEquals(this, (LineaAlbaranCompraBase)Object1);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// Built from every mutable field, so the hash changes whenever a value changes. A line
			// used as a key in a Hashtable or Dictionary must not be edited while it is stored
			// there. A null IdAlbaran or IdArticulo hashes like an empty string. Nullable values
			// hash through ToString, which varies with the
			// current culture.
			return EjercicioAlbaran.GetHashCode() ^ 
				((IdAlbaran == null) ? string.Empty : IdAlbaran.ToString()).GetHashCode() ^ 
				IdLineaAlbaran.GetHashCode() ^ 
				((EjercicioContrato == null) ? string.Empty : EjercicioContrato.ToString()).GetHashCode() ^ 
				((IdContrato == null) ? string.Empty : IdContrato.ToString()).GetHashCode() ^ 
				((EjercicioPedido == null) ? string.Empty : EjercicioPedido.ToString()).GetHashCode() ^ 
				((IdPedido == null) ? string.Empty : IdPedido.ToString()).GetHashCode() ^ 
				((IdLineaContrato == null) ? string.Empty : IdLineaContrato.ToString()).GetHashCode() ^ 
				((IdLineaPedido == null) ? string.Empty : IdLineaPedido.ToString()).GetHashCode() ^ 
				((IdArticulo == null) ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ 
				((DescripcionArticulo == null) ? string.Empty : DescripcionArticulo.ToString()).GetHashCode() ^ 
				Unidades.GetHashCode() ^ 
				PrecioCoste.GetHashCode() ^ 
				BaseImponible.GetHashCode() ^ 
				ImporteTotal.GetHashCode() ^ 
				ImporteIVA.GetHashCode() ^ 
				((IdUnidadBase == null) ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^ 
				IVAIncluido.GetHashCode() ^ 
				((IdTipoIVA == null) ? string.Empty : IdTipoIVA.ToString()).GetHashCode() ^ 
				((ObservacionesLinea == null) ? string.Empty : ObservacionesLinea.ToString()).GetHashCode() ^ 
				Bultos.GetHashCode() ^ 
				((IdLote == null) ? string.Empty : IdLote.ToString()).GetHashCode() ^ 
				DtoComprasLinea.GetHashCode() ^ 
				((IdTarifa == null) ? string.Empty : IdTarifa.ToString()).GetHashCode() ^ 
				((IdSysContrato == null) ? string.Empty : IdSysContrato.ToString()).GetHashCode() ^ 
				((IdSysPedido == null) ? string.Empty : IdSysPedido.ToString()).GetHashCode() ^ 
				((IdSysAlbaran == null) ? string.Empty : IdSysAlbaran.ToString()).GetHashCode() ^ 
				((IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^ 
				BaseImponibleEuro.GetHashCode() ^ 
				ImporteTotalEuro.GetHashCode() ^ 
				ImporteIVAEuro.GetHashCode() ^ 
				((UnidadesPorBulto == null) ? string.Empty : UnidadesPorBulto.ToString()).GetHashCode() ^ 
				((Paletizado == null) ? string.Empty : Paletizado.ToString()).GetHashCode() ^ 
				((IdLoteProveedor == null) ? string.Empty : IdLoteProveedor.ToString()).GetHashCode() ^ 
				((FechaProduccion == null) ? string.Empty : FechaProduccion.ToString()).GetHashCode() ^ 
				((FechaCaducidad == null) ? string.Empty : FechaCaducidad.ToString()).GetHashCode() ^ 
				((IdSysArticuloEmpresa == null) ? string.Empty : IdSysArticuloEmpresa.ToString()).GetHashCode() ^ 
				ImputacionCoste.GetHashCode() ^ 
				((CosteImputado == null) ? string.Empty : CosteImputado.ToString()).GetHashCode() ^ 
				((ObservacionesImputacion == null) ? string.Empty : ObservacionesImputacion.ToString()).GetHashCode() ^ 
				((IdSysAlmacen == null) ? string.Empty : IdSysAlmacen.ToString()).GetHashCode() ^ 
				BaseRetencion.GetHashCode() ^ 
				BaseRetencionEuro.GetHashCode() ^ 
				AplicaRetencion.GetHashCode() ^ 
				((IdSysFormula == null) ? string.Empty : IdSysFormula.ToString()).GetHashCode() ^ 
				((PesoBruto == null) ? string.Empty : PesoBruto.ToString()).GetHashCode() ^ 
				((Tara == null) ? string.Empty : Tara.ToString()).GetHashCode() ^ 
				((PesoNeto == null) ? string.Empty : PesoNeto.ToString()).GetHashCode() ^ 
				((PesoOrigen == null) ? string.Empty : PesoOrigen.ToString()).GetHashCode() ^ 
				((IdTarjeta == null) ? string.Empty : IdTarjeta.ToString()).GetHashCode() ^ 
				((RutaActivadaTarjeta == null) ? string.Empty : RutaActivadaTarjeta.ToString()).GetHashCode() ^ 
				((FechaHoraEntrada == null) ? string.Empty : FechaHoraEntrada.ToString()).GetHashCode() ^ 
				((FechaHoraSalida == null) ? string.Empty : FechaHoraSalida.ToString()).GetHashCode() ^ 
				((PesadaCompleta == null) ? string.Empty : PesadaCompleta.ToString()).GetHashCode() ^ 
				((Rechazado == null) ? string.Empty : Rechazado.ToString()).GetHashCode() ^ 
				((IdParteOF == null) ? string.Empty : IdParteOF.ToString()).GetHashCode() ^ 
				((PorcentajeRetencion == null) ? string.Empty : PorcentajeRetencion.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="LineaAlbaranCompraBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="LineaAlbaranCompra"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="LineaAlbaranCompra"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(LineaAlbaranCompraBase toObject)
		{
			// Chosen at compile time when the argument is typed as LineaAlbaranCompraBase; it
			// skips the DBNull and type tests and otherwise behaves like Equals(object).
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}
        #endregion
        
		#region Static Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="System.Object"/> to compare.</param>
		/// <param name="Object2">The second <see cref="System.Object"/> to compare. </param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(LineaAlbaranCompraBase Object1, LineaAlbaranCompraBase Object2)
		{
			// Two null references count as equal and exactly one null as unequal, so the column
			// checks below always have two instances.
			if (Object1 == null && Object2 == null) return true;

			if (Object1 == null ^ Object2 == null) return false;

			// ret starts true and each differing column sets it false. Checking does not stop at
			// the first difference, so every column is still compared.
			bool ret = true; 
			if (Object1.EjercicioAlbaran != null && Object2.EjercicioAlbaran != null)
			{
				if (Object1.EjercicioAlbaran != Object2.EjercicioAlbaran) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.EjercicioAlbaran == null ^  Object2.EjercicioAlbaran == null) // One is null and the other is not null 
					ret = false;
			}

			// Strings compare ordinally and case-sensitively, so "AB1" and "ab1" differ.
			if (Object1.IdAlbaran != null && Object2.IdAlbaran != null)
			{
				if (Object1.IdAlbaran != Object2.IdAlbaran) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdAlbaran == null ^  Object2.IdAlbaran == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdLineaAlbaran != null && Object2.IdLineaAlbaran != null)
			{
				if (Object1.IdLineaAlbaran != Object2.IdLineaAlbaran) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdLineaAlbaran == null ^  Object2.IdLineaAlbaran == null) // One is null and the other is not null 
					ret = false;
			}

			// For nullable columns, when both have values the values are compared; otherwise the
			// pair is unequal only when exactly one side is null. So EjercicioContrato null
			// against 5 is unequal, and null against null is equal.
			if (Object1.EjercicioContrato != null && Object2.EjercicioContrato != null)
			{
				if (Object1.EjercicioContrato != Object2.EjercicioContrato) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.EjercicioContrato == null ^  Object2.EjercicioContrato == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdContrato != null && Object2.IdContrato != null)
			{
				if (Object1.IdContrato != Object2.IdContrato) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdContrato == null ^  Object2.IdContrato == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.EjercicioPedido != null && Object2.EjercicioPedido != null)
			{
				if (Object1.EjercicioPedido != Object2.EjercicioPedido) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.EjercicioPedido == null ^  Object2.EjercicioPedido == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdPedido != null && Object2.IdPedido != null)
			{
				if (Object1.IdPedido != Object2.IdPedido) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdPedido == null ^  Object2.IdPedido == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdLineaContrato != null && Object2.IdLineaContrato != null)
			{
				if (Object1.IdLineaContrato != Object2.IdLineaContrato) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdLineaContrato == null ^  Object2.IdLineaContrato == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdLineaPedido != null && Object2.IdLineaPedido != null)
			{
				if (Object1.IdLineaPedido != Object2.IdLineaPedido) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdLineaPedido == null ^  Object2.IdLineaPedido == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdArticulo == null ^  Object2.IdArticulo == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if (Object1.DescripcionArticulo != Object2.DescripcionArticulo) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.DescripcionArticulo == null ^  Object2.DescripcionArticulo == null) // One is null and the other is not null 
					ret = false;
			}

			// Decimal comparison ignores scale, so 2.50M and 2.5M are equal.
			if (Object1.Unidades != null && Object2.Unidades != null)
			{
				if (Object1.Unidades != Object2.Unidades) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.Unidades == null ^  Object2.Unidades == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.PrecioCoste != null && Object2.PrecioCoste != null)
			{
				if (Object1.PrecioCoste != Object2.PrecioCoste) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.PrecioCoste == null ^  Object2.PrecioCoste == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.BaseImponible != null && Object2.BaseImponible != null)
			{
				if (Object1.BaseImponible != Object2.BaseImponible) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.BaseImponible == null ^  Object2.BaseImponible == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ImporteTotal != null && Object2.ImporteTotal != null)
			{
				if (Object1.ImporteTotal != Object2.ImporteTotal) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ImporteTotal == null ^  Object2.ImporteTotal == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ImporteIVA != null && Object2.ImporteIVA != null)
			{
				if (Object1.ImporteIVA != Object2.ImporteIVA) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ImporteIVA == null ^  Object2.ImporteIVA == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdUnidadBase == null ^  Object2.IdUnidadBase == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IVAIncluido != null && Object2.IVAIncluido != null)
			{
				if (Object1.IVAIncluido != Object2.IVAIncluido) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IVAIncluido == null ^  Object2.IVAIncluido == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdTipoIVA != null && Object2.IdTipoIVA != null)
			{
				if (Object1.IdTipoIVA != Object2.IdTipoIVA) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdTipoIVA == null ^  Object2.IdTipoIVA == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ObservacionesLinea == null ^  Object2.ObservacionesLinea == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.Bultos != null && Object2.Bultos != null)
			{
				if (Object1.Bultos != Object2.Bultos) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.Bultos == null ^  Object2.Bultos == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdLote == null ^  Object2.IdLote == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.DtoComprasLinea != null && Object2.DtoComprasLinea != null)
			{
				if (Object1.DtoComprasLinea != Object2.DtoComprasLinea) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.DtoComprasLinea == null ^  Object2.DtoComprasLinea == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdTarifa != null && Object2.IdTarifa != null)
			{
				if (Object1.IdTarifa != Object2.IdTarifa) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdTarifa == null ^  Object2.IdTarifa == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdSysContrato != null && Object2.IdSysContrato != null)
			{
				if (Object1.IdSysContrato != Object2.IdSysContrato) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdSysContrato == null ^  Object2.IdSysContrato == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdSysPedido != null && Object2.IdSysPedido != null)
			{
				if (Object1.IdSysPedido != Object2.IdSysPedido) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdSysPedido == null ^  Object2.IdSysPedido == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdSysAlbaran != null && Object2.IdSysAlbaran != null)
			{
				if (Object1.IdSysAlbaran != Object2.IdSysAlbaran) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdSysAlbaran == null ^  Object2.IdSysAlbaran == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdUnidadPrecio == null ^  Object2.IdUnidadPrecio == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.BaseImponibleEuro != null && Object2.BaseImponibleEuro != null)
			{
				if (Object1.BaseImponibleEuro != Object2.BaseImponibleEuro) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.BaseImponibleEuro == null ^  Object2.BaseImponibleEuro == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ImporteTotalEuro != null && Object2.ImporteTotalEuro != null)
			{
				if (Object1.ImporteTotalEuro != Object2.ImporteTotalEuro) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ImporteTotalEuro == null ^  Object2.ImporteTotalEuro == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ImporteIVAEuro != null && Object2.ImporteIVAEuro != null)
			{
				if (Object1.ImporteIVAEuro != Object2.ImporteIVAEuro) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ImporteIVAEuro == null ^  Object2.ImporteIVAEuro == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.UnidadesPorBulto != null && Object2.UnidadesPorBulto != null)
			{
				if (Object1.UnidadesPorBulto != Object2.UnidadesPorBulto) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.UnidadesPorBulto == null ^  Object2.UnidadesPorBulto == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.Paletizado != null && Object2.Paletizado != null)
			{
				if (Object1.Paletizado != Object2.Paletizado) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.Paletizado == null ^  Object2.Paletizado == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdLoteProveedor != null && Object2.IdLoteProveedor != null)
			{
				if (Object1.IdLoteProveedor != Object2.IdLoteProveedor) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdLoteProveedor == null ^  Object2.IdLoteProveedor == null) // One is null and the other is not null 
					ret = false;
			}

			// DateTime comparison looks at ticks only, so two values that differ only in
			// DateTimeKind are equal.
			if (Object1.FechaProduccion != null && Object2.FechaProduccion != null)
			{
				if (Object1.FechaProduccion != Object2.FechaProduccion) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.FechaProduccion == null ^  Object2.FechaProduccion == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.FechaCaducidad != null && Object2.FechaCaducidad != null)
			{
				if (Object1.FechaCaducidad != Object2.FechaCaducidad) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.FechaCaducidad == null ^  Object2.FechaCaducidad == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdSysArticuloEmpresa != null && Object2.IdSysArticuloEmpresa != null)
			{
				if (Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdSysArticuloEmpresa == null ^  Object2.IdSysArticuloEmpresa == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ImputacionCoste != null && Object2.ImputacionCoste != null)
			{
				if (Object1.ImputacionCoste != Object2.ImputacionCoste) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ImputacionCoste == null ^  Object2.ImputacionCoste == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.CosteImputado != null && Object2.CosteImputado != null)
			{
				if (Object1.CosteImputado != Object2.CosteImputado) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.CosteImputado == null ^  Object2.CosteImputado == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion != null)
			{
				if (Object1.ObservacionesImputacion != Object2.ObservacionesImputacion) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.ObservacionesImputacion == null ^  Object2.ObservacionesImputacion == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdSysAlmacen == null ^  Object2.IdSysAlmacen == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.BaseRetencion != null && Object2.BaseRetencion != null)
			{
				if (Object1.BaseRetencion != Object2.BaseRetencion) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.BaseRetencion == null ^  Object2.BaseRetencion == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.BaseRetencionEuro != null && Object2.BaseRetencionEuro != null)
			{
				if (Object1.BaseRetencionEuro != Object2.BaseRetencionEuro) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.BaseRetencionEuro == null ^  Object2.BaseRetencionEuro == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.AplicaRetencion != null && Object2.AplicaRetencion != null)
			{
				if (Object1.AplicaRetencion != Object2.AplicaRetencion) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.AplicaRetencion == null ^  Object2.AplicaRetencion == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdSysFormula == null ^  Object2.IdSysFormula == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.PesoBruto != null && Object2.PesoBruto != null)
			{
				if (Object1.PesoBruto != Object2.PesoBruto) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.PesoBruto == null ^  Object2.PesoBruto == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.Tara != null && Object2.Tara != null)
			{
				if (Object1.Tara != Object2.Tara) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.Tara == null ^  Object2.Tara == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.PesoNeto != null && Object2.PesoNeto != null)
			{
				if (Object1.PesoNeto != Object2.PesoNeto) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.PesoNeto == null ^  Object2.PesoNeto == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.PesoOrigen != null && Object2.PesoOrigen != null)
			{
				if (Object1.PesoOrigen != Object2.PesoOrigen) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.PesoOrigen == null ^  Object2.PesoOrigen == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdTarjeta != null && Object2.IdTarjeta != null)
			{
				if (Object1.IdTarjeta != Object2.IdTarjeta) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdTarjeta == null ^  Object2.IdTarjeta == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.RutaActivadaTarjeta != null && Object2.RutaActivadaTarjeta != null)
			{
				if (Object1.RutaActivadaTarjeta != Object2.RutaActivadaTarjeta) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.RutaActivadaTarjeta == null ^  Object2.RutaActivadaTarjeta == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.FechaHoraEntrada != null && Object2.FechaHoraEntrada != null)
			{
				if (Object1.FechaHoraEntrada != Object2.FechaHoraEntrada) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.FechaHoraEntrada == null ^  Object2.FechaHoraEntrada == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.FechaHoraSalida != null && Object2.FechaHoraSalida != null)
			{
				if (Object1.FechaHoraSalida != Object2.FechaHoraSalida) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.FechaHoraSalida == null ^  Object2.FechaHoraSalida == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.PesadaCompleta != null && Object2.PesadaCompleta != null)
			{
				if (Object1.PesadaCompleta != Object2.PesadaCompleta) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.PesadaCompleta == null ^  Object2.PesadaCompleta == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.Rechazado != null && Object2.Rechazado != null)
			{
				if (Object1.Rechazado != Object2.Rechazado) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.Rechazado == null ^  Object2.Rechazado == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.IdParteOF != null && Object2.IdParteOF != null)
			{
				if (Object1.IdParteOF != Object2.IdParteOF) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.IdParteOF == null ^  Object2.IdParteOF == null) // One is null and the other is not null 
					ret = false;
			}

			if (Object1.PorcentajeRetencion != null && Object2.PorcentajeRetencion != null)
			{
				if (Object1.PorcentajeRetencion != Object2.PorcentajeRetencion) // Not null property
				ret = false;
			}
			else
			{
				if (Object1.PorcentajeRetencion == null ^  Object2.PorcentajeRetencion == null) // One is null and the other is not null 
					ret = false;
			}

			// A line compared with its own Copy gives true, because Copy carries across every
			// column compared here.
			return ret; 
		}
		
		#endregion

		#region IComponent Members
		/// <summary>
		/// Represents the method that will handle the <see cref="Disposed"/> event of the component
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		System.ComponentModel.ISite _site = null;
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set
			{
				// Only stored and returned; nothing in this class reads it.
				_site = value;
			}
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Releases all resources used by this <see cref="LineaAlbaranCompra"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			// Drops the reference to the owning list without removing the line from it, so the
			// list still holds the line.
			parentCollection = null;
			// Dispose(true) raises Disposed. Nothing records that disposal has happened, so a
			// second Dispose raises the event again.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by this <see cref="LineaAlbaranCompra"/> object..
		/// </summary>
		/// <param name="disposing">If true will dispose all managed resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing happens at all.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members
		[XmlIgnore]
		public virtual LineaAlbaranCompraKey EntityId
		{
			get 
			{ 
				// Created on first read, with a reference back to this entity.
				if (_entityId == null)
				{
					_entityId = new LineaAlbaranCompraKey(this);
				}

				return _entityId; 
			}
			set 
			{ 
				// An assigned key is pointed back at this entity. Assigning null clears the cache,
				// so the next read builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region Entity State / keys
		
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Stored in the data object rather than in the entity, so every operation that swaps
			// entityData (CancelEdit, CancelChanges) swaps the state too, and backups and
			// snapshots record it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached; for IdLineaAlbaran 42 it is "LineaAlbaranCompra|42".
				// Later changes to IdLineaAlbaran do not alter a key already built, and a read
				// before the identifier is set fixes it at "LineaAlbaranCompra|0".
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("LineaAlbaranCompra").Append("|").Append( IdLineaAlbaran.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter to force a rebuild.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Collection Methods
		public override string ToString()
		{
			// Placeholder 58 puts the runtime type first and placeholder 57 ends every line with
			// Environment.NewLine. The invariant culture applies only to values passed
			// unformatted, such as Unidades; nullable values are turned into strings beforehand
			// with ToString under the current culture, and null becomes an empty string. The
			// output starts with the type name, a newline, then for instance "- EjercicioAlbaran:
			// 7".
			return
			string.Format(CultureInfo.InvariantCulture, "{58}{57}- EjercicioAlbaran: {0}{57}- IdAlbaran: {1}{57}- IdLineaAlbaran: {2}{57}- EjercicioContrato: {3}{57}- IdContrato: {4}{57}- EjercicioPedido: {5}{57}- IdPedido: {6}{57}- IdLineaContrato: {7}{57}- IdLineaPedido: {8}{57}- IdArticulo: {9}{57}- DescripcionArticulo: {10}{57}- Unidades: {11}{57}- PrecioCoste: {12}{57}- BaseImponible: {13}{57}- ImporteTotal: {14}{57}- ImporteIVA: {15}{57}- IdUnidadBase: {16}{57}- IVAIncluido: {17}{57}- IdTipoIVA: {18}{57}- ObservacionesLinea: {19}{57}- Bultos: {20}{57}- IdLote: {21}{57}- DtoComprasLinea: {22}{57}- IdTarifa: {23}{57}- IdSysContrato: {24}{57}- IdSysPedido: {25}{57}- IdSysAlbaran: {26}{57}- IdUnidadPrecio: {27}{57}- BaseImponibleEuro: {28}{57}- ImporteTotalEuro: {29}{57}- ImporteIVAEuro: {30}{57}- UnidadesPorBulto: {31}{57}- Paletizado: {32}{57}- IdLoteProveedor: {33}{57}- FechaProduccion: {34}{57}- FechaCaducidad: {35}{57}- IdSysArticuloEmpresa: {36}{57}- ImputacionCoste: {37}{57}- CosteImputado: {38}{57}- ObservacionesImputacion: {39}{57}- IdSysAlmacen: {40}{57}- BaseRetencion: {41}{57}- BaseRetencionEuro: {42}{57}- AplicaRetencion: {43}{57}- IdSysFormula: {44}{57}- PesoBruto: {45}{57}- Tara: {46}{57}- PesoNeto: {47}{57}- PesoOrigen: {48}{57}- IdTarjeta: {49}{57}- RutaActivadaTarjeta: {50}{57}- FechaHoraEntrada: {51}{57}- FechaHoraSalida: {52}{57}- PesadaCompleta: {53}{57}- Rechazado: {54}{57}- IdParteOF: {55}{57}- PorcentajeRetencion: {56}{57}", 
				EjercicioAlbaran, 
				IdAlbaran, 
				IdLineaAlbaran, 
				((EjercicioContrato == null) ? string.Empty : EjercicioContrato.ToString()), 
				((IdContrato == null) ? string.Empty : IdContrato.ToString()), 
				((EjercicioPedido == null) ? string.Empty : EjercicioPedido.ToString()), 
				((IdPedido == null) ? string.Empty : IdPedido.ToString()), 
				((IdLineaContrato == null) ? string.Empty : IdLineaContrato.ToString()), 
				((IdLineaPedido == null) ? string.Empty : IdLineaPedido.ToString()), 
				IdArticulo, 
				((DescripcionArticulo == null) ? string.Empty : DescripcionArticulo.ToString()), 
				Unidades, 
				PrecioCoste, 
				BaseImponible, 
				ImporteTotal, 
				ImporteIVA, 
				((IdUnidadBase == null) ? string.Empty : IdUnidadBase.ToString()), 
				IVAIncluido, 
				((IdTipoIVA == null) ? string.Empty : IdTipoIVA.ToString()), 
				((ObservacionesLinea == null) ? string.Empty : ObservacionesLinea.ToString()), 
				Bultos, 
				((IdLote == null) ? string.Empty : IdLote.ToString()), 
				DtoComprasLinea, 
				((IdTarifa == null) ? string.Empty : IdTarifa.ToString()), 
				((IdSysContrato == null) ? string.Empty : IdSysContrato.ToString()), 
				((IdSysPedido == null) ? string.Empty : IdSysPedido.ToString()), 
				((IdSysAlbaran == null) ? string.Empty : IdSysAlbaran.ToString()), 
				((IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString()), 
				BaseImponibleEuro, 
				ImporteTotalEuro, 
				ImporteIVAEuro, 
				((UnidadesPorBulto == null) ? string.Empty : UnidadesPorBulto.ToString()), 
				((Paletizado == null) ? string.Empty : Paletizado.ToString()), 
				((IdLoteProveedor == null) ? string.Empty : IdLoteProveedor.ToString()), 
				((FechaProduccion == null) ? string.Empty : FechaProduccion.ToString()), 
				((FechaCaducidad == null) ? string.Empty : FechaCaducidad.ToString()), 
				((IdSysArticuloEmpresa == null) ? string.Empty : IdSysArticuloEmpresa.ToString()), 
				ImputacionCoste, 
				((CosteImputado == null) ? string.Empty : CosteImputado.ToString()), 
				((ObservacionesImputacion == null) ? string.Empty : ObservacionesImputacion.ToString()), 
				((IdSysAlmacen == null) ? string.Empty : IdSysAlmacen.ToString()), 
				BaseRetencion, 
				BaseRetencionEuro, 
				AplicaRetencion, 
				((IdSysFormula == null) ? string.Empty : IdSysFormula.ToString()), 
				((PesoBruto == null) ? string.Empty : PesoBruto.ToString()), 
				((Tara == null) ? string.Empty : Tara.ToString()), 
				((PesoNeto == null) ? string.Empty : PesoNeto.ToString()), 
				((PesoOrigen == null) ? string.Empty : PesoOrigen.ToString()), 
				((IdTarjeta == null) ? string.Empty : IdTarjeta.ToString()), 
				((RutaActivadaTarjeta == null) ? string.Empty : RutaActivadaTarjeta.ToString()), 
				((FechaHoraEntrada == null) ? string.Empty : FechaHoraEntrada.ToString()), 
				((FechaHoraSalida == null) ? string.Empty : FechaHoraSalida.ToString()), 
				((PesadaCompleta == null) ? string.Empty : PesadaCompleta.ToString()), 
				((Rechazado == null) ? string.Empty : Rechazado.ToString()), 
				((IdParteOF == null) ? string.Empty : IdParteOF.ToString()), 
				((PorcentajeRetencion == null) ? string.Empty : PorcentajeRetencion.ToString()), 
				Environment.NewLine, GetType()
			);
		}
		#endregion
		#region Events
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(LineaAlbaranCompraColumn column)
		{
			// Raises ColumnChanging with a null value in place of the column's current value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LineaAlbaranCompraColumn column)
		{
			// Raises ColumnChanged with a null value; like the two-argument form it also reaches
			// OnEntityChanged.
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LineaAlbaranCompraColumn column, object value)
		{
			// Handlers run before the setter stores the new value. The setter does not inspect the
			// event arguments afterwards, so a handler cannot stop or alter the assignment this
			// way.
			if (!SuppressEntityEvents)
			{
				LineaAlbaranCompraEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaAlbaranCompraEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LineaAlbaranCompraColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaAlbaranCompraEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaAlbaranCompraEventArgs(column, value));
				}
				
				// Runs whenever events are not suppressed, even with no ColumnChanged subscribers,
				// so the parent list is told about each change.
				this.OnEntityChanged();
			}
		}
		#endregion
		#region OriginalData Properties
		/// <summary>
		/// This properly gives you access to the original data for the entity.
		/// </summary>
		[Browsable(false)]
		public Obvobex.Altrix.Model.LineaAlbaranCompraBase.LineaAlbaranCompraEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, and its fields are public. Writing
			// to them changes what IsPropertyChanged, HasDataChanged, CancelChanges and
			// GetOriginalEntity see. The value is null until the first AcceptChanges.
			get { return this._originalData; }
		}
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaAlbaranCompraEntityData: ICloneable, ICloneableEx
		{			
			
			/// <summary>
			/// New data objects start as Added; only the EntityState property changes it, and both
			/// Clone methods copy it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
			/// <summary>
			/// Public fields with no validation and no events; the entity's setters add those.
			/// These initializers are what parameterless construction and a CancelChanges without a
			/// snapshot produce.
			/// </summary>
			public int EjercicioAlbaran = 0;
			/// <summary>
			/// IdAlbaran and IdArticulo start as empty strings, matching their NotNull rules; every
			/// other string field starts as null.
			/// </summary>
			public string IdAlbaran = string.Empty;
			/// <summary>
			/// No initializer, so the identifier starts at 0.
			/// </summary>
			public long IdLineaAlbaran;
			public long OriginalIdLineaAlbaran;
			public int? EjercicioContrato = null;
			public string IdContrato = null;
			public int? EjercicioPedido = null;
			public string IdPedido = null;
			public long? IdLineaContrato = null;
			public long? IdLineaPedido = null;
			public string IdArticulo = string.Empty;
			public string DescripcionArticulo = null;
			public decimal Unidades = 0.0M;
			public decimal PrecioCoste = 0M;
			public decimal BaseImponible = 0M;
			public decimal ImporteTotal = 0M;
			public decimal ImporteIVA = 0M;
			public string IdUnidadBase = null;
			public bool IVAIncluido = false;
			public string IdTipoIVA = null;
			public string ObservacionesLinea = null;
			public int Bultos = 0;
			public string IdLote = null;
			public decimal DtoComprasLinea = 0.0M;
			public long? IdTarifa = null;
			public long? IdSysContrato = null;
			public long? IdSysPedido = null;
			public long? IdSysAlbaran = null;
			public string IdUnidadPrecio = null;
			public decimal BaseImponibleEuro = 0M;
			public decimal ImporteTotalEuro = 0M;
			public decimal ImporteIVAEuro = 0M;
			public decimal? UnidadesPorBulto = null;
			public bool? Paletizado = null;
			public string IdLoteProveedor = null;
			public DateTime? FechaProduccion = null;
			public DateTime? FechaCaducidad = null;
			public long? IdSysArticuloEmpresa = null;
			public bool ImputacionCoste = false;
			public decimal? CosteImputado = null;
			public string ObservacionesImputacion = null;
			public int? IdSysAlmacen = null;
			public decimal BaseRetencion = 0M;
			public decimal BaseRetencionEuro = 0M;
			public bool AplicaRetencion = false;
			public long? IdSysFormula = null;
			public decimal? PesoBruto = null;
			public decimal? Tara = null;
			public decimal? PesoNeto = null;
			public decimal? PesoOrigen = null;
			public long? IdTarjeta = null;
			public bool? RutaActivadaTarjeta = null;
			public DateTime? FechaHoraEntrada = null;
			public DateTime? FechaHoraSalida = null;
			public bool? PesadaCompleta = null;
			public bool? Rechazado = null;
			public long? IdParteOF = null;
			public decimal? PorcentajeRetencion = null;

			/// <summary>
			/// Related-record references start null and are filled only by callers. Clone copies
			/// the referenced objects, so after a clone the two data objects point to different
			/// instances.
			/// </summary>
			private AlbaranCompra _idSysAlbaranSource = null;
			private Almacen _idSysAlmacenSource = null;
			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
			private Articulos _idArticuloSource = null;
			private LineasContratosCompra _idLineaContratoSource = null;
			private LineasPedidosCompra _idLineaPedidoSource = null;
			private ParteOF _idParteOFSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoIVA _idTipoIVASource = null;
			private Unidades _idUnidadBaseSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual AlbaranCompra IdSysAlbaranSource 
			{ 
				get { return this._idSysAlbaranSource;} 
				set {  this._idSysAlbaranSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource 
			{ 
				get { return this._idSysAlmacenSource;} 
				set {  this._idSysAlmacenSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource 
			{ 
				get { return this._idSysArticuloEmpresaSource;} 
				set {  this._idSysArticuloEmpresaSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource 
			{ 
				get { return this._idArticuloSource;} 
				set {  this._idArticuloSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineasContratosCompra IdLineaContratoSource 
			{ 
				get { return this._idLineaContratoSource;} 
				set {  this._idLineaContratoSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineasPedidosCompra IdLineaPedidoSource 
			{ 
				get { return this._idLineaPedidoSource;} 
				set {  this._idLineaPedidoSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParteOF IdParteOFSource 
			{ 
				get { return this._idParteOFSource;} 
				set {  this._idParteOFSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource 
			{ 
				get { return this._idTarifaSource;} 
				set {  this._idTarifaSource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoIVA IdTipoIVASource 
			{ 
				get { return this._idTipoIVASource;} 
				set {  this._idTipoIVASource =  value;} 
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource 
			{ 
				get { return this._idUnidadBaseSource;} 
				set {  this._idUnidadBaseSource =  value;} 
			}

			private TList<GPPesadaEntrada> _gPPesadaEntradaIdLineaAlbaran;
			public  TList<GPPesadaEntrada> GPPesadaEntradaCollection 
			{ 
				get
				{
					// Created on first read, so the getter never returns null; a null assignment
					// only leads to a new empty list on the next read.
					if (_gPPesadaEntradaIdLineaAlbaran == null)
					{
						_gPPesadaEntradaIdLineaAlbaran = new TList<GPPesadaEntrada>();
					}
				 
					return _gPPesadaEntradaIdLineaAlbaran;
					
				}
				set { _gPPesadaEntradaIdLineaAlbaran = value;}
			}
			
			private TList<LineaAlbaranCompraInspeccion> _lineaAlbaranCompraInspeccionIdLineaAlbaran;
			public  TList<LineaAlbaranCompraInspeccion> LineaAlbaranCompraInspeccionCollection 
			{ 
				get
				{
					if (_lineaAlbaranCompraInspeccionIdLineaAlbaran == null)
					{
						_lineaAlbaranCompraInspeccionIdLineaAlbaran = new TList<LineaAlbaranCompraInspeccion>();
					}
				 
					return _lineaAlbaranCompraInspeccionIdLineaAlbaran;
					
				}
				set { _lineaAlbaranCompraInspeccionIdLineaAlbaran = value;}
			}
			 


		
			#region Clone
		
			public object Clone()
			{
				// Columns are copied by value, and strings share the same immutable instances.
				// Related records are copied through the single-argument MakeCopyOf with no
				// identity map, so each call makes fresh copies of them.
				LineaAlbaranCompraEntityData _tmp = new LineaAlbaranCompraEntityData();
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.OriginalIdLineaAlbaran = this.OriginalIdLineaAlbaran;
				_tmp.EjercicioAlbaran = this.EjercicioAlbaran;
				_tmp.IdAlbaran = this.IdAlbaran;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.Bultos = this.Bultos;
				_tmp.IdLote = this.IdLote;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysAlbaran = this.IdSysAlbaran;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.BaseImponibleEuro = this.BaseImponibleEuro;
				_tmp.ImporteTotalEuro = this.ImporteTotalEuro;
				_tmp.ImporteIVAEuro = this.ImporteIVAEuro;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Paletizado = this.Paletizado;
				_tmp.IdLoteProveedor = this.IdLoteProveedor;
				_tmp.FechaProduccion = this.FechaProduccion;
				_tmp.FechaCaducidad = this.FechaCaducidad;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.CosteImputado = this.CosteImputado;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.BaseRetencion = this.BaseRetencion;
				_tmp.BaseRetencionEuro = this.BaseRetencionEuro;
				_tmp.AplicaRetencion = this.AplicaRetencion;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.PesoBruto = this.PesoBruto;
				_tmp.Tara = this.Tara;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.PesoOrigen = this.PesoOrigen;
				_tmp.IdTarjeta = this.IdTarjeta;
				_tmp.RutaActivadaTarjeta = this.RutaActivadaTarjeta;
				_tmp.FechaHoraEntrada = this.FechaHoraEntrada;
				_tmp.FechaHoraSalida = this.FechaHoraSalida;
				_tmp.PesadaCompleta = this.PesadaCompleta;
				_tmp.Rechazado = this.Rechazado;
				_tmp.IdParteOF = this.IdParteOF;
				_tmp.PorcentajeRetencion = this.PorcentajeRetencion;


				if(this.IdSysAlbaranSource != null)
				_tmp.IdSysAlbaranSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdSysAlbaranSource) as Obvobex.Altrix.Model.AlbaranCompra;
				if(this.IdSysAlmacenSource != null)
				_tmp.IdSysAlmacenSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdSysAlmacenSource) as Obvobex.Altrix.Model.Almacen;
				if(this.IdSysArticuloEmpresaSource != null)
				_tmp.IdSysArticuloEmpresaSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as Obvobex.Altrix.Model.ArticuloEmpresa;
				if(this.IdArticuloSource != null)
				_tmp.IdArticuloSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;
				if(this.IdLineaContratoSource != null)
				_tmp.IdLineaContratoSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdLineaContratoSource) as Obvobex.Altrix.Model.LineasContratosCompra;
				if(this.IdLineaPedidoSource != null)
				_tmp.IdLineaPedidoSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdLineaPedidoSource) as Obvobex.Altrix.Model.LineasPedidosCompra;
				if(this.IdParteOFSource != null)
				_tmp.IdParteOFSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdParteOFSource) as Obvobex.Altrix.Model.ParteOF;
				if(this.IdTarifaSource != null)
				_tmp.IdTarifaSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdTarifaSource) as Obvobex.Altrix.Model.Tarifa;
				if(this.IdTipoIVASource != null)
				_tmp.IdTipoIVASource = LineaAlbaranCompraBase.MakeCopyOf(this.IdTipoIVASource) as Obvobex.Altrix.Model.TipoIVA;
				if(this.IdUnidadBaseSource != null)
				_tmp.IdUnidadBaseSource = LineaAlbaranCompraBase.MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				// Tests the backing field, not the property, so a list never read is not created
				// on the source and stays null in the clone until its first read.
				if (this._gPPesadaEntradaIdLineaAlbaran != null)
					_tmp.GPPesadaEntradaCollection = (TList<Obvobex.Altrix.Model.GPPesadaEntrada>)LineaAlbaranCompraBase.MakeCopyOf(this.GPPesadaEntradaCollection);
				if (this._lineaAlbaranCompraInspeccionIdLineaAlbaran != null)
					_tmp.LineaAlbaranCompraInspeccionCollection = (TList<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion>)LineaAlbaranCompraBase.MakeCopyOf(this.LineaAlbaranCompraInspeccionCollection);
					
				// Copying the state is what lets CancelEdit and CancelChanges restore EntityState
				// along with the column values.
				_tmp.EntityState = this.EntityState; 
				return _tmp;
			}
			#endregion
		
			#region Clone
		
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with a new one, but this data object is not itself added
				// to it.
				if (existingCopies == null) existingCopies = new Hashtable();
				LineaAlbaranCompraEntityData _tmp = new LineaAlbaranCompraEntityData();
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.OriginalIdLineaAlbaran = this.OriginalIdLineaAlbaran;
				_tmp.EjercicioAlbaran = this.EjercicioAlbaran;
				_tmp.IdAlbaran = this.IdAlbaran;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.Bultos = this.Bultos;
				_tmp.IdLote = this.IdLote;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysAlbaran = this.IdSysAlbaran;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.BaseImponibleEuro = this.BaseImponibleEuro;
				_tmp.ImporteTotalEuro = this.ImporteTotalEuro;
				_tmp.ImporteIVAEuro = this.ImporteIVAEuro;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Paletizado = this.Paletizado;
				_tmp.IdLoteProveedor = this.IdLoteProveedor;
				_tmp.FechaProduccion = this.FechaProduccion;
				_tmp.FechaCaducidad = this.FechaCaducidad;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.CosteImputado = this.CosteImputado;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.BaseRetencion = this.BaseRetencion;
				_tmp.BaseRetencionEuro = this.BaseRetencionEuro;
				_tmp.AplicaRetencion = this.AplicaRetencion;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.PesoBruto = this.PesoBruto;
				_tmp.Tara = this.Tara;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.PesoOrigen = this.PesoOrigen;
				_tmp.IdTarjeta = this.IdTarjeta;
				_tmp.RutaActivadaTarjeta = this.RutaActivadaTarjeta;
				_tmp.FechaHoraEntrada = this.FechaHoraEntrada;
				_tmp.FechaHoraSalida = this.FechaHoraSalida;
				_tmp.PesadaCompleta = this.PesadaCompleta;
				_tmp.Rechazado = this.Rechazado;
				_tmp.IdParteOF = this.IdParteOF;
				_tmp.PorcentajeRetencion = this.PorcentajeRetencion;


				// Same lookup-then-copy sequence as the entity's Copy: reuse an existing copy from
				// the map, otherwise copy with the map passed along.
				if(this.IdSysAlbaranSource != null)
				if (existingCopies.Contains(this.IdSysAlbaranSource))
					_tmp.IdSysAlbaranSource =  existingCopies[this.IdSysAlbaranSource] as Obvobex.Altrix.Model.AlbaranCompra;
				else
					_tmp.IdSysAlbaranSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as Obvobex.Altrix.Model.AlbaranCompra;
				if(this.IdSysAlmacenSource != null)
				if (existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource =  existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
				else
					_tmp.IdSysAlmacenSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
				if(this.IdSysArticuloEmpresaSource != null)
				if (existingCopies.Contains(this.IdSysArticuloEmpresaSource))
					_tmp.IdSysArticuloEmpresaSource =  existingCopies[this.IdSysArticuloEmpresaSource] as Obvobex.Altrix.Model.ArticuloEmpresa;
				else
					_tmp.IdSysArticuloEmpresaSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as Obvobex.Altrix.Model.ArticuloEmpresa;
				if(this.IdArticuloSource != null)
				if (existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource =  existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				if(this.IdLineaContratoSource != null)
				if (existingCopies.Contains(this.IdLineaContratoSource))
					_tmp.IdLineaContratoSource =  existingCopies[this.IdLineaContratoSource] as Obvobex.Altrix.Model.LineasContratosCompra;
				else
					_tmp.IdLineaContratoSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdLineaContratoSource, existingCopies) as Obvobex.Altrix.Model.LineasContratosCompra;
				if(this.IdLineaPedidoSource != null)
				if (existingCopies.Contains(this.IdLineaPedidoSource))
					_tmp.IdLineaPedidoSource =  existingCopies[this.IdLineaPedidoSource] as Obvobex.Altrix.Model.LineasPedidosCompra;
				else
					_tmp.IdLineaPedidoSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as Obvobex.Altrix.Model.LineasPedidosCompra;
				if(this.IdParteOFSource != null)
				if (existingCopies.Contains(this.IdParteOFSource))
					_tmp.IdParteOFSource =  existingCopies[this.IdParteOFSource] as Obvobex.Altrix.Model.ParteOF;
				else
					_tmp.IdParteOFSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdParteOFSource, existingCopies) as Obvobex.Altrix.Model.ParteOF;
				if(this.IdTarifaSource != null)
				if (existingCopies.Contains(this.IdTarifaSource))
					_tmp.IdTarifaSource =  existingCopies[this.IdTarifaSource] as Obvobex.Altrix.Model.Tarifa;
				else
					_tmp.IdTarifaSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Obvobex.Altrix.Model.Tarifa;
				if(this.IdTipoIVASource != null)
				if (existingCopies.Contains(this.IdTipoIVASource))
					_tmp.IdTipoIVASource =  existingCopies[this.IdTipoIVASource] as Obvobex.Altrix.Model.TipoIVA;
				else
					_tmp.IdTipoIVASource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as Obvobex.Altrix.Model.TipoIVA;
				if(this.IdUnidadBaseSource != null)
				if (existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource =  existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource =  LineaAlbaranCompraBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				// Unlike Clone(), this reads the list properties, so both lists are created on the
				// source if missing and are always copied.
				_tmp.GPPesadaEntradaCollection = (TList<Obvobex.Altrix.Model.GPPesadaEntrada>)LineaAlbaranCompraBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies) ;
				_tmp.LineaAlbaranCompraInspeccionCollection = (TList<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion>)LineaAlbaranCompraBase.MakeCopyOf(this.LineaAlbaranCompraInspeccionCollection, existingCopies) ;
				_tmp.EntityState = this.EntityState; 
				return _tmp;
			}
			#endregion
		
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState 
			{ 
				// Read and written by the entity's EntityState property, so the entity's state and
				// this field are one and the same.
				get {return currentEntityState;} 
				set { currentEntityState = value;}
			}

		} // End Data Underlying Data Class

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Public Static Properties

		/// <summary>
		/// Occurs after the validation rules are added on the entity.
		/// </summary>
		/// <remarks>
		/// You can hookup up to this event from the constructor of the partial class.
		/// <para>However if you use the default constructor of the partial class along 
		/// with overriden OnColumnChanging and OnColumnChanged methods code, you don't need
		/// to hookup to this event.</para>
		/// Example:
		/// <code>
		/// public partial class Customer
		/// {
		///     public Customer() : base()
		///     {			
		///         BEntity.AfterAddValidationRules += new EntityEventHandler(OnAfterAddValidationRules);
		///     }
		///     void OnAfterAddValidationRules(object sender, EntityEventArgs e)
		///     {
		///         // Add validation rules for this entity
		///     }
		/// }
		/// </code>
		/// </remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
	} // End Entity Base Class
  #endregion
}
