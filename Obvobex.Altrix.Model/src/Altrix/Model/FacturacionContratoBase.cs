/*
 * Holds one FacturacionContrato row in memory and tracks its edits, with the current column values
 * in an inner FacturacionContratoEntityData object and a snapshot of the last accepted values in a
 * second one. Every column setter follows one path: skip if the value is unchanged, raise
 * ColumnChanging, store the value, move EntityState from Unchanged to Changed, raise ColumnChanged
 * (which also tells the parent TList), then raise PropertyChanged. AcceptChanges takes the
 * snapshot that IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges read.
 * BeginEdit, CancelEdit and EndEdit implement data-binding edit sessions with a third backup copy.
 * Copy and the entity-data Clone methods share an identity map so that cyclic object graphs are
 * cloned once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;

using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents the object layer for the [FacturacionContrato] table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FacturacionContratoBase : EntityBase, IFacturacionContrato, Obvobex.Altrix.Model.IEntityId<FacturacionContratoKey>, System.ICloneable, Obvobex.Altrix.Model.ICloneableEx, IEditableObject, System.ComponentModel.IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current values of every column, plus EntityState and the related objects; all public
		/// properties read and write through this object, so replacing it replaces the whole
		/// visible state at once.
		/// </summary>
		FacturacionContratoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; while it is null, IsPropertyChanged and HasDataChanged
		/// report a change and CancelChanges falls back to an empty data object.
		/// </summary>
		FacturacionContratoEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by the first BeginEdit of an edit session and put back by
		/// CancelEdit; EndEdit and CancelEdit both set it back to null.
		/// </summary>
		FacturacionContratoEntityData backupData;
		/// <summary>
		/// Cached result of EntityTrackingKey; null until the getter first builds it.
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		/// The list that holds this entity, set through ParentCollection; it is not serialized, so
		/// a deserialized entity has no parent until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<FacturacionContrato> parentCollection;

		// Key property
		private FacturacionContratoKey _entityId;

		#endregion

		#region Extended Properties

		/// <summary>
		/// Static, so one handler added here runs in AddValidationRules for every instance of this
		/// type, after the built-in rules are registered.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field attribute keeps subscribers out of binary serialization; the same holds for
		/// ColumnChanged, CancelAddNew and Disposed below.
		/// </summary>
		[field: NonSerialized]
		public event FacturacionContratoEventHandler ColumnChanging;

		[field: NonSerialized]
		public event FacturacionContratoEventHandler ColumnChanged;

		#endregion

		// Transaction Support
		private bool inTxn = false;
		/// <summary>
		/// Backing store for the IComponent Site property; nothing else in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		#region Constructors

		/// <summary>
		/// The new data object starts with EntityState Added, because that is the default of
		/// currentEntityState in FacturacionContratoEntityData.
		/// </summary>
		public FacturacionContratoBase()
		{
			// No snapshot exists yet, so IsPropertyChanged and HasDataChanged count the entity as
			// changed until AcceptChanges runs.
			entityData = new FacturacionContratoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Assigns each value through its property setter, so ColumnChanging, ColumnChanged and
		/// PropertyChanged can fire during construction; EntityState stays Added because the
		/// setters only change it from Unchanged. IdSysStamp is not a parameter and keeps its
		/// default empty array.
		/// </summary>
		public FacturacionContratoBase(System.Int64 _idFacturacionContrato, System.Nullable<System.Int32> _idCondicionFactura, System.String _condicionFactura, System.DateTime _fechaFactura, System.Decimal _importeTotal, System.String _observacionesFactura, System.Int64 _idSysContrato, System.Decimal _porcentajeFactura, System.Nullable<System.Int64> _idSysFactura, System.String _idFormaPago, System.Nullable<System.Int32> _numeroPagos, System.Nullable<System.Int32> _diasPrimerPago, System.Nullable<System.Int32> _diasSiguientesPagos, System.Nullable<System.Int32> _diaPago1, System.Nullable<System.Int32> _diaPago2, System.String _idArticuloFacturaEstimada, System.Int32 _estadoFacturaEstimada)
		{
			entityData = new FacturacionContratoEntityData();
			backupData = null;

			this.IdFacturacionContrato = _idFacturacionContrato;
			this.IdCondicionFactura = _idCondicionFactura;
			this.CondicionFactura = _condicionFactura;
			this.FechaFactura = _fechaFactura;
			this.ImporteTotal = _importeTotal;
			this.ObservacionesFactura = _observacionesFactura;
			this.IdSysContrato = _idSysContrato;
			this.PorcentajeFactura = _porcentajeFactura;
			this.IdSysFactura = _idSysFactura;
			this.IdFormaPago = _idFormaPago;
			this.NumeroPagos = _numeroPagos;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			this.EstadoFacturaEstimada = _estadoFacturaEstimada;
		}

		/// <summary>
		/// Builds the concrete FacturacionContrato with the parameterless constructor and then sets
		/// each property, so the result is in state Added with IdSysStamp left as an empty array;
		/// GetOriginalEntity uses this to rebuild an entity from the snapshot.
		/// </summary>
		public static FacturacionContrato CreateFacturacionContrato(System.Int64 _idFacturacionContrato, System.Nullable<System.Int32> _idCondicionFactura, System.String _condicionFactura, System.DateTime _fechaFactura, System.Decimal _importeTotal, System.String _observacionesFactura, System.Int64 _idSysContrato, System.Decimal _porcentajeFactura, System.Nullable<System.Int64> _idSysFactura, System.String _idFormaPago, System.Nullable<System.Int32> _numeroPagos, System.Nullable<System.Int32> _diasPrimerPago, System.Nullable<System.Int32> _diasSiguientesPagos, System.Nullable<System.Int32> _diaPago1, System.Nullable<System.Int32> _diaPago2, System.String _idArticuloFacturaEstimada, System.Int32 _estadoFacturaEstimada)
		{
			FacturacionContrato newFacturacionContrato = new FacturacionContrato();
			newFacturacionContrato.IdFacturacionContrato = _idFacturacionContrato;
			newFacturacionContrato.IdCondicionFactura = _idCondicionFactura;
			newFacturacionContrato.CondicionFactura = _condicionFactura;
			newFacturacionContrato.FechaFactura = _fechaFactura;
			newFacturacionContrato.ImporteTotal = _importeTotal;
			newFacturacionContrato.ObservacionesFactura = _observacionesFactura;
			newFacturacionContrato.IdSysContrato = _idSysContrato;
			newFacturacionContrato.PorcentajeFactura = _porcentajeFactura;
			newFacturacionContrato.IdSysFactura = _idSysFactura;
			newFacturacionContrato.IdFormaPago = _idFormaPago;
			newFacturacionContrato.NumeroPagos = _numeroPagos;
			newFacturacionContrato.DiasPrimerPago = _diasPrimerPago;
			newFacturacionContrato.DiasSiguientesPagos = _diasSiguientesPagos;
			newFacturacionContrato.DiaPago1 = _diaPago1;
			newFacturacionContrato.DiaPago2 = _diaPago2;
			newFacturacionContrato.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
			newFacturacionContrato.EstadoFacturaEstimada = _estadoFacturaEstimada;
			return newFacturacionContrato;
		}		

		#endregion Constructors

		#region Public Properties
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdFacturacionContrato
		{
			get { return entityData.IdFacturacionContrato; }

			// This setter also keeps the key object in step: besides the usual change path, it
			// writes the new value into EntityId, which creates the key on first use.
			set
			{
				// Returning early on an equal value means no events fire and EntityState is
				// untouched, so assigning the current value again does not mark the entity as
				// Changed.
				if (entityData.IdFacturacionContrato == value)
				{
					return;
				}
				
				// ColumnChanging receives the old value, read before the assignment below; moving
				// this call after the assignment would hand listeners the new value instead.
				OnColumnChanging(FacturacionContratoColumn.IdFacturacionContrato, entityData.IdFacturacionContrato);
				entityData.IdFacturacionContrato = value;
				// EntityId holds its own copy of the id, so without this line the key object would
				// keep the previous id.
				EntityId.IdFacturacionContrato = value;
								// Only Unchanged becomes Changed; an entity in state Added stays
								// Added, so a row not yet inserted is still treated as new after
								// edits.
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged receives the new value and, through OnColumnChanged, also notifies
				// the parent collection unless events are suppressed or an edit session is open.
				OnColumnChanged(FacturacionContratoColumn.IdFacturacionContrato, entityData.IdFacturacionContrato);
				OnPropertyChanged("IdFacturacionContrato");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int64 OriginalIdFacturacionContrato
		{
			// Id kept in the data object apart from the current IdFacturacionContrato; Copy and
			// both Clone methods carry it across.
			get { return entityData.OriginalIdFacturacionContrato; }
	
			// Unlike the column setters, this one raises no events and leaves EntityState as it
			// is.
			set
			{
				entityData.OriginalIdFacturacionContrato = value;
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdCondicionFactura
		{
			get { return entityData.IdCondicionFactura; }

			set
			{
				// Comparing two Nullable<Int32> values with == is true when both are null or both
				// hold the same number, so setting null over null returns early.
				if (entityData.IdCondicionFactura == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				entityData.IdCondicionFactura = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				OnPropertyChanged("IdCondicionFactura");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CondicionFactura
		{
			get { return entityData.CondicionFactura; }

			set
			{
				// For strings, == compares the text, so assigning a different string instance with
				// the same characters is treated as no change.
				if (entityData.CondicionFactura == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.CondicionFactura, entityData.CondicionFactura);
				entityData.CondicionFactura = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.CondicionFactura, entityData.CondicionFactura);
				OnPropertyChanged("CondicionFactura");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaFactura
		{
			get { return entityData.FechaFactura; }

			set
			{
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and return early.
				if (entityData.FechaFactura == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.FechaFactura, entityData.FechaFactura);
				entityData.FechaFactura = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.FechaFactura, entityData.FechaFactura);
				OnPropertyChanged("FechaFactura");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }

			set
			{
				// Decimal equality ignores trailing zeros, so setting 10.50m when 10.5m is stored
				// returns early without marking a change.
				if (entityData.ImporteTotal == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesFactura
		{
			get { return entityData.ObservacionesFactura; }

			set
			{
				if (entityData.ObservacionesFactura == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				entityData.ObservacionesFactura = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysContrato
		{
			get { return entityData.IdSysContrato; }

			set
			{
				if (entityData.IdSysContrato == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PorcentajeFactura
		{
			get { return entityData.PorcentajeFactura; }

			set
			{
				if (entityData.PorcentajeFactura == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.PorcentajeFactura, entityData.PorcentajeFactura);
				entityData.PorcentajeFactura = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.PorcentajeFactura, entityData.PorcentajeFactura);
				OnPropertyChanged("PorcentajeFactura");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysFactura
		{
			get { return entityData.IdSysFactura; }

			set
			{
				if (entityData.IdSysFactura == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFormaPago
		{
			get { return entityData.IdFormaPago; }

			set
			{
				if (entityData.IdFormaPago == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> NumeroPagos
		{
			get { return entityData.NumeroPagos; }

			set
			{
				if (entityData.NumeroPagos == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> DiasPrimerPago
		{
			get { return entityData.DiasPrimerPago; }

			set
			{
				if (entityData.DiasPrimerPago == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> DiasSiguientesPagos
		{
			get { return entityData.DiasSiguientesPagos; }

			set
			{
				if (entityData.DiasSiguientesPagos == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> DiaPago1
		{
			get { return entityData.DiaPago1; }

			set
			{
				if (entityData.DiaPago1 == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> DiaPago2
		{
			get { return entityData.DiaPago2; }

			set
			{
				if (entityData.DiaPago2 == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloFacturaEstimada
		{
			get { return entityData.IdArticuloFacturaEstimada; }

			set
			{
				if (entityData.IdArticuloFacturaEstimada == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				entityData.IdArticuloFacturaEstimada = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				OnPropertyChanged("IdArticuloFacturaEstimada");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoFacturaEstimada
		{
			get { return entityData.EstadoFacturaEstimada; }

			set
			{
				if (entityData.EstadoFacturaEstimada == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.EstadoFacturaEstimada, entityData.EstadoFacturaEstimada);
				entityData.EstadoFacturaEstimada = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.EstadoFacturaEstimada, entityData.EstadoFacturaEstimada);
				OnPropertyChanged("EstadoFacturaEstimada");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] IdSysStamp
		{
			get { return entityData.IdSysStamp; }

			set
			{
				// For a byte array, == compares references: assigning a new array with the same
				// bytes is not equal and goes through the full change path.
				if (entityData.IdSysStamp == value)
				{
					return;
				}
				
				OnColumnChanging(FacturacionContratoColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
								if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionContratoColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloFacturaEstimadaSource
		{
			// The related Articulos object is kept in entityData and raises no events; setting it
			// does not change IdArticuloFacturaEstimada, and setting that id does not change this
			// object.
			get { return entityData.IdArticuloFacturaEstimadaSource; }
			set { entityData.IdArticuloFacturaEstimadaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CondicionFactura IdCondicionFacturaSource
		{
			get { return entityData.IdCondicionFacturaSource; }
			set { entityData.IdCondicionFacturaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Contratos IdSysContratoSource
		{
			// As with the other Source properties, this object and the IdSysContrato column are
			// set independently of each other.
			get { return entityData.IdSysContratoSource; }
			set { entityData.IdSysContratoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Facturas IdSysFacturaSource
		{
			get { return entityData.IdSysFacturaSource; }
			set { entityData.IdSysFacturaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			// The getter of the data object creates an empty TList the first time, so this
			// property never returns null.
			get { return entityData.FacturacionContratoCompraCollection; }
			set { entityData.FacturacionContratoCompraCollection = value; }
		}
		
		#endregion

		#region Validation

		/// <summary>
		/// Registers the length limits and the non-null rule for this table, then raises the static
		/// AfterAddValidationRules event so outside code can add further rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits CondicionFactura to 150 characters; for example, a 151-character value breaks
			// this rule, while null is a separate case governed by the StringMaxLength rule
			// itself.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CondicionFactura", "Condicion Factura", 150));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArticuloFacturaEstimada", "Id Articulo Factura Estimada", 20));
			// IdSysStamp defaults to an empty array in the data object, so it only breaks this
			// rule if it is set to null explicitly.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			
			// The static event is copied to no local variable here, so the null check and the call
			// read the field twice.
			if( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region ICloneableEx Members
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Name used as the prefix of EntityTrackingKey as well.
			get { return "FacturacionContrato"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 	{
						  // A new array on each call, with 18 names in the same order as the
						  // FacturacionContratoColumn cases in IsPropertyChanged;
						  // OriginalIdFacturacionContrato is not among them.
						  return new string[] {"IdFacturacionContrato", "IdCondicionFactura", "CondicionFactura", "FechaFactura", "ImporteTotal", "ObservacionesFactura", "IdSysContrato", "PorcentajeFactura", "IdSysFactura", "IdFormaPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "IdArticuloFacturaEstimada", "EstadoFacturaEstimada", "IdSysStamp"}; 
			}
		}
		
		#endregion

		#region IEditableObject Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises CancelAddNew unless SuppressEntityEvents is set; the handler is copied to a local
		/// first so it cannot become null between the check and the call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents ) {
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null) {
					 handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Only the first BeginEdit of a session takes a backup; further calls while inTxn is true
		/// are ignored, so CancelEdit always returns to the state at the start of the outer
		/// session.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn) {
				// The backup is a clone, so later edits to entityData do not reach it; because
				// EntityState lives in the data object, the backup also holds the state as it was
				// at this point.
				this.backupData = entityData.Clone() as FacturacionContratoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing outside a session; inside one it swaps the backup back in, which restores
		/// the column values, the related objects and EntityState together.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn) {
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;

				// An entity that the binding layer flagged as newly added is taken out of its
				// parent list, so cancelling an add leaves the list as before the add.
				if( this.bindingIsNew ) {
					if( this.parentCollection != null )
						this.parentCollection.Remove((FacturacionContrato)this);
				}
			}
		}

		/// <summary>
		/// Drops the backup and turns pending edits into an EntityState: with IsDirty set, a new
		/// binding row becomes Added and an Unchanged row becomes Changed; otherwise the state is
		/// left as is.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn) {
				backupData = null;

				// update EntityState
				if( this.IsDirty ) {
					if( this.bindingIsNew ) {
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}

				// Cleared on both paths, so after the first EndEdit the entity is no longer
				// treated as a new binding row by CancelEdit.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast stores null when the value is not a TList<FacturacionContrato>, so any
			// other collection type silently detaches the entity.
			set { this.parentCollection = value as TList<FacturacionContrato>; }
		}
		
		/// <summary>
		/// Reports a change to the parent list only when events are not suppressed, no edit session
		/// is open and a parent exists; changes made inside BeginEdit/EndEdit therefore do not
		/// reach the list through this method.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( !SuppressEntityEvents && !inTxn && this.parentCollection != null ) {
				this.parentCollection.EntityChanged(this as FacturacionContrato);
			}
		}	
		
		#endregion

		#region ICloneable & IDeepCloneable Member

		/// <summary>
		/// Create a Named Copy of the Entity.
		/// </summary>
		/// <remarks>
		/// Useful if you need to Clone an Object to insert subtly different Entities into the database.
		/// </remarks>
		protected virtual FacturacionContrato Copy(IDictionary existingCopies)
		{
			// With no map supplied, a fresh one is started, so a top-level Copy begins a new
			// identity map for the whole graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
																												// Registering the copy before any related object is
																												// copied means that a relation pointing back to this
																												// entity finds the new copy in the map instead of
																												// recursing forever.
																												FacturacionContrato newFacturacionContrato = new FacturacionContrato();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newFacturacionContrato);
			// With SuppressEntityEvents set, the setters below raise no ColumnChanging or
			// ColumnChanged events and do not notify any parent list.
			newFacturacionContrato.SuppressEntityEvents = true;
			
			newFacturacionContrato.IdFacturacionContrato = this.IdFacturacionContrato;
			newFacturacionContrato.OriginalIdFacturacionContrato = this.OriginalIdFacturacionContrato;
			newFacturacionContrato.IdCondicionFactura = this.IdCondicionFactura;
			newFacturacionContrato.CondicionFactura = this.CondicionFactura;
			newFacturacionContrato.FechaFactura = this.FechaFactura;
			newFacturacionContrato.ImporteTotal = this.ImporteTotal;
			newFacturacionContrato.ObservacionesFactura = this.ObservacionesFactura;
			newFacturacionContrato.IdSysContrato = this.IdSysContrato;
			newFacturacionContrato.PorcentajeFactura = this.PorcentajeFactura;
			newFacturacionContrato.IdSysFactura = this.IdSysFactura;
			newFacturacionContrato.IdFormaPago = this.IdFormaPago;
			newFacturacionContrato.NumeroPagos = this.NumeroPagos;
			newFacturacionContrato.DiasPrimerPago = this.DiasPrimerPago;
			newFacturacionContrato.DiasSiguientesPagos = this.DiasSiguientesPagos;
			newFacturacionContrato.DiaPago1 = this.DiaPago1;
			newFacturacionContrato.DiaPago2 = this.DiaPago2;
			newFacturacionContrato.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
			newFacturacionContrato.EstadoFacturaEstimada = this.EstadoFacturaEstimada;
			newFacturacionContrato.IdSysStamp = this.IdSysStamp;
			// Each related object is reused from the map if it was already copied in this pass,
			// otherwise copied through MakeCopyOf with the same map; null relations stay null on
			// the copy.
			if( this.IdArticuloFacturaEstimadaSource != null )
				if (existingCopies.Contains(this.IdArticuloFacturaEstimadaSource))
					newFacturacionContrato.IdArticuloFacturaEstimadaSource = (Articulos)existingCopies[this.IdArticuloFacturaEstimadaSource];
				else
					newFacturacionContrato.IdArticuloFacturaEstimadaSource = (Articulos)MakeCopyOf(this.IdArticuloFacturaEstimadaSource, existingCopies);
			if( this.IdCondicionFacturaSource != null )
				if (existingCopies.Contains(this.IdCondicionFacturaSource))
					newFacturacionContrato.IdCondicionFacturaSource = (CondicionFactura)existingCopies[this.IdCondicionFacturaSource];
				else
					newFacturacionContrato.IdCondicionFacturaSource = (CondicionFactura)MakeCopyOf(this.IdCondicionFacturaSource, existingCopies);
			if( this.IdSysContratoSource != null )
				if (existingCopies.Contains(this.IdSysContratoSource))
					newFacturacionContrato.IdSysContratoSource = (Contratos)existingCopies[this.IdSysContratoSource];
				else
					newFacturacionContrato.IdSysContratoSource = (Contratos)MakeCopyOf(this.IdSysContratoSource, existingCopies);
			if( this.IdSysFacturaSource != null )
				if (existingCopies.Contains(this.IdSysFacturaSource))
					newFacturacionContrato.IdSysFacturaSource = (Facturas)existingCopies[this.IdSysFacturaSource];
				else
					newFacturacionContrato.IdSysFacturaSource = (Facturas)MakeCopyOf(this.IdSysFacturaSource, existingCopies);
			if( this.IdFormaPagoSource != null )
				if (existingCopies.Contains(this.IdFormaPagoSource))
					newFacturacionContrato.IdFormaPagoSource = (FormaPagos)existingCopies[this.IdFormaPagoSource];
				else
					newFacturacionContrato.IdFormaPagoSource = (FormaPagos)MakeCopyOf(this.IdFormaPagoSource, existingCopies);
			
														
			// Custom fields are copied by key through SetPropertyValue, after the typed columns.
			System.Collections.IDictionaryEnumerator enumerator = this.CustomFields.GetEnumerator();

			while (enumerator.MoveNext())
				newFacturacionContrato.SetPropertyValue((string)enumerator.Key, enumerator.Value);
			
			
			// The source getter never returns null, so the child list is always copied through the
			// shared map.
			newFacturacionContrato.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);		

			// Set last, after all setters ran, so the copy ends with exactly the state of the
			// source, for example Unchanged for a loaded row.
			newFacturacionContrato.EntityState = this.EntityState;
			newFacturacionContrato.SuppressEntityEvents = false;
			
			return newFacturacionContrato;
		}
		
		/// <summary>
		/// Create a Named Copy of the Entity.
		/// </summary>
		/// <remarks>
		/// Useful if you need to Clone an Object to insert subtly different Entities into the database.
		/// </remarks>
		public virtual FacturacionContrato Copy()
		{
			// Passing null starts a new identity map in Copy(IDictionary).
			return Copy(null);
		}
		
		/// <summary>
		/// Same as Copy(), typed as object for ICloneable.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Lets a caller cloning a larger graph pass its own map so that objects shared with this
		/// entity are copied only once.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Returns null for null and the result of Clone for an ICloneable; any other object throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the identity map travels on into the copied object; a plain
		/// ICloneable is cloned without the map, and anything else throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Create a Named Copy of the Entity.
		/// </summary>
		/// <remarks>
		/// This method will do a DeepCopy of all objects that are implementing the IDeepCloneable.
		/// In this case all child collections will be cloned as well.
		/// </remarks>
		public virtual FacturacionContrato DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than to Copy.
			return EntityHelper.Clone<FacturacionContrato>(this as FacturacionContrato);
		}
		
		#endregion
		
		#region Misc

		/// <summary>
		/// Cancels any pending data changes and restores the original values.
		/// </summary>
		public override void CancelChanges()
		{				
			// Any open edit session is closed first; CancelEdit does nothing when no session is
			// open.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			// The current data is then replaced: with a snapshot, by a clone of it, so later edits
			// do not alter the snapshot; without one, by a new empty data object whose EntityState
			// is Added.
			this.entityData = null;
			if ( _originalData != null )
			{
				entityData = _originalData.Clone() as FacturacionContratoEntityData;
			}
			else
			{
				entityData = new FacturacionContratoEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Once a property has been changed and the object saved, this method is usually called on an object to make the current
		/// values the original values. The original values are used in concurrency checking when persisting the object to the database.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so whatever EntityState the base
			// leaves in entityData is what the snapshot records and what CancelChanges later
			// restores.
			base.AcceptChanges();
			
			_originalData = null;
			// A clone, not a reference, so further edits to entityData leave the snapshot as it
			// was when this ran.
			_originalData = entityData.Clone() as FacturacionContratoEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific column value has been changed.
		/// </summary>
		/// <param name="column">Column enumeration value.</param>;
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(FacturacionContratoColumn column)
		{
			// Without a snapshot every column reports a change, matching HasDataChanged.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case FacturacionContratoColumn.IdFacturacionContrato:
					return this.entityData.IdFacturacionContrato != this._originalData.IdFacturacionContrato;
				case FacturacionContratoColumn.IdCondicionFactura:
					return this.entityData.IdCondicionFactura != this._originalData.IdCondicionFactura;
				case FacturacionContratoColumn.CondicionFactura:
					return this.entityData.CondicionFactura != this._originalData.CondicionFactura;
				case FacturacionContratoColumn.FechaFactura:
					return this.entityData.FechaFactura != this._originalData.FechaFactura;
				case FacturacionContratoColumn.ImporteTotal:
					return this.entityData.ImporteTotal != this._originalData.ImporteTotal;
				case FacturacionContratoColumn.ObservacionesFactura:
					return this.entityData.ObservacionesFactura != this._originalData.ObservacionesFactura;
				case FacturacionContratoColumn.IdSysContrato:
					return this.entityData.IdSysContrato != this._originalData.IdSysContrato;
				case FacturacionContratoColumn.PorcentajeFactura:
					return this.entityData.PorcentajeFactura != this._originalData.PorcentajeFactura;
				case FacturacionContratoColumn.IdSysFactura:
					return this.entityData.IdSysFactura != this._originalData.IdSysFactura;
				case FacturacionContratoColumn.IdFormaPago:
					return this.entityData.IdFormaPago != this._originalData.IdFormaPago;
				case FacturacionContratoColumn.NumeroPagos:
					return this.entityData.NumeroPagos != this._originalData.NumeroPagos;
				case FacturacionContratoColumn.DiasPrimerPago:
					return this.entityData.DiasPrimerPago != this._originalData.DiasPrimerPago;
				case FacturacionContratoColumn.DiasSiguientesPagos:
					return this.entityData.DiasSiguientesPagos != this._originalData.DiasSiguientesPagos;
				// This compares the current data with _originalData. Before the first
				// AcceptChanges, _originalData is null and the entity counts as changed.
				case FacturacionContratoColumn.DiaPago1:
					return this.entityData.DiaPago1 != this._originalData.DiaPago1;
				case FacturacionContratoColumn.DiaPago2:
					return this.entityData.DiaPago2 != this._originalData.DiaPago2;
				case FacturacionContratoColumn.IdArticuloFacturaEstimada:
					return this.entityData.IdArticuloFacturaEstimada != this._originalData.IdArticuloFacturaEstimada;
				case FacturacionContratoColumn.EstadoFacturaEstimada:
					return this.entityData.EstadoFacturaEstimada != this._originalData.EstadoFacturaEstimada;
				case FacturacionContratoColumn.IdSysStamp:
					return this.entityData.IdSysStamp != this._originalData.IdSysStamp;
				// A column value that has no case here reports no change.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current entity has been modified since the last save.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed. The || short-circuits, so it stops comparing after the first differing
			// column.
			bool hasChanged = false;
			// Returns true before any comparison when no snapshot exists.
			if (this._originalData == null)
				return true;
			hasChanged = hasChanged || (this.entityData.IdFacturacionContrato != this._originalData.IdFacturacionContrato);
			hasChanged = hasChanged || (this.entityData.IdCondicionFactura != this._originalData.IdCondicionFactura);
			hasChanged = hasChanged || (this.entityData.CondicionFactura != this._originalData.CondicionFactura);
			hasChanged = hasChanged || (this.entityData.FechaFactura != this._originalData.FechaFactura);
			hasChanged = hasChanged || (this.entityData.ImporteTotal != this._originalData.ImporteTotal);
			hasChanged = hasChanged || (this.entityData.ObservacionesFactura != this._originalData.ObservacionesFactura);
			hasChanged = hasChanged || (this.entityData.IdSysContrato != this._originalData.IdSysContrato);
			hasChanged = hasChanged || (this.entityData.PorcentajeFactura != this._originalData.PorcentajeFactura);
			hasChanged = hasChanged || (this.entityData.IdSysFactura != this._originalData.IdSysFactura);
			hasChanged = hasChanged || (this.entityData.IdFormaPago != this._originalData.IdFormaPago);
			hasChanged = hasChanged || (this.entityData.NumeroPagos != this._originalData.NumeroPagos);
			hasChanged = hasChanged || (this.entityData.DiasPrimerPago != this._originalData.DiasPrimerPago);
			hasChanged = hasChanged || (this.entityData.DiasSiguientesPagos != this._originalData.DiasSiguientesPagos);
			hasChanged = hasChanged || (this.entityData.DiaPago1 != this._originalData.DiaPago1);
			hasChanged = hasChanged || (this.entityData.DiaPago2 != this._originalData.DiaPago2);
			hasChanged = hasChanged || (this.entityData.IdArticuloFacturaEstimada != this._originalData.IdArticuloFacturaEstimada);
			hasChanged = hasChanged || (this.entityData.EstadoFacturaEstimada != this._originalData.EstadoFacturaEstimada);
			hasChanged = hasChanged || (this.entityData.IdSysStamp != this._originalData.IdSysStamp);
			return hasChanged;
		}

		/// <summary>
		/// Gets the original entity object with the original values before changes were made.
		/// </summary>>
		public FacturacionContrato GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its values through
			// CreateFacturacionContrato, so IdSysStamp, OriginalIdFacturacionContrato, the related
			// objects and the child list are not carried over and the result is in state Added;
			// without one, the result is a full copy of the current entity.
			if(_originalData != null)
				return CreateFacturacionContrato(_originalData.IdFacturacionContrato, _originalData.IdCondicionFactura, _originalData.CondicionFactura, _originalData.FechaFactura, _originalData.ImporteTotal, _originalData.ObservacionesFactura, _originalData.IdSysContrato, _originalData.PorcentajeFactura, _originalData.IdSysFactura, _originalData.IdFormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.IdArticuloFacturaEstimada, _originalData.EstadoFacturaEstimada);
			else
				return (FacturacionContrato)this.Clone();
		}
		
		#endregion
		
		#region Equals Functions

		/// <summary>
		///		Determines whether the specified <see cref="FacturacionContratoBase">FacturacionContratoBase</see> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The <see cref="FacturacionContratoBase">FacturacionContratoBase</see> to compare.</param>
		/// <returns>
		///		<c>true</c> if both instances are considered equal; otherwise, <c>false</c>.
		///	</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are unequal; anything else is compared value by
			// value through ValueEquals.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is FacturacionContratoBase))
				return false;
			return ValueEquals(this, (FacturacionContratoBase)Object1);
		}
		
		/// <summary>
		///		Serves as a hash function for the type.
		/// </summary>
		/// <returns>
		/// 	A 32-bit signed integer hash code.
		/// </returns>
		/// <remarks>
		/// 	This function should use only the same members as <see cref="FacturacionContratoBase.Equals">Equals</see> and return the same value for all instances that are considered equal.
		/// </remarks>
		public override int GetHashCode()
		{
			// XORs the hash of each column; nullable numbers and strings are hashed through their
			// text, with null hashed as the empty string. For example, IdCondicionFactura of 5
			// contributes the hash of "5". Since every column takes part, changing any column
			// changes the hash an entity had when placed in a hash table.
			return this.IdFacturacionContrato.GetHashCode() ^ (IdCondicionFactura.HasValue ? IdCondicionFactura.ToString() : string.Empty).GetHashCode() ^ (CondicionFactura == null ? String.Empty : CondicionFactura.ToString()).GetHashCode() ^ FechaFactura.GetHashCode() ^ ImporteTotal.GetHashCode() ^ (ObservacionesFactura == null ? String.Empty : ObservacionesFactura.ToString()).GetHashCode() ^ IdSysContrato.GetHashCode() ^ PorcentajeFactura.GetHashCode() ^ (IdSysFactura.HasValue ? IdSysFactura.ToString() : string.Empty).GetHashCode() ^ (IdFormaPago == null ? String.Empty : IdFormaPago.ToString()).GetHashCode() ^ (NumeroPagos.HasValue ? NumeroPagos.ToString() : string.Empty).GetHashCode() ^ (DiasPrimerPago.HasValue ? DiasPrimerPago.ToString() : string.Empty).GetHashCode() ^ (DiasSiguientesPagos.HasValue ? DiasSiguientesPagos.ToString() : string.Empty).GetHashCode() ^ (DiaPago1.HasValue ? DiaPago1.ToString() : string.Empty).GetHashCode() ^ (DiaPago2.HasValue ? DiaPago2.ToString() : string.Empty).GetHashCode() ^ (IdArticuloFacturaEstimada == null ? String.Empty : IdArticuloFacturaEstimada.ToString()).GetHashCode() ^ EstadoFacturaEstimada.GetHashCode() ^ (IdSysStamp == null ? 0 : IdSysStamp.GetHashCode());
		}

		/// <summary>
		///		Determines whether the specified <see cref="FacturacionContratoBase">FacturacionContratoBase</see> instances are considered equal.
		/// </summary>
		/// <param name="toObject">The <see cref="FacturacionContratoBase">FacturacionContratoBase</see> to compare.</param>
		/// <returns>
		///		<c>true</c> if both instances are considered equal; otherwise, <c>false</c>.
		///	</returns>		
		public virtual bool Equals(FacturacionContratoBase toObject)
		{
			// A null argument is unequal here, whereas ValueEquals treats two nulls as equal.
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		///		Determines whether the specified <see cref="FacturacionContratoBase">FacturacionContratoBase</see> instances are considered equal by comparing all values.
		/// </summary>
		/// <param name="Object1">The first <see cref="FacturacionContratoBase">FacturacionContratoBase</see> to compare.</param>
		/// <param name="Object2">The second <see cref="FacturacionContratoBase">FacturacionContratoBase</see> to compare.</param> 
		/// <returns>
		///		<c>true</c> if the values of both instances are considered equal; otherwise, <c>false</c>.
		///	</returns>
		public static bool ValueEquals(FacturacionContratoBase Object1, FacturacionContratoBase Object2)
		{
	        // Two nulls are equal; exactly one null is unequal, using XOR on the two null tests.
	        if (Object1 == null && Object2 == null)
	            return true;
	
	        if (Object1 == null ^ Object2 == null)
	            return false;

			// Every column is checked even after a difference is found; the result is only read at
			// the end.
			bool equal = true;
            if(Object1.IdFacturacionContrato != Object2.IdFacturacionContrato)
            {
             	equal = false;
            }
		
            // Nullable columns follow one pattern: both set and different is unequal, exactly one
            // null is unequal, both null is equal. For example, null and 3 differ, while null and
            // null match.
            if((Object1.IdCondicionFactura != null && Object2.IdCondicionFactura != null))
            {
				if(Object1.IdCondicionFactura != Object2.IdCondicionFactura)
				{
					equal = false;
				}
            }
            else if(Object1.IdCondicionFactura == null ^ Object2.IdCondicionFactura == null)
            {
             	equal = false;
			}
		
            if((Object1.CondicionFactura != null && Object2.CondicionFactura != null))
            {
				if(Object1.CondicionFactura != Object2.CondicionFactura)
				{
					equal = false;
				}
            }
            else if(Object1.CondicionFactura == null ^ Object2.CondicionFactura == null)
            {
             	equal = false;
			}
		
            if(Object1.FechaFactura != Object2.FechaFactura)
            {
             	equal = false;
            }
		
            if(Object1.ImporteTotal != Object2.ImporteTotal)
            {
             	equal = false;
            }
		
            if((Object1.ObservacionesFactura != null && Object2.ObservacionesFactura != null))
            {
				if(Object1.ObservacionesFactura != Object2.ObservacionesFactura)
				{
					equal = false;
				}
            }
            else if(Object1.ObservacionesFactura == null ^ Object2.ObservacionesFactura == null)
            {
             	equal = false;
			}
		
            if(Object1.IdSysContrato != Object2.IdSysContrato)
            {
             	equal = false;
            }
		
            if(Object1.PorcentajeFactura != Object2.PorcentajeFactura)
            {
             	equal = false;
            }
		
            if((Object1.IdSysFactura != null && Object2.IdSysFactura != null))
            {
				if(Object1.IdSysFactura != Object2.IdSysFactura)
				{
					equal = false;
				}
            }
            else if(Object1.IdSysFactura == null ^ Object2.IdSysFactura == null)
            {
             	equal = false;
			}
		
            if((Object1.IdFormaPago != null && Object2.IdFormaPago != null))
            {
				if(Object1.IdFormaPago != Object2.IdFormaPago)
				{
					equal = false;
				}
            }
            else if(Object1.IdFormaPago == null ^ Object2.IdFormaPago == null)
            {
             	equal = false;
			}
		
            if((Object1.NumeroPagos != null && Object2.NumeroPagos != null))
            {
				if(Object1.NumeroPagos != Object2.NumeroPagos)
				{
					equal = false;
				}
            }
            else if(Object1.NumeroPagos == null ^ Object2.NumeroPagos == null)
            {
             	equal = false;
			}
		
            if((Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null))
            {
				if(Object1.DiasPrimerPago != Object2.DiasPrimerPago)
				{
					equal = false;
				}
            }
            else if(Object1.DiasPrimerPago == null ^ Object2.DiasPrimerPago == null)
            {
             	equal = false;
			}
		
            if((Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null))
            {
				if(Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos)
				{
					equal = false;
				}
            }
            else if(Object1.DiasSiguientesPagos == null ^ Object2.DiasSiguientesPagos == null)
            {
             	equal = false;
			}
		
            if((Object1.DiaPago1 != null && Object2.DiaPago1 != null))
            {
				if(Object1.DiaPago1 != Object2.DiaPago1)
				{
					equal = false;
				}
            }
            else if(Object1.DiaPago1 == null ^ Object2.DiaPago1 == null)
            {
             	equal = false;
			}
		
            if((Object1.DiaPago2 != null && Object2.DiaPago2 != null))
            {
				if(Object1.DiaPago2 != Object2.DiaPago2)
				{
					equal = false;
				}
            }
            else if(Object1.DiaPago2 == null ^ Object2.DiaPago2 == null)
            {
             	equal = false;
			}
		
            if((Object1.IdArticuloFacturaEstimada != null && Object2.IdArticuloFacturaEstimada != null))
            {
				if(Object1.IdArticuloFacturaEstimada != Object2.IdArticuloFacturaEstimada)
				{
					equal = false;
				}
            }
            else if(Object1.IdArticuloFacturaEstimada == null ^ Object2.IdArticuloFacturaEstimada == null)
            {
             	equal = false;
			}
		
            if(Object1.EstadoFacturaEstimada != Object2.EstadoFacturaEstimada)
            {
             	equal = false;
            }
		
            // Byte arrays compared with != differ unless both properties return the same array
            // instance.
            if(Object1.IdSysStamp != Object2.IdSysStamp)
            {
             	equal = false;
            }			
			return equal;
		}

		#endregion Equals Functions

	
		#region IComponent Members

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion
		
		#region Dispose Methods
    
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches from the parent list before raising Disposed, then removes the object from
		/// finalization.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			
			// call overriden dispose method
			Dispose(true);

			// take this object off the finalization queue and prevent finalization code 
			// for this object from executing a second time.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) 
		{
			// The Disposed event is raised only on the disposing path; the handler is read into a
			// local before it is checked.
			if(disposing) {
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		/// 	Gets or sets the IdFacturacionContrato.
		///<summary>
		[XmlIgnore]
		public virtual FacturacionContratoKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity; the IdFacturacionContrato setter
				// reads this property, so it also creates the key.
				if (_entityId == null)
				{
					_entityId = new FacturacionContratoKey(this);
				}

				return _entityId;
			}

			set
			{
				// A key assigned from outside is pointed at this entity; null clears the key, and
				// the next read creates a new one.
				if (value != null)
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored in entityData, so CancelEdit, CancelChanges and Copy move it
			// along with the column values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the table name and the current id, for example id 42 gives
				// "FacturacionContrato|42"; the cached text is kept even if IdFacturacionContrato
				// changes later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("FacturacionContrato").Append("|").Append( this.IdFacturacionContrato.ToString()).ToString();
				return this.entityTrackingKey;
			}

			set
			{
				// A null assignment is ignored, so the key cannot be reset to be built again
				// through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		
		#endregion Data Properties
		
		#region ToString Methods

		public override string ToString()
		{
			// Placeholder 19 is the runtime type and 18 is Environment.NewLine, so the text starts
			// with the type name and lists one column per line; null nullable and string columns
			// print as empty, and formatting uses the invariant culture.
			return String.Format(CultureInfo.InvariantCulture, "{19}{18}- IdFacturacionContrato: {0}{18}- IdCondicionFactura: {1}{18}- CondicionFactura: {2}{18}- FechaFactura: {3}{18}- ImporteTotal: {4}{18}- ObservacionesFactura: {5}{18}- IdSysContrato: {6}{18}- PorcentajeFactura: {7}{18}- IdSysFactura: {8}{18}- IdFormaPago: {9}{18}- NumeroPagos: {10}{18}- DiasPrimerPago: {11}{18}- DiasSiguientesPagos: {12}{18}- DiaPago1: {13}{18}- DiaPago2: {14}{18}- IdArticuloFacturaEstimada: {15}{18}- EstadoFacturaEstimada: {16}{18}- IdSysStamp: {17}{18}", 	IdFacturacionContrato, (IdCondicionFactura.HasValue ? IdCondicionFactura.ToString() : string.Empty), (CondicionFactura == null ? String.Empty : CondicionFactura.ToString()), FechaFactura, ImporteTotal, (ObservacionesFactura == null ? String.Empty : ObservacionesFactura.ToString()), IdSysContrato, PorcentajeFactura, (IdSysFactura.HasValue ? IdSysFactura.ToString() : string.Empty), (IdFormaPago == null ? String.Empty : IdFormaPago.ToString()), (NumeroPagos.HasValue ? NumeroPagos.ToString() : string.Empty), (DiasPrimerPago.HasValue ? DiasPrimerPago.ToString() : string.Empty), (DiasSiguientesPagos.HasValue ? DiasSiguientesPagos.ToString() : string.Empty), (DiaPago1.HasValue ? DiaPago1.ToString() : string.Empty), (DiaPago2.HasValue ? DiaPago2.ToString() : string.Empty), (IdArticuloFacturaEstimada == null ? String.Empty : IdArticuloFacturaEstimada.ToString()), EstadoFacturaEstimada, IdSysStamp, Environment.NewLine, this.GetType());
		}
		
		#endregion ToString Methods
		
		#region Events trigger

		/// <summary>
		///		Fires the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column"><see cref="FacturacionContratoColumn"/> enumeration value.</param>
		public virtual void OnColumnChanging(FacturacionContratoColumn column)
		{
			// Passes null as the value, so listeners receive no old value from this overload.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///		Fires the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column"><see cref="FacturacionContratoColumn"/> enumeration value.</param>
		public virtual void OnColumnChanged(FacturacionContratoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column"><see cref="FacturacionContratoColumn"/> enumeration value.</param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(FacturacionContratoColumn column, object value)
		{
			// SuppressEntityEvents stops the event entirely; Copy sets it while filling a new
			// entity.
			if(!SuppressEntityEvents)
			{
				FacturacionContratoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new FacturacionContratoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///		Fires the <see cref="ColumnChanged" /> event. 
		/// </summary>
		/// <param name="column"><see cref="FacturacionContratoColumn"/> enumeration value.</param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(FacturacionContratoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				FacturacionContratoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new FacturacionContratoEventArgs(column, value));
				}
				
				// Runs only when events are not suppressed, after the ColumnChanged handlers, so
				// the parent list hears of the change last.
				OnEntityChanged();
			}
		}
		
		#endregion

		[Browsable(false)]
		public FacturacionContratoEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changes made through it alter
			// what IsPropertyChanged, HasDataChanged and CancelChanges compare against.
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	
		#region FacturacionContratoEntityData class

		/// <summary>
		///		Encapsulates the data for <see cref="FacturacionContrato"/> object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FacturacionContratoEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members
			
			// Primary Key(s)
			public Int64 IdFacturacionContrato;
			/// <summary>
			/// Plain public fields with no change tracking; only the owning entity's setters raise
			/// events.
			/// </summary>
			public Int64 OriginalIdFacturacionContrato;
			public Nullable<Int32> IdCondicionFactura = null;
			public String CondicionFactura = null;
			/// <summary>
			/// Defaults: DateTime.MinValue for FechaFactura, zero for the numeric columns and null
			/// for nullable and string columns, which is what a new entity holds before any setter
			/// runs.
			/// </summary>
			public DateTime FechaFactura = DateTime.MinValue;
			public Decimal ImporteTotal = 0;
			public String ObservacionesFactura = null;
			public Int64 IdSysContrato = 0;
			public Decimal PorcentajeFactura = 0.0m;
			public Nullable<Int64> IdSysFactura = null;
			public String IdFormaPago = null;
			public Nullable<Int32> NumeroPagos = null;
			public Nullable<Int32> DiasPrimerPago = null;
			public Nullable<Int32> DiasSiguientesPagos = null;
			public Nullable<Int32> DiaPago1 = null;
			public Nullable<Int32> DiaPago2 = null;
			public String IdArticuloFacturaEstimada = null;
			public Int32 EstadoFacturaEstimada = 0;
			/// <summary>
			/// An empty array, not null, so a new entity passes the NotNull rule on IdSysStamp.
			/// </summary>
			public Byte[] IdSysStamp = new byte[0];
			
			/// <summary>
			/// Backing list for FacturacionContratoCompraCollection; stays null until the getter
			/// first reads it.
			/// </summary>
			private TList<FacturacionContratoCompra> _facturacionContratoCompraIdFacturacionContratoVenta;

			private Articulos _idArticuloFacturaEstimadaSource = null;
			private CondicionFactura _idCondicionFacturaSource = null;
			private Contratos _idSysContratoSource = null;
			private Facturas _idSysFacturaSource = null;
			private FormaPagos _idFormaPagoSource = null;
			
			#endregion	

			#region Public Properties

			[Browsable(false)]
			[XmlIgnore]
			public virtual Articulos IdArticuloFacturaEstimadaSource
			{
				get { return this._idArticuloFacturaEstimadaSource; }
				set { this._idArticuloFacturaEstimadaSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual CondicionFactura IdCondicionFacturaSource
			{
				get { return this._idCondicionFacturaSource; }
				set { this._idCondicionFacturaSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual Contratos IdSysContratoSource
			{
				get { return this._idSysContratoSource; }
				set { this._idSysContratoSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual Facturas IdSysFacturaSource
			{
				get { return this._idSysFacturaSource; }
				set { this._idSysFacturaSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual FormaPagos IdFormaPagoSource
			{
				get { return this._idFormaPagoSource; }
				set { this._idFormaPagoSource = value; }
			}
			
			public TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
			{
				get
				{
					// Lazy creation means the collection is never null through the property,
					// though the field may be.
					if (_facturacionContratoCompraIdFacturacionContratoVenta == null)
					{
						_facturacionContratoCompraIdFacturacionContratoVenta = new TList<FacturacionContratoCompra>();
					}

					return _facturacionContratoCompraIdFacturacionContratoVenta;		
				}
				
				set { _facturacionContratoCompraIdFacturacionContratoVenta = value; }
			}
			#endregion
			
			#region Clone Methods
			
			/// <summary>
			/// Value columns are assigned directly, so strings and the IdSysStamp array are shared
			/// with the source, while each related object and the child list are cloned through
			/// MakeCopyOf without an identity map.
			/// </summary>
			public object Clone()
			{
				FacturacionContratoEntityData _tmp = new FacturacionContratoEntityData();
				
																_tmp.IdFacturacionContrato = this.IdFacturacionContrato;
				_tmp.OriginalIdFacturacionContrato = this.OriginalIdFacturacionContrato;
				_tmp.IdCondicionFactura = this.IdCondicionFactura;
				_tmp.CondicionFactura = this.CondicionFactura;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.PorcentajeFactura = this.PorcentajeFactura;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
				_tmp.EstadoFacturaEstimada = this.EstadoFacturaEstimada;
				_tmp.IdSysStamp = this.IdSysStamp;
				if (this.IdArticuloFacturaEstimadaSource != null)
					_tmp.IdArticuloFacturaEstimadaSource = (Articulos)FacturacionContratoBase.MakeCopyOf(this.IdArticuloFacturaEstimadaSource);
				if (this.IdCondicionFacturaSource != null)
					_tmp.IdCondicionFacturaSource = (CondicionFactura)FacturacionContratoBase.MakeCopyOf(this.IdCondicionFacturaSource);
				if (this.IdSysContratoSource != null)
					_tmp.IdSysContratoSource = (Contratos)FacturacionContratoBase.MakeCopyOf(this.IdSysContratoSource);
				if (this.IdSysFacturaSource != null)
					_tmp.IdSysFacturaSource = (Facturas)FacturacionContratoBase.MakeCopyOf(this.IdSysFacturaSource);
				if (this.IdFormaPagoSource != null)
					_tmp.IdFormaPagoSource = (FormaPagos)FacturacionContratoBase.MakeCopyOf(this.IdFormaPagoSource);
				// The field is checked rather than the property, so cloning does not create an
				// empty child list on the source; a missing list stays missing, and the clone's
				// getter creates one on first read.
				if (this._facturacionContratoCompraIdFacturacionContratoVenta != null)
					_tmp.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)FacturacionContratoBase.MakeCopyOf(this.FacturacionContratoCompraCollection);
																// EntityState is copied last, so a backup or
																// snapshot keeps the exact state of the source.
																_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Same copy as Clone(), but related objects are taken from the map when already copied
			/// and otherwise cloned with the map passed on, so a shared object appears once in the
			/// copied graph.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				FacturacionContratoEntityData _tmp = new FacturacionContratoEntityData();
				
				_tmp.IdFacturacionContrato = this.IdFacturacionContrato;
				_tmp.OriginalIdFacturacionContrato = this.OriginalIdFacturacionContrato;
				_tmp.IdCondicionFactura = this.IdCondicionFactura;
				_tmp.CondicionFactura = this.CondicionFactura;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.PorcentajeFactura = this.PorcentajeFactura;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.IdArticuloFacturaEstimada = this.IdArticuloFacturaEstimada;
				_tmp.EstadoFacturaEstimada = this.EstadoFacturaEstimada;
				_tmp.IdSysStamp = this.IdSysStamp;
				if (this.IdArticuloFacturaEstimadaSource != null)
					if (existingCopies.Contains(this.IdArticuloFacturaEstimadaSource))
						_tmp.IdArticuloFacturaEstimadaSource = (Articulos)existingCopies[this.IdArticuloFacturaEstimadaSource];
					else
						_tmp.IdArticuloFacturaEstimadaSource = (Articulos)FacturacionContratoBase.MakeCopyOf(this.IdArticuloFacturaEstimadaSource, existingCopies);
				if (this.IdCondicionFacturaSource != null)
					if (existingCopies.Contains(this.IdCondicionFacturaSource))
						_tmp.IdCondicionFacturaSource = (CondicionFactura)existingCopies[this.IdCondicionFacturaSource];
					else
						_tmp.IdCondicionFacturaSource = (CondicionFactura)FacturacionContratoBase.MakeCopyOf(this.IdCondicionFacturaSource, existingCopies);
				if (this.IdSysContratoSource != null)
					if (existingCopies.Contains(this.IdSysContratoSource))
						_tmp.IdSysContratoSource = (Contratos)existingCopies[this.IdSysContratoSource];
					else
						_tmp.IdSysContratoSource = (Contratos)FacturacionContratoBase.MakeCopyOf(this.IdSysContratoSource, existingCopies);
				if (this.IdSysFacturaSource != null)
					if (existingCopies.Contains(this.IdSysFacturaSource))
						_tmp.IdSysFacturaSource = (Facturas)existingCopies[this.IdSysFacturaSource];
					else
						_tmp.IdSysFacturaSource = (Facturas)FacturacionContratoBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies);
				if (this.IdFormaPagoSource != null)
					if (existingCopies.Contains(this.IdFormaPagoSource))
						_tmp.IdFormaPagoSource = (FormaPagos)existingCopies[this.IdFormaPagoSource];
					else
						_tmp.IdFormaPagoSource = (FormaPagos)FacturacionContratoBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies);
				// Unlike Clone(), this reads the property, which creates an empty child list on
				// the source if none exists, and always clones it with the shared map.
				_tmp.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)FacturacionContratoBase.MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
																_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
			
			#region Data Properties

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// Starts as Added, so any newly created entity or data object counts as a new row
			/// until its state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			#endregion
		}		
		
		#endregion
	}	
}
