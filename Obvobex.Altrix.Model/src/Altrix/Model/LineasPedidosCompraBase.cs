/*
 * Implements an editable, change-tracking entity for one row of a 38-column table, keeping every
 * column value, the entity state and the related objects together in a nested data object that can
 * be cloned as one unit. Column setters skip equal values, raise ColumnChanging with the old
 * value, store the new one, promote Unchanged to Changed, raise ColumnChanged (which also tells
 * the parent list unless events are suppressed or an edit is open) and finally PropertyChanged.
 * IEditableObject edits work on a cloned backup of the data object, while AcceptChanges keeps a
 * separate accepted snapshot that CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity read. Copying walks related objects through a shared map so each object
 * reached is copied once, and equality and hashing compare only the 38 column values.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="LineasPedidosCompra"/> class.
	/// </summary>
	/// <remarks>
	/// For add aditional functionality you should derive from this class.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineasPedidosCompraBase : EntityBase, ILineasPedidosCompra, IEntityId<LineasPedidosCompraKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region LineasPedidosCompraEntityData class
		/// <summary>
		/// This class is used as a data transfer class between the <see cref="LineasPedidosCompra" /> and the rest of the system.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineasPedidosCompraEntityData : ICloneable, ICloneableEx
		{			
			#region Public Variables
			/// <summary>
			/// Each public field holds one column value, and the entity's properties read and write
			/// these fields directly, so the full set of values can be snapshotted or restored by
			/// cloning or swapping this single object. IdPedido and IdArticulo start as empty
			/// strings, while every other string field starts as null.
			/// </summary>
			public long IdLineaPedido = (long)0;
			/// <summary>
			/// Not one of the 38 names in TableColumns, and it has no change events. Copy and both
			/// Clone methods carry it over, but CreateLineasPedidosCompra does not set it, so an
			/// entity returned by GetOriginalEntity from a snapshot has 0 here.
			/// </summary>
			public long OriginalIdLineaPedido = (long)0;
			public int EjercicioPedido = 0;
			public string IdPedido = string.Empty;
			public System.Nullable<int> EjercicioContrato = (System.Nullable<int>)null;
			public string IdContrato = null;
			public System.Nullable<long> IdLineaContrato = (System.Nullable<long>)null;
			public string IdArticulo = string.Empty;
			public string DescripcionArticulo = null;
			/// <summary>
			/// The decimal defaults are written in two styles, but 0.0M and (decimal)0 compare
			/// equal, so a setter given either form returns early on a fresh entity and fires no
			/// events.
			/// </summary>
			public decimal Unidades = 0.0M;
			public decimal PrecioCoste = (decimal)0;
			public decimal BaseImponible = (decimal)0;
			public decimal ImporteTotal = (decimal)0;
			public decimal ImporteIVA = (decimal)0;
			public string IdUnidadBase = null;
			public bool IVAIncluido = false;
			public string IdTipoIVA = null;
			public int EstadoLineaPedido = 0;
			public string ObservacionesLinea = null;
			/// <summary>
			/// A null value here means no date is set. Equality on this nullable type treats null
			/// as equal only to null, which the setter, IsPropertyChanged and ValueEquals all rely
			/// on.
			/// </summary>
			public System.Nullable<System.DateTime> FechaEntrega = (System.Nullable<System.DateTime>)null;
			public decimal CantidadEntregada = 0.0M;
			public decimal CantidadPendienteEntregar = 0.0M;
			public decimal DtoComprasLinea = 0.0M;
			public System.Nullable<long> IdTarifa = (System.Nullable<long>)null;
			public System.Nullable<long> IdSysPedido = (System.Nullable<long>)null;
			public System.Nullable<long> IdSysContrato = (System.Nullable<long>)null;
			public string IdUnidadPrecio = null;
			public bool Paletizado = false;
			public System.Nullable<int> IdMotivoCompra = (System.Nullable<int>)null;
			public System.Nullable<decimal> UnidadesPorBulto = (System.Nullable<Decimal>)null;
			public int Bultos = 0;
			public System.Nullable<long> IdSysArticuloEmpresa = (System.Nullable<long>)null;
			public bool ImputacionCoste = false;
			public System.Nullable<decimal> CosteImputado = (System.Nullable<Decimal>)null;
			public string ObservacionesImputacion = null;
			public System.Nullable<int> IdSysAlmacen = (System.Nullable<int>)null;
			public System.Nullable<int> IdTipoControlCalidad = (System.Nullable<int>)null;
			public bool AplicaRetencion = false;
			public System.Nullable<long> IdSysFormula = (System.Nullable<long>)null;
			#endregion

			#region Public Properties
			/// <summary>
			/// The entity state is stored in the data object rather than on the entity. As a
			/// result, each clone made for an edit backup or an accepted snapshot carries the
			/// state, and swapping the data object back also restores the state.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Each related object sits beside its id field, but these setters only store a
			/// reference. Assigning an object never updates the matching id field, and changing the
			/// id never clears or loads the object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get { return _idSysArticuloEmpresaSource; }
				set { _idSysArticuloEmpresaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineasContratosCompra IdLineaContratoSource
			{
				get { return _idLineaContratoSource; }
				set { _idLineaContratoSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual MotivoCompra IdMotivoCompraSource
			{
				get { return _idMotivoCompraSource; }
				set { _idMotivoCompraSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual PedidosCompra IdSysPedidoSource
			{
				get { return _idSysPedidoSource; }
				set { _idSysPedidoSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoControlCalidad IdTipoControlCalidadSource
			{
				get { return _idTipoControlCalidadSource; }
				set { _idTipoControlCalidadSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoIVA IdTipoIVASource
			{
				get { return _idTipoIVASource; }
				set { _idTipoIVASource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			/// <summary>
			/// The list is created empty on first read, so this getter never returns null unless
			/// null was assigned through the setter.
			/// </summary>
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					if(_lineaAlbaranCompraIdLineaPedido == null) 
					{
						_lineaAlbaranCompraIdLineaPedido = new TList<LineaAlbaranCompra>();	
					}
					return _lineaAlbaranCompraIdLineaPedido;
				}
				set
				{
					_lineaAlbaranCompraIdLineaPedido = value;
				}
			}
			#endregion

			#region ICloneable Members
		
			/// <summary>
			/// Copies the value fields one by one, then deep-copies each non-null related object
			/// through MakeCopyOf without a shared map. Two references to the same object therefore
			/// become two separate copies. BeginEdit, AcceptChanges and CancelChanges all use this
			/// overload, so each snapshot holds copies of the related objects, not the originals.
			/// </summary>
			public object Clone()
			{
				LineasPedidosCompraEntityData _tmp = new LineasPedidosCompraEntityData();
 
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.IdLineaContrato = this.IdLineaContrato;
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
				_tmp.EstadoLineaPedido = this.EstadoLineaPedido;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.CantidadEntregada = this.CantidadEntregada;
				_tmp.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.Paletizado = this.Paletizado;
				_tmp.IdMotivoCompra = this.IdMotivoCompra;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Bultos = this.Bultos;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.CosteImputado = this.CosteImputado;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
				_tmp.AplicaRetencion = this.AplicaRetencion;
				_tmp.IdSysFormula = this.IdSysFormula;
				// A null related object is skipped, and the copy's field keeps its null default,
				// so nothing needs to be assigned.
				if(this.IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = LineasPedidosCompraBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if(this.IdSysArticuloEmpresaSource != null) _tmp.IdSysArticuloEmpresaSource = LineasPedidosCompraBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if(this.IdArticuloSource != null) _tmp.IdArticuloSource = LineasPedidosCompraBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if(this.IdLineaContratoSource != null) _tmp.IdLineaContratoSource = LineasPedidosCompraBase.MakeCopyOf(this.IdLineaContratoSource) as LineasContratosCompra;
				if(this.IdMotivoCompraSource != null) _tmp.IdMotivoCompraSource = LineasPedidosCompraBase.MakeCopyOf(this.IdMotivoCompraSource) as MotivoCompra;
				if(this.IdSysPedidoSource != null) _tmp.IdSysPedidoSource = LineasPedidosCompraBase.MakeCopyOf(this.IdSysPedidoSource) as PedidosCompra;
				if(this.IdTarifaSource != null) _tmp.IdTarifaSource = LineasPedidosCompraBase.MakeCopyOf(this.IdTarifaSource) as Tarifa;
				if(this.IdTipoControlCalidadSource != null) _tmp.IdTipoControlCalidadSource = LineasPedidosCompraBase.MakeCopyOf(this.IdTipoControlCalidadSource) as TipoControlCalidad;
				if(this.IdTipoIVASource != null) _tmp.IdTipoIVASource = LineasPedidosCompraBase.MakeCopyOf(this.IdTipoIVASource) as TipoIVA;
				if(this.IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = LineasPedidosCompraBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// This tests the private field, not the property, so a list that was never read
				// stays uncreated on both the source and the copy instead of being created empty
				// as a side effect.
				if(this._lineaAlbaranCompraIdLineaPedido != null) _tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) LineasPedidosCompraBase.MakeCopyOf(this.LineaAlbaranCompraCollection);
				// The state is copied last, so the clone reports the same Added, Changed or
				// Unchanged state as the source, regardless of the Added default in the new
				// object.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			/// Performs the same field copy as Clone(), but related objects already in
			/// existingCopies are reused instead of copied again, so an object reached twice during
			/// one copy operation ends up as one shared copy. A null map is replaced with an empty
			/// Hashtable. This data object never adds itself to the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A fresh map only lets this call share copies within itself. Callers that pass
				// their own map share copies across the whole object graph.
				if (existingCopies == null) existingCopies = new Hashtable();
				LineasPedidosCompraEntityData _tmp = new LineasPedidosCompraEntityData();
 
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.IdLineaContrato = this.IdLineaContrato;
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
				_tmp.EstadoLineaPedido = this.EstadoLineaPedido;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.CantidadEntregada = this.CantidadEntregada;
				_tmp.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.Paletizado = this.Paletizado;
				_tmp.IdMotivoCompra = this.IdMotivoCompra;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Bultos = this.Bultos;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.CosteImputado = this.CosteImputado;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
				_tmp.AplicaRetencion = this.AplicaRetencion;
				_tmp.IdSysFormula = this.IdSysFormula;
				// When the related object is null, the first condition fails and the else branch
				// calls MakeCopyOf with null, which returns null, so the empty case ends as null
				// without a separate check.
				if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource)) _tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else _tmp.IdSysAlmacenSource = LineasPedidosCompraBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if(this.IdSysArticuloEmpresaSource != null && existingCopies.Contains(this.IdSysArticuloEmpresaSource)) _tmp.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa;
				else _tmp.IdSysArticuloEmpresaSource = LineasPedidosCompraBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
				if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else _tmp.IdArticuloSource = LineasPedidosCompraBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if(this.IdLineaContratoSource != null && existingCopies.Contains(this.IdLineaContratoSource)) _tmp.IdLineaContratoSource = existingCopies[this.IdLineaContratoSource] as LineasContratosCompra;
				else _tmp.IdLineaContratoSource = LineasPedidosCompraBase.MakeCopyOf(this.IdLineaContratoSource, existingCopies) as LineasContratosCompra;
				if(this.IdMotivoCompraSource != null && existingCopies.Contains(this.IdMotivoCompraSource)) _tmp.IdMotivoCompraSource = existingCopies[this.IdMotivoCompraSource] as MotivoCompra;
				else _tmp.IdMotivoCompraSource = LineasPedidosCompraBase.MakeCopyOf(this.IdMotivoCompraSource, existingCopies) as MotivoCompra;
				if(this.IdSysPedidoSource != null && existingCopies.Contains(this.IdSysPedidoSource)) _tmp.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as PedidosCompra;
				else _tmp.IdSysPedidoSource = LineasPedidosCompraBase.MakeCopyOf(this.IdSysPedidoSource, existingCopies) as PedidosCompra;
				if(this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource)) _tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				else _tmp.IdTarifaSource = LineasPedidosCompraBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				if(this.IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource)) _tmp.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as TipoControlCalidad;
				else _tmp.IdTipoControlCalidadSource = LineasPedidosCompraBase.MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad;
				if(this.IdTipoIVASource != null && existingCopies.Contains(this.IdTipoIVASource)) _tmp.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as TipoIVA;
				else _tmp.IdTipoIVASource = LineasPedidosCompraBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
				if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else _tmp.IdUnidadBaseSource = LineasPedidosCompraBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// This reads through the property getter, so a source list that was never created
				// is created empty on the source first, and the clone gets a copy of that empty
				// list.
				_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) LineasPedidosCompraBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			#endregion
			
			#region Private members
			/// <summary>
			/// New data starts in the Added state. The property setters only move Unchanged to
			/// Changed, so an entity built by either constructor or the factory stays Added until
			/// other code sets its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			private Almacen _idSysAlmacenSource = null;
			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
			private Articulos _idArticuloSource = null;
			private LineasContratosCompra _idLineaContratoSource = null;
			private MotivoCompra _idMotivoCompraSource = null;
			private PedidosCompra _idSysPedidoSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoControlCalidad _idTipoControlCalidadSource = null;
			private TipoIVA _idTipoIVASource = null;
			private Unidades _idUnidadBaseSource = null;
			/// <summary>
			/// This field has no initializer. The LineaAlbaranCompraCollection getter creates the
			/// list on demand, and the Clone() overload tests this field to tell whether that has
			/// happened.
			/// </summary>
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdLineaPedido;
			#endregion
			
		}
		#endregion

		/// <summary>
		/// Kept only for legacy support for existing code to bind against.
		/// </summary>
		#pragma warning disable 67
		public delegate void CancelAddNewEventHandler(Object sender, EventArgs e);
		#pragma warning restore 67
		

		#region AfterAddValidationRules

        /// <summary>
        /// Invoked after AddValidationRules() has been called, and after
        /// the class's rules have been added. This allows individual class
        /// instances to add additional rules customized to
        /// the instance.
        /// </summary>
        /// <example>
        /// <code>
        /// // Define <c>AfterAddValidationRules</c> handler. This 
        /// // // example shows the handler defined within a form class 
        /// // // that uses a business class.
        /// void FormClassBusiness_AfterAddValidationRules(object sender, EntityEventArgs e)
        /// {
        ///    EmployeeCollection employees = (EmployeeCollection) e.Entity;
        ///    foreach (employee employee in employees)
        ///    {
        ///       string ruleName = employee.LastName.Substring(0,1).ToUpper() + "_LengthBetweenAAndE";
        ///	
        ///       // Remove default rule, as we'll be custmoizing it.
        ///       employee.ValidationRules.RemoveRule(ruleName);
        ///       employee.ValidationRules.AddRule(
        ///          StringParameterRules.LengthBetween,
        ///             new LengthBetweenRuleArgs(ruleName, "A", "E", 
        ///                string.Concat(employee.LastName.Substring(0,1).ToUpper(),
        ///                   " must be between A and E."))
        ///       );
        ///    }
        /// }
        /// </code>
        /// </example>
		#pragma warning disable 67
        public static event EntityEventHandler AfterAddValidationRules;
		#pragma warning restore 67
		#endregion
		
        #region Variable Declarations
        /// <summary>
        /// Set to true by IEditableObject.BeginEdit and cleared by EndEdit or CancelEdit. While it
        /// is true, repeated BeginEdit calls keep the first backup, and OnEntityChanged does not
        /// notify the parent list.
        /// </summary>
        private bool inTxn = false;

        /// <summary>
        /// Holds the current values, and every property reads and writes through this object.
        /// CancelEdit and CancelChanges replace the whole object without raising any column events.
        /// </summary>
        private LineasPedidosCompraBase.LineasPedidosCompraEntityData entityData;
        /// <summary>
        /// Holds the snapshot taken by AcceptChanges. It stays null until the first AcceptChanges
        /// call, and OriginalData hands out this same instance rather than a copy.
        /// </summary>
        private LineasPedidosCompraBase.LineasPedidosCompraEntityData _originalData;
        /// <summary>
        /// Holds the clone taken by BeginEdit. CancelEdit swaps it back in as entityData, and
        /// EndEdit discards it, which keeps the edited values.
        /// </summary>
        private LineasPedidosCompraBase.LineasPedidosCompraEntityData backupData;
		/// <summary>
		/// Built once by the EntityTrackingKey getter from the id at that moment, then returned
		/// unchanged. A non-null value assigned through the setter replaces it.
		/// </summary>
		private string entityTrackingKey;
		private ISite _site = null;
        #endregion

        /// <summary>
        /// This field is not serialized, so a deserialized entity starts with no parent list, and
        /// both OnEntityChanged and CancelEdit skip their parent-list steps until a new list is
        /// assigned.
        /// </summary>
        [NonSerializedAttribute]
		private TList<LineasPedidosCompra> parentCollection;
        /// <summary>
        /// The EntityId getter creates this key on first use and binds it to this entity. The
        /// IdLineaPedido setter writes each new id into it.
        /// </summary>
        private LineasPedidosCompraKey _entityId;

		
        #region Constructors
				
		/// <summary>
		/// Initializes a new instance of the <see cref="LineasPedidosCompra"/> class.
		/// </summary>
		public LineasPedidosCompraBase()
		{
			// The new entity starts with default values and the Added state. backupData stays null
			// until BeginEdit stores a clone in it.
			entityData = new LineasPedidosCompraBase.LineasPedidosCompraEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineasPedidosCompra"/> class and assigns values to non-SqlDbtype.Binary data members.
		/// </summary>
		/// <remarks>Does not assign values to fields that are Primary Key columns in a database table, a field that's an identity field, auditing fields or Sql TimeStamp fields."</remarks>
		public LineasPedidosCompraBase
		(
			int _ejercicioPedido,
			string _idPedido,
			long _idLineaPedido,
			System.Nullable<int> _ejercicioContrato,
			string _idContrato,
			System.Nullable<long> _idLineaContrato,
			string _idArticulo,
			string _descripcionArticulo,
			decimal _unidades,
			decimal _precioCoste,
			decimal _baseImponible,
			decimal _importeTotal,
			decimal _importeIVA,
			string _idUnidadBase,
			bool _iVAIncluido,
			string _idTipoIVA,
			int _estadoLineaPedido,
			string _observacionesLinea,
			System.Nullable<System.DateTime> _fechaEntrega,
			decimal _cantidadEntregada,
			decimal _cantidadPendienteEntregar,
			decimal _dtoComprasLinea,
			System.Nullable<long> _idTarifa,
			System.Nullable<long> _idSysPedido,
			System.Nullable<long> _idSysContrato,
			string _idUnidadPrecio,
			bool _paletizado,
			System.Nullable<int> _idMotivoCompra,
			System.Nullable<decimal> _unidadesPorBulto,
			int _bultos,
			System.Nullable<long> _idSysArticuloEmpresa,
			bool _imputacionCoste,
			System.Nullable<decimal> _costeImputado,
			string _observacionesImputacion,
			System.Nullable<int> _idSysAlmacen,
			System.Nullable<int> _idTipoControlCalidad,
			bool _aplicaRetencion,
			System.Nullable<long> _idSysFormula
		)
		{
			// A new data object must exist before the property setters below run, because each
			// setter reads and writes entityData.
			entityData = new LineasPedidosCompraBase.LineasPedidosCompraEntityData();
			backupData = null;

			// Values go through the property setters rather than straight into entityData. Each
			// value that differs from its default therefore raises the column events and calls
			// OnEntityChanged, but a new instance has no handlers and no parent list yet, and its
			// state stays Added. Values equal to the defaults (0, false, null, or empty for
			// IdPedido and IdArticulo) return early and raise nothing.
			this.EjercicioPedido = _ejercicioPedido;
			this.IdPedido = _idPedido;
			// Setting this to a non-zero value also creates the EntityId key, because the setter
			// writes the new id into it.
			this.IdLineaPedido = _idLineaPedido;
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			this.IdLineaContrato = _idLineaContrato;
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
			this.EstadoLineaPedido = _estadoLineaPedido;
			this.ObservacionesLinea = _observacionesLinea;
			this.FechaEntrega = _fechaEntrega;
			this.CantidadEntregada = _cantidadEntregada;
			this.CantidadPendienteEntregar = _cantidadPendienteEntregar;
			this.DtoComprasLinea = _dtoComprasLinea;
			this.IdTarifa = _idTarifa;
			this.IdSysPedido = _idSysPedido;
			this.IdSysContrato = _idSysContrato;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.Paletizado = _paletizado;
			this.IdMotivoCompra = _idMotivoCompra;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.Bultos = _bultos;
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			this.ImputacionCoste = _imputacionCoste;
			this.CosteImputado = _costeImputado;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdTipoControlCalidad = _idTipoControlCalidad;
			this.AplicaRetencion = _aplicaRetencion;
			this.IdSysFormula = _idSysFormula;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompra"/> instance with non-SqlDbtype.Binary fields set to their default values.
		/// </summary>
		/// <returns>A <see cref="LineasPedidosCompra"/> instance.</returns>
		public static LineasPedidosCompra CreateLineasPedidosCompra
		(
			int _ejercicioPedido,
			string _idPedido,
			long _idLineaPedido,
			System.Nullable<int> _ejercicioContrato,
			string _idContrato,
			System.Nullable<long> _idLineaContrato,
			string _idArticulo,
			string _descripcionArticulo,
			decimal _unidades,
			decimal _precioCoste,
			decimal _baseImponible,
			decimal _importeTotal,
			decimal _importeIVA,
			string _idUnidadBase,
			bool _iVAIncluido,
			string _idTipoIVA,
			int _estadoLineaPedido,
			string _observacionesLinea,
			System.Nullable<System.DateTime> _fechaEntrega,
			decimal _cantidadEntregada,
			decimal _cantidadPendienteEntregar,
			decimal _dtoComprasLinea,
			System.Nullable<long> _idTarifa,
			System.Nullable<long> _idSysPedido,
			System.Nullable<long> _idSysContrato,
			string _idUnidadPrecio,
			bool _paletizado,
			System.Nullable<int> _idMotivoCompra,
			System.Nullable<decimal> _unidadesPorBulto,
			int _bultos,
			System.Nullable<long> _idSysArticuloEmpresa,
			bool _imputacionCoste,
			System.Nullable<decimal> _costeImputado,
			string _observacionesImputacion,
			System.Nullable<int> _idSysAlmacen,
			System.Nullable<int> _idTipoControlCalidad,
			bool _aplicaRetencion,
			System.Nullable<long> _idSysFormula
		)
		{
			// Builds the concrete type through its parameterless constructor, then assigns every
			// column through the setters in TableColumns order. Unlike Copy, this sets no
			// OriginalIdLineaPedido, related objects, line list or custom fields, and the result
			// keeps the Added state.
			LineasPedidosCompra _tmp = new LineasPedidosCompra();
			
			_tmp.EjercicioPedido = _ejercicioPedido;
			
			_tmp.IdPedido = _idPedido;
			
			_tmp.IdLineaPedido = _idLineaPedido;
			
			_tmp.EjercicioContrato = _ejercicioContrato;
			
			_tmp.IdContrato = _idContrato;
			
			_tmp.IdLineaContrato = _idLineaContrato;
			
			_tmp.IdArticulo = _idArticulo;
			
			_tmp.DescripcionArticulo = _descripcionArticulo;
			
			_tmp.Unidades = _unidades;
			
			_tmp.PrecioCoste = _precioCoste;
			
			_tmp.BaseImponible = _baseImponible;
			
			_tmp.ImporteTotal = _importeTotal;
			
			_tmp.ImporteIVA = _importeIVA;
			
			_tmp.IdUnidadBase = _idUnidadBase;
			
			_tmp.IVAIncluido = _iVAIncluido;
			
			_tmp.IdTipoIVA = _idTipoIVA;
			
			_tmp.EstadoLineaPedido = _estadoLineaPedido;
			
			_tmp.ObservacionesLinea = _observacionesLinea;
			
			_tmp.FechaEntrega = _fechaEntrega;
			
			_tmp.CantidadEntregada = _cantidadEntregada;
			
			_tmp.CantidadPendienteEntregar = _cantidadPendienteEntregar;
			
			_tmp.DtoComprasLinea = _dtoComprasLinea;
			
			_tmp.IdTarifa = _idTarifa;
			
			_tmp.IdSysPedido = _idSysPedido;
			
			_tmp.IdSysContrato = _idSysContrato;
			
			_tmp.IdUnidadPrecio = _idUnidadPrecio;
			
			_tmp.Paletizado = _paletizado;
			
			_tmp.IdMotivoCompra = _idMotivoCompra;
			
			_tmp.UnidadesPorBulto = _unidadesPorBulto;
			
			_tmp.Bultos = _bultos;
			
			_tmp.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			
			_tmp.ImputacionCoste = _imputacionCoste;
			
			_tmp.CosteImputado = _costeImputado;
			
			_tmp.ObservacionesImputacion = _observacionesImputacion;
			
			_tmp.IdSysAlmacen = _idSysAlmacen;
			
			_tmp.IdTipoControlCalidad = _idTipoControlCalidad;
			
			_tmp.AplicaRetencion = _aplicaRetencion;
			
			_tmp.IdSysFormula = _idSysFormula;
			// The new entity has no accepted snapshot, so IsPropertyChanged and HasDataChanged
			// report it as changed until AcceptChanges is called on it.
			return _tmp;
		}
		
		#endregion Constructors

		#region Properties			
		#region EjercicioPedido

		/// <summary>
		/// Gets or sets the EjercicioPedido property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EjercicioPedido
		{
			// Reads straight from entityData. After CancelEdit or CancelChanges swap that object,
			// this getter returns the restored value even though no change event fired.
			get { return entityData.EjercicioPedido; }
			set
			{
				// Each column setter runs the same steps in order: return early on an equal value
				// so no events fire, raise ColumnChanging with the old value, store the new value,
				// promote Unchanged to Changed while leaving other states alone, raise
				// ColumnChanged with the new value, and then raise PropertyChanged. For example,
				// setting 6 over 5 on an Unchanged entity fires the events with 5 and then 6 and
				// ends in the Changed state, while setting 5 over 5 does nothing.
				if (entityData.EjercicioPedido == value) return;
				
				// Handlers receive the old value because the store happens on the next line.
				// Swapping these two lines would hand handlers the new value in both events.
				OnColumnChanging(LineasPedidosCompraColumn.EjercicioPedido, entityData.EjercicioPedido);
				entityData.EjercicioPedido = value;
				// The state does not go back when a value is later set back to its earlier
				// content. For example, changing 5 to 6 and back to 5 leaves the state Changed,
				// and only IsPropertyChanged compares against the accepted snapshot.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// ColumnChanged also calls OnEntityChanged, so the parent list learns of the
				// change only after handlers on this entity have run, and before PropertyChanged.
				OnColumnChanged(LineasPedidosCompraColumn.EjercicioPedido, entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}	
		
		#endregion EjercicioPedido
	
		#region IdPedido

		/// <summary>
		/// Gets or sets the IdPedido property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPedido
		{
			get { return entityData.IdPedido; }
			set
			{
				// String == is an ordinal, case-sensitive comparison, so changing only the letter
				// case counts as a change, and null and the empty string are different values. The
				// length limit of 15 is a validation rule added in AddValidationRules; this setter
				// does not enforce it.
				if (entityData.IdPedido == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdPedido, entityData.IdPedido);
				entityData.IdPedido = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdPedido, entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}	
		
		#endregion IdPedido
	
		#region IdLineaPedido

		/// <summary>
		/// Gets or sets the IdLineaPedido property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaPedido
		{
			get { return entityData.IdLineaPedido; }
			set
			{
				// The early return matters here because the lines below also write into the
				// EntityId key.
				if (entityData.IdLineaPedido == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				// Keeps the key object in step with the column, and reading EntityId first creates
				// the key if none exists. EntityTrackingKey is not rebuilt here, so once read it
				// keeps the id it was built from.
				EntityId.IdLineaPedido = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}	

		/// <summary>
		/// Gets and sets the original IdLineaPedido property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[Browsable(false)]
		public virtual long OriginalIdLineaPedido
		{
			// A plain pass-through with no events, no state change and no key update, so setting
			// it never marks the entity as changed.
			get { return entityData.OriginalIdLineaPedido; }
			set { entityData.OriginalIdLineaPedido = value; }
		}
		
		#endregion IdLineaPedido
	
		#region EjercicioContrato

		/// <summary>
		/// Gets or sets the EjercicioContrato property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> EjercicioContrato
		{
			get { return entityData.EjercicioContrato; }
			set
			{
				// This is a lifted comparison on a nullable int: null equals only null, and null
				// against any number, including 0, counts as different. Clearing a value of 0 to
				// null therefore raises the events and can change the state.
				if (entityData.EjercicioContrato == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
				entityData.EjercicioContrato = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}	
		
		#endregion EjercicioContrato
	
		#region IdContrato

		/// <summary>
		/// Gets or sets the IdContrato property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdContrato
		{
			get { return entityData.IdContrato; }
			set
			{
				// IdContrato may be null, unlike IdPedido, and its 15-character limit is only
				// checked by the validation rule, not by this setter.
				if (entityData.IdContrato == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdContrato, entityData.IdContrato);
				entityData.IdContrato = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdContrato, entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}	
		
		#endregion IdContrato
	
		#region IdLineaContrato

		/// <summary>
		/// Gets or sets the IdLineaContrato property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaContrato
		{
			get { return entityData.IdLineaContrato; }
			set
			{
				// Only the id is stored. IdLineaContratoSource is not touched, so the related
				// object can refer to a different contract line after this setter runs.
				if (entityData.IdLineaContrato == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdLineaContrato, entityData.IdLineaContrato);
				entityData.IdLineaContrato = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdLineaContrato, entityData.IdLineaContrato);
				OnPropertyChanged("IdLineaContrato");
			}
		}	
		
		#endregion IdLineaContrato
	
		#region IdArticulo

		/// <summary>
		/// Gets or sets the IdArticulo property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				// IdArticulo gets a not-null rule and a 20-character limit in AddValidationRules,
				// but neither is checked here. The setter also leaves IdArticuloSource untouched.
				if (entityData.IdArticulo == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}	
		
		#endregion IdArticulo
	
		#region DescripcionArticulo

		/// <summary>
		/// Gets or sets the DescripcionArticulo property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			set
			{
				// Null and empty are distinct here. Switching between them raises the events, and
				// the 150-character limit is left to the validation rules.
				if (entityData.DescripcionArticulo == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}	
		
		#endregion DescripcionArticulo
	
		#region Unidades

		/// <summary>
		/// Gets or sets the Unidades property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// Decimal == compares numeric value, not scale. Writing 2.50M over 2.5M therefore
				// returns early, and the stored value keeps its old scale of one decimal place.
				if (entityData.Unidades == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}	
		
		#endregion Unidades
	
		#region PrecioCoste

		/// <summary>
		/// Gets or sets the PrecioCoste property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			set
			{
				// The price is stored exactly as given. No total, tax or base amount is
				// recalculated when it changes.
				if (entityData.PrecioCoste == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}	
		
		#endregion PrecioCoste
	
		#region BaseImponible

		/// <summary>
		/// Gets or sets the BaseImponible property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseImponible
		{
			get { return entityData.BaseImponible; }
			set
			{
				// BaseImponible, ImporteTotal and ImporteIVA are independent columns in this
				// class. Setting one does not derive or check the others from the units, price or
				// tax flag.
				if (entityData.BaseImponible == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}	
		
		#endregion BaseImponible
	
		#region ImporteTotal

		/// <summary>
		/// Gets or sets the ImporteTotal property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			set
			{
				// The stored total is not compared with BaseImponible plus ImporteIVA anywhere in
				// this class, so callers must keep the three consistent themselves.
				if (entityData.ImporteTotal == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}	
		
		#endregion ImporteTotal
	
		#region ImporteIVA

		/// <summary>
		/// Gets or sets the ImporteIVA property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteIVA
		{
			get { return entityData.ImporteIVA; }
			set
			{
				if (entityData.ImporteIVA == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}	
		
		#endregion ImporteIVA
	
		#region IdUnidadBase

		/// <summary>
		/// Gets or sets the IdUnidadBase property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			set
			{
				// The 10-character limit is a validation rule. Changing this id leaves
				// IdUnidadBaseSource as it was.
				if (entityData.IdUnidadBase == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}	
		
		#endregion IdUnidadBase
	
		#region IVAIncluido

		/// <summary>
		/// Gets or sets the IVAIncluido property.
		/// </summary>
		/// <value>This type is bit.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IVAIncluido
		{
			get { return entityData.IVAIncluido; }
			set
			{
				// A bool setter fires only on a real flip. Setting true over true raises nothing,
				// while a false-to-true change on an Unchanged entity makes it Changed.
				if (entityData.IVAIncluido == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IVAIncluido, entityData.IVAIncluido);
				entityData.IVAIncluido = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IVAIncluido, entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}	
		
		#endregion IVAIncluido
	
		#region IdTipoIVA

		/// <summary>
		/// Gets or sets the IdTipoIVA property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTipoIVA
		{
			get { return entityData.IdTipoIVA; }
			set
			{
				// Only the id is stored. IdTipoIVASource keeps whatever object it held, and no tax
				// amount is recomputed.
				if (entityData.IdTipoIVA == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdTipoIVA, entityData.IdTipoIVA);
				entityData.IdTipoIVA = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}	
		
		#endregion IdTipoIVA
	
		#region EstadoLineaPedido

		/// <summary>
		/// Gets or sets the EstadoLineaPedido property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoLineaPedido
		{
			get { return entityData.EstadoLineaPedido; }
			set
			{
				// The int is stored as given. This class checks no range or allowed set of values.
				if (entityData.EstadoLineaPedido == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.EstadoLineaPedido, entityData.EstadoLineaPedido);
				entityData.EstadoLineaPedido = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.EstadoLineaPedido, entityData.EstadoLineaPedido);
				OnPropertyChanged("EstadoLineaPedido");
			}
		}	
		
		#endregion EstadoLineaPedido
	
		#region ObservacionesLinea

		/// <summary>
		/// Gets or sets the ObservacionesLinea property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }
			set
			{
				// The 2048-character limit comes only from the validation rules. Null and empty
				// string count as different values here.
				if (entityData.ObservacionesLinea == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}	
		
		#endregion ObservacionesLinea
	
		#region FechaEntrega

		/// <summary>
		/// Gets or sets the FechaEntrega property.
		/// </summary>
		/// <value>This type is datetime.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaEntrega
		{
			get { return entityData.FechaEntrega; }
			set
			{
				// DateTime equality compares ticks only. A value that differs from the stored one
				// just in DateTimeKind is treated as equal, returns early, and leaves the old Kind
				// in place.
				if (entityData.FechaEntrega == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.FechaEntrega, entityData.FechaEntrega);
				entityData.FechaEntrega = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.FechaEntrega, entityData.FechaEntrega);
				OnPropertyChanged("FechaEntrega");
			}
		}	
		
		#endregion FechaEntrega
	
		#region CantidadEntregada

		/// <summary>
		/// Gets or sets the CantidadEntregada property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal CantidadEntregada
		{
			get { return entityData.CantidadEntregada; }
			set
			{
				// Delivered and pending quantities are separate columns. Setting one does not
				// adjust the other, and nothing here checks them against Unidades.
				if (entityData.CantidadEntregada == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.CantidadEntregada, entityData.CantidadEntregada);
				entityData.CantidadEntregada = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.CantidadEntregada, entityData.CantidadEntregada);
				OnPropertyChanged("CantidadEntregada");
			}
		}	
		
		#endregion CantidadEntregada
	
		#region CantidadPendienteEntregar

		/// <summary>
		/// Gets or sets the CantidadPendienteEntregar property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal CantidadPendienteEntregar
		{
			get { return entityData.CantidadPendienteEntregar; }
			set
			{
				// The pending quantity is stored as given rather than derived. For example,
				// Unidades 10 with CantidadEntregada 4 does not make this 6 unless a caller sets
				// it.
				if (entityData.CantidadPendienteEntregar == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
				entityData.CantidadPendienteEntregar = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
				OnPropertyChanged("CantidadPendienteEntregar");
			}
		}	
		
		#endregion CantidadPendienteEntregar
	
		#region DtoComprasLinea

		/// <summary>
		/// Gets or sets the DtoComprasLinea property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal DtoComprasLinea
		{
			get { return entityData.DtoComprasLinea; }
			set
			{
				// The discount is stored as given, and no amount column is recomputed from it.
				if (entityData.DtoComprasLinea == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.DtoComprasLinea, entityData.DtoComprasLinea);
				entityData.DtoComprasLinea = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.DtoComprasLinea, entityData.DtoComprasLinea);
				OnPropertyChanged("DtoComprasLinea");
			}
		}	
		
		#endregion DtoComprasLinea
	
		#region IdTarifa

		/// <summary>
		/// Gets or sets the IdTarifa property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{
				// Only the id changes here. IdTarifaSource is not cleared or reloaded.
				if (entityData.IdTarifa == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}	
		
		#endregion IdTarifa
	
		#region IdSysPedido

		/// <summary>
		/// Gets or sets the IdSysPedido property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysPedido
		{
			get { return entityData.IdSysPedido; }
			set
			{
				// Only the id changes here. IdSysPedidoSource keeps its object, so the two can
				// point at different orders.
				if (entityData.IdSysPedido == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}	
		
		#endregion IdSysPedido
	
		#region IdSysContrato

		/// <summary>
		/// Gets or sets the IdSysContrato property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysContrato
		{
			get { return entityData.IdSysContrato; }
			set
			{
				// No related object is kept for this id in this class, so only the value itself
				// changes.
				if (entityData.IdSysContrato == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}	
		
		#endregion IdSysContrato
	
		#region IdUnidadPrecio

		/// <summary>
		/// Gets or sets the IdUnidadPrecio property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			set
			{
				// The 10-character limit is checked only by the validation rules. Nothing here
				// links this value to IdUnidadBase.
				if (entityData.IdUnidadPrecio == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}	
		
		#endregion IdUnidadPrecio
	
		#region Paletizado

		/// <summary>
		/// Gets or sets the Paletizado property.
		/// </summary>
		/// <value>This type is bit.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Paletizado
		{
			get { return entityData.Paletizado; }
			set
			{
				if (entityData.Paletizado == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.Paletizado, entityData.Paletizado);
				entityData.Paletizado = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.Paletizado, entityData.Paletizado);
				OnPropertyChanged("Paletizado");
			}
		}	
		
		#endregion Paletizado
	
		#region IdMotivoCompra

		/// <summary>
		/// Gets or sets the IdMotivoCompra property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdMotivoCompra
		{
			get { return entityData.IdMotivoCompra; }
			set
			{
				// Only the id changes here. IdMotivoCompraSource keeps its object.
				if (entityData.IdMotivoCompra == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdMotivoCompra, entityData.IdMotivoCompra);
				entityData.IdMotivoCompra = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdMotivoCompra, entityData.IdMotivoCompra);
				OnPropertyChanged("IdMotivoCompra");
			}
		}	
		
		#endregion IdMotivoCompra
	
		#region UnidadesPorBulto

		/// <summary>
		/// Gets or sets the UnidadesPorBulto property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> UnidadesPorBulto
		{
			get { return entityData.UnidadesPorBulto; }
			set
			{
				// This is a lifted nullable decimal comparison: null against 0 counts as
				// different, while 12.0 against 12 counts as equal, so the second case returns
				// early.
				if (entityData.UnidadesPorBulto == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				entityData.UnidadesPorBulto = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}	
		
		#endregion UnidadesPorBulto
	
		#region Bultos

		/// <summary>
		/// Gets or sets the Bultos property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Bultos
		{
			get { return entityData.Bultos; }
			set
			{
				// Bultos is not derived from Unidades and UnidadesPorBulto here. For example, 24
				// units at 6 per bulto does not set this to 4 unless a caller does.
				if (entityData.Bultos == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}	
		
		#endregion Bultos
	
		#region IdSysArticuloEmpresa

		/// <summary>
		/// Gets or sets the IdSysArticuloEmpresa property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysArticuloEmpresa
		{
			get { return entityData.IdSysArticuloEmpresa; }
			set
			{
				// Only the id changes here. IdSysArticuloEmpresaSource keeps its object.
				if (entityData.IdSysArticuloEmpresa == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}	
		
		#endregion IdSysArticuloEmpresa
	
		#region ImputacionCoste

		/// <summary>
		/// Gets or sets the ImputacionCoste property.
		/// </summary>
		/// <value>This type is bit.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ImputacionCoste
		{
			get { return entityData.ImputacionCoste; }
			set
			{
				// The flag and CosteImputado are independent here. Turning the flag off does not
				// clear the imputed cost.
				if (entityData.ImputacionCoste == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.ImputacionCoste, entityData.ImputacionCoste);
				entityData.ImputacionCoste = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.ImputacionCoste, entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			}
		}	
		
		#endregion ImputacionCoste
	
		#region CosteImputado

		/// <summary>
		/// Gets or sets the CosteImputado property.
		/// </summary>
		/// <value>This type is decimal.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> CosteImputado
		{
			get { return entityData.CosteImputado; }
			set
			{
				// The value may be null whatever ImputacionCoste holds, and null against 0 raises
				// the events.
				if (entityData.CosteImputado == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.CosteImputado, entityData.CosteImputado);
				entityData.CosteImputado = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.CosteImputado, entityData.CosteImputado);
				OnPropertyChanged("CosteImputado");
			}
		}	
		
		#endregion CosteImputado
	
		#region ObservacionesImputacion

		/// <summary>
		/// Gets or sets the ObservacionesImputacion property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesImputacion
		{
			get { return entityData.ObservacionesImputacion; }
			set
			{
				// The 255-character limit is a validation rule, not a check made by this setter.
				if (entityData.ObservacionesImputacion == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				entityData.ObservacionesImputacion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}	
		
		#endregion ObservacionesImputacion
	
		#region IdSysAlmacen

		/// <summary>
		/// Gets or sets the IdSysAlmacen property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				// Only the id changes here. IdSysAlmacenSource is not cleared or reloaded, so the
				// two can disagree after this setter runs.
				if (entityData.IdSysAlmacen == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}	
		
		#endregion IdSysAlmacen
	
		#region IdTipoControlCalidad

		/// <summary>
		/// Gets or sets the IdTipoControlCalidad property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdTipoControlCalidad
		{
			get { return entityData.IdTipoControlCalidad; }
			set
			{
				// Only the id changes here. IdTipoControlCalidadSource keeps its object.
				if (entityData.IdTipoControlCalidad == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				entityData.IdTipoControlCalidad = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				OnPropertyChanged("IdTipoControlCalidad");
			}
		}	
		
		#endregion IdTipoControlCalidad
	
		#region AplicaRetencion

		/// <summary>
		/// Gets or sets the AplicaRetencion property.
		/// </summary>
		/// <value>This type is bit.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool AplicaRetencion
		{
			get { return entityData.AplicaRetencion; }
			set
			{
				// A plain flag with the shared setter sequence. No other column reacts when it
				// changes.
				if (entityData.AplicaRetencion == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.AplicaRetencion, entityData.AplicaRetencion);
				entityData.AplicaRetencion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.AplicaRetencion, entityData.AplicaRetencion);
				OnPropertyChanged("AplicaRetencion");
			}
		}	
		
		#endregion AplicaRetencion
	
		#region IdSysFormula

		/// <summary>
		/// Gets or sets the IdSysFormula property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				// This is the last column in table order. As with the other nullable ids, null
				// against 0 counts as a change.
				if (entityData.IdSysFormula == value) return;
				
				OnColumnChanging(LineasPedidosCompraColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasPedidosCompraColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}	
		#endregion IdSysFormula
		
		#region Source Properties

		/// <summary>
		/// Gets or sets the Almacen property.
		/// </summary>
		/// <value>This type is <see cref="Almacen"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// Reads and writes only the related object inside entityData. No event fires,
			// EntityState does not change, and IdSysAlmacen is not touched, so keeping the object
			// and the id consistent is up to the caller.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}

		/// <summary>
		/// Gets or sets the ArticuloEmpresa property.
		/// </summary>
		/// <value>This type is <see cref="ArticuloEmpresa"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			// Like the other related-object properties, this is stored in entityData, so
			// CancelEdit and CancelChanges replace it together with the column values.
			get { return entityData.IdSysArticuloEmpresaSource; }
			set { entityData.IdSysArticuloEmpresaSource = value; }
		}

		/// <summary>
		/// Gets or sets the Articulos property.
		/// </summary>
		/// <value>This type is <see cref="Articulos"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}

		/// <summary>
		/// Gets or sets the LineasContratosCompra property.
		/// </summary>
		/// <value>This type is <see cref="LineasContratosCompra"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual LineasContratosCompra IdLineaContratoSource
		{
			get { return entityData.IdLineaContratoSource; }
			set { entityData.IdLineaContratoSource = value; }
		}

		/// <summary>
		/// Gets or sets the MotivoCompra property.
		/// </summary>
		/// <value>This type is <see cref="MotivoCompra"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual MotivoCompra IdMotivoCompraSource
		{
			get { return entityData.IdMotivoCompraSource; }
			set { entityData.IdMotivoCompraSource = value; }
		}

		/// <summary>
		/// Gets or sets the PedidosCompra property.
		/// </summary>
		/// <value>This type is <see cref="PedidosCompra"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual PedidosCompra IdSysPedidoSource
		{
			get { return entityData.IdSysPedidoSource; }
			set { entityData.IdSysPedidoSource = value; }
		}

		/// <summary>
		/// Gets or sets the Tarifa property.
		/// </summary>
		/// <value>This type is <see cref="Tarifa"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}

		/// <summary>
		/// Gets or sets the TipoControlCalidad property.
		/// </summary>
		/// <value>This type is <see cref="TipoControlCalidad"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
			get { return entityData.IdTipoControlCalidadSource; }
			set { entityData.IdTipoControlCalidadSource = value; }
		}

		/// <summary>
		/// Gets or sets the TipoIVA property.
		/// </summary>
		/// <value>This type is <see cref="TipoIVA"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoIVA IdTipoIVASource
		{
			get { return entityData.IdTipoIVASource; }
			set { entityData.IdTipoIVASource = value; }
		}

		/// <summary>
		/// Gets or sets the Unidades property.
		/// </summary>
		/// <value>This type is <see cref="Unidades"/>.</value>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}

		/// <summary>
		/// Gets the LineaAlbaranCompraCollection collection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			// The getter creates an empty list on first read through the data object. Assigning a
			// list replaces the reference without raising events or changing the state.
			get { return entityData.LineaAlbaranCompraCollection; }
			set { entityData.LineaAlbaranCompraCollection = value; }
		}

		#endregion Source Properties
		
		#endregion Properties
		
		#region Methods

		#region AddValidationRules
				
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// <para>The validation rules can be accessed through the <see cref="EntityBase.ValidationRules">ValidationRules</see> property of the base class.</para>
		/// <para>The validation rules are automtically checked befor the object is saved. If the Entity object is invalid the save process will be aborted and an <see cref="EntityNotSavedException"/> exception will be thrown.</para>
		/// <para>If you want to cusomize the validation rules you should do this in the <see cref="AfterAddValidationRules">AfterAddValidationRules</see> of the parent collection.</para>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdPedido and IdArticulo get both a not-null rule and a length limit (15 and 20). The
			// other strings get only length limits, so null is accepted for them.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPedido", "Id Pedido"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedido", "Id Pedido", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			// The limits mirror the column sizes named here: 150 for the description, 10 for the
			// unit and tax ids, 2048 and 255 for the two observation fields.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "Id Tipo IVA", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", 255));
			// The event is static, so one handler attached anywhere runs for every instance whose
			// rules are built. It runs after all the class rules above exist, which lets it remove
			// or replace them.
			if (AfterAddValidationRules != null)
			{
				// The entity itself is wrapped in the event arguments, so the handler can adjust
				// this instance's ValidationRules.
				AfterAddValidationRules(this, new EntityEventArgs(this));				
			}
		}
		#endregion AddValidationRules

		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnoreAttribute()]
		public override string TableName
		{
			// A constant name, used where the base class or data layer needs the table name.
			get { return "LineasPedidosCompra"; }
		}
		
		/// <summary>
		///		The name of the underlying database table's columns.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnoreAttribute()]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each call, so callers may change it without affecting
				// other callers. The 38 names follow the same order as the constructor parameters
				// and the ToString placeholders {0} to {37}, and OriginalIdLineaPedido is not
				// among them.
				return new string[] {"EjercicioPedido", "IdPedido", "IdLineaPedido", "EjercicioContrato", "IdContrato", "IdLineaContrato", "IdArticulo", "DescripcionArticulo", "Unidades", "PrecioCoste", "BaseImponible", "ImporteTotal", "ImporteIVA", "IdUnidadBase", "IVAIncluido", "IdTipoIVA", "EstadoLineaPedido", "ObservacionesLinea", "FechaEntrega", "CantidadEntregada", "CantidadPendienteEntregar", "DtoComprasLinea", "IdTarifa", "IdSysPedido", "IdSysContrato", "IdUnidadPrecio", "Paletizado", "IdMotivoCompra", "UnidadesPorBulto", "Bultos", "IdSysArticuloEmpresa", "ImputacionCoste", "CosteImputado", "ObservacionesImputacion", "IdSysAlmacen", "IdTipoControlCalidad", "AplicaRetencion", "IdSysFormula"};
			}
		}
		#endregion

		#region ICancelAddNew Members
		/// <summary>
		/// Occurs when a binding implementation calls the ICancelAddNew.CancelNew method for this object.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew() 
		{
			// When entity events are suppressed, handlers are not called.
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to a local means the null check and the call use the same
				// invocation list, even if a handler is removed in between.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion
		#endregion IEditableObject Members

		/// <summary>
		/// Only the first BeginEdit of a transaction takes a snapshot. A nested call while inTxn is
		/// set keeps the earlier backup, so CancelEdit returns to the state before the outermost
		/// edit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a full clone, including the entity state and copies of the related
				// objects, so later edits to entityData cannot reach it.
				backupData = entityData.Clone() as LineasPedidosCompraBase.LineasPedidosCompraEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Without an open edit, this does nothing, so a second CancelEdit or one without BeginEdit
		/// leaves the data as it is.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the current data, so the values and entity
				// state return to how they were at BeginEdit without any column events. The
				// related objects are now the copies made at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// An entity flagged by the base class as newly added through binding is also taken
				// out of its parent list, so the cancelled row disappears there.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((LineasPedidosCompra)this);
					}
				}
			}
		}
		
		/// <summary>
		/// Keeps the edited values and ends the transaction. Without an open edit, it does nothing.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state changes only when the base class reports the entity as dirty. A
				// binding-new entity becomes Added, and an Unchanged one becomes Changed.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				// The binding-new flag is cleared even when nothing changed, so a later CancelEdit
				// no longer removes the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#region ParentCollection
		/// <summary>
		/// The parent collection you can use for internal operations.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The "as" cast turns any object that is not a list of this entity type into null,
			// which detaches the entity instead of throwing.
			set{ parentCollection = value as TList<LineasPedidosCompra>;}
		}
		#endregion


		private void OnEntityChanged()
		{
			// Parent notification is skipped both while events are suppressed and during an
			// IEditableObject edit. Changes made inside an edit are therefore not reported to the
			// parent list through this path, not even at EndEdit.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this  as LineasPedidosCompra);
				}
			}
		}

		#region Copy Methods And ICloneable Members

		/// <summary>
		/// Returns a copy of the <see cref="LineasPedidosCompra">LineasPedidosCompra</see>.
		/// </summary>
		/// <returns>A copy of the LineasPedidosCompra.</returns>
		protected virtual LineasPedidosCompra Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy operation. Passing a map shares copies with the other
			// objects copied in the same operation.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// The copy is built as the concrete type. It has no parent list, no accepted snapshot
			// and no tracking key, so HasDataChanged on it returns true.
			LineasPedidosCompra _tmp = new LineasPedidosCompra();
			// The copy is registered before the related objects are copied, so any of them that
			// lead back to this entity find the copy in the map instead of starting a new one. The
			// Contains check keeps a caller-supplied map that already holds this entity from
			// making Hashtable.Add throw on a duplicate key.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, _tmp);
			// Events are switched off on the copy so that the setters below raise no column or
			// entity events while it is being filled.
			_tmp.SuppressEntityEvents = true;
			_tmp.EjercicioPedido = this.EjercicioPedido;
			_tmp.IdPedido = this.IdPedido;
			// This also creates the copy's EntityId key holding the same id.
			_tmp.IdLineaPedido = this.IdLineaPedido;
			// Copied here because no constructor or factory sets it, unlike the other columns.
			_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
			_tmp.EjercicioContrato = this.EjercicioContrato;
			_tmp.IdContrato = this.IdContrato;
			_tmp.IdLineaContrato = this.IdLineaContrato;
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
			_tmp.EstadoLineaPedido = this.EstadoLineaPedido;
			_tmp.ObservacionesLinea = this.ObservacionesLinea;
			_tmp.FechaEntrega = this.FechaEntrega;
			_tmp.CantidadEntregada = this.CantidadEntregada;
			_tmp.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
			_tmp.DtoComprasLinea = this.DtoComprasLinea;
			_tmp.IdTarifa = this.IdTarifa;
			_tmp.IdSysPedido = this.IdSysPedido;
			_tmp.IdSysContrato = this.IdSysContrato;
			_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
			_tmp.Paletizado = this.Paletizado;
			_tmp.IdMotivoCompra = this.IdMotivoCompra;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			_tmp.Bultos = this.Bultos;
			_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			_tmp.ImputacionCoste = this.ImputacionCoste;
			_tmp.CosteImputado = this.CosteImputado;
			_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
			_tmp.AplicaRetencion = this.AplicaRetencion;
			_tmp.IdSysFormula = this.IdSysFormula;
			// Related objects already copied in this operation are reused from the map. Others are
			// copied through MakeCopyOf with the same map, and null stays null.
			if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource)) _tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else _tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if(this.IdSysArticuloEmpresaSource != null && existingCopies.Contains(this.IdSysArticuloEmpresaSource)) _tmp.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa;
			else _tmp.IdSysArticuloEmpresaSource = MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
			if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else _tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if(this.IdLineaContratoSource != null && existingCopies.Contains(this.IdLineaContratoSource)) _tmp.IdLineaContratoSource = existingCopies[this.IdLineaContratoSource] as LineasContratosCompra;
			else _tmp.IdLineaContratoSource = MakeCopyOf(this.IdLineaContratoSource, existingCopies) as LineasContratosCompra;
			if(this.IdMotivoCompraSource != null && existingCopies.Contains(this.IdMotivoCompraSource)) _tmp.IdMotivoCompraSource = existingCopies[this.IdMotivoCompraSource] as MotivoCompra;
			else _tmp.IdMotivoCompraSource = MakeCopyOf(this.IdMotivoCompraSource, existingCopies) as MotivoCompra;
			if(this.IdSysPedidoSource != null && existingCopies.Contains(this.IdSysPedidoSource)) _tmp.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as PedidosCompra;
			else _tmp.IdSysPedidoSource = MakeCopyOf(this.IdSysPedidoSource, existingCopies) as PedidosCompra;
			if(this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource)) _tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else _tmp.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			if(this.IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource)) _tmp.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as TipoControlCalidad;
			else _tmp.IdTipoControlCalidadSource = MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad;
			if(this.IdTipoIVASource != null && existingCopies.Contains(this.IdTipoIVASource)) _tmp.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as TipoIVA;
			else _tmp.IdTipoIVASource = MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
			if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else _tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// Each custom field is replayed on the copy by its key's string form, so custom values
			// survive the copy even though the data object does not hold them.
			foreach (DictionaryEntry item in this.CustomFields)
				_tmp.SetPropertyValue(item.Key.ToString(), item.Value);
			// Going through the getter creates an empty list on the source if none existed, and
			// the copy then receives a copied empty list.
			_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
			// The state is copied last, after all the setters. A fresh copy is Added and the
			// setters leave Added as it is, so without this line an Unchanged source would yield
			// an Added copy.
			_tmp.EntityState = this.EntityState;
			// Events are switched back on only after the copy is complete, so no handler sees a
			// half-filled copy.
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		/// Returns a copy of the <see cref="LineasPedidosCompra">LineasPedidosCompra</see>.
		/// </summary>
		/// <returns>A copy of the LineasPedidosCompra.</returns>
		/// <remarks>The parent collection will be reset to null.</remarks>
		public virtual LineasPedidosCompra Copy()
		{
			// Starts a new copy operation with an empty map. The copy's parent collection stays
			// null.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the <see cref="LineasPedidosCompra">LineasPedidosCompra</see>.
        /// Note: the primary key is copied by reference.
		/// </summary>
		/// <returns>A copy of the LineasPedidosCompra.</returns>
		public object Clone()
		{
			// Same as Copy(), returned as object for ICloneable callers.
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of the <see cref="LineasPedidosCompra">LineasPedidosCompra</see>, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map through, so this entity takes part in a larger copy
			// operation without duplicating objects already copied in it.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a typed copy of the specified object, maintaining referential integrity.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null reference copies to null. Any other object must implement ICloneable,
			// otherwise NotSupportedException is thrown.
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
		/// Returns a typed copy of the specified object, maintaining referential integrity.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx so the shared map travels into the related object's own copy.
			// An object that is only ICloneable is copied without the map, so objects it reaches
			// may be copied a second time.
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
		/// Performs a deep load of all nested/related objects.
		/// </summary>
		public virtual LineasPedidosCompra DeepCopy()
		{
			// Casts this instance to the concrete type and hands it to EntityHelper.Clone.
			return EntityHelper.Clone<LineasPedidosCompra>(this as LineasPedidosCompra);
		}
		#endregion

		#region Data Properties
		/// <summary>
		/// Discards the current changes and restores the values accepted last.
		/// </summary>
		public override void CancelChanges()
		{
			// The explicit IEditableObject.CancelEdit can only be called through an interface
			// reference, hence the local. This first discards any open edit and restores its
			// backup.
			System.ComponentModel.IEditableObject obj = this;			
			obj.CancelEdit();
			// The restored data is then discarded as well, because the accepted snapshot below, or
			// an empty start, takes its place.
			entityData = null;
			if (_originalData != null)
			{
				// A clone is used, not the snapshot itself, so later edits to entityData leave the
				// snapshot intact and CancelChanges can be called again with the same result.
				entityData = _originalData.Clone() as LineasPedidosCompraBase.LineasPedidosCompraEntityData;
			}
			else
			{
				// With no accepted snapshot, every column returns to its default, the state
				// becomes Added, and the related objects and line list are dropped. No column
				// events are raised.
				entityData = new LineasPedidosCompraBase.LineasPedidosCompraEntityData();
			}
		}

		/// <summary>
		/// You should call this method when you want to finalize the operation.
		/// </summary>
		public override void AcceptChanges()
		{
			// Runs the base step first, so any state that call sets through the EntityState
			// override is written into entityData before the snapshot below clones it.
			base.AcceptChanges();
			_originalData = null;			
			// The snapshot is a clone, so IsPropertyChanged, HasDataChanged and CancelChanges
			// compare against or restore the values exactly as they were at this call.
			_originalData = entityData.Clone() as LineasPedidosCompraBase.LineasPedidosCompraEntityData;
		}

		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">A <see cref="LineasPedidosCompraColumn"/> instance that is the column to be checked.</param>
		/// <returns>
		/// <c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// Before the first <c>AcceptChanges()</c> the entity counts as changed.
		/// </remarks>
		public bool IsPropertyChanged(LineasPedidosCompraColumn column)
		{
			// _originalData is null until AcceptChanges is first called, so before then the
			// entity counts as changed.
			if (_originalData == null) return true;
			// Each case compares the current value with the snapshot using the type's own
			// equality. For example, Unidades 5.0 against an accepted 5.00 reports no change,
			// while an IdContrato of "" against an accepted null reports a change.
			switch (column)
			{
				case LineasPedidosCompraColumn.EjercicioPedido:
					return entityData.EjercicioPedido != _originalData.EjercicioPedido;
				case LineasPedidosCompraColumn.IdPedido:
					return entityData.IdPedido != _originalData.IdPedido;
				case LineasPedidosCompraColumn.IdLineaPedido:
					return entityData.IdLineaPedido != _originalData.IdLineaPedido;
				case LineasPedidosCompraColumn.EjercicioContrato:
					return entityData.EjercicioContrato != _originalData.EjercicioContrato;
				case LineasPedidosCompraColumn.IdContrato:
					return entityData.IdContrato != _originalData.IdContrato;
				case LineasPedidosCompraColumn.IdLineaContrato:
					return entityData.IdLineaContrato != _originalData.IdLineaContrato;
				case LineasPedidosCompraColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineasPedidosCompraColumn.DescripcionArticulo:
					return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case LineasPedidosCompraColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LineasPedidosCompraColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineasPedidosCompraColumn.BaseImponible:
					return entityData.BaseImponible != _originalData.BaseImponible;
				case LineasPedidosCompraColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case LineasPedidosCompraColumn.ImporteIVA:
					return entityData.ImporteIVA != _originalData.ImporteIVA;
				case LineasPedidosCompraColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineasPedidosCompraColumn.IVAIncluido:
					return entityData.IVAIncluido != _originalData.IVAIncluido;
				case LineasPedidosCompraColumn.IdTipoIVA:
					return entityData.IdTipoIVA != _originalData.IdTipoIVA;
				case LineasPedidosCompraColumn.EstadoLineaPedido:
					return entityData.EstadoLineaPedido != _originalData.EstadoLineaPedido;
				case LineasPedidosCompraColumn.ObservacionesLinea:
					return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case LineasPedidosCompraColumn.FechaEntrega:
					return entityData.FechaEntrega != _originalData.FechaEntrega;
				case LineasPedidosCompraColumn.CantidadEntregada:
					return entityData.CantidadEntregada != _originalData.CantidadEntregada;
				case LineasPedidosCompraColumn.CantidadPendienteEntregar:
					return entityData.CantidadPendienteEntregar != _originalData.CantidadPendienteEntregar;
				case LineasPedidosCompraColumn.DtoComprasLinea:
					return entityData.DtoComprasLinea != _originalData.DtoComprasLinea;
				case LineasPedidosCompraColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case LineasPedidosCompraColumn.IdSysPedido:
					return entityData.IdSysPedido != _originalData.IdSysPedido;
				case LineasPedidosCompraColumn.IdSysContrato:
					return entityData.IdSysContrato != _originalData.IdSysContrato;
				case LineasPedidosCompraColumn.IdUnidadPrecio:
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineasPedidosCompraColumn.Paletizado:
					return entityData.Paletizado != _originalData.Paletizado;
				case LineasPedidosCompraColumn.IdMotivoCompra:
					return entityData.IdMotivoCompra != _originalData.IdMotivoCompra;
				case LineasPedidosCompraColumn.UnidadesPorBulto:
					return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
				case LineasPedidosCompraColumn.Bultos:
					return entityData.Bultos != _originalData.Bultos;
				case LineasPedidosCompraColumn.IdSysArticuloEmpresa:
					return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				case LineasPedidosCompraColumn.ImputacionCoste:
					return entityData.ImputacionCoste != _originalData.ImputacionCoste;
				case LineasPedidosCompraColumn.CosteImputado:
					return entityData.CosteImputado != _originalData.CosteImputado;
				case LineasPedidosCompraColumn.ObservacionesImputacion:
					return entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
				case LineasPedidosCompraColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case LineasPedidosCompraColumn.IdTipoControlCalidad:
					return entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
				case LineasPedidosCompraColumn.AplicaRetencion:
					return entityData.AplicaRetencion != _originalData.AplicaRetencion;
				case LineasPedidosCompraColumn.IdSysFormula:
					return entityData.IdSysFormula != _originalData.IdSysFormula;
				default:
					// Any column value not listed above is reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. The comparison covers only column values, not related objects or
			// collections.
			bool _dataChanged = false;
			// The ORs short-circuit, so once a difference is found the remaining comparisons are
			// skipped and the result stays true.
			if (_originalData == null) return true;
			
			_dataChanged = _dataChanged || entityData.EjercicioPedido != _originalData.EjercicioPedido;
			_dataChanged = _dataChanged || entityData.IdPedido != _originalData.IdPedido;
			_dataChanged = _dataChanged || entityData.IdLineaPedido != _originalData.IdLineaPedido;

			_dataChanged = _dataChanged || entityData.EjercicioContrato != _originalData.EjercicioContrato;

			_dataChanged = _dataChanged || entityData.IdContrato != _originalData.IdContrato;

			_dataChanged = _dataChanged || entityData.IdLineaContrato != _originalData.IdLineaContrato;
			_dataChanged = _dataChanged || entityData.IdArticulo != _originalData.IdArticulo;
			_dataChanged = _dataChanged || entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			_dataChanged = _dataChanged || entityData.Unidades != _originalData.Unidades;
			_dataChanged = _dataChanged || entityData.PrecioCoste != _originalData.PrecioCoste;
			_dataChanged = _dataChanged || entityData.BaseImponible != _originalData.BaseImponible;
			_dataChanged = _dataChanged || entityData.ImporteTotal != _originalData.ImporteTotal;
			_dataChanged = _dataChanged || entityData.ImporteIVA != _originalData.ImporteIVA;
			_dataChanged = _dataChanged || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			_dataChanged = _dataChanged || entityData.IVAIncluido != _originalData.IVAIncluido;
			_dataChanged = _dataChanged || entityData.IdTipoIVA != _originalData.IdTipoIVA;
			_dataChanged = _dataChanged || entityData.EstadoLineaPedido != _originalData.EstadoLineaPedido;
			_dataChanged = _dataChanged || entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			_dataChanged = _dataChanged || entityData.FechaEntrega != _originalData.FechaEntrega;

			_dataChanged = _dataChanged || entityData.CantidadEntregada != _originalData.CantidadEntregada;
			_dataChanged = _dataChanged || entityData.CantidadPendienteEntregar != _originalData.CantidadPendienteEntregar;
			_dataChanged = _dataChanged || entityData.DtoComprasLinea != _originalData.DtoComprasLinea;

			_dataChanged = _dataChanged || entityData.IdTarifa != _originalData.IdTarifa;

			_dataChanged = _dataChanged || entityData.IdSysPedido != _originalData.IdSysPedido;

			_dataChanged = _dataChanged || entityData.IdSysContrato != _originalData.IdSysContrato;
			_dataChanged = _dataChanged || entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			_dataChanged = _dataChanged || entityData.Paletizado != _originalData.Paletizado;

			_dataChanged = _dataChanged || entityData.IdMotivoCompra != _originalData.IdMotivoCompra;

			_dataChanged = _dataChanged || entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
			_dataChanged = _dataChanged || entityData.Bultos != _originalData.Bultos;

			_dataChanged = _dataChanged || entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
			_dataChanged = _dataChanged || entityData.ImputacionCoste != _originalData.ImputacionCoste;

			_dataChanged = _dataChanged || entityData.CosteImputado != _originalData.CosteImputado;
			_dataChanged = _dataChanged || entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;

			_dataChanged = _dataChanged || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;

			_dataChanged = _dataChanged || entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
			_dataChanged = _dataChanged || entityData.AplicaRetencion != _originalData.AplicaRetencion;

			_dataChanged = _dataChanged || entityData.IdSysFormula != _originalData.IdSysFormula;
			
			return _dataChanged;
		}
		
		/// <summary>
		/// Gets the original entity value.
		/// </summary>
		/// <returns>An entity that contains the original values prior to any modifications.</returns>
		public LineasPedidosCompra GetOriginalEntity()
		{
			// With a snapshot, the result is rebuilt from it through the factory, so it has the
			// Added state, OriginalIdLineaPedido 0, and no related objects, line list or custom
			// fields. Without a snapshot, it is a full copy of the current entity including all of
			// those.
			if (_originalData != null)
				return LineasPedidosCompraBase.CreateLineasPedidosCompra
				(
					_originalData.EjercicioPedido,
					_originalData.IdPedido, 
					_originalData.IdLineaPedido,
					_originalData.EjercicioContrato,
					_originalData.IdContrato,
					_originalData.IdLineaContrato,
					_originalData.IdArticulo,
					_originalData.DescripcionArticulo,
					_originalData.Unidades,
					_originalData.PrecioCoste,
					_originalData.BaseImponible,
					_originalData.ImporteTotal,
					_originalData.ImporteIVA,
					_originalData.IdUnidadBase,
					_originalData.IVAIncluido,
					_originalData.IdTipoIVA,
					_originalData.EstadoLineaPedido,
					_originalData.ObservacionesLinea,
					_originalData.FechaEntrega,
					_originalData.CantidadEntregada,
					_originalData.CantidadPendienteEntregar,
					_originalData.DtoComprasLinea,
					_originalData.IdTarifa,
					_originalData.IdSysPedido,
					_originalData.IdSysContrato,
					_originalData.IdUnidadPrecio,
					_originalData.Paletizado,
					_originalData.IdMotivoCompra,
					_originalData.UnidadesPorBulto,
					_originalData.Bultos,
					_originalData.IdSysArticuloEmpresa,
					_originalData.ImputacionCoste,
					_originalData.CosteImputado,
					_originalData.ObservacionesImputacion,
					_originalData.IdSysAlmacen,
					_originalData.IdTipoControlCalidad,
					_originalData.AplicaRetencion,
					_originalData.IdSysFormula
				);
			else
				return (LineasPedidosCompra)this.Clone();
		} //GetOriginalEntity

		#endregion

		#region Equals Methods And Operator Overloads

		/// <summary>
		/// Determines whether the specified object has the same values as this instance.
		/// </summary>
		/// <param name="Object1">The object to compare to this instance.</param>
		/// <returns>true if Object1 is LineasPedidosCompra and this instance is the same as the Object1; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Any LineasPedidosCompraBase subtype is accepted. Null, DBNull and other types are
			// never equal to this entity.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is LineasPedidosCompraBase))
				return false;
			// Equality is by column values, so two separate instances with the same 38 values are
			// equal even if their ids came from different rows.
			return ValueEquals(this, Object1 as LineasPedidosCompraBase);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>32-bit signed integer hash code generated from hashing each property outside of this method.</returns>
		public override int GetHashCode()
		{
			// Combines the hash of every column with XOR. A nullable or string column hashes its
			// text, with null hashing like the empty string, so an IdTarifa of 5 contributes the
			// hash of "5". Equal contributions cancel: with IVAIncluido and Paletizado both true,
			// their hash codes 1 and 1 combine to 0, the same as both false. The result follows
			// the current values, so it differs after any column is set.
			return this.EjercicioPedido.GetHashCode() ^
			(this.IdPedido == null ? String.Empty : this.IdPedido.ToString()).GetHashCode() ^
			this.IdLineaPedido.GetHashCode() ^
			(this.EjercicioContrato == null ? String.Empty : this.EjercicioContrato.ToString()).GetHashCode() ^
			(this.IdContrato == null ? String.Empty : this.IdContrato.ToString()).GetHashCode() ^
			(this.IdLineaContrato == null ? String.Empty : this.IdLineaContrato.ToString()).GetHashCode() ^
			(this.IdArticulo == null ? String.Empty : this.IdArticulo.ToString()).GetHashCode() ^
			(this.DescripcionArticulo == null ? String.Empty : this.DescripcionArticulo.ToString()).GetHashCode() ^
			this.Unidades.GetHashCode() ^
			this.PrecioCoste.GetHashCode() ^
			this.BaseImponible.GetHashCode() ^
			this.ImporteTotal.GetHashCode() ^
			this.ImporteIVA.GetHashCode() ^
			(this.IdUnidadBase == null ? String.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^
			this.IVAIncluido.GetHashCode() ^
			(this.IdTipoIVA == null ? String.Empty : this.IdTipoIVA.ToString()).GetHashCode() ^
			this.EstadoLineaPedido.GetHashCode() ^
			(this.ObservacionesLinea == null ? String.Empty : this.ObservacionesLinea.ToString()).GetHashCode() ^
			(this.FechaEntrega == null ? String.Empty : this.FechaEntrega.ToString()).GetHashCode() ^
			this.CantidadEntregada.GetHashCode() ^
			this.CantidadPendienteEntregar.GetHashCode() ^
			this.DtoComprasLinea.GetHashCode() ^
			(this.IdTarifa == null ? String.Empty : this.IdTarifa.ToString()).GetHashCode() ^
			(this.IdSysPedido == null ? String.Empty : this.IdSysPedido.ToString()).GetHashCode() ^
			(this.IdSysContrato == null ? String.Empty : this.IdSysContrato.ToString()).GetHashCode() ^
			(this.IdUnidadPrecio == null ? String.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() ^
			this.Paletizado.GetHashCode() ^
			(this.IdMotivoCompra == null ? String.Empty : this.IdMotivoCompra.ToString()).GetHashCode() ^
			(this.UnidadesPorBulto == null ? String.Empty : this.UnidadesPorBulto.ToString()).GetHashCode() ^
			this.Bultos.GetHashCode() ^
			(this.IdSysArticuloEmpresa == null ? String.Empty : this.IdSysArticuloEmpresa.ToString()).GetHashCode() ^
			this.ImputacionCoste.GetHashCode() ^
			(this.CosteImputado == null ? String.Empty : this.CosteImputado.ToString()).GetHashCode() ^
			(this.ObservacionesImputacion == null ? String.Empty : this.ObservacionesImputacion.ToString()).GetHashCode() ^
			(this.IdSysAlmacen == null ? String.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^
			(this.IdTipoControlCalidad == null ? String.Empty : this.IdTipoControlCalidad.ToString()).GetHashCode() ^
			this.AplicaRetencion.GetHashCode() ^
			(this.IdSysFormula == null ? String.Empty : this.IdSysFormula.ToString()).GetHashCode();
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare to this instance.</param>
		/// <returns>true if toObject is a LineasPedidosCompra and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(LineasPedidosCompraBase toObject)
		{
			// A null argument is not equal. Otherwise the comparison goes through the static value
			// comparison reached via the concrete type's name.
			if (toObject == null)
				return false;
			return LineasPedidosCompra.ValueEquals(this, toObject);
		}


		/// <summary>
		/// Compares the values of two LineasPedidosCompra objects.
		/// </summary>
		/// <param name="Object1">the first LineasPedidosCompraBase object.</param>
		/// <param name="Object2">the second LineasPedidosCompraBase object.</param>
		/// <returns>true if the Object1 has the same values as Object2; otherwise, false.</returns>
		public static bool ValueEquals(LineasPedidosCompraBase Object1, LineasPedidosCompraBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal, which the XOR on the next
			// check detects.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is checked even after a mismatch is found; the flag only ever moves
			// from true to false.
			bool _equals = true;
			
			if (Object1.EjercicioPedido != Object2.EjercicioPedido)
				_equals = false;
			if (Object1.IdPedido != Object2.IdPedido)
				_equals = false;
			if (Object1.IdLineaPedido != Object2.IdLineaPedido)
				_equals = false;
			// The nullable pattern: if both sides are non-null, compare the values; if exactly one
			// is null, they are unequal; if both are null, they are equal. For example,
			// EjercicioContrato null on both sides matches, while null against 0 does not.
			if (Object1.EjercicioContrato != null && Object2.EjercicioContrato != null)
			{
				if (Object1.EjercicioContrato != Object2.EjercicioContrato)
				    _equals = false;
			}
			else
			{
				if (Object1.EjercicioContrato != null ^ Object2.EjercicioContrato != null)
				{
				    _equals = false;
				}
			}
			// Strings follow the same pattern with ordinal ==, so an IdContrato of null against ""
			// is unequal, while null on both sides is equal.
			if (Object1.IdContrato != null && Object2.IdContrato != null)
			{
				if (Object1.IdContrato != Object2.IdContrato)
				    _equals = false;
			}
			else
			{
				if (Object1.IdContrato != null ^ Object2.IdContrato != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdLineaContrato != null && Object2.IdLineaContrato != null)
			{
				if (Object1.IdLineaContrato != Object2.IdLineaContrato)
				    _equals = false;
			}
			else
			{
				if (Object1.IdLineaContrato != null ^ Object2.IdLineaContrato != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdArticulo != Object2.IdArticulo)
				_equals = false;
			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if (Object1.DescripcionArticulo != Object2.DescripcionArticulo)
				    _equals = false;
			}
			else
			{
				if (Object1.DescripcionArticulo != null ^ Object2.DescripcionArticulo != null)
				{
				    _equals = false;
				}
			}
			if (Object1.Unidades != Object2.Unidades)
				_equals = false;
			if (Object1.PrecioCoste != Object2.PrecioCoste)
				_equals = false;
			if (Object1.BaseImponible != Object2.BaseImponible)
				_equals = false;
			if (Object1.ImporteTotal != Object2.ImporteTotal)
				_equals = false;
			if (Object1.ImporteIVA != Object2.ImporteIVA)
				_equals = false;
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				    _equals = false;
			}
			else
			{
				if (Object1.IdUnidadBase != null ^ Object2.IdUnidadBase != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IVAIncluido != Object2.IVAIncluido)
				_equals = false;
			if (Object1.IdTipoIVA != null && Object2.IdTipoIVA != null)
			{
				if (Object1.IdTipoIVA != Object2.IdTipoIVA)
				    _equals = false;
			}
			else
			{
				if (Object1.IdTipoIVA != null ^ Object2.IdTipoIVA != null)
				{
				    _equals = false;
				}
			}
			if (Object1.EstadoLineaPedido != Object2.EstadoLineaPedido)
				_equals = false;
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea)
				    _equals = false;
			}
			else
			{
				if (Object1.ObservacionesLinea != null ^ Object2.ObservacionesLinea != null)
				{
				    _equals = false;
				}
			}
			if (Object1.FechaEntrega != null && Object2.FechaEntrega != null)
			{
				if (Object1.FechaEntrega != Object2.FechaEntrega)
				    _equals = false;
			}
			else
			{
				if (Object1.FechaEntrega != null ^ Object2.FechaEntrega != null)
				{
				    _equals = false;
				}
			}
			if (Object1.CantidadEntregada != Object2.CantidadEntregada)
				_equals = false;
			if (Object1.CantidadPendienteEntregar != Object2.CantidadPendienteEntregar)
				_equals = false;
			if (Object1.DtoComprasLinea != Object2.DtoComprasLinea)
				_equals = false;
			if (Object1.IdTarifa != null && Object2.IdTarifa != null)
			{
				if (Object1.IdTarifa != Object2.IdTarifa)
				    _equals = false;
			}
			else
			{
				if (Object1.IdTarifa != null ^ Object2.IdTarifa != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdSysPedido != null && Object2.IdSysPedido != null)
			{
				if (Object1.IdSysPedido != Object2.IdSysPedido)
				    _equals = false;
			}
			else
			{
				if (Object1.IdSysPedido != null ^ Object2.IdSysPedido != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdSysContrato != null && Object2.IdSysContrato != null)
			{
				if (Object1.IdSysContrato != Object2.IdSysContrato)
				    _equals = false;
			}
			else
			{
				if (Object1.IdSysContrato != null ^ Object2.IdSysContrato != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
				    _equals = false;
			}
			else
			{
				if (Object1.IdUnidadPrecio != null ^ Object2.IdUnidadPrecio != null)
				{
				    _equals = false;
				}
			}
			if (Object1.Paletizado != Object2.Paletizado)
				_equals = false;
			if (Object1.IdMotivoCompra != null && Object2.IdMotivoCompra != null)
			{
				if (Object1.IdMotivoCompra != Object2.IdMotivoCompra)
				    _equals = false;
			}
			else
			{
				if (Object1.IdMotivoCompra != null ^ Object2.IdMotivoCompra != null)
				{
				    _equals = false;
				}
			}
			if (Object1.UnidadesPorBulto != null && Object2.UnidadesPorBulto != null)
			{
				if (Object1.UnidadesPorBulto != Object2.UnidadesPorBulto)
				    _equals = false;
			}
			else
			{
				if (Object1.UnidadesPorBulto != null ^ Object2.UnidadesPorBulto != null)
				{
				    _equals = false;
				}
			}
			if (Object1.Bultos != Object2.Bultos)
				_equals = false;
			if (Object1.IdSysArticuloEmpresa != null && Object2.IdSysArticuloEmpresa != null)
			{
				if (Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa)
				    _equals = false;
			}
			else
			{
				if (Object1.IdSysArticuloEmpresa != null ^ Object2.IdSysArticuloEmpresa != null)
				{
				    _equals = false;
				}
			}
			if (Object1.ImputacionCoste != Object2.ImputacionCoste)
				_equals = false;
			if (Object1.CosteImputado != null && Object2.CosteImputado != null)
			{
				if (Object1.CosteImputado != Object2.CosteImputado)
				    _equals = false;
			}
			else
			{
				if (Object1.CosteImputado != null ^ Object2.CosteImputado != null)
				{
				    _equals = false;
				}
			}
			if (Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion != null)
			{
				if (Object1.ObservacionesImputacion != Object2.ObservacionesImputacion)
				    _equals = false;
			}
			else
			{
				if (Object1.ObservacionesImputacion != null ^ Object2.ObservacionesImputacion != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
				    _equals = false;
			}
			else
			{
				if (Object1.IdSysAlmacen != null ^ Object2.IdSysAlmacen != null)
				{
				    _equals = false;
				}
			}
			if (Object1.IdTipoControlCalidad != null && Object2.IdTipoControlCalidad != null)
			{
				if (Object1.IdTipoControlCalidad != Object2.IdTipoControlCalidad)
				    _equals = false;
			}
			else
			{
				if (Object1.IdTipoControlCalidad != null ^ Object2.IdTipoControlCalidad != null)
				{
				    _equals = false;
				}
			}
			if (Object1.AplicaRetencion != Object2.AplicaRetencion)
				_equals = false;
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
				    _equals = false;
			}
			else
			{
				if (Object1.IdSysFormula != null ^ Object2.IdSysFormula != null)
				{
				    _equals = false;
				}
			}
			
			// Only the 38 column values are compared. OriginalIdLineaPedido, the entity state,
			// related objects, the line list and custom fields do not affect the result.
			return _equals;
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// The Site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Plain storage for the component site. Nothing in this class reads it.
			get { return _site;}
			set { _site = value;}
		}

        #region Disposable Pattern Implementation

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose method.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event EventHandler Disposed;

        /// <summary>
        /// You should call this method from the Dispose() method of classes
        /// have have a parent collection.
        /// Performs resource cleanup.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is cleared before the Disposed event is raised, so handlers already
            // see the entity as detached.
            this.parentCollection = null;
            Dispose(true);
            // Disposal is complete after Dispose(true), so the runtime is told not to finalize
            // this instance.
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// You should call this method from the Dispose() method of classes
        /// have have a parent collection.
        /// Performs resource cleanup.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The Disposed event is raised only on an explicit dispose, not when disposing is
            // false.
            if (disposing)
            {
                if (Disposed != null)
                    Disposed(this, EventArgs.Empty);
            }
        }
        #endregion
		#endregion

		#region IEntityId<LineasPedidosCompraKey> Members

		/// <summary>
		/// Provide access to the identity object.  This can be used to construct the key 
		/// if none has been assigned (e.g. new entity, not yet saved) and 
		/// is also used in the Equals and GetHashCode comparers.
		/// 
		/// Also used to support DeepSave, which requires a working key to store 
		/// the entity in the session cache
		/// 
		/// You should <b>not</b> modify this property
		/// </summary>
		[XmlIgnore]
		public virtual LineasPedidosCompraKey EntityId
		{
			get
			{ 
				// The key is created on first read, bound to this entity, so even a new unsaved
				// entity has a working key.
				if (_entityId == null)
				{
					_entityId = new LineasPedidosCompraKey(this);				
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity before being stored. Assigning null
					// clears the key, and the next read builds a fresh one.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}

		#endregion
		#region Comparision Code
		/// <summary>
		/// returns the state of the entity
		/// <see cref="EntityState"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				// Delegates to the data object, so a CancelEdit or CancelChanges that swaps
				// entityData also changes the reported state.
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// returns a unique string representing this entity
		/// <see cref="EntityBase.EntityTrackingKey"/>
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, on first read, from the type name and the id: an IdLineaPedido of 42
				// gives "LineasPedidosCompra|42". Later id changes do not rebuild it.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineasPedidosCompra")
					.Append("|").Append( this.IdLineaPedido.ToString()).ToString();
				return entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the key can be replaced but never cleared through this
				// setter.
				if( value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Placeholder {39} puts the runtime type name first, and {38} adds a newline after it
			// and after each "- Name: value" line. For example, the output starts with the type
			// name, a newline, then "- EjercicioPedido: 7". Non-nullable numbers are formatted by
			// the invariant culture, but nullable values and the date are turned into text
			// beforehand by their own ToString, which uses the current culture. Nulls are shown as
			// empty text.
			return String.Format(CultureInfo.InvariantCulture, @"{39}{38}- EjercicioPedido: {0}{38}- IdPedido: {1}{38}- IdLineaPedido: {2}{38}- EjercicioContrato: {3}{38}- IdContrato: {4}{38}- IdLineaContrato: {5}{38}- IdArticulo: {6}{38}- DescripcionArticulo: {7}{38}- Unidades: {8}{38}- PrecioCoste: {9}{38}- BaseImponible: {10}{38}- ImporteTotal: {11}{38}- ImporteIVA: {12}{38}- IdUnidadBase: {13}{38}- IVAIncluido: {14}{38}- IdTipoIVA: {15}{38}- EstadoLineaPedido: {16}{38}- ObservacionesLinea: {17}{38}- FechaEntrega: {18}{38}- CantidadEntregada: {19}{38}- CantidadPendienteEntregar: {20}{38}- DtoComprasLinea: {21}{38}- IdTarifa: {22}{38}- IdSysPedido: {23}{38}- IdSysContrato: {24}{38}- IdUnidadPrecio: {25}{38}- Paletizado: {26}{38}- IdMotivoCompra: {27}{38}- UnidadesPorBulto: {28}{38}- Bultos: {29}{38}- IdSysArticuloEmpresa: {30}{38}- ImputacionCoste: {31}{38}- CosteImputado: {32}{38}- ObservacionesImputacion: {33}{38}- IdSysAlmacen: {34}{38}- IdTipoControlCalidad: {35}{38}- AplicaRetencion: {36}{38}- IdSysFormula: {37}{38}", EjercicioPedido, IdPedido, IdLineaPedido, EjercicioContrato == null ? String.Empty : EjercicioContrato.ToString(), IdContrato == null ? String.Empty : IdContrato.ToString(), IdLineaContrato == null ? String.Empty : IdLineaContrato.ToString(), IdArticulo, DescripcionArticulo == null ? String.Empty : DescripcionArticulo.ToString(), Unidades, PrecioCoste, BaseImponible, ImporteTotal, ImporteIVA, IdUnidadBase == null ? String.Empty : IdUnidadBase.ToString(), IVAIncluido, IdTipoIVA == null ? String.Empty : IdTipoIVA.ToString(), EstadoLineaPedido, ObservacionesLinea == null ? String.Empty : ObservacionesLinea.ToString(), FechaEntrega == null ? String.Empty : FechaEntrega.ToString(), CantidadEntregada, CantidadPendienteEntregar, DtoComprasLinea, IdTarifa == null ? String.Empty : IdTarifa.ToString(), IdSysPedido == null ? String.Empty : IdSysPedido.ToString(), IdSysContrato == null ? String.Empty : IdSysContrato.ToString(), IdUnidadPrecio == null ? String.Empty : IdUnidadPrecio.ToString(), Paletizado, IdMotivoCompra == null ? String.Empty : IdMotivoCompra.ToString(), UnidadesPorBulto == null ? String.Empty : UnidadesPorBulto.ToString(), Bultos, IdSysArticuloEmpresa == null ? String.Empty : IdSysArticuloEmpresa.ToString(), ImputacionCoste, CosteImputado == null ? String.Empty : CosteImputado.ToString(), ObservacionesImputacion == null ? String.Empty : ObservacionesImputacion.ToString(), IdSysAlmacen == null ? String.Empty : IdSysAlmacen.ToString(), IdTipoControlCalidad == null ? String.Empty : IdTipoControlCalidad.ToString(), AplicaRetencion, IdSysFormula == null ? String.Empty : IdSysFormula.ToString(), System.Environment.NewLine, GetType() ); 
		}
		
		#endregion

		#region Events part
		#region OnColumnChanging methods
		/// <summary>
		///	Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="LineasPedidosCompraColumn"/> values.</param>
		public virtual void OnColumnChanging(LineasPedidosCompraColumn column)
		{
			// Passes null as the value, so handlers of this overload receive only the column.
			this.OnColumnChanging(column, null);								
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="LineasPedidosCompraColumn"/> values.</param>
		public virtual void OnColumnChanged(LineasPedidosCompraColumn column)
		{			
			// Passes null as the value, and like the two-argument overload it still calls
			// OnEntityChanged when events are not suppressed.
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		///	Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="LineasPedidosCompraColumn"/> values.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LineasPedidosCompraColumn column, object value)
		{
			// When events are suppressed, as during Copy, nothing is raised and the setter goes
			// straight on to store the value.
			if (!SuppressEntityEvents)
			{
				// A local copy of the delegate keeps the null check and the call on the same
				// invocation list.
				LineasPedidosCompraEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineasPedidosCompraEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="LineasPedidosCompraColumn"/> values.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LineasPedidosCompraColumn column, object value)
		{			
			if (!SuppressEntityEvents)
			{
				LineasPedidosCompraEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new LineasPedidosCompraEventArgs(column, value));
                }


				// This runs after the ColumnChanged handlers, and only when events are not
				// suppressed. OnEntityChanged also checks inTxn before it reaches the parent list.
				OnEntityChanged();
			}
		}
		#endregion
		
		
		#region ColumnChanging/ColumnChanged Event
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event LineasPedidosCompraEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event LineasPedidosCompraEventHandler ColumnChanged;
		#endregion
		
		#endregion
		
		
		
		
		
		///<summary>
		/// EntityData structure holding the values accepted last
		///</summary>
		[Browsable(false)]
		public LineasPedidosCompraBase.LineasPedidosCompraEntityData OriginalData 
		{
			// Returns the snapshot object itself, not a copy, so changes made through it alter
			// what IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}
		///<summary>
		/// Indicates whether the entity is internal; always false.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// A constant false for this entity type.
			get { return false; }
		}
	}
}
