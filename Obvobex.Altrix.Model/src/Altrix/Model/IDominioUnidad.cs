/*
 * Declares an int-keyed record with its OriginalIdDominioUnidad counterpart, a DominioUnidad
 * string and a name, and base and price reference unit ids. It also has a Clone method and four
 * TList collections of PlantillaPresupuesto, Presupuesto, Unidades and Estimacion records.
 */
namespace Obvobex.Altrix.Model
{
    public interface IDominioUnidad
    {
        int IdDominioUnidad { get; set; }

        int OriginalIdDominioUnidad { get; set; }

        string DominioUnidad { get; set; }

        string IdUnidadReferenciaBase { get; set; }

        string IdUnidadReferenciaPrecio { get; set; }

        string Nombre { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<PlantillaPresupuesto> PlantillaPresupuestoCollection { get; set; }

        TList<Presupuesto> PresupuestoCollection { get; set; }

        TList<Unidades> UnidadesCollection { get; set; }

        TList<Estimacion> EstimacionCollection { get; set; }
    }
}
