using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region CLASE OfertasBase

	/// <summary>
	/// Clase base de Ofertas
	/// </summary>
	public abstract partial class OfertasBase : EntityBase, IOfertas, IEntityId<OfertasKey>
	{
		#region CAMPOS DE LA CLASE

		public partial class OfertasEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// New entity data starts in the Added state, so a freshly built quotation counts as
			/// not yet stored until something changes this state.
			/// </summary>
			private	EntityState	currentEntityState=EntityState.Added;

			/// <summary>
			/// Required fields default to zero, empty string or DateTime.MinValue, while optional
			/// ones use null, so "not set" can be told apart from a real zero.
			/// </summary>
			public int EjercicioOferta = (int)0;
			public string IdOferta = string.Empty;
			public DateTime FechaOferta = DateTime.MinValue;
			public string IdCliente = string.Empty;
			public Nullable<DateTime> FechaInicioContrato = null;
			public Nullable<DateTime> FechaFinContrato = null;
			public int NumLineas = (int)0;
			public string TextoIntroductorioOferta = null;
			public string TextoCierreOfertas = null;
			public string ObservacionesOferta = null;
			public string PeriodoValidezOferta = null;
			public int EstadoOferta = (int)0;
			public decimal BaseImponible = (decimal)0;
			public decimal ImporteTotal = (decimal)0;
			public decimal ImporteIVA = (decimal)0;
			public decimal ImporteDtoProntoPago = (decimal)0;
			public int TratamientoIVA = (int)0;
			public decimal DtoProntoPago = 0.0M;
			public string IdRepresentante = null;
			public string IdRepresentante2 = null;
			public string IdMoneda = string.Empty;
			public Nullable<int> IdDomicilioOferta = null;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Municipio = null;
			public string Provincia = null;
			public string IdPais = null;
			public string IdFormaPago = null;
			public string FormaPago = null;
			public Nullable<int> NumeroPagos = null;
			public Nullable<int> DiasPrimerPago = null;
			public Nullable<int> DiasSiguientesPagos = null;
			public Nullable<int> DiaPago1 = null;
			public Nullable<int> DiaPago2 = null;
			public Nullable<DateTime> InicioNoPago = null;
			public Nullable<DateTime> FinNoPago = null;
			public string TipoPortes = null;
			public string IdIncoterm = null;
			public string MunicipioIncoterm = null;
			public bool VencimientoNatural = (bool)false;
			public string AtencionDe = null;
			public string ConCopia = null;
			public int TipoComision = (int)0;
			public decimal FactorComision = (decimal)0;
			public decimal ImporteComision = (decimal)0;
			public int OfertaPara = (int)0;
			public decimal FactorCambioDivisas = 0.0M;
			public Nullable<long> IdContacto = null;
			public int ContarPago = (int)0;
			public bool EntregaUnica = (bool)false;
			public string IdClienteDestino = null;
			public decimal GastosTransporte = (decimal)0;
			public decimal GastosFletes = (decimal)0;
			public decimal GastosSeguros = (decimal)0;
			public decimal PorcentajeGastosSeguros = 0.0M;
			public string TipoExpedicion = null;
			public string IdMonedaComision = null;
			public string Nombre = null;
			public Nullable<DateTime> FechaConfirmacionContrato = null;
			public Nullable<int> PorcentajeEsperanza = null;
			public Nullable<int> TipoComision2 = null;
			public Nullable<decimal> FactorComision2 = null;
			public Nullable<decimal> ImporteComision2 = null;
			public string IdMonedaComision2 = null;
			public Nullable<decimal> PorcentajePropiedad = null;
			public Nullable<decimal> PorcentajePropiedad2 = null;
			public string IdProyecto = null;
			public Nullable<long> IdTarifa = null;
			public decimal GastosVarios = (decimal)0;
			public Nullable<bool> ValidarCentroProductivo = null;
			public Nullable<int> IdSysCentroProductivo = null;
			/// <summary>
			/// These cached related entities start empty and are held apart from the raw id fields
			/// above, so an id and its source object can drift apart if only one is changed.
			/// </summary>
			private CentrosProductivos _idSysCentroProductivoSource = null;
			private Clientes _idClienteSource = null;
			private Clientes _idClienteDestinoSource = null;
			private Contactos _idContactoSource = null;
			private FormaPagos _idFormaPagoSource = null;
			private Incoterm _idIncotermSource = null;
			private Monedas _idMonedaSource = null;
			private Monedas _idMonedaComisionSource = null;
			private Monedas _idMonedaComision2Source = null;
			private Paises _idPaisSource = null;
			private Proyecto _idProyectoSource = null;
			private Representantes _idRepresentanteSource = null;
			private Representantes _idRepresentante2Source = null;
			private Tarifa _idTarifaSource = null;
			private TipoComision _tipoComisionSource = null;
			private TipoComision _tipoComision2Source = null;
		}

		#endregion

		#region EVENTOS

		/// <summary>
		/// Represents the method that will handle the
		/// CancelAddNewTransaction event raised by OfertasCollection.
		/// </summary>
		public delegate void CancelAddNewEventHandler(Object sender, EventArgs e );

		#endregion
	}
	#endregion

	#region OFERTASEVENTARGS
	/// <summary>
	/// Implements a custom EventArgs for the Ofertas Entity.
	/// </summary>
	public class OfertasEventArgs : EventArgs
	{
		/// <summary>
		/// The value stays null when the single-argument constructor is used, so handlers must not
		/// assume Value is set.
		/// </summary>
		private OfertasColumn column;
		private object value;
	
		/// <summary>
		/// Public constructor
		/// </summary>
		/// <param name="column">column to be attached to the event</param>
		public OfertasEventArgs(OfertasColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Public constructor
		/// </summary>
		/// <param name="column">column to be attached to the event</param>
		/// <param name="value">value of the column</param>
		public OfertasEventArgs(OfertasColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Column
		/// </summary>
		public OfertasColumn Column 
		{
			get { return column; }
		}
        
		/// <summary>
		/// Value
		/// </summary>
		public object Value
		{
			get{ return this.value; }
		}	
	}

	#endregion

	#region OFERTASCOMPARER
	/// <summary>
	/// A comparer implementation to be used when comparing Ofertas entities
	/// </summary>
	public class OfertasComparer : System.Collections.Generic.IComparer<Ofertas>
	{
		/// <summary>
		/// Defines column for comparison
		/// </summary>
		OfertasColumn whichComparison;

		/// <summary>
		/// Public constructor.
		/// </summary>
		public OfertasComparer()
		{
			this.whichComparison = (OfertasColumn)Enum.GetValues(typeof(OfertasColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Public constructor.
		/// </summary>
		public OfertasComparer(OfertasColumn column)
		{
			// The parameterless constructor leaves this at the enum's first (lowest) defined member, so such a
			// comparer sorts by that column until WhichComparison is set.
			this.whichComparison = column;
		}
	
		/// <summary>
		/// Determines whether the specified Objects are equal.
		/// </summary>
		public bool Equals(Ofertas a, Ofertas b)
		{
			// Equal here means equal in the chosen column only, not the same quotation.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Determine the hashcode for the entity
		/// </summary>
		public int GetHashCode(Ofertas entity)
		{
			// This uses the entity's own hash, which does not follow the chosen column, so two
			// entities equal under Equals may still hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two Ofertas entities
		/// </summary>
		public int Compare(Ofertas a, Ofertas b)
		{
			// The property is looked up by the enum member's name, so each OfertasColumn name must
			// match a property on Ofertas. A new comparer is built on every call, so the column
			// may be changed between comparisons.
			EntityPropertyComparer comp = new EntityPropertyComparer(whichComparison.ToString());

			return comp.Compare(a, b);
		}

		/// <summary>
		/// Defines the column used in the comparition.
		/// </summary>
		public OfertasColumn WhichComparison 
		{
			get { return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}
	#endregion

	#region OFERTASKEY

	/// <summary>
	/// Represents the unique key for a Ofertas
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class OfertasKey : EntityKeyBase
	{
		#region Private members
		
		private OfertasBase _entity;
		private long _idSysOferta;
		
		#endregion
		
		/// <summary>
		/// Ofertas key constructor.
		/// </summary>
		public OfertasKey()
		{	
		}
		
		public OfertasKey( OfertasBase entity )
		{
			// The entity is attached first so that setting IdSysOferta below also writes the id
			// back into it; with a null entity the key keeps id 0.
			this.Entity = entity;

			if ( entity != null )
			{
				this.IdSysOferta = entity.IdSysOferta;
			}
		}

		public OfertasKey(long _idSysOferta)
		{
			// No entity is attached here, so setting the id changes only the key.
			this.IdSysOferta = _idSysOferta;
		}

		
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>OfertasBase</value>
		public OfertasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Gets or sets the IdSysOferta.
		/// </summary>
		/// <value>long</value>
		public long IdSysOferta
		{
			get { return _idSysOferta; }
			set
			{
				// Setting the id pushes it into the attached entity, keeping the key and the
				// entity on the same id.
				if ( this.Entity != null )
					this.Entity.IdSysOferta = value;

				_idSysOferta = value;
			}
		}


		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry gives 0 instead of throwing. Any other value is
				// converted to long, so a string such as "42" loads as 42.
				this.IdSysOferta = values["IdSysOferta"] == null ? (long)0 : (long)EntityUtil.ChangeType(values["IdSysOferta"], typeof(long));
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// This key name must match the one read in Load for the dictionary to round-trip.
			values.Add("IdSysOferta", this.IdSysOferta);
    
			return values;
		}

		public override string ToString()
		{
            // The output ends with a newline so that several keys can be joined one per line.
            return string.Format("IdSysOferta: {0}{1}", this.IdSysOferta, System.Environment.NewLine);
		}
	}
	#endregion
}
