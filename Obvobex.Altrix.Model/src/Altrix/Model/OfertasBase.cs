/*
 * Defines the abstract base of an offer entity that keeps its column values in a separate data
 * object instead of in its own fields, and tracks edits to them. Every column setter follows one
 * sequence: return early if the value is equal, raise ColumnChanging with the old value, store the
 * new one, move the state from Unchanged to Changed, raise ColumnChanged with the stored value,
 * then raise the property-change notification. The IdSysOferta setter also writes the value into
 * the entity's key object, so identity follows the column. The parameterized constructor and the
 * static CreateOfertas factory both assign every argument through these setters, so construction
 * goes through the same comparisons, events and state handling as later edits.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{		
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class OfertasBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IOfertas, IEntityId<OfertasKey>
	{
		#region Variables
		/// <summary>
		/// Holds the current value of every column; each property getter reads from it and each
		/// setter writes to it, so it must exist before any property is touched.
		/// </summary>
		private OfertasEntityData entityData;
		/// <summary>
		/// Declared alongside the current data but not read or written by any member in this file.
		/// </summary>
		private OfertasEntityData _originalData;
		private OfertasEntityData backupData;
		/// <summary>
		/// Not read or written by any member in this file; it is serialized with the entity because
		/// it carries no NonSerialized mark.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Excluded from binary serialization, so a deserialized entity comes back with this
		/// collection reference null and must be attached to a list again if code depends on it.
		/// </summary>
		[NonSerialized]
		private TList<Ofertas> parentCollection;
		/// <summary>
		/// Backing store for the entity's key; the IdSysOferta setter writes the key value through
		/// the EntityId property so the key stays equal to the column.
		/// </summary>
		private OfertasKey _entityId;
		/// <summary>
		/// Component site reference, starting unset; nothing in this file assigns it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion 
		
		#region Events
				
		/// <summary>
		///  Fires when a value is being assigned to a property's underlying variable.
		/// </summary>
		[field: NonSerialized]
		public event OfertasEventHandler ColumnChanging;
		
		/// <summary>
		///  Fires after a value is assigned to a property's underlying variable.
		/// </summary>
		[field: NonSerialized]		
		public event OfertasEventHandler ColumnChanged;
		
		/// <summary>
		///  Called when custom validation rules are to be applied to the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Transactions
		/// <summary>
		/// Starts false and is not read or changed by any member in this file.
		/// </summary>
		bool inTxn = false;
		#endregion
		
		#region Properties	
		
		///<summary>
		/// Sets or gets the EjercicioOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EjercicioOferta
		{
			// Reads straight from the data object with no tracking; only the setter has side
			// effects.
			get {return  entityData.EjercicioOferta; }
			set
			{
				// Equal values end the setter here, so assigning the current value raises no event
				// and leaves EntityState as it was.
				if ( entityData.EjercicioOferta == value ) return;
			
				// Raised before the store, with the old value, so a handler sees the column as it
				// was before the edit.
				OnColumnChanging(OfertasColumn.EjercicioOferta, entityData.EjercicioOferta);
				// The new value is stored before the state check, so by the time ColumnChanged
				// fires the data object already holds it.
				entityData.EjercicioOferta = value;
				// Only Unchanged is promoted to Changed; any other state is left as it is, so
				// editing a row in some other state does not overwrite that state with Changed.
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				// Passes entityData.EjercicioOferta, which is now the new value, so handlers of
				// the changed event receive what was stored.
				OnColumnChanged(OfertasColumn.EjercicioOferta, entityData.EjercicioOferta);
				// Raised last, after the store and the state change, so a bound control that reads
				// the property back sees the new value and the updated state together.
				OnPropertyChanged("EjercicioOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the IdOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdOferta
		{
			get {return  entityData.IdOferta; }
			set
			{
				// String == compares by value, not by reference, so assigning another string
				// instance with the same characters is skipped; a change between null and any
				// non-null string always counts as an edit.
				if ( entityData.IdOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.IdOferta, entityData.IdOferta);
				entityData.IdOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdOferta, entityData.IdOferta);
				OnPropertyChanged("IdOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the IdSysOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysOferta
		{
			get {return  entityData.IdSysOferta; }
			set
			{
				// The key property takes the same early return, so assigning the current key
				// neither raises events nor touches the key object.
				if ( entityData.IdSysOferta == value ) return;
			
				// Same notification order as the other columns, but this setter has one extra step
				// between store and state change.
				OnColumnChanging(OfertasColumn.IdSysOferta, entityData.IdSysOferta);
				entityData.IdSysOferta = value;
				// Keeps the entity's key object equal to the column; without this line, identity
				// lookups through EntityId would still see the old key after the column changed.
				this.EntityId.IdSysOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				// By this point both the column and the key object hold the new value.
				OnColumnChanged(OfertasColumn.IdSysOferta, entityData.IdSysOferta);
				OnPropertyChanged("IdSysOferta");
			}
		}

		/// <summary>
		///  Sets or gets the original value of the IdSysOferta property.
		/// </summary>
		[Browsable(false)]	
		public virtual System.Int64 OriginalIdSysOferta
		{
			// Reads the stored original key from the data object; IdSysOferta's setter never
			// writes here, so this stays as last assigned even after the key column changes.
			get { return entityData.OriginalIdSysOferta; }
			// A plain store: no equality check, no events, no state change, so writing the
			// original key does not mark the entity as changed.
			set { entityData.OriginalIdSysOferta = value; }
		}

		///<summary>
		/// Sets or gets the FechaOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaOferta
		{
			get {return  entityData.FechaOferta; }
			set
			{
				// DateTime == compares ticks only and ignores Kind, so a value with the same ticks
				// but a different Kind (for example UTC versus local) counts as equal and is not
				// stored.
				if ( entityData.FechaOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.FechaOferta, entityData.FechaOferta);
				entityData.FechaOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.FechaOferta, entityData.FechaOferta);
				OnPropertyChanged("FechaOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the IdCliente property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdCliente
		{
			get {return  entityData.IdCliente; }
			set
			{
				// Value comparison, as for IdOferta; null and a non-null string are never equal,
				// so clearing the field to null is always treated as an edit.
				if ( entityData.IdCliente == value ) return;
			
				OnColumnChanging(OfertasColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}	
		}		

		///<summary>
		/// Sets or gets the FechaInicioContrato property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaInicioContrato
		{
			get {return  entityData.FechaInicioContrato; }
			set
			{
				// The nullable == is lifted: null equals null, a null and a date are unequal, and
				// two dates compare by ticks, so setting null over a date or a date over null
				// always runs the full sequence.
				if ( entityData.FechaInicioContrato == value ) return;
			
				OnColumnChanging(OfertasColumn.FechaInicioContrato, entityData.FechaInicioContrato);
				entityData.FechaInicioContrato = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.FechaInicioContrato, entityData.FechaInicioContrato);
				OnPropertyChanged("FechaInicioContrato");
			}	
		}		

		///<summary>
		/// Sets or gets the FechaFinContrato property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaFinContrato
		{
			get {return  entityData.FechaFinContrato; }
			set
			{
				// Same lifted comparison as FechaInicioContrato; no check here relates this date
				// to FechaInicioContrato, so any order of the two is accepted.
				if ( entityData.FechaFinContrato == value ) return;
			
				OnColumnChanging(OfertasColumn.FechaFinContrato, entityData.FechaFinContrato);
				entityData.FechaFinContrato = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.FechaFinContrato, entityData.FechaFinContrato);
				OnPropertyChanged("FechaFinContrato");
			}	
		}		

		///<summary>
		/// Sets or gets the NumLineas property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 NumLineas
		{
			get {return  entityData.NumLineas; }
			set
			{
				// No range check is made, so zero or a negative count is stored and reported like
				// any other value.
				if ( entityData.NumLineas == value ) return;
			
				OnColumnChanging(OfertasColumn.NumLineas, entityData.NumLineas);
				entityData.NumLineas = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.NumLineas, entityData.NumLineas);
				OnPropertyChanged("NumLineas");
			}	
		}		

		///<summary>
		/// Sets or gets the TextoIntroductorioOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TextoIntroductorioOferta
		{
			get {return  entityData.TextoIntroductorioOferta; }
			set
			{
				// Long free text is compared character by character on every assignment, and only
				// an actual difference raises events.
				if ( entityData.TextoIntroductorioOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.TextoIntroductorioOferta, entityData.TextoIntroductorioOferta);
				entityData.TextoIntroductorioOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.TextoIntroductorioOferta, entityData.TextoIntroductorioOferta);
				OnPropertyChanged("TextoIntroductorioOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the TextoCierreOfertas property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TextoCierreOfertas
		{
			get {return  entityData.TextoCierreOfertas; }
			set
			{
				// Same pattern as TextoIntroductorioOferta; no length limit is applied before
				// storing.
				if ( entityData.TextoCierreOfertas == value ) return;
			
				OnColumnChanging(OfertasColumn.TextoCierreOfertas, entityData.TextoCierreOfertas);
				entityData.TextoCierreOfertas = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.TextoCierreOfertas, entityData.TextoCierreOfertas);
				OnPropertyChanged("TextoCierreOfertas");
			}	
		}		

		///<summary>
		/// Sets or gets the ObservacionesOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesOferta
		{
			get {return  entityData.ObservacionesOferta; }
			set
			{
				// Value comparison as with the other string columns; identical text is skipped
				// without events.
				if ( entityData.ObservacionesOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.ObservacionesOferta, entityData.ObservacionesOferta);
				entityData.ObservacionesOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.ObservacionesOferta, entityData.ObservacionesOferta);
				OnPropertyChanged("ObservacionesOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the PeriodoValidezOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String PeriodoValidezOferta
		{
			get {return  entityData.PeriodoValidezOferta; }
			set
			{
				// Stored as free text with no parsing or validation of its content.
				if ( entityData.PeriodoValidezOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.PeriodoValidezOferta, entityData.PeriodoValidezOferta);
				entityData.PeriodoValidezOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.PeriodoValidezOferta, entityData.PeriodoValidezOferta);
				OnPropertyChanged("PeriodoValidezOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the EstadoOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoOferta
		{
			get {return  entityData.EstadoOferta; }
			set
			{
				// Any int is accepted; no check restricts the value to a set of states.
				if ( entityData.EstadoOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.EstadoOferta, entityData.EstadoOferta);
				entityData.EstadoOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.EstadoOferta, entityData.EstadoOferta);
				OnPropertyChanged("EstadoOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the BaseImponible property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseImponible
		{
			get {return  entityData.BaseImponible; }
			set
			{
				// Decimal == compares numeric value, ignoring scale: with 1.0 stored, assigning
				// 1.00 counts as equal, returns here, and the stored value keeps its scale of one
				// decimal place.
				if ( entityData.BaseImponible == value ) return;
			
				OnColumnChanging(OfertasColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}	
		}		

		///<summary>
		/// Sets or gets the ImporteTotal property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotal
		{
			get {return  entityData.ImporteTotal; }
			set
			{
				// Stored as given; no setter here derives this total from BaseImponible,
				// ImporteIVA or the discount columns, so callers must keep those amounts
				// consistent themselves.
				if ( entityData.ImporteTotal == value ) return;
			
				OnColumnChanging(OfertasColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}	
		}		

		///<summary>
		/// Sets or gets the ImporteIVA property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteIVA
		{
			get {return  entityData.ImporteIVA; }
			set
			{
				// Same scale-insensitive decimal comparison as BaseImponible; this amount is not
				// recalculated from the other columns by any setter here.
				if ( entityData.ImporteIVA == value ) return;
			
				OnColumnChanging(OfertasColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}	
		}		

		///<summary>
		/// Sets or gets the ImporteDtoProntoPago property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteDtoProntoPago
		{
			get {return  entityData.ImporteDtoProntoPago; }
			set
			{
				// Stored independently of DtoProntoPago; changing the rate does not recompute this
				// amount, and neither setter refers to the other.
				if ( entityData.ImporteDtoProntoPago == value ) return;
			
				OnColumnChanging(OfertasColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				entityData.ImporteDtoProntoPago = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
			}	
		}		

		///<summary>
		/// Sets or gets the TratamientoIVA property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TratamientoIVA
		{
			get {return  entityData.TratamientoIVA; }
			set
			{
				// Any int is accepted without validation against a set of treatments.
				if ( entityData.TratamientoIVA == value ) return;
			
				OnColumnChanging(OfertasColumn.TratamientoIVA, entityData.TratamientoIVA);
				entityData.TratamientoIVA = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}	
		}		

		///<summary>
		/// Sets or gets the DtoProntoPago property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal DtoProntoPago
		{
			get {return  entityData.DtoProntoPago; }
			set
			{
				// No range check, so a negative or very large rate is stored as given; the
				// equality check ignores decimal scale.
				if ( entityData.DtoProntoPago == value ) return;
			
				OnColumnChanging(OfertasColumn.DtoProntoPago, entityData.DtoProntoPago);
				entityData.DtoProntoPago = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.DtoProntoPago, entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
			}	
		}		

		///<summary>
		/// Sets or gets the IdRepresentante property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdRepresentante
		{
			get {return  entityData.IdRepresentante; }
			set
			{
				// String value comparison; null and non-null are always treated as different.
				if ( entityData.IdRepresentante == value ) return;
			
				OnColumnChanging(OfertasColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}	
		}		

		///<summary>
		/// Sets or gets the IdRepresentante2 property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdRepresentante2
		{
			get {return  entityData.IdRepresentante2; }
			set
			{
				// Independent of IdRepresentante; the two columns may hold the same value, since
				// no check compares them.
				if ( entityData.IdRepresentante2 == value ) return;
			
				OnColumnChanging(OfertasColumn.IdRepresentante2, entityData.IdRepresentante2);
				entityData.IdRepresentante2 = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdRepresentante2, entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
			}	
		}		

		///<summary>
		/// Sets or gets the IdMoneda property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get {return  entityData.IdMoneda; }
			set
			{
				// Stored as given with no lookup or format check.
				if ( entityData.IdMoneda == value ) return;
			
				OnColumnChanging(OfertasColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}	
		}		

		///<summary>
		/// Sets or gets the IdDomicilioOferta property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdDomicilioOferta
		{
			get {return  entityData.IdDomicilioOferta; }
			set
			{
				// Lifted int? comparison: null and null are equal, null and any number are
				// unequal, so clearing the link to null is always an edit.
				if ( entityData.IdDomicilioOferta == value ) return;
			
				OnColumnChanging(OfertasColumn.IdDomicilioOferta, entityData.IdDomicilioOferta);
				entityData.IdDomicilioOferta = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdDomicilioOferta, entityData.IdDomicilioOferta);
				OnPropertyChanged("IdDomicilioOferta");
			}	
		}		

		///<summary>
		/// Sets or gets the Direccion property.	
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Direccion
		{
			get {return  entityData.Direccion; }
			set
			{
				// Value comparison on the address text; the setter does not touch
				// IdDomicilioOferta, so the two may disagree.
				if ( entityData.Direccion == value ) return;
			
				OnColumnChanging(OfertasColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(OfertasColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}	
		}		
		#endregion 
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="OfertasBase"/> instance.
		///</summary>
		public OfertasBase()
		{
			
			// Created before anything else, because every getter and setter dereferences
			// entityData; a derived constructor that touches a property relies on this having run.
			entityData = new OfertasEntityData();
			// No backup copy exists right after construction.
			backupData = null;
			

		}
		
		///<summary>
		/// Creates a new <see cref="OfertasBase"/> instance.
		///</summary>
		public OfertasBase(System.Int32 _ejercicioOferta, System.String _idOferta, System.Int64 _idSysOferta, System.DateTime _fechaOferta, System.String _idCliente, System.DateTime? _fechaInicioContrato, System.DateTime? _fechaFinContrato, System.Int32 _numLineas, System.String _textoIntroductorioOferta, System.String _textoCierreOfertas, System.String _observacionesOferta, System.String _periodoValidezOferta, System.Int32 _estadoOferta, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _idRepresentante, System.String _idRepresentante2, System.String _idMoneda, System.Int32? _idDomicilioOferta, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.String _atencionDe, System.String _conCopia, System.Int32 _tipoComision, System.Decimal _factorComision, System.Decimal _importeComision, System.Int32 _ofertaPara, System.Decimal _factorCambioDivisas, System.Int64? _idContacto, System.Int32 _contarPago, System.Boolean _entregaUnica, System.String _idClienteDestino, System.Decimal _gastosTransporte, System.Decimal _gastosFletes, System.Decimal _gastosSeguros, System.Decimal _porcentajeGastosSeguros, System.String _tipoExpedicion, System.String _idMonedaComision, System.String _nombre, System.DateTime? _fechaConfirmacionContrato, System.Int32? _porcentajeEsperanza, System.Int32? _tipoComision2, System.Decimal? _factorComision2, System.Decimal? _importeComision2, System.String _idMonedaComision2, System.Decimal? _porcentajePropiedad, System.Decimal? _porcentajePropiedad2, System.String _idProyecto, System.Int64? _idTarifa, System.Decimal _gastosVarios, System.Boolean? _validarCentroProductivo, System.Int32? _idSysCentroProductivo)
		{
			// Must come before the property assignments below; each setter reads entityData for
			// its equality check, so without this the first assignment would throw a
			// NullReferenceException.
			entityData = new OfertasEntityData();
			backupData = null;

			// Values go through the virtual setters, not into entityData directly, so each
			// differing value raises the change events, and a derived override runs before the
			// derived constructor body has run.
			this.EjercicioOferta = _ejercicioOferta;
			this.IdOferta = _idOferta;
			// Going through the setter also writes the key object, so the new entity's EntityId
			// matches the key it was built with.
			this.IdSysOferta = _idSysOferta;
			this.FechaOferta = _fechaOferta;
			this.IdCliente = _idCliente;
			this.FechaInicioContrato = _fechaInicioContrato;
			this.FechaFinContrato = _fechaFinContrato;
			this.NumLineas = _numLineas;
			this.TextoIntroductorioOferta = _textoIntroductorioOferta;
			this.TextoCierreOfertas = _textoCierreOfertas;
			this.ObservacionesOferta = _observacionesOferta;
			this.PeriodoValidezOferta = _periodoValidezOferta;
			this.EstadoOferta = _estadoOferta;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.TratamientoIVA = _tratamientoIVA;
			this.DtoProntoPago = _dtoProntoPago;
			this.IdRepresentante = _idRepresentante;
			this.IdRepresentante2 = _idRepresentante2;
			this.IdMoneda = _idMoneda;
			this.IdDomicilioOferta = _idDomicilioOferta;
			this.Direccion = _direccion;
			// From here the remaining assignments use members declared in other parts of this
			// partial class; they run in the order listed, after all the columns above.
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.IdFormaPago = _idFormaPago;
			this.FormaPago = _formaPago;
			this.NumeroPagos = _numeroPagos;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.InicioNoPago = _inicioNoPago;
			this.FinNoPago = _finNoPago;
			this.TipoPortes = _tipoPortes;
			this.IdIncoterm = _idIncoterm;
			this.MunicipioIncoterm = _municipioIncoterm;
			this.VencimientoNatural = _vencimientoNatural;
			this.AtencionDe = _atencionDe;
			this.ConCopia = _conCopia;
			this.TipoComision = _tipoComision;
			this.FactorComision = _factorComision;
			this.ImporteComision = _importeComision;
			this.OfertaPara = _ofertaPara;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.IdContacto = _idContacto;
			this.ContarPago = _contarPago;
			this.EntregaUnica = _entregaUnica;
			this.IdClienteDestino = _idClienteDestino;
			this.GastosTransporte = _gastosTransporte;
			this.GastosFletes = _gastosFletes;
			this.GastosSeguros = _gastosSeguros;
			this.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			this.TipoExpedicion = _tipoExpedicion;
			this.IdMonedaComision = _idMonedaComision;
			this.Nombre = _nombre;
			this.FechaConfirmacionContrato = _fechaConfirmacionContrato;
			this.PorcentajeEsperanza = _porcentajeEsperanza;
			this.TipoComision2 = _tipoComision2;
			this.FactorComision2 = _factorComision2;
			this.ImporteComision2 = _importeComision2;
			this.IdMonedaComision2 = _idMonedaComision2;
			this.PorcentajePropiedad = _porcentajePropiedad;
			this.PorcentajePropiedad2 = _porcentajePropiedad2;
			this.IdProyecto = _idProyecto;
			this.IdTarifa = _idTarifa;
			this.GastosVarios = _gastosVarios;
			this.ValidarCentroProductivo = _validarCentroProductivo;
			// Last assignment; the object is fully populated only after this line, so handlers
			// fired during the earlier setters may see later columns still at their initial
			// values.
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}
		
		/// <summary>
		/// Creates a new <see cref="Ofertas"/> instance.
		/// </summary>
		public static Ofertas CreateOfertas(System.Int32 _ejercicioOferta, System.String _idOferta, System.Int64 _idSysOferta, System.DateTime _fechaOferta, System.String _idCliente, System.DateTime? _fechaInicioContrato, System.DateTime? _fechaFinContrato, System.Int32 _numLineas, System.String _textoIntroductorioOferta, System.String _textoCierreOfertas, System.String _observacionesOferta, System.String _periodoValidezOferta, System.Int32 _estadoOferta, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _idRepresentante, System.String _idRepresentante2, System.String _idMoneda, System.Int32? _idDomicilioOferta, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _idFormaPago, System.String _formaPago, System.Int32? _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.String _tipoPortes, System.String _idIncoterm, System.String _municipioIncoterm, System.Boolean _vencimientoNatural, System.String _atencionDe, System.String _conCopia, System.Int32 _tipoComision, System.Decimal _factorComision, System.Decimal _importeComision, System.Int32 _ofertaPara, System.Decimal _factorCambioDivisas, System.Int64? _idContacto, System.Int32 _contarPago, System.Boolean _entregaUnica, System.String _idClienteDestino, System.Decimal _gastosTransporte, System.Decimal _gastosFletes, System.Decimal _gastosSeguros, System.Decimal _porcentajeGastosSeguros, System.String _tipoExpedicion, System.String _idMonedaComision, System.String _nombre, System.DateTime? _fechaConfirmacionContrato, System.Int32? _porcentajeEsperanza, System.Int32? _tipoComision2, System.Decimal? _factorComision2, System.Decimal? _importeComision2, System.String _idMonedaComision2, System.Decimal? _porcentajePropiedad, System.Decimal? _porcentajePropiedad2, System.String _idProyecto, System.Int64? _idTarifa, System.Decimal _gastosVarios, System.Boolean? _validarCentroProductivo, System.Int32? _idSysCentroProductivo)
		{
			// OfertasBase is abstract and cannot be instantiated, so the factory builds the
			// concrete Ofertas type with its parameterless constructor and then fills it through
			// setters.
			Ofertas newOfertas = new Ofertas();
			newOfertas.EjercicioOferta = _ejercicioOferta;
			newOfertas.IdOferta = _idOferta;
			// The setter keeps the key object in step here too, so the returned entity's EntityId
			// already holds this key.
			newOfertas.IdSysOferta = _idSysOferta;
			newOfertas.FechaOferta = _fechaOferta;
			newOfertas.IdCliente = _idCliente;
			newOfertas.FechaInicioContrato = _fechaInicioContrato;
			newOfertas.FechaFinContrato = _fechaFinContrato;
			newOfertas.NumLineas = _numLineas;
			newOfertas.TextoIntroductorioOferta = _textoIntroductorioOferta;
			newOfertas.TextoCierreOfertas = _textoCierreOfertas;
			newOfertas.ObservacionesOferta = _observacionesOferta;
			newOfertas.PeriodoValidezOferta = _periodoValidezOferta;
			newOfertas.EstadoOferta = _estadoOferta;
			newOfertas.BaseImponible = _baseImponible;
			newOfertas.ImporteTotal = _importeTotal;
			newOfertas.ImporteIVA = _importeIVA;
			newOfertas.ImporteDtoProntoPago = _importeDtoProntoPago;
			newOfertas.TratamientoIVA = _tratamientoIVA;
			newOfertas.DtoProntoPago = _dtoProntoPago;
			newOfertas.IdRepresentante = _idRepresentante;
			newOfertas.IdRepresentante2 = _idRepresentante2;
			newOfertas.IdMoneda = _idMoneda;
			newOfertas.IdDomicilioOferta = _idDomicilioOferta;
			newOfertas.Direccion = _direccion;
			newOfertas.CodigoPostal = _codigoPostal;
			newOfertas.Municipio = _municipio;
			newOfertas.Provincia = _provincia;
			newOfertas.IdPais = _idPais;
			newOfertas.IdFormaPago = _idFormaPago;
			newOfertas.FormaPago = _formaPago;
			newOfertas.NumeroPagos = _numeroPagos;
			newOfertas.DiasPrimerPago = _diasPrimerPago;
			newOfertas.DiasSiguientesPagos = _diasSiguientesPagos;
			newOfertas.DiaPago1 = _diaPago1;
			newOfertas.DiaPago2 = _diaPago2;
			newOfertas.InicioNoPago = _inicioNoPago;
			newOfertas.FinNoPago = _finNoPago;
			newOfertas.TipoPortes = _tipoPortes;
			newOfertas.IdIncoterm = _idIncoterm;
			newOfertas.MunicipioIncoterm = _municipioIncoterm;
			newOfertas.VencimientoNatural = _vencimientoNatural;
			newOfertas.AtencionDe = _atencionDe;
			newOfertas.ConCopia = _conCopia;
			newOfertas.TipoComision = _tipoComision;
			newOfertas.FactorComision = _factorComision;
			newOfertas.ImporteComision = _importeComision;
			newOfertas.OfertaPara = _ofertaPara;
			newOfertas.FactorCambioDivisas = _factorCambioDivisas;
			newOfertas.IdContacto = _idContacto;
			newOfertas.ContarPago = _contarPago;
			newOfertas.EntregaUnica = _entregaUnica;
			newOfertas.IdClienteDestino = _idClienteDestino;
			newOfertas.GastosTransporte = _gastosTransporte;
			newOfertas.GastosFletes = _gastosFletes;
			newOfertas.GastosSeguros = _gastosSeguros;
			newOfertas.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newOfertas.TipoExpedicion = _tipoExpedicion;
			newOfertas.IdMonedaComision = _idMonedaComision;
			newOfertas.Nombre = _nombre;
			newOfertas.FechaConfirmacionContrato = _fechaConfirmacionContrato;
			newOfertas.PorcentajeEsperanza = _porcentajeEsperanza;
			newOfertas.TipoComision2 = _tipoComision2;
			newOfertas.FactorComision2 = _factorComision2;
			newOfertas.ImporteComision2 = _importeComision2;
			newOfertas.IdMonedaComision2 = _idMonedaComision2;
			newOfertas.PorcentajePropiedad = _porcentajePropiedad;
			newOfertas.PorcentajePropiedad2 = _porcentajePropiedad2;
			newOfertas.IdProyecto = _idProyecto;
			newOfertas.IdTarifa = _idTarifa;
			newOfertas.GastosVarios = _gastosVarios;
			newOfertas.ValidarCentroProductivo = _validarCentroProductivo;
			newOfertas.IdSysCentroProductivo = _idSysCentroProductivo;
			// Returned with every column assigned through its setter, so change tracking has seen
			// these as edits on the new object and not as values loaded unchanged.
			return newOfertas;
		}
		#endregion 
	}
}
