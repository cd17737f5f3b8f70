/*
 * Exposes a client entity's lookup references and child collections, and registers its field
 * validation rules. Every property reads and writes straight through the shared entityData object,
 * so this class holds no copies of its own. Reference properties are hidden from XML
 * serialization, property grids and data binding. Collection properties are only marked
 * non-bindable and carry no XmlIgnore, so XML serialization does not skip them. AddValidationRules
 * registers presence and maximum-length checks, then raises AfterAddValidationRules so subscribers
 * can append rules after the standard set. TableName returns a fixed table name.
 */
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model 
{
	#region ClientesBase
	
	public abstract partial class ClientesBase : EntityBase, IClientes
	{

	#region Public Properties
		
		/// <summary>
		/// Tarifa
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			// Returns whatever Tarifa reference entityData currently holds. Nothing is looked up
			// or loaded here, so the result depends entirely on the code that filled entityData.
			get { return entityData.IdTarifaSource; }
			// Plain pass-through. It adds no validation, change notification or key
			// synchronisation at this level, so callers that also keep an id field must keep it
			// consistent themselves.
			set { entityData.IdTarifaSource = value; }
		}
		
		/// <summary>
		/// TipoComision
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoComision TipoComisionSource
		{
			// Same pass-through pattern as IdTarifaSource. The value is shared with every other
			// reader of entityData, not copied per call.
			get { return entityData.TipoComisionSource; }
			// Replacing the reference here changes it for anything else reading
			// entityData.TipoComisionSource, because both names point to one storage slot.
			set { entityData.TipoComisionSource = value; }
		}
		
		/// <summary>
		/// TipoTransaccion
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			// Getter for the TipoTransaccion reference. It can return whatever entityData holds,
			// including a value set by another path through the same data object.
			get { return entityData.IdTipoTransaccionSource; }
			// Stores the reference unchanged. No check ties it to a matching id value at this
			// level.
			set { entityData.IdTipoTransaccionSource = value; }
		}
		
		/// <summary>
		/// Transportistas
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			// Transportistas reference read from entityData. Like the other Source properties, the
			// XmlIgnore, Browsable and Bindable attributes keep it out of serialized output,
			// designers and binding.
			get { return entityData.IdTransportistaSource; }
			// Setter is a direct assignment into entityData, with no side effects in this class.
			set { entityData.IdTransportistaSource = value; }
		}

		/// <summary>
		/// Collections carry only Bindable(No). Unlike the Source references, they keep no
		/// XmlIgnore or Browsable(false), so they stay visible to XML serialization and property
		/// grids.
		/// </summary>
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Muestra> MuestraCollection
		{
			get 
			{
				// Returns the same list instance that entityData stores. Adding or removing items
				// through it changes the entity's data directly, with no defensive copy.
				return entityData.MuestraCollection ;
			}
			// Replaces the whole list reference in entityData. Code still holding the old list
			// will no longer see changes made through this property.
			set	{ entityData.MuestraCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<ExclusionesPalet> ExclusionesPaletCollection
		{
			get 
			{
				// Same pass-through as MuestraCollection: the shared list is returned as-is.
				return entityData.ExclusionesPaletCollection ;
			}
			set	{ entityData.ExclusionesPaletCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Facturas> FacturasCollection
		{
			get 
			{
				// Returns the stored Facturas list. Whether it has been filled depends on whatever
				// code loaded entityData, not on this getter.
				return entityData.FacturasCollection ;
			}
			set	{ entityData.FacturasCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<GPGranja> GPGranjaCollection
		{
			get 
			{
				// Direct read of the GPGranja list from entityData; no filtering or lazy loading
				// happens here.
				return entityData.GPGranjaCollection ;
			}
			set	{ entityData.GPGranjaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
		{
			get 
			{
				// Holds PotencialClienteFamilia items.
				// IdFamiliaFamiliasCollection_From_PotencialClienteFamilia is a separate list of
				// Familias in entityData, so neither list is derived from the other in this class.
				return entityData.PotencialClienteFamiliaCollection ;
			}
			set	{ entityData.PotencialClienteFamiliaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get 
			{
				// Pass-through read of the GPPesadaSalida list.
				return entityData.GPPesadaSalidaCollection ;
			}
			set	{ entityData.GPPesadaSalidaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Contratos> ContratosCollectionGetByIdCliente
		{
			get 
			{
				// One of two Contratos lists on this entity; the other is
				// ContratosCollectionGetByIdClienteDestino. They are separate slots in entityData,
				// so adding a contract to one does not place it in the other.
				return entityData.ContratosCollectionGetByIdCliente ;
			}
			set	{ entityData.ContratosCollectionGetByIdCliente = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Formula> IdSysFormulaFormulaCollection_From_FormulaEmpresa
		{
			get 
			{
				// Holds Formula items, while FormulaEmpresaCollection holds FormulaEmpresa items.
				// Both are stored independently in entityData, and nothing here keeps them in
				// step.
				return entityData.IdSysFormulaFormulaCollection_From_FormulaEmpresa ;
			}
			set	{ entityData.IdSysFormulaFormulaCollection_From_FormulaEmpresa = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Contratos> ContratosCollectionGetByIdClienteDestino
		{
			get 
			{
				// Second Contratos list, distinct from ContratosCollectionGetByIdCliente. A
				// contract may need to be added to both lists if it relates to this client in both
				// ways.
				return entityData.ContratosCollectionGetByIdClienteDestino ;
			}
			set	{ entityData.ContratosCollectionGetByIdClienteDestino = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<GrupoComercialCliente> GrupoComercialClienteCollection
		{
			get 
			{
				// Holds GrupoComercialCliente items. The GrupoComercial list exposed further down
				// is stored separately.
				return entityData.GrupoComercialClienteCollection ;
			}
			set	{ entityData.GrupoComercialClienteCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Ofertas> OfertasCollectionGetByIdCliente
		{
			get 
			{
				// First of two Ofertas lists, paired with OfertasCollectionGetByIdClienteDestino
				// and kept in its own entityData slot.
				return entityData.OfertasCollectionGetByIdCliente ;
			}
			set	{ entityData.OfertasCollectionGetByIdCliente = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<OF> OFCollection
		{
			get 
			{
				// Direct read of the OF list.
				return entityData.OFCollection ;
			}
			set	{ entityData.OFCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<GPReceta> GPRecetaCollection
		{
			get 
			{
				// Direct read of the GPReceta list.
				return entityData.GPRecetaCollection ;
			}
			set	{ entityData.GPRecetaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdClienteDestino
		{
			get 
			{
				// Albaranes list that is distinct from AlbaranesCollectionGetByIdCliente at the
				// end of this region. The two share an item type but not storage.
				return entityData.AlbaranesCollectionGetByIdClienteDestino ;
			}
			set	{ entityData.AlbaranesCollectionGetByIdClienteDestino = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollection
		{
			get 
			{
				// Direct read of the SGAPedidoSalida list.
				return entityData.SGAPedidoSalidaCollection ;
			}
			set	{ entityData.SGAPedidoSalidaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Pedidos> PedidosCollectionGetByIdCliente
		{
			get 
			{
				// First of two Pedidos lists; PedidosCollectionGetByIdClienteDestino is stored
				// separately.
				return entityData.PedidosCollectionGetByIdCliente ;
			}
			set	{ entityData.PedidosCollectionGetByIdCliente = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<ParamEspecArticulosClientes> ParamEspecArticulosClientesCollection
		{
			get 
			{
				// Direct read of the ParamEspecArticulosClientes list.
				return entityData.ParamEspecArticulosClientesCollection ;
			}
			set	{ entityData.ParamEspecArticulosClientesCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Ofertas> OfertasCollectionGetByIdClienteDestino
		{
			get 
			{
				// Second Ofertas list, separate from OfertasCollectionGetByIdCliente.
				return entityData.OfertasCollectionGetByIdClienteDestino ;
			}
			set	{ entityData.OfertasCollectionGetByIdClienteDestino = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<OTM> OTMCollection
		{
			get 
			{
				// Direct read of the OTM list.
				return entityData.OTMCollection ;
			}
			set	{ entityData.OTMCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Familias> IdFamiliaFamiliasCollection_From_PotencialClienteFamilia
		{
			get 
			{
				// List of Familias kept apart from PotencialClienteFamiliaCollection. Changing one
				// does not update the other here.
				return entityData.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia ;
			}
			set	{ entityData.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Pedidos> PedidosCollectionGetByIdClienteDestino
		{
			get 
			{
				// Second Pedidos list, separate from PedidosCollectionGetByIdCliente.
				return entityData.PedidosCollectionGetByIdClienteDestino ;
			}
			set	{ entityData.PedidosCollectionGetByIdClienteDestino = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<ProcedimientoCliente> ProcedimientoClienteCollection
		{
			get 
			{
				// Direct read of the ProcedimientoCliente list.
				return entityData.ProcedimientoClienteCollection ;
			}
			set	{ entityData.ProcedimientoClienteCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<FormulaEmpresa> FormulaEmpresaCollection
		{
			get 
			{
				// FormulaEmpresa items, stored independently of the Formula list exposed by
				// IdSysFormulaFormulaCollection_From_FormulaEmpresa.
				return entityData.FormulaEmpresaCollection ;
			}
			set	{ entityData.FormulaEmpresaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get 
			{
				// Direct read of the LineaOperacionOF list.
				return entityData.LineaOperacionOFCollection ;
			}
			set	{ entityData.LineaOperacionOFCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GrupoComercial> IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente
		{
			get 
			{
				// GrupoComercial items, stored independently of GrupoComercialClienteCollection.
				return entityData.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente ;
			}
			set	{ entityData.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
		{
			get 
			{
				// Direct read of the ParametroProduccionCliente list.
				return entityData.ParametroProduccionClienteCollection ;
			}
			set	{ entityData.ParametroProduccionClienteCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<GPPesadaPublica> GPPesadaPublicaCollection
		{
			get 
			{
				// Direct read of the GPPesadaPublica list.
				return entityData.GPPesadaPublicaCollection ;
			}
			set	{ entityData.GPPesadaPublicaCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Proyecto> ProyectoCollection
		{
			get 
			{
				// Direct read of the Proyecto list.
				return entityData.ProyectoCollection ;
			}
			set	{ entityData.ProyectoCollection = value; }
		}
		
		[Bindable(System.ComponentModel.BindableSupport.No)]	
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdCliente
		{
			get 
			{
				// Albaranes list paired with AlbaranesCollectionGetByIdClienteDestino. Each has
				// its own slot in entityData.
				return entityData.AlbaranesCollectionGetByIdCliente ;
			}
			set	{ entityData.AlbaranesCollectionGetByIdCliente = value; }
		}
	#endregion

	#region Validation		
		
		///<summary>
		/// Adds validation rules for this object. <br/>
		/// Override this method to add additional validation rules.
		///</summary>
		protected override void AddValidationRules()
		{
			// Each rule pairs a handler with arguments giving the property name, a readable label
			// for messages and, for length rules, a limit. The first rule only requires IdCliente
			// to be non-null; it does not reject an empty string.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new ValidationRuleArgs("IdCliente", "Id Cliente"));
			// IdCliente also has a length cap. A 20-character value passes, while 21 characters
			// fails StringMaxLength.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdCliente", "Id Cliente", 20));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Empresa", "Empresa", 150));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Actividad", "Actividad", 100));
			// Three-character limit, so a value such as "ESP" fits and "ESPA" is rejected.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdIdioma", "Id Idioma", 3));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdSector", "Id Sector", 5));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("ObservacionesCliente", "Observaciones Cliente", 1500));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("PeriodicidadFacturas", "Periodicidad Facturas", 10));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdBanco", "Id Banco", 4));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdOficinaBanco", "Id Oficina Banco", 4));
			// Short fixed-size fields like DC (2) and CCC (10) are capped only. Nothing here
			// checks their format or digits.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("DC", "DC", 2));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("CCC", "CCC", 10));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdRepresentante", "Id Representante", 20));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdRepresentante2", "Id Representante2", 20));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdTransportista", "Id Transportista", 20));
			// IBAN is limited to 25 characters. A longer value fails this rule even if the other
			// account fields are valid.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IBAN", "IBAN", 25));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdIncoterm", "Id Incoterm", 3));
			// A limit of 1 lets TipoPortes hold at most one character. The same applies to
			// TipoExpedicion below.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("TipoPortes", "Tipo Portes", 1));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("MunicipioIncoterm", "Municipio Incoterm", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Telefono", "Telefono", 15));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Telefono2", "Telefono2", 15));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("FAX", "FAX", 15));
			// Only length is enforced for EMail and Web. No pattern rule is registered for them in
			// this method.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("EMail", "E Mail", 100));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Web", "Web", 100));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdRegion", "Id Region", 15));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdClasificacionCliente", "Id Clasificacion Cliente", 15));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Direccion", "Direccion", 200));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Municipio", "Municipio", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("Provincia", "Provincia", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdPais", "Id Pais", 3));
			// The invoice address fields repeat the limits of the main address fields: 200 for the
			// address, 10 for the postal code, 75 for municipality and province, and 3 for the
			// country.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("DireccionFactura", "Direccion Factura", 200));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("CodigoPostalFactura", "Codigo Postal Factura", 10));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("MunicipioFactura", "Municipio Factura", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("ProvinciaFactura", "Provincia Factura", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdPaisFactura", "Id Pais Factura", 3));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdCuentaBancaria", "Id Cuenta Bancaria", 10));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("TipoExpedicion", "Tipo Expedicion", 1));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("FormaPago", "Forma Pago", 150));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdGrupoEmpresarial", "Id Grupo Empresarial", 20));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("RazonSocialFactura", "Razon Social Factura", 150));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("ExtensionTelefono", "Extension Telefono", 5));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("RefCliente", "Ref Cliente", 25));
			// The second presence check, placed among the length rules. IdSysStamp gets no length
			// limit here.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdAtradius", "Id Atradius", 8));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("ReclamacionPara", "Reclamacion Para", 150));
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("ReclamacionCopia", "Reclamacion Copia", 150));
			// The last standard rule. Anything registered by AfterAddValidationRules handlers is
			// added after it.
			ValidationRules.AddRule(new ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs ("IdMonedaComision", "Id Moneda Comision", 3));
					
			// Rules are registered before the event fires, so handlers see the full standard set
			// and can add to it. The null check skips the call when no handler is attached.
			if (AfterAddValidationRules != null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
	
	#region Public Methods
		
		
		/// <summary>
		/// Gets the <see cref="TableName"/> for the associated datasource.
		/// </summary>
		/// <value>The name of the database table associated with this type.</value>
		/// <remarks>
		///		This is not a reflection of the datasource but defined in a flag.
		/// </remarks>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				// The table name is a fixed literal, not derived from the class name. Renaming the
				// class leaves it "Clientes".
				return "Clientes";
			}
		}
	#endregion
	
	}
	#endregion
}
