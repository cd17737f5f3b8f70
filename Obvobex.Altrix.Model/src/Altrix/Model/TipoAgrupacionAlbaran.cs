using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Delivery note grouping levels; each higher value adds one more criterion to the previous.
    /// </summary>
    public enum TipoAgrupacionAlbaran
    {
        /// <summary>
        /// Sin agrupacion de albaranes.-
        /// </summary>
        SinAgrupacion = 0,
        /// <summary>
        /// Agrupar por Cliente.-
        /// </summary>
        PorCliente = 1,
        /// <summary>
        /// Agrupar por Cliente y Direccion de entrega.-
        /// </summary>
        PorDireccion = 2,
        /// <summary>
        /// Agrupar por Cliente, Direccion de entrega y Articulo.-
        /// </summary>
        PorArticulo = 3,
        /// <summary>
        /// Agrupar por Cliente, Direccion de entrega y FamiliaArticulo.-
        /// </summary>
        PorFamilia = 4,        
    };
}
