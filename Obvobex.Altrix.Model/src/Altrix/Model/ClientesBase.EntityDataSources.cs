/*
 * Gives the client entity a multi-line text form, holds a nested data record with its key, related
 * single records and child collections, and raises per-column change events. ToString writes the
 * runtime type name on the first line, then one "- Name: value" line per field in a fixed index
 * order. The nested ClientesEntityData class has plain public fields and property pairs whose
 * getters return stored references; the child-collection getters create an empty list on first
 * read. The OnColumnChanging and OnColumnChanged overloads share the SuppressEntityEvents switch,
 * and only the Changed path goes on to call OnEntityChanged.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Globalization;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;
	
#endregion

namespace Obvobex.Altrix.Model
{
	public abstract partial class ClientesBase : EntityBase, IClientes
	{
		#region Refresh and ResetChanges

/// <summary>
/// Returns a string that represents the current value of this <see cref="ClientesBase"/> instance.
/// </summary>
/// <returns>
/// A <see cref="System.String"/> that represents the current value of this <see cref="ClientesBase"/> instance.
/// </returns>
/// <exception cref="OutOfMemoryException"><see cref="OutOfMemoryException"/> is thrown when there is not enough memory to continue the execution of the program</exception>
public override string ToString()
{
	// Arguments 0 to 92 are the field values, in the same order as their labels. Argument 93 is
	// Environment.NewLine, used after the header and after every field. Argument 94 is GetType(),
	// printed first. Null references and nullable values without a value become empty strings, so
	// a null RazonSocial prints "- RazonSocial: " with nothing after the colon. Values converted
	// with their own ToString() follow the current thread culture, while values passed unconverted
	// are formatted under InvariantCulture. A new field needs its label and argument at matching
	// positions, with 93 and 94 renumbered, or string.Format throws FormatException.
	return string.Format(			
		CultureInfo.InvariantCulture,
		"{94}{93}- IdCliente: {0}{93}- IdSysEmpresa: {1}{93}- RazonSocial: {2}{93}- CIFDNI: {3}{93}- Empresa: {4}{93}- Actividad: {5}{93}- IdIdioma: {6}{93}- IdSector: {7}{93}- ObservacionesCliente: {8}{93}- TratamientoIVA: {9}{93}- Bloqueado: {10}{93}- DtoProntoPago: {11}{93}- CopiasAlbaran: {12}{93}- CopiasFactura: {13}{93}- PeriodicidadFacturas: {14}{93}- AgruparAlbaranes: {15}{93}- NumeroPagos: {16}{93}- DiasPrimerPago: {17}{93}- DiasSiguientesPagos: {18}{93}- DiaPago1: {19}{93}- DiaPago2: {20}{93}- InicioNoPago: {21}{93}- FinNoPago: {22}{93}- MantenerCambioDivisa: {23}{93}- IdFormaPago: {24}{93}- IdBanco: {25}{93}- IdOficinaBanco: {26}{93}- DC: {27}{93}- CCC: {28}{93}- IdRepresentante: {29}{93}- IdRepresentante2: {30}{93}- IdTransportista: {31}{93}- IBAN: {32}{93}- IdIncoterm: {33}{93}- TipoPortes: {34}{93}- MunicipioIncoterm: {35}{93}- VencimientoNatural: {36}{93}- CuentaContable: {37}{93}- LimiteCESCESolicitado: {38}{93}- LimiteCESCEConcedido: {39}{93}- Telefono: {40}{93}- Telefono2: {41}{93}- FAX: {42}{93}- EMail: {43}{93}- Web: {44}{93}- IdRegion: {45}{93}- IdClasificacionCliente: {46}{93}- Direccion: {47}{93}- CodigoPostal: {48}{93}- Municipio: {49}{93}- Provincia: {50}{93}- IdPais: {51}{93}- DireccionFactura: {52}{93}- CodigoPostalFactura: {53}{93}- MunicipioFactura: {54}{93}- ProvinciaFactura: {55}{93}- IdPaisFactura: {56}{93}- IdMoneda: {57}{93}- AlbaranValorado: {58}{93}- IdCuentaBancaria: {59}{93}- TipoExpedicion: {60}{93}- FormaPago: {61}{93}- IdGrupoEmpresarial: {62}{93}- ContarPago: {63}{93}- RazonSocialFactura: {64}{93}- ExtensionTelefono: {65}{93}- RefCliente: {66}{93}- FactorComision: {67}{93}- TipoComision: {68}{93}- IdContinente: {69}{93}- IdDomicilioEnvio: {70}{93}- IdSysStamp: {71}{93}- IdAtradius: {72}{93}- SujetoAtradius: {73}{93}- OcultarEnPlanning: {74}{93}- DestinatariosEnPlanning: {75}{93}- CriticoPago: {76}{93}- ReclamacionPara: {77}{93}- ReclamacionCopia: {78}{93}- SujetoRPA: {79}{93}- IdDomicilioConsignado: {80}{93}- IdMonedaComision: {81}{93}- IdTipoTransaccion: {82}{93}- SujetoRPAExport: {83}{93}- DtoVentas: {84}{93}- LimiteCreditoInterno: {85}{93}- IdTarifa: {86}{93}- TipoAgrupacionAlbaran: {87}{93}- ValidarTickets: {88}{93}- LimiteCreditoInternoVM: {89}{93}- LimiteCESCESolicitadoVM: {90}{93}- LimiteCESCEConcedidoVM: {91}{93}- IdTipoPlanificacion: {92}{93}",
		IdCliente,
		IdSysEmpresa,
		this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString(),
		this.CIFDNI == null ? string.Empty : this.CIFDNI.ToString(),
		this.Empresa == null ? string.Empty : this.Empresa.ToString(),
		this.Actividad == null ? string.Empty : this.Actividad.ToString(),
		this.IdIdioma == null ? string.Empty : this.IdIdioma.ToString(),
		this.IdSector == null ? string.Empty : this.IdSector.ToString(),
		this.ObservacionesCliente == null ? string.Empty : this.ObservacionesCliente.ToString(),
		this.TratamientoIVA,
		Bloqueado,
		DtoProntoPago,
		CopiasAlbaran,
		CopiasFactura,
		this.PeriodicidadFacturas == null ? string.Empty : this.PeriodicidadFacturas.ToString(),
		AgruparAlbaranes,
		!NumeroPagos.HasValue ? string.Empty : NumeroPagos.ToString(),
		!DiasPrimerPago.HasValue ? string.Empty : DiasPrimerPago.ToString(),
		!DiasSiguientesPagos.HasValue ? string.Empty : DiasSiguientesPagos.ToString(),
		!DiaPago1.HasValue ? string.Empty : DiaPago1.ToString(),
		!DiaPago2.HasValue ? string.Empty : DiaPago2.ToString(),
		!InicioNoPago.HasValue ? string.Empty : InicioNoPago.ToString(),
		!FinNoPago.HasValue ? string.Empty : FinNoPago.ToString(),
		MantenerCambioDivisa,
		this.IdFormaPago == null ? string.Empty : this.IdFormaPago.ToString(),
		this.IdBanco == null ? string.Empty : this.IdBanco.ToString(),
		this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString(),
		this.DC == null ? string.Empty : this.DC.ToString(),
		this.CCC == null ? string.Empty : this.CCC.ToString(),
		this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString(),
		this.IdRepresentante2 == null ? string.Empty : this.IdRepresentante2.ToString(),
		this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString(),
		this.IBAN == null ? string.Empty : this.IBAN.ToString(),
		this.IdIncoterm == null ? string.Empty : this.IdIncoterm.ToString(),
		this.TipoPortes == null ? string.Empty : this.TipoPortes.ToString(),
		this.MunicipioIncoterm == null ? string.Empty : this.MunicipioIncoterm.ToString(),
		this.VencimientoNatural,
		!CuentaContable.HasValue ? string.Empty : CuentaContable.ToString(),
		this.LimiteCESCESolicitado,
		this.LimiteCESCEConcedido,
		this.Telefono == null ? string.Empty : this.Telefono.ToString(),
		this.Telefono2 == null ? string.Empty : this.Telefono2.ToString(),
		this.FAX == null ? string.Empty : this.FAX.ToString(),
		this.EMail == null ? string.Empty : this.EMail.ToString(),
		this.Web == null ? string.Empty : this.Web.ToString(),
		this.IdRegion == null ? string.Empty : this.IdRegion.ToString(),
		this.IdClasificacionCliente == null ? string.Empty : this.IdClasificacionCliente.ToString(),
		this.Direccion == null ? string.Empty : this.Direccion.ToString(),
		this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString(),
		this.Municipio == null ? string.Empty : this.Municipio.ToString(),
		this.Provincia == null ? string.Empty : this.Provincia.ToString(),
		this.IdPais == null ? string.Empty : this.IdPais.ToString(),
		this.DireccionFactura == null ? string.Empty : this.DireccionFactura.ToString(),
		this.CodigoPostalFactura == null ? string.Empty : this.CodigoPostalFactura.ToString(),
		this.MunicipioFactura == null ? string.Empty : this.MunicipioFactura.ToString(),
		this.ProvinciaFactura == null ? string.Empty : this.ProvinciaFactura.ToString(),
		this.IdPaisFactura == null ? string.Empty : this.IdPaisFactura.ToString(),
		this.IdMoneda == null ? string.Empty : this.IdMoneda.ToString(),
		AlbaranValorado,
		this.IdCuentaBancaria == null ? string.Empty : this.IdCuentaBancaria.ToString(),
		this.TipoExpedicion == null ? string.Empty : this.TipoExpedicion.ToString(),
		this.FormaPago == null ? string.Empty : this.FormaPago.ToString(),
		this.IdGrupoEmpresarial == null ? string.Empty : this.IdGrupoEmpresarial.ToString(),
		this.ContarPago,
		this.RazonSocialFactura == null ? string.Empty : this.RazonSocialFactura.ToString(),
		this.ExtensionTelefono == null ? string.Empty : this.ExtensionTelefono.ToString(),
		this.RefCliente == null ? string.Empty : this.RefCliente.ToString(),
		this.FactorComision,
		this.TipoComision,
		!IdContinente.HasValue ? string.Empty : IdContinente.ToString(),
		!IdDomicilioEnvio.HasValue ? string.Empty : IdDomicilioEnvio.ToString(),
		this.IdSysStamp,
		this.IdAtradius == null ? string.Empty : this.IdAtradius.ToString(),
		this.SujetoAtradius,
		this.OcultarEnPlanning,
		this.DestinatariosEnPlanning,
		this.CriticoPago,
		this.ReclamacionPara == null ? string.Empty : this.ReclamacionPara.ToString(),
		this.ReclamacionCopia == null ? string.Empty : this.ReclamacionCopia.ToString(),
		this.SujetoRPA,
		!IdDomicilioConsignado.HasValue ? string.Empty : IdDomicilioConsignado.ToString(),
		this.IdMonedaComision == null ? string.Empty : this.IdMonedaComision.ToString(),
		!this.IdTipoTransaccion.HasValue ? string.Empty : this.IdTipoTransaccion.ToString(),
		this.SujetoRPAExport,
		!this.DtoVentas.HasValue ? string.Empty : this.DtoVentas.ToString(),
		!this.LimiteCreditoInterno.HasValue ? string.Empty : this.LimiteCreditoInterno.ToString(),
		!this.IdTarifa.HasValue ? string.Empty : this.IdTarifa.ToString(),
		this.TipoAgrupacionAlbaran,
		this.ValidarTickets,
		!this.LimiteCreditoInternoVM.HasValue ? string.Empty : this.LimiteCreditoInternoVM.ToString(),
		this.LimiteCESCESolicitadoVM,
		this.LimiteCESCEConcedidoVM,
		!this.IdTipoPlanificacion.HasValue ? string.Empty : this.IdTipoPlanificacion.ToString(),
		Environment.NewLine,
		GetType()
		);

		
}
		#endregion
			
		#region Inner data class

		/// <summary>
		/// Data structure to hold the Entity Property members
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class ClientesEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// This is a public field, so assignments bypass any change tracking or event raising,
			/// and nothing in this class validates or trims the value. Because the class is
			/// [Serializable], the field is part of its binary serialized state.
			/// </summary>
			public string IdCliente;
			/// <summary>
			/// This field is separate from IdCliente, so assigning a new IdCliente leaves this one
			/// at its earlier value until it is set itself. After a key change, the two fields can
			/// therefore hold different values.
			/// </summary>
			public string OriginalIdCliente;
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Bancos IdBancoSource
		{
			// Returns the stored related Bancos object as is. The getter does no lookup or loading
			// of its own, so it returns only what was last assigned to the backing field.
			get { return _idBancoSource; }
			// Stores the reference with no validation and no change event. The setter does not
			// check the object against any key value, so keeping the two consistent is left to the
			// caller.
			set { _idBancoSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual ClasificacionCliente IdClasificacionClienteSource
		{
			// XmlIgnore keeps this related object out of XML serialization, so a record written
			// and read back that way comes back without it. Browsable(false) hides the property
			// from designer property grids.
			get { return _idClasificacionClienteSource; }
			set { _idClasificacionClienteSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Continente IdContinenteSource
		{
			// The property is virtual, so a subclass can replace this plain field access with its
			// own getter and setter.
			get { return _idContinenteSource; }
			set { _idContinenteSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get { return _idCuentaBancariaSource; }
			set { _idCuentaBancariaSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			// IdDomicilioEnvioSource and IdDomicilioConsignadoSource are both typed Domicilios but
			// use separate backing fields. They can point to different records or to the same one,
			// and setting one never touches the other.
			get { return _idDomicilioEnvioSource; }
			set { _idDomicilioEnvioSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Domicilios IdDomicilioConsignadoSource
		{
			get { return _idDomicilioConsignadoSource; }
			set { _idDomicilioConsignadoSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return _idFormaPagoSource; }
			set { _idFormaPagoSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual GrupoEmpresarial IdGrupoEmpresarialSource
		{
			get { return _idGrupoEmpresarialSource; }
			set { _idGrupoEmpresarialSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Idiomas IdIdiomaSource
		{
			// Holds the same kind of plain reference as the properties above: no lazy creation, no
			// events and no checks.
			get { return _idIdiomaSource; }
			set { _idIdiomaSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Incoterm IdIncotermSource
		{
			get { return _idIncotermSource; }
			set { _idIncotermSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Monedas IdMonedaSource
		{
			get { return _idMonedaSource; }
			set { _idMonedaSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Monedas IdMonedaComisionSource
		{
			// This property is independent of IdMonedaSource even though both hold Monedas. Each
			// has its own field, so the two can differ.
			get { return _idMonedaComisionSource; }
			set { _idMonedaComisionSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Paises IdPaisSource
		{
			get { return _idPaisSource; }
			set { _idPaisSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Paises IdPaisFacturaSource
		{
			// Kept apart from IdPaisSource by its own backing field, so a different Paises record
			// can sit here.
			get { return _idPaisFacturaSource; }
			set { _idPaisFacturaSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Regiones IdRegionSource
		{
			get { return _idRegionSource; }
			set { _idRegionSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Representantes IdRepresentanteSource
		{
			get { return _idRepresentanteSource; }
			set { _idRepresentanteSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Representantes IdRepresentante2Source
		{
			// Uses its own field, separate from IdRepresentanteSource, so two different
			// Representantes records can be attached at once.
			get { return _idRepresentante2Source; }
			set { _idRepresentante2Source = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Sectores IdSectorSource
		{
			get { return _idSectorSource; }
			set { _idSectorSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Tarifa IdTarifaSource
		{
			get { return _idTarifaSource; }
			set { _idTarifaSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual TipoComision TipoComisionSource
		{
			get { return _tipoComisionSource; }
			set { _tipoComisionSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get { return _idTipoTransaccionSource; }
			set { _idTipoTransaccionSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			[XmlIgnore]
			[Browsable(false)]
		public virtual Transportistas IdTransportistaSource
		{
			get { return _idTransportistaSource; }
			// This is the last single-record holder, and none of these getters creates a default
			// object. The collection properties below differ: each builds an empty list when it is
			// read while unset.
			set { _idTransportistaSource = value; }
		}
	
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Muestra> _muestraIdCliente;
			/// <summary>
			/// Child collection holder. The getter never returns null, so callers can add to it or
			/// iterate it without a null check.
			/// </summary>
			public TList<Muestra> MuestraCollection
			{
				get
				{
					// The list is created only on the first read. Reading MuestraCollection twice
					// returns the same instance, not a new empty list each time.
					if (_muestraIdCliente == null)
					{
						_muestraIdCliente = new TList<Muestra>();
					}
					return _muestraIdCliente;
				}
				// Accepts null. The next read then replaces it with a fresh empty list, so setting
				// null detaches the old list rather than leaving a null behind. The setter makes
				// no copy, so the caller's list and this holder share one instance.
				set { _muestraIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<ExclusionesPalet> _exclusionesPaletIdCliente;
			public TList<ExclusionesPalet> ExclusionesPaletCollection
			{
				get
				{
					if (_exclusionesPaletIdCliente == null)
					{
						_exclusionesPaletIdCliente = new TList<ExclusionesPalet>();
					}
					return _exclusionesPaletIdCliente;
				}
				set { _exclusionesPaletIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Facturas> _facturasIdCliente;
			/// <summary>
			/// Follows the same lazy pattern as MuestraCollection. Every collection property has
			/// its own backing field, so no two properties share a list.
			/// </summary>
			public TList<Facturas> FacturasCollection
			{
				get
				{
					if (_facturasIdCliente == null)
					{
						_facturasIdCliente = new TList<Facturas>();
					}
					return _facturasIdCliente;
				}
				set { _facturasIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<GPGranja> _gPGranjaIdSysCliente;
			public TList<GPGranja> GPGranjaCollection
			{
				get
				{
					if (_gPGranjaIdSysCliente == null)
					{
						_gPGranjaIdSysCliente = new TList<GPGranja>();
					}
					return _gPGranjaIdSysCliente;
				}
				set { _gPGranjaIdSysCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<PotencialClienteFamilia> _potencialClienteFamiliaIdCliente;
			public TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
			{
				get
				{
					if (_potencialClienteFamiliaIdCliente == null)
					{
						_potencialClienteFamiliaIdCliente = new TList<PotencialClienteFamilia>();
					}
					return _potencialClienteFamiliaIdCliente;
				}
				set { _potencialClienteFamiliaIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<GPPesadaSalida> _gPPesadaSalidaIdSysCliente;
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if (_gPPesadaSalidaIdSysCliente == null)
					{
						_gPPesadaSalidaIdSysCliente = new TList<GPPesadaSalida>();
					}
					return _gPPesadaSalidaIdSysCliente;
				}
				set { _gPPesadaSalidaIdSysCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Contratos> _contratosIdClienteDestinoGetByIdCliente;
			/// <summary>
			/// Contratos appear under two properties, GetByIdCliente and GetByIdClienteDestino,
			/// each with its own list. A contract object can be held in one, both or neither, and
			/// adding to one list leaves the other unchanged.
			/// </summary>
			public TList<Contratos> ContratosCollectionGetByIdCliente
			{
				get
				{
					// The field name contains IdClienteDestino even though the property name ends
					// in GetByIdCliente. What ties them together is that this getter and setter
					// use this field.
					if (_contratosIdClienteDestinoGetByIdCliente == null)
					{
						_contratosIdClienteDestinoGetByIdCliente = new TList<Contratos>();
					}
					return _contratosIdClienteDestinoGetByIdCliente;
				}
				set { _contratosIdClienteDestinoGetByIdCliente = value; }
			}
			///<summary>
			/// Holds the collection of Formula where idSysFormula matches idSysFormula in FormulaEmpresa table.
			///</summary>
			private TList<Formula> idSysFormulaFormulaCollectionFromFormulaEmpresa;
	
			///<summary>
			/// Holds an indexable collection of Formula where idSysFormula matches idSysFormula in FormulaEmpresa table.
			///</summary>
			public TList<Formula> IdSysFormulaFormulaCollection_From_FormulaEmpresa
			{
				get
				{
					if (idSysFormulaFormulaCollectionFromFormulaEmpresa == null)
					{
						idSysFormulaFormulaCollectionFromFormulaEmpresa = new TList<Formula>();
						// Returns from inside the branch right after creating the list. The result
						// matches the single return used by the other holders: the new empty list
						// on first read, and the stored one afterwards.
						return idSysFormulaFormulaCollectionFromFormulaEmpresa;
					}
	
					// Reached only when the field already holds a list, which includes a non-null
					// list stored through the setter.
					return this.idSysFormulaFormulaCollectionFromFormulaEmpresa;
				}
				// Storing null here also leads to a new empty list on the next read.
				set { idSysFormulaFormulaCollectionFromFormulaEmpresa = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Contratos> _contratosIdClienteDestinoGetByIdClienteDestino;
			/// <summary>
			/// This is the counterpart of ContratosCollectionGetByIdCliente and keeps a separate
			/// list. Code that must see every related contract has to read both properties.
			/// </summary>
			public TList<Contratos> ContratosCollectionGetByIdClienteDestino
			{
				get
				{
					if (_contratosIdClienteDestinoGetByIdClienteDestino == null)
					{
						_contratosIdClienteDestinoGetByIdClienteDestino = new TList<Contratos>();
					}
					return _contratosIdClienteDestinoGetByIdClienteDestino;
				}
				set { _contratosIdClienteDestinoGetByIdClienteDestino = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<GrupoComercialCliente> _grupoComercialClienteIdCliente;
			public TList<GrupoComercialCliente> GrupoComercialClienteCollection
			{
				get
				{
					if (_grupoComercialClienteIdCliente == null)
					{
						_grupoComercialClienteIdCliente = new TList<GrupoComercialCliente>();
					}
					return _grupoComercialClienteIdCliente;
				}
				set { _grupoComercialClienteIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Ofertas> _ofertasIdClienteDestinoGetByIdCliente;
			/// <summary>
			/// Ofertas are split across this property and OfertasCollectionGetByIdClienteDestino,
			/// each with its own list.
			/// </summary>
			public TList<Ofertas> OfertasCollectionGetByIdCliente
			{
				get
				{
					if (_ofertasIdClienteDestinoGetByIdCliente == null)
					{
						_ofertasIdClienteDestinoGetByIdCliente = new TList<Ofertas>();
					}
					return _ofertasIdClienteDestinoGetByIdCliente;
				}
				set { _ofertasIdClienteDestinoGetByIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<OF> _oFIdCliente;
			public TList<OF> OFCollection
			{
				get
				{
					if (_oFIdCliente == null)
					{
						_oFIdCliente = new TList<OF>();
					}
					return _oFIdCliente;
				}
				set { _oFIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<GPReceta> _gPRecetaIdSysCliente;
			public TList<GPReceta> GPRecetaCollection
			{
				get
				{
					if (_gPRecetaIdSysCliente == null)
					{
						_gPRecetaIdSysCliente = new TList<GPReceta>();
					}
					return _gPRecetaIdSysCliente;
				}
				set { _gPRecetaIdSysCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Albaranes> _albaranesIdClienteDestinoGetByIdClienteDestino;
			/// <summary>
			/// Albaranes are held here and in AlbaranesCollectionGetByIdCliente. The two lists are
			/// independent and are created lazily on their own.
			/// </summary>
			public TList<Albaranes> AlbaranesCollectionGetByIdClienteDestino
			{
				get
				{
					if (_albaranesIdClienteDestinoGetByIdClienteDestino == null)
					{
						_albaranesIdClienteDestinoGetByIdClienteDestino = new TList<Albaranes>();
					}
					return _albaranesIdClienteDestinoGetByIdClienteDestino;
				}
				set { _albaranesIdClienteDestinoGetByIdClienteDestino = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<SGAPedidoSalida> _sGAPedidoSalidaIdCliente;
			public TList<SGAPedidoSalida> SGAPedidoSalidaCollection
			{
				get
				{
					if (_sGAPedidoSalidaIdCliente == null)
					{
						_sGAPedidoSalidaIdCliente = new TList<SGAPedidoSalida>();
					}
					return _sGAPedidoSalidaIdCliente;
				}
				set { _sGAPedidoSalidaIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Pedidos> _pedidosIdClienteDestinoGetByIdCliente;
			/// <summary>
			/// This is one of two Pedidos holders; the other is
			/// PedidosCollectionGetByIdClienteDestino. Each creates its empty list on first read,
			/// independently of the other.
			/// </summary>
			public TList<Pedidos> PedidosCollectionGetByIdCliente
			{
				get
				{
					if (_pedidosIdClienteDestinoGetByIdCliente == null)
					{
						_pedidosIdClienteDestinoGetByIdCliente = new TList<Pedidos>();
					}
					return _pedidosIdClienteDestinoGetByIdCliente;
				}
				set { _pedidosIdClienteDestinoGetByIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<ParamEspecArticulosClientes> _paramEspecArticulosClientesIdCliente;
			public TList<ParamEspecArticulosClientes> ParamEspecArticulosClientesCollection
			{
				get
				{
					if (_paramEspecArticulosClientesIdCliente == null)
					{
						_paramEspecArticulosClientesIdCliente = new TList<ParamEspecArticulosClientes>();
					}
					return _paramEspecArticulosClientesIdCliente;
				}
				set { _paramEspecArticulosClientesIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Ofertas> _ofertasIdClienteDestinoGetByIdClienteDestino;
			/// <summary>
			/// Separate from OfertasCollectionGetByIdCliente. Clearing or replacing this list has
			/// no effect on that one.
			/// </summary>
			public TList<Ofertas> OfertasCollectionGetByIdClienteDestino
			{
				get
				{
					if (_ofertasIdClienteDestinoGetByIdClienteDestino == null)
					{
						_ofertasIdClienteDestinoGetByIdClienteDestino = new TList<Ofertas>();
					}
					return _ofertasIdClienteDestinoGetByIdClienteDestino;
				}
				set { _ofertasIdClienteDestinoGetByIdClienteDestino = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<OTM> _oTMIdCliente;
			public TList<OTM> OTMCollection
			{
				get
				{
					if (_oTMIdCliente == null)
					{
						_oTMIdCliente = new TList<OTM>();
					}
					return _oTMIdCliente;
				}
				set { _oTMIdCliente = value; }
			}
			///<summary>
			/// Holds the collection of Familias where idFamilia matches idFamilia in PotencialClienteFamilia table.
			///</summary>
			private TList<Familias> idFamiliaFamiliasCollectionFromPotencialClienteFamilia;
	
			///<summary>
			/// Holds an indexable collection of Familias where idFamilia matches idFamilia in PotencialClienteFamilia table.
			///</summary>
			public TList<Familias> IdFamiliaFamiliasCollection_From_PotencialClienteFamilia
			{
				get
				{
					if (idFamiliaFamiliasCollectionFromPotencialClienteFamilia == null)
					{
						idFamiliaFamiliasCollectionFromPotencialClienteFamilia = new TList<Familias>();
						// Uses the early-return form seen in
						// IdSysFormulaFormulaCollection_From_FormulaEmpresa, with the same
						// observable behaviour as the other lazy getters.
						return idFamiliaFamiliasCollectionFromPotencialClienteFamilia;
					}
	
					return this.idFamiliaFamiliasCollectionFromPotencialClienteFamilia;
				}
				set { idFamiliaFamiliasCollectionFromPotencialClienteFamilia = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Pedidos> _pedidosIdClienteDestinoGetByIdClienteDestino;
			/// <summary>
			/// Counterpart of PedidosCollectionGetByIdCliente, backed by its own field.
			/// </summary>
			public TList<Pedidos> PedidosCollectionGetByIdClienteDestino
			{
				get
				{
					if (_pedidosIdClienteDestinoGetByIdClienteDestino == null)
					{
						_pedidosIdClienteDestinoGetByIdClienteDestino = new TList<Pedidos>();
					}
					return _pedidosIdClienteDestinoGetByIdClienteDestino;
				}
				set { _pedidosIdClienteDestinoGetByIdClienteDestino = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<ProcedimientoCliente> _procedimientoClienteIdCliente;
			public TList<ProcedimientoCliente> ProcedimientoClienteCollection
			{
				get
				{
					if (_procedimientoClienteIdCliente == null)
					{
						_procedimientoClienteIdCliente = new TList<ProcedimientoCliente>();
					}
					return _procedimientoClienteIdCliente;
				}
				set { _procedimientoClienteIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<FormulaEmpresa> _formulaEmpresaIdCliente;
			public TList<FormulaEmpresa> FormulaEmpresaCollection
			{
				get
				{
					if (_formulaEmpresaIdCliente == null)
					{
						_formulaEmpresaIdCliente = new TList<FormulaEmpresa>();
					}
					return _formulaEmpresaIdCliente;
				}
				set { _formulaEmpresaIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<LineaOperacionOF> _lineaOperacionOFIdCliente; 
			public TList<LineaOperacionOF> LineaOperacionOFCollection
			{
				get
				{
					if (_lineaOperacionOFIdCliente == null)
					{
						_lineaOperacionOFIdCliente = new TList<LineaOperacionOF>();
					}
					return _lineaOperacionOFIdCliente;
				}
				set { _lineaOperacionOFIdCliente = value; }
			}
			///<summary>
			/// Holds the collection of GrupoComercial where idGrupoComercial matches idGrupoComercial in GrupoComercialCliente table.
			///</summary>
			private TList<GrupoComercial> idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente;
	
			///<summary>
			/// Holds an indexable collection of GrupoComercial where idGrupoComercial matches idGrupoComercial in GrupoComercialCliente table.
			///</summary>
			public TList<GrupoComercial> IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente
			{
				get
				{
					if (idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente == null)
					{
						idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente = new TList<GrupoComercial>();
						// Returns the list it has just created. A second read goes to the final
						// return and yields that same instance.
						return idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente;
					}
	
					return this.idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente;
				}
				set { idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<ParametroProduccionCliente> _parametroProduccionClienteIdSysCliente;
			public TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
			{
				get
				{
					if (_parametroProduccionClienteIdSysCliente == null)
					{
						_parametroProduccionClienteIdSysCliente = new TList<ParametroProduccionCliente>();
					}
					return _parametroProduccionClienteIdSysCliente;
				}
				set { _parametroProduccionClienteIdSysCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<GPPesadaPublica> _gPPesadaPublicaIdSysCliente;
			public TList<GPPesadaPublica> GPPesadaPublicaCollection
			{
				get
				{
					if (_gPPesadaPublicaIdSysCliente == null)
					{
						_gPPesadaPublicaIdSysCliente = new TList<GPPesadaPublica>();
					}
					return _gPPesadaPublicaIdSysCliente;
				}
				set { _gPPesadaPublicaIdSysCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Proyecto> _proyectoIdCliente;
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if (_proyectoIdCliente == null)
					{
						_proyectoIdCliente = new TList<Proyecto>();
					}
					return _proyectoIdCliente;
				}
				set { _proyectoIdCliente = value; }
			}
			///<summary>
			/// Navigational Property Holder
			///</summary>		
			private TList<Albaranes> _albaranesIdClienteDestinoGetByIdCliente;
			/// <summary>
			/// Counterpart of AlbaranesCollectionGetByIdClienteDestino, with its own backing field.
			/// </summary>
			public TList<Albaranes> AlbaranesCollectionGetByIdCliente
			{
				get
				{
					if (_albaranesIdClienteDestinoGetByIdCliente == null)
					{
						_albaranesIdClienteDestinoGetByIdCliente = new TList<Albaranes>();
					}
					return _albaranesIdClienteDestinoGetByIdCliente;
				}
				// This is the last collection holder. Unlike the single-record holders, none of
				// the collection properties carries XmlIgnore or Browsable(false).
				set { _albaranesIdClienteDestinoGetByIdCliente = value; }
			}
		}
		#endregion "Inner data class"
		
		#region Changed Event Handler
		/// <summary>
		/// Raises the <see cref="ClientesBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ClientesColumn"/> for which the value has changed/</param>
		public virtual void OnColumnChanging(ClientesColumn column)
		{
			// This overload passes null as the new value. Handlers that read the value from
			// ClientesEventArgs see null and must rely on the column alone.
			OnColumnChanging(column, null);
		}
				
		/// <summary>
		/// Raises the <see cref="ClientesBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ClientesColumn"/> for which value has changed</param>
		public virtual void OnColumnChanged(ClientesColumn column)
		{
			// Passes null as the value. Through the two-argument overload, OnEntityChanged still
			// runs whenever events are not suppressed.
			OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Raises the <see cref="ClientesBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ClientesColumn"/> for which the value has changed/</param>
		/// <param name="value">The <see cref="System.Object"/> to set the <see cref="ClientesColumn"/> to.</param>
		public virtual void OnColumnChanging(ClientesColumn column, object value)
		{
			// When SuppressEntityEvents is true nothing is raised. Setting columns in that state
			// notifies no subscriber.
			if(!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local before the null check matters for threading. A
				// subscriber removed on another thread between the check and the call cannot cause
				// a NullReferenceException.
				ClientesEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					// A new ClientesEventArgs is built on each call, carrying the column and the
					// given value. Handlers run synchronously in subscription order, and an
					// exception thrown by one stops the later handlers and reaches the caller.
					handler(this, new ClientesEventArgs(column, value));
				}
			}
		}
				
		/// <summary>
		/// Raises the <see cref="ClientesBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ClientesColumn"/> for which value has changed</param>
		/// <param name="value">The <see cref="System.Object"/> to set the <see cref="ClientesColumn"/> to.</param>
		public virtual void OnColumnChanged(ClientesColumn column, object value)
		{
			// Uses the same suppression check as OnColumnChanging, but here it also guards
			// OnEntityChanged. A suppressed change is therefore reported through neither path.
			if(!this.SuppressEntityEvents)
			{
				ClientesEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					// Column subscribers are notified before the entity-level notification below,
					// so they see the change first.
					handler(this, new ClientesEventArgs(column, value));
				}
				// Runs even when no ColumnChanged handler is attached, because it sits outside the
				// handler null check. OnColumnChanging has no matching call, so only completed
				// changes reach it.
				this.OnEntityChanged();
			}
		}
	
		#endregion

		#region OriginalData property
				
		/// <summary>
		/// Gets the data from the datasource when this object was last synchronized.
		/// The returned item is a read-only copy of the original data.
		/// </summary>
		[Browsable(false)]
		public ClientesEntityData OriginalData
		{
			// Returns the _originalData reference itself; there is no setter and the getter makes
			// no copy. Any change a caller makes to the returned record's public fields, such as
			// OriginalIdCliente, alters the instance this entity holds.
			get {return _originalData; } 
		}
		#endregion
		
		#region IsInternal Property
		/// <summary>
		/// Gets a value indicating whether the current object is part of the framework's internal-implementation.
		/// </summary>
		/// <value>
		/// 	<c>true</c> when this object is internal, and is not exposed outside the framework.; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this class. Only an override in a subclass can change the value.
			get { return false; }
		}
		#endregion
	}
}
