using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'Articulos' table
	/// </summary>
	/// <remarks>
	/// This object is represent the base class for a single record of the 'Articulos' table.
	/// This is a partial class.
	/// </remarks>
	public abstract partial class ArticulosBase : EntityBase, Obvobex.Altrix.Model.IArticulos, Obvobex.Altrix.Model.IEntityId<ArticulosKey>
	{
		#region Declarations
		
		/// <summary>
		/// To fire cancel edit at the Exit of Grid for Binding without confirmation.
		/// </summary>		
		[field:NonSerializedAttribute]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// To triggers exit of Grid for Binding without confirmation.
		/// </summary>	
		public void OnCancelAddNew()
		{
			// Raising is skipped entirely while SuppressEntityEvents is set, so a grid will not
			// see a cancel-add signal during bulk or programmatic loads.
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to a local first means a subscriber removed on another
				// thread between the null check and the call cannot cause a
				// NullReferenceException.
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		
		#region Validation
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed through ValidationRules.Rules.
		/// </remarks>
		protected override void AddValidationRules()
		{			
			// IdArticulo is the only field required to be non-null. Every other string here is
			// checked for maximum length only, so null or empty values pass.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo",  "Id Articulo", 20));
						// These lengths should match the column sizes of the Articulos table.
						// Changing one without the column lets a value pass validation and then
						// fail or be truncated on save.
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo",  "Descripcion Articulo", 150));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia",  "Id Familia", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArancelario",  "Id Arancelario", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo2",  "Id Articulo2", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionImpresion",  "Descripcion Impresion", 150));
								ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA",  "Id Tipo IVA", 10));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento",  "Id Departamento", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase",  "Id Unidad Base", 10));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio",  "Id Unidad Precio", 10));
						// IdMoneda is limited to 3 characters. A 4-character code fails this rule
						// before it ever reaches the database.
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda",  "Id Moneda", 3));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSubFamilia",  "Id Sub Familia", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFabricante",  "Id Fabricante", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesArticulo",  "Observaciones Articulo", 512));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEnvase",  "Id Envase", 15));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor",  "Id Proveedor", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadCC",  "Id Unidad CC", 10));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSerieLoteRecepcion",  "Id Serie Lote Recepcion", 25));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEnvasePalet",  "Id Envase Palet", 15));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormula",  "Id Formula", 20));
						// Only the maximum length is enforced. A 12-character or non-numeric code
						// still passes, because no exact-length or check-digit rule is added here.
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EAN13Venta",  "EAN13 Venta", 13));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EAN13Interno",  "EAN13 Interno", 13));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EAN14Venta",  "EAN14 Venta", 14));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EAN14Interno",  "EAN14 Interno", 14));
				ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOrigenTorta",  "Id Origen Torta", 20));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPeriodoVida",  "Id Unidad Periodo Vida", 10));
						ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadCaducidad",  "Id Unidad Caducidad", 10));
			
			// This runs after all the built-in rules are registered, so subscribers can add to or
			// inspect the complete rule set.
			if (AfterAddValidationRules != null)    
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region / / Collections
		
		
		/// <summary>
		/// Collection of <c>HistoricoFormula</c> as OneToManyCollection for IdHFNodeHistoricoFormulaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<HistoricoFormula> HistoricoFormulaCollectionGetByIdSysArticulo
		{
			// Each related collection lives in entityData rather than in a field of this class, so
			// CancelEdit reverts it along with the rest of the record. Bindable(No) keeps grids
			// from generating a column for it.
			get
			{
			    // Whatever entityData holds is returned as is. The collection may be null if it
			    // has not been loaded.
			    return entityData.HistoricoFormulaCollectionGetByIdSysArticulo;
			}
			
			set
			{
				// Assigning replaces the reference held in entityData. No ownership change or
				// EntityState update happens here.
				entityData.HistoricoFormulaCollectionGetByIdSysArticulo = value;
			}
		}

		/// <summary>
		/// Collection of <c>OrigenesTortaArticulos</c> as OneToManyCollection for OrigenesTortaArticulosCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<OrigenesTortaArticulos> OrigenesTortaArticulosCollection
		{
			get
			{
			    return entityData.OrigenesTortaArticulosCollection;
			}
			
			set
			{
				entityData.OrigenesTortaArticulosCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaParteOF</c> as OneToManyCollection for LineaParteOFCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaParteOF> LineaParteOFCollection
		{
			get
			{
			    return entityData.LineaParteOFCollection;
			}
			
			set
			{
				entityData.LineaParteOFCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>ParametroProduccionCliente</c> as OneToManyCollection for ParametroProduccionClienteCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
		{
			get
			{
			    return entityData.ParametroProduccionClienteCollection;
			}
			
			set
			{
				entityData.ParametroProduccionClienteCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>FacturacionOferta</c> as OneToManyCollection for FacturacionOfertaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<FacturacionOferta> FacturacionOfertaCollection
		{
			get
			{
			    return entityData.FacturacionOfertaCollection;
			}
			
			set
			{
				entityData.FacturacionOfertaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGALineaOrdenReetiquetado</c> as OneToManyCollection for SGALineaOrdenReetiquetadoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
		{
			get
			{
			    return entityData.SGALineaOrdenReetiquetadoCollection;
			}
			
			set
			{
				entityData.SGALineaOrdenReetiquetadoCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>FacturacionContrato</c> as OneToManyCollection for FacturacionContratoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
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

		/// <summary>
		/// Collection of <c>ParteOTM</c> as OneToManyCollection for ParteOTMCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get
			{
			    return entityData.ParteOTMCollection;
			}
			
			set
			{
				entityData.ParteOTMCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>ArticuloEPI</c> as OneToManyCollection for ArticuloEPICollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<ArticuloEPI> ArticuloEPICollection
		{
			get
			{
			    return entityData.ArticuloEPICollection;
			}
			
			set
			{
				entityData.ArticuloEPICollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaFormula</c> as OneToManyCollection for LineaFormulaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get
			{
			    return entityData.LineaFormulaCollection;
			}
			
			set
			{
				entityData.LineaFormulaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>ParteOF</c> as OneToManyCollection for ParteOFCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<ParteOF> ParteOFCollection
		{
			get
			{
			    return entityData.ParteOFCollection;
			}
			
			set
			{
				entityData.ParteOFCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>CosteArticulo</c> as OneToManyCollection for CosteArticuloCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<CosteArticulo> CosteArticuloCollection
		{
			get
			{
			    return entityData.CosteArticuloCollection;
			}
			
			set
			{
				entityData.CosteArticuloCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineasContratos</c> as OneToManyCollection for LineasContratosCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineasContratos> LineasContratosCollectionGetByIdArticuloOriginal
		{
			// The GetBy suffix names the foreign-key column of the child table, which tells apart
			// several relations to the same child type. For example, LineasContratosCompra appears
			// twice, once by IdArticulo and once by IdArticuloComercial.
			get
			{
			    return entityData.LineasContratosCollectionGetByIdArticuloOriginal;
			}
			
			set
			{
				entityData.LineasContratosCollectionGetByIdArticuloOriginal = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGALineaPedidoEntrada</c> as OneToManyCollection for SGALineaPedidoEntradaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get
			{
			    return entityData.SGALineaPedidoEntradaCollection;
			}
			
			set
			{
				entityData.SGALineaPedidoEntradaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaDUA</c> as OneToManyCollection for LineaDUACollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaDUA> LineaDUACollection
		{
			get
			{
			    return entityData.LineaDUACollection;
			}
			
			set
			{
				entityData.LineaDUACollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>Palet</c> as OneToManyCollection for PaletCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Palet> PaletCollectionGetByIdArticuloSoporte
		{
			get
			{
			    return entityData.PaletCollectionGetByIdArticuloSoporte;
			}
			
			set
			{
				entityData.PaletCollectionGetByIdArticuloSoporte = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGALineaPedidoSalida</c> as OneToManyCollection for SGALineaPedidoSalidaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
		{
			get
			{
			    return entityData.SGALineaPedidoSalidaCollection;
			}
			
			set
			{
				entityData.SGALineaPedidoSalidaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaTransporte</c> as OneToManyCollection for LineaTransporteCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaTransporte> LineaTransporteCollection
		{
			get
			{
			    return entityData.LineaTransporteCollection;
			}
			
			set
			{
				entityData.LineaTransporteCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGAOrdenMovimiento</c> as OneToManyCollection for SGAOrdenMovimientoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get
			{
			    return entityData.SGAOrdenMovimientoCollection;
			}
			
			set
			{
				entityData.SGAOrdenMovimientoCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGARecepcionPedido</c> as OneToManyCollection for SGARecepcionPedidoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGARecepcionPedido> SGARecepcionPedidoCollection
		{
			get
			{
			    return entityData.SGARecepcionPedidoCollection;
			}
			
			set
			{
				entityData.SGARecepcionPedidoCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaOF</c> as OneToManyCollection for LineaOFCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaOF> LineaOFCollection
		{
			get
			{
			    return entityData.LineaOFCollection;
			}
			
			set
			{
				entityData.LineaOFCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGAExpedicionPedido</c> as OneToManyCollection for SGAExpedicionPedidoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get
			{
			    return entityData.SGAExpedicionPedidoCollection;
			}
			
			set
			{
				entityData.SGAExpedicionPedidoCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>ParametroArticulo</c> as OneToManyCollection for ParametroArticuloCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<ParametroArticulo> ParametroArticuloCollection
		{
			get
			{
			    return entityData.ParametroArticuloCollection;
			}
			
			set
			{
				entityData.ParametroArticuloCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>Configuracion</c> as OneToManyCollection for ConfiguracionCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdArticuloComision
		{
			get
			{
			    return entityData.ConfiguracionCollectionGetByIdArticuloComision;
			}
			
			set
			{
				entityData.ConfiguracionCollectionGetByIdArticuloComision = value;
			}
		}

		/// <summary>
		/// Collection of <c>TarifaArticulo</c> as OneToManyCollection for TarifaArticuloCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<TarifaArticulo> TarifaArticuloCollection
		{
			get
			{
			    return entityData.TarifaArticuloCollection;
			}
			
			set
			{
				entityData.TarifaArticuloCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>RestriccionArticuloEmpresa</c> as OneToManyCollection for RestriccionArticuloEmpresaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection
		{
			get
			{
			    return entityData.RestriccionArticuloEmpresaCollection;
			}
			
			set
			{
				entityData.RestriccionArticuloEmpresaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineasContratosCompra</c> as OneToManyCollection for LineasContratosCompraCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollectionGetByIdArticuloComercial
		{
			get
			{
			    return entityData.LineasContratosCompraCollectionGetByIdArticuloComercial;
			}
			
			set
			{
				entityData.LineasContratosCompraCollectionGetByIdArticuloComercial = value;
			}
		}

		/// <summary>
		/// Collection of <c>Tarifa</c> as OneToManyCollection for TarifaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Tarifa> TarifaCollection
		{
			get
			{
			    return entityData.TarifaCollection;
			}
			
			set
			{
				entityData.TarifaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>OF</c> as OneToManyCollection for OFCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<OF> OFCollection
		{
			get
			{
			    return entityData.OFCollection;
			}
			
			set
			{
				entityData.OFCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineasContratosCompra</c> as OneToManyCollection for LineasContratosCompraCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollectionGetByIdArticulo
		{
			get
			{
			    return entityData.LineasContratosCompraCollectionGetByIdArticulo;
			}
			
			set
			{
				entityData.LineasContratosCompraCollectionGetByIdArticulo = value;
			}
		}

		/// <summary>
		/// Collection of <c>SGAOrdenReetiquetado</c> as OneToManyCollection for SGAOrdenReetiquetadoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado
		{
			get
			{
			    return entityData.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado;
			}
			
			set
			{
				entityData.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado = value;
			}
		}

		/// <summary>
		/// Collection of <c>PrecioArticuloEmpresa</c> as OneToManyCollection for PrecioArticuloEmpresaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			get
			{
			    return entityData.PrecioArticuloEmpresaCollection;
			}
			
			set
			{
				entityData.PrecioArticuloEmpresaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaEPI</c> as OneToManyCollection for LineaEPICollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaEPI> LineaEPICollection
		{
			get
			{
			    return entityData.LineaEPICollection;
			}
			
			set
			{
				entityData.LineaEPICollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>ArticuloComposicionSCRAP</c> as OneToManyCollection for ArticuloComposicionSCRAPCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<ArticuloComposicionSCRAP> ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP
		{
			get
			{
			    return entityData.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP;
			}
			
			set
			{
				entityData.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaCompuesto</c> as OneToManyCollection for LineaCompuestoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaCompuesto> LineaCompuestoCollectionGetByIdArticuloComponente
		{
			get
			{
			    return entityData.LineaCompuestoCollectionGetByIdArticuloComponente;
			}
			
			set
			{
				entityData.LineaCompuestoCollectionGetByIdArticuloComponente = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineaCompuesto</c> as OneToManyCollection for LineaCompuestoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaCompuesto> LineaCompuestoCollectionGetByIdArticulo
		{
			// This has the same element type as LineaCompuestoCollectionGetByIdArticuloComponente.
			// One lists the lines where this record is the compound and the other the lines where
			// it is a component, so check which relation a caller needs.
			get
			{
			    return entityData.LineaCompuestoCollectionGetByIdArticulo;
			}
			
			set
			{
				entityData.LineaCompuestoCollectionGetByIdArticulo = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineasPedidosCompra</c> as OneToManyCollection for LineasPedidosCompraCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get
			{
			    return entityData.LineasPedidosCompraCollection;
			}
			
			set
			{
				entityData.LineasPedidosCompraCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>OrganizacionActivo</c> as OneToManyCollection for IdNodeOrganizacionActivoCollection_From_PrioridadNodo
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_PrioridadNodo
		{
			// This collection and IdEPIEPICollection_From_ArticuloEPI are reached through an
			// intermediate table, not through a direct foreign key from the child.
			get
			{
			    return entityData.IdNodeOrganizacionActivoCollection_From_PrioridadNodo;
			}
			
			set
			{
				entityData.IdNodeOrganizacionActivoCollection_From_PrioridadNodo = value;
			}
		}

		/// <summary>
		/// Collection of <c>Activo</c> as OneToManyCollection for ActivoCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Activo> ActivoCollection
		{
			get
			{
			    return entityData.ActivoCollection;
			}
			
			set
			{
				entityData.ActivoCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>DocumentoOfficeEmpresa</c> as OneToManyCollection for DocumentoOfficeEmpresaCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
		{
			get
			{
			    return entityData.DocumentoOfficeEmpresaCollection;
			}
			
			set
			{
				entityData.DocumentoOfficeEmpresaCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>Lote</c> as OneToManyCollection for LoteCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Lote> LoteCollection
		{
			get
			{
			    return entityData.LoteCollection;
			}
			
			set
			{
				entityData.LoteCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>LoteMuestra</c> as OneToManyCollection for LoteMuestraCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LoteMuestra> LoteMuestraCollection
		{
			get
			{
			    return entityData.LoteMuestraCollection;
			}
			
			set
			{
				entityData.LoteMuestraCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>EPI</c> as OneToManyCollection for IdEPIEPICollection_From_ArticuloEPI
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<EPI> IdEPIEPICollection_From_ArticuloEPI
		{
			get
			{
			    return entityData.IdEPIEPICollection_From_ArticuloEPI;
			}
			
			set
			{
				entityData.IdEPIEPICollection_From_ArticuloEPI = value;
			}
		}

		/// <summary>
		/// Collection of <c>LineasPedidos</c> as OneToManyCollection for LineasPedidosCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get
			{
			    return entityData.LineasPedidosCollection;
			}
			
			set
			{
				entityData.LineasPedidosCollection = value;
			}
		}

		/// <summary>
		/// Collection of <c>Configuracion</c> as OneToManyCollection for ConfiguracionCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdArticuloTransporte
		{
			// ConfiguracionCollectionGetByIdArticuloComision refers to Configuracion through a
			// different column, so the two collections can hold different rows.
			get
			{
			    return entityData.ConfiguracionCollectionGetByIdArticuloTransporte;
			}
			
			set
			{
				entityData.ConfiguracionCollectionGetByIdArticuloTransporte = value;
			}
		}

		/// <summary>
		/// Collection of <c>Stock</c> as OneToManyCollection for StockCollection
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Stock> StockCollection
		{
			get
			{
			    return entityData.StockCollection;
			}
			
			set
			{
				entityData.StockCollection = value;
			}
		}

		#endregion		
		
		#region Table Meta Data

		/// <summary>
		/// Gets the name of the underlying database table.
		/// Returns "Articulos".
		/// </summary>
		[Browsable(false), XmlIgnoreAttribute()]
		public override string TableName
		{
			// This table name is the one the data layer uses, so renaming it here without renaming
			// the table breaks every query built from it.
			get { return "Articulos"; }
		}
		
		/// <summary>
		/// Gets the an array of all the columns for this database table.
		/// </summary>
		[Browsable(false), XmlIgnoreAttribute()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so a caller that changes the result cannot
				// affect other callers. The order is expected to follow the table's column order.
				return new string[] { "IdArticulo", "IdSysObject", "DescripcionArticulo", "IdFamilia", "TipoArticulo", "IdArancelario", "IdArticulo2", "DescripcionImpresion", "MargenVentas", "PrecioCoste", "DtoVentas", "PrecioVenta", "IdTipoIVA", "SituacionArticulo", "PeriodoVida", "StockMinimo", "RespuestaACaducidad", "RespuestaARoturaStock", "TratamientoLote", "Fabricado", "PesoBruto", "PesoNeto", "Alto", "Ancho", "Largo", "IdDepartamento", "IdUnidadBase", "IdUnidadPrecio", "ControlStock", "CantidadReposicion", "IdMoneda", "IVAIncluido", "UnidadesPorBulto", "UnidadesPorPalet", "CuentaCompras", "CuentaVentas", "IdSubFamilia", "IdFabricante", "ObservacionesArticulo", "IdEnvase", "IdProveedor", "IdTarifa", "InspeccionCC", "TiempoInspeccion", "IdUnidadCC", "EnPalets", "IdSysFormula", "AplicaComision", "EsCompuesto", "CalculoPrecioCompuesto", "CalculoStockCompuesto", "IncluirComponentes", "TipoAsignacionLote", "IdSerieLoteRecepcion", "IdEnvasePalet", "IdFormula", "StockMaximo", "IdSysAlmacen", "EAN13Venta", "EAN13Interno", "EAN14Venta", "EAN14Interno", "PrecioMedio", "IdTipoControlCalidad", "Bloqueado", "VersionEspecificaciones", "VersionEspecificacionesUE", "IdOrigenTorta", "IdUnidadPeriodoVida", "Caducidad", "IdUnidadCaducidad", "PesoPlasticoNoReciclado", "PesoPlasticoTotal" };
			}
		}
		
		#endregion
		
		#region IEditableObject Members
	
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. Grids often call BeginEdit several times
			// per row, and taking a fresh snapshot each time would make CancelEdit restore a
			// half-edited state instead of the values from before the edit began.
			if (!inTxn)
			{
				// The snapshot is a clone of the whole entityData, so the related collections
				// below, which are stored in entityData, are captured along with the scalar
				// fields.
				backupData = entityData.Clone() as ArticulosEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping back the whole entityData object reverts every field and every
				// collection reference in one step. Anything still holding the discarded
				// entityData keeps the edited values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that the grid created through AddNew and then cancelled has to leave the
				// parent list, or an empty row would stay bound. Without a parent collection, the
				// entity is only reverted.
				if (bindingIsNew)
				{
					if (this.parentCollection != null) 
						this.parentCollection.Remove(this as Articulos);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped first because the edit is being accepted, and it is
				// never needed again whatever the dirty check decides.
				backupData = null;
		
				if (this.IsDirty)
				{
					// A new grid row that received changes becomes Added. EntityState is only
					// promoted to Changed from Unchanged, so rows already marked Added or Deleted
					// keep that state.
					if (bindingIsNew)
					{
						// After edit a new row has been inserted,
						// means it is added to the parent collection
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing was dirty, so a later CancelEdit on an
				// untouched new row will not remove it from the parent list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		#region IComponent Members

        /// <summary>
        /// Gets or sets the collection that holds this entity.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get
            {
                // The value returned is the typed list stored by the setter, or null if the last
                // value assigned was not a TList<Articulos>.
                return this.parentCollection;
            }
            set
            {
                // The "as" cast stores null for anything that is not a TList<Articulos>. In that
                // case CancelEdit removal and change notification both silently stop working.
                this.parentCollection = value as TList<Articulos>;
            }
        }
		
		#endregion
		
		#region EntityChanged Event Firing Member
	
		private void OnEntityChanged()
		{
			// Notifications are held back during an IEditableObject transaction, so the parent
			// list is not told about each keystroke of an edit that may still be cancelled.
			if ( !this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as Articulos);
			}
		}
		#endregion
	} // End of class.
} // End of namespace.
