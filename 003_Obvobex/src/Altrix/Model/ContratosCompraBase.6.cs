namespace Obvobex.Altrix.Model
{
	#region using using directives

	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using System.ComponentModel;

	#endregion


	#region ContratosCompraBase class
	/// <summary>
	/// This class is the base class for the ContratosCompra class.
	/// <br/> The Abstract class and the virtual properties provide a simple API for
	/// <br/> handling one or more ContratosCompra objects.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, IEntityId<ContratosCompraKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region ContratosCompraEntityData class nested type
		/// <summary>
		/// All scalar property values live in this one data object, so CancelChanges and
		/// AcceptChanges can swap or snapshot the whole set in one step.
		/// </summary>
		private ContratosCompraEntityData entityData;
		#endregion

		/// <summary>
		/// Snapshot of the data as of the last AcceptChanges; null when nothing has been accepted
		/// yet or after EntityState was set to Unchanged.
		/// </summary>
		private ContratosCompraBase.ContratosCompraEntityData _originalData;


#region Virtual Properties
		public virtual int EjercicioContrato 
		{
			get { return entityData.EjercicioContrato; }
			set 
			{
				// Setters of this kind return early on an equal value and store the value directly
				// otherwise; no change notification or dirty flag is raised here.
				if ( entityData.EjercicioContrato == value )
					return;
					
				entityData.EjercicioContrato = value;
			}
		}

		public virtual string IdContrato 
		{
			get { return entityData.IdContrato; }
			set 
			{
				if ( entityData.IdContrato == value )
					return;
					
				entityData.IdContrato = value;
			}
		}

		public virtual long IdSysContrato 
		{
			get { return entityData.IdSysContrato; }
			set 
			{
				if ( entityData.IdSysContrato == value )
					return;
					
				entityData.IdSysContrato = value;
			}
		}

		public virtual long OriginalIdSysContrato 
		{
			get { return entityData.OriginalIdSysContrato; }
			set 
			{
				if ( entityData.OriginalIdSysContrato == value )
					return;
					
				entityData.OriginalIdSysContrato = value;
			}
		}

		public virtual DateTime FechaContrato 
		{
			get { return entityData.FechaContrato; }
			set 
			{
				if ( entityData.FechaContrato == value )
					return;
					
				entityData.FechaContrato = value;
			}
		}

		public virtual string IdProveedor 
		{
			get { return entityData.IdProveedor; }
			set 
			{
				if ( entityData.IdProveedor == value )
					return;
					
				entityData.IdProveedor = value;
			}
		}

		public virtual string IdContratoDelProveedor 
		{
			get { return entityData.IdContratoDelProveedor; }
			set 
			{
				if ( entityData.IdContratoDelProveedor == value )
					return;
					
				entityData.IdContratoDelProveedor = value;
			}
		}

		public virtual bool Bloqueado 
		{
			get { return entityData.Bloqueado; }
			set 
			{
				if ( entityData.Bloqueado == value )
					return;
					
				entityData.Bloqueado = value;
			}
		}

		public virtual DateTime? FechaInicioContrato 
		{
			get { return entityData.FechaInicioContrato; }
			set 
			{
				if ( entityData.FechaInicioContrato == value )
					return;
					
				entityData.FechaInicioContrato = value;
			}
		}

		public virtual DateTime? FechaFinContrato 
		{
			get { return entityData.FechaFinContrato; }
			set 
			{
				if ( entityData.FechaFinContrato == value )
					return;
					
				entityData.FechaFinContrato = value;
			}
		}

		public virtual int? AcuerdoEntrega 
		{
			get { return entityData.AcuerdoEntrega; }
			set 
			{
				if ( entityData.AcuerdoEntrega == value )
					return;
					
				entityData.AcuerdoEntrega = value;
			}
		}

		public virtual int? NumLineas 
		{
			get { return entityData.NumLineas; }
			set 
			{
				if ( entityData.NumLineas == value )
					return;
					
				entityData.NumLineas = value;
			}
		}

		public virtual string TextoIntroductorioContrato 
		{
			get { return entityData.TextoIntroductorioContrato; }
			set 
			{
				if ( entityData.TextoIntroductorioContrato == value )
					return;
					
				entityData.TextoIntroductorioContrato = value;
			}
		}

		public virtual string TextoCierreContrato 
		{
			get { return entityData.TextoCierreContrato; }
			set 
			{
				if ( entityData.TextoCierreContrato == value )
					return;
					
				entityData.TextoCierreContrato = value;
			}
		}

		public virtual string ObservacionesContrato 
		{
			get { return entityData.ObservacionesContrato; }
			set 
			{
				if ( entityData.ObservacionesContrato == value )
					return;
					
				entityData.ObservacionesContrato = value;
			}
		}

		public virtual string IdMoneda 
		{
			get { return entityData.IdMoneda; }
			set 
			{
				if ( entityData.IdMoneda == value )
					return;
					
				entityData.IdMoneda = value;
			}
		}

		public virtual int EstadoContrato 
		{
			get { return entityData.EstadoContrato; }
			set 
			{
				if ( entityData.EstadoContrato == value )
					return;
					
				entityData.EstadoContrato = value;
			}
		}

		public virtual decimal BaseImponible 
		{
			get { return entityData.BaseImponible; }
			set 
			{
				if ( entityData.BaseImponible == value )
					return;
					
				entityData.BaseImponible = value;
			}
		}

		public virtual decimal ImporteIVA 
		{
			get { return entityData.ImporteIVA; }
			set 
			{
				if ( entityData.ImporteIVA == value )
					return;
					
				entityData.ImporteIVA = value;
			}
		}

		public virtual decimal ImporteTotal 
		{
			get { return entityData.ImporteTotal; }
			set 
			{
				if ( entityData.ImporteTotal == value )
					return;
					
				entityData.ImporteTotal = value;
			}
		}

		public virtual decimal ImporteDtoProntoPago 
		{
			get { return entityData.ImporteDtoProntoPago; }
			set 
			{
				if ( entityData.ImporteDtoProntoPago == value )
					return;
					
				entityData.ImporteDtoProntoPago = value;
			}
		}

		public virtual decimal DtoProntoPago 
		{
			get { return entityData.DtoProntoPago; }
			set 
			{
				if ( entityData.DtoProntoPago == value )
					return;
					
				entityData.DtoProntoPago = value;
			}
		}

		public virtual int TratamientoIVA 
		{
			get { return entityData.TratamientoIVA; }
			set 
			{
				if ( entityData.TratamientoIVA == value )
					return;
					
				entityData.TratamientoIVA = value;
			}
		}

		public virtual string TipoPortes 
		{
			get { return entityData.TipoPortes; }
			set 
			{
				if ( entityData.TipoPortes == value )
					return;
					
				entityData.TipoPortes = value;
			}
		}

		public virtual string IdIncoterm 
		{
			get { return entityData.IdIncoterm; }
			set 
			{
				if ( entityData.IdIncoterm == value )
					return;
					
				entityData.IdIncoterm = value;
			}
		}

		public virtual string MunicipioIncoterm 
		{
			get { return entityData.MunicipioIncoterm; }
			set 
			{
				if ( entityData.MunicipioIncoterm == value )
					return;
					
				entityData.MunicipioIncoterm = value;
			}
		}

		public virtual string Direccion 
		{
			get { return entityData.Direccion; }
			set 
			{
				if ( entityData.Direccion == value )
					return;
					
				entityData.Direccion = value;
			}
		}

		public virtual string CodigoPostal 
		{
			get { return entityData.CodigoPostal; }
			set 
			{
				if ( entityData.CodigoPostal == value )
					return;
					
				entityData.CodigoPostal = value;
			}
		}

		public virtual string Municipio 
		{
			get { return entityData.Municipio; }
			set 
			{
				if ( entityData.Municipio == value )
					return;
					
				entityData.Municipio = value;
			}
		}

		public virtual string Provincia 
		{
			get { return entityData.Provincia; }
			set 
			{
				if ( entityData.Provincia == value )
					return;
					
				entityData.Provincia = value;
			}
		}

		public virtual string IdPais 
		{
			get { return entityData.IdPais; }
			set 
			{
				if ( entityData.IdPais == value )
					return;
					
				entityData.IdPais = value;
			}
		}

		public virtual string IdFormaPago 
		{
			get { return entityData.IdFormaPago; }
			set 
			{
				if ( entityData.IdFormaPago == value )
					return;
					
				entityData.IdFormaPago = value;
			}
		}

		public virtual string FormaPago 
		{
			get { return entityData.FormaPago; }
			set 
			{
				if ( entityData.FormaPago == value )
					return;
					
				entityData.FormaPago = value;
			}
		}

		public virtual int? NumeroPagos 
		{
			get { return entityData.NumeroPagos; }
			set 
			{
				if ( entityData.NumeroPagos == value )
					return;
					
				entityData.NumeroPagos = value;
			}
		}

		public virtual int? DiasPrimerPago 
		{
			get { return entityData.DiasPrimerPago; }
			set 
			{
				if ( entityData.DiasPrimerPago == value )
					return;
					
				entityData.DiasPrimerPago = value;
			}
		}

		public virtual int? DiasSiguientesPagos 
		{
			get { return entityData.DiasSiguientesPagos; }
			set 
			{
				if ( entityData.DiasSiguientesPagos == value )
					return;
					
				entityData.DiasSiguientesPagos = value;
			}
		}

		public virtual int? DiaPago1 
		{
			get { return entityData.DiaPago1; }
			set 
			{
				if ( entityData.DiaPago1 == value )
					return;
					
				entityData.DiaPago1 = value;
			}
		}

		public virtual int? DiaPago2 
		{
			get { return entityData.DiaPago2; }
			set 
			{
				if ( entityData.DiaPago2 == value )
					return;
					
				entityData.DiaPago2 = value;
			}
		}

		public virtual DateTime? InicioNoPago 
		{
			get { return entityData.InicioNoPago; }
			set 
			{
				if ( entityData.InicioNoPago == value )
					return;
					
				entityData.InicioNoPago = value;
			}
		}

		public virtual DateTime? FinNoPago 
		{
			get { return entityData.FinNoPago; }
			set 
			{
				if ( entityData.FinNoPago == value )
					return;
					
				entityData.FinNoPago = value;
			}
		}

		public virtual bool VencimientoNatural 
		{
			get { return entityData.VencimientoNatural; }
			set 
			{
				if ( entityData.VencimientoNatural == value )
					return;
					
				entityData.VencimientoNatural = value;
			}
		}

		public virtual string IdBanco 
		{
			get { return entityData.IdBanco; }
			set 
			{
				if ( entityData.IdBanco == value )
					return;
					
				entityData.IdBanco = value;
			}
		}

		public virtual string IdOficinaBanco 
		{
			get { return entityData.IdOficinaBanco; }
			set 
			{
				if ( entityData.IdOficinaBanco == value )
					return;
					
				entityData.IdOficinaBanco = value;
			}
		}

		public virtual string DC 
		{
			get { return entityData.DC; }
			set 
			{
				if ( entityData.DC == value )
					return;
					
				entityData.DC = value;
			}
		}

		public virtual string CCC 
		{
			get { return entityData.CCC; }
			set 
			{
				if ( entityData.CCC == value )
					return;
					
				entityData.CCC = value;
			}
		}

		public virtual string IBAN 
		{
			get { return entityData.IBAN; }
			set 
			{
				if ( entityData.IBAN == value )
					return;
					
				entityData.IBAN = value;
			}
		}

		public virtual string IdTransportista 
		{
			get { return entityData.IdTransportista; }
			set 
			{
				if ( entityData.IdTransportista == value )
					return;
					
				entityData.IdTransportista = value;
			}
		}

		public virtual long? IdContacto 
		{
			get { return entityData.IdContacto; }
			set 
			{
				if ( entityData.IdContacto == value )
					return;
					
				entityData.IdContacto = value;
			}
		}

		public virtual bool? EntregaUnica 
		{
			get { return entityData.EntregaUnica; }
			set 
			{
				if ( entityData.EntregaUnica == value )
					return;
					
				entityData.EntregaUnica = value;
			}
		}

		public virtual decimal FactorCambioDivisas 
		{
			get { return entityData.FactorCambioDivisas; }
			set 
			{
				if ( entityData.FactorCambioDivisas == value )
					return;
					
				entityData.FactorCambioDivisas = value;
			}
		}

		public virtual bool MantenerCambioDivisa 
		{
			get { return entityData.MantenerCambioDivisa; }
			set 
			{
				if ( entityData.MantenerCambioDivisa == value )
					return;
					
				entityData.MantenerCambioDivisa = value;
			}
		}

		public virtual int ContarPago 
		{
			get { return entityData.ContarPago; }
			set 
			{
				if ( entityData.ContarPago == value )
					return;
					
				entityData.ContarPago = value;
			}
		}

		public virtual int NumPedidos 
		{
			get { return entityData.NumPedidos; }
			set 
			{
				if ( entityData.NumPedidos == value )
					return;
					
				entityData.NumPedidos = value;
			}
		}

		public virtual int NumAlbaranes 
		{
			get { return entityData.NumAlbaranes; }
			set 
			{
				if ( entityData.NumAlbaranes == value )
					return;
					
				entityData.NumAlbaranes = value;
			}
		}

		public virtual int OrigenContrato 
		{
			get { return entityData.OrigenContrato; }
			set 
			{
				if ( entityData.OrigenContrato == value )
					return;
					
				entityData.OrigenContrato = value;
			}
		}

		public virtual string DireccionEnvio 
		{
			get { return entityData.DireccionEnvio; }
			set 
			{
				if ( entityData.DireccionEnvio == value )
					return;
					
				entityData.DireccionEnvio = value;
			}
		}

		public virtual string CodigoPostalEnvio 
		{
			get { return entityData.CodigoPostalEnvio; }
			set 
			{
				if ( entityData.CodigoPostalEnvio == value )
					return;
					
				entityData.CodigoPostalEnvio = value;
			}
		}

		public virtual string ProvinciaEnvio 
		{
			get { return entityData.ProvinciaEnvio; }
			set 
			{
				if ( entityData.ProvinciaEnvio == value )
					return;
					
				entityData.ProvinciaEnvio = value;
			}
		}

		public virtual string MunicipioEnvio 
		{
			get { return entityData.MunicipioEnvio; }
			set 
			{
				if ( entityData.MunicipioEnvio == value )
					return;
					
				entityData.MunicipioEnvio = value;
			}
		}

		public virtual string IdPaisEnvio 
		{
			get { return entityData.IdPaisEnvio; }
			set 
			{
				if ( entityData.IdPaisEnvio == value )
					return;
					
				entityData.IdPaisEnvio = value;
			}
		}

		public virtual string TipoExpedicion 
		{
			get { return entityData.TipoExpedicion; }
			set 
			{
				if ( entityData.TipoExpedicion == value )
					return;
					
				entityData.TipoExpedicion = value;
			}
		}

		public virtual int? IdDomicilioEnvio 
		{
			get { return entityData.IdDomicilioEnvio; }
			set 
			{
				if ( entityData.IdDomicilioEnvio == value )
					return;
					
				entityData.IdDomicilioEnvio = value;
			}
		}

		public virtual decimal DtoCompras 
		{
			get { return entityData.DtoCompras; }
			set 
			{
				if ( entityData.DtoCompras == value )
					return;
					
				entityData.DtoCompras = value;
			}
		}

		public virtual decimal ImporteDtoComprasLinea 
		{
			get { return entityData.ImporteDtoComprasLinea; }
			set 
			{
				if ( entityData.ImporteDtoComprasLinea == value )
					return;
					
				entityData.ImporteDtoComprasLinea = value;
			}
		}

		public virtual decimal ImporteDtoCompras 
		{
			get { return entityData.ImporteDtoCompras; }
			set 
			{
				if ( entityData.ImporteDtoCompras == value )
					return;
					
				entityData.ImporteDtoCompras = value;
			}
		}

		public virtual string IdDepartamento 
		{
			get { return entityData.IdDepartamento; }
			set 
			{
				if ( entityData.IdDepartamento == value )
					return;
					
				entityData.IdDepartamento = value;
			}
		}

		public virtual string IdUsuarioSolicita 
		{
			get { return entityData.IdUsuarioSolicita; }
			set 
			{
				if ( entityData.IdUsuarioSolicita == value )
					return;
					
				entityData.IdUsuarioSolicita = value;
			}
		}

		public virtual string IdProyecto 
		{
			get { return entityData.IdProyecto; }
			set 
			{
				if ( entityData.IdProyecto == value )
					return;
					
				entityData.IdProyecto = value;
			}
		}

		public virtual string IdRepresentante 
		{
			get { return entityData.IdRepresentante; }
			set 
			{
				if ( entityData.IdRepresentante == value )
					return;
					
				entityData.IdRepresentante = value;
			}
		}

		public virtual int TipoComision 
		{
			get { return entityData.TipoComision; }
			set 
			{
				if ( entityData.TipoComision == value )
					return;
					
				entityData.TipoComision = value;
			}
		}

		public virtual decimal ImporteComision 
		{
			get { return entityData.ImporteComision; }
			set 
			{
				if ( entityData.ImporteComision == value )
					return;
					
				entityData.ImporteComision = value;
			}
		}

		public virtual decimal FactorComision 
		{
			get { return entityData.FactorComision; }
			set 
			{
				if ( entityData.FactorComision == value )
					return;
					
				entityData.FactorComision = value;
			}
		}

		public virtual decimal GastosTransporte 
		{
			get { return entityData.GastosTransporte; }
			set 
			{
				if ( entityData.GastosTransporte == value )
					return;
					
				entityData.GastosTransporte = value;
			}
		}

		public virtual decimal GastosFletes 
		{
			get { return entityData.GastosFletes; }
			set 
			{
				if ( entityData.GastosFletes == value )
					return;
					
				entityData.GastosFletes = value;
			}
		}

		public virtual decimal GastosSeguros 
		{
			get { return entityData.GastosSeguros; }
			set 
			{
				if ( entityData.GastosSeguros == value )
					return;
					
				entityData.GastosSeguros = value;
			}
		}

		public virtual decimal PorcentajeGastosSeguros 
		{
			get { return entityData.PorcentajeGastosSeguros; }
			set 
			{
				if ( entityData.PorcentajeGastosSeguros == value )
					return;
					
				entityData.PorcentajeGastosSeguros = value;
			}
		}

		public virtual decimal GastosAranceles 
		{
			get { return entityData.GastosAranceles; }
			set 
			{
				if ( entityData.GastosAranceles == value )
					return;
					
				entityData.GastosAranceles = value;
			}
		}

		public virtual decimal PorcentajeGastosAranceles 
		{
			get { return entityData.PorcentajeGastosAranceles; }
			set 
			{
				if ( entityData.PorcentajeGastosAranceles == value )
					return;
					
				entityData.PorcentajeGastosAranceles = value;
			}
		}

		public virtual bool SujetoAranceles 
		{
			get { return entityData.SujetoAranceles; }
			set 
			{
				if ( entityData.SujetoAranceles == value )
					return;
					
				entityData.SujetoAranceles = value;
			}
		}

		public virtual string IdPaisProcedencia 
		{
			get { return entityData.IdPaisProcedencia; }
			set 
			{
				if ( entityData.IdPaisProcedencia == value )
					return;
					
				entityData.IdPaisProcedencia = value;
			}
		}

		public virtual int EstadoEstimacion 
		{
			get { return entityData.EstadoEstimacion; }
			set 
			{
				if ( entityData.EstadoEstimacion == value )
					return;
					
				entityData.EstadoEstimacion = value;
			}
		}

		public virtual string IdOfertaDelProveedor 
		{
			get { return entityData.IdOfertaDelProveedor; }
			set 
			{
				if ( entityData.IdOfertaDelProveedor == value )
					return;
					
				entityData.IdOfertaDelProveedor = value;
			}
		}

		public virtual byte[] IdSysStamp 
		{
			get { return entityData.IdSysStamp; }
			set 
			{
				// This compares array references, not contents, so assigning an equal but distinct
				// array still replaces the stored one.
				if ( entityData.IdSysStamp == value )
					return;
					
				entityData.IdSysStamp = value;
			}
		}

		public virtual string IdMonedaComision 
		{
			get { return entityData.IdMonedaComision; }
			set 
			{
				if ( entityData.IdMonedaComision == value )
					return;
					
				entityData.IdMonedaComision = value;
			}
		}

		public virtual int? IdTipoTransaccion 
		{
			get { return entityData.IdTipoTransaccion; }
			set 
			{
				if ( entityData.IdTipoTransaccion == value )
					return;
					
				entityData.IdTipoTransaccion = value;
			}
		}

		public virtual int SujetoRPAImport 
		{
			get { return entityData.SujetoRPAImport; }
			set 
			{
				if ( entityData.SujetoRPAImport == value )
					return;
					
				entityData.SujetoRPAImport = value;
			}
		}

		public virtual string Nombre 
		{
			get { return entityData.Nombre; }
			set 
			{
				if ( entityData.Nombre == value )
					return;
					
				entityData.Nombre = value;
			}
		}

		public virtual string AtencionDe 
		{
			get { return entityData.AtencionDe; }
			set 
			{
				if ( entityData.AtencionDe == value )
					return;
					
				entityData.AtencionDe = value;
			}
		}

		public virtual string ConCopia 
		{
			get { return entityData.ConCopia; }
			set 
			{
				if ( entityData.ConCopia == value )
					return;
					
				entityData.ConCopia = value;
			}
		}

		public virtual int DocumentoPara 
		{
			get { return entityData.DocumentoPara; }
			set 
			{
				if ( entityData.DocumentoPara == value )
					return;
					
				entityData.DocumentoPara = value;
			}
		}

		public virtual bool SeguroTransporte 
		{
			get { return entityData.SeguroTransporte; }
			set 
			{
				if ( entityData.SeguroTransporte == value )
					return;
					
				entityData.SeguroTransporte = value;
			}
		}

		public virtual int? IdPlan 
		{
			get { return entityData.IdPlan; }
			set 
			{
				if ( entityData.IdPlan == value )
					return;
					
				entityData.IdPlan = value;
			}
		}

		public virtual long? IdTarifa 
		{
			get { return entityData.IdTarifa; }
			set 
			{
				if ( entityData.IdTarifa == value )
					return;
					
				entityData.IdTarifa = value;
			}
		}

		public virtual int? IdDomicilioProcedencia 
		{
			get { return entityData.IdDomicilioProcedencia; }
			set 
			{
				if ( entityData.IdDomicilioProcedencia == value )
					return;
					
				entityData.IdDomicilioProcedencia = value;
			}
		}

		public virtual string DireccionProcedencia 
		{
			get { return entityData.DireccionProcedencia; }
			set 
			{
				if ( entityData.DireccionProcedencia == value )
					return;
					
				entityData.DireccionProcedencia = value;
			}
		}

		public virtual string CodigoPostalProcedencia 
		{
			get { return entityData.CodigoPostalProcedencia; }
			set 
			{
				if ( entityData.CodigoPostalProcedencia == value )
					return;
					
				entityData.CodigoPostalProcedencia = value;
			}
		}

		public virtual string ProvinciaProcedencia 
		{
			get { return entityData.ProvinciaProcedencia; }
			set 
			{
				if ( entityData.ProvinciaProcedencia == value )
					return;
					
				entityData.ProvinciaProcedencia = value;
			}
		}

		public virtual string MunicipioProcedencia 
		{
			get { return entityData.MunicipioProcedencia; }
			set 
			{
				if ( entityData.MunicipioProcedencia == value )
					return;
					
				entityData.MunicipioProcedencia = value;
			}
		}

		public virtual string IdPaisProcedencia2 
		{
			get { return entityData.IdPaisProcedencia2; }
			set 
			{
				if ( entityData.IdPaisProcedencia2 == value )
					return;
					
				entityData.IdPaisProcedencia2 = value;
			}
		}

		public virtual decimal GastosVarios 
		{
			get { return entityData.GastosVarios; }
			set 
			{
				if ( entityData.GastosVarios == value )
					return;
					
				entityData.GastosVarios = value;
			}
		}

		public virtual bool EsRatio 
		{
			get { return entityData.EsRatio; }
			set 
			{
				if ( entityData.EsRatio == value )
					return;
					
				entityData.EsRatio = value;
			}
		}

		public virtual int? TipoFijacion 
		{
			get { return entityData.TipoFijacion; }
			set 
			{
				if ( entityData.TipoFijacion == value )
					return;
					
				entityData.TipoFijacion = value;
			}
		}

		public virtual int? Mercado 
		{
			get { return entityData.Mercado; }
			set 
			{
				if ( entityData.Mercado == value )
					return;
					
				entityData.Mercado = value;
			}
		}

		public virtual bool? ValidarCentroProductivo 
		{
			get { return entityData.ValidarCentroProductivo; }
			set 
			{
				if ( entityData.ValidarCentroProductivo == value )
					return;
					
				entityData.ValidarCentroProductivo = value;
			}
		}

		public virtual int? IdSysCentroProductivo 
		{
			get { return entityData.IdSysCentroProductivo; }
			set 
			{
				if ( entityData.IdSysCentroProductivo == value )
					return;
					
				entityData.IdSysCentroProductivo = value;
			}
		}

		public virtual bool ConformeEUDR 
		{
			get { return entityData.ConformeEUDR; }
			set 
			{
				if ( entityData.ConformeEUDR == value )
					return;
					
				entityData.ConformeEUDR = value;
			}
		}

		public virtual int IdTipoPrecio 
		{
			get { return entityData.IdTipoPrecio; }
			set 
			{
				if ( entityData.IdTipoPrecio == value )
					return;
					
				entityData.IdTipoPrecio = value;
			}
		}

		/// <summary>
		/// The Source properties hold loaded related entities independently of their key
		/// properties; setting one does not update the matching Id field, and Copy carries them
		/// over as separate objects.
		/// </summary>
		private Bancos _IdBancoSource;

		public virtual Bancos IdBancoSource
		{
			get { return _IdBancoSource; }
			set { _IdBancoSource = value; }
		}

		private CentrosProductivos _IdSysCentroProductivoSource;

		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get { return _IdSysCentroProductivoSource; }
			set { _IdSysCentroProductivoSource = value; }
		}

		private Contactos _IdContactoSource;

		public virtual Contactos IdContactoSource
		{
			get { return _IdContactoSource; }
			set { _IdContactoSource = value; }
		}

		private Departamentos _IdDepartamentoSource;

		public virtual Departamentos IdDepartamentoSource
		{
			get { return _IdDepartamentoSource; }
			set { _IdDepartamentoSource = value; }
		}

		private Domicilios _IdDomicilioEnvioSource;

		public virtual Domicilios IdDomicilioEnvioSource
		{
			get { return _IdDomicilioEnvioSource; }
			set { _IdDomicilioEnvioSource = value; }
		}

		private Domicilios _IdDomicilioProcedenciaSource;

		public virtual Domicilios IdDomicilioProcedenciaSource
		{
			get { return _IdDomicilioProcedenciaSource; }
			set { _IdDomicilioProcedenciaSource = value; }
		}

		private FormaPagos _IdFormaPagoSource;

		public virtual FormaPagos IdFormaPagoSource
		{
			get { return _IdFormaPagoSource; }
			set { _IdFormaPagoSource = value; }
		}

		private Incoterm _IdIncotermSource;

		public virtual Incoterm IdIncotermSource
		{
			get { return _IdIncotermSource; }
			set { _IdIncotermSource = value; }
		}

		private Monedas _IdMonedaSource;

		public virtual Monedas IdMonedaSource
		{
			get { return _IdMonedaSource; }
			set { _IdMonedaSource = value; }
		}

		private Monedas _IdMonedaComisionSource;

		public virtual Monedas IdMonedaComisionSource
		{
			get { return _IdMonedaComisionSource; }
			set { _IdMonedaComisionSource = value; }
		}

		private Paises _IdPaisSource;

		public virtual Paises IdPaisSource
		{
			get { return _IdPaisSource; }
			set { _IdPaisSource = value; }
		}

		private Paises _IdPaisProcedenciaSource;

		public virtual Paises IdPaisProcedenciaSource
		{
			get { return _IdPaisProcedenciaSource; }
			set { _IdPaisProcedenciaSource = value; }
		}

		private Paises _IdPaisEnvioSource;

		public virtual Paises IdPaisEnvioSource
		{
			get { return _IdPaisEnvioSource; }
			set { _IdPaisEnvioSource = value; }
		}

		private Paises _IdPaisProcedencia2Source;

		public virtual Paises IdPaisProcedencia2Source
		{
			get { return _IdPaisProcedencia2Source; }
			set { _IdPaisProcedencia2Source = value; }
		}

		private Plan _IdPlanSource;

		public virtual Plan IdPlanSource
		{
			get { return _IdPlanSource; }
			set { _IdPlanSource = value; }
		}

		private Proveedor _IdProveedorSource;

		public virtual Proveedor IdProveedorSource
		{
			get { return _IdProveedorSource; }
			set { _IdProveedorSource = value; }
		}

		private Proyecto _IdProyectoSource;

		public virtual Proyecto IdProyectoSource
		{
			get { return _IdProyectoSource; }
			set { _IdProyectoSource = value; }
		}

		private Representantes _IdRepresentanteSource;

		public virtual Representantes IdRepresentanteSource
		{
			get { return _IdRepresentanteSource; }
			set { _IdRepresentanteSource = value; }
		}

		private Tarifa _IdTarifaSource;

		public virtual Tarifa IdTarifaSource
		{
			get { return _IdTarifaSource; }
			set { _IdTarifaSource = value; }
		}

		private TipoComision _TipoComisionSource;

		public virtual TipoComision TipoComisionSource
		{
			get { return _TipoComisionSource; }
			set { _TipoComisionSource = value; }
		}

		private TipoTransaccion _IdTipoTransaccionSource;

		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get { return _IdTipoTransaccionSource; }
			set { _IdTipoTransaccionSource = value; }
		}

		private Transportistas _IdTransportistaSource;

		public virtual Transportistas IdTransportistaSource
		{
			get { return _IdTransportistaSource; }
			set { _IdTransportistaSource = value; }
		}

		private Usuarios _IdUsuarioSolicitaSource;

		public virtual Usuarios IdUsuarioSolicitaSource
		{
			get { return _IdUsuarioSolicitaSource; }
			set { _IdUsuarioSolicitaSource = value; }
		}

		/// <summary>
		/// Child collections stay null until they are assigned; Copy and MakeCopyOf keep a null
		/// collection as null.
		/// </summary>
		private TList<LineasContratosCompra> _LineasContratosCompraCollection;

		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get { return _LineasContratosCompraCollection; }
			set { _LineasContratosCompraCollection = value; }
		}

		private TList<GPPesadaEntrada> _GPPesadaEntradaCollection;

		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get { return _GPPesadaEntradaCollection; }
			set { _GPPesadaEntradaCollection = value; }
		}

		private TList<AlbaranCompra> _AlbaranCompraCollection;

		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return _AlbaranCompraCollection; }
			set { _AlbaranCompraCollection = value; }
		}

		private TList<FacturacionContratoCompra> _FacturacionContratoCompraCollection;

		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get { return _FacturacionContratoCompraCollection; }
			set { _FacturacionContratoCompraCollection = value; }
		}

		private TList<PedidosCompra> _PedidosCompraCollection;

		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return _PedidosCompraCollection; }
			set { _PedidosCompraCollection = value; }
		}

#endregion
	
		// Attribute EntityState
		private EntityState entityState = EntityState.Added;
		
		/// <summary>
		/// Gets or sets the entity tracking state.
		/// </summary>
		/// <value>The entity tracking state.</value>
		public override EntityState EntityState
		{
			get { return entityState; }
			set
			{
				entityState = value;
				// Moving to Unchanged drops the original snapshot, so a later CancelChanges resets
				// to empty defaults rather than to earlier values unless AcceptChanges has taken a
				// new snapshot.
				if (EntityState.Unchanged == entityState)
				{
					_originalData = null;
				}
			}
		}

#region Base Methods

        /// <summary>
        /// Makes a deep copy of this object and its related objects based
        /// upon the provided <see cref="IDictionary"/> that has
        /// key/value pairs of source objects and their respective
        /// copies.
        /// </summary>
        /// <param name="existingCopies">A dictionary of existing copies to replace the related
        /// objects with. This uses an MxN relationship.  You may
        /// map one object to many copies.  It's up to the provider
        /// to find and create instances to replace MxN copies of the
        /// same source object.</param>
        /// <returns>A new ContratosCompra instance.</returns>
        protected virtual ContratosCompra Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                // Passing null starts a fresh copy map, so one top-level call and every nested
                // clone it triggers share the same Hashtable and can find copies made earlier in
                // the same pass.
                existingCopies = new Hashtable();
            }
            ContratosCompra copy = new ContratosCompra();

            // The new copy is registered before any related object is cloned, so a related entity
            // that points back to this contract finds this copy in the map instead of recursing
            // into another Copy of it. Without this step a cycle between the contract and its
            // lines, orders or delivery notes would recurse without end.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);

            // Events stay off while the scalar properties are copied one by one, so the copy does
            // not raise a change notification for each assignment. They are turned back on only at
            // the very end, after EntityState has been set.
            copy.SuppressEntityEvents = true;

            copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.IdSysContrato = this.IdSysContrato;
			copy.OriginalIdSysContrato = this.OriginalIdSysContrato;
			copy.FechaContrato = this.FechaContrato;
			copy.IdProveedor = this.IdProveedor;
			copy.IdContratoDelProveedor = this.IdContratoDelProveedor;
			copy.Bloqueado = this.Bloqueado;
			copy.FechaInicioContrato = this.FechaInicioContrato;
			copy.FechaFinContrato = this.FechaFinContrato;
			copy.AcuerdoEntrega = this.AcuerdoEntrega;
			copy.NumLineas = this.NumLineas;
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
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.IdTransportista = this.IdTransportista;
			copy.IdContacto = this.IdContacto;
			copy.EntregaUnica = this.EntregaUnica;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
			copy.ContarPago = this.ContarPago;
			copy.NumPedidos = this.NumPedidos;
			copy.NumAlbaranes = this.NumAlbaranes;
			copy.OrigenContrato = this.OrigenContrato;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
			copy.DtoCompras = this.DtoCompras;
			copy.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
			copy.ImporteDtoCompras = this.ImporteDtoCompras;
			copy.IdDepartamento = this.IdDepartamento;
			copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
			copy.IdProyecto = this.IdProyecto;
			copy.IdRepresentante = this.IdRepresentante;
			copy.TipoComision = this.TipoComision;
			copy.ImporteComision = this.ImporteComision;
			copy.FactorComision = this.FactorComision;
			copy.GastosTransporte = this.GastosTransporte;
			copy.GastosFletes = this.GastosFletes;
			copy.GastosSeguros = this.GastosSeguros;
			copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			copy.GastosAranceles = this.GastosAranceles;
			copy.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
			copy.SujetoAranceles = this.SujetoAranceles;
			copy.IdPaisProcedencia = this.IdPaisProcedencia;
			copy.EstadoEstimacion = this.EstadoEstimacion;
			copy.IdOfertaDelProveedor = this.IdOfertaDelProveedor;
			copy.IdSysStamp = this.IdSysStamp;
			copy.IdMonedaComision = this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.SujetoRPAImport = this.SujetoRPAImport;
			copy.Nombre = this.Nombre;
			copy.AtencionDe = this.AtencionDe;
			copy.ConCopia = this.ConCopia;
			copy.DocumentoPara = this.DocumentoPara;
			copy.SeguroTransporte = this.SeguroTransporte;
			copy.IdPlan = this.IdPlan;
			copy.IdTarifa = this.IdTarifa;
			copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
			copy.DireccionProcedencia = this.DireccionProcedencia;
			copy.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
			copy.ProvinciaProcedencia = this.ProvinciaProcedencia;
			copy.MunicipioProcedencia = this.MunicipioProcedencia;
			copy.IdPaisProcedencia2 = this.IdPaisProcedencia2;
			copy.GastosVarios = this.GastosVarios;
			copy.EsRatio = this.EsRatio;
			copy.TipoFijacion = this.TipoFijacion;
			copy.Mercado = this.Mercado;
			copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.ConformeEUDR = this.ConformeEUDR;
			copy.IdTipoPrecio = this.IdTipoPrecio;
			// Each related entity follows the same rule: if it was already copied during this
			// pass, the existing copy is reused, so two references to one source object still
			// point to one shared copy. Otherwise MakeCopyOf clones it with the same map. A null
			// source stays null, because MakeCopyOf returns null for null.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
				copy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
			else
				copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
			else
				copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
			// Both address references use the Domicilios type, but each is looked up by its own
			// source instance, so two distinct addresses get two copies and one address used twice
			// gets one copy.
			if (this.IdDomicilioProcedenciaSource != null && existingCopies.Contains(this.IdDomicilioProcedenciaSource))
				copy.IdDomicilioProcedenciaSource = existingCopies[this.IdDomicilioProcedenciaSource] as Domicilios;
			else
				copy.IdDomicilioProcedenciaSource = MakeCopyOf(this.IdDomicilioProcedenciaSource, existingCopies) as Domicilios;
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
			// The commission currency and the contract currency can be the same Monedas instance;
			// the map then hands back the copy made a few lines earlier rather than a second one.
			if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
			else
				copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			if (this.IdPaisProcedenciaSource != null && existingCopies.Contains(this.IdPaisProcedenciaSource))
				copy.IdPaisProcedenciaSource = existingCopies[this.IdPaisProcedenciaSource] as Paises;
			else
				copy.IdPaisProcedenciaSource = MakeCopyOf(this.IdPaisProcedenciaSource, existingCopies) as Paises;
			if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
				copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
			else
				copy.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
			if (this.IdPaisProcedencia2Source != null && existingCopies.Contains(this.IdPaisProcedencia2Source))
				copy.IdPaisProcedencia2Source = existingCopies[this.IdPaisProcedencia2Source] as Paises;
			else
				copy.IdPaisProcedencia2Source = MakeCopyOf(this.IdPaisProcedencia2Source, existingCopies) as Paises;
			if (this.IdPlanSource != null && existingCopies.Contains(this.IdPlanSource))
				copy.IdPlanSource = existingCopies[this.IdPlanSource] as Plan;
			else
				copy.IdPlanSource = MakeCopyOf(this.IdPlanSource, existingCopies) as Plan;
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
			else
				copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
			if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
				copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
			else
				copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			if (this.IdUsuarioSolicitaSource != null && existingCopies.Contains(this.IdUsuarioSolicitaSource))
				copy.IdUsuarioSolicitaSource = existingCopies[this.IdUsuarioSolicitaSource] as Usuarios;
			else
				copy.IdUsuarioSolicitaSource = MakeCopyOf(this.IdUsuarioSolicitaSource, existingCopies) as Usuarios;
            // Custom fields are copied by name through SetPropertyValue. Their values are passed
            // across as they are, not cloned.
            foreach (DictionaryEntry field in this.CustomFields)
                copy.SetPropertyValue(field.Key.ToString(), field.Value);

			// Child collections are copied after the contract itself is in the map, so children
			// that refer back to their contract resolve to this copy. The cast throws if
			// MakeCopyOf returns something other than the expected TList type, and a null
			// collection stays null.
			copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>) MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			// The copy takes the source's tracking state instead of keeping the Added state it
			// gets from construction, so a copy of a loaded, unchanged contract is not later
			// treated as a new insert. This is set last, and setting it to Unchanged also drops
			// the copy's own original snapshot.
			copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }


        /// <summary>
        /// Makes a deep copy of this object.
        /// </summary>
        public virtual ContratosCompra Copy()
		{
			// Starts a new copy pass with an empty map.
			return Copy(null);
		}

        /// <summary>
        /// A simple alias for Copy() since ICloneable requires the method be named Clone.
        /// </summary>
        /// <returns>A new Contratos Compra instance.</returns>
        public object Clone()
        {
            // Clone goes through the same path as Copy, so it is a deep copy and not a memberwise
            // one.
            return Copy(null);
        }

        /// <summary>
        /// A simple alias for Copy() since ICloneable requires the method be named Clone.
        /// </summary>
        /// <param name="existingCopies">A dictionary of existing copies to replace the related
        /// objects with. This uses an MxN relationship.  You may
        /// map one object to many copies.  It's up to the provider
        /// to find and create instances to replace MxN copies of the
        /// same source object.</param>
        /// <returns>A new ContratosCompra instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
            // Lets an enclosing copy pass hand in its map, so this contract is copied once and
            // shared by everything in that pass that points to it.
            return Copy(existingCopies);
        }


        /// <summary>
        /// Clone the target object.
        /// </summary>
        /// <param name="x">The object to clone</param>
        /// <returns>A cloned <see cref="object"/></returns>
        public static object MakeCopyOf(object x)
        {
            // A null source gives a null result rather than an exception, so optional references
            // can be passed here without a check.
            if (x == null) return null;
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            // Any non-null object that cannot be cloned is rejected outright, so a related type
            // without ICloneable makes the whole copy fail.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Clone the target object.
        /// </summary>
        /// <param name="x">The object to clone</param>
        /// <param name="existingCopies">A dictionary of existing copies to replace the related
        /// objects with. This uses an MxN relationship.  You may
        /// map one object to many copies.  It's up to the provider
        /// to find and create instances to replace MxN copies of the
        /// same source object.</param>
        /// <returns>A cloned <see cref="object"/></returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is tried first so the shared copy map reaches nested objects and
            // duplicates and cycles stay resolved. If the object only has ICloneable, the map is
            // lost from that point down and anything below may be copied more than once.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }


        /// <summary>
        /// Creates a deep copy of this instance.  
        /// </summary>
        /// <returns>A new ContratosCompra instance.</returns>
        public virtual ContratosCompra DeepCopy()
        {
            // This goes through EntityHelper.Clone, not through the Copy chain above, so its
            // result does not come from the existing-copies map.
            return EntityHelper.Clone<ContratosCompra>(this as ContratosCompra);

        }	
	
        /// <summary>
        /// Cancels the changes made to the current object.
        /// </summary>
        public override void CancelChanges()
        {
            // The edit session is ended first so that the IEditableObject state does not still
            // refer to the data about to be replaced.
            IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();
            this.entityData = null;
            // With a snapshot from the last AcceptChanges, the data is restored to a clone of it,
            // so the snapshot stays untouched and can be restored again. Without a snapshot every
            // field goes back to the defaults of a new ContratosCompraEntityData, not to the
            // values loaded.
            if (_originalData != null)
            {
                this.entityData =  _originalData.Clone() as ContratosCompraEntityData;
            }
            else
            {
                this.entityData = new ContratosCompraEntityData();
            }
        }
        /// <summary>
        /// Accepts the changes made to this object.
        /// </summary>
        /// <remarks>After calling this method, properties like 
        /// IsDirty and IsDeleted will be false among others.
        /// This is usually called by providers when they are done updating
        /// the current object.
        /// </remarks>
        public override void AcceptChanges()
        {
            // The base state is reset first, then a fresh snapshot of the current data is taken.
            // CancelChanges later rolls back to this point.
            base.AcceptChanges();
            this._originalData = null;
            // A clone is stored rather than the live object, so later property writes to
            // entityData do not also change the snapshot.
            this._originalData = this.entityData.Clone() as ContratosCompraEntityData;
        }
		#endregion
	}
	#endregion
}
