/*
 * Declares a record keyed by the string IdDepartamento, with its OriginalIdDepartamento
 * counterpart, a name, an IdResponsableDepartamento id and a Clone method. It also has twenty-two
 * TList collections of related records, each with its own getter and setter.
 */
namespace Obvobex.Altrix.Model
{
    public interface IDepartamentos
    {
        string IdDepartamento { get; set; }

        string OriginalIdDepartamento { get; set; }

        string Departamento { get; set; }

        string IdResponsableDepartamento { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<PedidosCompra> PedidosCompraCollection { get; set; }

        TList<LineaOTM> LineaOTMCollection { get; set; }

        TList<TipoIncidenciaProduccion> TipoIncidenciaProduccionCollection { get; set; }

        TList<Proveedor> ProveedorCollection { get; set; }

        /// <summary>
        /// Two collections relate to FamiliaDepartamento. This one is typed TList&lt;Familias&gt;,
        /// while FamiliaDepartamentoCollection holds the FamiliaDepartamento rows themselves. Each
        /// has its own setter, so replacing one list does not update the other.
        /// </summary>
        TList<Familias> IdFamiliaFamiliasCollection_From_FamiliaDepartamento { get; set; }

        TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection { get; set; }

        TList<OTM> OTMCollection { get; set; }

        TList<Proyecto> ProyectoCollection { get; set; }

        TList<SGAPedidoSalida> SGAPedidoSalidaCollection { get; set; }

        TList<AlbaranCompra> AlbaranCompraCollection { get; set; }

        TList<Articulos> ArticulosCollection { get; set; }

        TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection { get; set; }

        TList<OrganizacionArticulo> OrganizacionArticuloCollection { get; set; }

        TList<LineaParteOTM> LineaParteOTMCollection { get; set; }

        TList<ContratosCompra> ContratosCompraCollection { get; set; }

        TList<FamiliaDepartamento> FamiliaDepartamentoCollection { get; set; }

        TList<Empleados> EmpleadosCollection { get; set; }

        TList<ParteOTM> ParteOTMCollection { get; set; }

        TList<VisitaContacto> VisitaContactoCollection { get; set; }

        TList<AlcanceAuditoria> AlcanceAuditoriaCollection { get; set; }

        TList<Plan> PlanCollection { get; set; }

        TList<SGAPedidoEntrada> SGAPedidoEntradaCollection { get; set; }
    }
}
