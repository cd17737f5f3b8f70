/*
 * Exposes the related single objects and child collections of AlbaranCompraBase as virtual
 * properties that read and write members of the same name on entityData. None of the properties
 * adds logic. Every value is held in entityData, so code that replaces or edits entityData changes
 * what these properties report. The single-object references are hidden from XML serialization,
 * property browsers and data binding, while the collections are only marked unbindable.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;

namespace Obvobex.Altrix.Model
{
	#region AlbaranCompraBase
	
	public abstract partial class AlbaranCompraBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IAlbaranCompra, Obvobex.Altrix.Model.IEntityId<AlbaranCompraKey>
	{ 
		#region Navigation Properties
		
		#region CentrosProductivosSource	
		/// <summary>
		/// Holds the real IdSysCentroProductivoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.CentrosProductivos IdSysCentroProductivoSource
		{
			// The getter passes through whatever entityData holds, including null. Nothing here
			// caches, loads on demand or checks the value.
			get { return entityData.IdSysCentroProductivoSource; }
			// Assignment replaces the reference in entityData and nothing more: no change event is
			// raised and no matching key field is updated here. Keeping an Id value consistent
			// with the object is left to other code.
			set { entityData.IdSysCentroProductivoSource = value; }
		}
		
		#endregion
		
		#region CheckListSource	
		/// <summary>
		/// Holds the real IdCheckListSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.CheckList IdCheckListSource
		{
			// XmlIgnore makes XmlSerializer skip this property, so the related object is neither
			// written to nor read back from XML output.
			get { return entityData.IdCheckListSource; }
			// Because the property is virtual, a derived class can intercept this assignment. An
			// override that never calls the base setter leaves entityData unchanged.
			set { entityData.IdCheckListSource = value; }
		}
		
		#endregion
		
		#region ContratosCompraSource	
		/// <summary>
		/// Holds the real IdSysContratoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.ContratosCompra IdSysContratoSource
		{
			// Browsable(false) keeps this reference out of designer property grids, and
			// Bindable(No) tells binding tools not to offer it as a bindable member.
			get { return entityData.IdSysContratoSource; }
			set { entityData.IdSysContratoSource = value; }
		}
		
		#endregion
		
		#region DepartamentosSource	
		/// <summary>
		/// Holds the real IdDepartamentoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Departamentos IdDepartamentoSource
		{
			// Reading has no side effects, so repeated reads return the same reference until
			// something assigns a new one through this setter or directly on entityData.
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		
		#endregion
		
		#region DomiciliosSource	
		/// <summary>
		/// Holds the real IdDomicilioEnvioSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioEnvioSource
		{
			// Domicilios appears twice in this class. This property and
			// IdDomicilioProcedenciaSource map to different entityData members, so setting one
			// never changes the other.
			get { return entityData.IdDomicilioEnvioSource; }
			set { entityData.IdDomicilioEnvioSource = value; }
		}
		
		#endregion
		
		#region DomiciliosSource1	
		/// <summary>
		/// Holds the real IdDomicilioProcedenciaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioProcedenciaSource
		{
			// This is the second Domicilios reference, held independently of
			// IdDomicilioEnvioSource in its own entityData member.
			get { return entityData.IdDomicilioProcedenciaSource; }
			set { entityData.IdDomicilioProcedenciaSource = value; }
		}
		
		#endregion
		
		#region EmpleadosSource	
		/// <summary>
		/// Holds the real IdResponsableDescargaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdResponsableDescargaSource
		{
			// The getter returns the Empleados object as stored. Resolving it from any key value
			// happens elsewhere, if at all.
			get { return entityData.IdResponsableDescargaSource; }
			set { entityData.IdResponsableDescargaSource = value; }
		}
		
		#endregion
		
		#region FacturaCompraSource	
		/// <summary>
		/// Holds the real IdSysFacturaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.FacturaCompra IdSysFacturaSource
		{
			// This points from the entity to a FacturaCompra object. Nothing in this getter
			// verifies that the object matches any Id field on the entity.
			get { return entityData.IdSysFacturaSource; }
			set { entityData.IdSysFacturaSource = value; }
		}
		
		#endregion
		
		#region FormaPagosSource	
		/// <summary>
		/// Holds the real IdFormaPagoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.FormaPagos IdFormaPagoSource
		{
			// Like the other references, this one is excluded from XML, property grids and
			// binding, so it is reachable only from code.
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		
		#endregion
		
		#region GPConductorSource	
		/// <summary>
		/// Holds the real IdSysConductorSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPConductor IdSysConductorSource
		{
			// The getter forwards to entityData; the GPConductor type and its loading are not
			// handled here.
			get { return entityData.IdSysConductorSource; }
			set { entityData.IdSysConductorSource = value; }
		}
		
		#endregion
		
		#region ImportacionSource	
		/// <summary>
		/// Holds the real IdSysImportacionSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Importacion IdSysImportacionSource
		{
			// Reads and writes here touch only entityData, so any validation of the Importacion
			// value has to happen elsewhere.
			get { return entityData.IdSysImportacionSource; }
			set { entityData.IdSysImportacionSource = value; }
		}
		
		#endregion
		
		#region IncidenciaSource	
		/// <summary>
		/// Holds the real IdIncidenciaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Incidencia IdIncidenciaSource
		{
			// A null assignment through the matching setter is accepted without a check. The next
			// read then returns null.
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}
		
		#endregion
		
		#region IncotermSource	
		/// <summary>
		/// Holds the real IdIncotermSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Incoterm IdIncotermSource
		{
			// The getter adds no fallback value, so callers must handle a missing Incoterm
			// themselves.
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}
		
		#endregion
		
		#region MonedasSource	
		/// <summary>
		/// Holds the real IdMonedaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaSource
		{
			// Monedas is referenced twice. This slot and IdMonedaComisionSource are separate
			// entityData members that can hold different currencies or the same one.
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		#endregion
		
		#region MonedasSource1	
		/// <summary>
		/// Holds the real IdMonedaComisionSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaComisionSource
		{
			// This is the second Monedas slot. Changing it leaves IdMonedaSource untouched.
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}
		
		#endregion
		
		#region PaisesSource	
		/// <summary>
		/// Holds the real IdPaisSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisSource
		{
			// Paises is referenced four times (IdPais, IdPaisEnvio, IdPaisProcedencia and
			// IdPaisProcedencia2), each backed by its own entityData member.
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		
		#endregion
		
		#region PaisesSource1	
		/// <summary>
		/// Holds the real IdPaisEnvioSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisEnvioSource
		{
			// This slot is independent of IdPaisSource; copying one into the other must be done
			// explicitly.
			get { return entityData.IdPaisEnvioSource; }
			set { entityData.IdPaisEnvioSource = value; }
		}
		
		#endregion
		
		#region PaisesSource2	
		/// <summary>
		/// Holds the real IdPaisProcedenciaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisProcedenciaSource
		{
			// This is the third Paises slot, read without any link to the other three.
			get { return entityData.IdPaisProcedenciaSource; }
			set { entityData.IdPaisProcedenciaSource = value; }
		}
		
		#endregion
		
		#region PaisesSource3	
		/// <summary>
		/// Holds the real IdPaisProcedencia2Source
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisProcedencia2Source
		{
			// This is the fourth Paises slot. Its name differs from IdPaisProcedenciaSource only
			// by the 2, and it maps to the separately named entityData member.
			get { return entityData.IdPaisProcedencia2Source; }
			set { entityData.IdPaisProcedencia2Source = value; }
		}
		
		#endregion
		
		#region PedidosCompraSource	
		/// <summary>
		/// Holds the real IdSysPedidoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.PedidosCompra IdSysPedidoSource
		{
			// The getter returns the PedidosCompra object as held in entityData. Overriding
			// classes may change this, since the property is virtual.
			get { return entityData.IdSysPedidoSource; }
			set { entityData.IdSysPedidoSource = value; }
		}
		
		#endregion
		
		#region PlanSource	
		/// <summary>
		/// Holds the real IdPlanSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Plan IdPlanSource
		{
			// Nothing in this getter checks the Plan reference against any other member.
			get { return entityData.IdPlanSource; }
			set { entityData.IdPlanSource = value; }
		}
		
		#endregion
		
		#region ProveedorSource	
		/// <summary>
		/// Holds the real IdProveedorSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Proveedor IdProveedorSource
		{
			// Assigning a different Proveedor here changes only the object reference in
			// entityData; no other field in this class is recalculated.
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}
		
		#endregion
		
		#region ProyectoSource	
		/// <summary>
		/// Holds the real IdProyectoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Proyecto IdProyectoSource
		{
			// The getter forwards with no transformation; the Proyecto reference is null whenever
			// entityData holds null.
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}
		
		#endregion
		
		#region RepresentantesSource	
		/// <summary>
		/// Holds the real IdRepresentanteSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Representantes IdRepresentanteSource
		{
			// Every reference property in this class follows the same getter-and-setter pattern,
			// so changes to how they are stored belong in entityData, not here.
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}
		
		#endregion
		
		#region SeriesSource	
		/// <summary>
		/// Holds the real IdSerieAlbaranCompraSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Series IdSerieAlbaranCompraSource
		{
			// The Series reference is read as stored; no check is made here that its type or value
			// fits this entity.
			get { return entityData.IdSerieAlbaranCompraSource; }
			set { entityData.IdSerieAlbaranCompraSource = value; }
		}
		
		#endregion
		
		#region TarifaSource	
		/// <summary>
		/// Holds the real IdTarifaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tarifa IdTarifaSource
		{
			// The Tarifa object is exposed as is. Changing values inside it affects every holder
			// of that same object.
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		
		#endregion
		
		#region TipoComisionSource	
		/// <summary>
		/// Holds the real TipoComisionSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoComision TipoComisionSource
		{
			// Unlike its neighbours, this name has no Id prefix. It still maps to the entityData
			// member of the same name.
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}
		
		#endregion
		
		#region TiposTransaccionSource	
		/// <summary>
		/// Holds the real IdTipoTransaccionSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoTransaccion IdTipoTransaccionSource
		{
			// The getter forwards the TipoTransaccion reference unchanged.
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}
		
		#endregion
		
		#region TiposTratamientosSource	
		/// <summary>
		/// Holds the real IdTipoTratamientoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoTratamiento IdTipoTratamientoSource
		{
			// The TipoTratamiento reference is handled the same way as the others and is equally
			// hidden from XML and binding.
			get { return entityData.IdTipoTratamientoSource; }
			set { entityData.IdTipoTratamientoSource = value; }
		}
		
		#endregion
		
		#region TransportistasSource	
		/// <summary>
		/// Holds the real IdTransportistaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Transportistas IdTransportistaSource
		{
			// Reading never triggers a lookup; the Transportistas value is whatever was last
			// stored.
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}
		
		#endregion
		
		#region UsuariosSource	
		/// <summary>
		/// Holds the real IdUsuarioSolicitaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSolicitaSource
		{
			// This is the last single-object reference; the collection properties that follow use
			// different attributes.
			get { return entityData.IdUsuarioSolicitaSource; }
			set { entityData.IdUsuarioSolicitaSource = value; }
		}
		
		#endregion			
			
		#region GPPesadaEntradaCollection	
		/// <summary>
		/// Holds a collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection
		{
			// This collection has no XmlIgnore or Browsable(false), so XmlSerializer treats it as
			// a public read/write member and designers may list it; only Bindable(No) is applied.
			get { return entityData.GPPesadaEntradaCollection; }
			// The setter swaps the whole list held by entityData. Nothing here guards against
			// null, so code that iterates the collection must allow for it.
			set { entityData.GPPesadaEntradaCollection = value; }
		}
		#endregion
			
		#region AlbaranCompraCollection	
		/// <summary>
		/// Holds a collection of Obvobex.Altrix.Model.AlbaranCompra objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.AlbaranCompra> AlbaranCompraCollection
		{
			// The element type is AlbaranCompra, the same entity family this class belongs to, so
			// instances can hold lists of their own kind.
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		#endregion
			
		#region LineaAlbaranCompraInspeccionCollection	
		/// <summary>
		/// Holds a collection of Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion> LineaAlbaranCompraInspeccionCollection
		{
			// Like the other collections, this one is returned exactly as entityData holds it,
			// with no filtering or ordering applied here.
			get { return entityData.LineaAlbaranCompraInspeccionCollection; }
			set { entityData.LineaAlbaranCompraInspeccionCollection = value; }
		}
		#endregion
			
		#region RelacionCompraVentaCollection	
		/// <summary>
		/// Holds a collection of Obvobex.Altrix.Model.RelacionCompraVenta objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.RelacionCompraVenta> RelacionCompraVentaCollection
		{
			// The getter adds no lazy creation, so an empty list and a null list are both possible
			// results.
			get { return entityData.RelacionCompraVentaCollection; }
			set { entityData.RelacionCompraVentaCollection = value; }
		}
		#endregion
			
		#region LineaAlbaranCompraCollection	
		/// <summary>
		/// Holds a collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			// Line items are stored in entityData like every other member here, so replacing
			// entityData replaces this list as well.
			get { return entityData.LineaAlbaranCompraCollection; }
			set { entityData.LineaAlbaranCompraCollection = value; }
		}
		#endregion
			
		#region ParteOTMCollection	
		/// <summary>
		/// Holds a collection of Obvobex.Altrix.Model.ParteOTM objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.ParteOTM> ParteOTMCollection
		{
			// Since the property is virtual, a derived class may supply a different list. Callers
			// should not assume the result always comes from entityData.
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
		#endregion
		
		#endregion	
	}
	#endregion
}
