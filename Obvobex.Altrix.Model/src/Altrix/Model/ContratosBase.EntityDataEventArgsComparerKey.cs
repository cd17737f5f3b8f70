/*
 * Holds the column values of a contract record in a nested data class and adds the helper types
 * that sit around that entity. The data class keeps one public field per column, each with its
 * starting default, plus private fields that can each hold one related record. ContratosEventArgs
 * carries a column and an optional value for column events. ContratosComparer orders two contracts
 * by a single chosen column by handing that column's name to EntityPropertyComparer. ContratosKey
 * holds the single long identifier and, when linked to an entity, writes every identifier change
 * through to it; it converts to and from a dictionary under the same key name.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;

	using System.Diagnostics.CodeAnalysis;
	using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Model.Properties;

	public abstract partial class ContratosBase : EntityBase, IContratos 
	{
		#region Inner classes

		// Inner class for Hierarchy management.
		public partial class ContratosEntityData : System.ICloneable , ICloneableEx
		{
			/// <summary>
			/// A newly built data object starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
				
#region Fields
			/// <summary>
			/// Non-nullable value fields start at zero or false. IdContrato, IdCliente and IdMoneda
			/// start as string.Empty, while the other string fields start as null.
			/// </summary>
			public int EjercicioContrato = 0;
			
			public string IdContrato = string.Empty;
			
			public int? EjercicioOferta = null;
			
			public string IdOferta = null;
			
			/// <summary>
			/// FechaContrato is a non-nullable DateTime, so DateTime.MinValue stands for a date
			/// that has not been set.
			/// </summary>
			public DateTime FechaContrato = DateTime.MinValue;
			
			public string IdCliente = string.Empty;
			
			public string IdContratoDelCliente = null;
			
			public bool Bloqueado = false;
			
			/// <summary>
			/// Both contract dates are nullable. The purchase contract's date-order rule passes
			/// whenever either of them is null, because a lifted comparison with null yields false.
			/// </summary>
			public DateTime? FechaInicioContrato = null;
			
			public DateTime? FechaFinContrato = null;
			
			public int AcuerdoEntrega = 0;
			
			public int NumLineas = 0;
			
			public int? NumEntregasEstimadas = null;
			
			public string TextoIntroductorioContrato = null;
			
			public string TextoCierreContrato = null;
			
			public string ObservacionesContrato = null;
			
			public string IdMoneda = string.Empty;
			
			public int EstadoContrato = 0;
			
			public decimal BaseImponible = 0;
			
			public decimal ImporteIVA = 0;
			
			public decimal ImporteTotal = 0;
			
			public decimal ImporteDtoProntoPago = 0;
			
			public decimal DtoProntoPago = 0.0m;
			
			public int TratamientoIVA = 0;
			
			public string TipoPortes = null;
			
			public string IdIncoterm = null;
			
			public string MunicipioIncoterm = null;
			
			public string IdRepresentante = null;
			
			public string IdRepresentante2 = null;
			
			public string Direccion = null;
			
			public string CodigoPostal = null;
			
			public string Municipio = null;
			
			public string Provincia = null;
			
			public string IdPais = null;
			
			public string IdFormaPago = null;
			
			public string FormaPago = null;
			
			public int? NumeroPagos = null;
			
			public int? DiasPrimerPago = null;
			
			public int? DiasSiguientesPagos = null;
			
			/// <summary>
			/// The purchase contract validation accepts a null pay day or any value from 0 to 31
			/// inclusive.
			/// </summary>
			public int? DiaPago1 = null;
			
			public int? DiaPago2 = null;
			
			public DateTime? InicioNoPago = null;
			
			public DateTime? FinNoPago = null;
			
			public bool VencimientoNatural = false;
			
			public string IdClienteDestino = null;
			
			public string IdCuentaBancaria = null;
			
			public string IdBanco = null;
			
			public string IdOficinaBanco = null;
			
			public string DC = null;
			
			public string CCC = null;
			
			public string IBAN = null;
			
			public string IdTransportista = null;
			
			public long? IdContacto = null;
			
			public string AtencionDe = null;
			
			public string ConCopia = null;
			
			public decimal ImporteComision = 0;
			
			public int TipoComision = 0;
			
			public decimal FactorComision = 0;
			
			public bool EntregaUnica = false;
			
			/// <summary>
			/// Starts at zero, so the purchase contract's cost-center amount (BaseImponible times
			/// this factor) is 0 until a rate is set.
			/// </summary>
			public decimal FactorCambioDivisas = 0.0m;
			
			public int ContarPago = 0;
			
			public int NumPedidos = 0;
			
			public int NumAlbaranes = 0;
			
			public string TipoExpedicion = null;
			
			public decimal GastosFletes = 0;
			
			public decimal GastosSeguros = 0;
			
			public decimal ImporteTransporte = 0;
			
			public int DocumentoPara = 0;
			
			public int? IdDomicilioEnvio = null;
			
			public string DireccionEnvio = null;
			
			public string CodigoPostalEnvio = null;
			
			public string ProvinciaEnvio = null;
			
			public string MunicipioEnvio = null;
			
			public string IdPaisEnvio = null;
			
			/// <summary>
			/// Starts as an empty array rather than null, so code can read its Length without a
			/// null check.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];
			
			public bool SujetoAtradius = false;
			
			public long? IdSysOferta = null;
			
			public string IdProyecto = null;
			
			public decimal GastosTransporte = 0;
			
			public decimal PorcentajeGastosSeguros = 0.0m;
			
			public bool SeguroTransporte = false;
			
			public bool SujetoRPA = false;
			
			public int? IdDomicilioConsignado = null;
			
			public int EstadoEstimacion = 0;
			
			public long? IdSysSeguroDivisa = null;
			
			public decimal? ImporteAsignado = null;
			
			public string IdMonedaComision = null;
			
			public int? IdTipoTransaccion = null;
			
			public int SujetoRPAExport = 0;
			
			public string Nombre = null;
			
			public int? TipoComision2 = null;
			
			public decimal? FactorComision2 = null;
			
			public decimal? ImporteComision2 = null;
			
			public string IdMonedaComision2 = null;
			
			public decimal? PorcentajePropiedad = null;
			
			public decimal? PorcentajePropiedad2 = null;
			
			public decimal DtoVentas = 0.0m;
			
			public decimal ImporteDtoVentas = 0;
			
			public int? IdSysAlmacen = null;
			
			public int? IdSysAlmacenDestino = null;
			
			public long? IdTarifa = null;
			
			public decimal? PorcentajeGastosFinanciacion = null;
			
			public decimal GastosFinanciacion = 0;
			
			public decimal GastosVarios = 0;
			
			public bool EsRatio = false;
			
			public int? TipoFijacion = null;
			
			public int? Mercado = null;
			
			public bool? ValidarCentroProductivo = null;
			
			public int? IdSysCentroProductivo = null;
			
			public decimal? CantidadMinimaPedido = null;
			
			public int IdTipoPrecio = 0;

#endregion

#region Source

			/// <summary>
			/// Each field can hold the related record for one of the identifier fields above, and
			/// each starts as null. Some types appear more than once, for example three Monedas
			/// fields and two each of Clientes and Paises, one for each identifier that refers to
			/// that type.
			/// </summary>
			private Almacen _idSysAlmacenSource = null;
			private Almacen _idSysAlmacenDestinoSource = null;
			private Bancos _idBancoSource = null;
			private CentrosProductivos _idSysCentroProductivoSource = null;
			private Clientes _idClienteSource = null;
			private Clientes _idClienteDestinoSource = null;
			private Contactos _idContactoSource = null;
			private CuentasBancarias _idCuentaBancariaSource = null;
			private Domicilios _idDomicilioEnvioSource = null;
			private Domicilios _idDomicilioConsignadoSource = null;
			private FormaPagos _idFormaPagoSource = null;
			private Incoterm _idIncotermSource = null;
			private Monedas _idMonedaSource = null;
			private Monedas _idMonedaComisionSource = null;
			private Monedas _idMonedaComision2Source = null;
			private Ofertas _idSysOfertaSource = null;
			private Paises _idPaisSource = null;
			private Paises _idPaisEnvioSource = null;
			private Proyecto _idProyectoSource = null;
			private Representantes _idRepresentanteSource = null;
			private Representantes _idRepresentante2Source = null;
			private SeguroDivisa _idSysSeguroDivisaSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoComision _tipoComisionSource = null;
			private TipoComision _tipoComision2Source = null;
			private TipoTransaccion _idTipoTransaccionSource = null;
			private Transportistas _idTransportistaSource = null;
#endregion
		}
		#endregion
		#region Delegates

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e); 
		#endregion
	}

	#region EventArgs

	public class ContratosEventArgs : EventArgs 
	{
		private ContratosColumn column;
		private object value;

		/// <summary>
		/// With this constructor Value stays null, so handlers cannot tell a missing value from an
		/// explicit null.
		/// </summary>
		public ContratosEventArgs(ContratosColumn column) 
		{
			this.column = column;
		}

		public ContratosEventArgs(ContratosColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}

		public ContratosColumn Column
		{
			get {return column;}
		}
	
		public object Value
		{
			get {return value;}
		}
	}
	#endregion

	#region Comparer

	public class ContratosComparer : System.Collections.Generic.IComparer<Contratos>
	{
		/// <summary>
		/// The column that Compare orders by. It is read again on every call, so setting
		/// WhichComparison changes later comparisons at once.
		/// </summary>
		private ContratosColumn whichComparison;

		/// <summary>
		/// With no column given, whichComparison keeps the enum's first (lowest) defined member, and comparisons
		/// use that property.
		/// </summary>
		public ContratosComparer()
		{
			whichComparison = (ContratosColumn)Enum.GetValues(typeof(ContratosColumn)).GetValue(0);
		}

		public ContratosComparer(ContratosColumn column) 
		{
			whichComparison = column;
		}

		/// <summary>
		/// Two contracts count as equal here when only the selected column compares equal, even if
		/// their other fields differ.
		/// </summary>
		public bool Equals(Contratos a, Contratos b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(Contratos entity)
		{
			// Delegates to the entity's own hash, so a null entity throws a
			// NullReferenceException.
			return entity.GetHashCode();
		}

		public int Compare(Contratos a, Contratos b)
		{
			// The enum member's name is passed as a string and a new comparer is built on every
			// call. A ContratosColumn member is therefore expected to share its name with a
			// property of Contratos.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public ContratosColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region Key class

	/// <summary>
	/// Represents the properties and methods of a unique key for a Contratos object.
	/// </summary>
	[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	[Serializable]
	[CLSCompliant(true)]
	public class ContratosKey : EntityKeyBase
	{
		// Member variables
		private ContratosBase _entity = null;

		// Key Fields
        private long _idSysContrato;
        
		// Constructors
		public ContratosKey()
		{

		}

		/// <summary>
		/// Entity is assigned before the identifier, so the IdSysContrato setter writes the
		/// entity's own value back to it, leaving the entity unchanged. With a null entity the key
		/// stays at 0.
		/// </summary>
		public ContratosKey(ContratosBase entity)
		{
			Entity = entity;
            if (entity != null) {
                IdSysContrato = entity.IdSysContrato;
            }
		}

		/// <summary>
		/// No entity is linked here, so the setter only stores the value.
		/// </summary>
		public ContratosKey(long _idSysContrato)
		{
		    this.IdSysContrato = _idSysContrato;
		}

		public ContratosBase Entity 
		{
			get {return _entity;}
			set {_entity = value;}
		}

        public long IdSysContrato 
        {
			get { return _idSysContrato; }
            // Pushes the value into the linked entity before storing it, so a key built from an
            // entity keeps that entity's identifier in step.
            set 
            {
                if (Entity != null) {
                    Entity.IdSysContrato = value;
                }
                _idSysContrato = value;
            }
        }

		public override void Load(System.Collections.IDictionary values)
		{
            if (values != null)
			{
                // A null entry becomes 0, and any other value is converted to long through
                // EntityUtil.ChangeType. A null dictionary leaves the key unchanged.
                IdSysContrato = (values["IdSysContrato"] == null) ? 0 : (long) EntityUtil.ChangeType(values["IdSysContrato"], typeof(long));
            }
        }

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
            // Uses the same key name that Load reads, so a dictionary from ToDictionary can be
            // passed straight back to Load.
            values.Add ("IdSysContrato", IdSysContrato);
            return values;
        }
		
		public override string ToString()
		{
			// The string ends with a line break, so several keys can be joined into a multi-line
			// listing.
			return string.Format("IdSysContrato: {0}{1}", this.IdSysContrato, System.Environment.NewLine);
		}
	}
	#endregion
}
