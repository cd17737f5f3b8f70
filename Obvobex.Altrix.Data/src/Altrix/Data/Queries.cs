using System;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data
{
	// The query of an entity: a parameterized filter (see ParameterizedSqlFilterBuilder) that the
	// services build and hand to the Find methods of the providers.

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Albaranes"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class AlbaranesQuery : AlbaranesParameterBuilder
	{
		public AlbaranesQuery() : base() { }

		public AlbaranesQuery(bool ignoreCase) : base(ignoreCase) { }

		public AlbaranesQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Analitica"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class AnaliticaQuery : AnaliticaParameterBuilder
	{
		public AnaliticaQuery() : base() { }

		public AnaliticaQuery(bool ignoreCase) : base(ignoreCase) { }

		public AnaliticaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.AppEmpresa"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class AppEmpresaQuery : AppEmpresaParameterBuilder
	{
		public AppEmpresaQuery() : base() { }

		public AppEmpresaQuery(bool ignoreCase) : base(ignoreCase) { }

		public AppEmpresaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ArticuloEmpresaQuery : ArticuloEmpresaParameterBuilder
	{
		public ArticuloEmpresaQuery() : base() { }

		public ArticuloEmpresaQuery(bool ignoreCase) : base(ignoreCase) { }

		public ArticuloEmpresaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.AuditTable"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class AuditTableQuery : AuditTableParameterBuilder
	{
		public AuditTableQuery() : base() { }

		public AuditTableQuery(bool ignoreCase) : base(ignoreCase) { }

		public AuditTableQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.AyudaFormularios"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class AyudaFormulariosQuery : AyudaFormulariosParameterBuilder
	{
		public AyudaFormulariosQuery() : base() { }

		public AyudaFormulariosQuery(bool ignoreCase) : base(ignoreCase) { }

		public AyudaFormulariosQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Calendario"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class CalendarioQuery : CalendarioParameterBuilder
	{
		public CalendarioQuery() : base() { }

		public CalendarioQuery(bool ignoreCase) : base(ignoreCase) { }

		public CalendarioQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Cargos"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class CargosQuery : CargosParameterBuilder
	{
		public CargosQuery() : base() { }

		public CargosQuery(bool ignoreCase) : base(ignoreCase) { }

		public CargosQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class CentroCosteDocumentoQuery : CentroCosteDocumentoParameterBuilder
	{
		public CentroCosteDocumentoQuery() : base() { }

		public CentroCosteDocumentoQuery(bool ignoreCase) : base(ignoreCase) { }

		public CentroCosteDocumentoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Consulta"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ConsultaQuery : ConsultaParameterBuilder
	{
		public ConsultaQuery() : base() { }

		public ConsultaQuery(bool ignoreCase) : base(ignoreCase) { }

		public ConsultaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Contactos"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ContactosQuery : ContactosParameterBuilder
	{
		public ContactosQuery() : base() { }

		public ContactosQuery(bool ignoreCase) : base(ignoreCase) { }

		public ContactosQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Contenedor"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ContenedorQuery : ContenedorParameterBuilder
	{
		public ContenedorQuery() : base() { }

		public ContenedorQuery(bool ignoreCase) : base(ignoreCase) { }

		public ContenedorQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ContratosCompraQuery : ContratosCompraParameterBuilder
	{
		public ContratosCompraQuery() : base() { }

		public ContratosCompraQuery(bool ignoreCase) : base(ignoreCase) { }

		public ContratosCompraQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Contratos"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ContratosQuery : ContratosParameterBuilder
	{
		public ContratosQuery() : base() { }

		public ContratosQuery(bool ignoreCase) : base(ignoreCase) { }

		public ContratosQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.DocumentoOfficeEmpresa"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class DocumentoOfficeEmpresaQuery : DocumentoOfficeEmpresaParameterBuilder
	{
		public DocumentoOfficeEmpresaQuery() : base() { }

		public DocumentoOfficeEmpresaQuery(bool ignoreCase) : base(ignoreCase) { }

		public DocumentoOfficeEmpresaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.EPI"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class EPIQuery : EPIParameterBuilder
	{
		public EPIQuery() : base() { }

		public EPIQuery(bool ignoreCase) : base(ignoreCase) { }

		public EPIQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Empleados"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class EmpleadosQuery : EmpleadosParameterBuilder
	{
		public EmpleadosQuery() : base() { }

		public EmpleadosQuery(bool ignoreCase) : base(ignoreCase) { }

		public EmpleadosQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Estimacion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class EstimacionQuery : EstimacionParameterBuilder
	{
		public EstimacionQuery() : base() { }

		public EstimacionQuery(bool ignoreCase) : base(ignoreCase) { }

		public EstimacionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.FacturaCompra"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class FacturaCompraQuery : FacturaCompraParameterBuilder
	{
		public FacturaCompraQuery() : base() { }

		public FacturaCompraQuery(bool ignoreCase) : base(ignoreCase) { }

		public FacturaCompraQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Facturas"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class FacturasQuery : FacturasParameterBuilder
	{
		public FacturasQuery() : base() { }

		public FacturasQuery(bool ignoreCase) : base(ignoreCase) { }

		public FacturasQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Financiacion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class FinanciacionQuery : FinanciacionParameterBuilder
	{
		public FinanciacionQuery() : base() { }

		public FinanciacionQuery(bool ignoreCase) : base(ignoreCase) { }

		public FinanciacionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Formacion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class FormacionQuery : FormacionParameterBuilder
	{
		public FormacionQuery() : base() { }

		public FormacionQuery(bool ignoreCase) : base(ignoreCase) { }

		public FormacionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Formula"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class FormulaQuery : FormulaParameterBuilder
	{
		public FormulaQuery() : base() { }

		public FormulaQuery(bool ignoreCase) : base(ignoreCase) { }

		public FormulaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.GPCamion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class GPCamionQuery : GPCamionParameterBuilder
	{
		public GPCamionQuery() : base() { }

		public GPCamionQuery(bool ignoreCase) : base(ignoreCase) { }

		public GPCamionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.GPSilo"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class GPSiloQuery : GPSiloParameterBuilder
	{
		public GPSiloQuery() : base() { }

		public GPSiloQuery(bool ignoreCase) : base(ignoreCase) { }

		public GPSiloQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.GrupoPropiedades"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class GrupoPropiedadesQuery : GrupoPropiedadesParameterBuilder
	{
		public GrupoPropiedadesQuery() : base() { }

		public GrupoPropiedadesQuery(bool ignoreCase) : base(ignoreCase) { }

		public GrupoPropiedadesQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Incidencia"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class IncidenciaQuery : IncidenciaParameterBuilder
	{
		public IncidenciaQuery() : base() { }

		public IncidenciaQuery(bool ignoreCase) : base(ignoreCase) { }

		public IncidenciaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Indice"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class IndiceQuery : IndiceParameterBuilder
	{
		public IndiceQuery() : base() { }

		public IndiceQuery(bool ignoreCase) : base(ignoreCase) { }

		public IndiceQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaAnalitica"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaAnaliticaQuery : LineaAnaliticaParameterBuilder
	{
		public LineaAnaliticaQuery() : base() { }

		public LineaAnaliticaQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaAnaliticaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaContenedor"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaContenedorQuery : LineaContenedorParameterBuilder
	{
		public LineaContenedorQuery() : base() { }

		public LineaContenedorQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaContenedorQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaFormula"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaFormulaQuery : LineaFormulaParameterBuilder
	{
		public LineaFormulaQuery() : base() { }

		public LineaFormulaQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaFormulaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaHistoricoEmpleadoContratoQuery : LineaHistoricoEmpleadoContratoParameterBuilder
	{
		public LineaHistoricoEmpleadoContratoQuery() : base() { }

		public LineaHistoricoEmpleadoContratoQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaHistoricoEmpleadoContratoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaOF"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaOFQuery : LineaOFParameterBuilder
	{
		public LineaOFQuery() : base() { }

		public LineaOFQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaOFQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaOTM"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaOTMQuery : LineaOTMParameterBuilder
	{
		public LineaOTMQuery() : base() { }

		public LineaOTMQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaOTMQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaParteOF"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaParteOFQuery : LineaParteOFParameterBuilder
	{
		public LineaParteOFQuery() : base() { }

		public LineaParteOFQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaParteOFQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaParteOTMQuery : LineaParteOTMParameterBuilder
	{
		public LineaParteOTMQuery() : base() { }

		public LineaParteOTMQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaParteOTMQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LineaTransporte"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LineaTransporteQuery : LineaTransporteParameterBuilder
	{
		public LineaTransporteQuery() : base() { }

		public LineaTransporteQuery(bool ignoreCase) : base(ignoreCase) { }

		public LineaTransporteQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ListaDistribucion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ListaDistribucionQuery : ListaDistribucionParameterBuilder
	{
		public ListaDistribucionQuery() : base() { }

		public ListaDistribucionQuery(bool ignoreCase) : base(ignoreCase) { }

		public ListaDistribucionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.LoteLineaPedido"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class LoteLineaPedidoQuery : LoteLineaPedidoParameterBuilder
	{
		public LoteLineaPedidoQuery() : base() { }

		public LoteLineaPedidoQuery(bool ignoreCase) : base(ignoreCase) { }

		public LoteLineaPedidoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.MovimientoStock"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class MovimientoStockQuery : MovimientoStockParameterBuilder
	{
		public MovimientoStockQuery() : base() { }

		public MovimientoStockQuery(bool ignoreCase) : base(ignoreCase) { }

		public MovimientoStockQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.OTM"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class OTMQuery : OTMParameterBuilder
	{
		public OTMQuery() : base() { }

		public OTMQuery(bool ignoreCase) : base(ignoreCase) { }

		public OTMQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ObjetoNoConformidad"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ObjetoNoConformidadQuery : ObjetoNoConformidadParameterBuilder
	{
		public ObjetoNoConformidadQuery() : base() { }

		public ObjetoNoConformidadQuery(bool ignoreCase) : base(ignoreCase) { }

		public ObjetoNoConformidadQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Ofertas"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class OfertasQuery : OfertasParameterBuilder
	{
		public OfertasQuery() : base() { }

		public OfertasQuery(bool ignoreCase) : base(ignoreCase) { }

		public OfertasQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.OperacionNodo"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class OperacionNodoQuery : OperacionNodoParameterBuilder
	{
		public OperacionNodoQuery() : base() { }

		public OperacionNodoQuery(bool ignoreCase) : base(ignoreCase) { }

		public OperacionNodoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class OrganizacionActivoQuery : OrganizacionActivoParameterBuilder
	{
		public OrganizacionActivoQuery() : base() { }

		public OrganizacionActivoQuery(bool ignoreCase) : base(ignoreCase) { }

		public OrganizacionActivoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class OrganizacionArticuloQuery : OrganizacionArticuloParameterBuilder
	{
		public OrganizacionArticuloQuery() : base() { }

		public OrganizacionArticuloQuery(bool ignoreCase) : base(ignoreCase) { }

		public OrganizacionArticuloQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Palet"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class PaletQuery : PaletParameterBuilder
	{
		public PaletQuery() : base() { }

		public PaletQuery(bool ignoreCase) : base(ignoreCase) { }

		public PaletQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ParametroFormulaQuery : ParametroFormulaParameterBuilder
	{
		public ParametroFormulaQuery() : base() { }

		public ParametroFormulaQuery(bool ignoreCase) : base(ignoreCase) { }

		public ParametroFormulaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ParteOTM"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ParteOTMQuery : ParteOTMParameterBuilder
	{
		public ParteOTMQuery() : base() { }

		public ParteOTMQuery(bool ignoreCase) : base(ignoreCase) { }

		public ParteOTMQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Pedidos"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class PedidosQuery : PedidosParameterBuilder
	{
		public PedidosQuery() : base() { }

		public PedidosQuery(bool ignoreCase) : base(ignoreCase) { }

		public PedidosQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.PrecioArticuloEmpresa"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class PrecioArticuloEmpresaQuery : PrecioArticuloEmpresaParameterBuilder
	{
		public PrecioArticuloEmpresaQuery() : base() { }

		public PrecioArticuloEmpresaQuery(bool ignoreCase) : base(ignoreCase) { }

		public PrecioArticuloEmpresaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Presupuesto"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class PresupuestoQuery : PresupuestoParameterBuilder
	{
		public PresupuestoQuery() : base() { }

		public PresupuestoQuery(bool ignoreCase) : base(ignoreCase) { }

		public PresupuestoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Programacion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ProgramacionQuery : ProgramacionParameterBuilder
	{
		public ProgramacionQuery() : base() { }

		public ProgramacionQuery(bool ignoreCase) : base(ignoreCase) { }

		public ProgramacionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Propiedad"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class PropiedadQuery : PropiedadParameterBuilder
	{
		public PropiedadQuery() : base() { }

		public PropiedadQuery(bool ignoreCase) : base(ignoreCase) { }

		public PropiedadQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Proyecto"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ProyectoQuery : ProyectoParameterBuilder
	{
		public ProyectoQuery() : base() { }

		public ProyectoQuery(bool ignoreCase) : base(ignoreCase) { }

		public ProyectoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ReglaParametro"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ReglaParametroQuery : ReglaParametroParameterBuilder
	{
		public ReglaParametroQuery() : base() { }

		public ReglaParametroQuery(bool ignoreCase) : base(ignoreCase) { }

		public ReglaParametroQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.RelacionCompraVenta"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class RelacionCompraVentaQuery : RelacionCompraVentaParameterBuilder
	{
		public RelacionCompraVentaQuery() : base() { }

		public RelacionCompraVentaQuery(bool ignoreCase) : base(ignoreCase) { }

		public RelacionCompraVentaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.ReportsView"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class ReportsViewQuery : ReportsViewParameterBuilder
	{
		public ReportsViewQuery() : base() { }

		public ReportsViewQuery(bool ignoreCase) : base(ignoreCase) { }

		public ReportsViewQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Representantes"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class RepresentantesQuery : RepresentantesParameterBuilder
	{
		public RepresentantesQuery() : base() { }

		public RepresentantesQuery(bool ignoreCase) : base(ignoreCase) { }

		public RepresentantesQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Restriccion"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class RestriccionQuery : RestriccionParameterBuilder
	{
		public RestriccionQuery() : base() { }

		public RestriccionQuery(bool ignoreCase) : base(ignoreCase) { }

		public RestriccionQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.SeguimientoComercial"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class SeguimientoComercialQuery : SeguimientoComercialParameterBuilder
	{
		public SeguimientoComercialQuery() : base() { }

		public SeguimientoComercialQuery(bool ignoreCase) : base(ignoreCase) { }

		public SeguimientoComercialQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.Stock"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class StockQuery : StockParameterBuilder
	{
		public StockQuery() : base() { }

		public StockQuery(bool ignoreCase) : base(ignoreCase) { }

		public StockQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	/// <summary>
	/// Filter of <see cref="Obvobex.Altrix.Model.TextoLocalizado"/> rows, its values bound as parameters.
	/// </summary>
	[Serializable]
	public class TextoLocalizadoQuery : TextoLocalizadoParameterBuilder
	{
		public TextoLocalizadoQuery() : base() { }

		public TextoLocalizadoQuery(bool ignoreCase) : base(ignoreCase) { }

		public TextoLocalizadoQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
}
