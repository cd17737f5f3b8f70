namespace Obvobex.Altrix.Model
{
	#region ContratosBase
	
	public abstract partial class ContratosBase : EntityBase, IContratos, Obvobex.Altrix.Model.IEntityId<ContratosKey>
	{
		/// <summary>
		/// Every property reads and writes through this object. Replacing it, as CancelChanges
		/// does, changes every value at once without raising any per-property notification.
		/// </summary>
		private ContratosEntityData entityData;
		/// <summary>
		/// This is the last accepted snapshot, used by CancelChanges. It stays null until
		/// AcceptChanges first runs.
		/// </summary>
		private ContratosEntityData _originalData;

		#region Variables
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Scalar properties all follow one pattern: skip if equal, report the change with old and
		/// new values, store, then raise the changed notification. The copy method below must list
		/// every one of them, or a new property would be silently left at its default in copies.
		/// </summary>
		public virtual   int EjercicioContrato
		{
			get
			{
				return entityData.EjercicioContrato;
			}
			
			set
			{
				// An assignment of the value already held returns early, so no change is recorded
				// and no notification is raised. The same rule holds in every property setter
				// below.
				if (entityData.EjercicioContrato == value)
					return;

				// The change hook gets the old and new value before the store, while the field
				// still holds the old value. The changed notification is raised only after the
				// store, so listeners read the new value. Keep this order in every setter.
				OnPropertyValueChange("EjercicioContrato", entityData.EjercicioContrato, value);
				entityData.EjercicioContrato = value;
				this.OnPropertyChanged("EjercicioContrato");
			}
		}
		
		public virtual   string IdContrato
		{
			get
			{
				return entityData.IdContrato;
			}
			
			set
			{
				// String == compares ordinally by value, so null and empty count as different and
				// raise a change, while a change of case alone also raises one.
				if (entityData.IdContrato == value)
					return;

				OnPropertyValueChange("IdContrato", entityData.IdContrato, value);
				entityData.IdContrato = value;
				this.OnPropertyChanged("IdContrato");
			}
		}
		
		public virtual   long IdSysContrato
		{
			get
			{
				return entityData.IdSysContrato;
			}
			
			set
			{
				if (entityData.IdSysContrato == value)
					return;

				OnPropertyValueChange("IdSysContrato", entityData.IdSysContrato, value);
				entityData.IdSysContrato = value;
				this.OnPropertyChanged("IdSysContrato");
			}
		}
		
		public virtual   long OriginalIdSysContrato
		{
			get
			{
				return entityData.OriginalIdSysContrato;
			}
			
			set
			{
				if (entityData.OriginalIdSysContrato == value)
					return;

				OnPropertyValueChange("OriginalIdSysContrato", entityData.OriginalIdSysContrato, value);
				entityData.OriginalIdSysContrato = value;
				this.OnPropertyChanged("OriginalIdSysContrato");
			}
		}
		
		public virtual   int? EjercicioOferta
		{
			get
			{
				return entityData.EjercicioOferta;
			}
			
			set
			{
				// Lifted equality on nullable values treats null as different from every value, 0
				// included. Setting 0 over null is a change.
				if (entityData.EjercicioOferta == value)
					return;

				OnPropertyValueChange("EjercicioOferta", entityData.EjercicioOferta, value);
				entityData.EjercicioOferta = value;
				this.OnPropertyChanged("EjercicioOferta");
			}
		}
		
		public virtual   string IdOferta
		{
			get
			{
				return entityData.IdOferta;
			}
			
			set
			{
				if (entityData.IdOferta == value)
					return;

				OnPropertyValueChange("IdOferta", entityData.IdOferta, value);
				entityData.IdOferta = value;
				this.OnPropertyChanged("IdOferta");
			}
		}
		
		public virtual   System.DateTime FechaContrato
		{
			get
			{
				return entityData.FechaContrato;
			}
			
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value with the same
				// ticks but a different Kind is treated as unchanged and is not stored.
				if (entityData.FechaContrato == value)
					return;

				OnPropertyValueChange("FechaContrato", entityData.FechaContrato, value);
				entityData.FechaContrato = value;
				this.OnPropertyChanged("FechaContrato");
			}
		}
		
		public virtual   string IdCliente
		{
			get
			{
				return entityData.IdCliente;
			}
			
			set
			{
				if (entityData.IdCliente == value)
					return;

				OnPropertyValueChange("IdCliente", entityData.IdCliente, value);
				entityData.IdCliente = value;
				this.OnPropertyChanged("IdCliente");
			}
		}
		
		public virtual   string IdContratoDelCliente
		{
			get
			{
				return entityData.IdContratoDelCliente;
			}
			
			set
			{
				if (entityData.IdContratoDelCliente == value)
					return;

				OnPropertyValueChange("IdContratoDelCliente", entityData.IdContratoDelCliente, value);
				entityData.IdContratoDelCliente = value;
				this.OnPropertyChanged("IdContratoDelCliente");
			}
		}
		
		public virtual   bool Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			
			set
			{
				if (entityData.Bloqueado == value)
					return;

				OnPropertyValueChange("Bloqueado", entityData.Bloqueado, value);
				entityData.Bloqueado = value;
				this.OnPropertyChanged("Bloqueado");
			}
		}
		
		public virtual   System.DateTime? FechaInicioContrato
		{
			get
			{
				return entityData.FechaInicioContrato;
			}
			
			set
			{
				if (entityData.FechaInicioContrato == value)
					return;

				OnPropertyValueChange("FechaInicioContrato", entityData.FechaInicioContrato, value);
				entityData.FechaInicioContrato = value;
				this.OnPropertyChanged("FechaInicioContrato");
			}
		}
		
		public virtual   System.DateTime? FechaFinContrato
		{
			get
			{
				return entityData.FechaFinContrato;
			}
			
			set
			{
				if (entityData.FechaFinContrato == value)
					return;

				OnPropertyValueChange("FechaFinContrato", entityData.FechaFinContrato, value);
				entityData.FechaFinContrato = value;
				this.OnPropertyChanged("FechaFinContrato");
			}
		}
		
		public virtual   int AcuerdoEntrega
		{
			get
			{
				return entityData.AcuerdoEntrega;
			}
			
			set
			{
				if (entityData.AcuerdoEntrega == value)
					return;

				OnPropertyValueChange("AcuerdoEntrega", entityData.AcuerdoEntrega, value);
				entityData.AcuerdoEntrega = value;
				this.OnPropertyChanged("AcuerdoEntrega");
			}
		}
		
		public virtual   int NumLineas
		{
			get
			{
				return entityData.NumLineas;
			}
			
			set
			{
				if (entityData.NumLineas == value)
					return;

				OnPropertyValueChange("NumLineas", entityData.NumLineas, value);
				entityData.NumLineas = value;
				this.OnPropertyChanged("NumLineas");
			}
		}
		
		public virtual   int? NumEntregasEstimadas
		{
			get
			{
				return entityData.NumEntregasEstimadas;
			}
			
			set
			{
				if (entityData.NumEntregasEstimadas == value)
					return;

				OnPropertyValueChange("NumEntregasEstimadas", entityData.NumEntregasEstimadas, value);
				entityData.NumEntregasEstimadas = value;
				this.OnPropertyChanged("NumEntregasEstimadas");
			}
		}
		
		public virtual   string TextoIntroductorioContrato
		{
			get
			{
				return entityData.TextoIntroductorioContrato;
			}
			
			set
			{
				if (entityData.TextoIntroductorioContrato == value)
					return;

				OnPropertyValueChange("TextoIntroductorioContrato", entityData.TextoIntroductorioContrato, value);
				entityData.TextoIntroductorioContrato = value;
				this.OnPropertyChanged("TextoIntroductorioContrato");
			}
		}
		
		public virtual   string TextoCierreContrato
		{
			get
			{
				return entityData.TextoCierreContrato;
			}
			
			set
			{
				if (entityData.TextoCierreContrato == value)
					return;

				OnPropertyValueChange("TextoCierreContrato", entityData.TextoCierreContrato, value);
				entityData.TextoCierreContrato = value;
				this.OnPropertyChanged("TextoCierreContrato");
			}
		}
		
		public virtual   string ObservacionesContrato
		{
			get
			{
				return entityData.ObservacionesContrato;
			}
			
			set
			{
				if (entityData.ObservacionesContrato == value)
					return;

				OnPropertyValueChange("ObservacionesContrato", entityData.ObservacionesContrato, value);
				entityData.ObservacionesContrato = value;
				this.OnPropertyChanged("ObservacionesContrato");
			}
		}
		
		public virtual   string IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			
			set
			{
				if (entityData.IdMoneda == value)
					return;

				OnPropertyValueChange("IdMoneda", entityData.IdMoneda, value);
				entityData.IdMoneda = value;
				this.OnPropertyChanged("IdMoneda");
			}
		}
		
		public virtual   int EstadoContrato
		{
			get
			{
				return entityData.EstadoContrato;
			}
			
			set
			{
				if (entityData.EstadoContrato == value)
					return;

				OnPropertyValueChange("EstadoContrato", entityData.EstadoContrato, value);
				entityData.EstadoContrato = value;
				this.OnPropertyChanged("EstadoContrato");
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale: 10.0m == 10.00m, so setting 10.00 over 10.0 raises no
		/// change and the stored scale stays 10.0. The same holds for every decimal property here.
		/// </summary>
		public virtual   decimal BaseImponible
		{
			get
			{
				return entityData.BaseImponible;
			}
			
			set
			{
				if (entityData.BaseImponible == value)
					return;

				OnPropertyValueChange("BaseImponible", entityData.BaseImponible, value);
				entityData.BaseImponible = value;
				this.OnPropertyChanged("BaseImponible");
			}
		}
		
		public virtual   decimal ImporteIVA
		{
			get
			{
				return entityData.ImporteIVA;
			}
			
			set
			{
				if (entityData.ImporteIVA == value)
					return;

				OnPropertyValueChange("ImporteIVA", entityData.ImporteIVA, value);
				entityData.ImporteIVA = value;
				this.OnPropertyChanged("ImporteIVA");
			}
		}
		
		public virtual   decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal;
			}
			
			set
			{
				if (entityData.ImporteTotal == value)
					return;

				OnPropertyValueChange("ImporteTotal", entityData.ImporteTotal, value);
				entityData.ImporteTotal = value;
				this.OnPropertyChanged("ImporteTotal");
			}
		}
		
		public virtual   decimal ImporteDtoProntoPago
		{
			get
			{
				return entityData.ImporteDtoProntoPago;
			}
			
			set
			{
				if (entityData.ImporteDtoProntoPago == value)
					return;

				OnPropertyValueChange("ImporteDtoProntoPago", entityData.ImporteDtoProntoPago, value);
				entityData.ImporteDtoProntoPago = value;
				this.OnPropertyChanged("ImporteDtoProntoPago");
			}
		}
		
		public virtual   decimal DtoProntoPago
		{
			get
			{
				return entityData.DtoProntoPago;
			}
			
			set
			{
				if (entityData.DtoProntoPago == value)
					return;

				OnPropertyValueChange("DtoProntoPago", entityData.DtoProntoPago, value);
				entityData.DtoProntoPago = value;
				this.OnPropertyChanged("DtoProntoPago");
			}
		}
		
		public virtual   int TratamientoIVA
		{
			get
			{
				return entityData.TratamientoIVA;
			}
			
			set
			{
				if (entityData.TratamientoIVA == value)
					return;

				OnPropertyValueChange("TratamientoIVA", entityData.TratamientoIVA, value);
				entityData.TratamientoIVA = value;
				this.OnPropertyChanged("TratamientoIVA");
			}
		}
		
		public virtual   string TipoPortes
		{
			get
			{
				return entityData.TipoPortes;
			}
			
			set
			{
				if (entityData.TipoPortes == value)
					return;

				OnPropertyValueChange("TipoPortes", entityData.TipoPortes, value);
				entityData.TipoPortes = value;
				this.OnPropertyChanged("TipoPortes");
			}
		}
		
		public virtual   string IdIncoterm
		{
			get
			{
				return entityData.IdIncoterm;
			}
			
			set
			{
				if (entityData.IdIncoterm == value)
					return;

				OnPropertyValueChange("IdIncoterm", entityData.IdIncoterm, value);
				entityData.IdIncoterm = value;
				this.OnPropertyChanged("IdIncoterm");
			}
		}
		
		public virtual   string MunicipioIncoterm
		{
			get
			{
				return entityData.MunicipioIncoterm;
			}
			
			set
			{
				if (entityData.MunicipioIncoterm == value)
					return;

				OnPropertyValueChange("MunicipioIncoterm", entityData.MunicipioIncoterm, value);
				entityData.MunicipioIncoterm = value;
				this.OnPropertyChanged("MunicipioIncoterm");
			}
		}
		
		public virtual   string IdRepresentante
		{
			get
			{
				return entityData.IdRepresentante;
			}
			
			set
			{
				if (entityData.IdRepresentante == value)
					return;

				OnPropertyValueChange("IdRepresentante", entityData.IdRepresentante, value);
				entityData.IdRepresentante = value;
				this.OnPropertyChanged("IdRepresentante");
			}
		}
		
		public virtual   string IdRepresentante2
		{
			get
			{
				return entityData.IdRepresentante2;
			}
			
			set
			{
				if (entityData.IdRepresentante2 == value)
					return;

				OnPropertyValueChange("IdRepresentante2", entityData.IdRepresentante2, value);
				entityData.IdRepresentante2 = value;
				this.OnPropertyChanged("IdRepresentante2");
			}
		}
		
		public virtual   string Direccion
		{
			get
			{
				return entityData.Direccion;
			}
			
			set
			{
				if (entityData.Direccion == value)
					return;

				OnPropertyValueChange("Direccion", entityData.Direccion, value);
				entityData.Direccion = value;
				this.OnPropertyChanged("Direccion");
			}
		}
		
		public virtual   string CodigoPostal
		{
			get
			{
				return entityData.CodigoPostal;
			}
			
			set
			{
				if (entityData.CodigoPostal == value)
					return;

				OnPropertyValueChange("CodigoPostal", entityData.CodigoPostal, value);
				entityData.CodigoPostal = value;
				this.OnPropertyChanged("CodigoPostal");
			}
		}
		
		public virtual   string Municipio
		{
			get
			{
				return entityData.Municipio;
			}
			
			set
			{
				if (entityData.Municipio == value)
					return;

				OnPropertyValueChange("Municipio", entityData.Municipio, value);
				entityData.Municipio = value;
				this.OnPropertyChanged("Municipio");
			}
		}
		
		public virtual   string Provincia
		{
			get
			{
				return entityData.Provincia;
			}
			
			set
			{
				if (entityData.Provincia == value)
					return;

				OnPropertyValueChange("Provincia", entityData.Provincia, value);
				entityData.Provincia = value;
				this.OnPropertyChanged("Provincia");
			}
		}
		
		public virtual   string IdPais
		{
			get
			{
				return entityData.IdPais;
			}
			
			set
			{
				if (entityData.IdPais == value)
					return;

				OnPropertyValueChange("IdPais", entityData.IdPais, value);
				entityData.IdPais = value;
				this.OnPropertyChanged("IdPais");
			}
		}
		
		public virtual   string IdFormaPago
		{
			get
			{
				return entityData.IdFormaPago;
			}
			
			set
			{
				if (entityData.IdFormaPago == value)
					return;

				OnPropertyValueChange("IdFormaPago", entityData.IdFormaPago, value);
				entityData.IdFormaPago = value;
				this.OnPropertyChanged("IdFormaPago");
			}
		}
		
		public virtual   string FormaPago
		{
			get
			{
				return entityData.FormaPago;
			}
			
			set
			{
				if (entityData.FormaPago == value)
					return;

				OnPropertyValueChange("FormaPago", entityData.FormaPago, value);
				entityData.FormaPago = value;
				this.OnPropertyChanged("FormaPago");
			}
		}
		
		public virtual   int? NumeroPagos
		{
			get
			{
				return entityData.NumeroPagos;
			}
			
			set
			{
				if (entityData.NumeroPagos == value)
					return;

				OnPropertyValueChange("NumeroPagos", entityData.NumeroPagos, value);
				entityData.NumeroPagos = value;
				this.OnPropertyChanged("NumeroPagos");
			}
		}
		
		public virtual   int? DiasPrimerPago
		{
			get
			{
				return entityData.DiasPrimerPago;
			}
			
			set
			{
				if (entityData.DiasPrimerPago == value)
					return;

				OnPropertyValueChange("DiasPrimerPago", entityData.DiasPrimerPago, value);
				entityData.DiasPrimerPago = value;
				this.OnPropertyChanged("DiasPrimerPago");
			}
		}
		
		public virtual   int? DiasSiguientesPagos
		{
			get
			{
				return entityData.DiasSiguientesPagos;
			}
			
			set
			{
				if (entityData.DiasSiguientesPagos == value)
					return;

				OnPropertyValueChange("DiasSiguientesPagos", entityData.DiasSiguientesPagos, value);
				entityData.DiasSiguientesPagos = value;
				this.OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		
		public virtual   int? DiaPago1
		{
			get
			{
				return entityData.DiaPago1;
			}
			
			set
			{
				if (entityData.DiaPago1 == value)
					return;

				OnPropertyValueChange("DiaPago1", entityData.DiaPago1, value);
				entityData.DiaPago1 = value;
				this.OnPropertyChanged("DiaPago1");
			}
		}
		
		public virtual   int? DiaPago2
		{
			get
			{
				return entityData.DiaPago2;
			}
			
			set
			{
				if (entityData.DiaPago2 == value)
					return;

				OnPropertyValueChange("DiaPago2", entityData.DiaPago2, value);
				entityData.DiaPago2 = value;
				this.OnPropertyChanged("DiaPago2");
			}
		}
		
		public virtual   System.DateTime? InicioNoPago
		{
			get
			{
				return entityData.InicioNoPago;
			}
			
			set
			{
				if (entityData.InicioNoPago == value)
					return;

				OnPropertyValueChange("InicioNoPago", entityData.InicioNoPago, value);
				entityData.InicioNoPago = value;
				this.OnPropertyChanged("InicioNoPago");
			}
		}
		
		public virtual   System.DateTime? FinNoPago
		{
			get
			{
				return entityData.FinNoPago;
			}
			
			set
			{
				if (entityData.FinNoPago == value)
					return;

				OnPropertyValueChange("FinNoPago", entityData.FinNoPago, value);
				entityData.FinNoPago = value;
				this.OnPropertyChanged("FinNoPago");
			}
		}
		
		public virtual   bool VencimientoNatural
		{
			get
			{
				return entityData.VencimientoNatural;
			}
			
			set
			{
				if (entityData.VencimientoNatural == value)
					return;

				OnPropertyValueChange("VencimientoNatural", entityData.VencimientoNatural, value);
				entityData.VencimientoNatural = value;
				this.OnPropertyChanged("VencimientoNatural");
			}
		}
		
		public virtual   string IdClienteDestino
		{
			get
			{
				return entityData.IdClienteDestino;
			}
			
			set
			{
				if (entityData.IdClienteDestino == value)
					return;

				OnPropertyValueChange("IdClienteDestino", entityData.IdClienteDestino, value);
				entityData.IdClienteDestino = value;
				this.OnPropertyChanged("IdClienteDestino");
			}
		}
		
		public virtual   string IdCuentaBancaria
		{
			get
			{
				return entityData.IdCuentaBancaria;
			}
			
			set
			{
				if (entityData.IdCuentaBancaria == value)
					return;

				OnPropertyValueChange("IdCuentaBancaria", entityData.IdCuentaBancaria, value);
				entityData.IdCuentaBancaria = value;
				this.OnPropertyChanged("IdCuentaBancaria");
			}
		}
		
		public virtual   string IdBanco
		{
			get
			{
				return entityData.IdBanco;
			}
			
			set
			{
				if (entityData.IdBanco == value)
					return;

				OnPropertyValueChange("IdBanco", entityData.IdBanco, value);
				entityData.IdBanco = value;
				this.OnPropertyChanged("IdBanco");
			}
		}
		
		public virtual   string IdOficinaBanco
		{
			get
			{
				return entityData.IdOficinaBanco;
			}
			
			set
			{
				if (entityData.IdOficinaBanco == value)
					return;

				OnPropertyValueChange("IdOficinaBanco", entityData.IdOficinaBanco, value);
				entityData.IdOficinaBanco = value;
				this.OnPropertyChanged("IdOficinaBanco");
			}
		}
		
		public virtual   string DC
		{
			get
			{
				return entityData.DC;
			}
			
			set
			{
				if (entityData.DC == value)
					return;

				OnPropertyValueChange("DC", entityData.DC, value);
				entityData.DC = value;
				this.OnPropertyChanged("DC");
			}
		}
		
		public virtual   string CCC
		{
			get
			{
				return entityData.CCC;
			}
			
			set
			{
				if (entityData.CCC == value)
					return;

				OnPropertyValueChange("CCC", entityData.CCC, value);
				entityData.CCC = value;
				this.OnPropertyChanged("CCC");
			}
		}
		
		public virtual   string IBAN
		{
			get
			{
				return entityData.IBAN;
			}
			
			set
			{
				if (entityData.IBAN == value)
					return;

				OnPropertyValueChange("IBAN", entityData.IBAN, value);
				entityData.IBAN = value;
				this.OnPropertyChanged("IBAN");
			}
		}
		
		public virtual   string IdTransportista
		{
			get
			{
				return entityData.IdTransportista;
			}
			
			set
			{
				if (entityData.IdTransportista == value)
					return;

				OnPropertyValueChange("IdTransportista", entityData.IdTransportista, value);
				entityData.IdTransportista = value;
				this.OnPropertyChanged("IdTransportista");
			}
		}
		
		public virtual   long? IdContacto
		{
			get
			{
				return entityData.IdContacto;
			}
			
			set
			{
				if (entityData.IdContacto == value)
					return;

				OnPropertyValueChange("IdContacto", entityData.IdContacto, value);
				entityData.IdContacto = value;
				this.OnPropertyChanged("IdContacto");
			}
		}
		
		public virtual   string AtencionDe
		{
			get
			{
				return entityData.AtencionDe;
			}
			
			set
			{
				if (entityData.AtencionDe == value)
					return;

				OnPropertyValueChange("AtencionDe", entityData.AtencionDe, value);
				entityData.AtencionDe = value;
				this.OnPropertyChanged("AtencionDe");
			}
		}
		
		public virtual   string ConCopia
		{
			get
			{
				return entityData.ConCopia;
			}
			
			set
			{
				if (entityData.ConCopia == value)
					return;

				OnPropertyValueChange("ConCopia", entityData.ConCopia, value);
				entityData.ConCopia = value;
				this.OnPropertyChanged("ConCopia");
			}
		}
		
		public virtual   decimal ImporteComision
		{
			get
			{
				return entityData.ImporteComision;
			}
			
			set
			{
				if (entityData.ImporteComision == value)
					return;

				OnPropertyValueChange("ImporteComision", entityData.ImporteComision, value);
				entityData.ImporteComision = value;
				this.OnPropertyChanged("ImporteComision");
			}
		}
		
		public virtual   int TipoComision
		{
			get
			{
				return entityData.TipoComision;
			}
			
			set
			{
				if (entityData.TipoComision == value)
					return;

				OnPropertyValueChange("TipoComision", entityData.TipoComision, value);
				entityData.TipoComision = value;
				this.OnPropertyChanged("TipoComision");
			}
		}
		
		public virtual   decimal FactorComision
		{
			get
			{
				return entityData.FactorComision;
			}
			
			set
			{
				if (entityData.FactorComision == value)
					return;

				OnPropertyValueChange("FactorComision", entityData.FactorComision, value);
				entityData.FactorComision = value;
				this.OnPropertyChanged("FactorComision");
			}
		}
		
		public virtual   bool EntregaUnica
		{
			get
			{
				return entityData.EntregaUnica;
			}
			
			set
			{
				if (entityData.EntregaUnica == value)
					return;

				OnPropertyValueChange("EntregaUnica", entityData.EntregaUnica, value);
				entityData.EntregaUnica = value;
				this.OnPropertyChanged("EntregaUnica");
			}
		}
		
		public virtual   decimal FactorCambioDivisas
		{
			get
			{
				return entityData.FactorCambioDivisas;
			}
			
			set
			{
				if (entityData.FactorCambioDivisas == value)
					return;

				OnPropertyValueChange("FactorCambioDivisas", entityData.FactorCambioDivisas, value);
				entityData.FactorCambioDivisas = value;
				this.OnPropertyChanged("FactorCambioDivisas");
			}
		}
		
		public virtual   int ContarPago
		{
			get
			{
				return entityData.ContarPago;
			}
			
			set
			{
				if (entityData.ContarPago == value)
					return;

				OnPropertyValueChange("ContarPago", entityData.ContarPago, value);
				entityData.ContarPago = value;
				this.OnPropertyChanged("ContarPago");
			}
		}
		
		public virtual   int NumPedidos
		{
			get
			{
				return entityData.NumPedidos;
			}
			
			set
			{
				if (entityData.NumPedidos == value)
					return;

				OnPropertyValueChange("NumPedidos", entityData.NumPedidos, value);
				entityData.NumPedidos = value;
				this.OnPropertyChanged("NumPedidos");
			}
		}
		
		public virtual   int NumAlbaranes
		{
			get
			{
				return entityData.NumAlbaranes;
			}
			
			set
			{
				if (entityData.NumAlbaranes == value)
					return;

				OnPropertyValueChange("NumAlbaranes", entityData.NumAlbaranes, value);
				entityData.NumAlbaranes = value;
				this.OnPropertyChanged("NumAlbaranes");
			}
		}
		
		public virtual   string TipoExpedicion
		{
			get
			{
				return entityData.TipoExpedicion;
			}
			
			set
			{
				if (entityData.TipoExpedicion == value)
					return;

				OnPropertyValueChange("TipoExpedicion", entityData.TipoExpedicion, value);
				entityData.TipoExpedicion = value;
				this.OnPropertyChanged("TipoExpedicion");
			}
		}
		
		public virtual   decimal GastosFletes
		{
			get
			{
				return entityData.GastosFletes;
			}
			
			set
			{
				if (entityData.GastosFletes == value)
					return;

				OnPropertyValueChange("GastosFletes", entityData.GastosFletes, value);
				entityData.GastosFletes = value;
				this.OnPropertyChanged("GastosFletes");
			}
		}
		
		public virtual   decimal GastosSeguros
		{
			get
			{
				return entityData.GastosSeguros;
			}
			
			set
			{
				if (entityData.GastosSeguros == value)
					return;

				OnPropertyValueChange("GastosSeguros", entityData.GastosSeguros, value);
				entityData.GastosSeguros = value;
				this.OnPropertyChanged("GastosSeguros");
			}
		}
		
		public virtual   decimal ImporteTransporte
		{
			get
			{
				return entityData.ImporteTransporte;
			}
			
			set
			{
				if (entityData.ImporteTransporte == value)
					return;

				OnPropertyValueChange("ImporteTransporte", entityData.ImporteTransporte, value);
				entityData.ImporteTransporte = value;
				this.OnPropertyChanged("ImporteTransporte");
			}
		}
		
		public virtual   int DocumentoPara
		{
			get
			{
				return entityData.DocumentoPara;
			}
			
			set
			{
				if (entityData.DocumentoPara == value)
					return;

				OnPropertyValueChange("DocumentoPara", entityData.DocumentoPara, value);
				entityData.DocumentoPara = value;
				this.OnPropertyChanged("DocumentoPara");
			}
		}
		
		public virtual   int? IdDomicilioEnvio
		{
			get
			{
				return entityData.IdDomicilioEnvio;
			}
			
			set
			{
				if (entityData.IdDomicilioEnvio == value)
					return;

				OnPropertyValueChange("IdDomicilioEnvio", entityData.IdDomicilioEnvio, value);
				entityData.IdDomicilioEnvio = value;
				this.OnPropertyChanged("IdDomicilioEnvio");
			}
		}
		
		public virtual   string DireccionEnvio
		{
			get
			{
				return entityData.DireccionEnvio;
			}
			
			set
			{
				if (entityData.DireccionEnvio == value)
					return;

				OnPropertyValueChange("DireccionEnvio", entityData.DireccionEnvio, value);
				entityData.DireccionEnvio = value;
				this.OnPropertyChanged("DireccionEnvio");
			}
		}
		
		public virtual   string CodigoPostalEnvio
		{
			get
			{
				return entityData.CodigoPostalEnvio;
			}
			
			set
			{
				if (entityData.CodigoPostalEnvio == value)
					return;

				OnPropertyValueChange("CodigoPostalEnvio", entityData.CodigoPostalEnvio, value);
				entityData.CodigoPostalEnvio = value;
				this.OnPropertyChanged("CodigoPostalEnvio");
			}
		}
		
		public virtual   string ProvinciaEnvio
		{
			get
			{
				return entityData.ProvinciaEnvio;
			}
			
			set
			{
				if (entityData.ProvinciaEnvio == value)
					return;

				OnPropertyValueChange("ProvinciaEnvio", entityData.ProvinciaEnvio, value);
				entityData.ProvinciaEnvio = value;
				this.OnPropertyChanged("ProvinciaEnvio");
			}
		}
		
		public virtual   string MunicipioEnvio
		{
			get
			{
				return entityData.MunicipioEnvio;
			}
			
			set
			{
				if (entityData.MunicipioEnvio == value)
					return;

				OnPropertyValueChange("MunicipioEnvio", entityData.MunicipioEnvio, value);
				entityData.MunicipioEnvio = value;
				this.OnPropertyChanged("MunicipioEnvio");
			}
		}
		
		public virtual   string IdPaisEnvio
		{
			get
			{
				return entityData.IdPaisEnvio;
			}
			
			set
			{
				if (entityData.IdPaisEnvio == value)
					return;

				OnPropertyValueChange("IdPaisEnvio", entityData.IdPaisEnvio, value);
				entityData.IdPaisEnvio = value;
				this.OnPropertyChanged("IdPaisEnvio");
			}
		}
		
		public virtual   byte[] IdSysStamp
		{
			get
			{
				// The array is returned as is, not copied, so a caller who changes its bytes
				// changes the stored stamp without any notification.
				return entityData.IdSysStamp;
			}
			
			set
			{
				// For a byte array, == compares references. A new array with the same bytes still
				// counts as a change and raises notifications, and changing bytes inside the
				// stored array raises none.
				if (entityData.IdSysStamp == value)
					return;

				OnPropertyValueChange("IdSysStamp", entityData.IdSysStamp, value);
				entityData.IdSysStamp = value;
				this.OnPropertyChanged("IdSysStamp");
			}
		}
		
		public virtual   bool SujetoAtradius
		{
			get
			{
				return entityData.SujetoAtradius;
			}
			
			set
			{
				if (entityData.SujetoAtradius == value)
					return;

				OnPropertyValueChange("SujetoAtradius", entityData.SujetoAtradius, value);
				entityData.SujetoAtradius = value;
				this.OnPropertyChanged("SujetoAtradius");
			}
		}
		
		public virtual   long? IdSysOferta
		{
			get
			{
				return entityData.IdSysOferta;
			}
			
			set
			{
				if (entityData.IdSysOferta == value)
					return;

				OnPropertyValueChange("IdSysOferta", entityData.IdSysOferta, value);
				entityData.IdSysOferta = value;
				this.OnPropertyChanged("IdSysOferta");
			}
		}
		
		public virtual   string IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}
			
			set
			{
				if (entityData.IdProyecto == value)
					return;

				OnPropertyValueChange("IdProyecto", entityData.IdProyecto, value);
				entityData.IdProyecto = value;
				this.OnPropertyChanged("IdProyecto");
			}
		}
		
		public virtual   decimal GastosTransporte
		{
			get
			{
				return entityData.GastosTransporte;
			}
			
			set
			{
				if (entityData.GastosTransporte == value)
					return;

				OnPropertyValueChange("GastosTransporte", entityData.GastosTransporte, value);
				entityData.GastosTransporte = value;
				this.OnPropertyChanged("GastosTransporte");
			}
		}
		
		public virtual   decimal PorcentajeGastosSeguros
		{
			get
			{
				return entityData.PorcentajeGastosSeguros;
			}
			
			set
			{
				if (entityData.PorcentajeGastosSeguros == value)
					return;

				OnPropertyValueChange("PorcentajeGastosSeguros", entityData.PorcentajeGastosSeguros, value);
				entityData.PorcentajeGastosSeguros = value;
				this.OnPropertyChanged("PorcentajeGastosSeguros");
			}
		}
		
		public virtual   bool SeguroTransporte
		{
			get
			{
				return entityData.SeguroTransporte;
			}
			
			set
			{
				if (entityData.SeguroTransporte == value)
					return;

				OnPropertyValueChange("SeguroTransporte", entityData.SeguroTransporte, value);
				entityData.SeguroTransporte = value;
				this.OnPropertyChanged("SeguroTransporte");
			}
		}
		
		public virtual   bool SujetoRPA
		{
			get
			{
				return entityData.SujetoRPA;
			}
			
			set
			{
				if (entityData.SujetoRPA == value)
					return;

				OnPropertyValueChange("SujetoRPA", entityData.SujetoRPA, value);
				entityData.SujetoRPA = value;
				this.OnPropertyChanged("SujetoRPA");
			}
		}
		
		public virtual   int? IdDomicilioConsignado
		{
			get
			{
				return entityData.IdDomicilioConsignado;
			}
			
			set
			{
				if (entityData.IdDomicilioConsignado == value)
					return;

				OnPropertyValueChange("IdDomicilioConsignado", entityData.IdDomicilioConsignado, value);
				entityData.IdDomicilioConsignado = value;
				this.OnPropertyChanged("IdDomicilioConsignado");
			}
		}
		
		public virtual   int EstadoEstimacion
		{
			get
			{
				return entityData.EstadoEstimacion;
			}
			
			set
			{
				if (entityData.EstadoEstimacion == value)
					return;

				OnPropertyValueChange("EstadoEstimacion", entityData.EstadoEstimacion, value);
				entityData.EstadoEstimacion = value;
				this.OnPropertyChanged("EstadoEstimacion");
			}
		}
		
		public virtual   long? IdSysSeguroDivisa
		{
			get
			{
				return entityData.IdSysSeguroDivisa;
			}
			
			set
			{
				if (entityData.IdSysSeguroDivisa == value)
					return;

				OnPropertyValueChange("IdSysSeguroDivisa", entityData.IdSysSeguroDivisa, value);
				entityData.IdSysSeguroDivisa = value;
				this.OnPropertyChanged("IdSysSeguroDivisa");
			}
		}
		
		public virtual   decimal? ImporteAsignado
		{
			get
			{
				return entityData.ImporteAsignado;
			}
			
			set
			{
				if (entityData.ImporteAsignado == value)
					return;

				OnPropertyValueChange("ImporteAsignado", entityData.ImporteAsignado, value);
				entityData.ImporteAsignado = value;
				this.OnPropertyChanged("ImporteAsignado");
			}
		}
		
		public virtual   string IdMonedaComision
		{
			get
			{
				return entityData.IdMonedaComision;
			}
			
			set
			{
				if (entityData.IdMonedaComision == value)
					return;

				OnPropertyValueChange("IdMonedaComision", entityData.IdMonedaComision, value);
				entityData.IdMonedaComision = value;
				this.OnPropertyChanged("IdMonedaComision");
			}
		}
		
		public virtual   int? IdTipoTransaccion
		{
			get
			{
				return entityData.IdTipoTransaccion;
			}
			
			set
			{
				if (entityData.IdTipoTransaccion == value)
					return;

				OnPropertyValueChange("IdTipoTransaccion", entityData.IdTipoTransaccion, value);
				entityData.IdTipoTransaccion = value;
				this.OnPropertyChanged("IdTipoTransaccion");
			}
		}
		
		public virtual   int SujetoRPAExport
		{
			get
			{
				return entityData.SujetoRPAExport;
			}
			
			set
			{
				if (entityData.SujetoRPAExport == value)
					return;

				OnPropertyValueChange("SujetoRPAExport", entityData.SujetoRPAExport, value);
				entityData.SujetoRPAExport = value;
				this.OnPropertyChanged("SujetoRPAExport");
			}
		}
		
		public virtual   string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				if (entityData.Nombre == value)
					return;

				OnPropertyValueChange("Nombre", entityData.Nombre, value);
				entityData.Nombre = value;
				this.OnPropertyChanged("Nombre");
			}
		}
		
		public virtual   int? TipoComision2
		{
			get
			{
				return entityData.TipoComision2;
			}
			
			set
			{
				if (entityData.TipoComision2 == value)
					return;

				OnPropertyValueChange("TipoComision2", entityData.TipoComision2, value);
				entityData.TipoComision2 = value;
				this.OnPropertyChanged("TipoComision2");
			}
		}
		
		public virtual   decimal? FactorComision2
		{
			get
			{
				return entityData.FactorComision2;
			}
			
			set
			{
				if (entityData.FactorComision2 == value)
					return;

				OnPropertyValueChange("FactorComision2", entityData.FactorComision2, value);
				entityData.FactorComision2 = value;
				this.OnPropertyChanged("FactorComision2");
			}
		}
		
		public virtual   decimal? ImporteComision2
		{
			get
			{
				return entityData.ImporteComision2;
			}
			
			set
			{
				if (entityData.ImporteComision2 == value)
					return;

				OnPropertyValueChange("ImporteComision2", entityData.ImporteComision2, value);
				entityData.ImporteComision2 = value;
				this.OnPropertyChanged("ImporteComision2");
			}
		}
		
		public virtual   string IdMonedaComision2
		{
			get
			{
				return entityData.IdMonedaComision2;
			}
			
			set
			{
				if (entityData.IdMonedaComision2 == value)
					return;

				OnPropertyValueChange("IdMonedaComision2", entityData.IdMonedaComision2, value);
				entityData.IdMonedaComision2 = value;
				this.OnPropertyChanged("IdMonedaComision2");
			}
		}
		
		public virtual   decimal? PorcentajePropiedad
		{
			get
			{
				return entityData.PorcentajePropiedad;
			}
			
			set
			{
				if (entityData.PorcentajePropiedad == value)
					return;

				OnPropertyValueChange("PorcentajePropiedad", entityData.PorcentajePropiedad, value);
				entityData.PorcentajePropiedad = value;
				this.OnPropertyChanged("PorcentajePropiedad");
			}
		}
		
		public virtual   decimal? PorcentajePropiedad2
		{
			get
			{
				return entityData.PorcentajePropiedad2;
			}
			
			set
			{
				if (entityData.PorcentajePropiedad2 == value)
					return;

				OnPropertyValueChange("PorcentajePropiedad2", entityData.PorcentajePropiedad2, value);
				entityData.PorcentajePropiedad2 = value;
				this.OnPropertyChanged("PorcentajePropiedad2");
			}
		}
		
		public virtual   decimal DtoVentas
		{
			get
			{
				return entityData.DtoVentas;
			}
			
			set
			{
				if (entityData.DtoVentas == value)
					return;

				OnPropertyValueChange("DtoVentas", entityData.DtoVentas, value);
				entityData.DtoVentas = value;
				this.OnPropertyChanged("DtoVentas");
			}
		}
		
		public virtual   decimal ImporteDtoVentas
		{
			get
			{
				return entityData.ImporteDtoVentas;
			}
			
			set
			{
				if (entityData.ImporteDtoVentas == value)
					return;

				OnPropertyValueChange("ImporteDtoVentas", entityData.ImporteDtoVentas, value);
				entityData.ImporteDtoVentas = value;
				this.OnPropertyChanged("ImporteDtoVentas");
			}
		}
		
		public virtual   int? IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnPropertyValueChange("IdSysAlmacen", entityData.IdSysAlmacen, value);
				entityData.IdSysAlmacen = value;
				this.OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		public virtual   int? IdSysAlmacenDestino
		{
			get
			{
				return entityData.IdSysAlmacenDestino;
			}
			
			set
			{
				if (entityData.IdSysAlmacenDestino == value)
					return;

				OnPropertyValueChange("IdSysAlmacenDestino", entityData.IdSysAlmacenDestino, value);
				entityData.IdSysAlmacenDestino = value;
				this.OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
		
		public virtual   long? IdTarifa
		{
			get
			{
				return entityData.IdTarifa;
			}
			
			set
			{
				if (entityData.IdTarifa == value)
					return;

				OnPropertyValueChange("IdTarifa", entityData.IdTarifa, value);
				entityData.IdTarifa = value;
				this.OnPropertyChanged("IdTarifa");
			}
		}
		
		public virtual   decimal? PorcentajeGastosFinanciacion
		{
			get
			{
				return entityData.PorcentajeGastosFinanciacion;
			}
			
			set
			{
				if (entityData.PorcentajeGastosFinanciacion == value)
					return;

				OnPropertyValueChange("PorcentajeGastosFinanciacion", entityData.PorcentajeGastosFinanciacion, value);
				entityData.PorcentajeGastosFinanciacion = value;
				this.OnPropertyChanged("PorcentajeGastosFinanciacion");
			}
		}
		
		public virtual   decimal GastosFinanciacion
		{
			get
			{
				return entityData.GastosFinanciacion;
			}
			
			set
			{
				if (entityData.GastosFinanciacion == value)
					return;

				OnPropertyValueChange("GastosFinanciacion", entityData.GastosFinanciacion, value);
				entityData.GastosFinanciacion = value;
				this.OnPropertyChanged("GastosFinanciacion");
			}
		}
		
		public virtual   decimal GastosVarios
		{
			get
			{
				return entityData.GastosVarios;
			}
			
			set
			{
				if (entityData.GastosVarios == value)
					return;

				OnPropertyValueChange("GastosVarios", entityData.GastosVarios, value);
				entityData.GastosVarios = value;
				this.OnPropertyChanged("GastosVarios");
			}
		}
		
		public virtual   bool EsRatio
		{
			get
			{
				return entityData.EsRatio;
			}
			
			set
			{
				if (entityData.EsRatio == value)
					return;

				OnPropertyValueChange("EsRatio", entityData.EsRatio, value);
				entityData.EsRatio = value;
				this.OnPropertyChanged("EsRatio");
			}
		}
		
		public virtual   int? TipoFijacion
		{
			get
			{
				return entityData.TipoFijacion;
			}
			
			set
			{
				if (entityData.TipoFijacion == value)
					return;

				OnPropertyValueChange("TipoFijacion", entityData.TipoFijacion, value);
				entityData.TipoFijacion = value;
				this.OnPropertyChanged("TipoFijacion");
			}
		}
		
		public virtual   int? Mercado
		{
			get
			{
				return entityData.Mercado;
			}
			
			set
			{
				if (entityData.Mercado == value)
					return;

				OnPropertyValueChange("Mercado", entityData.Mercado, value);
				entityData.Mercado = value;
				this.OnPropertyChanged("Mercado");
			}
		}
		
		public virtual   bool? ValidarCentroProductivo
		{
			get
			{
				return entityData.ValidarCentroProductivo;
			}
			
			set
			{
				// For bool?, null, false and true are three distinct values. Moving between null
				// and false raises a change.
				if (entityData.ValidarCentroProductivo == value)
					return;

				OnPropertyValueChange("ValidarCentroProductivo", entityData.ValidarCentroProductivo, value);
				entityData.ValidarCentroProductivo = value;
				this.OnPropertyChanged("ValidarCentroProductivo");
			}
		}
		
		public virtual   int? IdSysCentroProductivo
		{
			get
			{
				return entityData.IdSysCentroProductivo;
			}
			
			set
			{
				if (entityData.IdSysCentroProductivo == value)
					return;

				OnPropertyValueChange("IdSysCentroProductivo", entityData.IdSysCentroProductivo, value);
				entityData.IdSysCentroProductivo = value;
				this.OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		
		public virtual   decimal? CantidadMinimaPedido
		{
			get
			{
				return entityData.CantidadMinimaPedido;
			}
			
			set
			{
				if (entityData.CantidadMinimaPedido == value)
					return;

				OnPropertyValueChange("CantidadMinimaPedido", entityData.CantidadMinimaPedido, value);
				entityData.CantidadMinimaPedido = value;
				this.OnPropertyChanged("CantidadMinimaPedido");
			}
		}

		public virtual int IdTipoPrecio
		{
			get
			{
				return entityData.IdTipoPrecio;
			}
			
			set
			{
				if (entityData.IdTipoPrecio == value)
					return;

				OnPropertyValueChange("IdTipoPrecio", entityData.IdTipoPrecio, value);
				entityData.IdTipoPrecio = value;
				this.OnPropertyChanged("IdTipoPrecio");
			}
		}
		
		#endregion
		
		#region Source Properties

		
		/// <summary>
		/// Related-object setters store the reference without an equality check, raise no
		/// notification and leave the id property alone. Setting IdSysAlmacenSource does not change
		/// IdSysAlmacen, so the two can disagree until something else aligns them.
		/// </summary>
		public virtual Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}

		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get { return entityData.IdSysAlmacenDestinoSource; }
			set { entityData.IdSysAlmacenDestinoSource = value; }
		}

		public virtual Bancos IdBancoSource
		{
			get { return entityData.IdBancoSource; }
			set { entityData.IdBancoSource = value; }
		}

		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}

		/// <summary>
		/// IdCliente and IdClienteDestino each have their own source, so changing one does not
		/// change the other.
		/// </summary>
		public virtual Clientes IdClienteSource
		{
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}

		public virtual Clientes IdClienteDestinoSource
		{
			get { return entityData.IdClienteDestinoSource; }
			set { entityData.IdClienteDestinoSource = value; }
		}

		public virtual Contactos IdContactoSource
		{
			get { return entityData.IdContactoSource; }
			set { entityData.IdContactoSource = value; }
		}

		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get { return entityData.IdCuentaBancariaSource; }
			set { entityData.IdCuentaBancariaSource = value; }
		}

		public virtual Domicilios IdDomicilioEnvioSource
		{
			get { return entityData.IdDomicilioEnvioSource; }
			set { entityData.IdDomicilioEnvioSource = value; }
		}

		public virtual Domicilios IdDomicilioConsignadoSource
		{
			get { return entityData.IdDomicilioConsignadoSource; }
			set { entityData.IdDomicilioConsignadoSource = value; }
		}

		public virtual FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}

		public virtual Incoterm IdIncotermSource
		{
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}

		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}

		public virtual Monedas IdMonedaComisionSource
		{
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}

		public virtual Monedas IdMonedaComision2Source
		{
			get { return entityData.IdMonedaComision2Source; }
			set { entityData.IdMonedaComision2Source = value; }
		}

		public virtual Ofertas IdSysOfertaSource
		{
			get { return entityData.IdSysOfertaSource; }
			set { entityData.IdSysOfertaSource = value; }
		}

		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}

		public virtual Paises IdPaisEnvioSource
		{
			get { return entityData.IdPaisEnvioSource; }
			set { entityData.IdPaisEnvioSource = value; }
		}

		public virtual Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}

		public virtual Representantes IdRepresentanteSource
		{
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}

		public virtual Representantes IdRepresentante2Source
		{
			get { return entityData.IdRepresentante2Source; }
			set { entityData.IdRepresentante2Source = value; }
		}

		public virtual SeguroDivisa IdSysSeguroDivisaSource
		{
			get { return entityData.IdSysSeguroDivisaSource; }
			set { entityData.IdSysSeguroDivisaSource = value; }
		}

		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}

		public virtual TipoComision TipoComisionSource
		{
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}

		public virtual TipoComision TipoComision2Source
		{
			get { return entityData.TipoComision2Source; }
			set { entityData.TipoComision2Source = value; }
		}

		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}

		public virtual Transportistas IdTransportistaSource
		{
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}

		#endregion
		#region One To Many

		/// <summary>
		/// The collection setter replaces the whole list without notification. Listeners attached
		/// to the old list keep watching that list.
		/// </summary>
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get
			{
				return entityData.AlbaranesCollection;
			}
			set
			{
				entityData.AlbaranesCollection = value;
			}
		}
		
		public virtual TList<FacturacionContrato> FacturacionContratoCollection
		{
			get
			{
				return entityData.FacturacionContratoCollection;
			}
			set
			{
				entityData.FacturacionContratoCollection = value;
			}
		}
		
		public virtual TList<Pedidos> PedidosCollection
		{
			get
			{
				return entityData.PedidosCollection;
			}
			set
			{
				entityData.PedidosCollection = value;
			}
		}
		
		public virtual TList<LineasContratos> LineasContratosCollection
		{
			get
			{
				return entityData.LineasContratosCollection;
			}
			set
			{
				entityData.LineasContratosCollection = value;
			}
		}
		
		#endregion

		#region Many to Many
		
		#endregion

		#region EntityState
		/// <summary>
		/// This is a plain auto-property. Setting it raises no notification and does not touch the
		/// data object, so CancelChanges leaves it as it was.
		/// </summary>
		public override EntityState EntityState { get; set; }
		#endregion

		#region Clone Methods 
		
		protected virtual Contratos Copy(System.Collections.IDictionary existingCopies)
		{
			// One map is shared by the whole copy operation. It holds originals as keys and their
			// copies as values, so an object reached twice is copied once and both paths end at
			// the same copy. Passing null starts a fresh map, and then nothing outside this call
			// can see which copies were made.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			// The copy is registered in the map before any related object is copied, so a cycle
			// that leads back to this entity finds this copy in the map instead of recursing
			// again. If the map already holds an entry for this entity, that entry is kept and the
			// new copy is not recorded in it. Related objects reached through the map then point
			// at the earlier copy, not at the one this call returns.
			Contratos copy = new Contratos();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay suppressed while the copy is filled in and are turned back on just
			// before it is returned. If a setter throws before the end, the partly filled copy is
			// never returned, so its suppressed state is never seen.
			copy.SuppressEntityEvents = true;
			// Values are copied through the public setters, so any subclass override of a setter
			// also runs for the copy.
			copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.IdSysContrato = this.IdSysContrato;
			copy.OriginalIdSysContrato = this.OriginalIdSysContrato;
			copy.EjercicioOferta = this.EjercicioOferta;
			copy.IdOferta = this.IdOferta;
			copy.FechaContrato = this.FechaContrato;
			copy.IdCliente = this.IdCliente;
			copy.IdContratoDelCliente = this.IdContratoDelCliente;
			copy.Bloqueado = this.Bloqueado;
			copy.FechaInicioContrato = this.FechaInicioContrato;
			copy.FechaFinContrato = this.FechaFinContrato;
			copy.AcuerdoEntrega = this.AcuerdoEntrega;
			copy.NumLineas = this.NumLineas;
			copy.NumEntregasEstimadas = this.NumEntregasEstimadas;
			copy.TextoIntroductorioContrato = this.TextoIntroductorioContrato;
			copy.TextoCierreContrato = this.TextoCierreContrato;
			copy.ObservacionesContrato = this.ObservacionesContrato;
			copy.IdMoneda = this.IdMoneda;
			copy.EstadoContrato = this.EstadoContrato;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.DtoProntoPago = this.DtoProntoPago;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.TipoPortes = this.TipoPortes;
			copy.IdIncoterm = this.IdIncoterm;
			copy.MunicipioIncoterm = this.MunicipioIncoterm;
			copy.IdRepresentante = this.IdRepresentante;
			copy.IdRepresentante2 = this.IdRepresentante2;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.IdFormaPago = this.IdFormaPago;
			copy.FormaPago = this.FormaPago;
			copy.NumeroPagos = this.NumeroPagos;
			copy.DiasPrimerPago = this.DiasPrimerPago;
			copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
			copy.DiaPago1 = this.DiaPago1;
			copy.DiaPago2 = this.DiaPago2;
			copy.InicioNoPago = this.InicioNoPago;
			copy.FinNoPago = this.FinNoPago;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.IdClienteDestino = this.IdClienteDestino;
			copy.IdCuentaBancaria = this.IdCuentaBancaria;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.IdTransportista = this.IdTransportista;
			copy.IdContacto = this.IdContacto;
			copy.AtencionDe = this.AtencionDe;
			copy.ConCopia = this.ConCopia;
			copy.ImporteComision = this.ImporteComision;
			copy.TipoComision = this.TipoComision;
			copy.FactorComision = this.FactorComision;
			copy.EntregaUnica = this.EntregaUnica;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.ContarPago = this.ContarPago;
			copy.NumPedidos = this.NumPedidos;
			copy.NumAlbaranes = this.NumAlbaranes;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.GastosFletes = this.GastosFletes;
			copy.GastosSeguros = this.GastosSeguros;
			copy.ImporteTransporte = this.ImporteTransporte;
			copy.DocumentoPara = this.DocumentoPara;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			// The stamp array is shared with the source, not duplicated, so changing its bytes in
			// place affects both entities.
			copy.IdSysStamp = this.IdSysStamp;
			copy.SujetoAtradius = this.SujetoAtradius;
			copy.IdSysOferta = this.IdSysOferta;
			copy.IdProyecto = this.IdProyecto;
			copy.GastosTransporte = this.GastosTransporte;
			copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			copy.SeguroTransporte = this.SeguroTransporte;
			copy.SujetoRPA = this.SujetoRPA;
			copy.IdDomicilioConsignado = this.IdDomicilioConsignado;
			copy.EstadoEstimacion = this.EstadoEstimacion;
			copy.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
			copy.ImporteAsignado = this.ImporteAsignado;
			copy.IdMonedaComision = this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.SujetoRPAExport = this.SujetoRPAExport;
			copy.Nombre = this.Nombre;
			copy.TipoComision2 = this.TipoComision2;
			copy.FactorComision2 = this.FactorComision2;
			copy.ImporteComision2 = this.ImporteComision2;
			copy.IdMonedaComision2 = this.IdMonedaComision2;
			copy.PorcentajePropiedad = this.PorcentajePropiedad;
			copy.PorcentajePropiedad2 = this.PorcentajePropiedad2;
			copy.DtoVentas = this.DtoVentas;
			copy.ImporteDtoVentas = this.ImporteDtoVentas;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			copy.IdTarifa = this.IdTarifa;
			copy.PorcentajeGastosFinanciacion = this.PorcentajeGastosFinanciacion;
			copy.GastosFinanciacion = this.GastosFinanciacion;
			copy.GastosVarios = this.GastosVarios;
			copy.EsRatio = this.EsRatio;
			copy.TipoFijacion = this.TipoFijacion;
			copy.Mercado = this.Mercado;
			copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.CantidadMinimaPedido = this.CantidadMinimaPedido;
			copy.IdTipoPrecio = this.IdTipoPrecio;

			// A related object already in the map is reused rather than copied again. This keeps
			// shared references shared: if the shipping address and the consignee address are the
			// same instance, both copy fields point at one copied address. A null source reaches
			// the else branch, and MakeCopyOf returns null for it.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				// Each related object is handled the same way: reuse the copy held in the map if
				// there is one, otherwise copy it with the shared map.
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			else
				copy.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				if (this.IdClienteDestinoSource != null && existingCopies.Contains(this.IdClienteDestinoSource))
				copy.IdClienteDestinoSource = existingCopies[this.IdClienteDestinoSource] as Clientes;
			else
				copy.IdClienteDestinoSource = MakeCopyOf(this.IdClienteDestinoSource, existingCopies) as Clientes;
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
				copy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
			else
				copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
				if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
				copy.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
			else
				copy.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
				if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
			else
				copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
				if (this.IdDomicilioConsignadoSource != null && existingCopies.Contains(this.IdDomicilioConsignadoSource))
				copy.IdDomicilioConsignadoSource = existingCopies[this.IdDomicilioConsignadoSource] as Domicilios;
			else
				copy.IdDomicilioConsignadoSource = MakeCopyOf(this.IdDomicilioConsignadoSource, existingCopies) as Domicilios;
				if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
				copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			else
				copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
				if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
				copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
			else
				copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
			else
				copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
				if (this.IdMonedaComision2Source != null && existingCopies.Contains(this.IdMonedaComision2Source))
				copy.IdMonedaComision2Source = existingCopies[this.IdMonedaComision2Source] as Monedas;
			else
				copy.IdMonedaComision2Source = MakeCopyOf(this.IdMonedaComision2Source, existingCopies) as Monedas;
				if (this.IdSysOfertaSource != null && existingCopies.Contains(this.IdSysOfertaSource))
				copy.IdSysOfertaSource = existingCopies[this.IdSysOfertaSource] as Ofertas;
			else
				copy.IdSysOfertaSource = MakeCopyOf(this.IdSysOfertaSource, existingCopies) as Ofertas;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
				copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
			else
				copy.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
				if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
				copy.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
			else
				copy.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
				if (this.IdSysSeguroDivisaSource != null && existingCopies.Contains(this.IdSysSeguroDivisaSource))
				copy.IdSysSeguroDivisaSource = existingCopies[this.IdSysSeguroDivisaSource] as SeguroDivisa;
			else
				copy.IdSysSeguroDivisaSource = MakeCopyOf(this.IdSysSeguroDivisaSource, existingCopies) as SeguroDivisa;
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
			else
				copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
				if (this.TipoComision2Source != null && existingCopies.Contains(this.TipoComision2Source))
				copy.TipoComision2Source = existingCopies[this.TipoComision2Source] as TipoComision;
			else
				copy.TipoComision2Source = MakeCopyOf(this.TipoComision2Source, existingCopies) as TipoComision;
				if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
				copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
			else
				copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			// Custom fields are copied by name through SetPropertyValue, using the key's ToString.
			// Two keys with the same string form land on the same name, and the last one wins.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// The child collections use the same map, so a child that points back at this contract
			// can resolve to this copy. The casts are direct, so a clone of another type throws
			// InvalidCastException here. A null collection copies as null.
			copy.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.FacturacionContratoCollection = (TList<FacturacionContrato>)MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.LineasContratosCollection = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollection, existingCopies);
			
			// State is assigned after all property setters have run. Whatever the setters do to
			// the copy's state along the way, the copy ends in the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Each call starts a new map, so two separate Copy calls never share copies of related
		/// objects.
		/// </summary>
		public virtual Contratos Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// This is the parameterless clone. Like Copy(), it always starts a new map and returns a
		/// Contratos typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// The caller's map is passed through, so this entity can take part in a larger graph copy
		/// and reuse copies made earlier in it.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		
		/// <summary>
		/// This overload never uses a map, so shared or cyclic references below x are not tracked.
		/// It throws NotSupportedException when x is not ICloneable and returns null for null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null is passed through, so optional related objects copy as null without a separate
			// check.
			if (x == null) return null;
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// The ICloneableEx check comes first so the shared map reaches the related object and
		/// shared or cyclic references stay resolved. An object that is only ICloneable is cloned
		/// without the map, so anything it reaches gets fresh copies that are not shared with this
		/// graph. Anything else throws NotSupportedException. Null returns null.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// This uses EntityHelper.Clone, not the map-based Copy, so its result can differ from
		/// Copy() in how related objects and collections are reproduced.
		/// </summary>
		public virtual Contratos DeepCopy()
		{
			return EntityHelper.Clone<Contratos>(this as Contratos);
		}
		
		#endregion
		
		#region Edit Methods
		
		/// <summary>
		/// CancelEdit runs first, then the data is replaced from the last accepted snapshot. The
		/// snapshot is cloned, not assigned, so later edits do not alter it and a second cancel
		/// restores the same values.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			
			// Instance state is briefly null between these steps. A property read at this point
			// from another thread would throw NullReferenceException.
			entityData = null;
			
			if (_originalData != null)
			{
				// The clone cast uses as, so a clone of another type would leave the data null and
				// make the next property access throw.
				entityData = _originalData.Clone() as ContratosEntityData;
			}
			else
			{
				// With no snapshot, that is before any AcceptChanges, cancelling resets every
				// field to its default. Related objects and child collections held in the data are
				// dropped as well.
				entityData = new ContratosEntityData();
			}
		}

		/// <summary>
		/// The base class accepts first, then the current data is snapshotted. The snapshot is a
		/// clone, so edits made after this call leave it unchanged until the next accept.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			_originalData = null;
			// The previous snapshot is dropped before the new one is taken. If Clone throws, no
			// snapshot is left and a later cancel resets to defaults.
			_originalData = entityData.Clone() as ContratosEntityData;
		}
		#endregion
	
	}
	
	#endregion ContratosBase
}
