/*
 * Represents one row of the SGAPedidoSalida table as an editable, bindable object whose column
 * values, related objects, child lists and EntityState all live together in a nested
 * SGAPedidoSalidaEntityData instance. Each column setter ignores equal values. Otherwise it raises
 * ColumnChanging with the old value, stores the new one, moves Unchanged to Changed, and raises
 * ColumnChanged, which also notifies the parent TList unless events are suppressed or an edit is
 * open. AcceptChanges stores a cloned snapshot that IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges compare against or restore from. BeginEdit, CancelEdit and
 * EndEdit keep a separate backup for binding edits. Copy, Clone and the data class's Clone methods
 * duplicate the object graph, sharing a map of copies already made.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class is a business object that represent the SGAPedidoSalida entity in the database.
    /// </summary>
	[Serializable(), CLSCompliant(true)]
	public abstract class SGAPedidoSalidaBase : EntityBase
		, ISGAPedidoSalida, IEntityId<SGAPedidoSalidaKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
    {
		#region Variable Declarations

		/// <summary>
		/// Holds every column value, related object, child list and the EntityState, so replacing
		/// this one reference (as CancelEdit and CancelChanges do) rolls all of them back together.
		/// </summary>
		private SGAPedidoSalidaEntityData entityData;
		/// <summary>
		/// Baseline for change checks, GetOriginalEntity and CancelChanges; it is a separate clone,
		/// so later setter calls never alter it.
		/// </summary>
		private SGAPedidoSalidaEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by the first BeginEdit; it is non-null only while inTxn is
		/// true and is cleared by both EndEdit and CancelEdit.
		/// </summary>
		private SGAPedidoSalidaEntityData backupData = null;
		/// <summary>
		/// Filled by the EntityTrackingKey getter on first read and not recomputed afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Assigned through ParentCollection; because it is not serialized, a deserialized entity
		/// has no list link, so it neither notifies nor removes itself until one is set again.
		/// </summary>
		[NonSerialized] private TList<SGAPedidoSalida> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it makes repeated BeginEdit calls keep
		/// the first backup and stops OnEntityChanged from notifying the parent list mid-edit.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Created lazily by the EntityId getter; the IdPedidoSalida setter writes through it, so
		/// the key follows the key column.
		/// </summary>
		private SGAPedidoSalidaKey _entityId;

        #endregion

        #region Public Events
        /// <summary>
        /// Occurs after all validations rules for the current class has been executed.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        /// <summary>
		/// Occurs before the value of a property (indentified by the column enumeration value associated) is changed.
		/// </summary>
		[field: NonSerialized]
        public event SGAPedidoSalidaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after the value of a property (indentified by the column enumeration value associated) is changed.
		/// </summary>
		[field: NonSerialized]
        public event SGAPedidoSalidaEventHandler ColumnChanged;
        #endregion

        #region Constructors
		/// <summary>
		/// Initializes a new instance of the SGAPedidoSalidaBase class.
		/// </summary>
        public SGAPedidoSalidaBase()
        {
			// The data object must exist before any property is touched, since every property
			// forwards to it; a fresh data object starts in EntityState Added.
			entityData = new SGAPedidoSalidaEntityData();
			backupData = null;
        }

		/// <summary>
		/// Initializes a new instance of the SGAPedidoSalidaBase class.
		/// </summary>
        public SGAPedidoSalidaBase(long _idPedidoSalida, string _idDocumento, string _tipoDocumento, string _idCliente, string _razonSocial, string _idPedidoDelCliente, string _idTransportista, string _matriculaVehiculo, Nullable<Int32> _idSysAlmacenTransito, DateTime _fechaSalida, string _idDepartamento, Nullable<long> _idSysContenedor, string _codigoContainer, string _codigoPrecintoContainer, string _muelleDescarga, string _muelleCargaDestino, string _observacionesPedido, Int32 _estadoPedidoSalida, Nullable<Int32> _idSysAlmacen, Int32 _estadoSincronizacion, Nullable<Int32> _idSysAlmacenDestino)
        {
			// Created first because each property setter below reads entityData for its equality
			// check.
			entityData = new SGAPedidoSalidaEntityData();
			backupData = null;

			// Values pass through the public setters, so any value equal to the data default
			// (null, 0, DateTime.MinValue, or string.Empty for IdDepartamento) is skipped without
			// events. Because the state starts as Added, none of these assignments moves it to
			// Changed. A non-zero IdPedidoSalida also creates EntityId.
			this.IdPedidoSalida = _idPedidoSalida;
			this.IdDocumento = _idDocumento;
			this.TipoDocumento = _tipoDocumento;
			this.IdCliente = _idCliente;
			this.RazonSocial = _razonSocial;
			this.IdPedidoDelCliente = _idPedidoDelCliente;
			this.IdTransportista = _idTransportista;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.IdSysAlmacenTransito = _idSysAlmacenTransito;
			this.FechaSalida = _fechaSalida;
			this.IdDepartamento = _idDepartamento;
			this.IdSysContenedor = _idSysContenedor;
			this.CodigoContainer = _codigoContainer;
			this.CodigoPrecintoContainer = _codigoPrecintoContainer;
			this.MuelleDescarga = _muelleDescarga;
			this.MuelleCargaDestino = _muelleCargaDestino;
			this.ObservacionesPedido = _observacionesPedido;
			this.EstadoPedidoSalida = _estadoPedidoSalida;
			this.IdSysAlmacen = _idSysAlmacen;
			this.EstadoSincronizacion = _estadoSincronizacion;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
		}
        

		/// <summary>
		/// A simplified method for generating SGAPedidoSalida objects for Add scenarios.
		/// </summary>
		/// <remarks>This method is used by other generated code and is also exposed for any developer use as well.</remarks>
		/// <returns>SGAPedidoSalida</returns>
		public static SGAPedidoSalida CreateSGAPedidoSalida(long _idPedidoSalida, string _idDocumento, string _tipoDocumento, string _idCliente, string _razonSocial, string _idPedidoDelCliente, string _idTransportista, string _matriculaVehiculo, Nullable<Int32> _idSysAlmacenTransito, DateTime _fechaSalida, string _idDepartamento, Nullable<long> _idSysContenedor, string _codigoContainer, string _codigoPrecintoContainer, string _muelleDescarga, string _muelleCargaDestino, string _observacionesPedido, Int32 _estadoPedidoSalida, Nullable<Int32> _idSysAlmacen, Int32 _estadoSincronizacion, Nullable<Int32> _idSysAlmacenDestino)
        {
            // Builds the concrete SGAPedidoSalida and fills it through its virtual setters,
            // following the same equality and event rules as the constructor.
            SGAPedidoSalida entity = new SGAPedidoSalida();
			entity.IdPedidoSalida = _idPedidoSalida;
			entity.IdDocumento = _idDocumento;
			entity.TipoDocumento = _tipoDocumento;
			entity.IdCliente = _idCliente;
			entity.RazonSocial = _razonSocial;
			entity.IdPedidoDelCliente = _idPedidoDelCliente;
			entity.IdTransportista = _idTransportista;
			entity.MatriculaVehiculo = _matriculaVehiculo;
			entity.IdSysAlmacenTransito = _idSysAlmacenTransito;
			entity.FechaSalida = _fechaSalida;
			entity.IdDepartamento = _idDepartamento;
			entity.IdSysContenedor = _idSysContenedor;
			entity.CodigoContainer = _codigoContainer;
			entity.CodigoPrecintoContainer = _codigoPrecintoContainer;
			entity.MuelleDescarga = _muelleDescarga;
			entity.MuelleCargaDestino = _muelleCargaDestino;
			entity.ObservacionesPedido = _observacionesPedido;
			entity.EstadoPedidoSalida = _estadoPedidoSalida;
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.EstadoSincronizacion = _estadoSincronizacion;
			entity.IdSysAlmacenDestino = _idSysAlmacenDestino;
			// The instance is returned without AcceptChanges, so it has no snapshot and
			// IsPropertyChanged and HasDataChanged report true for it.
			return entity;
		}
		#endregion 
		
		#region Data Properties

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual long IdPedidoSalida
		{
			get{ return entityData.IdPedidoSalida; }
			set
			{
				// The guard stops events and state changes when the stored value is already equal;
				// for a long this is a plain numeric compare.
				if(entityData.IdPedidoSalida == value)
					return; 

				// Raised before the assignment, so ColumnChanging handlers receive the old value;
				// ColumnChanged below receives the new one.
				OnColumnChanging(SGAPedidoSalidaColumn.IdPedidoSalida, entityData.IdPedidoSalida);
				entityData.IdPedidoSalida = value;
				// Keeps the key object in step with the column; reading EntityId creates the key
				// on first use, so any change to this column materialises _entityId.
				EntityId.IdPedidoSalida = value;
				// Only Unchanged becomes Changed; Added or any other state is kept, so a new
				// entity stays Added however many columns are edited.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Raised after the state update, so handlers already see Changed; this call also
				// reaches OnEntityChanged and so the parent list.
				OnColumnChanged(SGAPedidoSalidaColumn.IdPedidoSalida, entityData.IdPedidoSalida);
				OnPropertyChanged(@"IdPedidoSalida");
			}
        }
        
		/// <summary>
		/// Gets or sets the original value contains the data that was in the table before changes.
		/// </summary>
        [Browsable(false)]
        public virtual long OriginalIdPedidoSalida
        {
			get{ return entityData.OriginalIdPedidoSalida; }
			set
			{
				// Writes the stored value with none of the equality check, events or EntityState
				// change that column setters perform; Copy and the data Clone methods carry it
				// over, but ValueEquals, GetHashCode and HasDataChanged ignore it.
				entityData.OriginalIdPedidoSalida = value;
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get{ return entityData.IdDocumento; }
			set
			{
				// String == compares content ordinally, so assigning an equal string from
				// elsewhere is a no-op, while null and "" count as different values.
				if(entityData.IdDocumento == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged(@"IdDocumento");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string TipoDocumento
		{
			get{ return entityData.TipoDocumento; }
			set
			{
				// Same rule as IdDocumento: an equal string skips events and leaves the state
				// alone.
				if(entityData.TipoDocumento == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged(@"TipoDocumento");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get{ return entityData.IdCliente; }
			set
			{
				// The ordinal string equality check also applies here, and to every other string
				// column below.
				if(entityData.IdCliente == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged(@"IdCliente");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string RazonSocial
		{
			get{ return entityData.RazonSocial; }
			set
			{
				// Casing matters: assigning the same text in different case counts as a change and
				// raises both events.
				if(entityData.RazonSocial == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.RazonSocial, entityData.RazonSocial);
				OnPropertyChanged(@"RazonSocial");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdPedidoDelCliente
		{
			get{ return entityData.IdPedidoDelCliente; }
			set
			{
				// A null assigned over a non-null value counts as a change and raises the events
				// with the old value.
				if(entityData.IdPedidoDelCliente == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdPedidoDelCliente, entityData.IdPedidoDelCliente);
				entityData.IdPedidoDelCliente = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdPedidoDelCliente, entityData.IdPedidoDelCliente);
				OnPropertyChanged(@"IdPedidoDelCliente");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdTransportista
		{
			get{ return entityData.IdTransportista; }
			set
			{
				// Same guard; an unchanged assignment never reaches the parent list.
				if(entityData.IdTransportista == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged(@"IdTransportista");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string MatriculaVehiculo
		{
			get{ return entityData.MatriculaVehiculo; }
			set
			{
				// A value longer than the limit set in AddValidationRules is still stored; the
				// length check lives in the validation rules, not here.
				if(entityData.MatriculaVehiculo == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged(@"MatriculaVehiculo");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual Nullable<Int32> IdSysAlmacenTransito
		{
			get{ return entityData.IdSysAlmacenTransito; }
			set
			{
				// Lifted == on Nullable<int>: null equals null, and null differs from 0, so
				// clearing a value to null does raise the events.
				if(entityData.IdSysAlmacenTransito == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdSysAlmacenTransito, entityData.IdSysAlmacenTransito);
				entityData.IdSysAlmacenTransito = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdSysAlmacenTransito, entityData.IdSysAlmacenTransito);
				OnPropertyChanged(@"IdSysAlmacenTransito");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual DateTime FechaSalida
		{
			get{ return entityData.FechaSalida; }
			set
			{
				// DateTime == compares ticks only, so a value that differs only in DateTimeKind is
				// treated as unchanged and is not stored.
				if(entityData.FechaSalida == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.FechaSalida, entityData.FechaSalida);
				entityData.FechaSalida = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.FechaSalida, entityData.FechaSalida);
				OnPropertyChanged(@"FechaSalida");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdDepartamento
		{
			get{ return entityData.IdDepartamento; }
			set
			{
				// The data default is string.Empty rather than null, so assigning null to a fresh
				// entity counts as a change.
				if(entityData.IdDepartamento == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged(@"IdDepartamento");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual Nullable<long> IdSysContenedor
		{
			get{ return entityData.IdSysContenedor; }
			set
			{
				// Nullable<long> compare: null versus a value is a change, and two equal values
				// are not.
				if(entityData.IdSysContenedor == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdSysContenedor, entityData.IdSysContenedor);
				entityData.IdSysContenedor = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdSysContenedor, entityData.IdSysContenedor);
				OnPropertyChanged(@"IdSysContenedor");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string CodigoContainer
		{
			get{ return entityData.CodigoContainer; }
			set
			{
				// Ordinal string check as above; the value is stored even when it exceeds its
				// validation length.
				if(entityData.CodigoContainer == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.CodigoContainer, entityData.CodigoContainer);
				entityData.CodigoContainer = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.CodigoContainer, entityData.CodigoContainer);
				OnPropertyChanged(@"CodigoContainer");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string CodigoPrecintoContainer
		{
			get{ return entityData.CodigoPrecintoContainer; }
			set
			{
				// Same guard; the old value goes to ColumnChanging and the new one to
				// ColumnChanged.
				if(entityData.CodigoPrecintoContainer == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				entityData.CodigoPrecintoContainer = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				OnPropertyChanged(@"CodigoPrecintoContainer");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string MuelleDescarga
		{
			get{ return entityData.MuelleDescarga; }
			set
			{
				// Same guard as the other string columns.
				if(entityData.MuelleDescarga == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.MuelleDescarga, entityData.MuelleDescarga);
				entityData.MuelleDescarga = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.MuelleDescarga, entityData.MuelleDescarga);
				OnPropertyChanged(@"MuelleDescarga");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string MuelleCargaDestino
		{
			get{ return entityData.MuelleCargaDestino; }
			set
			{
				// Same guard as the other string columns.
				if(entityData.MuelleCargaDestino == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.MuelleCargaDestino, entityData.MuelleCargaDestino);
				entityData.MuelleCargaDestino = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.MuelleCargaDestino, entityData.MuelleCargaDestino);
				OnPropertyChanged(@"MuelleCargaDestino");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string ObservacionesPedido
		{
			get{ return entityData.ObservacionesPedido; }
			set
			{
				// Same guard; this column has the largest length limit in AddValidationRules.
				if(entityData.ObservacionesPedido == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.ObservacionesPedido, entityData.ObservacionesPedido);
				entityData.ObservacionesPedido = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.ObservacionesPedido, entityData.ObservacionesPedido);
				OnPropertyChanged(@"ObservacionesPedido");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual Int32 EstadoPedidoSalida
		{
			get{ return entityData.EstadoPedidoSalida; }
			set
			{
				// Plain int compare; the data default is 0, so assigning 0 to a fresh entity does
				// nothing.
				if(entityData.EstadoPedidoSalida == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.EstadoPedidoSalida, entityData.EstadoPedidoSalida);
				entityData.EstadoPedidoSalida = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.EstadoPedidoSalida, entityData.EstadoPedidoSalida);
				OnPropertyChanged(@"EstadoPedidoSalida");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual Nullable<Int32> IdSysAlmacen
		{
			get{ return entityData.IdSysAlmacen; }
			set
			{
				// Nullable<int> compare, with null distinct from 0.
				if(entityData.IdSysAlmacen == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged(@"IdSysAlmacen");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual Int32 EstadoSincronizacion
		{
			get{ return entityData.EstadoSincronizacion; }
			set
			{
				// Plain int compare with default 0, the same as EstadoPedidoSalida.
				if(entityData.EstadoSincronizacion == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.EstadoSincronizacion, entityData.EstadoSincronizacion);
				entityData.EstadoSincronizacion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.EstadoSincronizacion, entityData.EstadoSincronizacion);
				OnPropertyChanged(@"EstadoSincronizacion");
			}
		}

		[DescriptionAttribute(@"")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual Nullable<Int32> IdSysAlmacenDestino
		{
			get{ return entityData.IdSysAlmacenDestino; }
			set
			{
				// Nullable<int> compare; this is the last column in TableColumns and in the
				// constructor order.
				if(entityData.IdSysAlmacenDestino == value)
					return; 

				OnColumnChanging(SGAPedidoSalidaColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SGAPedidoSalidaColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged(@"IdSysAlmacenDestino");
			}
		}
        
        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Almacen IdSysAlmacenSource
        {
            // Related-object properties read and write the data object directly, with no equality
            // check, events or EntityState change, and XmlIgnore keeps them out of XML
            // serialization. Setting one does not change the matching id column. Because they live
            // in entityData, edit backups and CancelChanges replace them too.
            get { return entityData.IdSysAlmacenSource; }
            set { entityData.IdSysAlmacenSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Almacen IdSysAlmacenDestinoSource
        {
            // Same pass-through as IdSysAlmacenSource, for the second Almacen slot.
            get { return entityData.IdSysAlmacenDestinoSource; }
            set { entityData.IdSysAlmacenDestinoSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Almacen IdSysAlmacenTransitoSource
        {
            // Same pass-through, for the third Almacen slot.
            get { return entityData.IdSysAlmacenTransitoSource; }
            set { entityData.IdSysAlmacenTransitoSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Clientes IdClienteSource
        {
            // Same pass-through; it is not tied to the IdCliente string.
            get { return entityData.IdClienteSource; }
            set { entityData.IdClienteSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Contenedor IdSysContenedorSource
        {
            // Same pass-through; it is not tied to the IdSysContenedor value.
            get { return entityData.IdSysContenedorSource; }
            set { entityData.IdSysContenedorSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Departamentos IdDepartamentoSource
        {
            // Same pass-through for the Departamentos object.
            get { return entityData.IdDepartamentoSource; }
            set { entityData.IdDepartamentoSource = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(false)]
        public virtual Transportistas IdTransportistaSource
        {
            // Same pass-through for the Transportistas object.
            get { return entityData.IdTransportistaSource; }
            set { entityData.IdTransportistaSource = value; }
        }
        /// <summary>
        /// Represents the collection of SGAExpedicionPedido objects associated with the current object.
        /// </summary>
        [Bindable(false)]
        public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
        {
            // The data object creates an empty list on first read, so this returns null only if
            // null was assigned; assigning replaces the list without any events.
            get { return entityData.SGAExpedicionPedidoCollection; }
            set { entityData.SGAExpedicionPedidoCollection = value; }
        }

        /// <summary>
        /// Represents the collection of SGALineaPedidoSalida objects associated with the current object.
        /// </summary>
        [Bindable(false)]
        public virtual TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
        {
            // Same lazy list as SGAExpedicionPedidoCollection, held in its own field.
            get { return entityData.SGALineaPedidoSalidaCollection; }
            set { entityData.SGALineaPedidoSalidaCollection = value; }
        }
		#endregion

		#region Whole Entity operations 
		
        /// <summary>
        /// Validation rules applied to SGAPedidoSalida objects from this class by default are specified here.
        /// </summary>
        protected override void AddValidationRules()
        {
            // Each rule pairs a property name with a display label, and the number is the maximum
            // length passed to StringMaxLength; for example, IdDocumento allows at most 30
            // characters.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedidoDelCliente", "Id Pedido Del Cliente", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
            // IdDepartamento is the only property given a NotNull rule here, added before its
            // length rule; its data default is string.Empty, not null.
            this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDepartamento", "Id Departamento"));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoContainer", "Codigo Container", 25));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPrecintoContainer", "Codigo Precinto Container", 25));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MuelleDescarga", "Muelle Descarga", 100));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MuelleCargaDestino", "Muelle Carga Destino", 100));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesPedido", "Observaciones Pedido", 255));

            // This is a static event, so one subscription receives the call for every instance,
            // with the instance as sender. It is raised last so handlers can add rules on top of
            // these defaults.
            if (SGAPedidoSalidaBase.AfterAddValidationRules != null) SGAPedidoSalidaBase.AfterAddValidationRules(this, new EntityEventArgs(this));
        }

		/// <summary>
		/// Gets the current SGAPedidoSalida object's associated database table name if any exists otherwise empty string.
		/// </summary>
		[Browsable(false),  XmlIgnore()]
		public override string TableName
		{
			get { return "SGAPedidoSalida"; }
		}

		/// <summary>
		/// Gets a string array of the current SGAPedidoSalida object's database table columns.
		/// </summary>
		[Browsable(false),  XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on every read, so callers may change it freely; the order
			// matches the constructor and CreateSGAPedidoSalida parameters.
			get { return new string[] {"IdPedidoSalida", "IdDocumento", "TipoDocumento", "IdCliente", "RazonSocial", "IdPedidoDelCliente", "IdTransportista", "MatriculaVehiculo", "IdSysAlmacenTransito", "FechaSalida", "IdDepartamento", "IdSysContenedor", "CodigoContainer", "CodigoPrecintoContainer", "MuelleDescarga", "MuelleCargaDestino", "ObservacionesPedido", "EstadoPedidoSalida", "IdSysAlmacen", "EstadoSincronizacion", "IdSysAlmacenDestino"}; }
		}
		#endregion

        #region ICloneable Members
        /// <summary>
		/// Occurs when adding a new object is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is set, no handler is called at all.
			if (SuppressEntityEvents)
				return;

            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot make the invoke hit null.
            CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Binding code may call BeginEdit more than once for a single edit; only the first
			// call takes a backup, so a later call cannot capture already edited values.
			if(inTxn == false)
			{
				// entityData.Clone() also copies related objects and any child lists already
				// created, through MakeCopyOf; any of these without ICloneable makes this throw
				// NotSupportedException.
				backupData = this.entityData.Clone() as SGAPedidoSalidaEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// Outside an edit, CancelEdit does nothing.
			if(inTxn == true)
			{
				// Restoring the whole data object also restores EntityState, so an Unchanged row
				// edited to Changed goes back to Unchanged; no column or property-change events
				// are raised for the reverted values.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that binding created (bindingIsNew) is taken out of its list on cancel, so
				// an abandoned new row disappears from the collection.
				if(bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove((SGAPedidoSalida)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn == true)
			{
				// The backup is dropped and the edited values are kept.
				backupData = null;

				// Only a dirty entity changes state; an edit that changed nothing leaves
				// EntityState as it was.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						// A row created through binding becomes Added once it actually holds
						// edits.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						// An existing row follows the same Unchanged to Changed rule as the
						// setters.
						if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				// Cleared even when nothing was edited, so a later edit of the same row is treated
				// as an existing row and never triggers removal on cancel.
				bindingIsNew = false;
				inTxn = false;
			}
		}					

		/// <summary>
		/// Returns the parent collection object.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Anything that is not a TList<SGAPedidoSalida>, including null, leaves the field
				// null, and list notification and removal then stop without error.
				this.parentCollection = value as TList<SGAPedidoSalida>;
			}
		}

		private void OnEntityChanged()
		{
			// All three conditions must hold (events on, no edit open, a list attached), so
			// changes made between BeginEdit and EndEdit never reach the list through this path.
			if(SuppressEntityEvents == false && inTxn == false && parentCollection != null)
			{
				// Passes this entity as the derived SGAPedidoSalida type the list holds.
				parentCollection.EntityChanged(this as SGAPedidoSalida);
			}
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Contains the existing copies of the objects.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
        protected virtual SGAPedidoSalida Copy(IDictionary existingCopies)
        {
            // A null map starts a new copy graph; nested calls receive the same map, so each
            // object reached is looked up there before it is copied again.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

            SGAPedidoSalida copy = new SGAPedidoSalida();
            // This entity is registered with its copy before any related object is copied, so
            // anything that leads back here finds the copy in the map. Only the Add depends on the
            // check; every statement below runs in all cases.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
                // With events suppressed on the copy, the setters below raise no ColumnChanging or
                // ColumnChanged and do not notify a parent list.
                copy.SuppressEntityEvents = true;
				copy.IdPedidoSalida = this.IdPedidoSalida;
				// OriginalIdPedidoSalida has no setter logic, so it is copied directly.
				copy.OriginalIdPedidoSalida = this.OriginalIdPedidoSalida;
				copy.IdDocumento = this.IdDocumento;
				copy.TipoDocumento = this.TipoDocumento;
				copy.IdCliente = this.IdCliente;
				copy.RazonSocial = this.RazonSocial;
				copy.IdPedidoDelCliente = this.IdPedidoDelCliente;
				copy.IdTransportista = this.IdTransportista;
				copy.MatriculaVehiculo = this.MatriculaVehiculo;
				copy.IdSysAlmacenTransito = this.IdSysAlmacenTransito;
				copy.FechaSalida = this.FechaSalida;
				copy.IdDepartamento = this.IdDepartamento;
				copy.IdSysContenedor = this.IdSysContenedor;
				copy.CodigoContainer = this.CodigoContainer;
				copy.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				copy.MuelleDescarga = this.MuelleDescarga;
				copy.MuelleCargaDestino = this.MuelleCargaDestino;
				copy.ObservacionesPedido = this.ObservacionesPedido;
				copy.EstadoPedidoSalida = this.EstadoPedidoSalida;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.EstadoSincronizacion = this.EstadoSincronizacion;
				copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;

                // For each related object, a copy already in the map is reused; otherwise the
                // object is copied through MakeCopyOf with the same map. Lookup uses the related
                // type's Equals and GetHashCode.
                if (this.IdSysAlmacenSource != null)
					if (existingCopies.Contains(this.IdSysAlmacenSource))
						copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					else
						copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;

                // Same reuse-or-copy step for the destination Almacen.
                if (this.IdSysAlmacenDestinoSource != null)
					if (existingCopies.Contains(this.IdSysAlmacenDestinoSource))
						copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
					else
						copy.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;

                // Same reuse-or-copy step for the transit Almacen.
                if (this.IdSysAlmacenTransitoSource != null)
					if (existingCopies.Contains(this.IdSysAlmacenTransitoSource))
						copy.IdSysAlmacenTransitoSource = existingCopies[this.IdSysAlmacenTransitoSource] as Almacen;
					else
						copy.IdSysAlmacenTransitoSource = MakeCopyOf(this.IdSysAlmacenTransitoSource, existingCopies) as Almacen;

                // Same reuse-or-copy step for the Clientes object.
                if (this.IdClienteSource != null)
					if (existingCopies.Contains(this.IdClienteSource))
						copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
					else
						copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;

                // Same reuse-or-copy step for the Contenedor object.
                if (this.IdSysContenedorSource != null)
					if (existingCopies.Contains(this.IdSysContenedorSource))
						copy.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
					else
						copy.IdSysContenedorSource = MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;

                // Same reuse-or-copy step for the Departamentos object.
                if (this.IdDepartamentoSource != null)
					if (existingCopies.Contains(this.IdDepartamentoSource))
						copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
					else
						copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;

                // Same reuse-or-copy step for the Transportistas object.
                if (this.IdTransportistaSource != null)
					if (existingCopies.Contains(this.IdTransportistaSource))
						copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
					else
						copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;

                // Custom fields are copied by name through SetPropertyValue, using each key's
                // ToString as the property name.
                foreach (DictionaryEntry field in this.CustomFields)
                    copy.SetPropertyValue(field.Key.ToString(), field.Value);

                // Reading the property creates an empty list on this entity if none existed, so
                // the copy always receives a list. The list is copied through MakeCopyOf with the
                // shared map, and a list type without ICloneableEx or ICloneable makes this throw
                // NotSupportedException.
                copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
                copy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>)MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
                // Set after all other assignments, so the copy ends with exactly the source's
                // state whatever the setters did.
                copy.EntityState = this.EntityState;

                // Events are turned back on only after the copy is complete, so handlers attached
                // later see its changes.
                copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual SGAPedidoSalida Copy()
		{
			// Starts a new copy graph with a fresh map.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // ICloneable entry point; same result as Copy(), typed as object.
            return this.Copy(null);
        }
        
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
            // ICloneableEx entry point, reached through MakeCopyOf(x, map) when another object's
            // copy leads here, so the caller's map is kept.
            return this.Copy(existingCopies);
        }
        
		/// <summary>
		/// Copy of the given object.
		/// </summary>
        public static object MakeCopyOf(object x)
        {
            // Null passes through as null, so callers need no check of their own.
            if (x == null)
                return null;

            // Only the single-argument Clone is used, so no copy map is passed on and repeated
            // references are not recognised here.
            if (x is ICloneable)
            {
                return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

		/// <summary>
		/// Copy of the given object.
		/// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;

            // ICloneableEx is tried first so the map travels into the nested copy; plain
            // ICloneable is the fallback, and from there on the map is lost.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx) x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual SGAPedidoSalida DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than Copy; what gets copied is decided there.
			return EntityHelper.Clone<SGAPedidoSalida>(this as SGAPedidoSalida);
		}
		
        #endregion

		#region Public Methods

		/// <summary>
		/// Rejects changes made to the existing property values for an SGAPedidoSalidaBase object.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, which may remove a binding-new row from its parent
			// list.
			System.ComponentModel.IEditableObject editable = this;
			editable.CancelEdit();
			// The data object is replaced outright, so EntityState, related objects and child
			// lists all come from the source chosen below.
			entityData = null;
            if (_originalData != null)
            {
                // Restores from a clone, so later edits do not alter the snapshot and
                // CancelChanges can be called again.
                entityData = _originalData.Clone() as SGAPedidoSalidaEntityData;
            }
            else
            {
                // With no snapshot, the entity resets to defaults with state Added; in neither
                // branch are column or property-change events raised.
                entityData = new SGAPedidoSalidaEntityData();
            }
		}

		/// <summary>
		/// Accepts changes made to the property values for an SGAPedidoSalidaBase object.
		/// </summary>
        public override void AcceptChanges()
        {
            // The base runs first, so the snapshot includes any EntityState change it makes.
            base.AcceptChanges();
            _originalData = null;
            // Clones the current data, so the baseline is unaffected by further edits; the clone
            // also copies related objects and child lists already created.
            _originalData = entityData.Clone() as SGAPedidoSalidaEntityData;
        }


		/// <summary>
		/// Returns whether the specifed column has been changed.
		/// </summary>
		public bool IsPropertyChanged(SGAPedidoSalidaColumn column)
		{
			// _originalData is set only by AcceptChanges; before that the entity counts as
			// changed. A column not listed here counts as unchanged.
			if (_originalData == null)
				return true;
			// Each case compares one column's current value with the snapshot, using ordinal
			// string inequality and lifted nullable inequality; for example, IdSysAlmacen 3
			// against a snapshot of null returns true.
			switch(column)
			{
			case SGAPedidoSalidaColumn.IdPedidoSalida:
				return entityData.IdPedidoSalida != _originalData.IdPedidoSalida;
			case SGAPedidoSalidaColumn.IdDocumento:
				return entityData.IdDocumento != _originalData.IdDocumento;
			case SGAPedidoSalidaColumn.TipoDocumento:
				return entityData.TipoDocumento != _originalData.TipoDocumento;
			case SGAPedidoSalidaColumn.IdCliente:
				return entityData.IdCliente != _originalData.IdCliente;
			case SGAPedidoSalidaColumn.RazonSocial:
				return entityData.RazonSocial != _originalData.RazonSocial;
			case SGAPedidoSalidaColumn.IdPedidoDelCliente:
				return entityData.IdPedidoDelCliente != _originalData.IdPedidoDelCliente;
			case SGAPedidoSalidaColumn.IdTransportista:
				return entityData.IdTransportista != _originalData.IdTransportista;
			case SGAPedidoSalidaColumn.MatriculaVehiculo:
				return entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
			case SGAPedidoSalidaColumn.IdSysAlmacenTransito:
				return entityData.IdSysAlmacenTransito != _originalData.IdSysAlmacenTransito;
			case SGAPedidoSalidaColumn.FechaSalida:
				return entityData.FechaSalida != _originalData.FechaSalida;
			case SGAPedidoSalidaColumn.IdDepartamento:
				return entityData.IdDepartamento != _originalData.IdDepartamento;
			case SGAPedidoSalidaColumn.IdSysContenedor:
				return entityData.IdSysContenedor != _originalData.IdSysContenedor;
			case SGAPedidoSalidaColumn.CodigoContainer:
				return entityData.CodigoContainer != _originalData.CodigoContainer;
			case SGAPedidoSalidaColumn.CodigoPrecintoContainer:
				return entityData.CodigoPrecintoContainer != _originalData.CodigoPrecintoContainer;
			case SGAPedidoSalidaColumn.MuelleDescarga:
				return entityData.MuelleDescarga != _originalData.MuelleDescarga;
			case SGAPedidoSalidaColumn.MuelleCargaDestino:
				return entityData.MuelleCargaDestino != _originalData.MuelleCargaDestino;
			case SGAPedidoSalidaColumn.ObservacionesPedido:
				return entityData.ObservacionesPedido != _originalData.ObservacionesPedido;
			case SGAPedidoSalidaColumn.EstadoPedidoSalida:
				return entityData.EstadoPedidoSalida != _originalData.EstadoPedidoSalida;
			case SGAPedidoSalidaColumn.IdSysAlmacen:
				return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			case SGAPedidoSalidaColumn.EstadoSincronizacion:
				return entityData.EstadoSincronizacion != _originalData.EstadoSincronizacion;
			case SGAPedidoSalidaColumn.IdSysAlmacenDestino:
				return entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
			default:
				return false;
			}
		}

		/// <summary>
		/// Returns whether the data for this entity have changed already.
		/// </summary>
		public bool HasDataChanged()
		{
			// The checks use ||, so once one field differs the rest are not compared. Like
			// IsPropertyChanged, this counts the entity as changed before the first AcceptChanges.
			bool result = false;
			if (_originalData == null)
				return true;
			// Only the 21 columns are compared; OriginalIdPedidoSalida, related objects, child
			// lists and EntityState never affect the result.
			result = result || entityData.IdPedidoSalida != _originalData.IdPedidoSalida; 
			result = result || entityData.IdDocumento != _originalData.IdDocumento; 
			result = result || entityData.TipoDocumento != _originalData.TipoDocumento; 
			result = result || entityData.IdCliente != _originalData.IdCliente; 
			result = result || entityData.RazonSocial != _originalData.RazonSocial; 
			result = result || entityData.IdPedidoDelCliente != _originalData.IdPedidoDelCliente; 
			result = result || entityData.IdTransportista != _originalData.IdTransportista; 
			result = result || entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo; 
			result = result || entityData.IdSysAlmacenTransito != _originalData.IdSysAlmacenTransito; 
			result = result || entityData.FechaSalida != _originalData.FechaSalida; 
			result = result || entityData.IdDepartamento != _originalData.IdDepartamento; 
			result = result || entityData.IdSysContenedor != _originalData.IdSysContenedor; 
			result = result || entityData.CodigoContainer != _originalData.CodigoContainer; 
			result = result || entityData.CodigoPrecintoContainer != _originalData.CodigoPrecintoContainer; 
			result = result || entityData.MuelleDescarga != _originalData.MuelleDescarga; 
			result = result || entityData.MuelleCargaDestino != _originalData.MuelleCargaDestino; 
			result = result || entityData.ObservacionesPedido != _originalData.ObservacionesPedido; 
			result = result || entityData.EstadoPedidoSalida != _originalData.EstadoPedidoSalida; 
			result = result || entityData.IdSysAlmacen != _originalData.IdSysAlmacen; 
			result = result || entityData.EstadoSincronizacion != _originalData.EstadoSincronizacion; 
			result = result || entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino; 
			return result;
		}
		
		#endregion 
		
		#region Public Properties		
	
		/// <summary>
		/// Gets the SGAPedidoSalida object this object is dependent upon using the original version of the data
		/// </summary>
		public SGAPedidoSalida GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its 21 column values only, without
			// related objects, child lists or OriginalIdPedidoSalida. Without one, the result is a
			// Clone of the current entity, so it shows current rather than original values.
			if(_originalData != null)
				return SGAPedidoSalida.CreateSGAPedidoSalida(_originalData.IdPedidoSalida, _originalData.IdDocumento, _originalData.TipoDocumento, _originalData.IdCliente, _originalData.RazonSocial, _originalData.IdPedidoDelCliente, _originalData.IdTransportista, _originalData.MatriculaVehiculo, _originalData.IdSysAlmacenTransito, _originalData.FechaSalida, _originalData.IdDepartamento, _originalData.IdSysContenedor, _originalData.CodigoContainer, _originalData.CodigoPrecintoContainer, _originalData.MuelleDescarga, _originalData.MuelleCargaDestino, _originalData.ObservacionesPedido, _originalData.EstadoPedidoSalida, _originalData.IdSysAlmacen, _originalData.EstadoSincronizacion, _originalData.IdSysAlmacenDestino);
			else
				return (SGAPedidoSalida) this.Clone();
		}
		#endregion

        #region Equals and Hash

        /// <summary>
        /// See .NET framework specification of ValueEquals().
        /// </summary>
        public override bool Equals(object Object1)
        {
            // DBNull and types outside this hierarchy compare unequal. Distinct instances with
            // equal column values compare equal, which also makes Hashtable lookups, such as the
            // copy map in Copy, treat them as one key.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is SGAPedidoSalidaBase)
                return SGAPedidoSalidaBase.ValueEquals(this, (SGAPedidoSalidaBase) Object1);
            else
                return false;
        }

        /// <summary>
        /// Returns a hash code built from the property values.
        /// </summary>
        public override int GetHashCode()
        {
            // XORs per-column hashes. Null strings and nullables hash as string.Empty, and
            // nullable values hash through their text, so IdSysAlmacen 7 hashes as "7". The result
            // changes whenever a column changes, so an entity must not be edited while it is a key
            // in a hash table.
            return (this.IdPedidoSalida.GetHashCode() ^
                (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ 
                (this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString()).GetHashCode() ^ 
                (this.IdCliente == null ? string.Empty : this.IdCliente.ToString()).GetHashCode() ^ 
                (this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString()).GetHashCode() ^ 
                (this.IdPedidoDelCliente == null ? string.Empty : this.IdPedidoDelCliente.ToString()).GetHashCode() ^ 
                (this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()).GetHashCode() ^ 
                (this.MatriculaVehiculo == null ? string.Empty : this.MatriculaVehiculo.ToString()).GetHashCode() ^ 
                (!this.IdSysAlmacenTransito.HasValue ? string.Empty : this.IdSysAlmacenTransito.ToString()).GetHashCode() ^ 
                this.FechaSalida.GetHashCode() ^ 
                (this.IdDepartamento == null ? string.Empty : this.IdDepartamento).GetHashCode() ^ 
                (!this.IdSysContenedor.HasValue ? string.Empty : this.IdSysContenedor.ToString()).GetHashCode() ^ 
                (this.CodigoContainer == null ? string.Empty : this.CodigoContainer.ToString()).GetHashCode() ^ 
                (this.CodigoPrecintoContainer == null ? string.Empty : this.CodigoPrecintoContainer.ToString()).GetHashCode() ^ 
                (this.MuelleDescarga == null ? string.Empty : this.MuelleDescarga.ToString()).GetHashCode() ^ 
                (this.MuelleCargaDestino == null ? string.Empty : this.MuelleCargaDestino.ToString()).GetHashCode() ^ 
                (this.ObservacionesPedido == null ? string.Empty : this.ObservacionesPedido.ToString()).GetHashCode() ^ 
                this.EstadoPedidoSalida.GetHashCode() ^ 
                (!this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
                this.EstadoSincronizacion.GetHashCode() ^ 
                (!this.IdSysAlmacenDestino.HasValue ? string.Empty : this.IdSysAlmacenDestino.ToString()).GetHashCode());
        }
        
        /// <summary>
        /// Compares the property values with those of another SGAPedidoSalidaBase object.
        /// </summary>
        public virtual bool Equals(SGAPedidoSalidaBase toObject)
        {
            // A null argument gives false here; ValueEquals would treat only two nulls as equal.
            if (toObject == null) return false;
            return SGAPedidoSalidaBase.ValueEquals(this, toObject);
        }

        /// <summary>
        /// See .NET framework specification of ValueEquals().
        /// </summary>
        public static bool ValueEquals(SGAPedidoSalidaBase Object1, SGAPedidoSalidaBase Object2)
        {
                // Two nulls count as equal, and exactly one null counts as unequal.
                if (Object1 == null && Object2 == null)
                {
                    return true;
                }
                else if (((Object1 == null) && (Object2 != null)) || (Object1 != null) && (Object2 == null))
                {
                    return false;
                }
                else
                {
                    // All 21 columns are checked without an early exit, and any difference makes
                    // the result false; OriginalIdPedidoSalida, related objects, child lists and
                    // EntityState are not compared.
                    bool equal = true;
                    if (Object1.IdPedidoSalida != Object2.IdPedidoSalida)
                    {
                        equal = false;
                    }

                    // The two branches together give: both null means equal, one null means
                    // unequal, otherwise an ordinal content compare. The same pattern repeats for
                    // each string column below.
                    if ((Object1.IdDocumento != null) && (Object2.IdDocumento != null))
                    {
                        if (Object1.IdDocumento != Object2.IdDocumento)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdDocumento == null) ^ (Object2.IdDocumento == null))
                    {
                        equal = false;
                    }

                    if ((Object1.TipoDocumento != null) && (Object2.TipoDocumento != null))
                    {
                        if (Object1.TipoDocumento != Object2.TipoDocumento)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.TipoDocumento == null) ^ (Object2.TipoDocumento == null))
                    {
                        equal = false;
                    }

                    if ((Object1.IdCliente != null) && (Object2.IdCliente != null))
                    {
                        if (Object1.IdCliente != Object2.IdCliente)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdCliente == null) ^ (Object2.IdCliente == null))
                    {
                        equal = false;
                    }

                    if ((Object1.RazonSocial != null) && (Object2.RazonSocial != null))
                    {
                        if (Object1.RazonSocial != Object2.RazonSocial)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.RazonSocial == null) ^ (Object2.RazonSocial == null))
                    {
                        equal = false;
                    }

                    if ((Object1.IdPedidoDelCliente != null) && (Object2.IdPedidoDelCliente != null))
                    {
                        if (Object1.IdPedidoDelCliente != Object2.IdPedidoDelCliente)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdPedidoDelCliente == null) ^ (Object2.IdPedidoDelCliente == null))
                    {
                        equal = false;
                    }

                    if ((Object1.IdTransportista != null) && (Object2.IdTransportista != null))
                    {
                        if (Object1.IdTransportista != Object2.IdTransportista)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdTransportista == null) ^ (Object2.IdTransportista == null))
                    {
                        equal = false;
                    }

                    if ((Object1.MatriculaVehiculo != null) && (Object2.MatriculaVehiculo != null))
                    {
                        if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.MatriculaVehiculo == null) ^ (Object2.MatriculaVehiculo == null))
                    {
                        equal = false;
                    }

                    // Same null handling for Nullable<int>, so null against 0 is unequal.
                    if ((Object1.IdSysAlmacenTransito != null) && (Object2.IdSysAlmacenTransito != null))
                    {
                        if (Object1.IdSysAlmacenTransito != Object2.IdSysAlmacenTransito)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdSysAlmacenTransito == null) ^ (Object2.IdSysAlmacenTransito == null))
                    {
                        equal = false;
                    }

                    // DateTime inequality compares ticks and ignores DateTimeKind.
                    if (Object1.FechaSalida != Object2.FechaSalida)
                    {
                        equal = false;
                    }

                    // A direct string comparison, which already treats two nulls as equal and null
                    // against a value as unequal.
                    if (Object1.IdDepartamento != Object2.IdDepartamento)
                    {
                        equal = false;
                    }

                    if ((Object1.IdSysContenedor != null) && (Object2.IdSysContenedor != null))
                    {
                        if (Object1.IdSysContenedor != Object2.IdSysContenedor)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdSysContenedor == null) ^ (Object2.IdSysContenedor == null))
                    {
                        equal = false;
                    }

                    if ((Object1.CodigoContainer != null) && (Object2.CodigoContainer != null))
                    {
                        if (Object1.CodigoContainer != Object2.CodigoContainer)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.CodigoContainer == null) ^ (Object2.CodigoContainer == null))
                    {
                        equal = false;
                    }

                    if ((Object1.CodigoPrecintoContainer != null) && (Object2.CodigoPrecintoContainer != null))
                    {
                        if (Object1.CodigoPrecintoContainer != Object2.CodigoPrecintoContainer)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.CodigoPrecintoContainer == null) ^ (Object2.CodigoPrecintoContainer == null))
                    {
                        equal = false;
                    }

                    if ((Object1.MuelleDescarga != null) && (Object2.MuelleDescarga != null))
                    {
                        if (Object1.MuelleDescarga != Object2.MuelleDescarga)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.MuelleDescarga == null) ^ (Object2.MuelleDescarga == null))
                    {
                        equal = false;
                    }

                    if ((Object1.MuelleCargaDestino != null) && (Object2.MuelleCargaDestino != null))
                    {
                        if (Object1.MuelleCargaDestino != Object2.MuelleCargaDestino)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.MuelleCargaDestino == null) ^ (Object2.MuelleCargaDestino == null))
                    {
                        equal = false;
                    }

                    if ((Object1.ObservacionesPedido != null) && (Object2.ObservacionesPedido != null))
                    {
                        if (Object1.ObservacionesPedido != Object2.ObservacionesPedido)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.ObservacionesPedido == null) ^ (Object2.ObservacionesPedido == null))
                    {
                        equal = false;
                    }

                    if (Object1.EstadoPedidoSalida != Object2.EstadoPedidoSalida)
                    {
                        equal = false;
                    }

                    // Same nullable pattern as IdSysAlmacenTransito.
                    if ((Object1.IdSysAlmacen != null) && (Object2.IdSysAlmacen != null))
                    {
                        if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null))
                    {
                        equal = false;
                    }

                    if (Object1.EstadoSincronizacion != Object2.EstadoSincronizacion)
                    {
                        equal = false;
                    }
                    
                    // Last column checked; the loop-free sequence then returns the accumulated
                    // flag.
                    if ((Object1.IdSysAlmacenDestino != null) && (Object2.IdSysAlmacenDestino != null))
                    {
                        if (Object1.IdSysAlmacenDestino != Object2.IdSysAlmacenDestino)
                        {
                            equal = false;
                        }
                    }
                    else if ((Object1.IdSysAlmacenDestino == null) ^ (Object2.IdSysAlmacenDestino == null))
                    {
                        equal = false;
                    }
                    return equal;
                }
        }
	
		#endregion

        #region IComponent Members

        /// <summary>
        /// ISite
        /// </summary>
        [XmlIgnore(), SoapIgnore()]
        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return _site;
            }
            set
            {
                // The site is only stored; nothing in this class reads it.
                _site = value;
            }
        }

        private ISite _site = null;

        /// <summary>
        /// Not serialized, so Disposed subscribers do not travel with a serialized entity.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Dispose.
        /// </summary>
        public virtual void Dispose()
        {
            // The list link is cleared before Disposed is raised, so handlers see the entity
            // already detached.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Dispose IDisposable objects.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposed is raised only on the disposing path, which Dispose() takes.
            if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler!=null) handler(this, EventArgs.Empty);
            }
        }

        #endregion

		#region EntityId

		[XmlIgnore]
		public virtual SGAPedidoSalidaKey EntityId
		{
			get
			{
				// Created on first read, holding a reference to this entity.
				if ( _entityId == null )
				{
                    _entityId = new SGAPedidoSalidaKey(this);
				}
				return _entityId;
			}
			set
			{
				// Allow this to happen because certain circumstance require the ability to 
                // set this value to null.
                if (value != null)
                {
                    // A key assigned from outside is pointed back at this entity; null is stored
                    // as is, and the next read then builds a fresh key.
                    value.Entity = this;
                }
                _entityId = value;
			}		
		}

        #endregion

        #region EntityTrackingKey

        /// <summary>
        /// Gets or sets the state of this entity.
        /// </summary>
        [Browsable(false), XmlIgnore()]
        public override EntityState EntityState
        {
            get
            {
                // State lives in entityData, so swapping the data object (CancelEdit,
                // CancelChanges) swaps the state as well.
                return entityData.EntityState;
            }
            set
            {
                // Stored with no validation and no events.
                entityData.EntityState = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that identifies this object instance.
        /// </summary>
        [XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
                // Built once and cached: IdPedidoSalida 42 gives "SGAPedidoSalida|42", and a later
                // change to IdPedidoSalida leaves the cached value as it was.
                if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("SGAPedidoSalida").Append("|").Append( IdPedidoSalida.ToString()).ToString();
                return entityTrackingKey;
            }
            set
            {
                // Null is ignored, so this setter cannot clear the cache to force the key to be
                // rebuilt.
                if (value != null)
                    this.entityTrackingKey = value;
            }
        }

        #endregion
        #region ToString Method

		/// <summary>
		/// Returns the property values for the business object as a string.
		/// </summary>
		public override System.String ToString()
		{
            // The first line is the runtime type ({22}), then each column on its own "- Name:
            // value" line, with {21} as Environment.NewLine. Null strings and nullables print as
            // empty, and InvariantCulture fixes number and date formatting; an entity with id 42
            // starts with its type name, a newline, then "- IdPedidoSalida: 42".
            return string.Format(CultureInfo.InvariantCulture, @"{22}{21}- IdPedidoSalida: {0}{21}- IdDocumento: {1}{21}- TipoDocumento: {2}{21}- IdCliente: {3}{21}- RazonSocial: {4}{21}- IdPedidoDelCliente: {5}{21}- IdTransportista: {6}{21}- MatriculaVehiculo: {7}{21}- IdSysAlmacenTransito: {8}{21}- FechaSalida: {9}{21}- IdDepartamento: {10}{21}- IdSysContenedor: {11}{21}- CodigoContainer: {12}{21}- CodigoPrecintoContainer: {13}{21}- MuelleDescarga: {14}{21}- MuelleCargaDestino: {15}{21}- ObservacionesPedido: {16}{21}- EstadoPedidoSalida: {17}{21}- IdSysAlmacen: {18}{21}- EstadoSincronizacion: {19}{21}- IdSysAlmacenDestino: {20}{21}", this.IdPedidoSalida, this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString(), this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString(), this.IdCliente == null ? string.Empty : this.IdCliente.ToString(), this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString(), this.IdPedidoDelCliente == null ? string.Empty : this.IdPedidoDelCliente.ToString(), this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString(), this.MatriculaVehiculo == null ? string.Empty : this.MatriculaVehiculo.ToString(), !this.IdSysAlmacenTransito.HasValue ? string.Empty : this.IdSysAlmacenTransito.ToString(), this.FechaSalida, this.IdDepartamento, !this.IdSysContenedor.HasValue ? string.Empty : this.IdSysContenedor.ToString(), this.CodigoContainer == null ? string.Empty : this.CodigoContainer.ToString(), this.CodigoPrecintoContainer == null ? string.Empty : this.CodigoPrecintoContainer.ToString(), this.MuelleDescarga == null ? string.Empty : this.MuelleDescarga.ToString(), this.MuelleCargaDestino == null ? string.Empty : this.MuelleCargaDestino.ToString(), this.ObservacionesPedido == null ? string.Empty : this.ObservacionesPedido.ToString(), this.EstadoPedidoSalida, !this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString(), this.EstadoSincronizacion, !this.IdSysAlmacenDestino.HasValue ? string.Empty : this.IdSysAlmacenDestino.ToString(), Environment.NewLine, this.GetType());
		}
		
		#endregion



		#region OnColumnChanging/OnColumnChanged

		/// <summary>
		/// Occurs before the value of a property (indentified by the column enumeration value associated) is changed.
		/// </summary>
		public virtual void OnColumnChanging(SGAPedidoSalidaColumn column)
		{
			// This overload passes null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after the value of a property (indentified by the column enumeration value associated) is changed.
		/// </summary>
		public virtual void OnColumnChanged(SGAPedidoSalidaColumn column)
		{
			// This overload passes null as the value and still reaches OnEntityChanged.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before the value of a property (indentified by the column enumeration value associated) is changed.
		/// </summary>
		public virtual void OnColumnChanging(SGAPedidoSalidaColumn column, object value)
		{
			// Suppression, as set by Copy, silences ColumnChanging and ColumnChanged alike.
			if (SuppressEntityEvents) 
				return; 

			// A local copy of the delegate guards against an unsubscribe between the check and the
			// call.
			SGAPedidoSalidaEventHandler handler = ColumnChanging;
			if( handler != null)
			{
				handler(this, new SGAPedidoSalidaEventArgs(column, value));
			}
		}
		/// <summary>
		/// Occurs after the value of a property (indentified by the column enumeration value associated) is changed.
		/// </summary>
		public virtual void OnColumnChanged(SGAPedidoSalidaColumn column, object value)
		{
			if (SuppressEntityEvents) 
				return; 

			SGAPedidoSalidaEventHandler handler = ColumnChanged;
			if( handler != null)
			{
				handler(this, new SGAPedidoSalidaEventArgs(column, value));
			}

			// The parent list is notified only after ColumnChanged handlers and only under
			// OnEntityChanged's own checks; OnColumnChanging never notifies the list.
			OnEntityChanged();
		}
		#endregion

        /// <summary>
        /// Gets the entity data associated with this instance.
        /// <remarks>This is NOT the entity.</remarks>
        /// </summary>
        /// <value>The entity data.</value>
        [Browsable(false)]
        public SGAPedidoSalidaEntityData OriginalData
        {
            get
            {
                // Returns the snapshot object itself, not a copy, so changing it changes the
                // baseline used by IsPropertyChanged, HasDataChanged and CancelChanges.
                return _originalData;
            }
        }

        [Browsable(false)]
        public override bool IsInternal
        {
            get
            {
                // A constant false for every instance of this class.
                return false;
            }
        }
        #region Inner Class SGAPedidoSalidaEntityData

        /// <summary>
        /// This class is used to associate an SGAPedidoSalida object with all of its data and keep management of that data seperate from the actual business object.
        /// It also holds the objects from tables related to this object via foreign keys.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable()]
	    public class SGAPedidoSalidaEntityData : System.ICloneable, ICloneableEx 
        {
			#region SGAPedidoSalidaEntityData Data Properties

			/// <summary>
			/// Every new data object starts Added, including the one CancelChanges creates without
			/// a snapshot; both Clone methods overwrite it with the source state.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			/// <summary>
			/// Public fields; only the entity's setters raise events and track state, so writing
			/// these directly bypasses change tracking.
			/// </summary>
			public long IdPedidoSalida;
			public long OriginalIdPedidoSalida;
			public string IdDocumento = null;
			public string TipoDocumento = null;
			public string IdCliente = null;
			public string RazonSocial = null;
			public string IdPedidoDelCliente = null;
			public string IdTransportista = null;
			public string MatriculaVehiculo = null;
			public Nullable<Int32> IdSysAlmacenTransito = null;
			/// <summary>
			/// DateTime.MinValue is the default for the non-nullable date, so the setter treats
			/// assigning MinValue to a fresh entity as no change.
			/// </summary>
			public DateTime FechaSalida = DateTime.MinValue;
			/// <summary>
			/// Defaults to string.Empty, unlike the other strings, which default to null.
			/// </summary>
			public string IdDepartamento = string.Empty;
			public Nullable<long> IdSysContenedor = null;
			public string CodigoContainer = null;
			public string CodigoPrecintoContainer = null;
			public string MuelleDescarga = null;
			public string MuelleCargaDestino = null;
			public string ObservacionesPedido = null;
			/// <summary>
			/// Both int status columns default to 0.
			/// </summary>
			public Int32 EstadoPedidoSalida = 0;
			public Nullable<Int32> IdSysAlmacen = null;
			public Int32 EstadoSincronizacion = 0;
			public Nullable<Int32> IdSysAlmacenDestino = null;
			#endregion

			#region SGAPedidoSalidaEntityData Source Foreign Key Properties

			private Almacen _idSysAlmacenSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}

			private Almacen _idSysAlmacenDestinoSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenDestinoSource
			{
				get { return _idSysAlmacenDestinoSource; }
				set { _idSysAlmacenDestinoSource = value; }
			}

			private Almacen _idSysAlmacenTransitoSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenTransitoSource
			{
				get { return _idSysAlmacenTransitoSource; }
				set { _idSysAlmacenTransitoSource = value; }
			}

			private Clientes _idClienteSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get { return _idClienteSource; }
				set { _idClienteSource = value; }
			}

			private Contenedor _idSysContenedorSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Contenedor IdSysContenedorSource
			{
				get { return _idSysContenedorSource; }
				set { _idSysContenedorSource = value; }
			}

			private Departamentos _idDepartamentoSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}

			private Transportistas _idTransportistaSource = null;
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }
			}
			#endregion

			#region SGAPedidoSalidaEntityData Child Properties
            /// <summary>
            /// The backing field stays null until first read; Clone() checks it directly so it
            /// never creates lists just to copy them.
            /// </summary>
            private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdPedidoSalida;
            public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
            {
                get
                {
                    if (_sGAExpedicionPedidoIdPedidoSalida == null)
                    {
                        _sGAExpedicionPedidoIdPedidoSalida = new TList<SGAExpedicionPedido>();
                    }
                    return _sGAExpedicionPedidoIdPedidoSalida;
                }
                set { _sGAExpedicionPedidoIdPedidoSalida = value; }
            }
            /// <summary>
            /// Same lazy pattern as the expedition list.
            /// </summary>
            private TList<SGALineaPedidoSalida> _sGALineaPedidoSalidaIdPedidoSalida;
            public TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
            {
                get
                {
                    if (_sGALineaPedidoSalidaIdPedidoSalida == null)
                    {
                        _sGALineaPedidoSalidaIdPedidoSalida = new TList<SGALineaPedidoSalida>();
                    }
                    return _sGALineaPedidoSalidaIdPedidoSalida;
                }
                set { _sGALineaPedidoSalidaIdPedidoSalida = value; }
            }
            #endregion

            /// <summary>
            /// Represents the entity state.
            /// </summary>
            [XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get{ return  currentEntityState;}
				set{ currentEntityState = value;}
			}

			/// <summary>
            /// Clone
			/// </summary>
		    public System.Object Clone()
		    {
                // Used by BeginEdit and AcceptChanges. It copies columns and EntityState by value,
                // related objects through MakeCopyOf without a map, and child lists only if
                // already created.
                SGAPedidoSalidaEntityData _tmp = new SGAPedidoSalidaEntityData();
				_tmp.IdPedidoSalida = this.IdPedidoSalida;
				_tmp.OriginalIdPedidoSalida = this.OriginalIdPedidoSalida;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdCliente = this.IdCliente;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.IdPedidoDelCliente = this.IdPedidoDelCliente;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.IdSysAlmacenTransito = this.IdSysAlmacenTransito;
				_tmp.FechaSalida = this.FechaSalida;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.CodigoContainer = this.CodigoContainer;
				_tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				_tmp.MuelleDescarga = this.MuelleDescarga;
				_tmp.MuelleCargaDestino = this.MuelleCargaDestino;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.EstadoPedidoSalida = this.EstadoPedidoSalida;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.EstadoSincronizacion = this.EstadoSincronizacion;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
                // Related objects that are not ICloneable make MakeCopyOf throw
                // NotSupportedException, which also fails BeginEdit and AcceptChanges.
                if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;

                if (this.IdSysAlmacenDestinoSource != null)
					_tmp.IdSysAlmacenDestinoSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;

                if (this.IdSysAlmacenTransitoSource != null)
					_tmp.IdSysAlmacenTransitoSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenTransitoSource) as Almacen;

                if (this.IdClienteSource != null)
					_tmp.IdClienteSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdClienteSource) as Clientes;

                if (this.IdSysContenedorSource != null)
					_tmp.IdSysContenedorSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysContenedorSource) as Contenedor;

                if (this.IdDepartamentoSource != null)
					_tmp.IdDepartamentoSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;

                if (this.IdTransportistaSource != null)
					_tmp.IdTransportistaSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdTransportistaSource) as Transportistas;
                  // Checks the backing field, not the property, so an uncreated list stays
                  // uncreated on the copy and is created there only on first read.
                  if (this._sGAExpedicionPedidoIdPedidoSalida != null) {                     _tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)SGAPedidoSalidaBase.MakeCopyOf(this.SGAExpedicionPedidoCollection);                 }
                  if (this._sGALineaPedidoSalidaIdPedidoSalida != null) {                     _tmp.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>)SGAPedidoSalidaBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection);                 }
                // Copied last so the clone reports the same state as the source.
                _tmp.EntityState = this.EntityState;
                return _tmp;
            }

			/// <summary>
            /// Clone
			/// </summary>
		    public System.Object Clone(System.Collections.IDictionary existingCopies)
		    {
		    	// Map-aware variant reached through MakeCopyOf(x, map); this data object itself is
		    	// not registered in the map.
		    	if (existingCopies == null)
            		existingCopies = new System.Collections.Hashtable();

                SGAPedidoSalidaEntityData _tmp = new SGAPedidoSalidaEntityData();
				_tmp.IdPedidoSalida = this.IdPedidoSalida;
				_tmp.OriginalIdPedidoSalida = this.OriginalIdPedidoSalida;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdCliente = this.IdCliente;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.IdPedidoDelCliente = this.IdPedidoDelCliente;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.IdSysAlmacenTransito = this.IdSysAlmacenTransito;
				_tmp.FechaSalida = this.FechaSalida;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.CodigoContainer = this.CodigoContainer;
				_tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				_tmp.MuelleDescarga = this.MuelleDescarga;
				_tmp.MuelleCargaDestino = this.MuelleCargaDestino;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.EstadoPedidoSalida = this.EstadoPedidoSalida;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.EstadoSincronizacion = this.EstadoSincronizacion;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
                // Same reuse-or-copy logic as Copy, so related objects already in the map are
                // shared rather than copied again.
                if (this.IdSysAlmacenSource != null)
					if (existingCopies.Contains(this.IdSysAlmacenSource))
						_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					else
						_tmp.IdSysAlmacenSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;

                if (this.IdSysAlmacenDestinoSource != null)
					if (existingCopies.Contains(this.IdSysAlmacenDestinoSource))
						_tmp.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
					else
						_tmp.IdSysAlmacenDestinoSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;

                if (this.IdSysAlmacenTransitoSource != null)
					if (existingCopies.Contains(this.IdSysAlmacenTransitoSource))
						_tmp.IdSysAlmacenTransitoSource = existingCopies[this.IdSysAlmacenTransitoSource] as Almacen;
					else
						_tmp.IdSysAlmacenTransitoSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysAlmacenTransitoSource, existingCopies) as Almacen;

                if (this.IdClienteSource != null)
					if (existingCopies.Contains(this.IdClienteSource))
						_tmp.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
					else
						_tmp.IdClienteSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;

                if (this.IdSysContenedorSource != null)
					if (existingCopies.Contains(this.IdSysContenedorSource))
						_tmp.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
					else
						_tmp.IdSysContenedorSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;

                if (this.IdDepartamentoSource != null)
					if (existingCopies.Contains(this.IdDepartamentoSource))
						_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
					else
						_tmp.IdDepartamentoSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;

                if (this.IdTransportistaSource != null)
					if (existingCopies.Contains(this.IdTransportistaSource))
						_tmp.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
					else
						_tmp.IdTransportistaSource = SGAPedidoSalidaBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
                // Reads through the properties, so, unlike Clone(), both lists are created on the
                // source and always copied.
                _tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)SGAPedidoSalidaBase.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
                _tmp.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>)SGAPedidoSalidaBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
                _tmp.EntityState = this.EntityState;
                return _tmp;
			}
        }
		#endregion

		#region Event/Enum Declaration
	    /// <summary>
	    /// Handler signature for CancelAddNew; OnCancelAddNew passes EventArgs.Empty as the
	    /// argument.
	    /// </summary>
	    public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
