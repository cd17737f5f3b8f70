/*
 * Holds one row of the FacturacionContratoCompra table as an editable, bindable entity whose
 * column values live in a nested data object that can be swapped out as a whole. Every column
 * setter follows the same steps: skip an unchanged value, raise ColumnChanging with the old value,
 * store the new one, move an Unchanged entity to Changed, raise ColumnChanged with the new value,
 * then raise PropertyChanged. Three data objects are kept. The live one holds current values. A
 * snapshot taken by AcceptChanges backs GetOriginalEntity, IsPropertyChanged, HasDataChanged and
 * CancelChanges. A backup taken by IEditableObject.BeginEdit is restored by CancelEdit. Copy and
 * the Clone overloads share a dictionary of already copied objects, so an object found there is
 * reused instead of being copied again. Equality and hashing compare column values field by field
 * rather than object identity.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity base class. 
	///		Represents a single record of data from the 'FacturacionContratoCompra' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FacturacionContratoCompraBase : EntityBase, IFacturacionContratoCompra, IEntityId<FacturacionContratoCompraKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region FacturacionContratoCompraEntityData class

		/// <summary>
		/// FacturacionContratoCompra Entity Data Structure
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FacturacionContratoCompraEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// Raw column values, read and written directly by the outer entity's properties; these
			/// fields raise no events themselves, so all change tracking happens in the outer
			/// setters.
			/// </summary>
			public long IdFacturacionContrato = 0;
			/// <summary>
			/// Kept beside the key but left out of TableColumns, ValueEquals, GetHashCode,
			/// IsPropertyChanged and HasDataChanged, so changing it never makes two entities
			/// unequal or the data dirty.
			/// </summary>
			public long OriginalIdFacturacionContrato = 0;
			public Nullable<int> IdCondicionFactura = null;
			public string CondicionFactura = null;
			/// <summary>
			/// DateTime.MinValue stands for "not yet set", because this column is a non-nullable
			/// DateTime and cannot hold null.
			/// </summary>
			public DateTime FechaFactura = DateTime.MinValue;
			public decimal ImporteTotal = decimal.Zero;
			public long IdSysContrato = 0;
			public decimal PorcentajeFactura = 0.0M;
			public string ObservacionesFactura = null;
			public Nullable<long> IdSysFactura = null;
			public string IdFormaPago = null;
			public Nullable<int> DiasPrimerPago = null;
			public Nullable<int> DiasSiguientesPagos = null;
			public Nullable<int> DiaPago1 = null;
			public Nullable<int> DiaPago2 = null;
			public Nullable<int> NumeroPagos = null;
			public string IdArticuloFacturaEstimada = null;
			public int EstadoFacturaEstimada = 0;
			/// <summary>
			/// Starts as an empty, non-null array rather than null, so a freshly created entity
			/// already has a value for the NotNull rule registered in AddValidationRules.
			/// </summary>
			public byte[] IdSysStamp = new byte[] {};
			public Nullable<long> IdFacturacionContratoVenta = null;

			/// <summary>
			/// Loaded related entities, one per foreign-key column. They are held only here, so
			/// swapping the whole data object in CancelEdit or CancelChanges also swaps these
			/// references.
			/// </summary>
			private Articulos _idArticuloFacturaEstimadaSource = null;
			private CondicionFactura _idCondicionFacturaSource = null;
			private ContratosCompra _idSysContratoSource = null;
			private FacturacionContrato _idFacturacionContratoVentaSource = null;
			private FacturaCompra _idSysFacturaSource = null;
			private FormaPagos _idFormaPagoSource = null;
			#endregion
	
			#region Constructors

			/// <summary>
			///  Initializes a new instance of the FacturacionContratoCompraEntityData class.
			/// </summary>
			public FacturacionContratoCompraEntityData()
			{
			}
			#endregion Constructors

			#region Clone Methods

			/// <summary>
			///  Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			///  A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Builds a field-by-field copy of this data object. Value columns are assigned
				// directly, while each non-null related entity is copied through MakeCopyOf, which
				// throws NotSupportedException if that entity is not ICloneable.
				FacturacionContratoCompraBase.FacturacionContratoCompraEntityData _tmp = new FacturacionContratoCompraBase.FacturacionContratoCompraEntityData();
				_tmp.IdFacturacionContrato = this.IdFacturacionContrato;
				_tmp.OriginalIdFacturacionContrato = this.OriginalIdFacturacionContrato;
				_tmp.IdCondicionFactura = this.IdCondicionFactura;
				_tmp.CondicionFactura = this.CondicionFactura;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.PorcentajeFactura = this.PorcentajeFactura;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
				_tmp.EstadoFacturaEstimada = this.EstadoFacturaEstimada;
				// Arrays are reference types, so the clone and the source share the same
				// IdSysStamp byte array instance; the comparisons that use == on it therefore
				// treat the two as equal.
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.IdFacturacionContratoVenta = this.IdFacturacionContratoVenta;
				// Null related entities are skipped and stay null on the clone, because MakeCopyOf
				// is only called for non-null values in this overload.
				if (this.IdArticuloFacturaEstimadaSource != null)
					_tmp.IdArticuloFacturaEstimadaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdArticuloFacturaEstimadaSource) as Articulos;
				if (this.IdCondicionFacturaSource != null)
					_tmp.IdCondicionFacturaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdCondicionFacturaSource) as CondicionFactura;
				if (this.IdSysContratoSource != null)
					_tmp.IdSysContratoSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdSysContratoSource) as ContratosCompra;
				if (this.IdFacturacionContratoVentaSource != null)
					_tmp.IdFacturacionContratoVentaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdFacturacionContratoVentaSource) as FacturacionContrato;
				if (this.IdSysFacturaSource != null)
					_tmp.IdSysFacturaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdSysFacturaSource) as FacturaCompra;
				if (this.IdFormaPagoSource != null)
					_tmp.IdFormaPagoSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
				// The state is copied too, because it lives inside this data object; restoring a
				// backup or snapshot therefore restores the EntityState along with the values.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			///  Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			///  A new object that is a copy of this instance.
			/// </returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by a new Hashtable, so the lookups below always
				// have something to test against. The object itself is not added to the dictionary
				// here.
				if(existingCopies == null) existingCopies = new Hashtable();

				// Same value copy as the parameterless Clone. The difference is how related
				// entities are handled: each one already present in existingCopies is reused, and
				// otherwise it is copied with the dictionary passed along.
				FacturacionContratoCompraBase.FacturacionContratoCompraEntityData _tmp = new FacturacionContratoCompraBase.FacturacionContratoCompraEntityData();
				_tmp.IdFacturacionContrato = this.IdFacturacionContrato;
				_tmp.OriginalIdFacturacionContrato = this.OriginalIdFacturacionContrato;
				_tmp.IdCondicionFactura = this.IdCondicionFactura;
				_tmp.CondicionFactura = this.CondicionFactura;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.PorcentajeFactura = this.PorcentajeFactura;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
				_tmp.EstadoFacturaEstimada = this.EstadoFacturaEstimada;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.IdFacturacionContratoVenta = this.IdFacturacionContratoVenta;
				// Reusing an existing copy keeps shared references shared. For example, if two
				// entities in one graph point to the same Articulos, both copies end up pointing
				// to a single copied Articulos rather than to two separate ones.
				if (this.IdArticuloFacturaEstimadaSource != null && existingCopies.Contains(this.IdArticuloFacturaEstimadaSource)) 
					_tmp.IdArticuloFacturaEstimadaSource = existingCopies[this.IdArticuloFacturaEstimadaSource] as Articulos;
				else
					_tmp.IdArticuloFacturaEstimadaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdArticuloFacturaEstimadaSource, existingCopies) as Articulos;

				if (this.IdCondicionFacturaSource != null && existingCopies.Contains(this.IdCondicionFacturaSource)) 
					_tmp.IdCondicionFacturaSource = existingCopies[this.IdCondicionFacturaSource] as CondicionFactura;
				else
					_tmp.IdCondicionFacturaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdCondicionFacturaSource, existingCopies) as CondicionFactura;

				if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource)) 
					_tmp.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as ContratosCompra;
				else
					_tmp.IdSysContratoSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as ContratosCompra;

				if (this.IdFacturacionContratoVentaSource != null && existingCopies.Contains(this.IdFacturacionContratoVentaSource)) 
					_tmp.IdFacturacionContratoVentaSource = existingCopies[this.IdFacturacionContratoVentaSource] as FacturacionContrato;
				else
					_tmp.IdFacturacionContratoVentaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdFacturacionContratoVentaSource, existingCopies) as FacturacionContrato;

				if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource)) 
					_tmp.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
				else
					_tmp.IdSysFacturaSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;

				if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource)) 
					_tmp.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
				else
					_tmp.IdFormaPagoSource = FacturacionContratoCompraBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
				// Copying the state last means the clone reports the same Added, Changed or
				// Unchanged state as its source.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			#endregion Clone Methods
		
			#region Source Properties

			/// <summary>
			///  Gets/Sets the parent / related source entity (ArticulosSource) which corresponds to IdArticuloFacturaEstimada. <seealso cref="Articulos"/> <seealso cref="DataRepository.ArticulosProvider"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloFacturaEstimadaSource
			{
				// Plain storage with no events and no change to EntityState; assigning a related
				// entity does not update the matching foreign-key column.
				get { return _idArticuloFacturaEstimadaSource; }
				set { _idArticuloFacturaEstimadaSource = value; }
			}
			/// <summary>
			///  Gets/Sets the parent / related source entity (CondicionFacturaSource) which corresponds to IdCondicionFactura. <seealso cref="CondicionFactura"/> <seealso cref="DataRepository.CondicionFacturaProvider"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CondicionFactura IdCondicionFacturaSource
			{
				get { return _idCondicionFacturaSource; }
				set { _idCondicionFacturaSource = value; }
			}
			/// <summary>
			///  Gets/Sets the parent / related source entity (ContratosCompraSource) which corresponds to IdSysContrato. <seealso cref="ContratosCompra"/> <seealso cref="DataRepository.ContratosCompraProvider"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ContratosCompra IdSysContratoSource
			{
				get { return _idSysContratoSource; }
				set { _idSysContratoSource = value; }
			}
			/// <summary>
			///  Gets/Sets the parent / related source entity (FacturacionContratoVentaSource) which corresponds to IdFacturacionContratoVenta. <seealso cref="FacturacionContrato"/> <seealso cref="DataRepository.FacturacionContratoProvider"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual FacturacionContrato IdFacturacionContratoVentaSource
			{
				get { return _idFacturacionContratoVentaSource; }
				set { _idFacturacionContratoVentaSource = value; }
			}
			/// <summary>
			///  Gets/Sets the parent / related source entity (FacturaCompraSource) which corresponds to IdSysFactura. <seealso cref="FacturaCompra"/> <seealso cref="DataRepository.FacturaCompraProvider"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual FacturaCompra IdSysFacturaSource
			{
				get { return _idSysFacturaSource; }
				set { _idSysFacturaSource = value; }
			}
			/// <summary>
			///  Gets/Sets the parent / related source entity (FormaPagosSource) which corresponds to IdFormaPago. <seealso cref="FormaPagos"/> <seealso cref="DataRepository.FormaPagosProvider"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual FormaPagos IdFormaPagoSource
			{
				get { return _idFormaPagoSource; }
				set { _idFormaPagoSource = value; }
			}
			#endregion
		
			#region Properties

			/// <summary>
			/// Gets or sets the current <see cref="EntityState"/>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// Getter and setter read and write the private field below directly, with no
				// events.
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start in the Added state. Because setters only move Unchanged to
			/// Changed, an entity built through the constructors or CreateFacturacionContratoCompra
			/// stays Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion		
		}
		#endregion

		#region Variable Declarations
		// the actual entity data instance which holds the real field values
		private FacturacionContratoCompraEntityData entityData;
		
		// the original values as of the last AcceptChanges
		private FacturacionContratoCompraEntityData _originalData = null;

		// a temporary backup of the values while an edit is in progress
		private FacturacionContratoCompraEntityData backupData;
		
		/// <summary>
		/// Cached tracking key, built on first read of EntityTrackingKey and not rebuilt when
		/// IdFacturacionContrato changes afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity starts detached and forwards
		/// no change notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
   		private TList<FacturacionContratoCompra> parentCollection;
   		/// <summary>
   		/// Key object created lazily by the EntityId getter and kept in step by the
   		/// IdFacturacionContrato setter.
   		/// </summary>
   		private FacturacionContratoCompraKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, further BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Backing field for the ISite property required by IComponent; nothing else in this class
		/// reads it.
		/// </summary>
		private ISite _site = null;
		#endregion
		
		#region Event Declarations
		/// <summary>
		/// Static event handler. Only one per class and it is fired after the validation rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when an entity's column is changing.
		/// </summary>
		[field: NonSerialized]
		public event FacturacionContratoCompraEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after an entity's column has changed.
		/// </summary>
		[field: NonSerialized]
		public event FacturacionContratoCompraEventHandler ColumnChanged;
		#endregion
	
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the FacturacionContratoCompraBase class.
		/// </summary>
		public FacturacionContratoCompraBase()
		{
			// The live data starts with default column values and the Added state; no backup
			// exists until BeginEdit is called.
			this.entityData = new FacturacionContratoCompraEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		///  Initializes a new instance of the FacturacionContratoCompraBase class.
		/// </summary>
		public FacturacionContratoCompraBase(long _idFacturacionContrato, Nullable<int> _idCondicionFactura, string _condicionFactura, DateTime _fechaFactura, decimal _importeTotal, long _idSysContrato, decimal _porcentajeFactura, string _observacionesFactura, Nullable<long> _idSysFactura, string _idFormaPago, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, Nullable<int> _numeroPagos, string _idArticuloFacturaEstimada, int _estadoFacturaEstimada, Nullable<long> _idFacturacionContratoVenta)
		{
			// The data object must exist before the property setters below run, because each
			// setter reads and writes entityData.
			this.entityData = new FacturacionContratoCompraEntityData();
			this.backupData = null;

			// Values go through the public setters, so a non-default id also creates and updates
			// EntityId. Any value equal to its default (0, null, MinValue) hits the early return
			// and raises no events.
			this.IdFacturacionContrato = _idFacturacionContrato;
			this.IdCondicionFactura = _idCondicionFactura;
			this.CondicionFactura = _condicionFactura;
			this.FechaFactura = _fechaFactura;
			this.ImporteTotal = _importeTotal;
			this.IdSysContrato = _idSysContrato;
			this.PorcentajeFactura = _porcentajeFactura;
			this.ObservacionesFactura = _observacionesFactura;
			this.IdSysFactura = _idSysFactura;
			this.IdFormaPago = _idFormaPago;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.NumeroPagos = _numeroPagos;
			this.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			this.EstadoFacturaEstimada = _estadoFacturaEstimada;
			this.IdFacturacionContratoVenta = _idFacturacionContratoVenta;
		}
		
		/// <summary>
		/// Creates an instance of an <see cref="FacturacionContratoCompra"/> class.
		/// </summary>
		public static FacturacionContratoCompra CreateFacturacionContratoCompra(long _idFacturacionContrato, Nullable<int> _idCondicionFactura, string _condicionFactura, DateTime _fechaFactura, decimal _importeTotal, long _idSysContrato, decimal _porcentajeFactura, string _observacionesFactura, Nullable<long> _idSysFactura, string _idFormaPago, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, Nullable<int> _numeroPagos, string _idArticuloFacturaEstimada, int _estadoFacturaEstimada, Nullable<long> _idFacturacionContratoVenta)
		{
			// Builds the concrete derived type and fills it through its setters. IdSysStamp and
			// OriginalIdFacturacionContrato are not parameters, so they keep their defaults: an
			// empty array and 0.
			FacturacionContratoCompra newFacturacionContratoCompra = new FacturacionContratoCompra();
			newFacturacionContratoCompra.IdFacturacionContrato = _idFacturacionContrato;
			newFacturacionContratoCompra.IdCondicionFactura = _idCondicionFactura;
			newFacturacionContratoCompra.CondicionFactura = _condicionFactura;
			newFacturacionContratoCompra.FechaFactura = _fechaFactura;
			newFacturacionContratoCompra.ImporteTotal = _importeTotal;
			newFacturacionContratoCompra.IdSysContrato = _idSysContrato;
			newFacturacionContratoCompra.PorcentajeFactura = _porcentajeFactura;
			newFacturacionContratoCompra.ObservacionesFactura = _observacionesFactura;
			newFacturacionContratoCompra.IdSysFactura = _idSysFactura;
			newFacturacionContratoCompra.IdFormaPago = _idFormaPago;
			newFacturacionContratoCompra.DiasPrimerPago = _diasPrimerPago;
			newFacturacionContratoCompra.DiasSiguientesPagos = _diasSiguientesPagos;
			newFacturacionContratoCompra.DiaPago1 = _diaPago1;
			newFacturacionContratoCompra.DiaPago2 = _diaPago2;
			newFacturacionContratoCompra.NumeroPagos = _numeroPagos;
			newFacturacionContratoCompra.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			newFacturacionContratoCompra.EstadoFacturaEstimada = _estadoFacturaEstimada;
			newFacturacionContratoCompra.IdFacturacionContratoVenta = _idFacturacionContratoVenta;
			return newFacturacionContratoCompra;
		}
		#endregion Constructors

		#region Convenience Properties
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdFacturacionContrato
		{
			// Reads the live data object, which CancelEdit and CancelChanges may have replaced
			// since the last read.
			get { return entityData.IdFacturacionContrato; }
			
			set
			{
				// Setting the current value again is a no-op: no events fire and the state stays
				// unchanged.
				if (entityData.IdFacturacionContrato == value)
					return;

				// ColumnChanging carries the old value, so handlers can see what is about to be
				// replaced.
				OnColumnChanging(FacturacionContratoCompraColumn.IdFacturacionContrato, entityData.IdFacturacionContrato);
				entityData.IdFacturacionContrato = value;
				// The key object is updated as well as the column, so EntityId keeps matching the
				// id. Reading EntityId here creates the key object if none exists yet.
				EntityId.IdFacturacionContrato = value;
				// Only Unchanged moves to Changed. Added and other states are left alone, so a
				// new, unsaved entity is still treated as Added after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// ColumnChanged carries the new value and, through OnColumnChanged, also notifies
				// the parent collection.
				OnColumnChanged(FacturacionContratoCompraColumn.IdFacturacionContrato, entityData.IdFacturacionContrato);
				// PropertyChanged is raised after the column events, using the property name as
				// the string.
				OnPropertyChanged("IdFacturacionContrato");
			}
		}
		/// <summary>
		/// Bookkeeping value with a bare setter: no events, no state change and no dirty marking.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdFacturacionContrato
		{
			get { return entityData.OriginalIdFacturacionContrato; }
			
			set
			{
				entityData.OriginalIdFacturacionContrato = value;
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdCondicionFactura
		{
			get { return entityData.IdCondicionFactura; }
			
			set
			{
				// Nullable comparison treats two nulls as equal, so assigning null over null is a
				// no-op, while null over 3 counts as a change.
				if (entityData.IdCondicionFactura == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				entityData.IdCondicionFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				OnPropertyChanged("IdCondicionFactura");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CondicionFactura
		{
			get { return entityData.CondicionFactura; }
			
			set
			{
				// String == compares contents ordinally, so assigning an equal but separate string
				// instance is a no-op.
				if (entityData.CondicionFactura == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.CondicionFactura, entityData.CondicionFactura);
				entityData.CondicionFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.CondicionFactura, entityData.CondicionFactura);
				OnPropertyChanged("CondicionFactura");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaFactura
		{
			get { return entityData.FechaFactura; }
			
			set
			{
				// DateTime equality compares ticks, so two values with the same instant are equal
				// even if their Kind differs.
				if (entityData.FechaFactura == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.FechaFactura, entityData.FechaFactura);
				entityData.FechaFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.FechaFactura, entityData.FechaFactura);
				OnPropertyChanged("FechaFactura");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 10.0 over 10.00 is a
				// no-op.
				if (entityData.ImporteTotal == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysContrato
		{
			get { return entityData.IdSysContrato; }
			
			set
			{
				if (entityData.IdSysContrato == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PorcentajeFactura
		{
			get { return entityData.PorcentajeFactura; }
			
			set
			{
				if (entityData.PorcentajeFactura == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.PorcentajeFactura, entityData.PorcentajeFactura);
				entityData.PorcentajeFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.PorcentajeFactura, entityData.PorcentajeFactura);
				OnPropertyChanged("PorcentajeFactura");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesFactura
		{
			get { return entityData.ObservacionesFactura; }
			
			set
			{
				if (entityData.ObservacionesFactura == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				entityData.ObservacionesFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdSysFactura
		{
			get { return entityData.IdSysFactura; }
			
			set
			{
				// Same nullable rule as the other optional ids: null equals null, and null differs
				// from any value.
				if (entityData.IdSysFactura == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdFormaPago
		{
			get { return entityData.IdFormaPago; }
			
			set
			{
				if (entityData.IdFormaPago == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> DiasPrimerPago
		{
			get { return entityData.DiasPrimerPago; }
			
			set
			{
				if (entityData.DiasPrimerPago == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> DiasSiguientesPagos
		{
			get { return entityData.DiasSiguientesPagos; }
			
			set
			{
				if (entityData.DiasSiguientesPagos == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> DiaPago1
		{
			get { return entityData.DiaPago1; }
			
			set
			{
				if (entityData.DiaPago1 == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> DiaPago2
		{
			get { return entityData.DiaPago2; }
			
			set
			{
				if (entityData.DiaPago2 == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> NumeroPagos
		{
			get { return entityData.NumeroPagos; }
			
			set
			{
				if (entityData.NumeroPagos == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticuloFacturaEstimada
		{
			get { return entityData.IdArticuloFacturaEstimada; }
			
			set
			{
				// Ordinal string comparison: codes that differ only in letter case count as a
				// change.
				if (entityData.IdArticuloFacturaEstimada == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				entityData.IdArticuloFacturaEstimada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				OnPropertyChanged("IdArticuloFacturaEstimada");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoFacturaEstimada
		{
			get { return entityData.EstadoFacturaEstimada; }
			
			set
			{
				// Plain int column; its default 0 is what a new entity starts with.
				if (entityData.EstadoFacturaEstimada == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.EstadoFacturaEstimada, entityData.EstadoFacturaEstimada);
				entityData.EstadoFacturaEstimada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.EstadoFacturaEstimada, entityData.EstadoFacturaEstimada);
				OnPropertyChanged("EstadoFacturaEstimada");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual byte[] IdSysStamp
		{
			get { return entityData.IdSysStamp; }
			
			set
			{
				// byte[] == compares references, not contents, so assigning a new array with the
				// same bytes still counts as a change and raises all events.
				if (entityData.IdSysStamp == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdFacturacionContratoVenta
		{
			get { return entityData.IdFacturacionContratoVenta; }
			
			set
			{
				// Optional link id, compared with nullable rules. The matching
				// IdFacturacionContratoVentaSource is not touched by this setter.
				if (entityData.IdFacturacionContratoVenta == value)
					return;

				OnColumnChanging(FacturacionContratoCompraColumn.IdFacturacionContratoVenta, entityData.IdFacturacionContratoVenta);
				entityData.IdFacturacionContratoVenta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoCompraColumn.IdFacturacionContratoVenta, entityData.IdFacturacionContratoVenta);
				OnPropertyChanged("IdFacturacionContratoVenta");
			}
		}
		#endregion

		#region Source Properties

		/// <summary>
		///  Gets/Sets the parent / related source entity (ArticulosSource) which corresponds to IdArticuloFacturaEstimada. <seealso cref="Articulos"/> <seealso cref="DataRepository.ArticulosProvider"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloFacturaEstimadaSource
		{
			// Passes through to the data object, so the related entity is saved in backups and
			// snapshots along with the columns. No events are raised here.
			get { return entityData.IdArticuloFacturaEstimadaSource; }
			set { entityData.IdArticuloFacturaEstimadaSource = value; }
		}

		/// <summary>
		///  Gets/Sets the parent / related source entity (CondicionFacturaSource) which corresponds to IdCondicionFactura. <seealso cref="CondicionFactura"/> <seealso cref="DataRepository.CondicionFacturaProvider"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CondicionFactura IdCondicionFacturaSource
		{
			get { return entityData.IdCondicionFacturaSource; }
			set { entityData.IdCondicionFacturaSource = value; }
		}

		/// <summary>
		///  Gets/Sets the parent / related source entity (ContratosCompraSource) which corresponds to IdSysContrato. <seealso cref="ContratosCompra"/> <seealso cref="DataRepository.ContratosCompraProvider"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ContratosCompra IdSysContratoSource
		{
			get { return entityData.IdSysContratoSource; }
			set { entityData.IdSysContratoSource = value; }
		}

		/// <summary>
		///  Gets/Sets the parent / related source entity (FacturacionContratoVentaSource) which corresponds to IdFacturacionContratoVenta. <seealso cref="FacturacionContrato"/> <seealso cref="DataRepository.FacturacionContratoProvider"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual FacturacionContrato IdFacturacionContratoVentaSource
		{
			get { return entityData.IdFacturacionContratoVentaSource; }
			set { entityData.IdFacturacionContratoVentaSource = value; }
		}

		/// <summary>
		///  Gets/Sets the parent / related source entity (FacturaCompraSource) which corresponds to IdSysFactura. <seealso cref="FacturaCompra"/> <seealso cref="DataRepository.FacturaCompraProvider"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual FacturaCompra IdSysFacturaSource
		{
			get { return entityData.IdSysFacturaSource; }
			set { entityData.IdSysFacturaSource = value; }
		}

		/// <summary>
		///  Gets/Sets the parent / related source entity (FormaPagosSource) which corresponds to IdFormaPago. <seealso cref="FormaPagos"/> <seealso cref="DataRepository.FormaPagosProvider"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		#endregion
	
		#region Methods
		/// <summary>
		/// Add common validation rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// Maximum lengths are checked in characters: 150 for CondicionFactura, 255 for
			// ObservacionesFactura, and 20 each for IdFormaPago and IdArticuloFacturaEstimada.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CondicionFactura", "Condicion Factura", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloFacturaEstimada", "Id Articulo Factura Estimada", 20));
			// The only NotNull rule here is on IdSysStamp; the other reference-type columns may be
			// null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));

			// The static event runs after the built-in rules, once per call, so subscribers can
			// add their own rules to every instance of this class.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion	

		#region Table Meta Data
		/// <summary>
		/// The name of the table the class represents
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{	
			// Fixed table name; it does not depend on instance data.
			get { return "FacturacionContratoCompra"; }
		}
		
		/// <summary>
		/// The names of the columns in this class
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on every read, so callers may change it freely. It lists the 19
			// persisted columns in declaration order and leaves out OriginalIdFacturacionContrato.
			get { return new string[]{"IdFacturacionContrato", "IdCondicionFactura", "CondicionFactura", "FechaFactura", "ImporteTotal", "IdSysContrato", "PorcentajeFactura", "ObservacionesFactura", "IdSysFactura", "IdFormaPago", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "NumeroPagos", "IdArticuloFacturaEstimada", "EstadoFacturaEstimada", "IdSysStamp", "IdFacturacionContratoVenta"} ; }
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when adding a new entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entities raise nothing. The handler is copied to a local first so that an
			// unsubscribe between the check and the call cannot lead to invoking null.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region GetOriginalEntity

		/// <summary>
		/// Returns an instance of the original unaltered and unmodified entity.
		/// </summary>
		public FacturacionContratoCompra GetOriginalEntity()
		{
			// With a snapshot, a fresh entity is rebuilt from the snapshot's values. It does not
			// get the snapshot's IdSysStamp, OriginalIdFacturacionContrato or related entities,
			// and its state is Added. Without a snapshot, a full Copy of the current entity is
			// returned instead.
			if(_originalData != null)
				return FacturacionContratoCompraBase.CreateFacturacionContratoCompra(_originalData.IdFacturacionContrato, _originalData.IdCondicionFactura, _originalData.CondicionFactura, _originalData.FechaFactura, _originalData.ImporteTotal, _originalData.IdSysContrato, _originalData.PorcentajeFactura, _originalData.ObservacionesFactura, _originalData.IdSysFactura, _originalData.IdFormaPago, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.NumeroPagos, _originalData.IdArticuloFacturaEstimada, _originalData.EstadoFacturaEstimada, _originalData.IdFacturacionContratoVenta);
			else
				return (FacturacionContratoCompra) this.Clone();
		}

		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Only the first BeginEdit of a transaction takes a backup. Later calls before EndEdit or
		/// CancelEdit are ignored, so CancelEdit always rolls back to the state at the first
		/// BeginEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a Clone of the data object, so the state and related entities are
				// captured too. Related entities are copied with MakeCopyOf, so the restored ones
				// are copies, not the originals.
				this.backupData = this.entityData.Clone() as FacturacionContratoCompraEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing outside a transaction; otherwise it puts the backup back as the live data,
		/// values and state included.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Assignment replaces the whole data object rather than copying fields, so no
				// ColumnChanging, ColumnChanged or PropertyChanged events fire for the rolled-back
				// values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

                // An entity added through binding and then cancelled is taken out of its parent
                // list, so a cancelled new row does not stay behind.
                if (this.bindingIsNew)
                {
					if(this.parentCollection != null)
						this.parentCollection.Remove((FacturacionContratoCompra)(object)this);
                }
			}
		}

		/// <summary>
		/// Ends a transaction by discarding the backup; the edited values stay live.
		/// </summary>
		void IEditableObject.EndEdit()
		{
            if (this.inTxn)
            {
                this.backupData = null;

                // Only a dirty entity changes state: a new binding row becomes Added, while an
                // existing Unchanged entity becomes Changed.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                        if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                }

                // Both flags are cleared whether or not the entity was dirty, so the next
                // BeginEdit starts a new transaction.
                this.bindingIsNew = false;
                this.inTxn = false;
            }
		}
		#endregion
		
		#region Parent Property
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			// Returns the owning typed list, or null when the entity is detached.
			get { return this.parentCollection; }
			// The as cast means anything that is not a TList of this entity type is stored as
			// null, which detaches the entity.
			set { this.parentCollection = value as TList<FacturacionContratoCompra>; }
		}
		#endregion
		
		#region OnEntityChanged

		/// <Summary>
		/// Forwards entity events to the parent collection (if any).
		/// </Summary>
		private void OnEntityChanged()
		{
			// Changes are forwarded only when events are not suppressed, no edit transaction is
			// open and a parent list exists. Edits made between BeginEdit and EndEdit are not
			// forwarded one by one.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Forward to parent collection
				parentCollection.EntityChanged(this as FacturacionContratoCompra);
			}
		}
		#endregion
	
		#region Copy Methods
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		protected virtual FacturacionContratoCompra Copy(IDictionary existingCopies)
		{
			// A null dictionary is replaced by a new one, so a top-level Copy starts a fresh copy
			// graph.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// The copy is registered under this entity before any related entity is copied. If the
			// graph loops back here, that lookup finds the new copy instead of recursing without
			// end.
			FacturacionContratoCompra _tmp = new FacturacionContratoCompra();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
			// Events are off on the copy while it is filled, so the setters below notify no
			// handlers and no parent list.
			_tmp.SuppressEntityEvents = true;
			// Values go through the copy's setters, so its EntityId follows the copied id. The
			// snapshot and backup data are not carried over, so the copy starts with no
			// AcceptChanges history.
			_tmp.IdFacturacionContrato = this.IdFacturacionContrato;
			_tmp.OriginalIdFacturacionContrato = this.OriginalIdFacturacionContrato;
			_tmp.IdCondicionFactura = this.IdCondicionFactura;
			_tmp.CondicionFactura = this.CondicionFactura;
			_tmp.FechaFactura = this.FechaFactura;
			_tmp.ImporteTotal = this.ImporteTotal;
			_tmp.IdSysContrato = this.IdSysContrato;
			_tmp.PorcentajeFactura = this.PorcentajeFactura;
			_tmp.ObservacionesFactura = this.ObservacionesFactura;
			_tmp.IdSysFactura = this.IdSysFactura;
			_tmp.IdFormaPago = this.IdFormaPago;
			_tmp.DiasPrimerPago = this.DiasPrimerPago;
			_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
			_tmp.DiaPago1 = this.DiaPago1;
			_tmp.DiaPago2 = this.DiaPago2;
			_tmp.NumeroPagos = this.NumeroPagos;
			_tmp.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
			_tmp.EstadoFacturaEstimada = this.EstadoFacturaEstimada;
			// The copy gets the same IdSysStamp array instance, not a new array, so stamp
			// comparisons treat the copy as equal to the source.
			_tmp.IdSysStamp = this.IdSysStamp;
			_tmp.IdFacturacionContratoVenta = this.IdFacturacionContratoVenta;
			// Each related entity is either reused from the dictionary or copied with the
			// dictionary passed on, so one shared related object yields one shared copy across the
			// whole graph.
			if (this.IdArticuloFacturaEstimadaSource != null && existingCopies.Contains(this.IdArticuloFacturaEstimadaSource)) 
				_tmp.IdArticuloFacturaEstimadaSource = existingCopies[this.IdArticuloFacturaEstimadaSource] as Articulos;
			else
				_tmp.IdArticuloFacturaEstimadaSource = MakeCopyOf(this.IdArticuloFacturaEstimadaSource, existingCopies) as Articulos;

			if (this.IdCondicionFacturaSource != null && existingCopies.Contains(this.IdCondicionFacturaSource)) 
				_tmp.IdCondicionFacturaSource = existingCopies[this.IdCondicionFacturaSource] as CondicionFactura;
			else
				_tmp.IdCondicionFacturaSource = MakeCopyOf(this.IdCondicionFacturaSource, existingCopies) as CondicionFactura;

			if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource)) 
				_tmp.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as ContratosCompra;
			else
				_tmp.IdSysContratoSource = MakeCopyOf(this.IdSysContratoSource, existingCopies) as ContratosCompra;

			if (this.IdFacturacionContratoVentaSource != null && existingCopies.Contains(this.IdFacturacionContratoVentaSource)) 
				_tmp.IdFacturacionContratoVentaSource = existingCopies[this.IdFacturacionContratoVentaSource] as FacturacionContrato;
			else
				_tmp.IdFacturacionContratoVentaSource = MakeCopyOf(this.IdFacturacionContratoVentaSource, existingCopies) as FacturacionContrato;

			if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource)) 
				_tmp.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
			else
				_tmp.IdSysFacturaSource = MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;

			if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource)) 
				_tmp.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			else
				_tmp.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
			// Custom fields from the base class are copied by name and value through
			// SetPropertyValue.
			foreach (DictionaryEntry field in this.CustomFields)
				_tmp.SetPropertyValue(field.Key.ToString(), field.Value);
			// The state is copied after all setters have run. Setting it earlier to Unchanged
			// would let the setters above flip it to Changed.
			_tmp.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete, so its handlers see only
			// changes made after Copy returns.
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public virtual FacturacionContratoCompra Copy()
		{
			// Starts a new copy graph by passing null, which Copy turns into a fresh Hashtable.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point; it gives the same result as Copy() but typed as object.
			return this.Copy(null);
		}
	
		/// <summary>
		/// Creates a copy of this object using the current object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point used by other entities' Copy methods, so a shared
			// dictionary flows through the whole object graph.
			return this.Copy(existingCopies);
		}
		#endregion


		#region Static Methods

        /// <summary>
        ///     Static function that takes in a value of type object (that 
        ///     supports ICloneable) and returns a copy of it.
        /// </summary>
        /// <param name="x">A copy of x</param>
        public static object MakeCopyOf(object x)
        {
            // null maps to null. Any other value must be ICloneable, or NotSupportedException is
            // thrown.
            if (x == null) return null;
            if (x is ICloneable) 
                return ((ICloneable)x).Clone();
            else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        
        /// <summary>
        ///     Static function that takes in a value of type object (that 
        ///     supports either ICloneableEx or ICloneable) and returns a 
        ///     copy of it using any datastructure in the "existingCopies" 
        ///     IDictionary.
        /// </summary>
        /// <param name="x">A copy of x</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // Same null rule as the one-argument overload, but an ICloneableEx value is cloned
            // with the shared dictionary, and a plain ICloneable value falls back to the
            // parameterless Clone.
            if (x == null) return null;
            if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);
            else if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

		#endregion
		
		#region DeepCopy Methods
		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		public virtual FacturacionContratoCompra DeepCopy() 
		{
			// Hands the whole deep copy to EntityHelper.Clone, which is separate from the Copy
			// logic above.
			return EntityHelper.Clone<FacturacionContratoCompra>(this as FacturacionContratoCompra);
		}
		#endregion DeepCopy
		
		#region OriginalData

		/// <summary>
		/// Any open edit transaction is rolled back first. That may remove a cancelled new row from
		/// its parent list before the data is replaced.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();


			// The live data is dropped and rebuilt, and no column events are raised for the values
			// that change.
			entityData = null;

			if (_originalData != null)
			{
				// A clone of the snapshot is used, not the snapshot itself, so later edits cannot
				// change _originalData. EntityState comes back as it was when AcceptChanges took
				// the snapshot.
				entityData = _originalData.Clone() as FacturacionContratoCompraEntityData;
			}
			else
			{
				// With no snapshot, every column returns to its default and the state returns to
				// Added.
				entityData = new FacturacionContratoCompraEntityData();
			}
		}

		/// <summary>
		/// The base call runs first, so any change it makes to EntityState is already in entityData
		/// when the snapshot is taken.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

            _originalData = null;
			// The snapshot is a clone, so it stays fixed while the live data is edited.
			_originalData = entityData.Clone() as FacturacionContratoCompraEntityData;
		}

		/// <summary>
		/// 	
		/// </summary>
		public bool IsPropertyChanged(FacturacionContratoCompraColumn column)
		{
			// With no snapshot, every column, including one the switch does not list, reports as
			// changed.
			if (_originalData == null)
				return true;
			// Each case compares the live value with the snapshot value using ==. That means
			// ordinal for strings, null-aware for nullables and by reference for the IdSysStamp
			// array.
			switch(column)
			{
				case FacturacionContratoCompraColumn.IdFacturacionContrato:
					return !(entityData.IdFacturacionContrato == _originalData.IdFacturacionContrato);
				case FacturacionContratoCompraColumn.IdCondicionFactura:
					return !(entityData.IdCondicionFactura == _originalData.IdCondicionFactura);
				case FacturacionContratoCompraColumn.CondicionFactura:
					return !(entityData.CondicionFactura == _originalData.CondicionFactura);
				case FacturacionContratoCompraColumn.FechaFactura:
					return !(entityData.FechaFactura == _originalData.FechaFactura);
				case FacturacionContratoCompraColumn.ImporteTotal:
					return !(entityData.ImporteTotal == _originalData.ImporteTotal);
				case FacturacionContratoCompraColumn.IdSysContrato:
					return !(entityData.IdSysContrato == _originalData.IdSysContrato);
				case FacturacionContratoCompraColumn.PorcentajeFactura:
					return !(entityData.PorcentajeFactura == _originalData.PorcentajeFactura);
				case FacturacionContratoCompraColumn.ObservacionesFactura:
					return !(entityData.ObservacionesFactura == _originalData.ObservacionesFactura);
				case FacturacionContratoCompraColumn.IdSysFactura:
					return !(entityData.IdSysFactura == _originalData.IdSysFactura);
				case FacturacionContratoCompraColumn.IdFormaPago:
					return !(entityData.IdFormaPago == _originalData.IdFormaPago);
				case FacturacionContratoCompraColumn.DiasPrimerPago:
					return !(entityData.DiasPrimerPago == _originalData.DiasPrimerPago);
				case FacturacionContratoCompraColumn.DiasSiguientesPagos:
					return !(entityData.DiasSiguientesPagos == _originalData.DiasSiguientesPagos);
				case FacturacionContratoCompraColumn.DiaPago1:
					return !(entityData.DiaPago1 == _originalData.DiaPago1);
				case FacturacionContratoCompraColumn.DiaPago2:
					return !(entityData.DiaPago2 == _originalData.DiaPago2);
				case FacturacionContratoCompraColumn.NumeroPagos:
					return !(entityData.NumeroPagos == _originalData.NumeroPagos);
				case FacturacionContratoCompraColumn.IdArticuloFacturaEstimada:
					return !(entityData.IdArticuloFacturaEstimada == _originalData.IdArticuloFacturaEstimada);
				case FacturacionContratoCompraColumn.EstadoFacturaEstimada:
					return !(entityData.EstadoFacturaEstimada == _originalData.EstadoFacturaEstimada);
				case FacturacionContratoCompraColumn.IdSysStamp:
					// The snapshot shares the same array instance until the property is assigned a
					// new one, so this is true only after IdSysStamp has been replaced.
					return !(entityData.IdSysStamp == _originalData.IdSysStamp);
				case FacturacionContratoCompraColumn.IdFacturacionContratoVenta:
					return !(entityData.IdFacturacionContratoVenta == _originalData.IdFacturacionContratoVenta);
				// A column value not listed above reports as unchanged once a snapshot exists.
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if any of the data have changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// No snapshot means the entity counts as changed, which also holds for a new entity
			// that has never been accepted.
			bool _dataChanged = false;
			if (_originalData == null)
				return true;

			// The || chain stops comparing after the first difference, and the result is the same
			// as checking IsPropertyChanged for each listed column.
			_dataChanged = _dataChanged || !(entityData.IdFacturacionContrato == _originalData.IdFacturacionContrato);
			_dataChanged = _dataChanged || !(entityData.IdCondicionFactura == _originalData.IdCondicionFactura);
			_dataChanged = _dataChanged || !(entityData.CondicionFactura == _originalData.CondicionFactura);
			_dataChanged = _dataChanged || !(entityData.FechaFactura == _originalData.FechaFactura);
			_dataChanged = _dataChanged || !(entityData.ImporteTotal == _originalData.ImporteTotal);
			_dataChanged = _dataChanged || !(entityData.IdSysContrato == _originalData.IdSysContrato);
			_dataChanged = _dataChanged || !(entityData.PorcentajeFactura == _originalData.PorcentajeFactura);
			_dataChanged = _dataChanged || !(entityData.ObservacionesFactura == _originalData.ObservacionesFactura);
			_dataChanged = _dataChanged || !(entityData.IdSysFactura == _originalData.IdSysFactura);
			_dataChanged = _dataChanged || !(entityData.IdFormaPago == _originalData.IdFormaPago);
			_dataChanged = _dataChanged || !(entityData.DiasPrimerPago == _originalData.DiasPrimerPago);
			_dataChanged = _dataChanged || !(entityData.DiasSiguientesPagos == _originalData.DiasSiguientesPagos);
			_dataChanged = _dataChanged || !(entityData.DiaPago1 == _originalData.DiaPago1);
			_dataChanged = _dataChanged || !(entityData.DiaPago2 == _originalData.DiaPago2);
			_dataChanged = _dataChanged || !(entityData.NumeroPagos == _originalData.NumeroPagos);
			_dataChanged = _dataChanged || !(entityData.IdArticuloFacturaEstimada == _originalData.IdArticuloFacturaEstimada);
			_dataChanged = _dataChanged || !(entityData.EstadoFacturaEstimada == _originalData.EstadoFacturaEstimada);
			// Compared by reference, as in IsPropertyChanged.
			_dataChanged = _dataChanged || !(entityData.IdSysStamp == _originalData.IdSysStamp);
			_dataChanged = _dataChanged || !(entityData.IdFacturacionContratoVenta == _originalData.IdFacturacionContratoVenta);
			return _dataChanged;
		}
		#endregion

		public override bool Equals(object Object1)
		{
			// DBNull, null and objects of other types are never equal; any object derived from
			// this base type is compared by value.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is FacturacionContratoCompraBase)
				return ValueEquals(this, (FacturacionContratoCompraBase) Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// Each column's hash is XORed in. Nullable and string columns are hashed through their
			// text, so null and empty both hash like the empty string. Equal terms cancel out:
			// DiaPago1 = 5 and DiaPago2 = 5 both hash the string "5", so together they add
			// nothing.
			return 	this.IdFacturacionContrato.GetHashCode() ^
					(this.IdCondicionFactura.HasValue ? this.IdCondicionFactura.ToString() : string.Empty).GetHashCode() ^
					((this.CondicionFactura == null) ? string.Empty : this.CondicionFactura.ToString()).GetHashCode() ^
					this.FechaFactura.GetHashCode() ^
					this.ImporteTotal.GetHashCode() ^
					this.IdSysContrato.GetHashCode() ^
					this.PorcentajeFactura.GetHashCode() ^
					((this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString()).GetHashCode() ^
					(this.IdSysFactura.HasValue ? this.IdSysFactura.ToString() : string.Empty).GetHashCode() ^
					((this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString()).GetHashCode() ^
					(this.DiasPrimerPago.HasValue ? this.DiasPrimerPago.ToString() : string.Empty).GetHashCode() ^
					(this.DiasSiguientesPagos.HasValue ? this.DiasSiguientesPagos.ToString() : string.Empty).GetHashCode() ^
					(this.DiaPago1.HasValue ? this.DiaPago1.ToString() : string.Empty).GetHashCode() ^
					(this.DiaPago2.HasValue ? this.DiaPago2.ToString() : string.Empty).GetHashCode() ^
					(this.NumeroPagos.HasValue ? this.NumeroPagos.ToString() : string.Empty).GetHashCode() ^
					((this.IdArticuloFacturaEstimada == null) ? string.Empty : this.IdArticuloFacturaEstimada.ToString()).GetHashCode() ^
					this.EstadoFacturaEstimada.GetHashCode() ^
					((this.IdSysStamp == null) ? 0 : this.IdSysStamp.GetHashCode()) ^
					(this.IdFacturacionContratoVenta.HasValue ? this.IdFacturacionContratoVenta.ToString() : string.Empty).GetHashCode();
		}

		public virtual bool Equals(FacturacionContratoCompraBase toObject)
		{
			// A null argument is not equal; otherwise this uses the same field-by-field comparison
			// as Equals(object).
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// A custom version of ValueEquals that first checks if values are both null before proceeding with type-specific comparison.
		/// </summary>
		public static bool ValueEquals(FacturacionContratoCompraBase Object1, FacturacionContratoCompraBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal; only after that are the fields
			// compared.
			if (Object1 == null && Object2 == null) return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;

			// Every column is checked even after a mismatch is found. EntityState, related
			// entities and OriginalIdFacturacionContrato are not compared.
			bool _equals = true;
			
			if (!(Object1.IdFacturacionContrato == Object2.IdFacturacionContrato))
				_equals = false;
			
			// Pattern used for each nullable or reference column: when both sides have a value
			// they are compared, exactly one null is a mismatch, and two nulls match.
			if (Object1.IdCondicionFactura != null && Object2.IdCondicionFactura != null)
			{
				if (!(Object1.IdCondicionFactura == Object2.IdCondicionFactura))
					_equals = false;
			}
			else if ((Object1.IdCondicionFactura == null && Object2.IdCondicionFactura != null) ||
					 (Object1.IdCondicionFactura != null && Object2.IdCondicionFactura == null))
			{
				_equals = false;
			}
			
			if (Object1.CondicionFactura != null && Object2.CondicionFactura != null)
			{
				if (!(Object1.CondicionFactura == Object2.CondicionFactura))
					_equals = false;
			}
			else if ((Object1.CondicionFactura == null && Object2.CondicionFactura != null) ||
					 (Object1.CondicionFactura != null && Object2.CondicionFactura == null))
			{
				_equals = false;
			}
			
			if (!(Object1.FechaFactura == Object2.FechaFactura))
				_equals = false;
			
			if (!(Object1.ImporteTotal == Object2.ImporteTotal))
				_equals = false;
			
			if (!(Object1.IdSysContrato == Object2.IdSysContrato))
				_equals = false;
			
			if (!(Object1.PorcentajeFactura == Object2.PorcentajeFactura))
				_equals = false;
			
			if (Object1.ObservacionesFactura != null && Object2.ObservacionesFactura != null)
			{
				if (!(Object1.ObservacionesFactura == Object2.ObservacionesFactura))
					_equals = false;
			}
			else if ((Object1.ObservacionesFactura == null && Object2.ObservacionesFactura != null) ||
					 (Object1.ObservacionesFactura != null && Object2.ObservacionesFactura == null))
			{
				_equals = false;
			}
			
			if (Object1.IdSysFactura != null && Object2.IdSysFactura != null)
			{
				if (!(Object1.IdSysFactura == Object2.IdSysFactura))
					_equals = false;
			}
			else if ((Object1.IdSysFactura == null && Object2.IdSysFactura != null) ||
					 (Object1.IdSysFactura != null && Object2.IdSysFactura == null))
			{
				_equals = false;
			}
			
			if (Object1.IdFormaPago != null && Object2.IdFormaPago != null)
			{
				if (!(Object1.IdFormaPago == Object2.IdFormaPago))
					_equals = false;
			}
			else if ((Object1.IdFormaPago == null && Object2.IdFormaPago != null) ||
					 (Object1.IdFormaPago != null && Object2.IdFormaPago == null))
			{
				_equals = false;
			}
			
			if (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
			{
				if (!(Object1.DiasPrimerPago == Object2.DiasPrimerPago))
					_equals = false;
			}
			else if ((Object1.DiasPrimerPago == null && Object2.DiasPrimerPago != null) ||
					 (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago == null))
			{
				_equals = false;
			}
			
			if (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
			{
				if (!(Object1.DiasSiguientesPagos == Object2.DiasSiguientesPagos))
					_equals = false;
			}
			else if ((Object1.DiasSiguientesPagos == null && Object2.DiasSiguientesPagos != null) ||
					 (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos == null))
			{
				_equals = false;
			}
			
			if (Object1.DiaPago1 != null && Object2.DiaPago1 != null)
			{
				if (!(Object1.DiaPago1 == Object2.DiaPago1))
					_equals = false;
			}
			else if ((Object1.DiaPago1 == null && Object2.DiaPago1 != null) ||
					 (Object1.DiaPago1 != null && Object2.DiaPago1 == null))
			{
				_equals = false;
			}
			
			if (Object1.DiaPago2 != null && Object2.DiaPago2 != null)
			{
				if (!(Object1.DiaPago2 == Object2.DiaPago2))
					_equals = false;
			}
			else if ((Object1.DiaPago2 == null && Object2.DiaPago2 != null) ||
					 (Object1.DiaPago2 != null && Object2.DiaPago2 == null))
			{
				_equals = false;
			}
			
			if (Object1.NumeroPagos != null && Object2.NumeroPagos != null)
			{
				if (!(Object1.NumeroPagos == Object2.NumeroPagos))
					_equals = false;
			}
			else if ((Object1.NumeroPagos == null && Object2.NumeroPagos != null) ||
					 (Object1.NumeroPagos != null && Object2.NumeroPagos == null))
			{
				_equals = false;
			}
			
			if (Object1.IdArticuloFacturaEstimada != null && Object2.IdArticuloFacturaEstimada != null)
			{
				if (!(Object1.IdArticuloFacturaEstimada == Object2.IdArticuloFacturaEstimada))
					_equals = false;
			}
			else if ((Object1.IdArticuloFacturaEstimada == null && Object2.IdArticuloFacturaEstimada != null) ||
					 (Object1.IdArticuloFacturaEstimada != null && Object2.IdArticuloFacturaEstimada == null))
			{
				_equals = false;
			}
			
			if (!(Object1.EstadoFacturaEstimada == Object2.EstadoFacturaEstimada))
				_equals = false;
			
			// Reference comparison: two entities match here only if they hold the same IdSysStamp
			// array instance.
			if (!(Object1.IdSysStamp == Object2.IdSysStamp))
				_equals = false;
			
			if (Object1.IdFacturacionContratoVenta != null && Object2.IdFacturacionContratoVenta != null)
			{
				if (!(Object1.IdFacturacionContratoVenta == Object2.IdFacturacionContratoVenta))
					_equals = false;
			}
			else if ((Object1.IdFacturacionContratoVenta == null && Object2.IdFacturacionContratoVenta != null) ||
					 (Object1.IdFacturacionContratoVenta != null && Object2.IdFacturacionContratoVenta == null))
			{
				_equals = false;
			}
			// True only if no column comparison above cleared the flag.
			return _equals;
		}
		/// <summary>
		///  Gets/Sets the Site the component is placed in.
		/// </summary>
		/// <value>
		///  A System.ComponentModel.ISite that represents the Site which to associate
		///  a component with.
		/// </value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
		   // Plain storage for IComponent; nothing in this class uses the site.
		   get
		   {
			  return _site;
		   }

		   set
		   {
			  _site = value;
		   }
		}

		/// <summary>
		/// The Disposed event.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches the entity from its parent collection and raises the Disposed event.
		/// </summary>
		public virtual void Dispose() 
		{
			// The entity is detached before the Disposed event is raised, so handlers already see
			// it outside any list.
			this.parentCollection = null;
			// There is no finalizer in this class; the SuppressFinalize call follows the standard
			// dispose pattern for derived types.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing">
		/// True when called from <see cref="Dispose()"/>.
		/// </param>
		/// <remarks>
		/// This method is virtual to support implementation of the dispose pattern
		/// in derived classes.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on the explicit path, and again on every call to
			// Dispose.
			if (disposing) 
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#region Custom Members
		#region EntityId Property

		[XmlIgnore]
		public virtual FacturacionContratoCompraKey EntityId
		{
			get
			{
				// The key is built on first read from this entity, so reading EntityId on a new
				// entity creates it from the current id.
				if(_entityId == null)
				{
					_entityId = new FacturacionContratoCompraKey(this);
				}
				return _entityId;
			}
			set
			{
				// A non-null key is pointed back at this entity before being stored. Assigning
				// null clears the key, so the next read creates a new one.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region Entity State and Related Properties
		/// <summary>
		/// Gets or sets the current <see cref="EntityState"/>
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so replacing entityData in CancelEdit or
			// CancelChanges also changes the state reported here.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the table name and the id: an id of 42 gives
				// "FacturacionContratoCompra|42". It is cached, so later id changes leave it as it
				// was.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("FacturacionContratoCompra").Append("|").Append(this.IdFacturacionContrato.ToString()).ToString();

				return this.entityTrackingKey;
			}
			// Assigning null is ignored, so once a key has been set it can only be replaced, never
			// cleared.
			set { if(value != null) this.entityTrackingKey = value; }
		}
		#endregion
		
		#region Changed Event Calls
		public override string ToString()
		{
			// Placeholder {19} is the newline and {20} is the runtime type name. Null nullable and
			// string values print as empty, and IdSysStamp prints as the array's type name rather
			// than its bytes.
			return string.Format(CultureInfo.InvariantCulture, "{20}{19}- IdFacturacionContrato: {0}{19}- IdCondicionFactura: {1}{19}- CondicionFactura: {2}{19}- FechaFactura: {3}{19}- ImporteTotal: {4}{19}- IdSysContrato: {5}{19}- PorcentajeFactura: {6}{19}- ObservacionesFactura: {7}{19}- IdSysFactura: {8}{19}- IdFormaPago: {9}{19}- DiasPrimerPago: {10}{19}- DiasSiguientesPagos: {11}{19}- DiaPago1: {12}{19}- DiaPago2: {13}{19}- NumeroPagos: {14}{19}- IdArticuloFacturaEstimada: {15}{19}- EstadoFacturaEstimada: {16}{19}- IdSysStamp: {17}{19}- IdFacturacionContratoVenta: {18}{19}", this.IdFacturacionContrato, this.IdCondicionFactura.HasValue ? this.IdCondicionFactura.ToString() : string.Empty, (this.CondicionFactura == null) ? string.Empty : this.CondicionFactura.ToString(), this.FechaFactura, this.ImporteTotal, this.IdSysContrato, this.PorcentajeFactura, (this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString(), this.IdSysFactura.HasValue ? this.IdSysFactura.ToString() : string.Empty, (this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString(), this.DiasPrimerPago.HasValue ? this.DiasPrimerPago.ToString() : string.Empty, this.DiasSiguientesPagos.HasValue ? this.DiasSiguientesPagos.ToString() : string.Empty, this.DiaPago1.HasValue ? this.DiaPago1.ToString() : string.Empty, this.DiaPago2.HasValue ? this.DiaPago2.ToString() : string.Empty, this.NumeroPagos.HasValue ? this.NumeroPagos.ToString() : string.Empty, (this.IdArticuloFacturaEstimada == null) ? string.Empty : this.IdArticuloFacturaEstimada.ToString(), this.EstadoFacturaEstimada, this.IdSysStamp, this.IdFacturacionContratoVenta.HasValue ? this.IdFacturacionContratoVenta.ToString() : string.Empty, System.Environment.NewLine, this.GetType());
		}

		/// <summary>
		/// Called when a property is changing. Fires the entity's ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(FacturacionContratoCompraColumn column)
		{
			// Single-argument form, for callers without a value to pass; the event args carry
			// null.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Called when a property has changed. Fires the entity's ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(FacturacionContratoCompraColumn column)
		{
			// Single-argument form; it still notifies the parent list through the two-argument
			// overload.
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Called when a property is changing. Fires the entity's ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(FacturacionContratoCompraColumn column, object value)
		{
			// Suppressed entities raise nothing. The handler is copied to a local before it is
			// checked and invoked.
			if(!SuppressEntityEvents)
			{
				FacturacionContratoCompraEventHandler handler = ColumnChanging;
				
				if(handler != null)
				{
					handler(this, new FacturacionContratoCompraEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Called when a property has changed. Fires the entity's ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(FacturacionContratoCompraColumn column, object value)
		{
			// ColumnChanged and parent-list forwarding share one suppression check, so suppressing
			// events also stops list notifications.
			if(!SuppressEntityEvents)
			{
				// fire event
				FacturacionContratoCompraEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new FacturacionContratoCompraEventArgs(column, value));
				}
				
				// Handlers on this entity run first; the parent collection is notified after them,
				// subject to the conditions in OnEntityChanged.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion
		#region Data Properties

		#region OriginalData Property
				
		/// <summary>
		/// Returns the original database values. 
		/// </summary>
		[Browsable(false)]
		public FacturacionContratoCompraEntityData OriginalData
		{
			// Returns the live snapshot object itself, not a copy, and null until AcceptChanges
			// has run once. Writing to its fields changes what IsPropertyChanged, HasDataChanged
			// and CancelChanges compare against.
			get { return this._originalData; }
		}
		#endregion
		#endregion

		#region Additional Members
		#region IsInternal Property

		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return (false); }
		}
		#endregion
	}
	#endregion
}
