/*
 * Contract for a project record with a string key and its Original mirror, status, dates, owner,
 * client and supplier, financial and commission fields, and TList links to orders, offers,
 * invoices, delivery notes, contracts, costs, incidents and other records tied to a project.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IProyecto
	{
		string IdProyecto { get; set; }
		string OriginalIdProyecto { get; set; }
		string Proyecto { get; set; }
		int EstadoProyecto { get; set; }
		DateTime FechaInicio { get; set; }
		/// <summary>
		/// FechaInicio and FechaAlta always hold a value, while FechaFin and FechaLimite are
		/// nullable and may be unset.
		/// </summary>
		DateTime? FechaFin { get; set; }
		DateTime? FechaLimite { get; set; }
		string IdTipoProyecto { get; set; }
		string IdResponsableProyecto { get; set; }
		long IdSysObject { get; set; }
		/// <summary>
		/// PorcentajeCompletado is nullable but PorcentajeMargenProyecto is not, so a missing
		/// completion value reads as null, not zero.
		/// </summary>
		decimal? PorcentajeCompletado { get; set; }
		string ObservacionesProyecto { get; set; }
		bool EsInversion { get; set; }
		string IdCliente { get; set; }
		int? IdCentroTrabajo { get; set; }
		/// <summary>
		/// Nullable, so a project may have no priority; IPrioridad declares an int IdPrioridad and
		/// a ProyectoCollection.
		/// </summary>
		int? IdPrioridad { get; set; }
		string DescripcionProyecto { get; set; }
		decimal? ImporteTotal { get; set; }
		decimal? FactorComision { get; set; }
		long? IdCalendario { get; set; }
		int? HorasPresupuesto { get; set; }
		decimal PorcentajeMargenProyecto { get; set; }
		decimal ImporteComision { get; set; }
		int TipoComision { get; set; }
		string IdProveedor { get; set; }
		string IdDepartamento { get; set; }
		DateTime FechaAlta { get; set; }
		int? IdCentroCoste { get; set; }
		bool MostrarServiceDesk { get; set; }
		object Clone();
		TList<FacturacionEntreCentros> FacturacionEntreCentrosCollection { get; set; }
		TList<PedidosCompra> PedidosCompraCollection { get; set; }
		TList<CosteProyecto> CosteProyectoCollection { get; set; }
		TList<MuestraCalidad> MuestraCalidadCollection { get; set; }
		TList<Pedidos> PedidosCollection { get; set; }
		TList<Ofertas> OfertasCollection { get; set; }
		/// <summary>
		/// Contacts can be reached two ways: through the ContactoProyecto link records in
		/// ContactoProyectoCollection, or as this Contactos list named _From_ContactoProyecto.
		/// </summary>
		TList<Contactos> IdContactoContactosCollection_From_ContactoProyecto { get; set; }
		TList<ParteOTM> ParteOTMCollection { get; set; }
		TList<Muestra> MuestraCollection { get; set; }
		TList<ContactoProyecto> ContactoProyectoCollection { get; set; }
		TList<Facturas> FacturasCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }
		TList<OTM> OTMCollection { get; set; }
		TList<Albaranes> AlbaranesCollection { get; set; }
		TList<SeguimientoComercial> SeguimientoComercialCollection { get; set; }
		TList<FacturaCompra> FacturaCompraCollection { get; set; }
		TList<ContratosCompra> ContratosCompraCollection { get; set; }
		TList<GastoEmpleado> GastoEmpleadoCollection { get; set; }
		TList<Incidencia> IncidenciaCollection { get; set; }
		TList<Contratos> ContratosCollection { get; set; }
	}
}
